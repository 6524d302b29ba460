/*
 * Holds one firewall's settings: one object per summary, monitoring, notification and report setup
 * screen, attack and virus lists, a license key list, and static tables of destination-port names.
 * The constructor gives every public reference property a new instance or an empty list, so nested
 * values can be read right after construction without null checks. Only the two private fields
 * stay null until their set methods run, and they are reached through get/set method pairs. The
 * static PG_ arrays belong to the class, not to any instance. They group port or service names
 * into web, mail, FTP and telnet sets, with one set of tables for each naming style.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    ///  ファイアウォール情報クラス。
    /// </summary>
    public class FirewallData {
        /// <summary>
        /// The constructor does not set this field, so it stays null until setLicenseJudgeData is
        /// called. It is reached only through the get/set method pair, never as a property.
        /// </summary>
        private LicenseJudgeData _licenseJudgeData;
        /// <summary>
        /// The constructor leaves this field untouched too, so it is null until setFirewallSubData
        /// runs.
        /// </summary>
        private FirewallSubData _firewallSubData;

        // FW-ID。
        public string fwId { get; set; }
        // 構成。
        public FstaffCommon.FW_COMPOSITION fwComposition { get; set; }
        // FW種別。
        public FstaffCommon.FW_TYPE fwType { get; set; }
        // FWライセンス種類。
        public FstaffCommon.FW_LICENSE_TYPE fwLicenseType { get; set; }
        
        // [サマリレポート(稼働)]画面の値を保持する。
        public UCSummaryOpeData ucSummaryOpeData { get; set; }

        // [サマリレポート(セキュリティ)]画面の値を保持する。
        public UCSummarySecData ucSummarySecData { get; set; }

        // [サマリレポート(トラフィック)]画面の値を保持する。
        public UCSummaryOpeData ucSummaryTraData { get; set; }

        // [サマリレポート(アプリケーション)]画面の値を保持する。
        public UCSummaryAppPasData ucSummaryAppPasData { get; set; }

        // [サマリレポート(アプリケーション)]画面の値を保持する。
        public UCSummaryAppEscData ucSummaryAppEscData { get; set; }

        // [サマリレポート(アプリケーション)]画面の値を保持する。
        public UCSummaryAppEscData ucSummaryAppOcrData { get; set; }

        // [稼働状況]画面の値を保持する。
        public UCBaseData ucBaseData { get; set; }

        // [詳細レポート(追加監視項目)]-[失敗・サーバ負荷情報一覧]画面の値を保持する。
        public UCWatchData ucWatchData { get; set; }

        //// [詳細レポート(追加監視項目)]-[攻撃情報一覧]画面の値を保持する。
        public UCWatchAttackBaseData ucWatchAttackBaseData { get; set; }
        /// <summary>
        /// These are single working instances, one per type suffix, each created by the
        /// constructor. They are separate objects from the list entries below, so filling one adds
        /// nothing to the matching list.
        /// </summary>
        public UCWatchAttackDataNS ucWatchAttackDataNS { get; set; }
        public UCWatchAttackDataFG ucWatchAttackDataFG { get; set; }
        public UCWatchAttackDataPA ucWatchAttackDataPA { get; set; }
        public UCWatchAttackDataSRX ucWatchAttackDataSRX { get; set; }
        public UCWatchAttackDataCP ucWatchAttackDataCP { get; set; }
        /// <summary>
        /// Every list starts empty. IPCOM, SW and Cisco have only a list and no single-instance
        /// property, unlike NS, FG, PA, SRX and CP.
        /// </summary>
        public List<UCWatchAttackDataNS> ucWatchAttackDataNSLst { get; set; }
        public List<UCWatchAttackDataFG> ucWatchAttackDataFGLst { get; set; }
        public List<UCWatchAttackDataPA> ucWatchAttackDataPALst { get; set; }
        public List<UCWatchAttackDataSRX> ucWatchAttackDataSRXLst { get; set; }
        public List<UCWatchAttackDataCP> ucWatchAttackDataCPLst { get; set; }
        public List<UCWatchAttackDataIPCOM> ucWatchAttackDataIPCOMLst { get; set; }
        public List<UCWatchAttackDataSW> ucWatchAttackDataSWLst { get; set; }
        public List<UCWatchAttackDataCisco> ucWatchAttackDataCiscoLst { get; set; }

        //// [詳細レポート(追加監視項目)]-[ウィルス情報一覧]画面の値を保持する。
        public UCWatchVirusBaseData ucWatchVirusBaseData { get; set; }
        /// <summary>
        /// The single virus object and the virus list are separate objects; the constructor creates
        /// both, and the list starts with no entries.
        /// </summary>
        public UCWatchVirusData ucWatchVirusData { get; set; }
        public List<UCWatchVirusData> ucWatchVirusDataLst { get; set; }

        //// [詳細レポート(個別レポート)]-[フィルタ情報詳細]画面の値を保持する。
        public UCReportFilterBaseData ucReportFilterBaseData { get; set; }
        /// <summary>
        /// This is a second base object for the filter detail data. The filter rows are kept in
        /// ucReportFilterDataLst, which starts empty.
        /// </summary>
        public UCReportFilterBase2Data ucReportFilterBase2Data { get; set; }
        public List<UCReportFilterData> ucReportFilterDataLst { get; set; }
        
        //[拒否通信情報一覧]画面の値を保持する。
        public UCWatchDenyConData ucWatchDenyConData { get; set; }
        
        //[通信先アプリケーション情報]画面の値を保持する。
        public UCWatchAppData ucWatchAppData { get; set; }

        // [状態監視情報一覧]画面の値を保持する。
        public UCWatchStateData ucWatchStateData { get; set; }
        
        // [レポート出力先設定]-[全般]画面の値を保持する。
        public UCNotifyGeneralData ucNotifyGeneralData { get; set; }

        // [レポート出力先設定]-[メール]画面の値を保持する。
        public UCNotifyMailData ucNotifyMailData { get; set; }

        // [レポート出力先設定]-[クライアント保存]画面の値を保持する。
        public UCNotifyClientData ucNotifyClientData { get; set; }

        // [レポート出力先設定]-[コマンド実行]画面の値を保持する。
        public UCNotifyCommandData ucNotifyCommandData { get; set; }
        
        // [レポート設定]-[全般]画面の値を保持する。
        public UCReportGeneralData ucReportGeneralData { get; set; }

        // [レポート設定]-[レポート項目選択]画面の値を保持する。
        public UCReportItemData ucReportItemData { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(標準)]画面の値を保持する。
        public UCReportItemNormalData ucReportItemNormalData { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(セキュリティ)]画面の値を保持する。
        public UCReportItemSecurityData ucReportItemSecurityData { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(トラフィック)]画面の値を保持する。
        public UCReportItemTrafficData ucReportItemTrafficData { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(アプリケーションpas)]画面の値を保持する。
        public UCReportItemAppData ucReportItemAppDataPas { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(アプリケーションesc)]画面の値を保持する。
        public UCReportItemAppData ucReportItemAppDataEsc { get; set; }

        // [レポート設定]-[レポート項目詳細]-[基本レポート(アプリケーションorc)]画面の値を保持する。
        public UCReportItemAppData ucReportItemAppDataOcr { get; set; }

        // [レポート設定]-[その他設定]画面の値を保持する。
        public UCOtherSetupData ucOtherSetupData { get; set; }

        // [レポート設定]-[レポート項目詳細]-[個別レポート(基本属性)]画面の値を保持する。
        public UCReportItemDetail01Data ucReportItemDetail01Data { get; set; }

        // [レポート設定]-[レポート項目詳細]-[個別レポート(フィルタ)]画面の値を保持する。
        public UCReportItemDetail04Data ucReportItemDetail04Data { get; set; }

        //ライセンスキーリスト
        public List<string> licenseKeyList { get; set; }

        /// <summary>
        /// constructor。
        /// </summary>
        public FirewallData() {
            // fwId is set to an empty string rather than null, so comparing or concatenating it
            // works before a real ID is assigned.
            fwId = "";
            // Each property gets its own new object, and no object is shared between properties or
            // between FirewallData instances. The enum properties fwComposition, fwType and
            // fwLicenseType are not assigned here and keep their default zero value.
            ucBaseData = new UCBaseData();
            ucWatchData = new UCWatchData();
            ucSummaryOpeData = new UCSummaryOpeData();
            ucSummarySecData = new UCSummarySecData();
            // ucSummaryTraData uses the UCSummaryOpeData type, so it starts with the same defaults
            // as ucSummaryOpeData. It is still a separate instance, so the two never share check
            // states.
            ucSummaryTraData = new UCSummaryOpeData();
            ucSummaryAppPasData = new UCSummaryAppPasData();
            ucSummaryAppEscData = new UCSummaryAppEscData();
            // ucSummaryAppOcrData has the same type as ucSummaryAppEscData, so both begin with
            // that class's defaults while holding independent values.
            ucSummaryAppOcrData = new UCSummaryAppEscData();
            ucWatchAttackBaseData = new UCWatchAttackBaseData();
            ucWatchAttackDataNS = new UCWatchAttackDataNS();
            ucWatchAttackDataFG = new UCWatchAttackDataFG();
            ucWatchAttackDataPA = new UCWatchAttackDataPA();
            ucWatchAttackDataSRX = new UCWatchAttackDataSRX();
            ucWatchAttackDataCP = new UCWatchAttackDataCP();
            ucWatchAttackDataNSLst = new List<UCWatchAttackDataNS>();
            ucWatchAttackDataFGLst = new List<UCWatchAttackDataFG>();
            ucWatchAttackDataPALst = new List<UCWatchAttackDataPA>();
            ucWatchAttackDataSRXLst = new List<UCWatchAttackDataSRX>();
            ucWatchAttackDataCPLst = new List<UCWatchAttackDataCP>();
            ucWatchAttackDataIPCOMLst = new List<UCWatchAttackDataIPCOM>();
            ucWatchAttackDataSWLst = new List<UCWatchAttackDataSW>();
            ucWatchAttackDataCiscoLst = new List<UCWatchAttackDataCisco>();
            ucWatchVirusBaseData = new UCWatchVirusBaseData();
            ucWatchVirusData = new UCWatchVirusData();
            ucWatchVirusDataLst = new List<UCWatchVirusData>();
            ucWatchDenyConData = new UCWatchDenyConData();
            ucWatchAppData = new UCWatchAppData();
            ucWatchStateData = new UCWatchStateData();
            ucNotifyGeneralData = new UCNotifyGeneralData();
            ucNotifyMailData = new UCNotifyMailData();
            ucNotifyClientData = new UCNotifyClientData();
            ucNotifyCommandData = new UCNotifyCommandData();
            ucReportGeneralData = new UCReportGeneralData();
            ucReportItemData = new UCReportItemData();
            ucReportItemNormalData = new UCReportItemNormalData();
            ucReportItemSecurityData = new UCReportItemSecurityData();
            ucReportItemTrafficData = new UCReportItemTrafficData();
            // Three distinct UCReportItemAppData instances are created; changing the Pas one does
            // not affect the Esc or Ocr ones.
            ucReportItemAppDataPas = new UCReportItemAppData();
            ucReportItemAppDataEsc = new UCReportItemAppData();
            ucReportItemAppDataOcr = new UCReportItemAppData();
            ucReportFilterBaseData = new UCReportFilterBaseData();
            ucReportFilterBase2Data = new UCReportFilterBase2Data();
            ucReportFilterDataLst = new List<UCReportFilterData>();
            ucOtherSetupData = new UCOtherSetupData();
            ucReportItemDetail01Data = new UCReportItemDetail01Data();
            ucReportItemDetail04Data = new UCReportItemDetail04Data();
            // The key list starts empty, so keys can be added without a null check first.
            licenseKeyList = new List<string>();
        }

        /// <summary>
        /// ライセンス判定情報を取得します。
        /// </summary>
        /// <returns>ライセンス判定情報</returns>
        public LicenseJudgeData getLicenseJudgeData() {
            // Returns the stored reference unchanged; this is null if setLicenseJudgeData has not
            // been called on this instance.
            return _licenseJudgeData;
        }

        /// <summary>
        /// ライセンス判定情報を設定します。
        /// </summary>
        /// <param name="data">ライセンス判定情報</param>
        public void setLicenseJudgeData(LicenseJudgeData data) {
            // Keeps the caller's reference rather than a copy; passing null clears the stored
            // value.
            _licenseJudgeData = data;
        }

        /// <summary>
        /// 補助情報を取得します。
        /// </summary>
        /// <returns>補助情報</returns>
        public FirewallSubData getFirewallSubData() {
            // Returns null until setFirewallSubData is called, because the constructor never
            // creates a FirewallSubData.
            return _firewallSubData;
        }

        /// <summary>
        /// 補助情報を設定します。
        /// </summary>
        /// <param name="data">補助情報</param>
        public void setFirewallSubData(FirewallSubData data) {
            // Stores the given reference, so later changes the caller makes to that object are
            // visible through getFirewallSubData.
            _firewallSubData = data;
        }

        // 通信允可情報関連の定義
        // 通信允可情報、通信先ポート定義済み値
        public static string[] PG_DEFAULT_WEB = new string[] { "80/tcp", "443/tcp" };
        /// <summary>
        /// The default and PA tables use the port/protocol form, such as 80/tcp, and have identical
        /// contents. They are separate arrays, so changing an element of one leaves the other as it
        /// is.
        /// </summary>
        public static string[] PG_DEFAULT_MAIL = new string[] { "25/tcp", "110/tcp" };
        public static string[] PG_DEFAULT_FTP = new string[] { "21/tcp" };
        public static string[] PG_DEFAULT_TELNET = new string[] { "22/tcp", "23/tcp" };
        // NS、通信先ポート定義済み値
        public static string[] PG_NS_WEB = new string[] { "http", "https" };
        /// <summary>
        /// NS mail lists three names, including both "smtp (tcp)" and plain "smtp", so both
        /// spellings belong to the mail group.
        /// </summary>
        public static string[] PG_NS_MAIL = new string[] { "smtp (tcp)", "smtp", "pop3" };
        public static string[] PG_NS_FTP = new string[] { "ftp" };
        /// <summary>
        /// Each telnet group also holds an ssh name or port. The order of the two entries differs
        /// between tables: NS puts telnet first, while SRX and CP put ssh first.
        /// </summary>
        public static string[] PG_NS_TELNET = new string[] { "telnet", "ssh" };
        // SRX、通信先ポート定義済み値
        public static string[] PG_SRX_WEB = new string[] { "junos-http", "junos-https" };
        /// <summary>
        /// Every SRX name carries the junos- prefix.
        /// </summary>
        public static string[] PG_SRX_MAIL = new string[] { "junos-smtp", "junos-pop3" };
        public static string[] PG_SRX_FTP = new string[] { "junos-ftp" };
        public static string[] PG_SRX_TELNET = new string[] { "junos-ssh", "junos-telnet" };
        // PA、通信先ポート定義済み値
        public static string[] PG_PA_WEB = new string[] { "80/tcp", "443/tcp" };
        public static string[] PG_PA_MAIL = new string[] { "25/tcp", "110/tcp" };
        public static string[] PG_PA_FTP = new string[] { "21/tcp" };
        public static string[] PG_PA_TELNET = new string[] { "22/tcp", "23/tcp" };
        // CP、通信先ポート定義済み値
        public static string[] PG_CP_WEB = new string[] { "http", "https" };
        public static string[] PG_CP_MAIL = new string[] { "smtp", "pop-3" };
        /// <summary>
        /// CP FTP has two names, ftp and ftp-data, while every other table lists one FTP entry. CP
        /// mail spells its second name pop-3 rather than pop3.
        /// </summary>
        public static string[] PG_CP_FTP = new string[] { "ftp", "ftp-data" };
        public static string[] PG_CP_TELNET = new string[] { "ssh", "telnet" };
        // SW、通信先ポート定義済み値
        public static string[] PG_SW_WEB = new string[] { "tcp/80", "tcp/443" };
        /// <summary>
        /// SW reverses the order to protocol/port, such as tcp/80, so its strings never equal the
        /// default table's strings even for the same port.
        /// </summary>
        public static string[] PG_SW_MAIL = new string[] { "tcp/25", "tcp/110" };
        public static string[] PG_SW_FTP = new string[] { "tcp/21" };
        public static string[] PG_SW_TELNET = new string[] { "tcp/22", "tcp/23" };
        // all other、構成に依り「ポートxxx」部分が異なるため、[]内の値のみ保存しておく
        public static string ALL_OTHER_CON_PORT = "tcp/xxx";
        /// <summary>
        /// This title differs from ALL_OTHER_CON_PORT only in letter case. The lowercase value
        /// follows the same protocol/port order as the SW table.
        /// </summary>
        public static string ALL_OTHER_CON_TITLE = "TCP/xxx";
    }
}
