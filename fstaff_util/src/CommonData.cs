/*
 * Holds shared data classes for chart options, nested report upload file-name tables and licence
 * judging, plus LicenseUtil, which reads licence keys by fixed character positions. Whether a key
 * is valid at all comes from a native checkLicense call picked by platform. LicenseUtil then
 * derives licence type, composition, firewall type and start and end months from the key text.
 * isLicenseValid(FirewallData, FstaffData) chains these checks over one firewall's keys, compares
 * them with the other firewalls' keys and fills a LicenseJudgeData. isValidByFunction later gates
 * features on that result. Key lists may carry a SYSLOG_IP_ADDR marker, so the key methods strip
 * it through extractLicenseKeyList first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Office2013.Excel;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //--------------------------------------------------------------------------
    public class ChartData
    {
        public bool isGraph2D { get; set; } // 2D / 3D
        public bool isUnitKB { get; set; } // KB / MB
        public bool isMincho { get; set; } // 明朝体 or ゴシック体
        public bool isLegendBottom { get; set; } // 下　or 右
        public bool isGraphBar { get; set; } // 棒グラフ or 円グラフ

        /// <summary>
        /// All five options start true, so a new ChartData selects the first choice named in each
        /// property's comment.
        /// </summary>
        public ChartData()
        {
            this.isGraph2D = true;
            this.isUnitKB = true;
            this.isMincho = true;
            this.isLegendBottom = true;
            this.isGraphBar = true;
        }
    }

    //--------------------------------------------------------------------------
    // ReportサーバのアップロードファイルのファイルNameを管理するためのクラス
    public class ReportFNameData
    {
        // key : 生成タイプ
        public Dictionary<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData> mainDict { get; set; }

        public ReportFNameData()
        {
            // The table is filled up front so that
            // mainDict[genType].formatDict[format].fNameDict[id] can be read for every listed
            // generation type without a KeyNotFoundException; a generation type not added here
            // still throws on the indexer.
            this.mainDict = new Dictionary<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData>();
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.DefaultReport, new ReportFNameSubData());
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport1, new ReportFNameSubData());
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport2, new ReportFNameSubData());
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport3, new ReportFNameSubData());
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport4, new ReportFNameSubData());
            this.mainDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport5, new ReportFNameSubData());
        }
    }

    //--------------------------------------------------------------------------
    // ReportサーバのアップロードファイルのファイルNameを管理するためのクラス
    public class ReportFNameSubData
    {
        // key : タイプ
        public Dictionary<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData> formatDict { get; set; }
        // Word / htmlタイプ
        //   key : httpStrVal
        //   htmlでは使用しない
        // fNameはドキュメント実体の生成名、vpがつくとビューワで編集を可能にした生成名


        public ReportFNameSubData()
        {
            // Only Word and Html entries exist, so reading formatDict with any other
            // SCHEDULER_REPORT_FORMAT value throws.
            this.formatDict = new Dictionary<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData>();
            this.formatDict.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Word, new ReportFNameSubSubData());
            this.formatDict.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Html, new ReportFNameSubSubData());
        }
    }

    //--------------------------------------------------------------------------
    // ReportサーバのアップロードファイルのファイルNameを管理するためのクラス
    public class ReportFNameSubSubData
    {
        // key : *_NORMAL等
        // 1つの名前で重複登録するなら重複を削除する
        public Dictionary<FstaffCommon.REPORT_IDENTIFY_TYPE, String> fNameDict { get; set; }

        public ReportFNameSubSubData()
        {
            // Each identify type starts as String.Empty, so a fresh ReportFNameData of six
            // generation types by two formats by six identify types holds 72 empty names until
            // callers assign them.
            this.fNameDict = new Dictionary<FstaffCommon.REPORT_IDENTIFY_TYPE, string>();
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.Nor, String.Empty);
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.Sec, String.Empty);
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.Tra, String.Empty);
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas, String.Empty);
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc, String.Empty);
            this.fNameDict.Add(FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr, String.Empty);
        }
    }

    //--------------------------------------------------------------------------
    public class LicenseUtilForWin32
    {
        /// <summary>
        /// P/Invoke into the 32-bit native library; a missing DLL or a mismatched image surfaces as
        /// an exception at the first call, which both LicenseUtil callers catch.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("fstaff_util2.dll")]
        public static extern int checkLicense(string key);
    }

    //--------------------------------------------------------------------------
    public class LicenseUtilForWin64
    {
        /// <summary>
        /// Same entry point from the 64-bit library; the library is loaded on first call, and
        /// LicenseUtil.checkLicense calls only the one matching the platform.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("fstaff_util2_x64.dll")]
        public static extern int checkLicense(string key);
    }

    //--------------------------------------------------------------------------
    public class LicenseUtil
    {
        /// <summary>
        /// Only this return value from the native check counts as a valid key; any other number,
        /// including the -1 returned for an unknown platform, is treated as invalid.
        /// </summary>
        public static readonly int VALID = 1;

        /// <summary>
        /// Prefixes compared against the first one or two key characters: L1 or T1 give single
        /// composition, L2 or T2 redundant, SA keys waive the composition check, and SY keys are
        /// counted as License.
        /// </summary>
        private static readonly String COMP_LICENSE = "L";
        private static readonly String COMP_TRIAL = "T";
        private static readonly String COMP_SINGLE = "L1";
        private static readonly String COMP_REDUNDANT = "L2";
        private static readonly String COMP_TRIAL_SINGLE = "T1";
        private static readonly String COMP_TRIAL_REDUNDANT = "T2";
        private static readonly String COMP_CHANGE = "SA";
        private static readonly String COMP_EMERGENCY_EXTENSION = "SX";
        private static readonly String COMP_SYSLOG = "SY";
        private static readonly String SUBSCRIPTION_FIRST = "S1";
        /// <summary>
        /// Letters compared against the third key character in getFwType, each mapping to one
        /// FW_TYPE value.
        /// </summary>
        private static readonly String FW_TYPE_N = "N";
        private static readonly String FW_TYPE_F = "F";
        private static readonly String FW_TYPE_P = "P";
        private static readonly String FW_TYPE_S = "S";
        private static readonly String FW_TYPE_C = "C";
        private static readonly String FW_TYPE_W = "W";
        private static readonly String FW_TYPE_X = "X";
        private static readonly String FW_TYPE_M = "M";
        private static readonly String FW_TYPE_A = "A";
        private static readonly String FW_TYPE_Z = "Z";
        /// <summary>
        /// Prefixed to the two-digit year read from the key, so year digits 24 become 2024.
        /// </summary>
        private static readonly String YEAR_PREFIX = "20";
        /// <summary>
        /// End-date string meaning no expiry; it is compared as text with getStartEndDate output,
        /// so both must use the same yyyy/MM/dd layout.
        /// </summary>
        private static readonly String MAX_DATE = "2099/12/31";

        /// <summary>
        /// Result of getLicenseType: Subscription covers S-prefixed keys other than SY, and Other
        /// covers unreadable keys and unknown first letters.
        /// </summary>
        public enum LICENSE_TYPE
        {
            License = 0,
            Subscription = 1,
            Trial = 2,
            Other = 3
        };

        //======================================================================
        private static int checkLicense(string key)
        {
            // CheckOS.GetPlatform decides which native library is called; an Unknown platform
            // returns -1 without loading either.
            switch (CheckOS.GetPlatform())
            {
                case CheckOS.Platform.X64:
                    return LicenseUtilForWin64.checkLicense(key);
                case CheckOS.Platform.X86:
                    return LicenseUtilForWin32.checkLicense(key);
                case CheckOS.Platform.Unknown:
                default:
                    return -1;
            }
        }

        //----------------------------------------------------------------------
        public static bool isLicenseValid(string key)
        {
            // Any exception from the native call, such as a load failure, is logged and reported
            // as invalid, so this overload returns false instead of throwing.
            bool ret = false;
            try
            {
                if(checkLicense(key) == VALID)
                {
                    ret = true;
                }
            }
            catch(Exception e)
            {
                SystemLogFstaff.etc.writeLog(e);
            }

            return ret;
        }

        // 有効なライセンスキーのリストの時trueを返す
        public static LicenseJudgeData isLicenseValid(FirewallData firewallData, FstaffData fstaffData)
        {
            // Starts with errorType Other, invalidType Other and isValid false; every early return
            // hands back whatever fields have been set so far.
            LicenseJudgeData data = new LicenseJudgeData();

            // firewallData.licenseKeyList は重複されることはありえない
            List<String> licenseList = extractLicenseKeyList(firewallData.licenseKeyList);
            // A firewall with no real keys (a null list, an empty list, or only the syslog marker)
            // returns that default rather than a DataInvalid result.
            if (licenseList == null || licenseList.Count == 0){
                return data;
            }

            // それ以外のライセンス
            Dictionary<String, String> otherLicenseDict = new Dictionary<string, string>();
            // Builds a set of the keys held by the other firewalls in fstaffData; a null
            // fstaffData skips this and leaves the set empty.
            for(int i = 0; fstaffData != null && i < fstaffData.fwDataList.Count; i++)
            {
                FirewallData otherFirewallData = fstaffData.fwDataList[i];
                // The firewall being judged is matched by fwId and left out, so its own keys are
                // not counted as taken.
                if(firewallData.fwId == otherFirewallData.fwId)
                {
                    continue;
                }

                List<String> otherLicenseList = extractLicenseKeyList(otherFirewallData.licenseKeyList);
                // otherLicenseList cannot be null, because extractLicenseKeyList returns an empty
                // list for a null input.
                for(int j = 0; j < otherLicenseList.Count; j++)
                {
                    String licenseKey = otherLicenseList[j];
                    if (otherLicenseDict.ContainsKey(licenseKey) == false)
                    {
                        otherLicenseDict.Add(licenseKey, "");
                    }
                    else
                    {
                        // A key seen twice among the other firewalls, even twice in one of their
                        // lists, fails the whole judgement before this firewall's own keys are
                        // examined.
                        data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                        data.invalidType = LicenseJudgeData.INVALID_TYPE.DuplicativeKey;
                        return data;
                    }
                }
            }
            
            bool flg = false;
            int licenseNum = 0;
            int trialNum = 0;
            String namedLicenseKey = "";
            Dictionary<String, String> nowLicenseDict = new Dictionary<string, string>();  // 今回のライセンスが重複してないかをチェックする用
            // Each key goes through the native check, the other-firewall set and this list's own
            // set, in that order; the first failure sets DataInvalid and breaks out of the loop.
            for(int i = 0; i < licenseList.Count; i++)
            {
                String licenseKey = licenseList[i];
                try
                {
                    // ライセンスは有効かチェック
                    if (checkLicense(licenseKey) != VALID)
                    {
                        data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                        data.invalidType = LicenseJudgeData.INVALID_TYPE.InvalidFormat;
                        break;
                    }

                    // ライセンスが他のファイヤウォールで使用されてないかチェック
                    if (otherLicenseDict.ContainsKey(licenseKey) == true)
                    {
                        data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                        data.invalidType = LicenseJudgeData.INVALID_TYPE.DuplicativeKey;
                        break;
                    }

                    // ライセンスが重複してないかチェック
                    if (nowLicenseDict.ContainsKey(licenseKey) == true)
                    {
                        data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                        data.invalidType = LicenseJudgeData.INVALID_TYPE.DuplicativeKey;
                        break;
                    }
                    else
                    {
                        nowLicenseDict.Add(licenseKey, "");
                    }


                    // ライセンスの種類取得
                    LICENSE_TYPE licenseType = getLicenseType(licenseKey);
                    // SY keys are reported as License by getLicenseType, so a list holding one L
                    // key and one SY key ends with licenseNum 2.
                    if (licenseType == LICENSE_TYPE.License)
                    {
                        // 通常ライセンスの場合
                        namedLicenseKey = licenseKey;
                        licenseNum++;
                    }
                    else if (licenseType == LICENSE_TYPE.Trial)
                    {
                        // トライアルライセンスの場合
                        namedLicenseKey = licenseKey;
                        trialNum++;
                    }

                    // 構成変更ライセンスの場合
                    if (isChangeComp(licenseKey) == true){
                        flg = true;
                    }
                }
                catch (Exception e)
                {
                    // An exception returns data with whatever error fields are already set; if
                    // none were set, errorType stays Other and isValid stays false.
                    SystemLogFstaff.etc.writeLog(e);

                    return data;
                }
            }

            // if文の評価はあがったもののORなので、1つの条件にmatchすればその下へは進まない
            if (data.errorType == LicenseJudgeData.ERROR_TYPE.DataInvalid)
            {
                return data;
            }

            // 今回、通常ライセンスが２つ以上あれば重複
            if (licenseNum > 1)
            {
                // Two License-type keys fail here even when each is valid and unused elsewhere; SY
                // keys count toward this total.
                data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                data.invalidType = LicenseJudgeData.INVALID_TYPE.DuplicativeLicenseKey;
                return data; // ここでreturnしているのと、あとでもreturnしているのは必要
            }
            if (trialNum > 1)
            {
                // In the same way, more than one T-prefixed key fails here.
                data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                data.invalidType = LicenseJudgeData.INVALID_TYPE.DuplicativeTrialKey;
                return data;
            }

            // 少なくとも1つ有効ライセンスあり、今回のライセンス一覧が他のファイヤウォールで使用されてない

            // トライアルライセンス、通常ライセンスの混在はNG
            if(licenseNum > 0 && trialNum > 0)
            {
                // Both counts are at most one by this point, so this catches exactly one
                // License-type key together with one Trial key.
                data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                data.invalidType = LicenseJudgeData.INVALID_TYPE.MixedLicenseTrialKey;
                return data;
            }


            // 構成チェック
            FstaffCommon.FW_COMPOSITION licenseComp = getComposition(namedLicenseKey);
            FstaffCommon.FW_TYPE licenseType2 = getFwType(namedLicenseKey);
            // The composition must equal the firewall's configured one unless an SA key is
            // present: L1 plus SA on a redundant firewall passes, while L1 alone on it fails with
            // InvalidComposition.
            if (flg == false && licenseComp != firewallData.fwComposition)
            {
                data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                data.invalidType = LicenseJudgeData.INVALID_TYPE.InvalidComposition;
                return data;
            }

            // FW機種種別チェック
            if (licenseType2 != firewallData.fwType)
            {
                data.errorType = LicenseJudgeData.ERROR_TYPE.DataInvalid;
                data.invalidType = LicenseJudgeData.INVALID_TYPE.InvalidFwType;
                return data;
            }

            // ライセンスの期間(利用開始日、終了日)を取得する
            // 有効期限が切れる日
            DateTime endDate = getValidLimitDate(licenseList);
            // The stop date is stored before the expiry test, so an expired result still carries
            // the latest end date, which isValidByFunction uses for SchedulerReport.
            data.range.rangeStopDate = endDate;

            // ライセンスの期限が過ぎてないかどうかを判断する
            if (isLicenseLimitValid(licenseList) == false)
            {
                // 期限が過ぎている
                data.errorType = LicenseJudgeData.ERROR_TYPE.Limit;
                data.range.rangeStartDate = DateTime.MinValue; // 全機能使用不可

                return data;
            }

            // This is the only place where isLicenseValid sets isValid to true, after every
            // structural, type and expiry check has passed.
            data.isValid = true;

            return data;
        }

        // ライセンスの期限が過ぎていない時trueを返す
        // licenseKeyList : firewallData.licenseKeyList
        public static bool isLicenseLimitValid(List<String> licenseKeyList)
        {
            bool ret = false;

            // ライセンスの期間(利用開始日、終了日)を取得する
            // 有効期限が切れる日
            DateTime endDate = getValidLimitDate(licenseKeyList);

            // 現在時刻
            DateTime targetDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);          
            // Today at midnight is compared with the end date, which is also midnight of the last
            // day, so a key stays valid through its whole final day; an empty key list gives
            // MinValue and reads as expired.
            if (targetDate.CompareTo(endDate) > 0)
            {
                // 期限が過ぎている
                ret = false;
            }
            else
            {
                // 期限が過ぎてない
                ret = true;
            }


            return ret;
        }

        // 有効期限が切れる日の取得

        // licenseKeyList : firewallData.licenseKeyList
        //               ここにはSYSLOGアドレスも入っているので後で除外しないといけない
        public static DateTime getValidLimitDate(List<String> licenseKeyList)
        {
            // Starts at MinValue, which is what is returned when the list is empty or holds only
            // SA keys.
            DateTime endDate = DateTime.MinValue;

            // 重複がないことは、前提としてある 
            List<String> newLicenseKeyList = extractLicenseKeyList(licenseKeyList); // 不要だがコードの安全のため


            // Takes the latest end date over all non-SA keys, Subscription and SY keys included;
            // an unreadable key yields the MinValue date string from getStartEndDate and so never
            // raises the result.
            for (int i = 0; i < newLicenseKeyList.Count; i++)
            {
                String licenseKey = newLicenseKeyList[i];

                // 構成変更のキーの場合は処理を飛ばす
                if (isChangeComp(licenseKey) == true)
                {
                    continue;
                }

                // 終了日取得
                DateTime targetDate = DateTime.Parse(getStartEndDate(licenseKey, false)); // FALSEは終了日を示す

                // 比較する
                if (targetDate.CompareTo(endDate) > 0) // 1 … 比較元 > 比較先
                {
                    endDate = targetDate;
                }
            }

            return endDate;
        }

        // licenseKey : firewallData.licenseKeyList
        //              ここにはSYSLOGアドレスも入っているので後で除外しないといけない
        public static LICENSE_TYPE getLicenseType(string licenseKey)
        {
            LICENSE_TYPE ret = LICENSE_TYPE.Other;

            try
            {

                // SY is tested before the first-letter switch; without this check SY keys would
                // fall into the 'S' case as Subscription.
                if (licenseKey.StartsWith(COMP_SYSLOG)){   // SY はsystemlogのため
                    ret = LICENSE_TYPE.License;
                    return ret;
                }
                
                // A null or empty key throws here and is caught below as Other; first letters
                // other than L, S and T also stay Other.
                char typestr = licenseKey.Substring(0, 1).ToCharArray()[0];

                switch (typestr)
                {
                    case 'L':
                        ret = LICENSE_TYPE.License;
                        break;
                    case 'S':
                        ret = LICENSE_TYPE.Subscription;
                        break;
                    case 'T':
                        ret = LICENSE_TYPE.Trial;
                        break;
                }
            }
            catch (Exception)
            {
                ret = LICENSE_TYPE.Other;
            }
            return ret;
        }

        //----------------------------------------------------------------------
        // 構成（単一／冗長）switch 文
        public static FstaffCommon.FW_COMPOSITION getComposition(string licenseKey)
        {
            FstaffCommon.FW_COMPOSITION ret = FstaffCommon.FW_COMPOSITION.other;
            try
            {
                // Only the first two characters matter: L1 or T1 gives single, L2 or T2 redundant.
                // Anything else, including SA, SX, S1 and keys shorter than two characters, gives
                // other.
                String comp = licenseKey.Substring(0, 2);

                if (comp == COMP_SINGLE || comp == COMP_TRIAL_SINGLE)
                {
                    ret = FstaffCommon.FW_COMPOSITION.single;
                }
                else if (comp == COMP_REDUNDANT || comp == COMP_TRIAL_REDUNDANT)
                {
                    ret = FstaffCommon.FW_COMPOSITION.redundant;
                }
            }
            catch (Exception)
            {
                ret = FstaffCommon.FW_COMPOSITION.other;
            }
            
            return ret;
        }

        //----------------------------------------------------------------------
        // FW種別
        public static FstaffCommon.FW_TYPE getFwType(string licenseKey)
        {
            FstaffCommon.FW_TYPE ret = FstaffCommon.FW_TYPE.Other;
            try
            {
                // The third character is the type letter, so a key beginning L1F maps to
                // FortiGate; a key shorter than three characters throws and ends as Other, as does
                // any letter not listed below.
                String fwType = licenseKey.Substring(2, 1);

                if (fwType.Equals(FW_TYPE_N))
                {
                    ret = FstaffCommon.FW_TYPE.NetScreen;
                }
                else if (fwType.Equals(FW_TYPE_F))
                {
                    ret = FstaffCommon.FW_TYPE.FortiGate;
                }
                else if (fwType.Equals(FW_TYPE_P))
                {
                    ret = FstaffCommon.FW_TYPE.PaloAlto;
                }
                else if (fwType.Equals(FW_TYPE_S))
                {
                    ret = FstaffCommon.FW_TYPE.SonicWALL;
                }
                else if (fwType.Equals(FW_TYPE_C))
                {
                    ret = FstaffCommon.FW_TYPE.CheckPoint;
                }
                else if (fwType.Equals(FW_TYPE_W))
                {
                    ret = FstaffCommon.FW_TYPE.WatchGuard;
                }
                else if (fwType.Equals(FW_TYPE_X))
                {
                    ret = FstaffCommon.FW_TYPE.SRX;
                }
                else if (fwType.Equals(FW_TYPE_M))
                {
                    ret = FstaffCommon.FW_TYPE.IPCOM;
                }
                else if (fwType.Equals(FW_TYPE_A))
                {
                    ret = FstaffCommon.FW_TYPE.Cisco;
                }
                else if (fwType.Equals(FW_TYPE_Z))
                {
                    ret = FstaffCommon.FW_TYPE.Syslog;
                }
            }
            catch (Exception)
            {
                ret = FstaffCommon.FW_TYPE.Other;
            }


            return ret;
        }

        //----------------------------------------------------------------------
        public static bool isSupportFirewall(string licenseKey)
        {
            bool ret = false;
            
            FstaffCommon.FW_TYPE fwType = getFwType(licenseKey);
            // WatchGuard and Other are absent from this list, so keys with type letter W or an
            // unknown letter return false.
            List<FstaffCommon.FW_TYPE> tergetFwList = new List<FstaffCommon.FW_TYPE>()
            {
                FstaffCommon.FW_TYPE.NetScreen, 
                FstaffCommon.FW_TYPE.FortiGate,
                FstaffCommon.FW_TYPE.PaloAlto,
                FstaffCommon.FW_TYPE.SRX, 
                FstaffCommon.FW_TYPE.CheckPoint,
                FstaffCommon.FW_TYPE.IPCOM, 
                FstaffCommon.FW_TYPE.SonicWALL,
                FstaffCommon.FW_TYPE.Cisco,
                FstaffCommon.FW_TYPE.Syslog
            };
            
            if (tergetFwList.Contains(fwType))
            {
                ret = true;
            }

            return ret;
        }

        //----------------------------------------------------------------------
        // 開始日、終了日
        public static string getStartEndDate(string licenseKey, bool isStart)
        {
            string ret = "";
            try
            {
                string dateStr = "";
                // Characters 3 to 6 hold the start YYMM and characters 7 to 10 the end YYMM, right
                // after the type letter.
                if (isStart)
                {
                    dateStr = licenseKey.Substring(3, 4);
                }
                else
                {
                    dateStr = licenseKey.Substring(7, 4);
                }

                // These defaults are overwritten by TryParse, which writes 0 on failure; year 0,
                // month 0 or a month above 12 then makes the DateTime constructor throw, and the
                // catch returns the MinValue string.
                int year = 2000;
                int month = 1;
                Int32.TryParse(YEAR_PREFIX + dateStr.Substring(0, 2), out year);
                Int32.TryParse(dateStr.Substring(2, 2), out month);
                System.DateTime tmp = new System.DateTime(year, month, 1);

                // End dates take the last day of the month: end digits 2402 give year 2024, month
                // 2, and DaysInMonth returns 29.
                if (!isStart)
                {
                    // 日数取得
                    int day = System.DateTime.DaysInMonth(tmp.Year, tmp.Month);
                    tmp = new System.DateTime(year, month, day);
                }
                ret = FstaffUtil.getCommonDateTime(tmp, "yyyy/MM/dd");
            }
            catch (Exception)
            {
                // Fallback for short keys and out-of-range digits, so a bad key yields the
                // MinValue date string instead of an exception.
                ret = FstaffUtil.getCommonDateTime(DateTime.MinValue, "yyyy/MM/dd");
            }

            return ret;
        }

        //----------------------------------------------------------------------
        public static FstaffCommon.FW_LICENSE_TYPE getProductLicenseType(string licenseKey)
        {
            FstaffCommon.FW_LICENSE_TYPE ret = FstaffCommon.FW_LICENSE_TYPE.Other;

            try
            {
                // Eternal only when the end date equals MAX_DATE; a key that can't be read gets
                // the MinValue string and so comes out as Limit.
                if (getStartEndDate(licenseKey, false).Equals(MAX_DATE))
                {
                    ret = FstaffCommon.FW_LICENSE_TYPE.Eternal;
                }
                else
                {
                    ret = FstaffCommon.FW_LICENSE_TYPE.Limit;
                }
            }
            catch (Exception)
            {
                ret = FstaffCommon.FW_LICENSE_TYPE.Other;
            }

            return ret;
        }

        //----------------------------------------------------------------------
        public static LicenseData getLicenseData(string licenseKey)
        {
            LicenseData data = null;
            

            // The result is null when the native check rejects the key or fails, so callers must
            // check for null before using the fields.
            if (LicenseUtil.isLicenseValid(licenseKey))
            {
                data = new LicenseData();
                data.fwComp = getComposition(licenseKey);
                data.fwType = getFwType(licenseKey);
                data.periodStart = getStartEndDate(licenseKey, true);
                data.periodEnd = getStartEndDate(licenseKey, false);
                data.fwLicenseType = getProductLicenseType(licenseKey);

                string typeStr = ""; // 構成 + 種別で表示文を作る
                switch (data.fwComp)
                {
                    // Single and redundant keys get a base word here and a suffix below; other
                    // gets the change or period-update word, which is replaced by the literal
                    // Syslog when the type letter maps to Syslog.
                    case FstaffCommon.FW_COMPOSITION.single:
                        typeStr = FstaffMLStatic.MW.COMPOSITION_SINGLE;
                        break;
                    case FstaffCommon.FW_COMPOSITION.redundant:
                        typeStr = FstaffMLStatic.MW.COMPOSITION_REDUNDANT;
                        break;
                    case FstaffCommon.FW_COMPOSITION.other:
                        if (isChangeComp(licenseKey))
                        {
                            typeStr = FstaffMLStatic.MW.WORD_COMPOSITION_CHANGE;
                        }
                        else
                        {
                            // 構成(単一／冗長）を変更しない延長（LicenseData.fwComp が other、licenseKeyが”Sー”）
                            typeStr = FstaffMLStatic.MW.WORD_PERIOD_UPDATE;
                        }
                        if (data.fwType == FstaffCommon.FW_TYPE.Syslog)
                        {
                            typeStr = "Syslog";
                        }
                        break;
                }

                // The suffix is added only for single or redundant keys: an L key gets the eternal
                // or the limit word depending on whether the end date equals MAX_DATE, while any
                // other first letter, such as T, gets the trial word either way.
                if (data.fwComp != FstaffCommon.FW_COMPOSITION.other)
                {
                    if (data.periodEnd.Equals(MAX_DATE))
                    {
                        if (licenseKey.Substring(0, 1).Equals(COMP_LICENSE))
                        {
                            typeStr += FstaffMLStatic.MW.COMPOSITION_ETERNAL;
                        }
                        else
                        {
                            typeStr += FstaffMLStatic.MW.COMPOSITION_TRIAL;
                        }
                    }
                    else
                    {
                        if (licenseKey.Substring(0, 1).Equals(COMP_LICENSE))
                        {
                            typeStr += FstaffMLStatic.MW.COMPOSITION_LIMIT;
                        }
                        else
                        {
                            typeStr += FstaffMLStatic.MW.COMPOSITION_TRIAL;
                        }
                    }
                }
                
                data.fwCompMix = typeStr;
            }

            return data;
        }

        //----------------------------------------------------------------------
        // 構成変更対応のため（構成変更、期間延長切り離し）
        public static bool isChangeComp(string licenseKey)
        {
            bool ret = false;

            try
            {
                // A null or short key throws inside the try and leaves false; isEmergencyExtension
                // and isSubscriptionFirst use the same pattern.
                String licComp = licenseKey.Substring(0, 2);

                if (licComp == COMP_CHANGE)
                {
                    ret = true;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        //----------------------------------------------------------------------
        // 緊急追加対応のため
        public static bool isEmergencyExtension(string licenseKey)
        {
            bool ret = false;

            try
            {
                // Matches the SX prefix only; the rest of the key is not checked.
                String licComp = licenseKey.Substring(0, 2);

                if (licComp == COMP_EMERGENCY_EXTENSION)
                {
                    ret = true;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        // 有償・保守期限切れでも利用可能なライセンス
        public static bool isSubscriptionFirst(string licenseKey)
        {
            bool ret = false;

            try
            {
                // Matches the S1 prefix only, so any other S-prefixed key returns false.
                String licComp = licenseKey.Substring(0, 2);

                if (licComp == SUBSCRIPTION_FIRST)
                {
                    ret = true;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        // syslog追加ライセンス決済のため
        public static bool isIncludeSyslogAddKey(List<String> licenseKeyList)
        {
            bool ret = false;

            if (licenseKeyList == null) {
                return ret;
            }

            // The marker must match exactly, case included, and the first hit ends the scan.
            for (int i = 0; i < licenseKeyList.Count; i++)
            {
                if (licenseKeyList[i] == "SYSLOG_IP_ADDR")
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        // licenseKeyListには"SYSLOG_IP_ADDR"が含まれている場合がある
        public static List<String> extractLicenseKeyList(List<String> licenseKeyList)
        {
            // Never returns null: a null input gives an empty list, and the remaining keys keep
            // their order and any duplicates, which the duplicate checks in isLicenseValid need to
            // see.
            List<String> ret = new List<string>();

            if (licenseKeyList == null)
            {
                return ret;
            }

            for (int i = 0; i < licenseKeyList.Count; i++)
            {
                String licenseKey = licenseKeyList[i];

                // systemLog用のキーの場合は抜かす
                if (licenseKey == "SYSLOG_IP_ADDR")
                {
                    continue;
                }
                else
                {
                    ret.Add(licenseKey);
                }
            }

            return ret;
        }


    }

    //--------------------------------------------------------------------------
    public class LicenseData
    {
        public FstaffCommon.FW_LICENSE_TYPE fwLicenseType { get; set; } // 種別(利用制限あり／利用制限なし)
        public FstaffCommon.FW_COMPOSITION fwComp { get; set; } //単一／冗長
        public string periodStart { get; set; } // 保守対象期間の開始
        public string periodEnd { get; set; } // 保守対象期間の終了
        public FstaffCommon.FW_TYPE fwType { get; set; } // FW機種種別
        public string fwCompMix { get; set; } // 構成 + 種別

        /// <summary>
        /// Defaults describe an eternal single NetScreen entry with empty periods; getLicenseData
        /// overwrites every field and builds an instance only for keys that pass the native check.
        /// </summary>
        public LicenseData()
        {
            fwLicenseType = FstaffCommon.FW_LICENSE_TYPE.Eternal;
            fwComp = FstaffCommon.FW_COMPOSITION.single;
            periodStart = "";
            periodEnd = "";
            fwType = FstaffCommon.FW_TYPE.NetScreen;
            fwCompMix = "";
        }
    }

    //--------------------------------------------------------------------------
    public class LicenseJudgeData
    {
        public enum ERROR_TYPE
        {
            Limit = 0, // 利用期間切れ
            DataInvalid = 1, // データ無効
            Other = 2

        };

        public enum INVALID_TYPE
        {
            InvalidFormat = 0, // データの無効(ライセンス自体が無効)
            DuplicativeKey = 1, // ライセンス重複
            DuplicativeLicenseKey = 2, // ライセンス重複(有料通常)
            DuplicativeTrialKey = 3, // ライセンス重複（有料トライアル）
            InvalidComposition = 4, // 構成不整合
            InvalidFwType = 5, // FW機種不整合
            InvalidFwLicenseType = 6, // 製品の期間不整合（min - >max）
            MixedLicenseTrialKey = 7, // 通常・トライアル混在
            InvalidSubscriptionKey = 8, // 有償契約期満了（保守サポート期間切れ）
            Other = 9
        };

        public enum FUNCTION_TYPE
        {
            MainGUI = 0, // メインGUI
            Viewer = 1, // ビューワトップ画面(line, pie)
            IC = 2, // IC
            MonitorMain = 3, // モニタ画面
            SchedulerReport = 4, // スケジューラのレポート作成
            SchedulerSystem = 5, // スケジューラのシステム管理画面
            SchedulerSupport = 6, // 保守スケジューラ
            SchedulerDaily = 7, // 定時取得スケジューラ
            SchedulerSyslogBackup = 8, // 機器ログ・ファイヤーウォールログ保存・削除（バックアップ）スケジューラ
            SyslogOutputLog = 9, // システムログ出力
            SyslogNotify = 10 // 通知機能
        };

        /// <summary>
        /// isLicenseValid sets DataInvalid or Limit here, and sets invalidType only together with
        /// DataInvalid; a Limit result leaves invalidType as Other.
        /// </summary>
        public ERROR_TYPE errorType { get; set; }
        public INVALID_TYPE invalidType { get; set; }
        /// <summary>
        /// rangeStopDate holds the latest key end date once the structural checks pass;
        /// rangeStartDate is set to MinValue when the licence has expired.
        /// </summary>
        public ReportRangeData range { get; set; } // ライセンスの有効範囲
        public bool isValid { get; set; }

        public LicenseJudgeData()
        {
            // Other together with isValid false is the result for an empty key list and for an
            // exception thrown during the key loop.
            errorType = ERROR_TYPE.Other;
            invalidType = INVALID_TYPE.Other;
            range = new ReportRangeData();
            isValid = false;
        }

        public bool isValidByFunction(FUNCTION_TYPE funcType){
            // With no range given, SchedulerReport is refused.
            return isValidByFunction(funcType, null);
        }

        public bool isValidByFunction(FUNCTION_TYPE funcType, ReportRangeData reportRange)
        {
            
            // MainGUI and IC are allowed whatever the licence result.
            if(funcType == FUNCTION_TYPE.MainGUI || funcType == FUNCTION_TYPE.IC)
            {
                return true;
            }

            // These features follow isValid alone, so an expired licence (errorType Limit) blocks
            // them.
            if (funcType == FUNCTION_TYPE.Viewer ||
                funcType == FUNCTION_TYPE.MonitorMain ||
                funcType == FUNCTION_TYPE.SchedulerSystem ||
                funcType == FUNCTION_TYPE.SchedulerSupport ||
                funcType == FUNCTION_TYPE.SchedulerDaily ||
                funcType == FUNCTION_TYPE.SchedulerSyslogBackup ||
                funcType == FUNCTION_TYPE.SyslogOutputLog ||
                funcType == FUNCTION_TYPE.SyslogNotify)
            {
                return isValid;
            }

            // FUNCTION_TYPE.SchedulerReport のみここにくる
            if (funcType == FUNCTION_TYPE.SchedulerReport)
            {
                // エラーがあればだめ
                if (errorType == ERROR_TYPE.DataInvalid)
                {
                    return false;
                }

                // rangeがnullならfalse
                if (reportRange == null)
                {
                    return false;
                }

                // reportRangeのスタート時刻がrange.rangeStopDate(ライセンスの終了時刻)を超えていたらFALSE
                // ライセンスの終了時刻以前であればTRUE
                // With no licence end read (no key, or the check failed) nothing passes, not even
                // a range that starts at DateTime.MinValue.
                if (range.rangeStopDate != DateTime.MinValue && reportRange.rangeStartDate.CompareTo(range.rangeStopDate) <= 0)
                {
                    return true;
                }
                return false;
            }

            // どれでもない場合はだめ
            return false;
        }

        // 永久があるかどうかチェックする
        public bool isEternalLicense()
        {
            bool ret = false;

            // Only the calendar day is compared, so any time on the MAX_DATE day counts as
            // eternal; with the MinValue default the result is false.
            int year = range.rangeStopDate.Year;
            int month = range.rangeStopDate.Month;
            int day = range.rangeStopDate.Day;
            if (year == 2099 && month == 12 && day == 31)
            {
                ret = true;
            }

            return ret;
        }

    }

    //--------------------------------------------------------------------------
    public class DateRepStrData
    {
        public bool isAll { get; set; }
        public bool isYear { get; set; }
        public bool isMonth { get; set; }
        public bool isDay { get; set; }

        /// <summary>
        /// Flags start false and judge sets them from both paths together, so a year in the folder
        /// plus a month and day in the file still make isAll true.
        /// </summary>
        public DateRepStrData(String folder, String file)
        {
            this.isAll = false;
            this.isYear = false;
            this.isMonth = false;
            this.isDay = false;
            
            judge(folder, file);
        }

        /// <summary>
        /// judge never clears a flag, so calling it again on an existing instance can only add to
        /// the earlier result.
        /// </summary>
        public void judge(String folder, String file)
        {
            judgeImple(folder);
            judgeImple(file);

            if (this.isYear && this.isMonth && this.isDay)
            {
                this.isAll = true;
            }
        }

        public void judgeImple(String path)
        {
            // A null or empty path adds nothing and leaves the flags as they were.
            if (path == null || path.Length == 0)
            {
                return;
            }

            // Either width of each placeholder counts: %yyyy% or %yy% for year, %MM% or %M% for
            // month, %dd% or %d% for day. Matching is case-sensitive, so %mm% sets nothing.
            int yyyy = path.IndexOf("%yyyy%");
            int yy = path.IndexOf("%yy%");
            int MM = path.IndexOf("%MM%");
            int M = path.IndexOf("%M%");
            int dd = path.IndexOf("%dd%");
            int d = path.IndexOf("%d%");

            if (0 <= yyyy || 0 <= yy)
            {
                this.isYear = true;
            }
            if (0 <= MM || 0 <= M)
            {
                this.isMonth = true;
            }
            if (0 <= dd || 0 <= d)
            {
                this.isDay = true;
            }

        }
    }

}
