#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// fstaffで使用する標準的なGUI関連の値を取得するクラス。
    /// </summary>
    public partial class FstaffGui
    {
        // 定数定義
        /// <summary>
        /// アプリケーションパス(80/tcp)のデフォルト値。
        /// </summary>
        public const String DEFAULT_APPPAS_80_TCP = "80/tcp";

        /// <summary>
        /// アプリケーションパス(443/tcp)のデフォルト値。
        /// </summary>
        public const String DEFAULT_APPPAS_443_TCP = "443/tcp";

        /// <summary>
        /// アプリケーションパス(tcp/80)のデフォルト値。
        /// </summary>
        public const String DEFAULT_APPPAS_TCP_80 = "tcp/80";

        /// <summary>
        /// アプリケーションパス(tcp/443)のデフォルト値。
        /// </summary>
        public const String DEFAULT_APPPAS_TCP_443 = "tcp/443";

        /// <summary>
        /// アプリケーションパス(http)のデフォルト値。
        /// fstaffGUIでアプリケーションパスDB格納時の互換性維持用。
        /// </summary>
        public const string DEFAULT_APPPAS_HTTP = "http";

        /// <summary>
        /// アプリケーションパス(https)のデフォルト値。
        /// fstaffGUIでアプリケーションパスDB格納時の互換性維持用。
        /// </summary>
        public const string DEFAULT_APPPAS_HTTPS = "https";

        /// <summary>
        /// NSのinternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_NS_INTERNAL = "Trust";

        /// <summary>
        /// NSのexternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_NS_EXTERNAL = "Untrust";

        /// <summary>
        /// NSのDMZインターフェースのデフォルト値。
        /// </summary>
        public const string DEFAULT_IF_NS_DMZ = "DMZ";

        /// <summary>
        /// FGのinternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_FG_INTERNAL = "internal";

        /// <summary>
        /// FGのexternalインターフェースのデフォルト値(wan1)。
        /// </summary>
        public const String DEFAULT_IF_FG_EXTERNAL1 = "wan1";

        /// <summary>
        /// FGのexternalインターフェースのデフォルト値(wan2)。
        /// </summary>
        public const String DEFAULT_IF_FG_EXTERNAL2 = "wan2";

        /// <summary>
        /// FGのdmzインターフェースのデフォルト値。
        /// </summary>
        public const string DEFAULT_IF_FG_DMZ = "dmz";

        /// <summary>
        /// PAのinternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_PA_INTERNAL = "trust";

        /// <summary>
        /// PAのexternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_PA_EXTERNAL = "untrust";

        /// <summary>
        /// PAのVPN通信インターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_PA_VPN_NAME = "tunnel";

        /// <summary>
        /// CPのinternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_CP_INTERNAL = "192.168.*";

        /// <summary>
        /// SWのexternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_SW_EXTERNAL = "X1";

        /// <summary>
        /// Cisco internal interface の初期値として定義
        /// </summary>
        public const String DEFAULT_IF_CISCO_INTERNAL = "inside";

        /// <summary>
        /// Cisco external interface の初期値として定義
        /// </summary>
        public const String DEFAULT_IF_CISCO_EXTERNAL = "outside";

        /// <summary>
        /// SRXのinternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_SRX_INTERNAL = "Internal";

        /// <summary>
        /// SRXのexternalインターフェースのデフォルト値。
        /// </summary>
        public const String DEFAULT_IF_SRX_EXTERNAL = "Internet";

        /// <summary>
        /// 機種共通のinternalインターフェースのデフォルト値（各機種のinternalのデフォルト値）。
        /// </summary>
        public static readonly String[] DEFAULT_IF_COMMON_INTERNAL = new String[] {
            DEFAULT_IF_NS_INTERNAL, DEFAULT_IF_FG_INTERNAL, DEFAULT_IF_PA_INTERNAL,
            DEFAULT_IF_CP_INTERNAL, DEFAULT_IF_CISCO_INTERNAL, DEFAULT_IF_SRX_INTERNAL };

        /// <summary>
        /// 通信量単位キロバイトを規定します。
        /// </summary>
        public const string CONNECTION_KILO_BYTE = "KB";

        /// <summary>
        /// 通信量単位メガバイトを規定します。
        /// </summary>
        public const string CONNECTION_MEGA_BYTE = "MB";

        /// <summary>
        /// WAFを表します。
        /// </summary>
        public const String STR_WAF = "WAF";

        /// <summary>
        /// FQDNを表します。
        /// </summary>
        public const string STR_FQDN = "FQDN";

        /// <summary>
        /// アプリケーションリスク項目の列挙名に含まれる文字列を表します。
        /// </summary>
        public const string STR_APP_RISK = "AppRisk";

        /// <summary>
        /// (本文に利用する)イメージファイルの最大幅
        /// </summary>
        public const int IMAGE_BODY_MAX_WIDTH = 670;

        /// <summary>
        /// (本文に利用する)イメージファイルの最大高さ
        /// </summary>
        public const int IMAGE_BODY_MAX_HEIGHT = 40;

        /// <summary>
        /// (表紙に利用する)イメージファイルの最大幅
        /// </summary>
        public const int IMAGE_COVER_MAX_WIDTH = 670;

        /// <summary>
        /// (表紙に利用する)イメージファイルの最大高さ
        /// </summary>
        public const int IMAGE_COVER_MAX_HEIGHT = 120;

        /// <summary>
        /// パターンマッチングフィルタの最大数
        /// </summary>
        public const int PATTERN_MAX = 5;

        /// <summary>
        /// フィルタ名称の文字列長の最大値
        /// </summary>
        public const int FILTER_NAME_MAX = 10;

        /// <summary>
        /// 出力表示順選択の最大値
        /// </summary>
        public const int REPORT_DISPLAY_NAME_MAX = 25;

        /// <summary>
        /// アプリケーション通過(日次/運用)のプレフィックス
        /// </summary>
        public const string DAIRY_OPERATION_PREFIX = "DO_";
        
        /// <summary>
        /// アプリケーション通過(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DAIRY_SECURITY_PREFIX = "DS_";

        /// <summary>
        /// トラフィック情報(日次)のプレフィックス
        /// </summary>
        public const string DAIRY_TRAFFIC_PREFIX = "TR_";
        
        /// <summary>
        /// アプリケーション通過(週次/運用)のプレフィックス
        /// </summary>
        public const string WEEK_MONTHLY_OPERATION_PREFIX = "WMO_";
        
        /// <summary>
        /// アプリケーション通過(週次/セキュリティ)のプレフィックス
        /// </summary>
        public const string WEEK_MONTHLY_SECURITY_PREFIX = "WMS_";
        
        /// <summary>
        /// トラフィック情報(週次)のプレフィックス
        /// </summary>
        public const string OTHER_CONNECTION_PREFIX = "CON_";
        
        /// <summary>
        /// 拒否通信(日次)のプレフィックス
        /// </summary>
        public const string OTHER_DENY_CONNECTION_PREFIX = "DNY_";

        /// <summary>
        /// アプリケーション通過(日次/運用/アプリケーションパスと秘匿なし)のプレフィックス
        /// </summary>
        public const string APPLICATION_PASS_PREFIX = "DO_App";

        /// <summary>
        /// アプリケーション通過(日次/セキュリティ/アプリケーションと攻撃・ウイルス)のプレフィックス
        /// </summary>
        public const string APPLICATION_ESCAPE_PREFIX = "DS_App";

        /// <summary>
        /// アプリケーション通過(日次/セキュリティ/アプリケーションと攻撃・ウイルス)のプレフィックス
        /// </summary>
        public const string APPLICATION_OCCUR_PREFIX = "OC_App"; 

        /// <summary>
        /// アプリケーション通過(日次/運用/アプリケーションパスと秘匿なし, Apps Panels 版)のプレフィックス
        /// </summary>
        public const string APPLICATION_PASS_PREFIX_NUMBER = "DO_App_";

        /// <summary>
        /// アプリケーション通過(日次/セキュリティ/アプリケーションと攻撃・ウイルス, Apps Panels 版)のプレフィックス
        /// </summary>
        public const string APPLICATION_ESCAPE_PREFIX_NUMBER = "DS_App_";

        /// <summary>
        /// アプリケーション通過(日次/セキュリティ/アプリケーションと攻撃・ウイルス, Apps Panels 版)のプレフィックス
        /// </summary>
        public const string APPLICATION_OCCUR_PREFIX_NUMBER = "OC_App_"; 

        /// <summary>
        /// アプリケーション通過（セキュリティ深刻度）のプレフィックス
        /// </summary>
        public const string APPLICATION_RISK_PASS_PREFIX_NUMBER = "DO_AppRisk_";

        /// <summary>
        /// アプリケーション通過（セキュリティ深刻度）のプレフィックス
        /// </summary>
        public const string APPLICATION_RISK_ESCAPE_PREFIX_NUMBER = "DS_AppRisk_";

        /// <summary>
        /// アプリケーション通過（セキュリティ深刻度）のプレフィックス
        /// </summary>
        public const string APPLICATION_RISK_OCCUR_PREFIX_NUMBER = "OC_AppRisk_"; 
       
        /// <summary>
        /// インターフェース判定用の文字列定義
        /// </summary>
        public const string JUDGE_DMZ_STRING = "dmz";

        /// <summary>
        /// スクリーニング
        /// </summary>
        public const string SCREENING = "Screening";
        
        /// <summary>
        /// 詳細検査
        /// </summary>
        public const string DEEP_INSPECTION = "Deep Inspection";
        
        /// <summary>
        /// 拒否通信(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DS_DNYCON_CONNECTION_PREFIX = "DS_DnyCon";

        /// <summary>
        /// プロトコル(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DS_PRO_CONNECTION_PREFIX = "DS_Pro";
        
        /// <summary>
        /// ルール(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DS_RULE_CONNECTION_PREFIX = "DS_Rule";

        /// <summary>
        /// 攻撃検出(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DS_ATTACK_CONNECTION_PREFIX = "DS_Atk";
        
        /// <summary>
        /// ウイルス検出(日次/セキュリティ)のプレフィックス
        /// </summary>
        public const string DS_VIRUS_CONNECTION_PREFIX = "DS_Vir";

        /// <summary>
        /// フィルタ条件(条件なし)
        /// </summary>
        public const string FILTER_KARA = "";

        /// <summary>
        /// フィルタ条件(すべて)
        /// </summary>
        public const string FILTER_ALL = "*";

        /// <summary>
        /// フィルタ条件(許可)
        /// </summary>
        public const string FILTER_ALLOW = "Allow";

        /// <summary>
        /// フィルタ条件(拒否)
        /// </summary>
        public const string FILTER_DENY = "Deny";

        /// <summary>
        /// フィルタ条件(通知)
        /// </summary>
        public const string FILTER_NOTIFY_DO = "Do";

        /// <summary>
        /// フィルタ条件(通知なし)
        /// </summary>
        public const string FILTER_NOTIFY_DONOT = "Donot";

        /// <summary>
        /// Upper bound of 255 for a length check; the name carries the number, so changing the
        /// value without renaming the constant would make every reference to it misleading.
        /// </summary>
        public const int MAX_LENGTH_255 = 255;


        /***************************
        *  出力対象抽出条件の連結子
        ***************************/
        /// <summary>
        /// 出力対象抽出条件のAND。
        /// </summary>
        public const string REPORT_FILTER_AND = "AND";

        /// <summary>
        /// 出力対象抽出条件のOR。
        /// </summary>
        public const string REPORT_FILTER_OR = "OR";

        /// <summary>
        /// 出力対象抽出条件の括弧[(]。
        /// </summary>
        public const string REPORT_FILTER_BRACKET_START = "(";

        /// <summary>
        /// 出力対象抽出条件の括弧[)]。
        /// </summary>
        public const string REPORT_FILTER_BRACKET_END = ")";

        /***************************
        *  フィールド定義
        ***************************/
        /// <summary>
        /// 出力対象抽出条件のフィールド[送信元IP]。
        /// </summary>
        public const string REPORT_FILTER_KEY_SRC = "src";

        /// <summary>
        /// 出力対象抽出条件のフィールド[送信先IP]。
        /// </summary>
        public const string REPORT_FILTER_KEY_DST = "dst";

        /// <summary>
        /// 出力対象抽出条件のフィールド[プロトコル]。
        /// </summary>
        public const string REPORT_FILTER_KEY_PROTO = "proto";

        /// <summary>
        /// 出力対象抽出条件のフィールド[名称(ルール名・攻撃名/ウイルス名)]。
        /// </summary>
        public const string REPORT_FILTER_KEY_RULE = "rule";

        /***************************
        * 常駐ログ収集プラグインファイルのデフォルト値（IPアドレスのデフォルト）
        ***************************/
        /// <summary>
        /// IPアドレスの初期値として表示する値(NS)。
        /// </summary>
        public const string DEFAULT_IP_ADDR_NS = "192.168.1.1";

        /// <summary>
        /// IPアドレスの初期値として表示する値(FG)。
        /// </summary>
        public const string DEFAULT_IP_ADDR_FG = "192.168.1.99";

        /// <summary>
        /// IPアドレスの初期値として表示する値(IPCOM)。
        /// </summary>
        public const string DEFAULT_IP_ADDR_IPCOM = "192.168.100.10";

        /// <summary>
        /// IPアドレスの初期値として表示する値(SW)。
        /// </summary>
        public const string DEFAULT_IP_ADDR_SW = "192.168.168.168";
        
        /// <summary>
        /// 常駐ログ関連の定義ファイルのポート番号の初期値
        /// </summary>
        public const string DEFAULT_LEA_PORT_NUM = "18184";


        /// <summary>
        /// JP1ファイルのイベントID項目の初期値
        /// </summary>
        public const string JP1_DEFAULT_EVENT_ID = "00000000";

        /// <summary>
        /// オペレータ[・を含む]を表します。
        /// </summary>
        public const string FILTER_OPERATOR_INCLUDE = "=";

        /// <summary>
        /// オペレータ[・を含まない]を表します。
        /// </summary>
        public const string FILTER_OPERATOR_EXCLUDE = "!=";
        
        /// <summary>
        /// ソースIPを表します。
        /// </summary>
        public const string FILTER_FIELD_SRC = "src";

        /// <summary>
        /// ディスティネーションIPを表します。
        /// </summary>
        public const string FILTER_FIELD_DST = "dst";

        /// <summary>
        /// プロトコルを表します。
        /// </summary>
        public const string FILTER_FIELD_PROTO = "proto";



        /***************************
        *  フィルタ情報 レジストリのキー値が未定義の項目
        ***************************/
        /// <summary>
        /// フィルタフィールド
        /// </summary>
        public const string FILTER_REGKEY_FIELD = "field";

        /// <summary>
        /// Registry value name under which a filter's operator is stored. It pairs with
        /// FILTER_REGKEY_FIELD and FILTER_REGKEY_VALUE, so one stored filter is read back as field,
        /// operator and value, for example src, != and 192.168.*. Renaming any of the three strings
        /// means filters that were already saved in the registry are no longer found under the new
        /// name.
        /// </summary>
        public const string FILTER_REGKEY_OPERATOR = "operator";

        /// <summary>
        /// Registry value name for the operand of a stored filter. Like the other two key names it
        /// is a public const, so assemblies that reference it get the string compiled in and have
        /// to be rebuilt if it changes.
        /// </summary>
        public const string FILTER_REGKEY_VALUE = "value";


    }
}
