/*
 * Holds the setting objects for the resident watch features (virus, application, denied connection
 * and running state), for notification (frequency, mail, client display and command) and for
 * report definitions. Most classes are property bags whose constructors set the defaults and
 * create empty lists. Filter lists stay empty until setDefault appends one wildcard row.
 * UCWatchStateData.initConWatchList builds a fixed grid of connection watch groups, and each
 * group's destination slots come from ConWatchData.initList. ConWatchData.getListValue turns the
 * valid destinations of a group into one summary string, reading each slot's result through
 * ConWatDstInfoData.getIsSuccess.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using SytaZo.FIREWALLstaff;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    // 常駐機能：ウイルス監視
    public class UCWatchVirusData
    {
        /// <summary>
        /// Starts empty. Rows are added only by setDefault or by the caller, and nothing here
        /// removes duplicates.
        /// </summary>
        public List<FilterData> filterList { get; set; }
        /// <summary>
        /// The ids and ips severity flags are five independent booleans per group (Critical down to
        /// Info), and all ten start false. No check ties them to isDetection or isPrevention.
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
        public bool isDetection { get; set; }
        public bool isPrevention { get; set; }

        public UCWatchVirusData()
        {
            filterList = new List<FilterData>();

            idsCritical = false;
            idsHigh = false;
            idsMedium = false;
            idsLow = false;
            idsInfo = false;

            ipsCritical = false;
            ipsHigh = false;
            ipsMedium = false;
            ipsLow = false;
            ipsInfo = false;

            isDetection = false;
            isPrevention = false;
        }

        /// <summary>
        /// Appends one FilterData row with "*" in the first three arguments, an empty fourth
        /// argument and "Donot" as the fifth. There is no check for existing rows, so calling this
        /// twice leaves two identical rows in filterList.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "", "Donot")); //None
        }
    }
    // 常駐機能：アプリケーション監視
    public class UCWatchAppData
    {
        public List<FilterData> filterList { get; set; }

        public UCWatchAppData()
        {
            filterList = new List<FilterData>();
        }

        /// <summary>
        /// Same pattern as the virus watch default, except that the fourth argument is "*" instead
        /// of an empty string. The row is appended without looking at the current list contents.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "*", "Donot")); //None
        }
    }
    // 常駐機能：接続不許可監視
    public class UCWatchDenyConData
    {
        public List<FilterData> filterList { get; set; }

        public UCWatchDenyConData()
        {
            filterList = new List<FilterData>();
        }

        /// <summary>
        /// Appends the single default row with "Deny" as the fourth argument and "Donot" as the
        /// fifth. Repeated calls append repeated rows.
        /// </summary>
        public void setDefault()
        {
            filterList.Add(new FilterData("*", "*", "*", "Deny", "Donot")); //None
        }
    }

    // 常駐機能：稼働状態監視
    public class UCWatchStateData
    {
        /***** リソース監視 Start *****/
        public bool cpuFlag { get; set; }
        /// <summary>
        /// The constructor sets the CPU and memory thresholds to 90 and the session threshold to
        /// 1000000. The separate ForNotify copies start with the same values but are independent
        /// properties, so changing one does not change the other.
        /// </summary>
        public int cpuThreshold { get; set; }
        public bool memFlag { get; set; }
        public int memThreshold { get; set; }
        public bool sesFlag { get; set; }
        public long sesThreshold { get; set; }
        /***** リソース監視 End *****/
        public int cpuThresholdForNotify { get; set; }
        public int memThresholdForNotify { get; set; }
        public long sesThresholdForNotify { get; set; }

        /***** ICMP（ping）応答監視 Start *****/
        public bool pingNotReply { get; set; }
        /// <summary>
        /// The constructor sets this to 5, and conTraffic also starts at 5. Nothing in this class
        /// validates the range of either value.
        /// </summary>
        public int pingTraffic { get; set; }
        // ※冗長構成時の通知方法
        public FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY notifyMethodRedundant { get; set; }
        /***** ICMP（ping）応答監視 End *****/

        /***** 接続確認 Start *****/
        public bool conNotReply { get; set; }
        public int conTraffic { get; set; }
        /// <summary>
        /// Created empty by the constructor. initConWatchList fills it only while it is still
        /// empty.
        /// </summary>
        public List<ConWatchData> conWatchDataLst { get; set; }
        /***** 接続確認 End *****/

        /***** リソース監視 Start *****/
        public bool fwLoginSuccess { get; set; }
        /// <summary>
        /// Starts at 0 alongside the two login flags. No logic here links the count to
        /// fwLoginSuccess.
        /// </summary>
        public int fwLoginSuccessUnitCnt { get; set; }
        public bool fwLoginFaile { get; set; }
        /***** リソース監視 End *****/

        /***** VPN監視 Start *****/
        public bool vpnDown { get; set; }
        /// <summary>
        /// Each entry is a single string rather than a structured object. This class never splits
        /// or validates it.
        /// </summary>
        public List<string> vpnTunnel { get; set; } // "機器名\名札\トンネル名\ローカル名\リモート名"
        /***** VPN監視 End *****/

        /***** HA監視 Start *****/
        // 冗長構成時の通知方法 ※"ICMP（ping）応答監視"で管理
        public bool haTrouble { get; set; }
        /***** HA監視 End *****/

        /***** インターフェース監視 Start *****/
        public bool linkDown { get; set; }
        /// <summary>
        /// Interface names to watch for link down. isFoundLinkDownIF matches them without regard to
        /// case, and every entry must be non-null because the loop calls ToLower on each one.
        /// </summary>
        public List<string> linkDownNMLst { get; set; }
        /***** インターフェース監視 End *****/

        // Constracter
        public UCWatchStateData()
        {
            /***** リソース監視 Start *****/
            cpuFlag = false;
            cpuThreshold = 90;
            memFlag = false;
            memThreshold = 90;
            sesFlag = false;
            sesThreshold = 1000000L;
            cpuThresholdForNotify = 90;
            memThresholdForNotify = 90;
            sesThresholdForNotify = 1000000L;
            /***** リソース監視 End *****/
            /***** ICMP（ping）応答監視 Start *****/
            pingNotReply = false;
            pingTraffic = 5;
            /***** ICMP（ping）応答監視 End *****/
            /***** 接続確認 Start *****/
            conNotReply = false;
            conTraffic = 5;
            conWatchDataLst = new List<ConWatchData>();
            /***** 接続確認 End *****/
            /***** リソース監視 Start *****/
            fwLoginSuccess = false;
            fwLoginSuccessUnitCnt = 0;
            fwLoginFaile = false;
            /***** リソース監視 End *****/
            /***** VPN監視 Start *****/
            vpnDown = false;
            vpnTunnel = new List<string>();
            /***** VPN監視 End *****/
            /***** 冗長構成監視 Start *****/
            haTrouble = false;
            /***** 冗長構成監視 End *****/
            /***** インターフェース監視 Start *****/
            linkDown = false;
            linkDownNMLst = new List<string>();
            /***** インターフェース監視 End *****/
        }

        /// <summary>
        /// Produces 3 groups, and initList gives each group 3 empty destination slots, which makes
        /// 9 slots in total. If the list already holds any entry, even one, it returns without
        /// change, so a list with 1 group is not topped up to 3.
        /// </summary>
        public void initConWatchList()
        {
            if (conWatchDataLst.Count > 0)
            {
                return;
            }

            // Max Group=3
            for (int i = 0; i < 3; i++)
            {
                // A new ConWatchData has an empty destination list. initList must run before the
                // group is added, or the group would have no slots.
                ConWatchData watchData = new ConWatchData();
                watchData.initList();
                conWatchDataLst.Add(watchData);
            }
        }

        /***** インターフェース監視 Start *****/
        public bool isFoundLinkDownIF(string ifName)
        {
            // Returns false when ifName is null or the list is empty. Otherwise both sides are
            // lowercased before comparing, so "ETH0" matches a stored "eth0", and the loop stops
            // at the first match.
            bool ret = false;

            for (int i = 0; i < linkDownNMLst.Count; i++)
            {
                // ToLower uses the current culture, so case folding follows the thread culture
                // rather than an invariant comparison.
                string text = linkDownNMLst[i].ToLower();
                if (ifName != null && ifName.ToLower() == text)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /***** インターフェース監視 End *****/
    }

    // 常駐機能：接続監視
    public class ConWatchData
    {
        /// <summary>
        /// groupName starts as "" and validity as false. The destination list is created empty and
        /// is filled by initList.
        /// </summary>
        public string groupName { get; set; }
        public bool validity { get; set; }
        public List<ConWatDstInfoData> conWatDstInfoDataLst { get; set; }

        public ConWatchData()
        {
            groupName = "";
            validity = false;
            conWatDstInfoDataLst = new List<ConWatDstInfoData>();
        }

        /// <summary>
        /// Adds 3 empty ConWatDstInfoData slots only when the list has no entries. A list that
        /// already holds 1 or 2 slots is left as it is.
        /// </summary>
        public void initList()
        {
            if (conWatDstInfoDataLst.Count > 0)
            {
                return;
            }

            // Max Data=3
            for (int i = 0; i < 3; i++)
            {
                conWatDstInfoDataLst.Add(new ConWatDstInfoData());
            }
        }

        public string getListValue()
        {
            StringBuilder retList = new StringBuilder();

            for (int i = 0; i < conWatDstInfoDataLst.Count; i++)
            {
                ConWatDstInfoData val = conWatDstInfoDataLst[i];

                if (val.isValidData())
                {
                    retList.Append(val.ipAddr);
                    retList.Append("(");
                    retList.Append(val.portStr);
                    retList.Append("/");
                    // Enum.GetName returns the enum member name, so tcp prints as "tcp". For a
                    // value that has no defined name it returns null, StringBuilder.Append(null)
                    // adds nothing, and the part would read "(80/)".
                    retList.Append(System.Enum.GetName(typeof(FstaffCommon.SYSLOG_PROTOCOL), val.protocol));
                    retList.Append(")[");
                    // bool.ToString yields "True" or "False", so the bracketed part always shows
                    // one of those two words.
                    retList.Append(val.getIsSuccess().ToString());
                    retList.Append("] ");
                }
            }
            return retList.ToString().Trim();
        }
    }

    // 常駐機能：接続監視
    public class ConWatDstInfoData
    {
        /// <summary>
        /// ipAddr and portStr are free-form strings that start empty, and protocol defaults to tcp.
        /// Their format is not checked here, only their presence.
        /// </summary>
        public string ipAddr { get; set; }
        public FstaffCommon.SYSLOG_PROTOCOL protocol { get; set; }
        public string portStr { get; set; }
        /// <summary>
        /// A plain private field rather than a property, so it is read and written only through
        /// setIsSuccess and getIsSuccess. It starts false, and getListValue reports it in brackets.
        /// </summary>
        private bool isSuccess;

        public ConWatDstInfoData()
        {
            ipAddr = "";
            protocol = FstaffCommon.SYSLOG_PROTOCOL.tcp;
            portStr = "";

            isSuccess = false;
        }

        /// <summary>
        /// A slot counts as valid when both ipAddr and portStr are non-null and non-empty. The
        /// protocol is not checked, and neither is the content, so a portStr of "abc" still passes.
        /// </summary>
        public bool isValidData()
        {
            bool ret = true;
            if ((ipAddr == null) || (ipAddr.Length == 0) || (portStr == null) || (portStr.Length == 0))
            {
                ret = false;
            }
            return ret;
        }

        public void setIsSuccess(bool val)
        {
            isSuccess = val;
        }

        public bool getIsSuccess()
        {
            return isSuccess;
        }
    }

    // 通知設定：共通
    public class UCNotifyGeneralData
    {
        /// <summary>
        /// By default the common frequency is setTimeTraffic with traffic 10, the state frequency
        /// is setTime, and attack, virus, denied connection and application use sameSrcAndName.
        /// </summary>
        public FstaffGui.NOTIFY_FREQUENCY_COMMON ntfyFreqCommon { get; set; }
        public int traffic { get; set; }
        public FstaffGui.NOTIFY_FREQUENCY_STATE ntfyFreqState { get; set; }
        public FstaffGui.NOTIFY_FREQUENCY_ATTACK ntfyFreqAttack { get; set; }
        public FstaffGui.NOTIFY_FREQUENCY_VIRUS ntfyFreqVirus { get; set; }
        public FstaffGui.NOTIFY_FREQUENCY_DENY_CON ntfyFreqDenyCon { get; set; }
        public FstaffGui.NOTIFY_FREQUENCY_APPLICATION ntfyFreqApp { get; set; }

        public UCNotifyGeneralData()
        {
            ntfyFreqCommon = FstaffGui.NOTIFY_FREQUENCY_COMMON.setTimeTraffic;
            traffic = 10;
            ntfyFreqState = FstaffGui.NOTIFY_FREQUENCY_STATE.setTime;
            ntfyFreqAttack = FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrcAndName;
            ntfyFreqVirus = FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrcAndName;
            ntfyFreqDenyCon = FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrcAndName;
            ntfyFreqApp = FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrcAndName;
        }
    }

    // 通知設定：メール送信
    public class UCNotifyMailData
    {
        /// <summary>
        /// Each address field holds all recipients in one string and starts as "". Every
        /// notification kind has a subject string and a body list.
        /// </summary>
        public string weekdayNotifyAddrs { get; set; }
        public string nightHolidayNotifyAddrs { get; set; }
        public string resNotifyMailSubject { get; set; }
        public List<string> resNotifyMailBody { get; set; }
        public string pingNotifyMailSubject { get; set; }
        public List<string> pingNotifyMailBody { get; set; }
        public string loginSuccessNotifyMailSubject { get; set; }
        public List<string> loginSuccessNotifyMailBody { get; set; }
        public string loginFaileNotifyMailSubject { get; set; }
        public List<string> loginFaileNotifyMailBody { get; set; }
        public string haNotifyMailSubject { get; set; }
        public List<string> haNotifyMailBody { get; set; }
        public string attackNotifyMailSubject { get; set; }
        public List<string> attackNotifyMailBody { get; set; }
        public string attackIdsNotifyMailSubject { get; set; }
        public List<string> attackIdsNotifyMailBody { get; set; }
        public string attackIdpNotifyMailSubject { get; set; }
        public List<string> attackIdpNotifyMailBody { get; set; }
        public string virusNotifyMailSubject { get; set; }
        public List<string> virusNotifyMailBody { get; set; }
        public string denyConNotifyMailSubject { get; set; }
        public List<string> denyConNotifyMailBody { get; set; }
        public string appNotifyMailSubject { get; set; }
        public List<string> appNotifyMailBody { get; set; }
        public string linkDownNotifyMailSubject { get; set; }
        public List<string> linkDownNotifyMailBody { get; set; }
        public string conWatchNotifyMailSubject { get; set; }
        public List<string> conWatchNotifyMailBody { get; set; }

        public UCNotifyMailData()
        {
            weekdayNotifyAddrs = "";
            nightHolidayNotifyAddrs = "";
            // Subjects are copied from the FstaffMLStatic.MW constants when the object is
            // constructed. The bodies start as empty lists and are filled elsewhere.
            resNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_RESOURCE;
            resNotifyMailBody = new List<string>();
            pingNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_PING;
            pingNotifyMailBody = new List<string>();
            loginSuccessNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_LOGIN_SUCCESS;
            loginSuccessNotifyMailBody = new List<string>();
            loginFaileNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_LOGIN_FAILE;
            loginFaileNotifyMailBody = new List<string>();
            haNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_HA;
            haNotifyMailBody = new List<string>();
            attackNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_ATTACK;
            attackNotifyMailBody = new List<string>();
            attackIdsNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_ATTACK_IDS;
            attackIdsNotifyMailBody = new List<string>();
            attackIdpNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_ATTACK_IDP;
            attackIdpNotifyMailBody = new List<string>();
            virusNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_VIRUS;
            virusNotifyMailBody = new List<string>();
            denyConNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_DENY_CON;
            denyConNotifyMailBody = new List<string>();
            appNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_APPLICATION;
            appNotifyMailBody = new List<string>();
            linkDownNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_LINKDOWN;
            linkDownNotifyMailBody = new List<string>();
            conWatchNotifyMailSubject = FstaffMLStatic.MW.NOTIFY_SUBJECT_CONNECTION_WATCH;
            conWatchNotifyMailBody = new List<string>();
        }
    }

    // 通知設定：クライアント表示
    public class UCNotifyClientData
    {
        /// <summary>
        /// The weekday and night/holiday target address strings both start empty. There is one
        /// message list for each notification kind, matching the mail settings, and each list
        /// starts empty.
        /// </summary>
        public string weekdayNotifyIpAddrs { get; set; }
        public string nightHolidayNotifyIpAddrs { get; set; }
        public List<string> resNotifyMsg { get; set; }
        public List<string> pingNotifyMsg { get; set; }
        public List<string> loginSuccessNotifyMsg { get; set; }
        public List<string> loginFaileNotifyMsg { get; set; }
        public List<string> haNotifyMsg { get; set; }
        public List<string> attackNotifyMsg { get; set; }
        public List<string> attackIdsNotifyMsg { get; set; }
        public List<string> attackIdpNotifyMsg { get; set; }
        public List<string> virusNotifyMsg { get; set; }
        public List<string> denyConNotifyMsg { get; set; }
        public List<string> appNotifyMsg { get; set; }
        public List<string> linkDownNotifyMsg { get; set; }
        public List<string> conWatchNotifyMsg { get; set; }

        public UCNotifyClientData()
        {
            weekdayNotifyIpAddrs = "";
            nightHolidayNotifyIpAddrs = "";
            resNotifyMsg = new List<string>();
            pingNotifyMsg = new List<string>();
            loginSuccessNotifyMsg = new List<string>();
            loginFaileNotifyMsg = new List<string>();
            haNotifyMsg = new List<string>();
            attackNotifyMsg = new List<string>();
            attackIdsNotifyMsg = new List<string>();
            attackIdpNotifyMsg = new List<string>();
            virusNotifyMsg = new List<string>();
            denyConNotifyMsg = new List<string>();
            appNotifyMsg = new List<string>();
            linkDownNotifyMsg = new List<string>();
            conWatchNotifyMsg = new List<string>();
        }
    }

    // 通知設定：コマンド通知
    public class UCNotifyCommandSubData
    {
        /// <summary>
        /// The constructor sets both get types to Common and the specified severity to Warning, and
        /// leaves the message and all three parameter strings empty.
        /// </summary>
        public string message { get; set; }
        public string jp1EventId { get; set; }
        public FstaffGui.JP1_EVENT_ID_GET_TYPE jp1EventIdGetType { get; set; }
        public FstaffGui.JP1_SEVERITY_GET_TYPE jp1SeverityGetType { get; set; }
        public FstaffGui.JP1_SEVERITY jp1SeveritySpecify { get; set; }
        public string jp1AddCommandParam { get; set; }
        public string normalCommandParam { get; set; }

        public UCNotifyCommandSubData()
        {
            message = "";
            jp1EventId = "";
            jp1EventIdGetType = FstaffGui.JP1_EVENT_ID_GET_TYPE.Common;
            jp1SeverityGetType = FstaffGui.JP1_SEVERITY_GET_TYPE.Common;
            jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Warning;
            jp1AddCommandParam = "";
            normalCommandParam = "";
        }
    }

    /// <summary>
    /// Holds one separate UCNotifyCommandSubData instance for each notification kind, so editing
    /// one kind's settings does not affect another. The command type defaults to JP1.
    /// </summary>
    public class UCNotifyCommandData
    {
        public string weekdayNotifyAddrs { get; set; }
        public string nightHolidayNotifyAddrs { get; set; }
        public FstaffGui.COMMAND_NOTIFY_TYPE commandNotifyType { get; set; }
        public UCNotifyCommandSubData resData { get; set; }
        public UCNotifyCommandSubData pingData { get; set; }
        public UCNotifyCommandSubData loginSucData { get; set; }
        public UCNotifyCommandSubData loginData { get; set; }
        public UCNotifyCommandSubData haData { get; set; }
        public UCNotifyCommandSubData attackData { get; set; }
        public UCNotifyCommandSubData attackIdsData { get; set; }
        public UCNotifyCommandSubData attackIdpData { get; set; }
        public UCNotifyCommandSubData virusData { get; set; }
        public UCNotifyCommandSubData denyConData { get; set; }
        public UCNotifyCommandSubData appData { get; set; }
        public UCNotifyCommandSubData linkDownData { get; set; }
        public UCNotifyCommandSubData conWatchData { get; set; }

        public UCNotifyCommandData()
        {
            weekdayNotifyAddrs = "";
            nightHolidayNotifyAddrs = "";
            commandNotifyType = FstaffGui.COMMAND_NOTIFY_TYPE.JP1;
            resData = new UCNotifyCommandSubData();
            pingData = new UCNotifyCommandSubData();
            loginSucData = new UCNotifyCommandSubData();
            loginData = new UCNotifyCommandSubData();
            haData = new UCNotifyCommandSubData();
            attackData = new UCNotifyCommandSubData();
            attackIdsData = new UCNotifyCommandSubData();
            attackIdpData = new UCNotifyCommandSubData();
            virusData = new UCNotifyCommandSubData();
            denyConData = new UCNotifyCommandSubData();
            appData = new UCNotifyCommandSubData();
            linkDownData = new UCNotifyCommandSubData();
            conWatchData = new UCNotifyCommandSubData();
        }
    }

    /// <summary>
    /// By default the title is an empty list positioned at center, the header is positioned left
    /// and the footer center. Both item flags start true, and the text and image paths are empty.
    /// </summary>
    public class ReportCoverData
    {
        public List<string> title { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION titlePosition { get; set; }

        public bool headerItemChar { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION headerPosition { get; set; }
        public string header { get; set; }
        public List<string> headerLst { get; set; }
        public string headerImgPath { get; set; }

        public bool footerItemChar { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION footerPosition { get; set; }
        public string footer { get; set; }
        public List<string> footerLst { get; set; }
        public string footerImgPath { get; set; }

        public ReportCoverData()
        {
            title = new List<string>();
            titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;

            headerItemChar = true;
            headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
            header = "";
            headerLst = new List<string>();
            headerImgPath = "";

            footerItemChar = true;
            footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            footer = "";
            footerLst = new List<string>();
            footerImgPath = "";
        }
    }

    /// <summary>
    /// The constructor resolves all four image paths through FstaffGui.getWordReportImgPath, one
    /// for each REPORT_IMAGE_HEADER_FOOTER value. Each new instance therefore calls that helper
    /// four times, and all item flags start true.
    /// </summary>
    public class ReportHeaderFooterImageData
    {
        public FstaffGui.FSTAFF_WORD_REPORT_STYLE wordReportStyle { get; set; }
        public bool chartHighResolution { get; set; }
        public bool headerCoverItem { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION headerCoverPosition { get; set; }
        public string headerCoverImgPath { get; set; }
        public bool footerCoverItem { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION footerCoverPosition { get; set; }
        public string footerCoverImgPath { get; set; }
        public bool headerBodyItem { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION headerBodyPosition { get; set; }
        public string headerBodyImgPath { get; set; }
        public bool footerBodyItem { get; set; }
        public FstaffCommon.REPORT_TITLE_POSITION footerBodyPosition { get; set; }
        public string footerBodyImgPath { get; set; }

        public ReportHeaderFooterImageData()
        {
            wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.Gray;
            chartHighResolution = true;

            headerCoverItem = true;
            headerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            headerCoverImgPath = FstaffGui.getWordReportImgPath(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd);

            footerCoverItem = true;
            footerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            footerCoverImgPath = FstaffGui.getWordReportImgPath(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt);

            headerBodyItem = true;
            headerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            headerBodyImgPath = FstaffGui.getWordReportImgPath(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd);

            footerBodyItem = true;
            footerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            footerBodyImgPath = FstaffGui.getWordReportImgPath(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt);
        }
    }

    // 帳票定義：汎用
    public class UCReportGeneralData
    {
        /// <summary>
        /// Holds the report save locations, the schedule for each period, filtering, item grouping,
        /// cover and header/footer data, the choice of which reports to generate, and mail delivery
        /// options.
        /// </summary>
        public string saveFolder { get; set; }
        public string saveFolderHtml { get; set; }
        public bool daily { get; set; }
        public bool dailyWord { get; set; }
        public bool dailyHtml { get; set; }
        public string nextDailyTime { get; set; }
        public bool weekly { get; set; }
        public bool weeklyWord { get; set; }
        public bool weeklyHtml { get; set; }
        public System.DayOfWeek nextWeeklyWeek { get; set; }
        public string nextWeeklyTime { get; set; }
        public FstaffCommon.AUTO_SAVE_START_WEEKLY startWeekly { get; set; }
        public bool monthly { get; set; }
        public bool monthlyWord { get; set; }
        public bool monthlyHtml { get; set; }
        public string nextMonthlyDay { get; set; }
        public string nextMonthlyTime { get; set; }
        public bool yearly { get; set; }
        public bool yearlyWord { get; set; }
        public bool yearlyHtml { get; set; }
        public string nextYearlyDay { get; set; }
        public string nextYearlyTime { get; set; }
        public string startYearlyMonth { get; set; }
        public bool isLimitReport { get; set; }
        public bool isDoDns { get; set; }
        public bool isReportFilterEnabled { get; set; }
        public string reportFilterKeyword { get; set; }
        public bool isReportFilterIncludeEnabled { get; set; }
        public bool isReportFilterExcludeEnabled { get; set; }
        public string reportFilterExKeyword { get; set; }
        public List<string> pgWeb { get; set; }
        public string pgWebRep { get; set; }
        public List<string> pgFtp { get; set; }
        public string pgFtpRep { get; set; }
        public List<string> pgMail { get; set; }
        public string pgMailRep { get; set; }
        public List<string> pgTelnet { get; set; }
        public string pgTelnetRep { get; set; }
        public string reportTitle { get; set; }
        public string reportDst { get; set; }
        public string reportSrc { get; set; }
        public ReportCoverData reportCoverOpe { get; set; }
        public ReportCoverData reportCoverSec { get; set; }
        public ReportCoverData reportCoverTra { get; set; }
        public ReportCoverData reportCoverAppPas { get; set; }
        public ReportCoverData reportCoverAppEsc { get; set; }
        public ReportCoverData reportCoverAppOcr { get; set; }
        public ReportHeaderFooterImageData reportHdFtImg { get; set; }
        public bool isGenerateNorRep { get; set; }
        public bool isGenerateSecRep { get; set; }
        public bool isGenerateTraRep { get; set; }
        public bool isGenerateAppPasRep { get; set; }
        public bool isGenerateAppEscRep { get; set; }
        public bool isGenerateAppOcrRep { get; set; }
        public bool reportNotify { get; set; }
        public bool reportNotify2 { get; set; }
        public string mailAddr { get; set; }
        public string mailSubject { get; set; }
        public string mailSubjectFilter { get; set; }
        public bool mailAttachment { get; set; }
        public bool mailAttachmentOne { get; set; }
        public List<string> mailBody { get; set; }
        public FstaffGui.HTML_REPORT_STYLE htmlReportStyle { get; set; }
        public bool isGenerateFilterReport { get; set; }
        public FstaffGui.FILTER_REPORT_GENERATE_TYPE filterReportGenerateType { get; set; }

        public UCReportGeneralData()
        {
            saveFolder = "";
            saveFolderHtml = "";

            daily = false;
            dailyWord = true;
            dailyHtml = false;
            // The next run values for the four schedules are kept as strings and are not parsed
            // here. The defaults differ by period: daily "1", weekly "2", monthly "3" and yearly
            // "4".
            nextDailyTime = "1";

            weekly = false;
            weeklyWord = true;
            weeklyHtml = false;
            nextWeeklyWeek = System.DayOfWeek.Monday;
            nextWeeklyTime = "2";
            startWeekly = FstaffCommon.AUTO_SAVE_START_WEEKLY.startMonday;

            // Of the four schedules, only monthly is enabled by default. Each schedule defaults to
            // Word output enabled and HTML output disabled.
            monthly = true;
            monthlyWord = true;
            monthlyHtml = false;
            nextMonthlyDay = "1";
            nextMonthlyTime = "3";

            yearly = false;
            yearlyWord = true;
            yearlyHtml = false;
            nextYearlyDay = "1";
            nextYearlyTime = "4";
            startYearlyMonth = "1";

            isLimitReport = false;

            isDoDns = false;

            isReportFilterEnabled = false;
            reportFilterKeyword = "";
            // Filtering starts disabled, but its include mode defaults to true and exclude to
            // false. The include and exclude keywords are held separately.
            isReportFilterIncludeEnabled = true;
            isReportFilterExcludeEnabled = false;
            reportFilterExKeyword = string.Empty;

            // Each service group pairs an empty list with a display label taken from
            // FstaffMLStatic.MW.
            pgWeb = new List<string>();
            pgWebRep = FstaffMLStatic.MW.OPE_SUM_ITEM_WEB;
            pgFtp = new List<string>();
            pgFtpRep = FstaffMLStatic.MW.OPE_SUM_ITEM_FTP;
            pgMail = new List<string>();
            pgMailRep = FstaffMLStatic.MW.OPE_SUM_ITEM_MAIL;
            pgTelnet = new List<string>();
            pgTelnetRep = FstaffMLStatic.MW.OPE_SUM_ITEM_TEL;

            // The literal token "%TYPE%" is embedded between the two MW words. Nothing in this
            // class replaces it.
            reportTitle = FstaffMLStatic.MW.WORD_FIREWALL + "%TYPE%" + FstaffMLStatic.MW.WORD_REPORT;
            reportDst = "";
            reportSrc = "";
            // Each of the six covers is its own ReportCoverData with an empty title until
            // setDefaultReportCover fills it.
            reportCoverOpe = new ReportCoverData();
            reportCoverSec = new ReportCoverData();
            reportCoverTra = new ReportCoverData();
            reportCoverAppPas = new ReportCoverData();
            reportCoverAppEsc = new ReportCoverData();
            reportCoverAppOcr = new ReportCoverData();
            reportHdFtImg = new ReportHeaderFooterImageData();

            // By default only the normal and security reports are generated. The traffic report
            // and the three application reports start disabled.
            isGenerateNorRep = true;
            isGenerateSecRep = true;
            isGenerateTraRep = false;
            isGenerateAppPasRep = false;
            isGenerateAppEscRep = false;
            isGenerateAppOcrRep = false;

            // Both report notify flags start false and the address starts empty. The subjects come
            // from MW constants, and both attachment flags start true.
            reportNotify = false;
            reportNotify2 = false;
            mailAddr = "";
            mailSubject = FstaffMLStatic.MW.NOTIFY_MAIL_SUBJECT;
            mailSubjectFilter = FstaffMLStatic.MW.NOTIFY_MAIL_SUBJECT_FILTER;
            mailAttachment = true;
            mailAttachmentOne = true;
            mailBody = new List<string>();
            htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Blue1;

            isGenerateFilterReport = false;
            filterReportGenerateType = FstaffGui.FILTER_REPORT_GENERATE_TYPE.Both;
        }

        /// <summary>
        /// Replaces all six cover objects with new instances, each titled with a single MW string.
        /// Any header, footer or position changes made to the earlier covers are lost, because the
        /// new objects take the ReportCoverData constructor defaults.
        /// </summary>
        public void setDefaultReportCover(FstaffCommon.FW_TYPE fwType)
        {
            ReportCoverData ope = new ReportCoverData();
            ope.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT };
            reportCoverOpe = ope;

            ReportCoverData sec = new ReportCoverData();
            sec.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT };
            reportCoverSec = sec;

            ReportCoverData tra = new ReportCoverData();
            tra.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT };
            reportCoverTra = tra;

            ReportCoverData appPas = new ReportCoverData();
            appPas.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT };
            reportCoverAppPas = appPas;

            ReportCoverData appEsc = new ReportCoverData();
            appEsc.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT };
            reportCoverAppEsc = appEsc;

            ReportCoverData appOcr = new ReportCoverData();
            appOcr.title = new List<string>() { FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT };
            reportCoverAppOcr = appOcr;
        }
    }
}
