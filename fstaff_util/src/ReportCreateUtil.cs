/*
 * Shared building blocks for the Word and HTML report writers: grouping enums, fixed index arrays,
 * and small helpers that turn aggregation keys, counts and codes into display text. The per-model
 * security summary orders are built once, when the class is initialized, by makeSumIdxSec. It
 * expands each model's attack and virus kinds into direction-suffixed names and parses every name
 * into a SEC_REPORT_TYPE_SUMMARY. Display wording comes from the MW message object, including
 * SonicWALL category names looked up by reflection on MessageWords fields. The unit helpers keep
 * count and band handling together: the list of chosen units, the caption and sort type for each,
 * and the chart axis unit.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポート作成（Word / HTML）で共通に使う定数・判定・文言の組み立て。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        /// <summary>
        /// 集計の単位（回数 / 通信量）。
        /// </summary>
        public enum DATA_UNIT
        {
            /// <summary>
            /// makeDataUnitList adds the units in this same order, Count before Band.
            /// </summary>
            Count,
            Band,
        }

        /// <summary>
        /// 許可した通信のレポートの項目グループ。
        /// </summary>
        public enum OPE_GRPOP
        {
            /// <summary>
            /// Other has the implicit value 0, so default(OPE_GRPOP) and an unassigned field of
            /// this type read as Other; later members number on from there, Sum = 1, All = 2 and so
            /// on.
            /// </summary>
            Other,
            Sum,
            All,
            Web,
            Ftp,
            Mail,
            Tel,
            Con1, Con2, Con3, Con4, Con5, Con6,
            Pro,
            Rule,
            App,
            App1, App2, App3, App4, App5, App6, App7, App8,
            AppRisk,
            AppRisk1, AppRisk2, AppRisk3, AppRisk4, AppRisk5, AppRisk6, AppRisk7, AppRisk8,
        }

        /// <summary>
        /// UTM・遮断した通信のレポートの項目グループ。
        /// </summary>
        public enum SEC_GRPOP
        {
            /// <summary>
            /// As in OPE_GRPOP, Other is 0 and so the default; the two enums share names but not
            /// values after Sum, e.g. Pro is 13 in OPE_GRPOP and 10 here, so casting one to the
            /// other by number does not keep the name.
            /// </summary>
            Other,
            Sum,
            Res,
            Dny,
            Dny1, Dny2, Dny3, Dny4, Dny5, Dny6,
            Pro,
            Rule,
            App,
            App1, App2, App3, App4, App5, App6, App7, App8,
            AppRisk,
            AppRisk1, AppRisk2, AppRisk3, AppRisk4, AppRisk5, AppRisk6, AppRisk7, AppRisk8,
            Atk,
            Waf,
            Vir,
            Spm,
            Fil,
            DlpFile,
            DlpData,
            ConFil,
        }

        /// <summary>
        /// セキュリティ概要表の行グループ。Other はどのグループにも入らない項目。
        /// </summary>
        public enum SEC_GRPOP2
        {
            /// <summary>
            /// Unlike the two enums above, Other is the last member (value 26), so
            /// default(SEC_GRPOP2) is AtkScr, not Other.
            /// </summary>
            AtkScr,
            AtkDep,
            Atk,
            AtkIds,
            AtkIps,
            Vir,
            VirIds,
            VirIps,
            Spm,
            Fil,
            FilPass,
            DlpFileIds,
            DlpFileIps,
            DlpDataIds,
            DlpDataIps,
            ConFil,
            ResCpu,
            ResMem,
            ResSes,
            LogSuc,
            LogFail,
            LinkDown,
            ping,
            ConWat,
            Ha,
            Dny,
            Other,
        }

        /// <summary>
        /// 送信元 / 送信先。値は集計データの送信元・送信先コード（0 / 1）に合わせる。
        /// </summary>
        public enum SRC_DST
        {
            /// <summary>
            /// The codes rely on the implicit values src = 0 and dst = 1, so these members must
            /// keep this order and nothing may be inserted before dst.
            /// </summary>
            src,
            dst,
        }

        // 解析結果の本文で、空行を表すマーカ
        public const string FSTAFF_BLANK_LINE = "%Fstaff_BlankLine%";

        // 帯域の大きいアプリケーションのカテゴリ名（アプリケーション制御ログのカテゴリ）
        public const string P2P = "P2P";
        public const string FILE_SHARING = "Storage.Backup";
        public const string STREAMING = "Video/Audio";
        public const string MAIL = "Email";

        // 遮断通信の方向（VPNあり / なし）
        public static LogBaseData.DIRECTION[] idxDirectionWithVpn = {
            LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.ExtInt,
            LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.DmzInt,
            LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.IntInt,
            LogBaseData.DIRECTION.VPN };
        /// <summary>
        /// The same nine zone-to-zone directions in the same order as idxDirectionWithVpn, minus
        /// the final VPN, so an index from 0 to 8 names the same direction in both arrays.
        /// </summary>
        public static LogBaseData.DIRECTION[] idxDirectionNonVpn = {
            LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.ExtInt,
            LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.DmzInt,
            LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.IntInt };

        // リソース使用状況の項目（DS_ResCpu は CPU のみ）
        public static SecurityReportData.SEC_REPORT_TYPE[] idxRes = {
            SecurityReportData.SEC_REPORT_TYPE.ResourceCPU,
            SecurityReportData.SEC_REPORT_TYPE.ResourceMem,
            SecurityReportData.SEC_REPORT_TYPE.ResourceSes };
        /// <summary>
        /// Holds ResourceCPU alone; as CPU is also index 0 of idxRes, the CPU row lines up
        /// whichever array is used.
        /// </summary>
        public static SecurityReportData.SEC_REPORT_TYPE[] idxResSRX = {
            SecurityReportData.SEC_REPORT_TYPE.ResourceCPU };

        #region セキュリティ概要表の項目（機種別）
        // Each model lists the attack and virus kinds it logs, then the items every model has.
        // A group's first (FromExt / ExtExt) item must come before the rest of that group.
        private static readonly string[] SUM_SEC_ATK_NS = { "AttackScr", "AttackDep", "Attack", "Virus" };
        private static readonly string[] SUM_SEC_ATK_FG = { "AttackIds", "AttackIps", "Virus", "DlpFileIds", "DlpFileIps", "DlpDataIds", "DlpDataIps" };
        private static readonly string[] SUM_SEC_ATK_PA = { "AttackIds", "AttackIps", "VirusIds", "VirusIps", "DlpFileIds", "DlpFileIps", "DlpDataIds", "DlpDataIps" };
        private static readonly string[] SUM_SEC_ATK_SRX = { "Attack", "AttackIds", "AttackIps", "Virus" };
        private static readonly string[] SUM_SEC_ATK_CP = { "AttackIds", "AttackIps", "VirusIds", "VirusIps" };
        private static readonly string[] SUM_SEC_ATK_IPCOM = { "Attack", "AttackIds", "AttackIps", "VirusIds", "VirusIps" };
        private static readonly string[] SUM_SEC_ATK_SW = { "Attack", "AttackIds", "AttackIps", "Virus" };
        /// <summary>
        /// With one kind, the Cisco table gets just four attack rows, AttackFromExt to AttackOther,
        /// and no virus rows.
        /// </summary>
        private static readonly string[] SUM_SEC_ATK_CISCO = { "Attack" };

        /// <summary>
        /// Static fields are initialized in textual order, so the SUM_SEC_ATK_* arrays above must
        /// stay declared before these calls; otherwise makeSumIdxSec would receive null and throw
        /// in its foreach.
        /// </summary>
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxNS = makeSumIdxSec(SUM_SEC_ATK_NS, true, false);
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxFG = makeSumIdxSec(SUM_SEC_ATK_FG, true, false);
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxPA = makeSumIdxSec(SUM_SEC_ATK_PA, true, false);
        /// <summary>
        /// SRX is the only model given ContentFiltering; with HADown too, its table has 16 attack
        /// names for four kinds, 3 spam and filter names, 1 content filter, 6 resource to link-down
        /// names, 1 HA, 2 ping and connection names and 98 deny names, 127 items in all.
        /// </summary>
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxSRX = makeSumIdxSec(SUM_SEC_ATK_SRX, true, true);
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxCP = makeSumIdxSec(SUM_SEC_ATK_CP, false, false);
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxIPCOM = makeSumIdxSec(SUM_SEC_ATK_IPCOM, false, false);
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxSW = makeSumIdxSec(SUM_SEC_ATK_SW, false, false);
        /// <summary>
        /// Cisco gets neither optional row: 4 + 3 + 6 + 2 + 98 = 113 items.
        /// </summary>
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] sumIdxCisco = makeSumIdxSec(SUM_SEC_ATK_CISCO, false, false);

        /// <summary>
        /// セキュリティ概要表の項目順を作る。攻撃・ウイルスは機種が記録する種類だけを FromExt,
        /// FromDmz, FromInt, Other の順に並べ、続けてスパム、フィルタ、リソース、ログイン、
        /// リンクダウン、HA（対応機種のみ）、ping、コネクション監視、遮断通信、その他の遮断通信1～6。
        /// </summary>
        private static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] makeSumIdxSec(string[] atkKinds, bool isHa, bool isConFil)
        {
            // Names are assembled as text and parsed afterwards, so each must spell a
            // SEC_REPORT_TYPE_SUMMARY member exactly, case included, since Enum.Parse is called
            // without ignoreCase.
            List<string> names = new List<string>();
            foreach (string kind in atkKinds)
            {
                // Each kind expands to four names in this fixed order, e.g. "Virus" gives
                // VirusFromExt, VirusFromDmz, VirusFromInt and VirusOther.
                names.AddRange(new string[] { kind + "FromExt", kind + "FromDmz", kind + "FromInt", kind + "Other" });
            }
            names.AddRange(new string[] { "SpamMail", "WebFiltering", "WebFilteringPass" });
            if (isConFil)
            {
                // When present, ContentFiltering sits right after WebFilteringPass and before the
                // resource rows.
                names.Add("ContentFiltering");
            }
            names.AddRange(new string[] { "ResourceCPU", "ResourceMem", "ResourceSes", "LoginSuccess", "LoginFail", "LinkDown" });
            if (isHa)
            {
                // HADown goes between LinkDown and PingFail, only when isHa is set.
                names.Add("HADown");
            }
            names.AddRange(new string[] { "PingFail", "ConnectionFail" });
            // Fourteen suffixes: the nine zone pairs, Vpn and Other, then the three
            // FromExt/FromDmz/FromInt totals.
            string[] dirs = { "ExtExt", "ExtDmz", "ExtInt", "DmzExt", "DmzDmz", "DmzInt", "IntExt", "IntDmz", "IntInt", "Vpn", "Other", "FromExt", "FromDmz", "FromInt" };
            string[] dnyGroups = { "DenyCon", "Dny1", "Dny2", "Dny3", "Dny4", "Dny5", "Dny6" };
            // All 14 suffixes of one deny group come before the next group: DenyConExtExt through
            // DenyConFromInt, then Dny1ExtExt and so on, 7 × 14 = 98 names.
            foreach (string dny in dnyGroups)
            {
                foreach (string dir in dirs)
                {
                    names.Add(dny + dir);
                }
            }
            List<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY> ret = new List<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY>();
            foreach (string name in names)
            {
                // An unknown name makes Enum.Parse throw ArgumentException; because this runs from
                // static field initializers, it surfaces as a TypeInitializationException on the
                // first use of ReportCreateUtil.
                ret.Add((ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), name));
            }
            // Each call builds a new array, so every sumIdx field holds its own.
            return ret.ToArray();
        }
        #endregion

        /// <summary>
        /// 文字列を全角括弧で囲む。例: "外部から" → "（外部から）"
        /// </summary>
        public static string plusKakko(string str)
        {
            // A null str is concatenated as empty, giving just the two brackets.
            return MW.JP_PARENTHESES_STR + str + MW.JP_PARENTHESES_END;
        }

        /// <summary>
        /// 解析時に上限（subItemLimit）で打ち切った件数には「以上」を付ける。
        /// 数値でない値、上限に届かない値はそのまま返す。
        /// </summary>
        public static string addMoreThanStr(int limit, string value)
        {
            long num = 0;
            // A limit of 0 or less turns the suffix off. With limit 100, "100" and "250" get
            // WORD_MORE_THAN and "99" does not; null, "abc" or "1,000" fail TryParse, which by
            // default takes no thousands separators, and come back unchanged.
            if (limit > 0 && long.TryParse(value, out num) && num >= limit)
            {
                return value + MW.WORD_MORE_THAN;
            }
            return value;
        }

        /// <summary>
        /// 表のセルに入る集計用のキー文字列を表示用の文言に置き換える。
        /// </summary>
        public static string tableReplaceWord(string str)
        {
            // Case labels must be distinct constants or the switch does not compile; OTHER_KEY and
            // TB_OTHER_KEY both show as WORD_OTHER, and a null str reaches default and returns
            // null.
            switch (str)
            {
                case ReportDataUtil.OTHER_KEY:
                case ReportCollectData.TB_OTHER_KEY:
                    return MW.WORD_OTHER;
                case ReportCollectData.TB_TOTAL_KEY:
                    return MW.WORD_TOTAL;
                case ReportCollectData.TB_SUBTOTAL_KEY:
                    return MW.WORD_SUBTOTAL;
                case ReportDataUtil.NONE_KEY:
                    return MW.WORD_NONE;
                default:
                    return str;
            }
        }

        /// <summary>
        /// 合計値辞書のキー。項目名（アプリケーション名・カテゴリ・リスクなど）を区切り文字で連結する。
        /// </summary>
        public static string getTotalDataKeyName(params string[] names)
        {
            // Example: ("app", "cat") gives "app" + FSTAFF_DELIM + "cat"; a single name comes back
            // with no delimiter, no names give an empty string, and a null element is joined as
            // empty.
            return string.Join(ReportDataUtil.FSTAFF_DELIM, names);
        }

        /// <summary>
        /// SonicWALL の Web フィルタのカテゴリ番号（code）をカテゴリ名にする。
        /// 名前のない番号はそのまま返す。
        /// </summary>
        public static string getCategoryNameForSonicWALL(string code)
        {
            int num = 0;
            // Whitespace is trimmed before parsing, so " 7" works; null, blank or non-numeric
            // codes return as given.
            if (code == null || !int.TryParse(code.Trim(), out num))
            {
                return code;
            }
            // The number is padded to two digits, so 7 looks up CATE07 and 123 looks up CATE123;
            // GetField finds only public fields, not properties.
            FieldInfo fi = typeof(MessageWords).GetField("CATE" + num.ToString("00"));
            if (fi == null)
            {
                // The original code text is returned, not the padded number.
                return code;
            }
            // The value is read from the MW object and cast to string, so each CATEnn field must
            // hold a string.
            return (string)fi.GetValue(MW);
        }

        #region 単位
        /// <summary>
        /// 選択された単位の一覧。回数、通信量の順。
        /// </summary>
        public static List<DATA_UNIT> makeDataUnitList(bool isCnt, bool isBnd)
        {
            // Both flags false gives an empty list.
            List<DATA_UNIT> ret = new List<DATA_UNIT>();
            if (isCnt)
            {
                ret.Add(DATA_UNIT.Count);
            }
            if (isBnd)
            {
                ret.Add(DATA_UNIT.Band);
            }
            return ret;
        }

        /// <summary>
        /// 単位に合わせて説明文の単位文言と並べ替え種別を設定する。
        /// </summary>
        public static void changeDataForDataUnit(DATA_UNIT dataUnit, ref string str, ref ReportDataUtil.SORT_TYPE sortType)
        {
            // Any value other than Band, Count included, takes the count branch, and both ref
            // arguments are always overwritten.
            if (dataUnit == DATA_UNIT.Band)
            {
                str = MW.CONNECTION_BAND;
                sortType = ReportDataUtil.SORT_TYPE.Band;
            }
            else
            {
                str = MW.CONNECTION_COUNT;
                sortType = ReportDataUtil.SORT_TYPE.Count;
            }
        }

        /// <summary>
        /// グラフの縦軸の単位。通信量は KB / MB、それ以外は回数。
        /// </summary>
        public static string getGraphXAxisUnit(FstaffGui.REPORT_TITLE_OMIT type, DATA_UNIT dataUnit, ReportUtil.CREATE_REPORT_TYPE createReportType, bool isUnitKB)
        {
            // Only dataUnit and isUnitKB change the result; type and createReportType do not.
            if (dataUnit == DATA_UNIT.Band)
            {
                return isUnitKB ? MW.CONNECTION_BAND_UNIT_KIRO : MW.CONNECTION_BAND_UNIT_MEGA;
            }
            return MW.CONNECTION_COUNT;
        }

        /// <summary>
        /// アプリケーションの表をリスク列付きにするか。ハイリスクのページで、
        /// リスクを記録する機種のときに付ける。
        /// </summary>
        public static bool getChangeRisk(FW_TYPE fwType, bool isHiRisk, OptionData optionData)
        {
            // Because of &&, isRiskContainFW is called only when isHiRisk is true.
            return isHiRisk && FstaffGui.isRiskContainFW(fwType, optionData);
        }

        /// <summary>
        /// 許可したアプリケーションのログに通信量がない機種か。
        /// </summary>
        public static bool nonBndChart(FW_TYPE fwType)
        {
            // Only SonicWALL returns true; every other type is treated as having band data.
            return fwType == FW_TYPE.SonicWALL;
        }
        #endregion

        /// <summary>
        /// 日次のフィルタレポートでは、ゾーン別・時系列のグラフを出さない。
        /// </summary>
        public static bool notDisplyDailyFilterReportChart(LogAnalyzeOption logOption)
        {
            // Both must hold: a filter report at any other interval, or a daily report that is not
            // a filter report, keeps these charts.
            return logOption.isFilterReport && logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily;
        }

        /// <summary>
        /// 拡張ゾーン（9方向）表示の設定。
        /// </summary>
        public static bool getExtZone(LogAnalyzeOption logOption)
        {
            // The setting is read through logOption.optionData, which must be set.
            return logOption.optionData.isExtZone;
        }
    }
}
