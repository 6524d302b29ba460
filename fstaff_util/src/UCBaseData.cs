/*
 * Holds settings as plain mutable property bags: one general record of connection, log-storage,
 * interface and subscription data, one record of notification flags, and several detection records
 * that differ only in which flags they carry. Every constructor puts each property into a fixed
 * starting state (empty strings, empty lists, false flags and a few chosen numbers), so a fresh
 * object can be read or appended to without null checks. UCWatchData answers notification
 * questions by OR-ing its flags, either across channels for one kind or across kinds for one
 * channel. Each detection record has a filterList that starts empty and a setDefault that appends
 * one fixed FilterData entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// UC基本データ取得クラス。
    /// </summary>
    public class UCBaseData
    {
        /// <summary>
        /// ファイアウォール種別
        /// </summary>
        public string firewallName { get; set; }
        /// <summary>
        /// ログ収集方法
        /// </summary>
        public FstaffCommon.LOG_TYPE logtype { get; set; }
        /// <summary>
        /// 接続先。
        /// </summary>
        public string connectionHost { get; set; }

        /// <summary>
        /// 格納先
        /// </summary>
        public string dstFolder { get; set; }

        /// <summary>
        /// 取得対象のsyslog_file_format。一致しない場合はファイルに吐かないようにする
        /// </summary>
        public string readFileFormat { get; set; }

        /// <summary>
        /// ログイン用ID
        /// </summary>
        public string loginId { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// デフォルトパスで保存するか否か
        /// </summary>
        public bool isLogSaveDefault { get; set; }

        /// <summary>
        /// Joblog保存フォルダ
        /// </summary>
        public string logSaveFolder { get; set; }

        /// <summary> 
        /// ファイアウォールのIPアドレス1
        /// </summary>
        public string ipAddr1 { get; set; }

        /// <summary>
        /// 管理IPアドレス1
        /// </summary>
        public string manageIPAddr1 { get; set; }

        /// <summary> 
        /// ファイアウォールのIPアドレス2
        /// </summary>
        public string ipAddr2 { get; set; }

        /// <summary>
        /// 管理IPアドレス2
        /// </summary>
        public string manageIPAddr2 { get; set; }

        /// <summary>
        /// インターフェース情報(Internal)リスト
        /// </summary>
        public List<string> internalIF { get; set; }

        /// <summary>
        /// インターフェース情報(External)リスト
        /// </summary>
        public List<string> externalIF { get; set; }

        /// <summary>
        /// インターフェース情報(DMZ)リスト
        /// </summary>
        public List<string> dmzIF { get; set; }

        /// <summary>
        /// インターフェース情報(VPN)リスト
        /// </summary>
        public List<string> vpnName { get; set; }

        /// <summary>
        /// インターフェース情報(IPアドレス)(Internal)リスト
        /// </summary>
        public List<string> intIPAddr { get; set; }

        /// <summary>
        /// インターフェース情報(IPアドレス)(DMZ)リスト
        /// </summary>
        public List<string> dmzIPAddr { get; set; }

        /// <summary>
        /// システムログ保存フラグ
        /// </summary>
        public bool savelog { get; set; }

        /// <summary>
        /// ログファイル格納先
        /// </summary>
        public string saveFolder { get; set; }

        /// <summary>
        /// サブスクリプションの状態
        /// </summary>
        public string subscriptionStatusMsg { get; set; }

        /// <summary>
        /// サブスクリプション名
        /// </summary>
        public string subscription { get; set; }

        /// <summary>
        /// サーバサイドのSIC名1
        /// </summary>
        public string srvSicNm1 { get; set; }

        /// <summary>
        /// ログ転送設定のSIC名1
        /// </summary>
        public string leaSicNm1 { get; set; }

        /// <summary>
        /// ポート番号1
        /// </summary>
        public string portStr1 { get; set; }

        /// <summary>
        /// サーバサイドのSIC名2
        /// </summary>
        public string srvSicNm2 { get; set; }

        /// <summary>
        /// ログ転送設定のSIC名2
        /// </summary>
        public string leaSicNm2 { get; set; }

        /// <summary>
        /// ポート番号2
        /// </summary>
        public string portStr2 { get; set; }

        /// <summary>
        /// ログファイル管理機能
        /// </summary>
        public FstaffCommon.LOG_FILE_CONTROL logFileCtl { get; set; }

        /// <summary>
        /// 圧縮済み(txt,csv/7z)ファイル削除日数
        /// </summary>
        public int compDelDays { get; set; }

        /// <summary>
        /// ログファイル管理機能(SIWログ)
        /// </summary>
        public FstaffCommon.LOG_FILE_CONTROL siwFileCtl { get; set; }

        /// <summary>
        /// 圧縮済み(txt,csv/7z)ファイル削除日数(SIWログ)
        /// </summary>
        public int siwCompDelDays { get; set; }

        /// <summary>
        /// Syslogプロトコル
        /// </summary>
        public FstaffCommon.SYSLOG_PROTOCOL syslogProtocol { get; set; }

        /// <summary>
        /// srcIP一致リスト
        /// </summary>
        public List<string> syslogSrcIpList { get; set; }

        /// <summary>
        /// Internalの表示名
        /// </summary>
        public string ifIntTitle { get; set; }

        /// <summary>
        /// Externalの表示名
        /// </summary>
        public string ifExtTitle { get; set; }

        /// <summary>
        /// DMZの表示名
        /// </summary>
        public string ifDmzTitle { get; set; }

        /// <summary>
        /// VPNの表示名
        /// </summary>
        public string ifVpnTitle { get; set; }

        /// <summary>
        /// Four settings without a summary: two on/off flags and two day counts, all given their
        /// starting values at the end of the constructor.
        /// </summary>
        public bool actComp { get; set; }
        public bool actDel { get; set; }
        public int compDays { get; set; }
        public int delDays { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCBaseData()
        {

            // Each string property starts as an empty string rather than null, so callers can
            // compare, trim or concatenate them on a fresh instance without a null check.
            this.firewallName = "";
            // Log collection starts as Syslog. With syslogProtocol set to udp and syslogSrcIpList
            // left empty further down, a fresh instance describes a UDP syslog source with no host
            // and no source-IP entries.
            this.logtype = FstaffCommon.LOG_TYPE.Syslog;
            this.connectionHost = "";
            this.dstFolder = "";
            this.readFileFormat = "";
            this.loginId = "";
            // The empty value goes straight into the property, not through setPassword, so it
            // never passes through FstaffUtil.encryptString. Any value that getPassword is meant
            // to return later has to arrive through setPassword.
            this.password = "";
            // isLogSaveDefault starts true while logSaveFolder stays empty, so a fresh instance
            // has no folder of its own.
            this.isLogSaveDefault = true;
            this.logSaveFolder = "";
            // The addresses are two numbered pairs held in separate properties, not in a list. A
            // third pair would need new properties and new constructor lines.
            this.ipAddr1 = "";
            this.manageIPAddr1 = "";
            this.ipAddr2 = "";
            this.manageIPAddr2 = "";
            // Each interface list gets its own new List<string> with Count zero. Instances built
            // here therefore never share a list, and adding to one record's internalIF leaves
            // every other record unchanged.
            this.internalIF = new List<string>();
            this.externalIF = new List<string>();
            this.dmzIF = new List<string>();
            this.vpnName = new List<string>();
            this.intIPAddr = new List<string>();
            this.dmzIPAddr = new List<string>();
            // System-log saving starts off, and saveFolder starts empty.
            this.savelog = false;
            this.saveFolder = "";
            // The subscription name, the status message and both SIC-name and port pairs start
            // empty. Ports are kept as strings, so any numeric check or conversion is left to
            // whoever reads portStr1 and portStr2.
            this.subscriptionStatusMsg = "";
            this.subscription = "";
            this.srvSicNm1 = "";
            this.leaSicNm1 = "";
            this.portStr1 = "";
            this.srvSicNm2 = "";
            this.leaSicNm2 = "";
            this.portStr2 = "";
            // Both retention counts start at 70. The SIW count is a separate property, so changing
            // compDelDays leaves siwCompDelDays as it was. logFileCtl and siwFileCtl are not
            // assigned in this constructor, so they keep the value 0 of their enum type.
            this.compDelDays = 70;
            this.siwCompDelDays = 70;
            // UDP is the starting protocol, and the source-IP match list starts empty.
            this.syslogProtocol = FstaffCommon.SYSLOG_PROTOCOL.udp;
            this.syslogSrcIpList = new List<string>();
            // The Internal and External titles are read from FstaffMLStatic.MW once, while the
            // object is built. An instance keeps the text it got then, even if those members
            // return something else later. The DMZ and VPN titles are fixed literals.
            this.ifIntTitle = FstaffMLStatic.MW.WORD_INTERNAL;
            this.ifExtTitle = FstaffMLStatic.MW.WORD_EXTERNAL;
            this.ifDmzTitle    = "DMZ";
            this.ifVpnTitle    = "VPN";

            // actComp and actDel start false, and compDays and delDays start at 70. They are
            // separate from compDelDays and siwCompDelDays even though they share the same
            // starting number, so setting one group leaves the other untouched.
            this.actComp = false;
            this.actDel = false;
            this.compDays = 70;
            this.delDays = 70;
        }

        /// <summary>
        /// パスワードの取得
        /// </summary>
        /// <returns></returns>
        public string getPassword()
        {
            // Passes the stored value to FstaffUtil.decryptString on every call and returns the
            // result without caching it. Reading the password property directly gives the stored
            // form, not the text that was handed to setPassword.
            return FstaffUtil.decryptString(this.password);
        }
        /// <summary>
        /// パスワードのセット
        /// </summary>
        /// <param name="password"></param>
        public void setPassword(string password)
        {
            // Runs the given text through FstaffUtil.encryptString before storing it, and
            // getPassword reverses that step. Passing setPassword a value that is already in
            // stored form puts it through encryptString a second time.
            this.password = FstaffUtil.encryptString(password);
        }
    }

    /// <summary>
    /// 通知ログの情報を取得するデータクラス
    /// </summary>
    public class UCWatchData
    {

        /// <summary>
        /// Notification kinds with fixed values 0 to 7. The first five map one-to-one to the state,
        /// attack, virus, denyCon and app flag groups, and All means any of those five. New_all has
        /// a case only in isNotifyJP1. Other has no case in any switch below, so every isNotify*
        /// method returns false for it.
        /// </summary>
        public enum NOTIFY_TYPE : int
        {
            State = 0,
            Attack = 1,
            Virus = 2, 
            DenyCon = 3,
            Application = 4,
            All = 5,
            New_all = 6,
            Other = 7,
        }

        //-- メール通知チェックボックス
        public bool stateMail { get; set; }
        /// <summary>
        /// Each of the five kinds has one flag per channel suffix, for example attackMail,
        /// attackClient, attackJP1, attackTELstaff and attackME, giving 25 flags in all. The
        /// isNotifyKind* methods read one kind across channels, and the isNotify* methods read one
        /// channel across kinds.
        /// </summary>
        public bool attackMail { get; set; }
        public bool virusMail { get; set; }
        public bool denyConMail { get; set; }
        public bool appMail { get; set; }

        //　Clientに通知チェックボックス  FIREWALLstaff側は未使用（保存のみ）
        public bool stateClient{ get; set; }
        public bool attackClient { get; set; }
        public bool virusClient { get; set; }
        public bool denyConClient { get; set; }
        public bool appClient { get; set; }
        
        //　JP1に通知チェックボックス
        public bool stateJP1 { get; set; }
        public bool attackJP1 { get; set; }
        public bool virusJP1 { get; set; }
        public bool denyConJP1 { get; set; }
        public bool appJP1 { get; set; }

        //　TELstaffを利用するチェックボックス
        public bool stateTELstaff { get; set; }
        public bool attackTELstaff { get; set; }
        public bool virusTELstaff { get; set; }
        public bool denyConTELstaff { get; set; }
        public bool appTELstaff { get; set; }

        //　ME架電を利用するチェックボックス
        public bool stateME { get; set; }
        public bool attackME { get; set; }
        public bool virusME { get; set; }
        public bool denyConME { get; set; }
        public bool appME { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchData()
        {
            // All 25 flags start false, set kind by kind. A fresh instance therefore returns false
            // from every query method below, for every NOTIFY_TYPE value.
            this.stateMail = false;   
            this.stateClient = false;   
            this.stateJP1 = false;
            this.stateTELstaff = false;
            this.stateME = false;

            this.attackMail = false;   
            this.attackClient = false;  
            this.attackJP1 = false;
            this.attackTELstaff = false;
            this.attackME = false;
        
            this.virusMail = false;   
            this.virusClient = false;   
            this.virusJP1 = false;
            this.virusTELstaff = false;
            this.virusME = false;
            
            this.denyConMail = false;   
            this.denyConClient = false;   
            this.denyConJP1 = false;
            this.denyConTELstaff = false;
            this.denyConME = false;
            
            this.appMail = false;   
            this.appClient = false;  
            this.appJP1 = false;
            this.appTELstaff = false;
            this.appME = false;
        }

        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNotifyKindState()
        {
            // Returns true when the state flag is set on at least one of the five channels, Client
            // included. For example, stateME alone set gives true, and all five false gives false.
            // The if/return pair gives the same result as returning the OR expression directly.
            if(this.stateMail || this.stateClient || this.stateJP1 || this.stateTELstaff || this.stateME )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNotifyKindAttack()
        {
            // The same OR as isNotifyKindState, over the five attack flags; attackClient alone set
            // is enough to return true.
            if (this.attackMail || this.attackClient || this.attackJP1 || this.attackTELstaff || this.attackME)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNotifyKindVirus()
        {
            // ORs the five virus flags. With only virusTELstaff set this returns true, while
            // isNewNotifyKindVirus returns false because it looks at virusJP1 alone.
            if (this.virusMail || this.virusClient || this.virusJP1 || this.virusTELstaff || this.virusME )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNotifyKindDenyCon()
        {
            // ORs the five denyCon flags, in the same channel order as the other isNotifyKind*
            // methods.
            if(this.denyConMail || this.denyConClient || this.denyConJP1 || this.denyConTELstaff || this.denyConME )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNotifyKindApp()
        {
            // ORs the five app flags. The result equals isNotifyMail, isNotifyClient, isNotifyJP1
            // and isNotifyTELstaff called with Application and OR-ed together, plus appME, which
            // only the isNotifyKind* methods read.
            if (this.appMail || this.appClient || this.appJP1 || this.appTELstaff || this.appME)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNewNotifyKindAttack()
        {
            // Unlike isNotifyKindAttack, only attackJP1 counts here and the other four attack
            // channels are ignored, so attackMail alone set gives false.
            if (this.attackJP1 )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNewNotifyKindVirus()
        {
            // Looks at virusJP1 only, and gives the same answer as isNotifyJP1(NOTIFY_TYPE.Virus).
            if (this.virusJP1 )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNewNotifyKindDenyCon()
        {
            // Looks at denyConJP1 only, and gives the same answer as
            // isNotifyJP1(NOTIFY_TYPE.DenyCon).
            if (this.denyConJP1 )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 全てのTelへの通知条件
        /// </summary>
        /// <returns></returns>
        public bool isNewNotifyKindApp()
        {
            // Looks at appJP1 only. OR-ing the four isNewNotifyKind* results gives the same answer
            // as isNotifyJP1(NOTIFY_TYPE.New_all).
            if (this.appJP1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Answers whether the Mail channel is on for the given kind. State through Application
        /// each test one flag, and All tests whether any of the five Mail flags is set. Any other
        /// value, such as New_all or Other, matches no case and keeps the false starting value.
        /// </summary>
        public bool isNotifyMail(NOTIFY_TYPE type)
        {
            // Starting at false means unmatched enum values, including integers outside 0 to 7
            // cast to NOTIFY_TYPE, fall through to false instead of throwing.
            bool retFlg = false;

            // Each case reads only the flag of the requested kind, and break leaves retFlg
            // unchanged when that flag is false.
            switch (type)
            {
                case NOTIFY_TYPE.State:
                    if(this.stateMail) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Attack:
                    if (this.attackMail) { retFlg = true; }
                    break; 
                case NOTIFY_TYPE.Virus:
                    if (this.virusMail) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.DenyCon:
                    if (this.denyConMail) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Application:
                    if(this.appMail) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.All:
                    // All is the OR of the five Mail flags. For example, with only denyConMail
                    // set, All and DenyCon return true but State returns false.
                    if (this.attackMail || this.virusMail || this.stateMail || this.appMail || this.denyConMail) { retFlg = true; }
                    break;

            }
            return retFlg;
        }

        /// <summary>
        /// Same layout as isNotifyMail, over the Client flags. New_all and Other have no case here
        /// and return false.
        /// </summary>
        public bool isNotifyClient(NOTIFY_TYPE type)
        {
            bool retFlg = false;

            switch (type)
            {
                case NOTIFY_TYPE.State:
                    if(this.stateClient) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Attack:
                    if (this.attackClient) { retFlg = true; }
                    break; 
                case NOTIFY_TYPE.Virus:
                    if (this.virusClient) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.DenyCon:
                    if (this.denyConClient) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Application:
                    if(this.appClient) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.All:
                    // With only stateClient set, All returns true here, and isNotifyKindState also
                    // returns true, because both read the Client flags.
                    if (this.attackClient || this.virusClient || this.stateClient || this.appClient || this.denyConClient) { retFlg = true; }
                    break;
            }
            return retFlg;
        }

        /// <summary>
        /// Same layout as isNotifyMail, over the JP1 flags, with one extra case, New_all, handled
        /// at the end of the switch.
        /// </summary>
        public bool isNotifyJP1(NOTIFY_TYPE type)
        {
            bool retFlg = false;

            switch (type)
            {
                case NOTIFY_TYPE.State:
                    if (this.stateJP1) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Attack:
                    if (this.attackJP1) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Virus:
                    if (this.virusJP1) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.DenyCon:
                    if (this.denyConJP1) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Application:
                    if (this.appJP1) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.All:
                    if (this.attackJP1 || this.virusJP1 || this.stateJP1 || this.appJP1 || this.denyConJP1) { retFlg = true; }
                    break;
                // New_all is All without the state flag. If only stateJP1 is set, All returns true
                // but New_all returns false; once attackJP1 is also set, both return true.
                case NOTIFY_TYPE.New_all:
                    if (this.attackJP1 || this.virusJP1 || this.appJP1 || this.denyConJP1) { retFlg = true; }
                    break;
            }
            return retFlg;
        }

        /// <summary>
        /// Same layout as isNotifyMail, over the TELstaff flags. New_all and Other have no case
        /// here and return false.
        /// </summary>
        public bool isNotifyTELstaff(NOTIFY_TYPE type)
        {
            bool retFlg = false;

            switch (type)
            {
                case NOTIFY_TYPE.State:
                    if(this.stateTELstaff) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Attack:
                    if (this.attackTELstaff) { retFlg = true; }
                    break; 
                case NOTIFY_TYPE.Virus:
                    if (this.virusTELstaff) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.DenyCon:
                    if (this.denyConTELstaff) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.Application:
                    if(this.appTELstaff) { retFlg = true; }
                    break;
                case NOTIFY_TYPE.All:
                    if (this.attackTELstaff || this.virusTELstaff || this.stateTELstaff || this.appTELstaff || this.denyConTELstaff) { retFlg = true; }
                    break;
            }
            return retFlg;
        }

    }


    /// <summary>
    /// 侵入検知アタックタブの基本情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackBaseData
    {
        /// <summary>
        /// ●疑わしい攻撃(Suspicious Activity)の使用可否
        /// </summary>
        public bool isUse1 { get; set; }
        /// <summary>
        /// ●高度な脅威(Advanced Threates)の使用可能否
        /// </summary>
        public bool isUse2 { get; set; }
        /// <summary>
        /// ●アプリケーション攻撃(Application Attack)の使用可能否
        /// </summary>
        public bool isUse3 { get; set; }
        /// <summary>
        /// ●ウィルス(Virus)の使用可能否
        /// </summary>
        public bool isUse4 { get; set; }
        /// <summary>
        /// ●未知の攻撃の可能性の検知(Unknown)の使用可能否
        /// </summary>
        public bool isUse5 { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackBaseData()
        {
            // Only isUse1 starts enabled; the other four start disabled.
            isUse1 = true;
            isUse2 = false;
            isUse3 = false;
            isUse4 = false;
            isUse5 = false;
        }

    }

    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataNS
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        ////　TCP SYNフラッディング
        public bool seSynFlood { get; set; }

        //// Teardrop攻撃
        public bool seTeardropAttack { get; set; }

        //// Ping of Death攻撃
        public bool sePingOfDeath { get; set; }

         
        //// Win Nuke攻撃
        public bool saWinNukeAttack { get; set; }

        //// IPスプーフィング
        public bool saIpSpoofing { get; set; }

        //// 送信元ルーティング(IPオプション)
        public bool saSourceRouteIpOption { get; set; }

        //// Land攻撃
        public bool saLandAttack { get; set; }

        //// ICMPフラッドフィング
        public bool saIcmpFlood { get; set; }

        //// UDPフラッディング
        public bool saUdpFlood { get; set; }

        //// Port Scanning
        public bool saPortScan { get; set; }

        //// Address Sweep
        public bool saAddressSweep { get; set; }

        //// 危険なサイトへのアクセス
        public bool scMaliciousUrl { get; set; }

        //// 送信元IP 同時セッション数の制限
        public bool scSrcIpSessionLimit { get; set; }

        //// TCP SYN パケットの断片化
        public bool scSynFragment { get; set; }

        //// TCPフラグなしの不正なパケットのブロック
        public bool scNoTcpFlag { get; set; }

        //// 未知のプロトコルのブロック
        public bool scUnKnownProtocol { get; set; }

        //// IPヘッダの不正なオプション項目のブロック
        public bool scBadIpOption { get; set; }

        //// 宛先IP 同時セッション数の制限
        public bool scDstIpSessionLimit { get; set; }

        //// ZIPファイルのダウンロード制限
        public bool scZipFileBlocked { get; set; }

        //// Javaアプレットのブロック
        public bool scJavaAppletBlocked { get; set; }

        //// EXEファイルのダウンロード制限
        public bool scExeFileBlocked { get; set; }

        //// ActiveXコントロールのブロック
        public bool scActivexControlBlocked { get; set; }

        //// IcmpFragment
        public bool scIcmpFragment { get; set; }

        //// LargeIcmpPacket
        public bool scLargeIcmpPacket { get; set; }

        //// SynAndFinBits
        public bool scSynAndFinBits { get; set; }

        //// FinButNoAckBit
        public bool scFinButNoAckBit { get; set; }

        //// SynAckAckProxyDos
        public bool scSynAckAckProxyDos { get; set; }

        //// FragmentedTraffic
        public bool scFragmentedTraffic { get; set; }


        //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：緊急)
        public bool depCritical { get; set; }

        //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：高)
        public bool depHigh { get; set; }

        //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：中)
        public bool depMedium { get; set; }

        //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：低)
        public bool depLow { get; set; }

        //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：情報)
        public bool depInfo { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackDataNS()
        {
            // The filter list starts empty and every detection flag starts false. setDefault is
            // what gives the list its first entry.
            this.filterList = new List<FilterData>();

            ////　TCP SYNフラッディング
            this.seSynFlood = false;

            //// Teardrop攻撃
            this.seTeardropAttack = false;

            //// Ping of Death攻撃
            this.sePingOfDeath = false;


            //// Win Nuke攻撃
            this.saWinNukeAttack = false;

            //// IPスプーフィング
            this.saIpSpoofing = false;

            //// 送信元ルーティング(IPオプション)
            this.saSourceRouteIpOption = false;

            //// Land攻撃
            this.saLandAttack = false;

            //// ICMPフラッドフィング
            this.saIcmpFlood = false;

            //// UDPフラッディング
            this.saUdpFlood = false;

            //// Port Scanning
            this.saPortScan = false;

            //// Address Sweep
            this.saAddressSweep = false;

            //// 危険なサイトへのアクセス
            this.scMaliciousUrl = false;

            //// 送信元IP 同時セッション数の制限
            this.scSrcIpSessionLimit = false;

            //// TCP SYN パケットの断片化
            this.scSynFragment = false;

            //// TCPフラグなしの不正なパケットのブロック
            this.scNoTcpFlag = false;

            //// 未知のプロトコルのブロック
            this.scUnKnownProtocol = false;

            //// IPヘッダの不正なオプション項目のブロック
            this.scBadIpOption = false;

            //// 宛先IP 同時セッション数の制限
            this.scDstIpSessionLimit = false;

            //// ZIPファイルのダウンロード制限
            this.scZipFileBlocked = false;

            //// Javaアプレットのブロック
            this.scJavaAppletBlocked = false;

            //// EXEファイルのダウンロード制限
            this.scExeFileBlocked = false;

            //// ActiveXコントロールのブロック
            this.scActivexControlBlocked = false;


            //// IcmpFragment
            this.scIcmpFragment = false;

            //// LargeIcmpPacket
            this.scLargeIcmpPacket = false;

            //// SynAndFinBits
            this.scSynAndFinBits = false;

            //// FinButNoAckBit
            this.scFinButNoAckBit = false;

            //// SynAckAckProxyDos
            this.scSynAckAckProxyDos = false;

            //// FragmentedTraffic
            this.scFragmentedTraffic = false;


            //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：緊急)
            this.depCritical = false;

            //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：高)
            this.depHigh = false;

            //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：中)
            this.depMedium = false;

            //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：低)
            this.depLow = false;

            //// ダウンロードされるファイルへのSandbox分析実施・結果による脅威の防御(深刻度：情報)
            this.depInfo = false;

        }

        /// <summary>
        /// Appends one FilterData built from the arguments "*", "*", "*", "" and "Donot". The list
        /// is not cleared first, so on a fresh instance Count goes from 0 to 1, and a second call
        /// adds another entry built from the same arguments. The same method body appears in every
        /// detection record in this file.
        /// </summary>
        public void setDefault()
        {
            // The call relies on filterList being non-null, which the constructor guarantees until
            // the public setter replaces it.
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }

    }

    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataSRX
    {
        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        /// <summary>
        /// IP address spoofing
        /// </summary>
        public bool ipAddressSpoof { get; set; }

        /// <summary>
        /// IP address sweeping
        /// </summary>
        public bool ipAddressSweep { get; set; }

        /// <summary>
        /// Port scanning
        /// </summary>
        public bool portScan { get; set; }

        /// <summary>
        /// Windows Nuke attack
        /// </summary>
        public bool winNukeAttack { get; set; }

        /// <summary>
        /// Land attack 
        /// </summary>
        public bool landAttack { get; set; }

        /// <summary>
        /// Teardrop attack 
        /// </summary>
        public bool teardropAttack { get; set; }

        /// <summary>
        /// ICMP fragment 
        /// </summary>
        public bool icmpFragment { get; set; }

        /// <summary>
        /// Ping of death attack
        /// </summary>
        public bool pingOfDeathAttack { get; set; }

        /// <summary>
        /// ICMP packet is large
        /// </summary>
        public bool largeSizeIcmpPacket { get; set; }

        /// <summary>
        /// Block fragment traffic
        /// </summary>
        public bool blockFragmentTraffic { get; set; }

        /// <summary>
        /// Source IP based session limit
        /// </summary>
        public bool srcIpBasedSesLimit { get; set; }

        /// <summary>
        /// Destination IP based session limit
        /// </summary>
        public bool dstIpBasedSesLimit { get; set; }

        /// <summary>
        /// SYN-ACK-ACK proxy attack
        /// </summary>
        public bool synAckAckProxy { get; set; }

        /// <summary>
        /// IP Option : Bad
        /// </summary>
        public bool badIpOption { get; set; }

        /// <summary>
        /// IP Option : Record RoutPe
        /// </summary>
        public bool recordRouteOption { get; set; }

        /// <summary>
        /// IP Option : Timestamp
        /// </summary>
        public bool timestampOption { get; set; }

        /// <summary>
        /// IP Option : Security
        /// </summary>
        public bool securityOption { get; set; }

        /// <summary>
        /// IP Option : Stream
        /// </summary>
        public bool streamOption { get; set; }

        /// <summary>
        /// IP Option : Loose source route
        /// </summary>
        public bool looseSourceRouteOption { get; set; }

        /// <summary>
        /// IP Option : Strict Source route
        /// </summary>
        public bool strictSourceRouteOption { get; set; }

        /// <summary>
        /// IP Option : Source route
        /// </summary>
        public bool sourceRouteOption { get; set; }

        /// <summary>
        /// SYN Fragment packet
        /// </summary>
        public bool synFragmentPacket { get; set; }

        /// <summary>
        /// SYN bit and FIN bit are set
        /// </summary>
        public bool synAndFinFlagsSetPacket { get; set; }

        /// <summary>
        /// FIN bit without ACK bit
        /// </summary>
        public bool finFlagWithoutAckFlagSet { get; set; }

        /// <summary>
        /// TCP packet without flag bit is set
        /// </summary>
        public bool tcpPacketWithoutFlagSet { get; set; }

        /// <summary>
        /// Unknown protocol
        /// </summary>
        public bool unknownProtocol { get; set; }

        /// <summary>
        /// ICMP flood attacks
        /// </summary>
        public bool icmpFlood { get; set; }

        /// <summary>
        /// UDP flood attack
        /// </summary>
        public bool udpFlood { get; set; }

        /// <summary>
        /// SYN flood attack
        /// </summary>
        public bool synFlood { get; set; }

        /// <summary>
        /// ID-IP:Critical
        /// </summary>
        public bool idpdCritical { get; set; }

        /// <summary>
        /// ID-IP:Major
        /// </summary>
        public bool idpdMajor { get; set; }

        /// <summary>
        /// ID-IP:Minor
        /// </summary>
        public bool idpdMinor { get; set; }

        /// <summary>
        /// ID-IP:Warning
        /// </summary>
        public bool idpdWarning { get; set; }

        /// <summary>
        /// ID-IP:Info
        /// </summary>
        public bool idpdInfo { get; set; }



        /// <summary>
        /// ID-IP:Critical
        /// </summary>
        public bool idppCritical { get; set; }

        /// <summary>
        /// ID-IP:Major
        /// </summary>
        public bool idppMajor { get; set; }

        /// <summary>
        /// ID-IP:Minor
        /// </summary>
        public bool idppMinor { get; set; }

        /// <summary>
        /// ID-IP:Warning
        /// </summary>
        public bool idppWarning { get; set; }

        /// <summary>
        /// ID-IP:Info
        /// </summary>
        public bool idppInfo { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackDataSRX()
        {
            // Starts with an empty filter list, and each flag assigned here is false.
            this.filterList = new List<FilterData>();
            this.ipAddressSpoof = false;
            this.ipAddressSweep = false;
            this.portScan = false;
            this.winNukeAttack = false;
            this.landAttack = false;
            this.teardropAttack = false;
            this.icmpFragment = false;
            this.pingOfDeathAttack = false;
            this.largeSizeIcmpPacket = false;
            this.blockFragmentTraffic = false;
            this.srcIpBasedSesLimit = false;
            this.dstIpBasedSesLimit = false;
            this.synAckAckProxy = false;
            this.badIpOption = false;
            this.recordRouteOption = false;
            this.timestampOption = false;
            this.securityOption = false;
            this.streamOption = false;
            this.looseSourceRouteOption = false;
            this.strictSourceRouteOption = false;
            this.sourceRouteOption = false;
            this.synFragmentPacket = false;
            this.finFlagWithoutAckFlagSet = false;
            this.tcpPacketWithoutFlagSet = false;
            this.unknownProtocol = false;
            this.icmpFlood = false;
            this.udpFlood = false;
            this.synFlood = false;
            this.idpdCritical = false;
            this.idpdMajor = false;
            this.idpdMinor = false;
            this.idpdWarning = false;
            this.idpdInfo = false;


            // The idpp group mirrors the idpd group with its own five severity flags from Critical
            // to Info. The groups are separate properties, so setting idpdMajor leaves idppMajor
            // unchanged.
            this.idppCritical = false;
            this.idppMajor = false;
            this.idppMinor = false;
            this.idppWarning = false;
            this.idppInfo = false;
        }

        /// <summary>
        /// Same single append as the other setDefault methods, with no clearing of the list first.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }

    }


    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataFG
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        /// <summary>
        /// Twelve anomaly flags, four each for TCP, UDP and ICMP: flood, scan or sweep, source
        /// session and destination session.
        /// </summary>
        public bool anoTcpSynFlood { get; set; }
        public bool anoTcpPortScan { get; set; }
        public bool anoTcpSrcSession { get; set; }
        public bool anoTcpDstSession { get; set; }
        public bool anoUdpFlood { get; set; }
        public bool anoUdpScan { get; set; }
        public bool anoUdpSrcSession { get; set; }
        public bool anoUdpDstSession { get; set; }
        public bool anoIcmpFlood { get; set; }
        public bool anoIcmpSweep { get; set; }
        public bool anoIcmpSrcSession { get; set; }
        public bool anoIcmpDstSession { get; set; }

        /// <summary>
        /// Five signature severity flags from Critical to Info, independent of the anomaly flags
        /// above.
        /// </summary>
        public bool sigCritical { get; set; }
        public bool sigHigh { get; set; }
        public bool sigMedium { get; set; }
        public bool sigLow { get; set; }
        public bool sigInfo { get; set; }



        /// <summary>
        /// Empty filter list, and all 17 flags (12 anomaly, 5 signature) false.
        /// </summary>
        public UCWatchAttackDataFG()
        {
            this.filterList = new List<FilterData>();
            anoTcpSynFlood = false;
            anoTcpPortScan = false;
            anoTcpSrcSession = false;
            anoTcpDstSession = false;
            anoUdpFlood = false;
            anoUdpScan = false;
            anoUdpSrcSession = false;
            anoUdpDstSession = false;
            anoIcmpFlood = false;
            anoIcmpSweep = false;
            anoIcmpSrcSession = false;
            anoIcmpDstSession = false;

            sigCritical = false;
            sigHigh = false;
            sigMedium = false;
            sigLow = false;
            sigInfo = false;
        }

        /// <summary>
        /// Same single append as the other setDefault methods; repeated calls keep adding entries.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }

    }


    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataPA
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        /// <summary>
        /// Two parallel groups of five severity flags, ids and ips, from Critical to Info. Each
        /// flag is set on its own, so nothing keeps the two groups in step.
        /// </summary>
        public bool idsCritical { get; set; }
        public bool idsHigh { get; set; }
        public bool idsMedium { get; set; }
        public bool idsLow { get; set; }
        public bool idsInfo { get; set; }
        public bool ipsCritical { get; set; }
        public bool ipsHigh { get; set; }
        public bool ipsMedium { get; set; }
        public bool ipsLow { get; set; }
        public bool ipsInfo { get; set; }



        /// <summary>
        /// Empty filter list, and all ten severity flags false.
        /// </summary>
        public UCWatchAttackDataPA()
        {
            this.filterList = new List<FilterData>();

            this.idsCritical = false;
            this.idsHigh = false;
            this.idsMedium = false;
            this.idsLow = false;
            this.idsInfo = false;
            this.ipsCritical = false;
            this.ipsHigh = false;
            this.ipsMedium = false;
            this.ipsLow = false;
            this.ipsInfo = false;
        }

        /// <summary>
        /// Same single append as the other setDefault methods.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }
    }
    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataCP
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        /// <summary>
        /// Same ten flag names as UCWatchAttackDataPA, but in a separate type, so an instance of
        /// one cannot be passed where the other is expected without copying the flags across.
        /// </summary>
        public bool idsCritical { get; set; }
        public bool idsHigh { get; set; }
        public bool idsMedium { get; set; }
        public bool idsLow { get; set; }
        public bool idsInfo { get; set; }
        public bool ipsCritical { get; set; }
        public bool ipsHigh { get; set; }
        public bool ipsMedium { get; set; }
        public bool ipsLow { get; set; }
        public bool ipsInfo { get; set; }



        /// <summary>
        /// Empty filter list, and all ten severity flags false.
        /// </summary>
        public UCWatchAttackDataCP()
        {
            this.filterList = new List<FilterData>();

            this.idsCritical = false;
            this.idsHigh = false;
            this.idsMedium = false;
            this.idsLow = false;
            this.idsInfo = false;
            this.ipsCritical = false;
            this.ipsHigh = false;
            this.ipsMedium = false;
            this.ipsLow = false;
            this.ipsInfo = false;
        }

        /// <summary>
        /// Same single append as the other setDefault methods.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }
    }

	/// <summary>
	/// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
	/// </summary>
	public class UCWatchAttackDataIPCOM
	{

		/// <summary>
		/// フィルタ情報の取得
		/// </summary>
		public List<FilterData> filterList { get; set; }


		//    　TCP/UDP/ICMPポートスキャン攻撃
		//匿名化1:ポートスキャン攻撃検知に
		public bool isAno_TCP_port_scanning { get; set; }
		public bool isAno_UDP_port_scanning { get; set; }
		public bool isAno_Host_scanning { get; set; }


		//　    　SYNフラッディング攻撃
		//匿名化2:フラッディング攻撃検知に
		public bool isAno_SYN_Flood_attack { get; set; }
		public bool isAno_ICMP_Flood_attack { get; set; }
		public bool isAno_UDP_Flood_attack { get; set; }


		//  　　 UDP爆弾攻撃
		//匿名化3:UDP_fragmentと位置が違うけど.IPCOM_libgw.hのDSDEF_ANO_ATTACK_UDP_BOMBの定義で
		public bool isAno_UDP_Bomb_attack { get; set; }


		// IPパケットの細断化攻撃
		//匿名化4:TINY_FRAGMENT
		//匿名化5:MANY_FRAGMENT
		//匿名化6:ICMP_FRAG
		//匿名化7:IGMP_FRAG
		public bool isAno_Very_Small_IP_Fragment_attack { get; set; }
		public bool isAno_Too_Many_IP_Fragment_attack { get; set; }
		public bool isAno_Fragmented_ICMP_attack { get; set; }
		public bool isAno_Fragmented_IGMP_attack { get; set; }


		//  　　　断片なし攻撃
		//匿名化8:EMP_FRAG
		//匿名化9:OVERLAP_FRAG
		public bool isAno_Empty_Fragment_attack { get; set; }
		public bool isAno_Overlapped_Fragment_attack { get; set; }


		//  　　　Ping of Death攻撃
		//匿名化10:ICMP_LARGE
		//匿名化11:POD
		//匿名化12:IP_SPOOF
		//匿名化13:LAND
		public bool isAno_Large_ICMP_attack { get; set; }
		public bool isAno_Ping_of_Death_attack { get; set; }
		public bool isAno_IP_Spoofing_attack { get; set; }
		public bool isAno_Land_attack { get; set; }


		//  　　　Smurf攻撃
		//匿名化14:SMURF
		//匿名化15:ICMP_ECHOREP
		public bool isAno_Smurf_attack { get; set; }
		public bool isAno_Unrequested_ICMP_Echo_Reply_attack { get; set; }


		//  　　　Fraggle attack
		//匿名化16:FRAGGLE
		public bool isAno_Fraggle_attack { get; set; }


		//  　　　FTPのバウンス機能を悪用した攻撃
		//匿名化17:FTP_BOUNCE
		//匿名化18:AIX_SEC
		public bool isAno_FTP_Bounce_attack { get; set; }


		//  　　　ICMP-Reachable/Unreachable攻撃
		//匿名化19:SNORK
		public bool isAno_Snork_attack { get; set; }


		//  　　　WinNuke攻撃
		//匿名化20:WINNUKE
		public bool isAno_Winnuke_attack { get; set; }


		//アプリケーションに対する攻撃
		//匿名化21:URL_OVERFLOW
		//匿名化22:SPAM_MAIL
		public bool isAno_URL_Overflow_attack { get; set; }
		public bool isAno_SPAM_mail_attack { get; set; }


		//　　　DEをすることによって起こる攻撃
		//匿名化23:MIME_OVERFLOW
		//匿名化24:TINY_TCP_SEGMENT
		public bool isAno_MIME_Overflow_attack { get; set; }
		public bool isAno_Very_Small_TCP_Segment_attack { get; set; }



		/// <summary>
		/// Four signature flags, High, Medium, Low and None, kept apart from the isAno_* anomaly
		/// flags above.
		/// </summary>
		public bool isSigHigh { get; set; }
		public bool isSigMedium { get; set; }
		public bool isSigLow { get; set; }
		public bool isSigNone { get; set; }




		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UCWatchAttackDataIPCOM()
		{
			// Empty filter list, then all 27 isAno_* anomaly flags and the four signature flags
			// set to false.
			this.filterList = new List<FilterData>();
			isAno_TCP_port_scanning = false;
			isAno_UDP_port_scanning = false;
			isAno_Host_scanning = false;
			isAno_SYN_Flood_attack = false;
			isAno_ICMP_Flood_attack = false;
			isAno_UDP_Flood_attack = false;
			isAno_UDP_Bomb_attack = false;
			isAno_Very_Small_IP_Fragment_attack = false;
			isAno_Too_Many_IP_Fragment_attack = false;
			isAno_Fragmented_ICMP_attack = false;
			isAno_Fragmented_IGMP_attack = false;
			isAno_Empty_Fragment_attack = false;
			isAno_Overlapped_Fragment_attack = false;
			isAno_Large_ICMP_attack = false;
			isAno_Ping_of_Death_attack = false;
			isAno_IP_Spoofing_attack = false;
			isAno_Land_attack = false;
			isAno_Smurf_attack = false;
			isAno_Unrequested_ICMP_Echo_Reply_attack = false;
			isAno_Fraggle_attack = false;
			isAno_FTP_Bounce_attack = false;
			isAno_Snork_attack = false;
			isAno_Winnuke_attack = false;
			isAno_URL_Overflow_attack = false;
			isAno_SPAM_mail_attack = false;
			isAno_MIME_Overflow_attack = false;
			isAno_Very_Small_TCP_Segment_attack = false;

			isSigHigh = false;
			isSigMedium = false;
			isSigLow = false;
			isSigNone = false;
		}

		/// <summary>
		/// Same single append as the other setDefault methods.
		/// </summary>
		public void setDefault()
		{
			filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
		}
	}


    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataSW
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }

        //    cbBackOrificeAttac
        public bool cbBackOrificeAttac { get; set; }

        //    cbInKillerAttack
        public bool cbInKillerAttack { get; set; }

        //    cbIPSpoof
        public bool cbIPSpoof { get; set; }

        //    cbLandAttack
        public bool cbLandAttack { get; set; }

        //    cbNetBusAttack
        public bool cbNetBusAttack { get; set; }

        //    cbNetSpyAttack
        public bool cbNetSpyAttack { get; set; }

        //    cbPingofDeath
        public bool cbPingofDeath { get; set; }

        //    cbPortScan
        public bool cbPortScan { get; set; }

        //    cbPriorityAttack
        public bool cbPriorityAttack { get; set; }

        //    cbRipperAttack
        public bool cbRipperAttack { get; set; }

        //    cbSennaSpyAttack
        public bool cbSennaSpyAttack { get; set; }

        //    cbSmurfAttack
        public bool cbSmurfAttack { get; set; }

        //    cbSpankAttack
        public bool cbSpankAttack { get; set; }

        //    cbStrikerAttack
        public bool cbStrikerAttack { get; set; }

        //    cbSubSevenAttack
        public bool cbSubSevenAttack { get; set; }

        //    cbSYNFloodAttack
        public bool cbSYNFloodAttack { get; set; }

        //    cbTCPFINScan
        public bool cbTCPFINScan { get; set; }

        //    cbTCPNULLScan
        public bool cbTCPNULLScan { get; set; }

        //    cbTCPXMASScan
        public bool cbTCPXMASScan { get; set; }

        //    cbEMailFragments
        public bool cbEMailFragments { get; set; }

        //    cbFTPPASVResponse
        public bool cbFTPPASVResponse { get; set; }

        //    cbFTPPortBounceAttack
        public bool cbFTPPortBounceAttack { get; set; }

        //    cbInvasionIdsHigh
        public bool cbInvasionIdsHigh { get; set; }

        //    cbInvasionIdsMid
        public bool cbInvasionIdsMid { get; set; }

        //    cbInvasionIdsLow
        public bool cbInvasionIdsLow { get; set; }

        //    cbInvasionIpsHigh
        public bool cbInvasionIpsHigh { get; set; }

        //    cbInvasionIpsMid
        public bool cbInvasionIpsMid { get; set; }

        //    cbInvasionIpsLow
        public bool cbInvasionIpsLow { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackDataSW()
        {

            // Empty filter list, then all 28 cb flags false, including the six Invasion severity
            // flags (three Ids, three Ips).
            this.filterList = new List<FilterData>();

            //    cbBackOrificeAttack
            this.cbBackOrificeAttac = false;

            //    cbInKillerAttack
            this.cbInKillerAttack = false;

            //    cbIPSpoof
            this.cbIPSpoof = false; ;

            //    cbLandAttack
            this.cbLandAttack = false;

            //    cbNetBusAttack
            this.cbNetBusAttack = false;

            //    cbNetSpyAttack
            this.cbNetSpyAttack = false;

            //    cbPingofDeath
            this.cbPingofDeath = false;

            //    cbPortScan
            this.cbPortScan = false;

            //    cbPriorityAttack
            this.cbPriorityAttack = false;

            //    cbRipperAttack
            this.cbRipperAttack = false;

            //    cbSennaSpyAttack
            this.cbSennaSpyAttack = false;

            //    cbSmurfAttack
            this.cbSmurfAttack = false;

            //    cbSpankAttack
            this.cbSpankAttack = false; ;

            //    cbStrikerAttack
            this.cbStrikerAttack = false;

            //    cbSubSevenAttack
            this.cbSubSevenAttack = false;

            //    cbSYNFloodAttack
            this.cbSYNFloodAttack = false;

            //    cbTCPFINScan
            this.cbTCPFINScan = false;

            //    cbTCPNULLScan
            this.cbTCPNULLScan = false;

            //    cbTCPXMASScan
            this.cbTCPXMASScan = false;

            //    cbEMailFragments
            this.cbEMailFragments = false;

            //    cbFTPPASVResponse
            this.cbFTPPASVResponse = false;

            //    cbFTPPortBounceAttack
            this.cbFTPPortBounceAttack = false;

            //    cbInvasionIdsHigh
            this.cbInvasionIdsHigh = false;

            //    cbInvasionIdsMid
            this.cbInvasionIdsMid = false;

            //    cbInvasionIdsLow
            this.cbInvasionIdsLow = false;

            //    cbInvasionIpsHigh
            this.cbInvasionIpsHigh = false;

            //    cbInvasionIpsMid
            this.cbInvasionIpsMid = false;

            //    cbInvasionIpsLow
            this.cbInvasionIpsLow = false;
        }

        /// <summary>
        /// Same single append as the other setDefault methods.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }
    }
    /// <summary>
    /// 侵入検知アタックタブのフィルタの情報を取得するデータクラス
    /// </summary>
    public class UCWatchAttackDataCisco
    {

        /// <summary>
        /// フィルタ情報の取得
        /// </summary>
        public List<FilterData> filterList { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackDataCisco()
        {

            // This record holds only a filter list, which starts empty; it carries no detection
            // flags.
            this.filterList = new List<FilterData>();
        }

        /// <summary>
        /// Same single append as the other setDefault methods, so after one call on a fresh
        /// instance the list has exactly one entry.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot"));
        }
    }


    /// <summary>
    /// 侵入検知ウィルスタブの基本情報を取得するデータクラス
    /// </summary>
    public class UCWatchVirusBaseData
    {
        /// <summary>
        /// ●コンピュータウィルス(Computer Virus)の使用可否
        /// </summary>
        public bool isUse1 { get; set; }
        /// <summary>
        /// ●ワーム(Worm)の使用可能否
        /// </summary>
        public bool isUse2 { get; set; }
        /// <summary>
        /// ●スパイウェア(Spyware)の使用可能否
        /// </summary>
        public bool isUse3 { get; set; }
        /// <summary>
        /// ●ボット(Bot/Botnet)の使用可能否
        /// </summary>
        public bool isUse4 { get; set; }
        /// <summary>
        /// ●その他のマルウェア(Other malware)の使用可能否
        /// </summary>
        public bool isUse5 { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchVirusBaseData()
        {
            // As in the attack base record, only isUse1 starts true and the other four start
            // false.
            isUse1 = true;
            isUse2 = false;
            isUse3 = false;
            isUse4 = false;
            isUse5 = false;
        }
    }

}
