/*
 * Builds a set of direction lookup tables when the object is constructed, one for each report
 * category in TYPE, and exposes each table as a public property. The constructor goes through
 * every TYPE member in declaration order. For each member it calls the instance wrapper
 * getCalcDirDict with the same device data and business data, and stores the returned
 * DIRECTION-to-DIRECTION dictionary in the property named after that member. Callers then use
 * isAddDir to test whether a direction is a key of one of those tables. The static getData fetches
 * per-category report state straight from ReportDataUtil2 without using any table. This class
 * never recomputes the tables, but their public setters let callers replace any of them.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Holds exactly one direction table per TYPE member, and the constructor fills each one once.
    /// Adding a TYPE member therefore needs a matching property and a matching constructor line, or
    /// this class offers no table for the new category. Keys and values are both DIRECTION.
    /// isAddDir looks only at keys, and the meaning of the values is decided by ReportDataUtil2.
    /// </summary>
    public class CalcDirData
    {
        // 対象種別
        public enum TYPE
        {
            // 概況情報
            NOR_WEB,		// ネットワークサマリー(Web)
            /// <summary>
            /// TYPE members take implicit int values starting at 0 in declaration order, so NOR_WEB
            /// is 0 and NOR_FTP is 1. The overview group runs from 0 to 30, so NOR_APP_RISK8 is 30.
            /// Inserting a member anywhere shifts the value of every later member by one. That
            /// matters to any code that stores, indexes by or compares the numbers rather than the
            /// names. The constructor and the property region list the members in this same order,
            /// which keeps the three lists easy to check against each other.
            /// </summary>
            NOR_FTP,		// ネットワークサマリー(FTP)
            NOR_MAIL,		// ネットワークサマリー(メール)
            NOR_TEL,		// ネットワークサマリー(電話)
            NOR_ALL,		// ネットワークサマリー(合計)
            NOR_CON1,		// ネットワークデータ送受信量
            NOR_CON2,		// ネットワークコネクション数
            NOR_CON3,		// 拒否通信(Web)
            NOR_CON4,		// 拒否通信(FTP)
            NOR_CON5,		// 拒否通信(メール)
            NOR_CON6,		// 拒否通信(その他)
            NOR_PROTO,		// ネットワークサマリー/プロトコル
            NOR_RULE,		// ネットワークサマリー/ルール
            NOR_APP,		// アプリケーション情報
            NOR_APP1,		// アプリケーションサマリー
            NOR_APP2,		// アプリケーションコネクション数
            NOR_APP3,		// アプリケーションデータ送受信量
            NOR_APP4,		// App別コネクション数(TOP10)
            NOR_APP5,		// App別データ送受信量(TOP10)
            NOR_APP6,		// App別コネクション数
            NOR_APP7,		// App別データ送受信量
            NOR_APP8,		// ネットワークサマリー/アプリケーション
            NOR_APP_RISK,	// アプリケーションリスク情報
            NOR_APP_RISK1,	// アプリケーションリスクサマリー
            NOR_APP_RISK2,	// アプリケーションリスクコネクション数
            NOR_APP_RISK3,	// アプリケーションリスクデータ送受信量
            NOR_APP_RISK4,	// アプリケーションリスク別コネクション数(TOP10)
            NOR_APP_RISK5,	// アプリケーションリスク別データ送受信量(TOP10)
            NOR_APP_RISK6,	// アプリケーションリスク別コネクション数
            NOR_APP_RISK7,	// アプリケーションリスク別データ送受信量
            NOR_APP_RISK8,	// ネットワークサマリー/アプリケーションリスク
            // セキュリティ情報
            SEC_ATK_SCR,	// 不正サマリー
            /// <summary>
            /// SEC_ATK_SCR (31) and SEC_ATK_DEP (32) carry the same label, but they are separate
            /// members with separate tables, secAtkScrDict and secAtkDepDict. ReportDataUtil2
            /// receives a different TYPE value for each, so their direction sets may differ. Keep
            /// them as two members even though their labels match.
            /// </summary>
            SEC_ATK_DEP,	// 不正サマリー
            SEC_ATK,		// 不正情報全体
            SEC_ATK_IDS,	// 不正一覧(検知のみ)
            SEC_ATK_IPS,	// 不正一覧(ブロック)
            SEC_VIR,		// ウイルス感染情報全体
            SEC_VIR_IDS,	// ウイルス感染ホスト(検知のみ)
            SEC_VIR_IPS,	// ウイルス感染ホスト(ブロック)
            SEC_DENY_CON,	// セキュリティ通信数詳細
            SEC_DENY_CON1,	// セキュリティ/IDS
            SEC_DENY_CON2,	// セキュリティ/IPS
            SEC_DENY_CON3,	// セキュリティ/WEBフィルタ
            SEC_DENY_CON4,	// セキュリティ/アンチウイルス
            SEC_DENY_CON5,	// セキュリティ/アンチスパム
            SEC_DENY_CON6,	// セキュリティ/DLP
            SEC_PROTO,		// セキュリティ情報/プロトコル
            SEC_RULE,		// セキュリティ情報/ルール
            SEC_APP,		// アプリケーション情報
            SEC_APP1,		// アプリケーションサマリー
            SEC_APP2,		// アプリケーションコネクション数
            SEC_APP3,		// アプリケーションデータ送受信量
            SEC_APP4,		// App別コネクション数(TOP10)
            SEC_APP5,		// App別データ送受信量(TOP10)
            SEC_APP6,		// App別コネクション数
            SEC_APP7,		// App別データ送受信量
            SEC_APP8,		// セキュリティ情報/アプリケーション情報
            SEC_APP_RISK,	// アプリケーションリスク情報
            SEC_APP_RISK1,	// アプリケーションリスクサマリー
            SEC_APP_RISK2,	// アプリケーションリスクコネクション数
            SEC_APP_RISK3,	// アプリケーションリスクデータ送受信量
            SEC_APP_RISK4,	// アプリケーションリスク別コネクション数(TOP10)
            SEC_APP_RISK5,	// アプリケーションリスク別データ送受信量(TOP10)
            SEC_APP_RISK6,	// アプリケーションリスク別コネクション数
            SEC_APP_RISK7,	// アプリケーションリスク別データ送受信量
            SEC_APP_RISK8,	// セキュリティ情報/アプリケーションリスク情報
            SEC_DLP_FILE_IDS,// DLP/IDS
            SEC_DLP_FILE_IPS,// DLP/IPS
            /// <summary>
            /// SEC_DLP_FILE_IDS and SEC_DLP_DATA_IDS share the label DLP/IDS, and the two IPS
            /// members likewise share DLP/IPS. The matching properties tell them apart as file
            /// leakage and information leakage. The four DLP members take values 66 to 69 and close
            /// the security group, which spans 31 to 69.
            /// </summary>
            SEC_DLP_DATA_IDS,// DLP/IDS
            SEC_DLP_DATA_IPS,// DLP/IPS
            // トラフィック
            TRA_ALL,		// 統計区間全通信
            /// <summary>
            /// The traffic group starts with TRA_ALL at 70, right after the security group ends at
            /// 69. The OCR_ members that follow belong to the same group and fill the ocr
            /// properties rather than tra ones. The group runs to OCR_APP_RISK8 at 90, the last
            /// member, so TYPE has 91 members.
            /// </summary>
            TRA_PROTO,		// 統計コネクション数/プロトコル
            TRA_RULE,		// 統計コネクション数/ルール
            OCR_APP,		// アプリケーション情報
            OCR_APP1,		// アプリケーションサマリー
            OCR_APP2,		// アプリケーションコネクション数
            OCR_APP3,		// アプリケーションデータ送受信量
            OCR_APP4,		// App別コネクション数(TOP10)
            OCR_APP5,		// App別データ送受信量(TOP10)
            OCR_APP6,		// App別コネクション数
            OCR_APP7,		// App別データ送受信量
            /// <summary>
            /// OCR_APP8 and OCR_APP_RISK8 carry no label, yet the constructor still builds a table
            /// for each, ocrApp8Dict and ocrAppRisk8Dict, like every other member.
            /// </summary>
            OCR_APP8,
            OCR_APP_RISK,	// アプリケーションリスク情報
            OCR_APP_RISK1,	// アプリケーションリスクサマリー
            OCR_APP_RISK2,	// アプリケーションリスクコネクション数
            OCR_APP_RISK3,	// アプリケーションリスクデータ送受信量
            OCR_APP_RISK4,	// アプリケーションリスク別コネクション数(TOP10)
            OCR_APP_RISK5,	// アプリケーションリスク別データ送受信量(TOP10)
            OCR_APP_RISK6,	// アプリケーションリスク別コネクション数
            OCR_APP_RISK7,	// アプリケーションリスク別データ送受信量
            OCR_APP_RISK8,
        };

        /// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="firewallData">機器情報</param>
		/// <param name="optionData">業務情報</param>
		///-------------------------------------------------------------------
		public CalcDirData( FirewallData firewallData, OptionData optionData )
		{
			// 概況情報
			norWebDict			= getCalcDirDict( CalcDirData.TYPE.NOR_WEB, firewallData, optionData );
			// Every assignment here passes the same firewallData and optionData to getCalcDirDict
			// and changes only the TYPE member. The arguments are not stored, so the tables
			// reflect those inputs as they were at construction and do not follow later changes to
			// them. An exception from ReportDataUtil2 for any member propagates out of the
			// constructor, and the caller gets no CalcDirData. A member left out of this list
			// would leave its property null, and isAddDir on that property would then throw
			// NullReferenceException.
			norFtpDict			= getCalcDirDict( CalcDirData.TYPE.NOR_FTP, firewallData, optionData );
			norMailDict			= getCalcDirDict( CalcDirData.TYPE.NOR_MAIL, firewallData, optionData );
			norTelDict			= getCalcDirDict( CalcDirData.TYPE.NOR_TEL, firewallData, optionData );
			norAllDict			= getCalcDirDict( CalcDirData.TYPE.NOR_ALL, firewallData, optionData );
			norCon1Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON1, firewallData, optionData );
			norCon2Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON2, firewallData, optionData );
			norCon3Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON3, firewallData, optionData );
			norCon4Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON4, firewallData, optionData );
			norCon5Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON5, firewallData, optionData );
			norCon6Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_CON6, firewallData, optionData );
			norProtoDict		= getCalcDirDict( CalcDirData.TYPE.NOR_PROTO, firewallData, optionData );
			norRuleDict			= getCalcDirDict( CalcDirData.TYPE.NOR_RULE, firewallData, optionData );
			norAppDict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP, firewallData, optionData );
			norApp1Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP1, firewallData, optionData );
			norApp2Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP2, firewallData, optionData );
			norApp3Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP3, firewallData, optionData );
			norApp4Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP4, firewallData, optionData );
			norApp5Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP5, firewallData, optionData );
			norApp6Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP6, firewallData, optionData );
			norApp7Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP7, firewallData, optionData );
			norApp8Dict			= getCalcDirDict( CalcDirData.TYPE.NOR_APP8, firewallData, optionData );
			norAppRiskDict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK, firewallData, optionData );
			norAppRisk1Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK1, firewallData, optionData );
			norAppRisk2Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK2, firewallData, optionData );
			norAppRisk3Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK3, firewallData, optionData );
			norAppRisk4Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK4, firewallData, optionData );
			norAppRisk5Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK5, firewallData, optionData );
			norAppRisk6Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK6, firewallData, optionData );
			norAppRisk7Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK7, firewallData, optionData );
			norAppRisk8Dict		= getCalcDirDict( CalcDirData.TYPE.NOR_APP_RISK8, firewallData, optionData );
			// セキュリティ情報
			secAtkScrDict		= getCalcDirDict( CalcDirData.TYPE.SEC_ATK_SCR, firewallData, optionData );
			// The security tables are filled in the order of the SEC_ members, values 31 to 69.
			// The attack entries come first, then the virus, denied-connection, protocol, rule,
			// application, application-risk and DLP entries. Each line needs its own TYPE member,
			// because ReportDataUtil2 receives nothing else that tells the categories apart.
			secAtkDepDict		= getCalcDirDict( CalcDirData.TYPE.SEC_ATK_DEP, firewallData, optionData );
			secAtkDict			= getCalcDirDict( CalcDirData.TYPE.SEC_ATK, firewallData, optionData );
			secAtkIdsDict		= getCalcDirDict( CalcDirData.TYPE.SEC_ATK_IDS, firewallData, optionData );
			secAtkIpsDict		= getCalcDirDict( CalcDirData.TYPE.SEC_ATK_IPS, firewallData, optionData );
			secVirDict			= getCalcDirDict( CalcDirData.TYPE.SEC_VIR, firewallData, optionData );
			secVirIdsDict		= getCalcDirDict( CalcDirData.TYPE.SEC_VIR_IDS, firewallData, optionData );
			secVirIpsDict		= getCalcDirDict( CalcDirData.TYPE.SEC_VIR_IPS, firewallData, optionData );
			secDenyConDict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON, firewallData, optionData );
			secDenyCon1Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON1, firewallData, optionData );
			secDenyCon2Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON2, firewallData, optionData );
			secDenyCon3Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON3, firewallData, optionData );
			secDenyCon4Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON4, firewallData, optionData );
			secDenyCon5Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON5, firewallData, optionData );
			secDenyCon6Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_DENY_CON6, firewallData, optionData );
			secProtoDict		= getCalcDirDict( CalcDirData.TYPE.SEC_PROTO, firewallData, optionData );
			secRuleDict			= getCalcDirDict( CalcDirData.TYPE.SEC_RULE, firewallData, optionData );
			secAppDict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP, firewallData, optionData );
			secApp1Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP1, firewallData, optionData );
			secApp2Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP2, firewallData, optionData );
			secApp3Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP3, firewallData, optionData );
			secApp4Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP4, firewallData, optionData );
			secApp5Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP5, firewallData, optionData );
			secApp6Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP6, firewallData, optionData );
			secApp7Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP7, firewallData, optionData );
			secApp8Dict			= getCalcDirDict( CalcDirData.TYPE.SEC_APP8, firewallData, optionData );
			secAppRiskDict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK, firewallData, optionData );
			secAppRisk1Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK1, firewallData, optionData );
			secAppRisk2Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK2, firewallData, optionData );
			secAppRisk3Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK3, firewallData, optionData );
			secAppRisk4Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK4, firewallData, optionData );
			secAppRisk5Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK5, firewallData, optionData );
			secAppRisk6Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK6, firewallData, optionData );
			secAppRisk7Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK7, firewallData, optionData );
			secAppRisk8Dict		= getCalcDirDict( CalcDirData.TYPE.SEC_APP_RISK8, firewallData, optionData );
			secDlpFileIdsDict	= getCalcDirDict( CalcDirData.TYPE.SEC_DLP_FILE_IDS, firewallData, optionData );
			secDlpFileIpsDict	= getCalcDirDict( CalcDirData.TYPE.SEC_DLP_FILE_IPS, firewallData, optionData );
			secDlpDataIdsDict	= getCalcDirDict( CalcDirData.TYPE.SEC_DLP_DATA_IDS, firewallData, optionData );
			secDlpDataIpsDict	= getCalcDirDict( CalcDirData.TYPE.SEC_DLP_DATA_IPS, firewallData, optionData );
			// トラフィック
			traAllDict			= getCalcDirDict( CalcDirData.TYPE.TRA_ALL, firewallData, optionData );
			// The traffic tables, TRA_ and OCR_ members 70 to 90, finish the list. OCR_APP_RISK8
			// is both the last line here and the last TYPE member, so every member has been
			// assigned a table by the end of the constructor.
			traProtoDict		= getCalcDirDict( CalcDirData.TYPE.TRA_PROTO, firewallData, optionData );
			traRuleDict			= getCalcDirDict( CalcDirData.TYPE.TRA_RULE, firewallData, optionData );
			ocrAppDict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP, firewallData, optionData );
			ocrApp1Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP1, firewallData, optionData );
			ocrApp2Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP2, firewallData, optionData );
			ocrApp3Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP3, firewallData, optionData );
			ocrApp4Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP4, firewallData, optionData );
			ocrApp5Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP5, firewallData, optionData );
			ocrApp6Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP6, firewallData, optionData );
			ocrApp7Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP7, firewallData, optionData );
			ocrApp8Dict			= getCalcDirDict( CalcDirData.TYPE.OCR_APP8, firewallData, optionData );
			ocrAppRiskDict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK, firewallData, optionData );
			ocrAppRisk1Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK1, firewallData, optionData );
			ocrAppRisk2Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK2, firewallData, optionData );
			ocrAppRisk3Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK3, firewallData, optionData );
			ocrAppRisk4Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK4, firewallData, optionData );
			ocrAppRisk5Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK5, firewallData, optionData );
			ocrAppRisk6Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK6, firewallData, optionData );
			ocrAppRisk7Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK7, firewallData, optionData );
			ocrAppRisk8Dict		= getCalcDirDict( CalcDirData.TYPE.OCR_APP_RISK8, firewallData, optionData );

		}


		#region プロパティ
		// 概況情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norWebDict { get; set; }			// ネットワークサマリー(Web)
		/// <summary>
		/// All properties have the same type, a dictionary from DIRECTION to DIRECTION. isAddDir
		/// tests its keys, and the meaning of its values is set by ReportDataUtil2. The setters are
		/// public, so a caller can swap in another table after construction. A property set to null
		/// makes isAddDir throw for that table instead of returning false.
		/// </summary>
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norFtpDict { get; set; }			// ネットワークサマリー(FTP)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norMailDict { get; set; }			// ネットワークサマリー(メール)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norTelDict { get; set; }				// ネットワークサマリー(電話)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAllDict { get; set; }				// ネットワークサマリー(合計)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon1Dict { get; set; }			// ネットワークデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon2Dict { get; set; }			// ネットワークコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon3Dict { get; set; }			// 拒否通信(Web)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon4Dict { get; set; }	    		// 拒否通信(FTP)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon5Dict { get; set; }	    		// 拒否通信(メール)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norCon6Dict { get; set; }			// 拒否通信(その他)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norProtoDict { get; set; }			// ネットワークサマリー/プロトコル
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norRuleDict { get; set; }			// ネットワークサマリー/ルール
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppDict { get; set; }			// アプリケーション情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp1Dict { get; set; }			// アプリケーションサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp2Dict { get; set; }			// アプリケーションコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp3Dict { get; set; }			// アプリケーションデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp4Dict { get; set; }			// App別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp5Dict { get; set; }			// App別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp6Dict { get; set; }			// App別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp7Dict { get; set; }			// App別データ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norApp8Dict { get; set; }			// ネットワークサマリー/アプリケーション
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRiskDict { get; set; }			// アプリケーションリスク情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk1Dict { get; set; }			// アプリケーションリスクサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk2Dict { get; set; }			// アプリケーションリスクコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk3Dict { get; set; }			// アプリケーションリスクデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk4Dict { get; set; }			// アプリケーションリスク別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk5Dict { get; set; }			// アプリケーションリスク別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk6Dict { get; set; }			// アプリケーションリスク別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk7Dict { get; set; }			// アプリケーションリスク別データ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> norAppRisk8Dict { get; set; }			// ネットワークサマリー/アプリケーションリスク
		// セキュリティ情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAtkScrDict { get; set; }		// 不正情報(サマリー)
		/// <summary>
		/// This table is filled from SEC_ATK_DEP, not from SEC_ATK_SCR, although both carry the
		/// same label. Treat it as a separate table from secAtkScrDict.
		/// </summary>
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAtkDepDict { get; set; }		// 不正情報(サマリー)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAtkDict { get; set; }			// 不正情報全体
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAtkIdsDict { get; set; }			// 不正情報一覧(検知のみ)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAtkIpsDict { get; set; }			// 不正情報一覧(ブロック)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secVirDict { get; set; }			// ウイルス感染情報全体
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secVirIdsDict { get; set; }			// ウイルス感染ホスト(検知のみ)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secVirIpsDict { get; set; }			// ウイルス感染ホスト(ブロック)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyConDict { get; set; }		// セキュリティ通信数詳細
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon1Dict { get; set; }		// セキュリティ/IDS
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon2Dict { get; set; }		// セキュリティ/IPS
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon3Dict { get; set; }		// セキュリティ/WEBフィルタ
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon4Dict { get; set; }		// セキュリティ/アンチウイルス
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon5Dict { get; set; }		// セキュリティ/アンチスパム
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDenyCon6Dict { get; set; }		// セキュリティ/DLP
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secProtoDict { get; set; }			// セキュリティ情報/プロトコル
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secRuleDict { get; set; }			// セキュリティ情報/ルール
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppDict { get; set; }			// アプリケーション情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp1Dict { get; set; }			// アプリケーションサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp2Dict { get; set; }			// アプリケーションコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp3Dict { get; set; }			// アプリケーションデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp4Dict { get; set; }			// App別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp5Dict { get; set; }			// App別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp6Dict { get; set; }			// App別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp7Dict { get; set; }			// App別データ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secApp8Dict { get; set; }			// セキュリティ情報/アプリケーション情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRiskDict { get; set; }		// アプリケーションリスク情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk1Dict { get; set; }		// アプリケーションリスクサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk2Dict { get; set; }		// アプリケーションリスクコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk3Dict { get; set; }		// アプリケーションリスクデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk4Dict { get; set; }		// アプリケーションリスク別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk5Dict { get; set; }		// アプリケーションリスク別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk6Dict { get; set; }		// アプリケーションリスク別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk7Dict { get; set; }		// アプリケーションリスク別データ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secAppRisk8Dict { get; set; }		// セキュリティ情報/アプリケーションリスク情報
		/// <summary>
		/// The four DLP tables are split two ways, by IDS versus IPS and by file leakage versus
		/// information leakage. They are filled from the four SEC_DLP_ members in the same order as
		/// these properties.
		/// </summary>
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDlpFileIdsDict { get; set; }		// DLP/IDS(ファイル漏洩)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDlpFileIpsDict { get; set; }		// DLP/IPS(ファイル漏洩)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDlpDataIdsDict { get; set; }		// DLP/IDS(情報漏洩)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> secDlpDataIpsDict { get; set; }		// DLP/IPS(情報漏洩)
		// トラフィック
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> traAllDict { get; set; }			// 統計区間全通信
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> traProtoDict { get; set; }		// 統計コネクション数/プロトコル
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> traRuleDict { get; set; }			// 統計コネクション数/ルール
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppDict { get; set; }			// アプリケーション情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp1Dict { get; set; }			// アプリケーションサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp2Dict { get; set; }			// アプリケーションコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp3Dict { get; set; }			// アプリケーションデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp4Dict { get; set; }			// App別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp5Dict { get; set; }			// App別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp6Dict { get; set; }			// App別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp7Dict { get; set; }			// App別データ送受信量
		/// <summary>
		/// This table has no label, but the constructor fills it from OCR_APP8 the same way as the
		/// other ocr tables.
		/// </summary>
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrApp8Dict { get; set; }
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRiskDict { get; set; }		// アプリケーションリスク情報
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk1Dict { get; set; }		// アプリケーションリスクサマリー
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk2Dict { get; set; }		// アプリケーションリスクコネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk3Dict { get; set; }		// アプリケーションリスクデータ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk4Dict { get; set; }		// アプリケーションリスク別コネクション数(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk5Dict { get; set; }		// アプリケーションリスク別データ送受信量(TOP10)
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk6Dict { get; set; }		// アプリケーションリスク別コネクション数
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk7Dict { get; set; }		// アプリケーションリスク別データ送受信量
		public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ocrAppRisk8Dict { get; set; }

		#endregion

        /// <summary>
        /// An instance wrapper around ReportDataUtil2.getCalcDirDict, which the constructor calls
        /// once per property. It reads no field of this object, so its result does not depend on
        /// how many properties the constructor has already filled. Whatever the utility returns is
        /// passed back unchanged, with no null check and no copy made here. Any dictionary handed
        /// back therefore goes into the property as is.
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> getCalcDirDict( CalcDirData.TYPE type, FirewallData firewallData, OptionData optionData )
		{
			// Both inputs pass straight through with the category. This is the only path in this
			// class through which optionData can affect a table.
			return ReportDataUtil2.getCalcDirDict( type, firewallData, optionData );
		}
        /// <summary>
        /// Being static, this method needs no CalcDirData instance and does not consult any table
        /// built by the constructor. It forwards one category, one direction and the device data to
        /// ReportDataUtil2.getData and returns that ReportStateData as it is. Unlike
        /// getCalcDirDict, it takes no OptionData argument. Callers cannot pass business settings
        /// through it, so two calls with the same category, direction and device data send
        /// identical arguments.
        /// </summary>
        public static ReportStateData getData(CalcDirData.TYPE type, LogBaseData.DIRECTION direction, FirewallData firewallData)
		{
			// The result is returned with no check, so a null or failure from ReportDataUtil2
			// reaches the caller unchanged.
			return ReportDataUtil2.getData( type, direction, firewallData );
		}

		/// <summary>
		/// Reports whether key is one of the dictionary's keys. The value mapped to that key is
		/// never read, so an entry counts whatever direction it maps to. For example, if a table's
		/// keys are directions A and B, isAddDir(table, A) gives true and a third direction C gives
		/// false. An empty table gives false for every key. A null dict throws
		/// NullReferenceException, because ContainsKey is called on it without a null check.
		/// </summary>
		public static bool isAddDir( Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dict, LogBaseData.DIRECTION key )
		{
			// Starts false, so a key that is not found reaches the return unchanged and the method
			// reports that the direction is not in the table.
			bool bRet = false;
			// This is a key lookup only. A dictionary cannot hold duplicate keys, so a direction
			// is either present once or absent.
			if ( dict.ContainsKey( key ) )
			{
				// Set only when the key is found, so the result equals dict.ContainsKey(key) with
				// no other condition added.
				bRet = true;
			}
			// A single return point. The flag holds either the initial false or the true set
			// above, and no other outcome is possible.
			return bRet;
		}
    }
}
