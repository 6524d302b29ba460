/*
 * Holds per-firewall notification counters in two forms: NotifyManagementData keeps them as a
 * list, and NotifyManagementDataMain keeps them in a dictionary keyed by fwId for lookup.
 * NotifyManagementDataMain is built from the list form and converts back with
 * getNotifyManagementData. Both forms hold the same NotifyData objects, so a change made through
 * the dictionary shows up in the list it returns. NotifyData holds, for one firewall and one
 * management hour, counts per event kind plus lists of attack, virus, app and deny-connection
 * entries.
 */
using System.Collections.Generic;

using System.Windows.Forms;


namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 通知管理用データクラス(保存配列化用クラス)
    /// </summary>
    public class NotifyManagementData {

        /// <summary>通知データリスト</summary>
        public List<NotifyData> notifyDataList { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotifyManagementData() {
            // The list is created here, so a new instance can be added to at once, and the loop in
            // initDefault can read Count without a null check.
            notifyDataList = new List<NotifyData>();
        }
    }


    /// <summary>
    /// 通知管理用データクラス(参照用クラス)
    /// </summary>
    public class NotifyManagementDataMain {

        /// <summary>通知データDictionary</summary>
        public Dictionary<string, NotifyData> notifyDataDict { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotifyManagementDataMain(NotifyManagementData notifyManagementData) {
            // A null argument, or one whose notifyDataList is null, throws when initDefault reads
            // the list.
            initDefault(notifyManagementData);
        }


        /// <summary>
        /// 初期化処理
        /// </summary>
        private void initDefault(NotifyManagementData notifyManagementData) {
            // A fresh dictionary replaces any earlier one, so the contents come only from the list
            // passed in.
            notifyDataDict = new Dictionary<string, NotifyData>();
            for (int i = 0; i < notifyManagementData.notifyDataList.Count; i++) {
                NotifyData notifyData = notifyManagementData.notifyDataList[i];
                string fwId = notifyData.fwId;
                // The first entry for each fwId is kept, and later entries with the same fwId are
                // dropped. For example, a list of A, B, A' keeps A and B. A null fwId makes
                // ContainsKey throw ArgumentNullException.
                if (!notifyDataDict.ContainsKey(fwId)) {
                    notifyDataDict.Add(fwId, notifyData);
                }
            }
        }


        /// <summary>通知管理用データクラスのリスト化データを取得</summary>
        public NotifyManagementData getNotifyManagementData() {
            // Builds a new list wrapper each call, but adds the same NotifyData references held in
            // the dictionary, not copies.
            NotifyManagementData notifyManagementData = new NotifyManagementData();
            // The list follows the dictionary's enumeration order, which Dictionary does not
            // guarantee. After a round trip through this class, duplicates by fwId are gone and
            // the order may differ from the input.
            foreach (var item in this.notifyDataDict) {
                notifyManagementData.notifyDataList.Add(item.Value);
            }
            return notifyManagementData;
        }

    }


    /// <summary>
    /// 通知データ
    /// </summary>
    public class NotifyData {

        /// <summary>日付フォーマット(年月日時)</summary>
        public const string DATE_FORMAT = "yyyy/MM/dd HH";

        /// <summary>通知リミットカウント上限値</summary>
        public const int LIMIT_COUNT_MAX = 10;

        ///────────────────────────────────────
        /// メール通知管理 ファイル用データ
        ///──────────────────────────────────── 

        /// <summary>ＦＷ識別ＩＤ</summary>
        public string fwId { get; set; }

        /// <summary>管理対象日時(YYYY/MM/DD HH)</summary>
        /// <remarks>監視の日時とする</remarks>
        public string managementDate { get; set; }

        /// <summary>通知対象数</summary>
        public int allNotifyCount { get; set; }
        
        /// <summary>リソース情報CPU通知数</summary>
        public int stateResourceCpu { get; set; }

        /// <summary>リソース情報MEMORY通知数</summary>
        public int stateResourceMem { get; set; }
        
        /// <summary>　同セッション数</summary>
        public int stateResourceSes { get; set; }

        /// <summary>死活通知数</summary>
        public int stateDeadOrAlive { get; set; }

        /// <summary>コネクション失敗数</summary>
        public int stateConnection { get; set; }

        /// <summary>リンクダウン数</summary>
        public int stateLinkDown { get; set; }
        
        /// <summary>ログイン成功数</summary>
        public int stateLoginSuccess { get; set; }

        /// <summary>ログイン成功状態のログイン失敗件数</summary>
        public int stateLoginFailCountForSuccess { get; set; }

        /// <summary>ログイン失敗数</summary>
        public int stateLoginFail { get; set; }

        /// <summary>VPN接続数</summary>
        public int stateVpnSession { get; set; }

        /// <summary>HA状態通知数</summary>
        public int stateHaFail { get; set; }

        /// <summary>攻撃検知数</summary>
        public int attackAllCount { get; set; }

        /// <summary>攻撃検知情報Dictionary(通知側送信先+発信元のリスト)</summary> 
        public List<string> attackAndSrcList { get; set; }

        /// <summary>攻撃検知情報Dictionary(発信元のリスト)</summary> 
        public List<string> attackSrcList { get; set; }


        /// <summary>ウイルス検知数</summary>
        public int virusAllCount { get; set; }

        /// <summary>ウイルス検知情報Dictionary(通知側送信先+発信元のリスト)</summary> 
        public List<string> virusAndSrcList { get; set; }

        /// <summary>ウイルス検知情報Dictionary(発信元のリスト)</summary> 
        public List<string> virusSrcList { get; set; }


        /// <summary>アプリケーション情報検知数</summary>
        public int appAllCount { get; set; }

        /// <summary>アプリケーション情報検知情報Dictionary(通知側送信先+発信元のリスト)</summary> 
        public List<string> appAndSrcList { get; set; }

        /// <summary>アプリケーション情報検知情報Dictionary(発信元のリスト)</summary> 
        public List<string> appSrcList { get; set; }

        /// <summary>接続拒否検知数</summary>
        public int denyConAllCount { get; set; }

        /// <summary>接続拒否情報Dictionary(通知側送信先+発信元のリスト)</summary> 
        public List<string> denyConAndSrcList { get; set; }

        /// <summary>接続拒否情報Dictionary(発信元のリスト)</summary> 
        public List<string> denyConSrcList { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotifyData() {
            // ＦＷ識別ＩＤ
            fwId = "";
            // The date is stamped when the object is constructed, using
            // FstaffUtil.getCommonDateTimeNow with DATE_FORMAT. An object built and then filled
            // later still carries its construction hour.
            managementDate = FstaffUtil.getCommonDateTimeNow(DATE_FORMAT);
            // 全通知数
            allNotifyCount = 0;
            // cpu通知数
            stateResourceCpu = 0;
            // メモリ通知数
            stateResourceMem = 0;
            // セッション通知数
            stateResourceSes = 0;
            // 死活通知数
            stateDeadOrAlive = 0;
            // コネクション失敗通知数
            stateConnection = 0;
            // リンクダウン通知数
            stateLinkDown = 0;
            // 認証成功数
            stateLoginSuccess = 0;
            // 認証成功件数のログイン失敗数
            stateLoginFailCountForSuccess = 0;
            // 認証失敗数
            stateLoginFail = 0;
            // VPNセッション通知数
            stateVpnSession = 0;
            // HA FAIL通知件数
            stateHaFail = 0;
            // 脅威防御 IDS
            attackAllCount = 0;
            // Each list is created empty here so callers can Add without a null check. Each kind
            // keeps a pair of lists, one for destination plus source entries and one for
            // source-only entries, next to its count.
            attackAndSrcList = new List<string>();
            attackSrcList = new List<string>();
            // 脅威防御 ウイルス
            virusAllCount = 0;
            // Virus lists follow the same pair layout as the attack lists above.
            virusAndSrcList = new List<string>();
            virusSrcList = new List<string>();
            // 脅威防御 Application
            appAllCount = 0;
            // App lists use the same pair layout.
            appAndSrcList = new List<string>();
            appSrcList = new List<string>();
            // 脅威防御 contents filter
            denyConAllCount = 0;
            // The deny-connection lists complete the four pairs. Every List property of NotifyData
            // is non-null after construction.
            denyConAndSrcList = new List<string>();
            denyConSrcList = new List<string>();
        }
    }
}
