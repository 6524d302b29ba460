/*
 * Defines plain settings objects whose constructors fill in default values: night-time hours and
 * holiday weekdays, report filter definitions and their items, and per-direction report item
 * options. Most classes only carry properties. The one piece of logic is
 * ReportApplicationDirectionData.isCalcProtocol, which checks a LogBaseData record's destination
 * port and protocol number against that object's list of ReportApplicationProtocolData entries.
 * UCReportItemDetail03Data holds fourteen such direction objects. Every constructor creates its
 * lists and nested objects up front, so a freshly built instance has no null members until a
 * caller assigns one through the public setters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// Holds the night window and holiday flags. Hours and minutes are kept as separate two-digit
    /// strings, not as numbers or a time type, so callers must parse them before doing any
    /// arithmetic.
    /// </summary>
    public class UCOtherSetupData {
        public string nightStartHour { get; set; }
        public string nightStartMin { get; set; }
        public string nightEndHour { get; set; }
        public string nightEndMin { get; set; }
        public bool holidayIsMon { get; set; }
        public bool holidayIsTue { get; set; }
        public bool holidayIsWed { get; set; }
        public bool holidayIsThu { get; set; }
        public bool holidayIsFri { get; set; }
        public bool holidayIsSat { get; set; }
        public bool holidayIsSun { get; set; }
        public bool holiday { get; set; }
        public List<string> nextDayHoliday { get; set; }
        public List<string> nextDayNotHoliday { get; set; }
        public UCOtherSetupData() {
            // With these defaults the start time of 18:00 is later in the day than the end time of
            // 08:59.
            nightStartHour = "18";
            nightStartMin = "00";
            nightEndHour = "08";
            nightEndMin = "59";
            holidayIsMon = false;
            holidayIsTue = false;
            holidayIsWed = false;
            holidayIsThu = false;
            holidayIsFri = false;
            // Of the seven weekday flags, only Saturday and Sunday start as true.
            holidayIsSat = true;
            holidayIsSun = true;
            holiday = true;
            nextDayHoliday = new List<string>();
            nextDayNotHoliday = new List<string>();
        }
    }
    /// <summary>
    /// Groups four names for one filter. All of them start as empty strings rather than null, so
    /// string comparisons and concatenation work on a new instance without checks.
    /// </summary>
    public class MakeFilter
    {
        public string filterName { get; set; }
        public string reportTitle { get; set; }

        public string norFilterName { get; set; }
        public string secFilterName { get; set; }

        public MakeFilter()
        {
            filterName = "";
            reportTitle = "";
            norFilterName = "";
            secFilterName = "";
        }
    }
    /// <summary>
    /// One entry of a filter definition: a name, a value and an incDecStr text, each starting
    /// empty.
    /// </summary>
    public class MakeFilterItem {
        public string setName { get; set; }
        public string value { get; set; }
        public string incDecStr { get; set; }
        public MakeFilterItem() {
            setName = "";
            value = "";
            incDecStr = "";
        }
    }

    /// <summary>
    /// Holds the list of MakeFilter definitions. The list starts empty, so callers can add to it
    /// straight away.
    /// </summary>
    public class UCReportFilterBaseData
    {
        public List<MakeFilter> makeFilterLst { get; set; }
        public UCReportFilterBaseData()
        {
            makeFilterLst = new List<MakeFilter>();
        }
    }

    /// <summary>
    /// Five independent switches, all off by default, with no logic tying one to another.
    /// </summary>
    public class UCReportFilterBase2Data
    {
        public bool isUse1 { get; set; }
        public bool isUse2 { get; set; }
        public bool isUse3 { get; set; }
        public bool isUse4 { get; set; }
        public bool isUse5 { get; set; }
        public UCReportFilterBase2Data()
        {
            isUse1 = false;
            isUse2 = false;
            isUse3 = false;
            isUse4 = false;
            isUse5 = false;
        }
    }

    /// <summary>
    /// Holds one filter's condition texts, titles, test strings and output locations. Some fields
    /// are set to "" and others to string.Empty, which is the same value, so every string starts
    /// non-null and empty.
    /// </summary>
    public class UCReportFilterData {
        public List<MakeFilterItem> makeFilterItemLst { get; set; }
        public string conditionSrc { get; set; }
        public string conditionDst { get; set; }
        public string conditionProtocol { get; set; }
        public string conditionRule { get; set; }
        public string filterName { get; set; }
        public string reportTitle { get; set; }
        public string condtionStrOrg { get; set; }
        public string condtionStr { get; set; }
        public bool isUseSrc { get; set; }
        public bool isUseDst { get; set; }
        public bool isUseProto { get; set; }
        public string testSrcStr { get; set; }
        public string testDstStr { get; set; }
        public string testProtoStr { get; set; }
        /// <summary>
        /// isFileFolderSpecify is a plain flag and is stored separately from wordFile and
        /// htmlFolder. Nothing in this class links the flag to those paths.
        /// </summary>
        public bool isFileFolderSpecify { get; set; }
        public string wordFile { get; set; }
        public string htmlFolder { get; set; }
        public UCReportFilterData() {
            makeFilterItemLst = new List<MakeFilterItem>();
            conditionSrc = "";
            conditionDst = "";
            conditionProtocol = "";
            conditionRule = "";
            filterName = string.Empty;
            reportTitle = string.Empty;
            condtionStrOrg = string.Empty;
            condtionStr = string.Empty;
            isUseSrc = false;
            isUseDst = false;
            isUseProto = false;
            testSrcStr = string.Empty;
            testDstStr = string.Empty;
            testProtoStr = string.Empty;
            isFileFolderSpecify = false;
            wordFile = string.Empty;
            htmlFolder = string.Empty;
        }
    }

    /// <summary>
    /// Three string lists that start empty, so a new instance reports no addresses and no
    /// categories.
    /// </summary>
    public class UCReportItemDetail01Data {
        public List<string> intIpAddr { get; set; }
        public List<string> dmzIpAddr { get; set; }
        public List<string> appCategory { get; set; }
        public UCReportItemDetail01Data() {
            intIpAddr = new List<string>();
            dmzIpAddr = new List<string>();
            appCategory = new List<string>();
        }
    }

    /// <summary>
    /// Options for allow (alw) and deny (dny) lists. Each of the four Top counts defaults to 10,
    /// each flag starts false, and each names list starts empty.
    /// </summary>
    public class UCReportItemDetail02Data {
        public bool alwCatDetAd { get; set; }
        public int alwCatDetTop { get; set; }
        public List<string> alwCatDetNames { get; set; }
        public bool alwAppDetAd { get; set; }
        public int alwAppDetTop { get; set; }
        public List<string> alwAppDetNames { get; set; }
        public bool alwNonAppLstAd { get; set; }
        public bool dnyCatDetAd { get; set; }
        public int dnyCatDetTop { get; set; }
        public List<string> dnyCatDetNames { get; set; }
        public bool dnyAppDetAd { get; set; }
        public int dnyAppDetTop { get; set; }
        public List<string> dnyAppDetNames { get; set; }
        public bool dnyNonAppLstAd { get; set; }
        public UCReportItemDetail02Data() {
            alwCatDetAd = false;
            alwCatDetTop = 10;
            alwCatDetNames = new List<string>();
            alwAppDetAd = false;
            alwAppDetTop = 10;
            alwAppDetNames = new List<string>();
            alwNonAppLstAd = false;
            dnyCatDetAd = false;
            dnyCatDetTop = 10;
            dnyCatDetNames = new List<string>();
            dnyAppDetAd = false;
            dnyAppDetTop = 10;
            dnyAppDetNames = new List<string>();
            dnyNonAppLstAd = false;
        }
    }
    
    /// <summary>
    /// Pairs a protocol with a port string. The port is compared as text by isCalcProtocol, so it
    /// must be written exactly as it appears in a log's dstPort.
    /// </summary>
    public class ReportApplicationProtocolData {
        public SYSLOG_PROTOCOL protocol { get; set; }
        public string port { get; set; }
        /// <summary>
        /// The parameterless form defaults to tcp with an empty port. It is likely there so
        /// serializers and object initializers can build an instance.
        /// </summary>
        public ReportApplicationProtocolData() {
            protocol = SYSLOG_PROTOCOL.tcp;
            port = "";
        }
        public ReportApplicationProtocolData(SYSLOG_PROTOCOL protocol, string port) {
            this.protocol = protocol;
            this.port = port;
        }
    }
    /// <summary>
    /// Per-direction settings made of three flags and a list of protocol/port entries. Only the
    /// list is used by the matching method below.
    /// </summary>
    public class ReportApplicationDirectionData {
        public bool portAll { get; set; }
        public bool cate { get; set; }
        public bool ad { get; set; }
        public List<ReportApplicationProtocolData> repAppPrtData { get; set; }
        public ReportApplicationDirectionData() {
            portAll = false;
            cate = false;
            ad = false;
            repAppPrtData = new List<ReportApplicationProtocolData>();
        }
        /// <summary>
        /// Returns true when any entry has the same port string as logData.dstPort and a protocol
        /// that agrees with logData.protocolNumber. A tcp entry agrees with "6" and any other
        /// protocol agrees with "17", which are the standard IP protocol numbers for TCP and UDP.
        /// Example: with entries (udp,"53") and (tcp,"443"), a log with dstPort "443" and
        /// protocolNumber "6" fails the first entry on its port and matches the second, so the
        /// result is true. An empty list gives false. logData must not be null, because its fields
        /// are read before the loop.
        /// </summary>
        public bool isCalcProtocol(LogBaseData logData)
		{
            bool retVal = false;
            string findPort = logData.dstPort;
            string findProtocol = logData.protocolNumber;

            for (int i = 0; i < repAppPrtData.Count; i++) {
				ReportApplicationProtocolData repData = repAppPrtData[i];
				// Entries with a null port are skipped. The check is exact string equality, so
				// "080" does not match "80".
				if (repData.port != null && repData.port == findPort) {
					switch (repData.protocol) {
						case SYSLOG_PROTOCOL.tcp: {
							if (findProtocol == "6") {
								retVal = true;
							}
							break;
						}
						// Every protocol value other than tcp lands here and is treated as UDP, by
						// checking for "17".
						default: {
							if (findProtocol == "17") {
								retVal = true;
							}
							break;
						}
					}
				}

                // The loop stops at the first match. An entry whose port matches but whose
                // protocol does not leaves retVal false, so later entries with the same port are
                // still checked.
                if (retVal) {
                    break;
                }
            }
            return retVal;
        }
    }

    /// <summary>
    /// Holds seven allow (alw) and seven deny (dny) direction settings, pairing Ext, Dmz and Int
    /// with each other plus a Vpn slot. All fourteen are built in the constructor, so none is null
    /// on a new instance.
    /// </summary>
    public class UCReportItemDetail03Data {
        public ReportApplicationDirectionData alwExtDmz { get; set; }
        public ReportApplicationDirectionData alwExtInt { get; set; }
        public ReportApplicationDirectionData alwDmzExt { get; set; }
        public ReportApplicationDirectionData alwDmzInt { get; set; }
        public ReportApplicationDirectionData alwIntExt { get; set; }
        public ReportApplicationDirectionData alwIntDmz { get; set; }
        public ReportApplicationDirectionData alwVpn { get; set; }
        public ReportApplicationDirectionData dnyExtDmz { get; set; }
        public ReportApplicationDirectionData dnyExtInt { get; set; }
        public ReportApplicationDirectionData dnyDmzExt { get; set; }
        public ReportApplicationDirectionData dnyDmzInt { get; set; }
        public ReportApplicationDirectionData dnyIntExt { get; set; }
        public ReportApplicationDirectionData dnyIntDmz { get; set; }
        public ReportApplicationDirectionData dnyVpn { get; set; }
        public UCReportItemDetail03Data() {
            alwExtDmz = new ReportApplicationDirectionData();
            alwExtInt = new ReportApplicationDirectionData();
            alwDmzExt = new ReportApplicationDirectionData();
            alwDmzInt = new ReportApplicationDirectionData();
            alwIntExt = new ReportApplicationDirectionData();
            alwIntDmz = new ReportApplicationDirectionData();
            alwVpn = new ReportApplicationDirectionData();
            dnyExtDmz = new ReportApplicationDirectionData();
            dnyExtInt = new ReportApplicationDirectionData();
            dnyDmzExt = new ReportApplicationDirectionData();
            dnyDmzInt = new ReportApplicationDirectionData();
            dnyIntExt = new ReportApplicationDirectionData();
            dnyIntDmz = new ReportApplicationDirectionData();
            dnyVpn = new ReportApplicationDirectionData();
        }
    }

    /// <summary>
    /// Defaults for the attack, virus, denied-connection and other report options. Each of the
    /// three Higher thresholds starts at 3.
    /// </summary>
    public class UCReportItemDetail04Data {
        public bool attackFromDmz { get; set; }
        public bool attackFromInt { get; set; }
        public bool attackFromExt { get; set; }
        public int attackHigher { get; set; }
        public bool virusFromDmz { get; set; }
        public bool virusFromInt { get; set; }
        public bool virusFromExt { get; set; }
        public int virusHigher { get; set; }
        public bool dnyConExtDmz { get; set; }
        public bool dnyConExtInt { get; set; }
        public bool dnyConDmzExt { get; set; }
        public bool dnyConDmzInt { get; set; }
        public bool dnyConIntExt { get; set; }
        public bool dnyConIntDmz { get; set; }
        public bool dnyConExtExt { get; set; }
        public bool dnyConDmzDmz { get; set; }
        public bool dnyConIntInt { get; set; }
        public bool dnyConVpn { get; set; }
        public int dnyConHigher { get; set; }
        public bool otherPing { get; set; }
        public bool otherLogin { get; set; }
        public bool otherHa { get; set; }
        public UCReportItemDetail04Data() {
            // For both attacks and viruses, the Dmz and Int sources are on and the Ext source is
            // off.
            attackFromDmz = true;
            attackFromInt = true;
            attackFromExt = false;
            attackHigher = 3;
            virusFromDmz = true;
            virusFromInt = true;
            virusFromExt = false;
            virusHigher = 3;
            // Of the ten dnyCon direction flags, the three that start from Ext (ExtDmz, ExtInt,
            // ExtExt) are off and the other seven are on.
            dnyConDmzExt = true;
            dnyConDmzInt = true;
            dnyConIntExt = true;
            dnyConIntDmz = true;
            dnyConExtDmz = false;
            dnyConExtInt = false;
            dnyConExtExt = false;
            dnyConDmzDmz = true;
            dnyConIntInt = true;
            dnyConHigher = 3;
            dnyConVpn = true;
            // The three "other" options (Ping, Login, Ha) all start enabled.
            otherPing = true;
            otherLogin = true;
            otherHa = true;
        }
    }
}
