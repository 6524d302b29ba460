/*
 * Classifies report items of the REPORT_TITLE_OMIT enum by testing the text of each member's name:
 * a trailing direction, a leading group or protocol prefix, Sum or All endings, and application
 * prefixes. The group results feed getOpeGraphType and getSecGraphType, which turn a group into a
 * graph type. The title helpers rebuild an item's stored title with direction text built from
 * firewallData. Most methods go through getOmitName, so an undefined value yields an empty name,
 * every pattern fails and the default (All, Other, src or false) comes back. Each Enum.Parse call
 * needs a same-named member in its target enum, or it throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポート項目（REPORT_TITLE_OMIT）から方向・グループ・種別を読み取る。
    /// 項目名は「接頭辞_グループ[_番号_]方向」の形なので、名前から判定する。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        // 項目名の末尾の方向
        private static readonly Regex REG_OMIT_DIRECTION = new Regex(@"(?<dir>FromExt|FromDmz|FromInt|ExtExt|ExtDmz|ExtInt|DmzExt|DmzDmz|DmzInt|IntExt|IntDmz|IntInt|Vpn)$");

        private static string getOmitName(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // Enum.GetName returns null when the value has no defined member.
            string name = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit);
            // Mapping null to an empty string lets every caller use StartsWith, EndsWith, Contains
            // and Regex without its own null check.
            return (name == null) ? "" : name;
        }

        /// <summary>
        /// 項目の方向。方向の付かない項目（概要・全体・単独の項目）は All。
        /// </summary>
        public static LogBaseData.DIRECTION getOmit2Direction(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // The pattern is anchored at the end, so only a suffix counts. For example, a name
            // ending in "_IntDmz" captures "IntDmz", while a direction word in the middle of a
            // name is ignored.
            Match m = REG_OMIT_DIRECTION.Match(getOmitName(omit));
            if (!m.Success)
            {
                // Names without a direction suffix, such as Sum, All or single items, land here.
                return LogBaseData.DIRECTION.All;
            }
            string dir = m.Groups["dir"].Value;
            // The name suffix is spelled "Vpn" but the enum member is VPN, so the generic parse
            // below would not find it.
            if (dir == "Vpn")
            {
                return LogBaseData.DIRECTION.VPN;
            }
            // Every other captured suffix is spelled exactly like a DIRECTION member, for example
            // "FromExt" parses to DIRECTION.FromExt.
            return (LogBaseData.DIRECTION)Enum.Parse(typeof(LogBaseData.DIRECTION), dir);
        }

        /// <summary>
        /// 項目のプロトコルグループ（Web, FTP, メール, Telnet, その他の通信1～6）。それ以外は All。
        /// </summary>
        public static LogBaseData.PROTOCOL getPrtGrp2(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            string name = getOmitName(omit);
            // Both CON_n_ and DNY_n_ items map to the same ConN protocol. For example, "DNY_4_..."
            // parses "Con4". PROTOCOL needs a member for each number that occurs in a name.
            Match m = Regex.Match(name, @"^(CON|DNY)_(?<number>\d+)_");
            if (m.Success)
            {
                return (LogBaseData.PROTOCOL)Enum.Parse(typeof(LogBaseData.PROTOCOL), "Con" + m.Groups["number"].Value);
            }
            // Plain prefix tests on the DO_ item names, each one mapping to a fixed protocol.
            if (name.StartsWith("DO_Web"))
            {
                return LogBaseData.PROTOCOL.Web;
            }
            if (name.StartsWith("DO_Ftp"))
            {
                return LogBaseData.PROTOCOL.FTP;
            }
            if (name.StartsWith("DO_Mail"))
            {
                return LogBaseData.PROTOCOL.Mail;
            }
            if (name.StartsWith("DO_Tel"))
            {
                return LogBaseData.PROTOCOL.Telnet;
            }
            // Any name not matched above, including the empty name, counts for every protocol.
            return LogBaseData.PROTOCOL.All;
        }

        /// <summary>
        /// 項目が送信元・送信先のどちらで集計するか。項目名の方向は接続元側のゾーンを表すので送信元。
        /// </summary>
        public static SRC_DST getSrcDst(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // A plain substring test: any name that contains "Dst" anywhere is counted on the
            // destination side, and every other name, including the empty one, on the source side.
            return getOmitName(omit).Contains("Dst") ? SRC_DST.dst : SRC_DST.src;
        }

        #region 項目の種類
        /// <summary>
        /// 概要（ゾーン別・ゾーン間）の項目か。
        /// </summary>
        public static bool isOmitInSum(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // A pure suffix test on the enum name. margeTitleDirec and getSecGroup3 use it to
            // decide whether to add the summary word.
            return getOmitName(omit).EndsWith("Sum");
        }

        /// <summary>
        /// 全方向の項目か。
        /// </summary>
        public static bool isOmitInAll(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // Only the ending is checked, so any name ending in "All" counts, whatever its prefix.
            return getOmitName(omit).EndsWith("All");
        }

        /// <summary>
        /// その他の通信（CON_n）の項目か。
        /// </summary>
        public static bool isOmitInCon(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            return getOmitName(omit).StartsWith(FstaffGui.OTHER_CONNECTION_PREFIX);
        }

        /// <summary>
        /// その他の遮断通信（DNY_n）の項目か。
        /// </summary>
        public static bool isOmitInDny(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            return getOmitName(omit).StartsWith(FstaffGui.OTHER_DENY_CONNECTION_PREFIX);
        }

        /// <summary>
        /// 項目名が prefix で始まるか。
        /// </summary>
        public static bool isOmitInPrefixStr(FstaffGui.REPORT_TITLE_OMIT omit, string prefix)
        {
            return getOmitName(omit).StartsWith(prefix);
        }

        /// <summary>
        /// 概要表の項目がその他の通信（Con1～6）か。
        /// </summary>
        public static bool isOmitInConForSum(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY opeSum)
        {
            // Matches "Con" followed by at least one digit, so "Con1..." is true and names like
            // "ConFil" are false. An undefined value gives a null name, which Regex.IsMatch
            // rejects with ArgumentNullException.
            return Regex.IsMatch(Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum), @"^Con\d+");
        }

        /// <summary>
        /// 概要表の項目がその他の遮断通信（Dny1～6）か。
        /// </summary>
        public static bool isOmitInDnyForSum(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY secSum)
        {
            // Same rule as above with "Dny", for the security summary enum.
            return Regex.IsMatch(Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), secSum), @"^Dny\d+");
        }

        /// <summary>
        /// アプリケーションの項目か（type: AppPas / AppEsc / AppOcr）。
        /// </summary>
        public static bool isApp(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type)
        {
            string prefix;
            // Picks the name prefix for the given application type. Any other type returns false
            // at once, without looking at the name.
            switch (type)
            {
                case FstaffGui.OTHER_CONNECTION_TYPE.AppPas:
                    prefix = FstaffGui.APPLICATION_PASS_PREFIX;
                    break;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppEsc:
                    prefix = FstaffGui.APPLICATION_ESCAPE_PREFIX;
                    break;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppOcr:
                    prefix = FstaffGui.APPLICATION_OCCUR_PREFIX;
                    break;
                default:
                    return false;
            }
            return getOmitName(omit).StartsWith(prefix);
        }

        /// <summary>
        /// ハイリスクアプリケーションの項目か。
        /// </summary>
        public static bool isAppRisk(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // A substring test, so the high-risk marker may appear anywhere in the name.
            return getOmitName(omit).Contains("AppRisk");
        }

        /// <summary>
        /// アプリケーションの概要（ゾーン別）項目か。
        /// </summary>
        public static bool isAppSum(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // True only when the name has one of the three application prefixes and also ends in
            // "Sum".
            string name = getOmitName(omit);
            return (name.StartsWith(FstaffGui.APPLICATION_PASS_PREFIX) || name.StartsWith(FstaffGui.APPLICATION_ESCAPE_PREFIX)
                || name.StartsWith(FstaffGui.APPLICATION_OCCUR_PREFIX)) && name.EndsWith("Sum");
        }

        /// <summary>
        /// 接続番号の付かない（すべての接続をまとめた）アプリケーションの項目か。
        /// </summary>
        public static bool isAppAllCon(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type, bool isHiRisk)
        {
            // Relies on FstaffGui.getAppConNum returning 0 for the item. The isApp test comes
            // first, so getAppConNum is only called for application items.
            return isApp(omit, type) && FstaffGui.getAppConNum(omit, type, isHiRisk) == 0;
        }
        #endregion

        #region 方向
        /// <summary>
        /// 方向を表示するか。9方向（ゾーン間）は拡張ゾーン設定のときだけ表示する。
        /// </summary>
        public static bool display9Direc(FstaffGui.REPORT_TITLE_OMIT omit, LogBaseData.DIRECTION direction, bool isExtZone)
        {
            // With extended zones every direction is shown, so the item and direction are not
            // checked.
            if (isExtZone)
            {
                return true;
            }
            // Without extended zones, a direction is shown only if idxDirectionNonVpn does not
            // contain it. The omit argument plays no part in the result.
            return Array.IndexOf(idxDirectionNonVpn, direction) < 0;
        }

        /// <summary>
        /// 左側メニューで飛ばす（表示しない方向の）項目か。
        /// </summary>
        public static bool skip9DirecForLeftPaine(FstaffGui.REPORT_TITLE_OMIT omit, bool isExtZone)
        {
            // Reads the direction from the item name and inverts the display test, so true means
            // the left pane should skip the item.
            return !display9Direc(omit, getOmit2Direction(omit), isExtZone);
        }

        /// <summary>
        /// ゾーン間の全方向（isVpn のときは VPN を含む）。
        /// </summary>
        public static LogBaseData.DIRECTION[] getDirection(bool isVpn)
        {
            // Chooses between the two direction sets. setSumRepDirecLsts copies the result into a
            // new list before using it.
            return isVpn ? idxDirectionWithVpn : idxDirectionNonVpn;
        }

        /// <summary>
        /// 接続元ゾーン別の方向。表やグラフは除外する DMZ・VPN を末尾から落とすので、
        /// DMZ を除外する設定（isNotDmz）のときは DMZ を最後に並べる。
        /// </summary>
        public static List<LogBaseData.DIRECTION> getZoneSepDirection(bool isNotDmz)
        {
            // A new list is built on each call, so callers may reorder or trim it. With isNotDmz
            // the order is FromExt, FromInt, VPN, FromDmz, so trimming one entry from the end
            // removes FromDmz first.
            if (isNotDmz)
            {
                return new List<LogBaseData.DIRECTION> { LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromInt,
                    LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.FromDmz };
            }
            return new List<LogBaseData.DIRECTION> { LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromDmz,
                LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.VPN };
        }

        /// <summary>
        /// アプリケーション概要の方向一覧。direcAll: 全方向（isNonMax のときは VPN なし）、
        /// direcZoneSep: 接続元ゾーン別、direcDmz: DMZ を含む方向。
        /// </summary>
        public static void setSumRepDirecLsts(bool isNotDmz, bool isNonMax, bool isHttp, bool isSsl,
            ref List<LogBaseData.DIRECTION> direcAll, ref List<LogBaseData.DIRECTION> direcZoneSep, ref List<LogBaseData.DIRECTION> direcDmz)
        {
            // The flag is inverted: isNonMax true calls getDirection(false), which gives the set
            // without VPN. The isHttp and isSsl arguments do not change any of the three lists.
            direcAll = new List<LogBaseData.DIRECTION>(getDirection(!isNonMax));
            // Each of the three ref arguments is replaced, not filled, so lists passed in by the
            // caller are discarded.
            direcZoneSep = getZoneSepDirection(isNotDmz);
            direcDmz = new List<LogBaseData.DIRECTION>();
            // direcDmz keeps the entries of direcAll for which FstaffGui.isDmzDirection is true,
            // in the same order, so it is a subset of direcAll.
            foreach (LogBaseData.DIRECTION dir in direcAll)
            {
                if (FstaffGui.isDmzDirection(dir))
                {
                    direcDmz.Add(dir);
                }
            }
        }
        #endregion

        #region グループ
        /// <summary>
        /// 許可した通信（および通信・アプリケーション）のレポートの項目グループ。
        /// </summary>
        public static OPE_GRPOP getOpeGroup(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            string name = getOmitName(omit);
            // The exact names are tested first because some of them would otherwise match a prefix
            // pattern below. For example, "DO_AppSumPas" would match the App rule and return App
            // instead of Sum.
            switch (name)
            {
                case "DO_SumOpe":
                case "DO_AppSumPas":
                case "TR_Sum":
                case "OC_AppSum":
                    return OPE_GRPOP.Sum;
            }
            // Other-connection items: "CON_2_..." parses "Con2". OPE_GRPOP needs a ConN member for
            // each number used.
            Match m = Regex.Match(name, @"^CON_(?<number>\d+)_");
            if (m.Success)
            {
                return (OPE_GRPOP)Enum.Parse(typeof(OPE_GRPOP), "Con" + m.Groups["number"].Value);
            }
            // AppRisk is listed before App because regex alternation takes the first alternative
            // that fits. With App first, an AppRisk name would yield App. The number is optional:
            // "DO_App_3_..." gives "App3", and "OC_AppRisk..." without a number gives "AppRisk".
            m = Regex.Match(name, @"^(DO|OC)_(?<grp>AppRisk|App)(_(?<number>\d+)_)?");
            if (m.Success)
            {
                return (OPE_GRPOP)Enum.Parse(typeof(OPE_GRPOP), m.Groups["grp"].Value + m.Groups["number"].Value);
            }
            // The captured prefix must match an OPE_GRPOP member name exactly, for example
            // "TR_Pro..." gives Pro and "DO_Tel..." gives Tel.
            m = Regex.Match(name, @"^(DO|TR)_(?<grp>Web|Ftp|Mail|Tel|All|Pro|Rule)");
            if (m.Success)
            {
                return (OPE_GRPOP)Enum.Parse(typeof(OPE_GRPOP), m.Groups["grp"].Value);
            }
            return OPE_GRPOP.Other;
        }

        /// <summary>
        /// UTM・遮断した通信のレポートの項目グループ。
        /// </summary>
        public static SEC_GRPOP getSecGroup(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            string name = getOmitName(omit);
            // As in getOpeGroup, the exact names are checked before the patterns, so
            // "DS_AppSumEsc" becomes Sum and not App. Resource, spam and web filtering items have
            // no pattern below and are only grouped here.
            switch (name)
            {
                case "DS_SumSec":
                case "DS_SumSecCmt":
                case "DS_AppSumEsc":
                    return SEC_GRPOP.Sum;
                case "DS_ResSts":
                case "DS_ResCpu":
                case "DS_Ping":
                case "DS_LinkDown":
                case "DS_ConWat":
                case "DS_LogFai":
                case "DS_HaChg":
                    return SEC_GRPOP.Res;
                case "DS_SpmMail":
                    return SEC_GRPOP.Spm;
                case "DS_WebFil":
                case "DS_WebFilPass":
                    return SEC_GRPOP.Fil;
            }
            // "DNY_5_..." becomes "Dny5", which must exist in SEC_GRPOP.
            Match m = Regex.Match(name, @"^DNY_(?<number>\d+)_");
            if (m.Success)
            {
                return (SEC_GRPOP)Enum.Parse(typeof(SEC_GRPOP), "Dny" + m.Groups["number"].Value);
            }
            // AppRisk is placed before App for the same reason as in getOpeGroup. The optional
            // number is joined straight onto the group, as in "AppRisk2".
            m = Regex.Match(name, @"^DS_(?<grp>AppRisk|App)(_(?<number>\d+)_)?");
            if (m.Success)
            {
                return (SEC_GRPOP)Enum.Parse(typeof(SEC_GRPOP), m.Groups["grp"].Value + m.Groups["number"].Value);
            }
            // Most captured names equal a SEC_GRPOP member. The switch below handles the two that
            // do not: DnyCon becomes Dny and Inv becomes Atk.
            m = Regex.Match(name, @"^DS_(?<grp>DnyCon|Pro|Rule|Waf|Vir|Atk|Inv)");
            if (m.Success)
            {
                switch (m.Groups["grp"].Value)
                {
                    case "DnyCon":
                        return SEC_GRPOP.Dny;
                    case "Inv":
                        return SEC_GRPOP.Atk;
                    default:
                        return (SEC_GRPOP)Enum.Parse(typeof(SEC_GRPOP), m.Groups["grp"].Value);
                }
            }
            return SEC_GRPOP.Other;
        }

        /// <summary>
        /// 許可した通信の概要表の項目のグループ。
        /// </summary>
        public static OPE_GRPOP getOpeSumGroup(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY opeSum)
        {
            // "\d?" takes at most one digit, so "Con3..." gives "Con3" and a name with no digit
            // gives the bare group, such as "Web". As in the Regex.IsMatch helpers, an undefined
            // value gives a null name and the call throws ArgumentNullException.
            Match m = Regex.Match(Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum),
                @"^(?<grp>AppRisk|App|Con|All|Web|Ftp|Mail|Telnet)(?<number>\d?)");
            if (!m.Success)
            {
                return OPE_GRPOP.Other;
            }
            string grp = m.Groups["grp"].Value;
            // The summary enum spells the group "Telnet" but OPE_GRPOP uses Tel, so this case
            // cannot go through Enum.Parse.
            if (grp == "Telnet")
            {
                return OPE_GRPOP.Tel;
            }
            return (OPE_GRPOP)Enum.Parse(typeof(OPE_GRPOP), grp + m.Groups["number"].Value);
        }

        // 概要表の項目名の先頭と行グループ（長い名前を先に判定する）
        private static readonly KeyValuePair<string, SEC_GRPOP2>[] SEC_SUM_GROUP = {
            new KeyValuePair<string, SEC_GRPOP2>("AttackScr", SEC_GRPOP2.AtkScr),
            new KeyValuePair<string, SEC_GRPOP2>("AttackDep", SEC_GRPOP2.AtkDep),
            new KeyValuePair<string, SEC_GRPOP2>("AttackIds", SEC_GRPOP2.AtkIds),
            new KeyValuePair<string, SEC_GRPOP2>("AttackIps", SEC_GRPOP2.AtkIps),
            new KeyValuePair<string, SEC_GRPOP2>("Attack", SEC_GRPOP2.Atk),
            new KeyValuePair<string, SEC_GRPOP2>("VirusIds", SEC_GRPOP2.VirIds),
            new KeyValuePair<string, SEC_GRPOP2>("VirusIps", SEC_GRPOP2.VirIps),
            new KeyValuePair<string, SEC_GRPOP2>("Virus", SEC_GRPOP2.Vir),
            new KeyValuePair<string, SEC_GRPOP2>("SpamMail", SEC_GRPOP2.Spm),
            new KeyValuePair<string, SEC_GRPOP2>("WebFilteringPass", SEC_GRPOP2.FilPass),
            new KeyValuePair<string, SEC_GRPOP2>("WebFiltering", SEC_GRPOP2.Fil),
            new KeyValuePair<string, SEC_GRPOP2>("DlpFileIds", SEC_GRPOP2.DlpFileIds),
            new KeyValuePair<string, SEC_GRPOP2>("DlpFileIps", SEC_GRPOP2.DlpFileIps),
            new KeyValuePair<string, SEC_GRPOP2>("DlpDataIds", SEC_GRPOP2.DlpDataIds),
            new KeyValuePair<string, SEC_GRPOP2>("DlpDataIps", SEC_GRPOP2.DlpDataIps),
            new KeyValuePair<string, SEC_GRPOP2>("ContentFiltering", SEC_GRPOP2.ConFil),
            new KeyValuePair<string, SEC_GRPOP2>("ResourceCPU", SEC_GRPOP2.ResCpu),
            new KeyValuePair<string, SEC_GRPOP2>("ResourceMem", SEC_GRPOP2.ResMem),
            new KeyValuePair<string, SEC_GRPOP2>("ResourceSes", SEC_GRPOP2.ResSes),
            new KeyValuePair<string, SEC_GRPOP2>("LoginSuccess", SEC_GRPOP2.LogSuc),
            new KeyValuePair<string, SEC_GRPOP2>("LoginFail", SEC_GRPOP2.LogFail),
            new KeyValuePair<string, SEC_GRPOP2>("LinkDown", SEC_GRPOP2.LinkDown),
            new KeyValuePair<string, SEC_GRPOP2>("PingFail", SEC_GRPOP2.ping),
            new KeyValuePair<string, SEC_GRPOP2>("ConnectionFail", SEC_GRPOP2.ConWat),
            new KeyValuePair<string, SEC_GRPOP2>("HADown", SEC_GRPOP2.Ha),
            new KeyValuePair<string, SEC_GRPOP2>("DenyCon", SEC_GRPOP2.Dny),
        };

        /// <summary>
        /// セキュリティ概要表の項目の行グループ。どのグループにも入らない項目は Other。
        /// </summary>
        public static SEC_GRPOP2 getSecSumGroup(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY secSum)
        {
            // getSecSumGroup scans the SEC_SUM_GROUP table in order and returns on the first
            // prefix that matches. The table must therefore list a longer prefix before any
            // shorter prefix it starts with. For example, "VirusIps..." reaches VirIps only
            // because that entry comes before "Virus". An array of pairs is used instead of a
            // dictionary so that this order is fixed. An undefined value leaves name null and
            // StartsWith throws NullReferenceException.
            string name = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), secSum);
            foreach (KeyValuePair<string, SEC_GRPOP2> kv in SEC_SUM_GROUP)
            {
                if (name.StartsWith(kv.Key))
                {
                    return kv.Value;
                }
            }
            return SEC_GRPOP2.Other;
        }
        #endregion

        #region グラフ種別
        /// <summary>
        /// 許可した通信のグループのグラフ種別。概要などグラフのないグループは All。
        /// </summary>
        public static NormalReportData.OPE_GRAPH_TYPE getOpeGraphType(OPE_GRPOP opeGroup)
        {
            // Three groups are spelled differently in the graph enum, or have no graph. Every
            // other group, such as Web, Ftp, Mail, All, Rule, ConN and AppN, is parsed by its own
            // name and needs a same-named OPE_GRAPH_TYPE member.
            switch (opeGroup)
            {
                case OPE_GRPOP.Tel:
                    return NormalReportData.OPE_GRAPH_TYPE.Telnet;
                case OPE_GRPOP.Pro:
                    return NormalReportData.OPE_GRAPH_TYPE.Proto;
                case OPE_GRPOP.Sum:
                case OPE_GRPOP.Other:
                    return NormalReportData.OPE_GRAPH_TYPE.All;
                default:
                    return (NormalReportData.OPE_GRAPH_TYPE)Enum.Parse(typeof(NormalReportData.OPE_GRAPH_TYPE), opeGroup.ToString());
            }
        }

        /// <summary>
        /// UTM・遮断した通信のグループのグラフ種別。グラフのないグループ（概要・リソース）は DenyCon。
        /// </summary>
        public static SecurityReportData.SEC_GRAPH_TYPE getSecGraphType(SEC_GRPOP secGroup)
        {
            switch (secGroup)
            {
                case SEC_GRPOP.Dny1:
                case SEC_GRPOP.Dny2:
                case SEC_GRPOP.Dny3:
                case SEC_GRPOP.Dny4:
                case SEC_GRPOP.Dny5:
                case SEC_GRPOP.Dny6:
                    // The graph names for the numbered deny groups insert "Con": Dny3 becomes
                    // "DenyCon3".
                    return (SecurityReportData.SEC_GRAPH_TYPE)Enum.Parse(typeof(SecurityReportData.SEC_GRAPH_TYPE), secGroup.ToString().Replace("Dny", "DenyCon"));
                case SEC_GRPOP.Pro:
                    return SecurityReportData.SEC_GRAPH_TYPE.DenyProto;
                case SEC_GRPOP.Rule:
                    return SecurityReportData.SEC_GRAPH_TYPE.Rule;
                case SEC_GRPOP.Atk:
                // WAF items share the attack graph.
                case SEC_GRPOP.Waf:
                    return SecurityReportData.SEC_GRAPH_TYPE.Attack;
                case SEC_GRPOP.Vir:
                    return SecurityReportData.SEC_GRAPH_TYPE.Virus;
                case SEC_GRPOP.Spm:
                    return SecurityReportData.SEC_GRAPH_TYPE.Spam;
                case SEC_GRPOP.Fil:
                    return SecurityReportData.SEC_GRAPH_TYPE.Webfiltering;
                // Each DLP group maps only to its Ids graph type.
                case SEC_GRPOP.DlpFile:
                    return SecurityReportData.SEC_GRAPH_TYPE.DlpFileIds;
                case SEC_GRPOP.DlpData:
                    return SecurityReportData.SEC_GRAPH_TYPE.DlpDataIds;
                case SEC_GRPOP.ConFil:
                    return SecurityReportData.SEC_GRAPH_TYPE.ContentFiltering;
                case SEC_GRPOP.Dny:
                case SEC_GRPOP.Sum:
                case SEC_GRPOP.Res:
                case SEC_GRPOP.Other:
                    return SecurityReportData.SEC_GRAPH_TYPE.DenyCon;
                default:
                    // App, App1-8, AppRisk, AppRisk1-8 have the same names in both enums.
                    return (SecurityReportData.SEC_GRAPH_TYPE)Enum.Parse(typeof(SecurityReportData.SEC_GRAPH_TYPE), secGroup.ToString());
            }
        }

        // アプリケーション項目のグラフ種別名（App / App1-8 / AppRisk / AppRisk1-8）
        private static string getAppGraphTypeName(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type, bool isHiRisk)
        {
            // getAppConNum supplies the connection number. A value of 0 or less leaves the name
            // unnumbered. For example, isHiRisk true with num 2 gives "AppRisk2", and isHiRisk
            // false with num 0 gives "App".
            int num = FstaffGui.getAppConNum(omit, type, isHiRisk);
            return (isHiRisk ? "AppRisk" : "App") + (num > 0 ? num.ToString() : "");
        }

        /// <summary>
        /// アプリケーション項目のグラフ種別（許可・発生）。
        /// </summary>
        public static NormalReportData.OPE_GRAPH_TYPE getAppGraphType(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type, bool isHiRisk)
        {
            // The same name string is parsed into the normal-report enum here and into the
            // security-report enum below, so both enums need matching App and AppRisk members.
            return (NormalReportData.OPE_GRAPH_TYPE)Enum.Parse(typeof(NormalReportData.OPE_GRAPH_TYPE), getAppGraphTypeName(omit, type, isHiRisk));
        }

        /// <summary>
        /// アプリケーション項目のグラフ種別（遮断）。
        /// </summary>
        public static SecurityReportData.SEC_GRAPH_TYPE getAppGraphTypeSec(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type, bool isHiRisk)
        {
            return (SecurityReportData.SEC_GRAPH_TYPE)Enum.Parse(typeof(SecurityReportData.SEC_GRAPH_TYPE), getAppGraphTypeName(omit, type, isHiRisk));
        }

        /// <summary>
        /// アプリケーションのグラフ種別か。
        /// </summary>
        public static bool isGraphTypeApp(NormalReportData.OPE_GRAPH_TYPE graphType)
        {
            // The "App" prefix covers App, AppN, AppRisk and AppRiskN. An undefined value gives a
            // null name and StartsWith throws NullReferenceException.
            return Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), graphType).StartsWith("App");
        }
        #endregion

        #region 項目名
        /// <summary>
        /// 項目名に方向を付ける。概要は「概要」、全方向はそのまま、それ以外は（方向）を付ける。
        /// 方向の文言はファイアウォールのインターフェース名から作る。
        /// </summary>
        public static string margeTitleDirec(string name, FstaffGui.REPORT_TITLE_OMIT omit, FirewallData firewallData)
        {
            // The summary test comes first, so a Sum item always gets MW.WORD_SUMMARY and never
            // direction text.
            if (isOmitInSum(omit))
            {
                return name + MW.WORD_SUMMARY;
            }
            if (isOmitInAll(omit))
            {
                return name;
            }
            // Direction text comes from FstaffGui.getDirectionStringForRep using firewallData. If
            // that text is empty, the name is returned without adding an empty plusKakko part.
            string direc = FstaffGui.getDirectionStringForRep(getOmit2Direction(omit), firewallData);
            if (direc.Length == 0)
            {
                return name;
            }
            return name + plusKakko(direc);
        }

        /// <summary>
        /// UTM・遮断した通信の項目のタイトル。その他の遮断通信は設定した表示名を使い、
        /// 方向はファイアウォールのインターフェース名で付け直す。
        /// </summary>
        public static string getSecGroup3(FstaffGui.REPORT_TITLE_OMIT omit, FirewallData firewallData)
        {
            // The title is indexed by the enum's numeric value, so MW.REPORT_TITLE_DATA must be
            // ordered to match REPORT_TITLE_OMIT.
            string title = MW.REPORT_TITLE_DATA[(int)omit];
            // A dnyNum of 0 is taken to mean the item is not a numbered other-deny item.
            int dnyNum = FstaffGui.getOtherConNum(omit, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
            bool isDirec = getOmit2Direction(omit) != LogBaseData.DIRECTION.All;
            // 方向のない項目（全方向・単独の項目）はタイトルをそのまま使う
            if (dnyNum == 0 && !isDirec && !isOmitInSum(omit))
            {
                return title;
            }

            // The high-risk marker is removed here and added back at the very end, so that it
            // stays last after the direction text is rebuilt.
            string hiRisk = plusKakko(MW.WORD_HI_RISK);
            bool isHiRisk = title.EndsWith(hiRisk);
            string name = isHiRisk ? title.Substring(0, title.Length - hiRisk.Length) : title;
            // The old summary word or direction part is cut off because margeTitleDirec adds it
            // again. Without this step the title would end up with two of them.
            if (isOmitInSum(omit) && name.EndsWith(MW.WORD_SUMMARY))
            {
                name = name.Substring(0, name.Length - MW.WORD_SUMMARY.Length);
            }
            else if (isDirec && name.LastIndexOf(MW.JP_PARENTHESES_STR) > 0)
            {
                // The title is cut at the last JP_PARENTHESES_STR, so only the final part is
                // dropped. The "> 0" test keeps the title from becoming empty when the string
                // starts at position 0.
                name = name.Substring(0, name.LastIndexOf(MW.JP_PARENTHESES_STR));
            }
            if (dnyNum > 0)
            {
                // Uses the display name set for the matching other-deny connection. If no entry
                // has this number, the stripped stored title is kept.
                foreach (OtherConnection oc in firewallData.ucReportItemSecurityData.otherDnyLst)
                {
                    if (oc.num == dnyNum)
                    {
                        name = oc.repName;
                        break;
                    }
                }
            }
            // The configured name also passes through margeTitleDirec, so it gets the summary word
            // or the current direction text.
            name = margeTitleDirec(name, omit, firewallData);
            return isHiRisk ? name + hiRisk : name;
        }
        #endregion

        /// <summary>
        /// 単独項目のページの「直近の時刻」表のデータ種別（SEC_REPORT_TYPE の ～Date）。
        /// 時刻表のない項目はどの種別にも一致しない値を返す。
        /// </summary>
        public static uint getSecurityDailyOmit2DateKey(uint omit)
        {
            // The argument arrives as uint and is cast to the item enum. DS_ResSts and DS_ResCpu
            // share the CPU date key.
            switch ((FstaffGui.REPORT_TITLE_OMIT)omit)
            {
                case FstaffGui.REPORT_TITLE_OMIT.DS_ResSts:
                case FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.ResourceCPUDate;
                case FstaffGui.REPORT_TITLE_OMIT.DS_Ping:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.PingFailDate;
                case FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.LinkDownDate;
                case FstaffGui.REPORT_TITLE_OMIT.DS_ConWat:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.ConnectionFailDate;
                case FstaffGui.REPORT_TITLE_OMIT.DS_LogFai:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.LoginFailDate;
                case FstaffGui.REPORT_TITLE_OMIT.DS_HaChg:
                    return (uint)SecurityReportData.SEC_REPORT_TYPE.HADownDate;
                default:
                    // uint.MaxValue is the sentinel for items with no date table.
                    return uint.MaxValue;
            }
        }
    }
}
