/*
 * Static helpers for the GUI side of firewall report generation. Most of them read the declared
 * name of an enum member (report items, summary types, traffic directions) and pull out an
 * embedded number or test for a substring, so the behaviour depends on how those members are
 * spelled. Others map options such as report interval, log type, HTML style and Word header or
 * footer image to display words, file paths or lists of axis labels. makeFilterData uses the
 * shared regFilterLogicalFormula to rewrite a filter condition string into numbered variable names
 * and collects one MakeFilterItem per phrase it rewrites.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;       // [FireWallStaff Report SaaS] add this pint
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Security;
using System.Security.Cryptography;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using DocumentFormat.OpenXml;           // [FireWallStaff Report SaaS] add this point
using DocumentFormat.OpenXml.Packaging; // [FireWallStaff Report SaaS] add this point
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;
using System.Web;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //------------------------------
    // GUI関連
    //------------------------------
    public partial class FstaffGui
    {
        /// <summary>
        /// Finds a field name, an optional run of whitespace, an operator, more optional
        /// whitespace, and then a value made of characters that are neither whitespace nor
        /// parentheses. Each part is captured under a named group whose key comes from the
        /// FILTER_REGKEY_* constants. The field and operator constants are joined into the pattern
        /// without escaping, so any regex metacharacters in them are read as pattern syntax, not as
        /// literal text.
        /// </summary>
        public static Regex regFilterLogicalFormula = new Regex("(?<" + FILTER_REGKEY_FIELD + ">" + FILTER_FIELD_SRC + "|" + FILTER_FIELD_DST + "|" + FILTER_FIELD_PROTO + ")\\s*"
            + "(?<" + FILTER_REGKEY_OPERATOR + ">" + FILTER_OPERATOR_EXCLUDE + "|" + FILTER_OPERATOR_INCLUDE + ")\\s*(?<" + FILTER_REGKEY_VALUE + ">[^\\s()]+)");

        /// <summary>
        /// Reads the number from a REPORT_TITLE_OMIT member whose name starts with "CON_", digits
        /// and "_". Any other name returns 0, so 0 also means "not a CON item".
        /// </summary>
        public static int getOtherConNum(REPORT_TITLE_OMIT omit)
        {
            int ret = 0;
            Match m = Regex.Match(Enum.GetName(typeof(REPORT_TITLE_OMIT), omit), @"^CON_\d+_");

            if (m.Success)
            {
                string sNum = m.ToString();
                // Drops the four-character "CON_" prefix and the trailing underscore, so "CON_12_"
                // yields "12" and the result is 12.
                string sNum2 = sNum.Substring(4, sNum.Length - 5);

                int val = 0;
                int.TryParse(sNum2, out val);
                ret = val;

            }

            return ret;
        }

        //各種other追加によりとりまとめパターンを修正
        public static int getOtherConNum(REPORT_TITLE_OMIT omit, OTHER_CONNECTION_TYPE type)
        {
            int ret = 0;
           

            // Same idea as the one-argument overload, but the connection type chooses the name
            // prefix to look for, and the digits come from the named group "number", not from
            // fixed offsets. For AppPas, a member named like "DO_AppRisk_5_..." gives 5. When
            // nothing matches, the result is 0.
            string str = Enum.GetName(typeof(REPORT_TITLE_OMIT), omit);

            Match m;

            switch (type)
            {
                case OTHER_CONNECTION_TYPE.DnyCon:
                     m = Regex.Match(str, @"^DNY_(?<number>\d+)_");
                    break;
                case OTHER_CONNECTION_TYPE.AppPas:
                     m = Regex.Match(str, @"^(DO_App_|DO_AppRisk_)(?<number>\d+)_");
                    break;
                case OTHER_CONNECTION_TYPE.AppEsc:
                     m = Regex.Match(str, @"^(DS_App_|DS_AppRisk_)(?<number>\d+)_");
                    break;
                case OTHER_CONNECTION_TYPE.AppOcr:
                     m = Regex.Match(str, @"^(OC_App_|OC_AppRisk_)(?<number>\d+)_");
                    break;
                default:
                     // Any type without its own case, including the plain connection type, falls
                     // back to the "CON_" prefix used by the one-argument overload.
                     m = Regex.Match(str, @"^CON_(?<number>\d+)_");
                    break;
            }


            if (m.Success)
            {
                // TryParse leaves val at 0 if the digits overflow an int, so that case also reads
                // as "no number".
                string sNum = m.Groups["number"].Value;

                int val = 0;
                int.TryParse(sNum, out val);
                ret = val;

            }

            return ret;
        }

        /// <summary>
        /// アプリケーション(その他)の帳票項目。getOtherConNumで番号が取れる項目。
        /// </summary>
        public static REPORT_TITLE_OMIT[] OTHER_APPLICATION_PASS_REPORT_ITEMS { get { return getOtherConReportItems(OTHER_CONNECTION_TYPE.AppPas); } }
        /// <summary>
        /// The OTHER_APPLICATION_* properties build a new array on every access by scanning the
        /// whole enum, so callers that use them in loops pay that cost each time.
        /// </summary>
        public static REPORT_TITLE_OMIT[] OTHER_APPLICATION_ESCAPE_REPORT_ITEMS { get { return getOtherConReportItems(OTHER_CONNECTION_TYPE.AppEsc); } }
        public static REPORT_TITLE_OMIT[] OTHER_APPLICATION_OCCUR_REPORT_ITEMS { get { return getOtherConReportItems(OTHER_CONNECTION_TYPE.AppOcr); } }

        private static REPORT_TITLE_OMIT[] getOtherConReportItems(OTHER_CONNECTION_TYPE type)
        {
            List<REPORT_TITLE_OMIT> ret = new List<REPORT_TITLE_OMIT>();
            // Enum.GetValues returns the members in order of their underlying values, so the
            // result keeps that order. A member named "..._0_" is left out, because a number of 0
            // cannot be told apart from "no match".
            foreach (REPORT_TITLE_OMIT omit in Enum.GetValues(typeof(REPORT_TITLE_OMIT)))
            {
                if (getOtherConNum(omit, type) != 0)
                {
                    ret.Add(omit);
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// 機種別の帳票項目（既定の帳票項目リストの順）。
        /// </summary>
        public static REPORT_TITLE_OMIT[] NETSCREEN_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.NetScreen); } }
        /// <summary>
        /// Each per-firewall property calls getDefaultReportItemList again and keeps only the
        /// titles, in that list's order.
        /// </summary>
        public static REPORT_TITLE_OMIT[] FORTIGATE_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.FortiGate); } }
        public static REPORT_TITLE_OMIT[] PALOALTO_NEW_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.PaloAlto); } }
        public static REPORT_TITLE_OMIT[] SRX_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.SRX); } }
        public static REPORT_TITLE_OMIT[] CHECKPOINT_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.CheckPoint); } }
        public static REPORT_TITLE_OMIT[] IPCOM_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.IPCOM); } }
        public static REPORT_TITLE_OMIT[] SONICWALL_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.SonicWALL); } }
        public static REPORT_TITLE_OMIT[] CISCO_REPORT_ITEMS { get { return getDefaultReportItems(FW_TYPE.Cisco); } }

        private static REPORT_TITLE_OMIT[] getDefaultReportItems(FW_TYPE fwType)
        {
            // Only the title of each ReportStateData is copied. The rest of the state in the list
            // is dropped.
            List<ReportStateData> lst = getDefaultReportItemList(fwType);
            REPORT_TITLE_OMIT[] ret = new REPORT_TITLE_OMIT[lst.Count];
            for (int i = 0; i < lst.Count; i++)
            {
                ret[i] = lst[i].title;
            }
            return ret;
        }

        /// <summary>
        /// 送信元と送信先の組の見出し（ウイルス：接続元と接続先、攻撃：攻撃元と攻撃先）。
        /// </summary>
        public static string CONNECTION_SRC_AND_DST { get { return MW.WORD_CONNE_SRC + MW.JP_TO + MW.WORD_CONNE_DST; } }
        /// <summary>
        /// These headings join two words with MW.JP_TO in between. The *_DST_AND_SRC variants only
        /// swap which word comes first.
        /// </summary>
        public static string CONNECTION_DST_AND_SRC { get { return MW.WORD_CONNE_DST + MW.JP_TO + MW.WORD_CONNE_SRC; } }
        public static string ATTACK_SRC_AND_DST { get { return MW.WORD_ATTACK_SRC + MW.JP_TO + MW.WORD_ATTACK_DST; } }
        public static string ATTACK_DST_AND_SRC { get { return MW.WORD_ATTACK_DST + MW.JP_TO + MW.WORD_ATTACK_SRC; } }

        //各種other追加によりとりまとめ修正
        public static int getAppConNum(REPORT_TITLE_OMIT omit, OTHER_CONNECTION_TYPE type)
        {
            // Calls the three-argument overload with the non-risk pattern.
            bool isHiRisk = false;

            return getAppConNum(omit, type, isHiRisk);
        }

        //リスク対応に伴いフラグ追加
        public static int getAppConNum(REPORT_TITLE_OMIT omit, OTHER_CONNECTION_TYPE type, bool isHiRisk)
        {
            

            int ret = 0;

            // The type picks "OC_", "DS_" or "DO_", and isHiRisk picks between "AppRisk_" and
            // "App_". The number is then cut out by fixed character offsets, not by a capture
            // group.
            string omitName = Enum.GetName(typeof(REPORT_TITLE_OMIT), omit);

            Match m = null;

            // Only AppOcr, AppEsc and AppPas have cases here, and m starts as null.
            switch (type)
            {
                case OTHER_CONNECTION_TYPE.AppOcr:
                     if (isHiRisk)
                    {
                        m = Regex.Match(omitName, @"^OC_AppRisk_\d+_");
                    }
                    else
                    {
                        m = Regex.Match(omitName, @"^OC_App_\d+_");
                    }
                    break;
                case OTHER_CONNECTION_TYPE.AppEsc:
                    if (isHiRisk)
                    {
                        m = Regex.Match(omitName, @"^DS_AppRisk_\d+_");
                    }
                    else
                    {
                        m = Regex.Match(omitName, @"^DS_App_\d+_");
                    }
                    break;
                case OTHER_CONNECTION_TYPE.AppPas:
                    if (isHiRisk)
                    {
                        m = Regex.Match(omitName, @"^DO_AppRisk_\d+_");
                    }
                    else
                    {
                        m = Regex.Match(omitName, @"^DO_App_\d+_");
                    }
                    break;
            }




            if (m.Success)
            {
                string str = m.ToString();

                string sNum = "";



                if (isHiRisk)
                {
                    // "OC_AppRisk_", "DS_AppRisk_" and "DO_AppRisk_" are all 11 characters long.
                    // Removing them and the final underscore turns "DO_AppRisk_7_" into "7".
                    sNum = str.Substring(11, str.Length - 12);
                }
                else
                {
                    // The non-risk prefixes "OC_App_", "DS_App_" and "DO_App_" are 7 characters
                    // long, so "OC_App_15_" becomes "15".
                    sNum = str.Substring(7, str.Length - 8);
                }

                int val = 0;
                int.TryParse(sNum, out val);
                ret = val;

            }

            return ret;
        }

        public static int getOtherConNumForSum(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY omit)
        {
            int ret = 0;
            // Matches summary members named "Con" followed by digits, for example "Con3" gives 3.
            // Any other name returns 0.
            Match m = Regex.Match(Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), omit), @"^Con\d+");

            if (m.Success)
            {
                // Replace removes every "Con" in the matched text. The match is only "Con" and
                // digits, so only the leading prefix is removed.
                string sNum = m.ToString().Replace("Con", "");

                int val = 0;
                int.TryParse(sNum, out val);
                ret = val;

            }

            return ret;
        }

        /// <summary>
        /// Returns three kinds of result for operation summary members. A name with digits after
        /// the prefix gives those digits, for example "AppRisk4" gives 4. A name that starts with
        /// the prefix but has no digits gives 0. Any other name gives -1, so callers can tell "not
        /// an app item" apart from the item without a number.
        /// </summary>
        public static int getAppPasNumForSum(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY omit , bool isRisk)
        {
            int ret = -1;

           
            if (isRisk == true)
            {
                string str = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), omit);

                Match m = Regex.Match(str, @"^AppRisk\d+");

                if (m.Success)
                {
                    string sNum = m.ToString().Replace("AppRisk", "");

                    int val = 0;
                    int.TryParse(sNum, out val);
                    ret = val;
                }
                else
                {
                    // The pattern "AppRisk+" means "AppRis" followed by one or more "k", so it
                    // matches any name that starts with "AppRisk".
                    m = Regex.Match(str, @"^AppRisk+");

                    if (m.Success)
                    {
                        ret = 0;
                    }
                }
            }
            else
            {
                string str = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), omit);

                // "AppRisk4" does not match this pattern, because a digit must follow "App"
                // directly. Risk members therefore only produce a number when isRisk is true.
                Match m = Regex.Match(str, @"^App\d+");

                if (m.Success)
                {
                    string sNum = m.ToString().Replace("App", "");

                    int val = 0;
                    int.TryParse(sNum, out val);
                    ret = val;
                }
                else
                {
                    // "App+" matches any name starting with "App", including risk names such as
                    // "AppRisk". In this branch those names give 0.
                    m = Regex.Match(str, @"^App+");

                    if (m.Success)
                    {
                        ret = 0;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Parses the same "App"/"AppRisk" naming as getAppPasNumForSum, but for security summary
        /// members. Because ret starts at 0 here, a non-matching name also returns 0, so 0 cannot
        /// be told apart from a prefix without digits.
        /// </summary>
        public static int getAppEscNumForSum(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY omit, bool isRisk)
        {
            int ret = 0;

            if (isRisk == true)
            {
                string str = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), omit);
                Match m = Regex.Match(str, @"^AppRisk\d+");

                if (m.Success)
                {
                    string sNum = m.ToString().Replace("AppRisk", "");

                    int val = 0;
                    int.TryParse(sNum, out val);
                    ret = val;
                }
                else
                {
                    m = Regex.Match(str, @"^AppRisk+");

                    if (m.Success)
                    {
                        ret = 0;
                    }
                }

            }
            else
            {
                string str = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), omit);

                Match m = Regex.Match(str, @"^App\d+");

                if (m.Success)
                {
                    string sNum = m.ToString().Replace("App", "");

                    int val = 0;
                    int.TryParse(sNum, out val);
                    ret = val;
                }
                else
                {
                    m = Regex.Match(str, @"^App+");

                    if (m.Success)
                    {
                        ret = 0;
                    }
                }
            }
            return ret;
        }

        public static int getOtherDnyNumForSum(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY omit)
        {
            int ret = 0;
            // Matches security summary members named "Dny" followed by digits, for example "Dny2"
            // gives 2. Any other name returns 0.
            Match m = Regex.Match(Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), omit), @"^Dny\d+");

            if (m.Success)
            {
                string sNum = m.ToString().Replace("Dny", "");

                int val = 0;
                int.TryParse(sNum, out val);
                ret = val;
            }

            return ret;
        }

        /// <summary>
        /// The test is a case-sensitive substring check on the member name, so every direction
        /// whose name contains "Dmz" in any position counts.
        /// </summary>
        public static bool isDmzDirection(LogBaseData.DIRECTION dire)
        {
            bool isResult = false;

            if (Enum.GetName(typeof(LogBaseData.DIRECTION), dire).Contains("Dmz"))
            {
                isResult = true;
            }

            return isResult;
        }

        public static bool isVpnDirection(LogBaseData.DIRECTION dire)
        {
            bool isResult = false;

            // The search is for upper-case "VPN". Names spelled "Vpn" do not match this check.
            if (Enum.GetName(typeof(LogBaseData.DIRECTION), dire).Contains("VPN"))
            {
                isResult = true;
            }

            return isResult;
        }

        public static bool isSameDirection(LogBaseData.DIRECTION dire)
        {
            bool isResult = false;
            // A direction counts as "same" when its name contains a pair that starts and ends in
            // the same zone.
            string direStr = Enum.GetName(typeof(LogBaseData.DIRECTION), dire);

            if (direStr.Contains("ExtExt") || direStr.Contains("DmzDmz") || direStr.Contains("IntInt"))
            {
                isResult = true;
            }

            return isResult;
        }

        /// <summary>
        /// Gives the unit word used in explanations for each fixed interval. Any other value, such
        /// as period, returns an empty string.
        /// </summary>
        public static string getIntervalUnitForExp(LogAnalyzeOption.ReportInterval reportInterval)
        {
            string ret = "";

            switch (reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:
                    ret = MW.WORD_DAY;
                    break;

                case LogAnalyzeOption.ReportInterval.weekly:
                    ret = MW.WORD_ONE_WEEK;
                    break;

                case LogAnalyzeOption.ReportInterval.monthly:
                    ret = MW.WORD_ONE_MONTH;
                    break;

                case LogAnalyzeOption.ReportInterval.yearly:
                    ret = MW.WORD_ONE_YEAR;
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Gives the graph axis unit, one step finer than the interval: hours for daily, weekdays
        /// for weekly, days for monthly and months for yearly.
        /// </summary>
        public static string getIntervalUnitForGraph(LogAnalyzeOption.ReportInterval reportInterval, LogAnalyzeOption.PeriodType periodType)
        {
            string ret = "";

            switch (reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:
                    ret = MW.WORD_TIME;
                    break;

                case LogAnalyzeOption.ReportInterval.weekly:
                    ret = MW.WORD_DAY2;
                    break;

                case LogAnalyzeOption.ReportInterval.monthly:
                    ret = MW.WORD_DAY;
                    break;

                case LogAnalyzeOption.ReportInterval.yearly:
                    ret = MW.WORD_MONTH;
                    break;

                // For a custom period, the unit follows the period length. Every periodType other
                // than Short or Middle falls to months.
                case LogAnalyzeOption.ReportInterval.period:

                    if (periodType == LogAnalyzeOption.PeriodType.Short)
                    {
                        ret = MW.WORD_DAY;
                    }
                    else if (periodType == LogAnalyzeOption.PeriodType.Middle)
                    {
                        ret = MW.WORD_WEEK;
                    }
                    else
                    {
                        ret = MW.WORD_MONTH;
                    }
                    break;


            }


            return ret;
        }


        /// <summary>
        /// Builds the axis labels for a report. Daily gives the 24 hours "00" to "23". Weekly and
        /// monthly give each day as "yyyy/MM/dd", and yearly gives each month as "yyyy/MM", from
        /// rangeStart up to and including rangeStop. A Middle custom period uses the week labels
        /// stored in periodMiddleDict.
        /// </summary>
        public static List<string> getIntervalLst(LogAnalyzeOption.ReportInterval reportInterval, LogAnalyzeOption logAnalyzeOption)
        {
            List<string> ret = new List<string>();

            string format = "";
            DateTime targetDateTime;
            string beginDateTime;

            string strDate = "";
            int i = 0;

            switch (reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:

                    for (int j = 0; j < 24; j++)
                    {

                        ret.Add(j.ToString("00"));
                    }

                    break;

                case LogAnalyzeOption.ReportInterval.weekly:
                case LogAnalyzeOption.ReportInterval.monthly:
                case LogAnalyzeOption.ReportInterval.yearly:

                    format = (reportInterval == LogAnalyzeOption.ReportInterval.yearly) ? "yyyy/MM" : "yyyy/MM/dd";

                    targetDateTime = logAnalyzeOption.rangeStart;
                    // The stop value is formatted the same way as the generated labels, so the
                    // loop can stop on an exact string match, not on a DateTime comparison.
                    beginDateTime = FstaffUtil.getCommonDateTime(logAnalyzeOption.rangeStop, format);

                     strDate = "";
                     i = 0;

                    // Each pass adds i days (or i months) to the fixed start instead of stepping
                    // from the previous label. The loop is do-while, so at least one label is
                    // always added. With a start and stop three days apart, a weekly or monthly
                    // report gets four labels, the last equal to the formatted stop.
                    do
                    {

                        strDate = (reportInterval == LogAnalyzeOption.ReportInterval.yearly) ? FstaffUtil.getCommonDateTime(targetDateTime.AddMonths(i), format) : FstaffUtil.getCommonDateTime(targetDateTime.AddDays(i), format);

                        ret.Add(strDate);

                        i++;

                    } while (strDate != beginDateTime);

                    break;
                
                case LogAnalyzeOption.ReportInterval.period:

                    // A Middle period already has each entry mapped to a week label, so the labels
                    // come from the dictionary's values and not from the date range.
                    if (logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Middle)
                    {
                        List<string> weekLst = new List<string>();

                        foreach (KeyValuePair<string, string> kv in logAnalyzeOption.periodMiddleDict)
                        {
                            if (weekLst.Contains(kv.Value) == false)
                            {
                                weekLst.Add(kv.Value);
                            }
                        }

                        string[] work = weekLst.ToArray();
                        // Duplicate week labels were removed above. Array.Sort then orders the
                        // rest by default string comparison, so the label format decides their
                        // order.
                        Array.Sort(work);

                        foreach (string str in work)
                        {
                            ret.Add(str);
                        }

                    }
                    else
                    {

                        // Long periods step by month with "yyyy/MM". Short periods step by day
                        // with "yyyy/MM/dd", the same way as the fixed intervals above.
                        format = (logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Long) ? "yyyy/MM" : "yyyy/MM/dd";

                        targetDateTime = logAnalyzeOption.rangeStart;
                        beginDateTime = FstaffUtil.getCommonDateTime(logAnalyzeOption.rangeStop, format);

                        strDate = "";
                        i = 0;

                        do
                        {

                            strDate = (logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Long) ? FstaffUtil.getCommonDateTime(targetDateTime.AddMonths(i), format) : FstaffUtil.getCommonDateTime(targetDateTime.AddDays(i), format);

                            ret.Add(strDate);

                            i++;

                        } while (strDate != beginDateTime);
                    
                    }

                    break;


            }

            return ret;
        }


        /// <summary>
        /// Maps each DayOfWeek to its localized short word from MW. A value outside the seven days
        /// returns an empty string.
        /// </summary>
        public static string getDayOfWeek(DayOfWeek week)
        {
            string ret = "";

            switch (week)
            {
                case DayOfWeek.Monday:
                    ret = MW.WORD_MON;
                    break;
                case DayOfWeek.Tuesday:
                    ret = MW.WORD_TUE;
                    break;
                case DayOfWeek.Wednesday:
                    ret = MW.WORD_WED;
                    break;
                case DayOfWeek.Thursday:
                    ret = MW.WORD_THU;
                    break;
                case DayOfWeek.Friday:
                    ret = MW.WORD_FRI;
                    break;
                case DayOfWeek.Saturday:
                    ret = MW.WORD_SAT;
                    break;
                case DayOfWeek.Sunday:
                    ret = MW.WORD_SUN;
                    break;
            }

            return ret;
        }


        //リスク対応でリネーム機能を追加
        internal static string getOpeReportTypeSummaryString2(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY opeSum, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict)
        {
            // Looks the summary type up in the caller's rename table.
            string ret = "";

            

            // TryGetValue sets ret to null when the key is missing, so the "" above is replaced
            // and a missing entry returns null, not an empty string.
            proGrpRenameDict.TryGetValue(opeSum, out ret);


            return ret;
        }





        public static bool isNotDefaultDirection(REPORT_TITLE_OMIT key)
        {
            bool ret = true;

            // A report item counts as a default direction when its name contains any of these
            // direction or risk fragments. The check is case-sensitive, so for example "Vpn"
            // matches and "VPN" does not.
            string[] omitNameArr = new string[12] { "ExtExt", "ExtDmz", "ExtInt", "FromDmz", "DmzExt", "DmzDmz", "DmzInt", "IntExt", "IntDmz", "IntInt", "Vpn", "AppRisk" };

            string omitName = Enum.GetName(typeof(REPORT_TITLE_OMIT), key);

            foreach (string str in omitNameArr)
            {
                if (omitName.Contains(str))
                {
                    ret = false;
                    break;
                }
            }

            // Returns true only when none of the fragments appears.
            return ret;
        }

        public static bool isNotSameDirection(REPORT_TITLE_OMIT key)
        {
            bool ret = true;

            // Returns false for items whose name contains a same-zone pair. Every other item
            // returns true.
            string[] omitNameArr = new string[3] { "ExtExt", "DmzDmz", "IntInt" };

            string omitName = Enum.GetName(typeof(REPORT_TITLE_OMIT), key);

            foreach (string str in omitNameArr)
            {
                if (omitName.Contains(str))
                {
                    ret = false;
                    break;
                }
            }

            return ret;

        }

        public static bool isNotDmzDirection(REPORT_TITLE_OMIT key)
        {
            bool ret = true;

            // Returns false for items whose name contains any pair involving the DMZ, or the
            // "FromDmz" fragment.
            string[] omitNameArr = new string[6] { "ExtDmz", "DmzExt", "DmzDmz", "DmzInt", "IntDmz", "FromDmz" };

            string omitName = Enum.GetName(typeof(REPORT_TITLE_OMIT), key);

            foreach (string str in omitNameArr)
            {
                if (omitName.Contains(str))
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }

        public static string htmlEscape(string str)
        {
            // HttpUtility.HtmlEncode turns characters such as <, >, & and quotes into HTML
            // character references.
            return HttpUtility.HtmlEncode(str);
        }

        public static string xmlEscape(string str)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with XML entity references.
            return SecurityElement.Escape(str);
        }


        //FortiGate、SonicWALL、CheckPoint、SRXではリスク対応を行わない
        public static bool isDnyConVpn(FW_TYPE fW_TYPE)
        {
            // Returns false for the four listed firewall types and true for all others.
            bool isResult = true;

            switch (fW_TYPE)
            {
                case FW_TYPE.FortiGate:
                case FW_TYPE.SonicWALL:
                case FW_TYPE.CheckPoint:
                case FW_TYPE.SRX:
                    isResult = false;
                    break;

                default:
                    isResult = true;
                    break;
            }


            return isResult;
        }

        public static string getMailFromForMailServer(string str)
        {
            // Replaces every space with a hyphen and leaves all other characters unchanged.
            return str.Replace(" ", "-");
        }

        public static string changeHelfSp2Nbsp(string str)
        {
            // Each single space becomes two entities. The text has no semicolon after "&nbsp".
            return str.Replace(" ", "&nbsp&nbsp");
        }

        public static string strings2string(string[] strs)
        {
            // Joins the strings with CRLF between them and none at the end. An empty array gives
            // an empty string.
            string ret = "";

            for (int i = 0; i < strs.Length; i++)
            {
                if (i != 0)
                    ret += "\r\n";

                ret += strs[i];
            }

            return ret;

        }


        //リスク対応でメソッド追加
        public static bool isAppContainFW(FirewallData firewallData, OptionData optionData)
        {
            // A null firewall record counts as having no application reporting.
            if (firewallData == null)
            {
                return false;
            }


            return isAppContainFW(firewallData.fwType, optionData);
        }

        //リスク対応でメソッド追加

        public static bool isAppContainFW(FW_TYPE fwType,  OptionData optionData)
        {
            bool result = false;

            // This range check relies on the numeric order of FW_TYPE: every member whose value
            // lies from FortiGate to PaloAlto inclusive qualifies, plus SRX and IPCOM. Reordering
            // or adding enum members changes the result.
            if( (int)FW_TYPE.FortiGate <= (int)fwType && (int)fwType <= (int)FW_TYPE.PaloAlto 
                || fwType == FW_TYPE.SRX || fwType == FW_TYPE.IPCOM )
            {
                result = true;
            }
           

            return result;
        }

        //リスク対応でメソッド追加

        public static bool isRiskContainFW(FW_TYPE fwType, OptionData optionData)
        {
            // Returns true for the three listed firewall types and false for all others.
            bool result = false;

            //FortiGate、SonicWALL、CheckPoint
            if (fwType == FW_TYPE.FortiGate || fwType == FW_TYPE.SonicWALL || fwType == FW_TYPE.CheckPoint)
            {
                result = true;
            }


            return result;
        }

        public static bool isAppReportDelVpn(FW_TYPE fwType)
        {
            bool result = false;

            // Returns true for PaloAlto, SRX and IPCOM and false for all others.
            if(fwType == FW_TYPE.PaloAlto || fwType == FW_TYPE.SRX || fwType == FW_TYPE.IPCOM)
            {
                result = true;
            }

            return result;
        }


        public static string getLogType(LOG_TYPE logType)
        {
            // Maps each log source to a fixed, non-localized label. Any other value gives
            // "Undefined".
            string res = string.Empty;

            switch (logType)
            {
                case LOG_TYPE.Syslog:
                    res = "LogService";
                    break;

                case LOG_TYPE.Ftp:
                    res = "FTP";
                    break;

                case LOG_TYPE.Local:
                    res = "LocalDrive";
                    break;

                // [FireWallStaff Report SaaS] CP追加により追加
                case LOG_TYPE.LocalCPExport:
                    res = "LocalCPExport";
                    break;

                default :
                    res = "Undefined";
                    break;
            }

            return res;
        }

        public static string getHtmlReportStyleStr(HTML_REPORT_STYLE enumVal)
        {
            // Maps each style to its localized name. A style without a case returns an empty
            // string.
            string ret = "";
            switch (enumVal)
            {
                case FstaffGui.HTML_REPORT_STYLE.None:
                    ret = MW.WORD_NONE;
                    break;


                case FstaffGui.HTML_REPORT_STYLE.Blue1:
                    ret = MW.WORD_BLUE_1;
                    break;

                case FstaffGui.HTML_REPORT_STYLE.Blue2:
                    ret = MW.WORD_BLUE_2;
                    break;

                case FstaffGui.HTML_REPORT_STYLE.Red1:
                    ret = MW.WORD_RED_1;
                    break;

                case FstaffGui.HTML_REPORT_STYLE.Red2:
                    ret = MW.WORD_RED_2;
                    break;
            }

            return ret;
        }

        // [FireWallStaff Report SaaS] get image file path
        public static string getWordReportImgPath(REPORT_IMAGE_HEADER_FOOTER rEPORT_IMAGE_HEADER_FOOTER)
        {
            string ret = "";
            // Every image sits in the directory returned by getWordReportTemplateImgPath, joined
            // with the platform's path separator.
            string path = FstaffUtil.getWordReportTemplateImgPath() + Path.DirectorySeparatorChar.ToString();

            // Cover pages and body pages use separate header and footer EMF files. Any other value
            // returns an empty string and no path.
            switch (rEPORT_IMAGE_HEADER_FOOTER)
            {
                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd:

                    ret = path + "word_cover_header.emf";

                    break;

                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt:

                    ret = path + "word_cover_footer.emf";

                    break;

                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd:

                    ret = path + "word_header.emf";

                    break;

                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt:

                    ret = path + "word_footer.emf";

                    break;

            }

            return ret;
        }


        public static FILTER_FIELD_TYPE getFilterFieldType(string str)
        {
            // Null or empty input counts as "other".
            if (str == null || str.Length == 0)
                return FILTER_FIELD_TYPE.other;

            // Leading whitespace is removed first, and then the text is tested by prefix in the
            // order src, dst, proto. A phrase such as " dst=x" therefore gives dst.
            string wkStr = str.Trim();
            if (wkStr.StartsWith("src")) {
                return FILTER_FIELD_TYPE.src; 
            }
            if (wkStr.StartsWith("dst")) {
                return FILTER_FIELD_TYPE.dst;
            }
            if (wkStr.StartsWith("proto")) {
                return FILTER_FIELD_TYPE.proto;
            }
            return FILTER_FIELD_TYPE.other;
        }

        public static string getFilterIncExcStr(string str)
        {
            if (str == null || str.Length == 0)
            {
                return MW.WORD_INCLUDE;
            }
            if (str == "=")
            {
                return MW.WORD_INCLUDE;
            }
            // Only an exact match with FILTER_OPERATOR_EXCLUDE gives the exclude word. Empty
            // input, "=" and every other operator give the include word.
            if (str == FILTER_OPERATOR_EXCLUDE)
            {
                return MW.WORD_EXCLUDE;
            }
            return MW.WORD_INCLUDE;
        }

        static public void makeFilterData(UCReportFilterData ucReportFilterData)
        {
            // The counters are local, so each call numbers its variables from 1 again, separately
            // for src, dst and proto.
            int wkCntSrc   = 1;
            int wkCntDst   = 1;
            int wkCntProto = 1;
            ucReportFilterData.condtionStr = string.Empty;
            ucReportFilterData.makeFilterItemLst.Clear();
            ucReportFilterData.condtionStr = string.Copy(ucReportFilterData.condtionStrOrg);

            // Each pass rewrites the leftmost field-operator-value phrase still left in
            // condtionStr. The loop ends once no such phrase remains. A condition with two src
            // phrases and one dst phrase turns into text with src1, src2 and dst1 in their places,
            // plus three filter items.
            while (regFilterLogicalFormula.IsMatch(ucReportFilterData.condtionStr))
            {
                // This runs the same regex a second time to get the Match object. Both calls start
                // from the beginning of the current string, so they find the same phrase.
                Match mh = regFilterLogicalFormula.Match(ucReportFilterData.condtionStr);

                // 検索にヒットしたフィールドが[src,dst,proto,any]のいずれかを特定し
                // canvass sctripts用の変数名を作成する
                FILTER_FIELD_TYPE wrdType = getFilterFieldType(mh.Value);
                // A field type outside src, dst and proto leaves the name empty, so that phrase is
                // simply removed from the string.
                string wrdNewName = string.Empty;
                switch (wrdType)
                {
                    case FILTER_FIELD_TYPE.src:
                        wrdNewName = "src" + wkCntSrc.ToString();
                        ++wkCntSrc;
                        break;
                    case FILTER_FIELD_TYPE.dst:
                        wrdNewName = "dst" + wkCntDst.ToString();
                        ++wkCntDst;
                        break;
                    case FILTER_FIELD_TYPE.proto:
                        wrdNewName = "proto" + wkCntProto.ToString();
                        ++wkCntProto;
                        break;
                    default:
                        break;
                }

                // src=value[,value,value..]が入る語句の展開時、ucReportFilterData.condtionStr に対する破壊的な変更が
                // 行われたため、元の ucReportFilterData.condtionStr を残す事でフィルタを評価し直しても残るようにする
                // 語句の置換。ヒット箇所の文字数を取得し、削除→変数挿入を行う
                string wkfgf = ucReportFilterData.condtionStr.Substring(0, mh.Index);
                // The text before and after the match is kept, and only the matched span is
                // replaced by the new name, so the parentheses and logical operators around it
                // stay where they are.
                string wkfgt = ucReportFilterData.condtionStr.Substring(mh.Index + mh.Length);
                ucReportFilterData.condtionStr = wkfgf + wrdNewName + wkfgt;

                // フィルタを構成する要素を作成し、ファイルに書き込むフィルタ群に要素を追加する
                MakeFilterItem filterItem = new MakeFilterItem();
                filterItem.setName = wrdNewName;
                // The item keeps the raw value text, which may be a comma-separated list.
                filterItem.value = mh.Groups[FILTER_REGKEY_VALUE].Value;
                // The operator is stored as the localized include or exclude word, not as the
                // operator symbol.
                filterItem.incDecStr = getFilterIncExcStr(mh.Groups[FILTER_REGKEY_OPERATOR].Value);
                ucReportFilterData.makeFilterItemLst.Add(filterItem);
            }
        }
    }
}
