/*
 * Gathers the shared settings of the firewall log tool into one static class: text encodings, the
 * firewall kinds with their file-name and display labels, enums for report, notification and
 * scheduling options, and constants for file names, folder paths, date formats, ports, registry
 * keys and %...% placeholder words. The logic is four static methods: two label lookups over
 * FW_TYPE, a matcher that tests the tail of a string against '|'-separated regular expressions,
 * and a reader that loads the stored settings file to report the extended-zone option. The class
 * holds no instance state. Its static fields are assignable, so a new value set by any caller is
 * seen by every later reader in the process.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Encoding.UTF8 carries a byte-order-mark preamble, which writers such as StreamWriter put at
    /// the start of a new file. Encoding.ASCII, used for the lea.conf text, turns every non-ASCII
    /// character into '?'. The two shared Regex objects are unanchored, so regSummaryEnd matches
    /// 'Presum_nor_end' and also 'Presum_ocr_end_FilterReport5', where the pattern occurs inside
    /// the line. The '-----' header end matches neither. [a-zA-Z]+ accepts letters only, so a kind
    /// with digits or '_' between the prefix and '_end' would not match.
    /// </summary>
    public class FstaffCommon
    {
        /// <summary>
        ///	ログファイルなどに出力するデフォルトの文字エンコード
        /// </summary>
        public static Encoding DEFAULT_ENCODING = Encoding.UTF8;

        /// <summary>
        ///	システムログファイルなどに出力する文字エンコード
        /// </summary>
        public static Encoding SYSTEM_LOG_ENCODING = Encoding.UTF8;

        /// <summary>
        ///	lea.confファイルなどに出力する文字エンコード
        /// </summary>
        public static Encoding LEA_CONF_ENCODING = Encoding.ASCII;

        /// <summary>
        ///	各種データ格納文字列の文字エンコード
        /// </summary>
        public static Encoding DB_DATA_ENCORDING = Encoding.UTF8;

        /// <summary>
        /// ファイル名として使用できない文字
        /// </summary>
        public static char[] PROHIBITION_CHAR_STRING = new char[] { '"', '|', '\\', ',', '\t' };
        /// <summary>
        /// Latest value DateTime can hold. Adding any positive TimeSpan or day count to it throws
        /// ArgumentOutOfRangeException, and every other DateTime compares as earlier or equal.
        /// </summary>
        public static DateTime REMOTE_FUTURE = DateTime.MaxValue;

        /// <summary>
        /// SIWファイルのグラフ終了行
        /// </summary>
        public static Regex regGraphEnd = new Regex("Graph_[a-zA-Z]+_end");

        /// <summary>
        /// SIWファイルのサマリ終了行
        /// </summary>
        public static Regex regSummaryEnd = new Regex("Presum_[a-zA-Z]+_end");

        /// <summary>
        /// Only NetScreen has an explicit number and the rest count up from it, so SRX is 6, Syslog
        /// 9 and Other 10. Inserting a member renumbers every member after the insertion point,
        /// which matters wherever the numbers are stored.
        /// </summary>
        public enum FW_TYPE
        {
            NetScreen = 0,  // Juniper NetScreen / SSG
            FortiGate,      // Fortinet Fortigate / FortiOS
            PaloAlto,       // PaloAltoNetworks PA
            SonicWALL,      // SonicWALL
            CheckPoint,     // Checkpoint
            WatchGuard,     // WatchGuard XCSeries/Fireboxシリーズ/XTMシリーズ
            SRX,            // Juniper SRXシリーズ
            IPCOM,          // 富士通 IPCOM EX2
            Cisco,          // シスコシステムズ ASAシリーズ
            Syslog,         // Syslog汎用機器（SYSLOG機器）

            /// <summary>
            /// Other is the last member, number 10. Both label lookups below handle it apart from
            /// the vendor kinds.
            /// </summary>
            Other,          // その他
        }

        /// <summary>
        /// FWタイプを表す一文字
        /// ※ファイル名に使用する
        /// </summary>
        /// <param name="fwType">対象のFWタイプ</param>
        /// <returns>ファイル名などに使用する一文字の文字列</returns>
        public static String getFwTypeShortName(FW_TYPE fwType)
        {
            // Stays empty only when fwType matches no case, for example a cast integer such as
            // (FW_TYPE)42.
            String ret = "";

            // Each of the eleven members has a case. The labels run from two to six characters:
            // seven are two-letter codes, while SRX, IPCOM, Cisco and Syslog return their whole
            // member name.
            switch (fwType)
            {
                case FstaffCommon.FW_TYPE.NetScreen:
                    ret = "NS";
                    break;

                case FstaffCommon.FW_TYPE.FortiGate:
                    ret = "FG";
                    break;

                case FstaffCommon.FW_TYPE.PaloAlto:
                    ret = "PA";
                    break;

                case FstaffCommon.FW_TYPE.SonicWALL:
                    ret = "SW";
                    break;

                case FstaffCommon.FW_TYPE.CheckPoint:
                    ret = "CP";
                    break;

                case FstaffCommon.FW_TYPE.WatchGuard:
                    ret = "WG";
                    break;

                case FstaffCommon.FW_TYPE.SRX:
                    ret = "SRX";
                    break;

                case FstaffCommon.FW_TYPE.IPCOM:
                    ret = "IPCOM";
                    break;

                case FstaffCommon.FW_TYPE.Cisco:
                    ret = "Cisco";
                    break;

                case FstaffCommon.FW_TYPE.Syslog:
                    ret = "Syslog";
                    break;

                case FstaffCommon.FW_TYPE.Other:
                    // Other gets the code "ZZ" rather than its own name.
                    ret = "ZZ";
                    break;
            }

            return ret;
        }

        /// <summary>
        /// FWタイプ表示名取得
        /// </summary>
        /// <param name="fwType"></param>
        /// <returns></returns>
        public static String getFwTypeName(FW_TYPE fwType)
        {
            // Returned unchanged for any member without a case below.
            String ret = "";

            // There is no case for WatchGuard or Other, so those two members, like out-of-range
            // values, yield the empty string. The other nine members get a display label.
            switch (fwType)
            {
                case FstaffCommon.FW_TYPE.NetScreen:
                    // Only NetScreen and PaloAlto get labels spelled differently from their member
                    // names.
                    ret = "NetScreen/SSG";
                    break;

                case FstaffCommon.FW_TYPE.FortiGate:
                    ret = "FortiGate";
                    break;

                case FstaffCommon.FW_TYPE.PaloAlto:
                    ret = "Palo Alto";
                    break;

                case FstaffCommon.FW_TYPE.SRX:
                    ret = "SRX";
                    break;

                case FstaffCommon.FW_TYPE.CheckPoint:
                    ret = "CheckPoint";
                    break;

                case FstaffCommon.FW_TYPE.IPCOM:
                    ret = "IPCOM";
                    break;

                case FstaffCommon.FW_TYPE.SonicWALL:
                    ret = "SonicWALL";
                    break;

                case FstaffCommon.FW_TYPE.Cisco:
                    ret = "Cisco";
                    break;

                case FstaffCommon.FW_TYPE.Syslog:
                    ret = "Syslog";
                    break;
            }

            // Callers that show this value should expect "" for the two members without a case.
            return ret;
        }

        /// <summary>
        /// 開始位置以降の文字列が、'|'区切りのいずれかの正規表現に一致するか判定する
        /// </summary>
        /// <param name="baseStr">対象の文字列</param>
        /// <param name="startIdx">判定の開始位置</param>
        /// <param name="iCmpStr">比較する正規表現（'|'区切りで複数指定可）</param>
        /// <returns>true: 一致する　false: 一致しない</returns>
        public static bool isMatchMulti(string baseStr, int startIdx, string iCmpStr)
        {
            // Null or empty text or pattern gives false at once, as does a startIdx past the end
            // of the string. startIdx equal to Length passes and tests the empty tail, which any
            // pattern able to match empty text, such as 'a*', accepts. A negative startIdx passes
            // this check and makes Substring throw ArgumentOutOfRangeException.
            if (baseStr == null || baseStr.Length == 0 || baseStr.Length < startIdx || iCmpStr == null || iCmpStr.Length == 0)
            {
                // This early false also keeps Substring away from a null string.
                return false;
            }

            // Splitting is on every '|', including one inside parentheses or after a backslash, so
            // each piece must be a complete regex by itself. 'a(b|c)' becomes 'a(b' and 'c)', and
            // Regex.IsMatch throws ArgumentException on the first piece. An empty piece, as in
            // 'x||y' or a trailing '|', is the empty pattern and matches any tail, so the result
            // is true.
            if (iCmpStr.IndexOf('|') >= 0)
            {
                // Pieces are tried in order and the loop stops at the first hit. With the
                // nine-direction constant 'ExtExt|ExtDmz|...|IntInt' as the pattern, 'IntDmz
                // accept' as the text and index 0, the first seven pieces fail and 'IntDmz'
                // matches, so true comes back after eight tries.
                foreach (string cmpStr in iCmpStr.Split(new char[] { '|' }))
                {
                    // Matching is case-sensitive and unanchored. A piece may match anywhere in the
                    // tail, not only at startIdx, unless it begins with '^'. The tail is cut again
                    // for each piece.
                    if (Regex.IsMatch(baseStr.Substring(startIdx), cmpStr, RegexOptions.None))
                    {
                        return true;
                    }
                }
            }
            else if (Regex.IsMatch(baseStr.Substring(startIdx), iCmpStr, RegexOptions.None))
            {
                // A pattern without '|' is tested once as a whole. This gives the same result the
                // split path would give for a single piece.
                return true;
            }

            // Reached when no piece matched.
            return false;
        }

        /// <summary>
        /// 拡張ゾーンの設定有無を取得する
        /// </summary>
        /// <returns>true: 拡張ゾーンあり　false: なし</returns>
        public static bool getSysZoneBetFlag()
        {
            // Stays false unless the loaded options say otherwise.
            bool ret = false;

            // The settings file is read on every call and nothing is cached. Each check therefore
            // pays for a read and sees the file's current content.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // A null result is replaced by a freshly built FstaffData. The answer is then whatever
            // isExtZone holds by default, not an exception.
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }

            // optionData is reached through this wrapper, not through the raw data object.
            FstaffDataMain dataMain = new FstaffDataMain(fstaffData);
            if (dataMain.optionData.isExtZone)
            {
                ret = true;
            }

            // true only when isExtZone is set in the loaded or default options.
            return ret;
        }

        /// <summary>
        /// Implicitly numbered Test 0, Notify 1, Report 2.
        /// </summary>
        public enum LEA_MODE
        {
            Test,
            Notify,
            Report,
        }

        /// <summary>
        /// Explicit values 0, 1, 2, so default(FW_COMPOSITION) is single.
        /// </summary>
        public enum FW_COMPOSITION
        {
            single = 0, // 単体機
            redundant = 1, // 冗長機

            /// <summary>
            /// A value outside the two named layouts.
            /// </summary>
            other = 2,
        }

        /// <summary>
        /// Values step by 10 from 10 to 50. A 0 or 15 cast to this enum is not a defined member,
        /// and Enum.IsDefined returns false for it. The names carry a prefix because an identifier
        /// cannot start with a digit.
        /// </summary>
        public enum SEVERITY_FOR_REPORT
        {
            val_10 = 10,
            val_20 = 20,
            val_30 = 30,
            val_40 = 40,
            val_50 = 50
        }

        /// <summary>
        /// default(FW_LICENSE_TYPE) is Eternal, because it is 0.
        /// </summary>
        public enum FW_LICENSE_TYPE
        {
            Eternal = 0,
            Limit = 1,
            Other = 2,
        }

        /// <summary>
        /// non is 0, so an unset value reads as no subscription.
        /// </summary>
        public enum SUBSCRIPTION_STATUS
        {
            non = 0, // 無し
            validity = 1, // 有効
            expiration = 2, // 期限切れ
            other = 3,
        }

        /// <summary>
        /// アプリケーションレポート識別子
        /// </summary>
        public enum APP_REPORT_TYPE
        {
            /// <summary>
            /// none is 0 and therefore the default. The three report kinds follow as 1, 2 and 3.
            /// </summary>
            none = 0,
            AppPass,
            AppBlock,
            AppAll,
        }

        /// <summary>
        /// startMonday is 0 and the default.
        /// </summary>
        public enum AUTO_SAVE_START_WEEKLY
        {
            startMonday,
            startSunday,
        }

        /// <summary>
        /// Bar is 0, so an unset chart type is a bar chart.
        /// </summary>
        public enum CHART_TYPE
        {
            Bar,    //棒グラフ
            Circle, //円グラフ
            Other,  //その他（通常、使わない）
        }

        /// <summary>
        /// Ordered from coarsest to finest, YEAR 0 to DAY 2, so a smaller number means a coarser
        /// level.
        /// </summary>
        public enum DATE_TYPE
        {
            YEAR,   // 年レベル
            MONTH,  // 月レベル
            DAY,    // 日レベル
        }

        /// <summary>
        /// either is 0 and the default.
        /// </summary>
        public enum LIFE_DEATH_REDUNDANT_NOTIFY
        {
            either = 0,	// どちらか片方
            both = 1	// どちらも
        }

        /// <summary>
        /// notify is 0, so an unset value means notify, and non must be set on purpose.
        /// </summary>
        public enum LIFE_DEATH_SINGLE_NOTIFY
        {
            notify = 0,	// 通知   
            non = 1     // なし
        }

        /// <summary>
        /// Explicit values 0 to 2. Non is the default.
        /// </summary>
        public enum LOG_FILE_CONTROL
        {
            Non = 0,	// なし
            Comp = 1,	// 暗号化
            Del = 2 	// 削除
        }

        /// <summary>
        /// LocalCPExport is 3 and applies to one firewall kind only, per its comment.
        /// </summary>
        public enum LOG_TYPE
        {
            Syslog = 0,
            Ftp = 1,
            Local = 2,          // ローカルログ
            LocalCPExport = 3   // ローカルログ エクスポートファイル（Checkpoint専用）
        }

        /// <summary>
        /// res is 0 and the rest count up to app at 12, thirteen members in all. Reordering them
        /// changes their numbers.
        /// </summary>
        public enum NOTIFY_MAIL_KIND
        {
            res = 0,        // 資源監視
            loginSuccess,   // ログイン成功
            loginFaile,     // ログイン失敗
            ha,             // HA
            linkDown,       // ネットワーク断
            ping,           // ping応答
            conWatch,       // 接続先監視
            attack,         // 受信不正パケット検出(不正アクセス)
            attackIds,      // 受信不正パケット検出(不正アクセス・IDS)
            attackIdp,      // 受信不正パケット検出(不正アクセス・IDP)
            virus,          // コンピュータウィルス検知
            denyCon,        // 拒否通信検出
            app,            // アプリケーション検出
        }

        public enum PROXY_MODE
        {
            /// <summary>
            /// None and NotUse both mean no proxy per their comments, yet they are the distinct
            /// values 0 and 2. A test against only one of them treats the other as a different
            /// mode.
            /// </summary>
            None = 0,	// Proxyを使用しない
            Use = 1,	// Proxyを使用する
            NotUse = 2 	// Proxyを使用しない
        }

        public enum REPORT_IDENTIFY_TYPE
        {
            /// <summary>
            /// Numbered Nor 0 to AppOcr 5, in the same order as the six postfixes _nor, _sec, _tra,
            /// _appPass, _appBlock and _appOccur further down.
            /// </summary>
            Nor = 0, // 通常
            Sec, // セキュリティ
            Tra, // トラフィック
            AppPas, // アプリケーションパス
            AppEsc, // アプリケーションブロック
            AppOcr // アプリケーション発生
        }

        public enum REPORT_MAIL_SEND_TYPE
        {
            /// <summary>
            /// NoAttach is 0 and the default.
            /// </summary>
            NoAttach = 0,	    // 添付しない
            AttachOne = 1,	    // 添付する（１つのファイルに）
            AttachMulti = 2 	// 添付する（複数ファイルに）
        }

        public enum REPORT_TITLE_POSITION // タイトル入力欄位置
        {
            /// <summary>
            /// left is 0 and the default.
            /// </summary>
            left = 0, // 左 
            center = 1, // 中央
            right = 2,// 右
        }

        public enum SCHEDULER_REPORT_FORMAT
        {
            /// <summary>
            /// Word is 0 and the default.
            /// </summary>
            Word = 0,   // Wordファイル形式
            Html = 1,   // Htmlファイル形式
        }

        public enum SCHEDULER_REPORT_KIND
        {
            /// <summary>
            /// Explicit values 0 to 5. The two weekly kinds mirror the two members of
            /// AUTO_SAVE_START_WEEKLY.
            /// </summary>
            Daily = 0,      // 日報
            WeeklyMon = 1,  // 月曜週報
            WeeklySun = 2,  // 日曜週報
            Monthly = 3,    // 月報
            Yearly = 4,     // 年報
            Period = 5,     // 期間レポート
        }

        public enum SCHEDULER_REPORT_STATUS
        {
            /// <summary>
            /// Implicit 0 to 4. The two pending states come before the three outcome states.
            /// </summary>
            Wait,       // 実行待ちのスケジュール
            Running,    // 実行中のスケジュール
            Success,    // 実行状態："成功"
            Fail,       // 実行状態："失敗"
            Nodata,     // 実行状態："ログなし"
        }

        public enum SCHEDULER_REPORT_TYPE
        {
            /// <summary>
            /// Auto is 0 and the default.
            /// </summary>
            Auto,    // スケジュールより実行
            Manual   // 手動で実行
        }

        public enum SYSLOG_PROTOCOL
        {
            /// <summary>
            /// udp is 0 and the default. Its default port is FSTAFF_SYSLOG_DEFAULT_PORT, and tcp
            /// has its own default port below.
            /// </summary>
            udp = 0,    // UDP
            tcp = 1,    // TCP
        }

        /// <summary>
        /// C# copies const values into every assembly that uses them at build time, so after a
        /// change here the dependent assemblies must be rebuilt too.
        /// </summary>
        public const string fstaffVersion = "02-08";

        /// <summary>
        /// 地域関連
        /// </summary>
        public const string fstaffLang = "ja-JP";

        /// <summary>
        /// 1024 bytes; the name keeps its spelling as it stands.
        /// </summary>
        public const int UNIT_KIRO = 1024;
        /// <summary>
        /// 1024 * 1024. For example, 5242880 bytes divided by this value is 5.
        /// </summary>
        public const int UNIT_MEGA = 1048576;
        /// <summary>
        /// Bare file names with no folder part.
        /// </summary>
        public const string USER_DATA_FILE = "user_data.xml";
        public const string SCHEDULER_FILE = "scheduler.xml";
        /// <summary>
        /// Each lock file name sits next to the data file of the same stem.
        /// </summary>
        public const string SCHEDULER_LOCK_FILE = "scheduler.lock";
        public const string LOGJUDGEWORDS_FILE = "logjudgewords.xml";
        public const string NOTIFY_MANAGEMENT_FILE = "notify_management.xml";
        public const string NOTIFY_MANAGEMENT_LOCK_FILE = "notify_management.lock";

        /// <summary>
        /// A .txt name, unlike the .xml names around it.
        /// </summary>
        public const string SYSTEM_LOG_MESSAGES_FILE = "log_messages.txt";

        // PaloAltoのアプリケーション詳細辞書
        public const string PALOALTO_APP_FILE = "paloalto_app.xml";
        // Paloalto ユーザアプリケーション
        public const string PALOALTO_USER_APP_FILE = "paloalto_user_app.xml";

        /// <summary>
        /// Text written to this file goes through LEA_CONF_ENCODING, which is ASCII, so non-ASCII
        /// characters end up as '?'.
        /// </summary>
        public const string LEA_CONF_FILE = "lea.conf";
        public const string LEA_CONF_TEST_FILE = "lea_test.conf";
        /// <summary>
        /// .p12 is the usual extension of a PKCS#12 certificate and key container.
        /// </summary>
        public const string LEA_OPSEC_FILE = "opsec.p12";
        public const string LEA_ERRORLOG_TEST_FILE = "fstaff_lea_com_error_test.log";
        public const string LEA_ERRORLOG_NOTIFY_FILE = "fstaff_lea_com_error_notify.log";
        public const string LEA_ERRORLOG_REPORT_FILE = "fstaff_lea_com_error_report.log";
        /// <summary>
        /// The notify and report temporary logs and the test log have separate names, so the three
        /// modes in LEA_MODE do not share a file.
        /// </summary>
        public const string LEA_LOG_NOTIFY_FILE = "tmp.log";
        public const string LEA_LOG_REPORT_FILE = "tmp_report.log";
        public const string LEA_LOG_TEST_FILE = "test.log";
        /// <summary>
        /// Executable names without a folder part.
        /// </summary>
        public const string LEA_COMMAND_FILE = "fstaff_lea_com.exe";

        public const string JP1_COMMAND_FILE = "jevsendd.exe";

        // HTMLCSS
        public const string HTML_STYLE_SHEET_FILE = "style.css";

        // Config
        public const string MULTI_LANG_KO_KR_FILE = "multi_lang_ko-KR.xml";
        // Version
        public const string SYSTEM_VERSION_FILE = "version.txt";

        // Paloalto App Risk
        public const string PALOALTO_APP_RISK_FILE = "paloalto_apprisk.xml";
        /// <summary>
        /// Each user file shares its stem with the built-in file above it, with 'user_' added.
        /// </summary>
        public const string PALOALTO_USER_APP_RISK_FILE = "paloalto_user_apprisk.xml";

        // Ciscoログ保存状態一時ファイル
        public const string CISCO_TMP_FILE = "ciscoTmp.txt";

        #region レポートひな形ファイル名
        /// <summary>
        /// Template names used without a folder part.
        /// </summary>
        public const string HTML_TEMPLATE_BOTTOM = "bottom.html";
        public const string HTML_TEMPLATE_CONTENT = "content.html";
        public const string HTML_TEMPLATE_CONTENT_APP = "content_app.html";
        public const string HTML_TEMPLATE_HEADER = "header.html";
        public const string HTML_TEMPLATE_HEADER1 = "header1.html";
        public const string HTML_TEMPLATE_HEADER2 = "header2.html";
        public const string HTML_TEMPLATE_INDEX = "index.html";
        /// <summary>
        /// Four style sheets, in two colours with two variants each.
        /// </summary>
        public const string HTML_TEMPLATE_BLUE1 = "style_blue1.css";
        public const string HTML_TEMPLATE_BLUE2 = "style_blue2.css";
        public const string HTML_TEMPLATE_RED1 = "style_red1.css";
        public const string HTML_TEMPLATE_RED2 = "style_red2.css";
        #endregion

        // Checkpointポートリスト
        public const string CHECKPOINT_PORT_FILE = "checkpoint_port.xml";
        /// <summary>
        /// The user port list follows the same 'user_' naming as the other user dictionaries.
        /// </summary>
        public const string CHECKPOINT_USER_PORT_FILE = "checkpoint_user_port.xml";

        #region ディレクトリパス
        // 各種インストールフォルダ以下のサブフォルダパス
        public const string INSTALL_REPORT_TEMPLATE_DIR = "data\\report";
        /// <summary>
        /// These relative paths use backslash separators, which Windows path APIs accept.
        /// DIR_DELIM_CHAR further down is '/', a different separator.
        /// </summary>
        public const string INSTALL_REPORT_HTML_TEMPLATE_DIR = "data\\report\\html";
        public const string INSTALL_SYSTEM_DIR = "data\\system";
        public const string INSTALL_LEA_DIR = "lea";

        // 各種データフォルダ以下のサブフォルダパス
        public const string DATA_USER_DATA_DIR = "user";
        /// <summary>
        /// The report paths nest: system, then system\report, then its tmp and zip subfolders.
        /// </summary>
        public const string DATA_SYSTEM_DATA_DIR = "system";
        public const string DATA_SYSTEM_REPORT_TMP_DIR = "system\\report";
        public const string DATA_SYSTEM_REPORT_TMP_TMP_DIR = "system\\report\\tmp";
        public const string DATA_SYSTEM_REPORT_TMP_ZIP_DIR = "system\\report\\zip";
        public const string DATA_SYSTEM_LOG_BASE_DIR = "system\\log";
        public const string DATA_SYSTEM_LOG_ETC_BASE_DIR = "system\\log\\etc";
        /// <summary>
        /// Both firewall log roots share the 'firewall' parent folder.
        /// </summary>
        public const string DATA_SYSLOG_BASE_DIR = "firewall\\syslog";
        public const string DATA_LEA_BASE_DIR = "firewall\\lea";
        public const string DATA_REPORT_BASE_DIR = "report";
        public const string DATA_REPORT_PRE_SUMMARY_DIR = "report\\_tmp\\summary";
        public const string DATA_CSV_BASE_DIR = "csv";
        public const string DATA_MONITOR_BASE_DIR = "monitor";

        /// <summary>
        /// ファイル解凍用フォルダ名
        /// </summary>
        public const string EXTRACT_FOLDER_NAME = "ext";
        /// <summary>
        /// Folder name and file prefix are kept as a pair.
        /// </summary>
        public const string EXTRACT_FILE_PREFIX = "ext_";

        /// <summary>
        /// SIWファイル保存用フォルダ名
        /// </summary>
        public const string SIW_FOLDER_NAME = "siw";

        /// <summary>
        /// システムログ保存用
        /// </summary>
        public const string SCHEDULER_SYSTEM_LOG_FOLDER_NAME = "scheduler";
        /// <summary>
        /// Each system-log folder name is paired with a file prefix made of the same word plus '_'.
        /// </summary>
        public const string SCHEDULER_SYSTEM_LOG_FILE_PREFIX = "scheduler_";
        public const string MONITOR_SYSTEM_LOG_FOLDER_NAME = "monitor";
        public const string MONITOR_SYSTEM_LOG_FILE_PREFIX = "monitor_";
        public const string SYSLOG_SYSTEM_LOG_FOLDER_NAME = "syslog";
        public const string SYSLOG_SYSTEM_LOG_FILE_PREFIX = "syslog_";
        public const string FSTAFF_SYSTEM_LOG_FOLDER_NAME = "fstaff";
        public const string FSTAFF_SYSTEM_LOG_FILE_PREFIX = "fstaff_";
        #endregion

        #region ファイル名関連
        /// <summary>
        /// The six report postfixes follow the member order of REPORT_IDENTIFY_TYPE.
        /// </summary>
        public const string TMP_FILE_POSTFIX = "_tmp";
        public const string NORMAL_POSTFIX = "_nor";
        public const string SECURITY_POSTFIX = "_sec";
        public const string TRAFFIC_POSTFIX = "_tra";
        public const string APP_PAS_POSTFIX = "_appPass";
        public const string APP_ESC_POSTFIX = "_appBlock";
        public const string APP_OCR_POSTFIX = "_appOccur";

        /// <summary>
        /// Every extension includes the leading dot, so it can be appended straight to a base name.
        /// </summary>
        public const string EXTENSION_LOG = ".log";
        public const string EXTENSION_ZIP = ".zip";
        public const string EXTENSION_DOCX = ".docx";
        public const string EXTENSION_TXT = ".txt";
        public const string EXTENSION_SIW = ".siw";
        public const string EXTENSION_GZ = ".gz";
        public const string EXTENSION_HTML = ".html";
        public const string EXTENSION_PNG = ".png";
        public const string EXTENSION_EMF = ".emf";
        #endregion

        // 9方向文字列
        /// <summary>
        /// 9方向文字列
        /// </summary>
        public const string DETAIL_NINE_DIRECTION =
            "ExtExt|ExtDmz|ExtInt" +
            "|DmzExt|DmzDmz|DmzInt" +
            "|IntExt|IntDmz|IntInt";

        // 除外/除外以外のVPNパケット
        /// <summary>
        /// 除外/除外以外のVPNパケット
        /// </summary>
        public const string OMIT_INCLUDE_VPN = "Vpn";

        // ファイアウォール情報アップロード
        public const int FSTAFF_SYSLOG_DEFAULT_PORT = 514;
        /// <summary>
        /// 514 above is the standard syslog port. TCP listening uses this separate default, 50014.
        /// </summary>
        public const int FSTAFF_SYSLOG_TCP_DEFAULT_PORT = 50014;
        /// <summary>
        /// 25 is the standard SMTP port.
        /// </summary>
        public const int FSTAFF_MAILSERVER_DEFAULT_PORT = 25;
        /// <summary>
        /// Measured in gigabytes, not bytes.
        /// </summary>
        public const int FSTAFF_DISK_DEFAULT_SIZE = 10; // GB
        public const int FSTAFF_CLIENT_DEFAULT_PORT = 51000;

        /// <summary>
        /// ログ暗号化・復号キー
        /// </summary>
        public const string CIPHER_KEY = "CIPHER_KEY_PLACEHOLDER";

        /// <summary>
        /// インストール先パス取得用レジストリハイブ
        /// </summary>
        public const string REG_HLM_PATH = "SOFTWARE\\SytaZo\\FIREWALLstaff\\Install";
        /// <summary>
        /// Value names read under the REG_HLM_PATH key.
        /// </summary>
        public const string REG_INSTALLFOLDER = "InstallFolder";
        public const string REG_DATAFOLDER = "DataFolder";
        public const string REG_VERSION = "Version";

        /// <summary>
        /// JP1_パス取得用レジストリハイブ
        /// </summary>
        public const string REG_HLM_JP1_PATH = "SOFTWARE\\Hitachi\\JP1BASE";
        /// <summary>
        /// The same key under Wow6432Node, the registry view that 32-bit programs see on 64-bit
        /// Windows.
        /// </summary>
        public const string REG_HLM_JP1_WOW64_PATH = "SOFTWARE\\Wow6432Node\\Hitachi\\JP1BASE";
        public const string REG_PATH00 = "Path00";

        // 特殊制御文字
        public const string CRLF = "\r\n";
        /// <summary>
        /// CR and LF joined in that order equal CRLF.
        /// </summary>
        public const string CR = "\r";
        public const string LF = "\n";
        public const char CHAR_TAB = '\t';
        public const char CHAR_EQUAL = '=';
        public const char CHAR_SPACE = ' ';
        public const char CHAR_DQUOT = '\"';
        public const char CHAR_BRACKET_END = '>';

        // HTMLレポート表の「その他」行・空セルの字下げ
        public const string otherPrefixSpace = "&nbsp;&nbsp;&nbsp;&nbsp;";

        /// <summary>
        /// isMatchMultiの判定開始位置
        /// </summary>
        public static class CHECK_MOD
        {
            /// <summary>
            /// Passed as startIdx to isMatchMulti, 0 tests the whole string. Patterns still match
            /// anywhere in it, not only at the front, unless they begin with '^'.
            /// </summary>
            public const int PART_FORE_MATCH = 0;   // 先頭から部分一致
        }
        /// <summary>
        /// Four visible characters: a backslash, r, a backslash, n. It is not a real line break.
        /// </summary>
        public const string CRLF_ESCAPE = "\\r\\n";
        /// <summary>
        /// Before and after values for replacing a CRLF pair with '|'. The result uses the same
        /// character as DELIM.
        /// </summary>
        public const string CHG_BEFORE = "\r\n";
        public const string CHG_AFTER = "|";

        // 相対パス
        public const string CURRENT_DIR = ".";
        public const string PARENT_DIR = "..";

        // 出力ログ
        public const string LOG_HEADER_FORMAT = "[{0} ip={1}] {2}";
        /// <summary>
        /// Differs from LOG_HEADER_FORMAT only in the case of 'IP'. Both take three string.Format
        /// arguments, so 'A', 'B' and 'C' give '[A IP=B] C'.
        /// </summary>
        public const string LOG_HEADER_FORMAT2 = "[{0} IP={1}] {2}";
        public const string LOG_RETURN_CODE = "\r\n";

        // 出力ログ区切り文字
        public const char DELIM = '|';
        /// <summary>
        /// The tab character here equals the one-character LOG_DELIM string further down.
        /// </summary>
        public const char REPORT_DELIM = '\t';
        public const char MAIL_ADDR_DELIM = ',';
        /// <summary>
        /// The slash that separates an address from its prefix length.
        /// </summary>
        public const char IPADDR_CIDR_CHAR = '/';
        public const char LOG_MESSAGES_DELIM = '=';
        public const int LOG_MESSAGES_DELIM_INDEX = 7;

        /// <summary>
        /// ログ区切り文字
        /// </summary>
        public const string LOG_DELIM = "\t";

        /// <summary>
        /// Forward slash, unlike the backslash-separated folder constants above.
        /// </summary>
        public const char DIR_DELIM_CHAR = '/';


        // SIWファイル分割文字
        public const char SIW_FILE_DELIM_CHAR = '_';

        // 日付フォーマット
        public const string DATE_FORMAT_YYYY_MM = "yyyy/MM";
        /// <summary>
        /// In .NET format strings, '/' is the culture's date separator, not always a literal slash.
        /// The output therefore depends on the culture in use.
        /// </summary>
        public const string DATE_FORMAT_YYYY_MM_DD = "yyyy/MM/dd";
        /// <summary>
        /// Digits only, so the result does not depend on culture separators and sorts in date order
        /// as text.
        /// </summary>
        public const string DATE_FORMAT_YYYY_MM_DD2 = "yyyyMMdd";
        public const string DATE_FORMAT_YYYY_MM_DD3 = "yyyy_MM_dd";
        public const string DATE_FORMAT_YYYY_MM_DD4 = "yyyy-MM-dd";
        public const string DATE_FORMAT_YYYY = "yyyy";
        public const string DATE_FORMAT_YY = "yy";
        public const string DATE_FORMAT_MM = "MM";
        public const string DATE_FORMAT_DD = "dd";
        public const string DATE_FORMAT_HH = "HH";
        /// <summary>
        /// ':' is the culture's time separator in .NET format strings.
        /// </summary>
        public const string DATE_FORMAT_HH_MM_SS = "HH:mm:ss";
        public const string DATE_FORMAT_YYYY_MM_DD_HH_MM_SS = "yyyy/MM/dd HH:mm:ss";
        public const string DATE_FORMAT_YYYY_MM_DD_HH_MM_SS2 = "yyyy-MM-dd HH:mm:ss";
        public const string DATE_FORMAT_YYYY_MM_DD_HH_MM_SS3 = "yyyyMMddHHmmss";
        /// <summary>
        /// 'T' is not a format letter, so it is written as is between the date and the time.
        /// </summary>
        public const string DATE_FORMAT_YYYY_MM_DD_T_HH_MM_SS = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// 4 + 2 + 2 + 2 + 2 + 2 + 3 = 17 digits down to milliseconds.
        /// </summary>
        public const string DATE_FORMAT_YYYY_MM_DD_HH_MM_SS_FFF = "yyyyMMddHHmmssfff";
        /// <summary>
        /// MMM is the culture's abbreviated month name, so results differ between ja-JP and en-US.
        /// Single 'd' does not pad, so day 5 prints as '5', while HH pads 9 to '09'.
        /// </summary>
        public const string DATE_FORMAT_MMM_DD_HH_MM_SS = "MMM d HH:mm:ss";
        public const string DATE_FORMAT_YYYY_MMM_DD_HH_MM_SS = "yyyy MMM d HH:mm:ss";
        public const string DATE_FORMAT_MMM_DD_HH_MM_SS_YYYY = "MMM d HH:mm:ss yyyy";
        /// <summary>
        /// No separator between day, month and year, and neither 'd' nor 'H' pads.
        /// </summary>
        public const string DATE_FORMAT_D_MMM_YYYY_H_MM_SS = "dMMMyyyy H:mm:ss";
        public const string DATE_FORMAT_MMM_D_YYYY_H_MM_SS = "MMM d yyyy H:mm:ss";



        /// <summary>
        /// 日本語名前の区切り文字
        /// </summary>
        public const char JAPANESE_DELIM = '、';

        // 読み込み・書き込みリトライ回数
        public const int READ_RETRY_DEFAULT = 30;
        /// <summary>
        /// 30 attempts spaced 100 ms apart add up to 3000 ms of waiting.
        /// </summary>
        public const int WRITE_RETRY_DEFAULT = 30;

        public const int READ_RETRY_WAIT_MILLISEC = 100;
        public const int WRITE_RETRY_WAIT_MILLISEC = 100;

        // スケジュール実行失敗時リトライ時間
        public const int SCHDULER_RETRY_DEFAULT = 2;
        /// <summary>
        /// A retry count and an interval in hours. Both are plain ints, so the hours need AddHours
        /// or TimeSpan.FromHours before use with a DateTime.
        /// </summary>
        public const int SCHDULER_WAIT_HOURS = 4;

        // 切り離し待ち時間
        public const int HA_DISCONNECT_WIAT_SEC = 10;

        //IPアドレス
        public const string IPV4_MASK = "X.X.X.X";

        // SYSLOGバックアップ日数
        public const int SYSLOG_BACKUP_DAYS = 70;
        // SYSLOG(EXT)バックアップ日数
        public const int SYSLOG_EXT_BACKUP_DAYS = 70;

        // SYSLOG(EXT)バックアップ容量（GB）
        public const int SYSLOG_EXT_BACKUP_SIZE = 5;

        // メール通知置換文言
        public const string REPLACE_WORD_DATE = "%DATE%";
        /// <summary>
        /// Each placeholder opens and closes with '%'. Because of that, no token here is a
        /// substring of another, for example %FW_NAME% inside %FW_NAME2%.
        /// </summary>
        public const string REPLACE_WORD_FW_NAME = "%FW_NAME%";
        public const string REPLACE_WORD_ATTACK_NAME = "%ATTACK_NAME%";
        public const string REPLACE_WORD_VIRUS_NAME = "%VIRUS_NAME%";
        public const string REPLACE_WORD_SRC_IP = "%SRC_IP%";
        public const string REPLACE_WORD_DST_IP = "%DST_IP%";
        public const string REPLACE_WORD_ACTION = "%ACTION%";
        public const string REPLACE_WORD_REPORT_TYPE = "%REPORT_TYPE%";
        /// <summary>
        /// Three names are close but hold different text: REPORT_TYPE is '%REPORT_TYPE%',
        /// REPORT_TYPE_2 is '%REPORT_TYPE2%', and REPORT_TYPE2 further down is '%TYPE%'. Go by the
        /// value.
        /// </summary>
        public const string REPLACE_WORD_REPORT_TYPE_2 = "%REPORT_TYPE2%";
        public const string REPLACE_WORD_REPORT_TITLE_1 = "%REPORT_TITLE_1%";
        public const string REPLACE_WORD_REPORT_TITLE_ALL = "%REPORT_TITLE_ALL%";
        public const string REPLACE_WORD_REPORT_WORD_FILE = "%REPORT_WORD_FILE%";
        public const string REPLACE_WORD_REPORT_TRAFFIC_FILE = "%REPORT_TRAFFIC_FILE%";
        public const string REPLACE_WORD_REPORT_OPERATION_FILE = "%REPORT_OPERATION_FILE%";
        public const string REPLACE_WORD_REPORT_TRAFFIC_PASS_FILE = "%REPORT_TRAFFIC_PASS_FILE%";
        public const string REPLACE_WORD_REPORT_SECURITY_FILE = "%REPORT_SECURITY_FILE%";
        public const string REPLACE_WORD_REPORT_TRAFFIC_BLOCK_FILE = "%REPORT_TRAFFIC_BLOCK_FILE%";
        public const string REPLACE_HTML_REPORT_TRAFFIC_FOLDER = "%HTML_REPORT_TRAFFIC_FOLDER%";
        public const string REPLACE_HTML_REPORT_OPERATION_FOLDER = "%HTML_REPORT_OPERATION_FOLDER%";
        public const string REPLACE_HTML_REPORT_TRAFFIC_PASS_FOLDER = "%HTML_REPORT_TRAFFIC_PASS_FOLDER%";
        public const string REPLACE_HTML_REPORT_SECURITY_FOLDER = "%HTML_REPORT_SECURITY_FOLDER%";
        public const string REPLACE_HTML_REPORT_TRAFFIC_BLOCK_FOLDER = "%HTML_REPORT_TRAFFIC_BLOCK_FOLDER%";

        // 9方向
        public const string REPLACE_WORD_DIRECTION = "%DIRECTION%";

        // ログレコード
        public const string REPLACE_WORD_LOG_RECORD = "%LOG_RECORD%";
        /// <summary>
        /// The closing '%' keeps '%LOG_RECORD%' from matching inside '%LOG_RECORD_NO_DATE%'.
        /// </summary>
        public const string REPLACE_WORD_LOG_RECORD_NO_DATE = "%LOG_RECORD_NO_DATE%";

        // アプリケーション名
        public const string REPLACE_WORD_APP_NAME = "%APPLICATION_NAME%";

        // プロトコル
        public const string REPLACE_WORD_PROTOCOL = "%PROTOCOL%";

        // 影響度
        public const string REPLACE_WORD_SEVERITY = "%SEVERITY%";

        // FW構成
        public const string REPLACE_WORD_FW_COMPOSITION = "%FW_TYPE%";

        // PING
        public const string REPLACE_WORD_PING_IP = "%IP%";

        // 制限数超過監視
        public const string REPLACE_WORD_LIMIT_TITLE = "%LIMIT_TITLE%";
        public const string REPLACE_WORD_LIMIT_DATE = "%LIMIT_DATE%";

        // ログイン失敗監視
        public const string REPLACE_WORD_LOGIN_FAIL_IP = "%LOGIN_FAIL_IP%";

        // VPNセッション監視
        public const string REPLACE_WORD_VPN_SESSION_NAME = "%VPN_NAME%";

        // データフォルダ監視
        public const string REPLACE_WORD_DRIVE_LETTER = "%DRIVE_LETTER%";
        /// <summary>
        /// '%LIMIT%' does not occur inside '%LIMIT_TITLE%' or '%LIMIT_DATE%', because the '%' right
        /// after LIMIT is required.
        /// </summary>
        public const string REPLACE_WORD_LIMIT_GB = "%LIMIT%";
        public const string REPLACE_WORD_DATA_FOLDER_PATH = "%DATA_FOLDER_PATH%";
        public const string REPLACE_WORD_DATA_INVALID = "%DATA_INVALID%";

        // 資源監視
        public const string REPLACE_WORD_RESOURCE = "%RESOURCE%";

        // ログイン成功監視
        public const string REPLACE_WORD_LOGIN_SUCCESS_IP = "%LOGIN_SUCCESS_IP%";

        //　ネットワーク断監視
        public const string REPLACE_WORD_LINKDOWN_IF = "%LINKDOWN_IF%";

        // 接続先監査
        public const string REPLACE_WORD_CON_TARGET = "%CON_TARGET%";
        public const string REPLACE_WORD_CON_TARGET_DETAIL = "%CON_TARGET_DETAIL%";

        // 帳票通知
        public const string REPLACE_WORD_REPORT_TYPE2 = "%TYPE%";
        /// <summary>
        /// The value is '%INTERVAL%', free of the REPORT_ prefix in the name.
        /// </summary>
        public const string REPLACE_WORD_REPORT_INTERVAL = "%INTERVAL%";

        // フィルターレポート通知
        public const string REPLACE_WORD_REPORT_FILTER_NAME = "%FILTER_NAME%";
        public const string REPLACE_WORD_FILTER_WORD = "%FILTER_WORD%";
        /// <summary>
        /// The word and HTML tokens differ only after 'FILTER_'.
        /// </summary>
        public const string REPLACE_WORD_FILTER_HTML = "%FILTER_HTML%";

        // アプリケーションレポート
        public const string REPLACE_WORD_REPORT_APP_FILE = "%REPORT_APP_FILE%";
        /// <summary>
        /// The app report tokens pair file and folder forms for all, pass and block.
        /// </summary>
        public const string REPLACE_WORD_REPORT_APP_PASS_FILE = "%REPORT_APP_PASS_FILE%";
        public const string REPLACE_WORD_REPORT_APP_BLOCK_FILE = "%REPORT_APP_BLOCK_FILE%";
        public const string REPLACE_HTML_REPORT_APP_FOLDER = "%HTML_REPORT_APP_FOLDER%";
        public const string REPLACE_HTML_REPORT_APP_PASS_FOLDER = "%HTML_REPORT_APP_PASS_FOLDER%";
        public const string REPLACE_HTML_REPORT_APP_BLOCK_FOLDER = "%HTML_REPORT_APP_BLOCK_FOLDER%";

        // CMDP審査結果
        public const string REPLACE_WORD_CMDP_HOST = "%CMDP_HOST%";
        public const string REPLACE_WORD_CMDP_MSG = "%CMDP_MSG%";


        //ディレクトリ置き換え文字列
        public const string REPLACE_WORD_DATE_YYYY = "%yyyy%";
        /// <summary>
        /// Each date token comes in plain, 1 and 2 forms. '%yyyy%' is not found inside '%yyyy1%',
        /// because the digit comes before the closing '%'.
        /// </summary>
        public const string REPLACE_WORD_DATE_YYYY1 = "%yyyy1%";
        public const string REPLACE_WORD_DATE_YYYY2 = "%yyyy2%";
        public const string REPLACE_WORD_DATE_YY = "%yy%";
        public const string REPLACE_WORD_DATE_YY1 = "%yy1%";
        public const string REPLACE_WORD_DATE_YY2 = "%yy2%";
        public const string REPLACE_WORD_DATE_MM = "%MM%";
        public const string REPLACE_WORD_DATE_MM1 = "%MM1%";
        public const string REPLACE_WORD_DATE_MM2 = "%MM2%";
        /// <summary>
        /// '%M%' and '%MM%' are separate tokens. Replacing '%M%' leaves '%MM%' untouched, because
        /// the second M stands where '%' would have to be.
        /// </summary>
        public const string REPLACE_WORD_DATE_M = "%M%";
        public const string REPLACE_WORD_DATE_M1 = "%M1%";
        public const string REPLACE_WORD_DATE_M2 = "%M2%";
        public const string REPLACE_WORD_DATE_DD = "%dd%";
        public const string REPLACE_WORD_DATE_DD1 = "%dd1%";
        public const string REPLACE_WORD_DATE_DD2 = "%dd2%";
        public const string REPLACE_WORD_DATE_D = "%d%";
        public const string REPLACE_WORD_DATE_D1 = "%d1%";
        public const string REPLACE_WORD_DATE_D2 = "%d2%";

        // PING通信最大回数
        public const int PING_MAX_TIMES = 4;

        // 監視サービスを示すキーワード
        public const string MONITOR_SERVICE_KEY_WORD = "FIREWALLstaff_";
        // pingレコード用の文言
        public const string PING_RECORD_WORD = "FIREWALLstaff_ping";
        // 接続先監視
        public const string CONNECTION_RECORD_WORD = "FIREWALLstaff_connection";
        // HA監視
        public const string HA_FAIL_WORD = "FIREWALLstaff_HAFail";
        // 資源監視
        public const string RESOURCE_CPU_WORD = "FIREWALLstaff_ResourceCPU";
        /// <summary>
        /// All six monitor words begin with MONITOR_SERVICE_KEY_WORD, so a prefix test with that
        /// key word accepts each of them.
        /// </summary>
        public const string RESOURCE_MEM_WORD = "FIREWALLstaff_ResourceMem";
        public const string RESOURCE_SES_WORD = "FIREWALLstaff_ResourceSes";
        /************************************************
         *                内部フィールド名定義          *
         ************************************************/
        public const string FIELD_CON_GROUP_IDX = "Fstaff_conGroupIdx";
        /// <summary>
        /// All three field names share the 'Fstaff_' prefix.
        /// </summary>
        public const string FIELD_CON_GROUP_NAME = "Fstaff_conGroupName";
        public const string FIELD_CON_DETAIL = "Fstaff_conDetail";
        // サービス名
        public const string SERVICE_NAME_MONITOR = "fstaff_monitor";
        /// <summary>
        /// Three service names with a common 'fstaff_' prefix.
        /// </summary>
        public const string SERVICE_NAME_SCHEDULER = "fstaff_scheduler";
        public const string SERVICE_NAME_SYSLOG = "fstaff_syslog";

        // プロトコル番号（TCP / UDP）
        public const string PROTOCOL_NUMBER_TCP = "6";
        /// <summary>
        /// 6 and 17 are the standard IP protocol numbers of TCP and UDP. They are kept as strings
        /// next to their display names.
        /// </summary>
        public const string PROTOCOL_TCP_STRING = "TCP";
        public const string PROTOCOL_NUMBER_UDP = "17";
        public const string PROTOCOL_UDP_STRING = "UDP";

        // レポートでのすべてのポートキー
        public const string PORT_ALL_KEY = "pAll";

        // アプリケーションレポートでのポートキー
        public const string APP_REPORT_DEFAULT_PORT_80 = "80";
        /// <summary>
        /// Ports are kept as strings, like PORT_ALL_KEY, not as ints.
        /// </summary>
        public const string APP_REPORT_DEFAULT_PORT_443 = "443";

        // アプリケーションリスク色CSSキー
        public const string FW1 = "FW1";
        /// <summary>
        /// Key strings only. Their styling is decided by the style sheets, not here.
        /// </summary>
        public const string FW2 = "FW2";

        // 1バイト定数
        public const string HALF_BYTE_PERCENTAGE = "%";

        // バージョン関係
        public const string FSTAFF_VERSION_HEADER = "version";
        /// <summary>
        /// A version line takes the form 'version' followed by '=' and the value.
        /// </summary>
        public const char FSTAFF_VERSION_DELIM = '=';


        // SIWファイルヘッダー
        public const string SIW_HEADER_PREFIX = "Header_";
        /// <summary>
        /// Each SIW section marker begins with one of these three prefixes.
        /// </summary>
        public const string SIW_GRAPH_PREFIX = "Graph_";
        public const string SIW_SUMMARY_PREFIX = "Presum_";
        /// <summary>
        /// The key-value separator inside SIW files. The file-name separator is the '_' of
        /// SIW_FILE_DELIM_CHAR.
        /// </summary>
        public const char SIW_DELEM = '=';

        // SIWファイル　帳票種別
        public const string SIW_HEADER_VERSION = "Header_version";
        /// <summary>
        /// Five dashes. regGraphEnd and regSummaryEnd never match it.
        /// </summary>
        public const string SIW_HEADER_END = "-----";
        /// <summary>
        /// Start and end markers come in pairs for the four kinds nor, sec, tra and ocr, once for
        /// graphs and once for summaries.
        /// </summary>
        public const string SIW_GRAPH_NOR_START = "Graph_nor_start";
        public const string SIW_GRAPH_NOR_END = "Graph_nor_end";
        public const string SIW_GRAPH_SEC_START = "Graph_sec_start";
        public const string SIW_GRAPH_SEC_END = "Graph_sec_end";
        public const string SIW_GRAPH_TRA_START = "Graph_tra_start";
        public const string SIW_GRAPH_TRA_END = "Graph_tra_end";
        public const string SIW_GRAPH_OCR_START = "Graph_ocr_start";
        public const string SIW_GRAPH_OCR_END = "Graph_ocr_end";
        public const string SIW_SUMMARY_NOR_START = "Presum_nor_start";
        public const string SIW_SUMMARY_NOR_END = "Presum_nor_end";
        public const string SIW_SUMMARY_SEC_START = "Presum_sec_start";
        public const string SIW_SUMMARY_SEC_END = "Presum_sec_end";
        public const string SIW_SUMMARY_TRA_START = "Presum_tra_start";
        public const string SIW_SUMMARY_TRA_END = "Presum_tra_end";
        public const string SIW_SUMMARY_OCR_START = "Presum_ocr_start";
        public const string SIW_SUMMARY_OCR_END = "Presum_ocr_end";
        /// <summary>
        /// Begins with the whole of SIW_SUMMARY_OCR_END, so a StartsWith or Contains test against
        /// that shorter marker also hits this line. regSummaryEnd matches both.
        /// </summary>
        public const string SIW_SUMMARY_END = "Presum_ocr_end_FilterReport5";

        // アスタリスク and ?
        public const char REGEX_CHAR_ASTERISK = '*';
        /// <summary>
        /// The two wildcard characters of file-name style patterns, kept as chars.
        /// </summary>
        public const char REGEX_CHAR_QUESTION = '?';

        // 言語キー
        public const string LANG_KEY_JA_JP = "ja-JP";
        /// <summary>
        /// ja-JP here has the same value as fstaffLang above.
        /// </summary>
        public const string LANG_KEY_KO_KR = "ko-KR";
        public const string LANG_KEY_EN_US = "en-US";

        #region ディスク容量
        // 最低空き容量100MB
        public const long MINIMUM_FREE_SPACE = 100 * 1024 * 1024;
        /// <summary>
        /// Message for the MINIMUM_FREE_SPACE check. 100 * 1024 * 1024 = 104857600 is computed in
        /// int and then widened to long. A product above int range would need an L suffix on one of
        /// its factors.
        /// </summary>
        public const string NOT_ENOUGH_FREE_SPACE = "There is not enough free space.";
        // 最低ログファイルサイズ
        public const long MINIMUM_LOGFILE_SIZE = 100 * 1024 * 1024;
        #endregion

        // 帳票出力アイテム数
        public const int REPORT_SUBITEM_MAX = 10;

        // 追加を意味する命令文字
        public const string STR_ADD = "add";

        // SYSLOG
        public const string SYSLOG_IP_ADDR = "SYSLOG_IP_ADDR";

        // グラフサイズの最大文字数
        public const UInt16 GRAPH_BAR_2D_MAX_AUTO_SIZE = 30;
        /// <summary>
        /// UInt16 limits, with 2D sizes above 3D for both bar and column charts.
        /// </summary>
        public const UInt16 GRAPH_BAR_3D_MAX_AUTO_SIZE = 25;
        public const UInt16 GRAPH_COL_2D_MAX_AUTO_SIZE = 43;
        /// <summary>
        /// The same pattern for column charts: 43 for 2D and 42 for 3D.
        /// </summary>
        public const UInt16 GRAPH_COL_3D_MAX_AUTO_SIZE = 42;

        /**** リスク未判定表示文字 ****/
        public const string RISK_UNKNOWN = "-";

        /**** HTMLレポートの解像度合わせ時に設定基本DPI数値 ****/
        public const int BASE_DPI = 96;


    }
}
