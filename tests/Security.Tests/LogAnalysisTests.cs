/*
 * Tests drive LogAnalyzeUtil over firewall log text in two ways. Single vendor lines go through
 * analyzeRecord and are checked for type, date, addresses, port, direction, action and rule or
 * attack name. A whole NetScreen day file goes through analyzeLog via DayAnalysis, which writes
 * the file into a fresh folder and rebuilds the option, analyser and report in prepare before a
 * pass. The preAnalyze pass writes a gzipped siw file for the day and fills opt.preSummaryData,
 * which assertPreSummary renders as sorted key=count/band strings. A second pass after the log
 * file is deleted must give the same summary from the siw file alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Log analysis: each vendor's line through analyzeRecord, as the syslog service
    /// judges a received line, and a day file through analyzeLog, as a report starts.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class LogAnalysisTests
    {
        /// <summary>
        /// The collection's shared TestFolders; DayAnalysis puts each day under its DataFolder.
        /// </summary>
        private readonly TestFolders folders;

        public LogAnalysisTests(TestFolders folders)
        {
            this.folders = folders;
        }

        /// <summary>
        /// Each row gives the vendor, a CheckPoint export header or null, the line and the expected
        /// fields. ruleOrAttack holds the attack name when the record is an attack and the rule
        /// otherwise. A null port skips the port check, as in the FortiGate row.
        /// </summary>
        [Theory]
        [InlineData("NetScreen", null, "May  1 10:15:35 ssg: NetScreen device_id=ssg  [Root]system-notification-00257(traffic): start_time=\"2024-05-01 10:15:30\" duration=5 policy_id=3 service=http proto=6 src zone=Trust dst zone=Untrust action=Permit sent=1200 rcvd=3400 src=192.168.1.10 dst=203.0.113.5 src_port=51000 dst_port=80 session_id=1234 reason=Close - TCP FIN",
            "Normal", "2024-05-01 10:15:30", "192.168.1.10", "203.0.113.5", "tcp/80", "IntExt", "permit", "3")]
        [InlineData("FortiGate", null, "<185>date=2024-05-01 time=10:21:00 devname=FG100 devid=FG100D3G00000000 logid=0419016384 type=utm subtype=ips level=alert severity=high srcip=203.0.113.7 dstip=192.168.1.20 srcintf=\"wan1\" dstintf=\"port1\" action=dropped proto=6 service=HTTP attack=\"HTTP.URI.SQL.Injection\" srcport=40000 dstport=80",
            "Attack", "2024-05-01 10:21:00", "203.0.113.7", "192.168.1.20", null, "FromExt", "Prevention", "HTTP.URI.SQL.Injection")]
        [InlineData("PaloAlto", null, "1,2024/05/01 10:17:00,001801000000,TRAFFIC,end,1,2024/05/01 10:17:00,192.168.1.30,198.51.100.20,0.0.0.0,0.0.0.0,allow-web,,,web-browsing,vsys1,trust,untrust,ethernet1/2,ethernet1/1,default,2024/05/01 10:17:00,12345,1,53000,80,0,0,0x19,tcp,allow,5000,1500,3500,10,2024/05/01 10:16:50,5,any,0,1,0x0,192.168.0.0-192.168.255.255,United States,0,6,4",
            "Normal", "2024-05-01 10:17:00", "192.168.1.30", "198.51.100.20", "tcp/80", "IntExt", "permit", "allow-web")]
        [InlineData("SRX", null, "May  1 10:18:30 srx RT_FLOW: RT_FLOW_SESSION_DENY: session denied 203.0.113.31/40000->192.168.1.40/23 junos-telnet 6(0) deny-telnet untrust trust UNKNOWN UNKNOWN N/A(N/A) ge-0/0/0.0 No",
            "Normal", "2024-05-01 10:18:30", "203.0.113.31", "192.168.1.40", "tcp/23", "ExtInt", "deny", "deny-telnet")]
        [InlineData("IPCOM", null, "May  1 10:19:00 ipcom ipcom[1234]: [00300007]: time=2024-05-01T10:19:00 dir=inbound interface=lan0.0 rule=100 src=192.168.1.50 srcport=55000 dst=203.0.113.40 dstport=25 proto=tcp sent=500 rcvd=700",
            "Normal", "2024-05-01 10:19:00", "192.168.1.50", "203.0.113.40", "tcp/25", "IntExt", "permit", "100")]
        [InlineData("SonicWALL", null, "id=firewall sn=0017C5000000 time=\"2024-05-01 10:25:00\" fw=198.51.100.1 pri=1 c=32 m=608 msg=\"IPS Detection Alert: WEB-ATTACKS cmd.exe access\" sid=1234 ipscat=WEB-ATTACKS ipspri=1 n=5 src=203.0.113.12:44000:X1 dst=192.168.1.60:80:X0",
            "Attack", "2024-05-01 10:25:00", "203.0.113.12", "192.168.1.60", "80", "FromExt", "Detection", "WEB-ATTACKS cmd.exe access")]
        [InlineData("CheckPoint", null, "time=\"1May2024 10:26:00\" action=\"accept\" product=\"VPN-1 & FireWall-1\" src=\"192.168.1.70\" dst=\"203.0.113.60\" service=\"https\" proto=\"tcp\" rule=\"7\" bytes=\"4096\"",
            "Normal", "2024-05-01 10:26:00", "192.168.1.70", "203.0.113.60", "tcp/443", "IntExt", "permit", "7")]
        [InlineData("CheckPoint", "date;time;product;action;src;dst;service;proto;rule;bytes", "1May2024;10:27:00;VPN-1 & FireWall-1;accept;192.168.1.71;203.0.113.61;https;tcp;8;2048",
            "Normal", "2024-05-01 10:27:00", "192.168.1.71", "203.0.113.61", "tcp/443", "IntExt", "permit", "8")]
        [InlineData("Cisco", null, "May  1 2024 10:29:00 asa : %ASA-4-106023: Deny tcp src outside:203.0.113.71/40000 dst inside:192.168.1.80/23 by access-group \"outside_in\" [0x0, 0x0]",
            "Normal", "2024-05-01 10:29:00", "203.0.113.71", "192.168.1.80", "tcp/23", "ExtInt", "deny", "outside_in")]
        public void VendorLineGivesItsFields(string vendor, string exportHeader, string line,
            string type, string date, string src, string dst, string port, string direction, string action, string ruleOrAttack)
        {
            // The vendor column must spell an FW_TYPE member exactly, or Enum.Parse throws before
            // any analysis.
            FirewallData fw = newFirewall((FstaffCommon.FW_TYPE)Enum.Parse(typeof(FstaffCommon.FW_TYPE), vendor));
            LogAnalyzeOption opt = newOption();
            LogAnalyzeUtil util = new LogAnalyzeUtil(opt.logJudgeWords, fw);
            // A CheckPoint export file is read with one field dictionary, filled from its header line.
            Dictionary<string, int> exportFields = new Dictionary<string, int>();
            // Only the CheckPoint export row has a header. With logtype set to LocalCPExport, the
            // header line itself yields no record, and the same exportFields dictionary is then
            // passed with the data line.
            if (exportHeader != null)
            {
                fw.ucBaseData.logtype = FstaffCommon.LOG_TYPE.LocalCPExport;
                Assert.Null(util.analyzeRecord(exportHeader, opt, fw, exportFields));
            }

            // For rows without a header, exportFields stays empty and the line is read as the
            // vendor's syslog form.
            LogBaseData d = util.analyzeRecord(line, opt, fw, exportFields);

            Assert.NotNull(d);
            Assert.Equal(type, d.securityType.ToString());
            // Dates are compared in one fixed pattern, whatever the vendor's form. For example,
            // CheckPoint's "1May2024 10:26:00" must come out as 2024-05-01 10:26:00.
            Assert.Equal(date, d.date.ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(src, d.src);
            Assert.Equal(dst, d.dst);
            if (port != null)
            {
                // Vendors fill the port differently, so either dstPort or protocol3 may hold it.
                // The NetScreen row expects "tcp/80", while the SonicWALL row expects a bare "80".
                Assert.Contains(port, new[] { d.dstPort, d.protocol3 });
            }
            Assert.Equal(direction, d.direction.ToString());
            bool isAttack = d.securityType == LogBaseData.SECURITY.Attack;
            // Attacks are compared by their attackStatus name (Prevention, Detection), other
            // records by isDeny as "deny" or "permit". For example, the Cisco "Deny tcp" line
            // expects deny.
            Assert.Equal(action, isAttack ? d.attackStatus.ToString() : (d.isDeny ? "deny" : "permit"));
            Assert.Equal(ruleOrAttack, isAttack ? d.attack : d.rule);
        }

        /// <summary>
        /// Replaces newOption's one-entry CheckPoint port list, and supplies a Palo Alto list, with
        /// the lists loaded from the installed data files.
        /// </summary>
        [Fact]
        public void ShippedListsGiveCheckPointPortAndPaloAltoRisk()
        {
            LogAnalyzeOption opt = newOption();
            // As the syslog service and the scheduler load them, from install/data/system (the
            // Palo Alto list is first copied to the data folder's user folder).
            Directory.CreateDirectory(Path.GetDirectoryName(FstaffUtil.getFstaffDataFilePath()));
            // This replaces the test list set in newOption, so the https port below can only come
            // from the loaded list.
            opt.checkPointDataMain = CheckPointUtil.getCheckPointDataMain();
            opt.paloAltoDataMain = AppControlUtil.getPaloAltoDataMain();
            FirewallData cp = newFirewall(FstaffCommon.FW_TYPE.CheckPoint);
            FirewallData pa = newFirewall(FstaffCommon.FW_TYPE.PaloAlto);

            // The same CheckPoint line as the theory row, read here without an export field
            // dictionary.
            LogBaseData cpData = new LogAnalyzeUtil(opt.logJudgeWords, cp).analyzeRecord("time=\"1May2024 10:26:00\" action=\"accept\" product=\"VPN-1 & FireWall-1\" src=\"192.168.1.70\" dst=\"203.0.113.60\" service=\"https\" proto=\"tcp\" rule=\"7\" bytes=\"4096\"", opt, cp);
            LogBaseData paData = new LogAnalyzeUtil(opt.logJudgeWords, pa).analyzeRecord("1,2024/05/01 10:17:00,001801000000,TRAFFIC,end,1,2024/05/01 10:17:00,192.168.1.30,198.51.100.20,0.0.0.0,0.0.0.0,allow-web,,,web-browsing,vsys1,trust,untrust,ethernet1/2,ethernet1/1,default,2024/05/01 10:17:00,12345,1,53000,80,0,0,0x19,tcp,allow,5000,1500,3500,10,2024/05/01 10:16:50,5,any,0,1,0x0,192.168.0.0-192.168.255.255,United States,0,6,4", opt, pa);

            // The service https must resolve to tcp/443 through the loaded CheckPoint port list.
            Assert.Equal("tcp/443", cpData.protocol3);
            // The Palo Alto traffic line names the application web-browsing; appRisk must be
            // filled from the loaded Palo Alto data.
            Assert.Equal("4", paData.appRisk);
        }

        [Fact]
        public void MalformedLinesAreNoRecords()
        {
            // A NetScreen analyser for the malformed lines: one line has no fields, and two have a
            // start_time with an open quote or an empty value.
            FirewallData fw = newFirewall(FstaffCommon.FW_TYPE.NetScreen);
            LogAnalyzeOption opt = newOption();
            LogAnalyzeUtil util = new LogAnalyzeUtil(opt.logJudgeWords, fw);

            foreach (string line in DayAnalysis.MalformedLines)
            {
                // A line that cannot be parsed must yield null rather than a partial record or an
                // exception.
                Assert.Null(util.analyzeRecord(line, opt, fw));
            }
        }

        [Fact]
        public void DayFileGivesThePreSummaryPastMalformedLines()
        {
            // Writes DayAnalysis.Lines as the day's log file under a fresh folder and prepares the
            // option and analyser.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);

            // A preAnalyze pass without traffic mode; analyzeLog reports success by returning
            // true.
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));

            // One day in the range gives exactly one analysed siw file.
            Assert.Equal(1, day.opt.analyzedSiwFileCount);
            // The siw file takes the log file's date stem, sits in a "siw" subfolder of the log
            // folder and is gzipped.
            Assert.True(File.Exists(Path.Combine(day.fw.ucBaseData.logSaveFolder, "siw", "2024_05_01.siw.gz")));
            // The next day's line stays out; the deny and the attack after the malformed lines count.
            assertPreSummary(day.opt);
        }

        [Fact]
        public void DenyInAConnectionGroupWithItsReportItemsOffIsAnalysed()
        {
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            // The telnet deny falls in the first deny connection group, whose report items are off.
            OtherConnection group = new OtherConnection();
            group.isCheck = true;
            // The group covers tcp/23, which matches the NetScreen telnet deny in
            // DayAnalysis.Lines.
            group.prtLst.Add("tcp/23");
            day.fw.ucReportItemSecurityData.otherDnyLst.Add(group);
            foreach (FstaffGui.REPORT_TITLE_OMIT off in new[] { FstaffGui.REPORT_TITLE_OMIT.DNY_1_All, FstaffGui.REPORT_TITLE_OMIT.DNY_1_FromExt, FstaffGui.REPORT_TITLE_OMIT.DNY_1_ExtInt })
            {
                day.fw.ucReportItemData.reportItemList.Add(new ReportStateData(false, off, 10));
            }
            // Called again after the group and the report items are added, because prepare builds
            // a new CreateReport from fw, and the passes read the report items that constructor
            // makes.
            day.prepare();

            // The only expectation is that the pass completes and returns true.
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
        }

        [Fact]
        public void LaterReportOfTheDayReadsItsSiwFile()
        {
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            // After the first pass, deleting the day's log leaves the siw file as the only source
            // for the day.
            File.Delete(Path.Combine(day.fw.ucBaseData.logSaveFolder, "2024_05_01.log"));

            // A fresh option for the same day; its siw key list must be empty, since the day's siw
            // file already exists.
            day.prepare();
            Assert.Empty(day.opt.createSiwKeyList);
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));

            // The summary read back from the siw file must equal the one built from the raw lines.
            assertPreSummary(day.opt);
        }

        [Fact]
        public void DirectionPortEntriesMatchTheirOwnProtocol()
        {
            // Two port entries with different protocols; a record must match both the port and the
            // protocol.
            ReportApplicationDirectionData dir = new ReportApplicationDirectionData();
            dir.repAppPrtData.Add(new ReportApplicationProtocolData(FstaffCommon.SYSLOG_PROTOCOL.tcp, "80"));
            dir.repAppPrtData.Add(new ReportApplicationProtocolData(FstaffCommon.SYSLOG_PROTOCOL.udp, "53"));

            // Protocol number 6 is TCP, 17 is UDP.
            Assert.True(dir.isCalcProtocol(new LogBaseData { dstPort = "80", protocolNumber = "6" }));
            // Port 80 over UDP does not match, because the port 80 entry is TCP.
            Assert.False(dir.isCalcProtocol(new LogBaseData { dstPort = "80", protocolNumber = "17" }));
            Assert.True(dir.isCalcProtocol(new LogBaseData { dstPort = "53", protocolNumber = "17" }));
            Assert.False(dir.isCalcProtocol(new LogBaseData { dstPort = "53", protocolNumber = "6" }));
        }

        /// <summary>
        /// Each row turns on one report item and expects one counted entry in its line graph.
        /// otherLine, if not null, is a record that belongs to a different graph and must leave the
        /// checked entry unchanged. The expected string has the form key=count/band.
        /// </summary>
        [Theory]
        [InlineData("SonicWALL", FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass, SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass,
            "id=firewall sn=0017C5000000 time=\"2024-05-01 10:30:00\" fw=198.51.100.1 pri=6 c=1024 m=97 n=1 src=192.168.1.60:51000:X0 dst=203.0.113.80:80:X1 proto=tcp/http sent=100 rcvd=200 dstname=passed.example.com arg=/ code=27",
            "id=firewall sn=0017C5000000 time=\"2024-05-01 10:31:00\" fw=198.51.100.1 pri=3 c=1024 m=14 msg=\"Web site access denied\" n=2 src=192.168.1.60:51001:X0 dst=203.0.113.81:80:X1 dstname=blocked.example.com arg=/ code=3",
            "passed.example.com=1/300")]
        [InlineData("FortiGate", FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail, SecurityReportData.SEC_GRAPH_TYPE.Spam,
            "<189>date=2024-05-01 time=10:40:00 devname=FG100 devid=FG100D3G00000000 logid=0510020491 type=utm subtype=emailfilter level=notice srcip=203.0.113.90 dstip=192.168.1.25 srcintf=\"wan1\" dstintf=\"port1\" action=blocked service=SMTP from=\"spam@example.com\" proto=6 srcport=40001 dstport=25",
            null,
            "spam@example.com=1/0")]
        public void WebFilterAndSpamHitsCountOnceInTheirLineGraph(string vendor, FstaffGui.REPORT_TITLE_OMIT item, SecurityReportData.SEC_GRAPH_TYPE graph,
            string line, string otherLine, string counted)
        {
            FirewallData fw = newFirewall((FstaffCommon.FW_TYPE)Enum.Parse(typeof(FstaffCommon.FW_TYPE), vendor));
            // Only the row's item is switched on; makeReportItemDict then builds the item
            // dictionary for this firewall's type.
            fw.ucReportItemData.reportItemList.Add(new ReportStateData(true, item, 10));
            fw.ucReportItemData.makeReportItemDict(fw.fwType);
            LogAnalyzeOption opt = newOption();
            LogAnalyzeUtil util = new LogAnalyzeUtil(opt.logJudgeWords, fw);
            // The line graphs share fw and opt.optionData with the direction calculator built
            // here.
            PreAnalyzeLineGraphData graphs = new PreAnalyzeLineGraphData(fw, opt.optionData, new CalcDirData(fw, opt.optionData));

            // The other line (a blocked web hit) belongs to another graph.
            foreach (string l in new[] { line, otherLine }.Where(l => l != null))
            {
                // Each analysed record is added to the summary. For example, the passed SonicWALL
                // hit gives passed.example.com=1/300 (sent 100 plus rcvd 200), and the blocked hit
                // does not add to that entry.
                graphs.calcSummary(opt, util.analyzeRecord(l, opt, fw), fw, opt.optionData);
            }

            // Reads the All-direction entry of the graph's key2 data. The FortiGate spam row
            // expects the sender address with count 1 and band 0.
            Assert.Equal(counted, render(graphs.lineGraphDictSecurity[graph].key2.data.oneItemDict[LogBaseData.DIRECTION.All]));
        }

        private static void assertPreSummary(LogAnalyzeOption opt)
        {
            // The DefaultReport entry matches the reportGenType that DayAnalysis.prepare sets.
            Dictionary<GraphDataImpl.GRAPH_DATA_TYPE, OneDictData> sum = opt.preSummaryData.summaryDict[GraphData2.REPORT_GEN_TYPE.DefaultReport].graphDataImplDict;
            // Two permitted Trust-to-Untrust http lines give 1200+3400 and 800+200, so the band is
            // 5600. The May 2 line (sent=1, rcvd=1) lies outside the range and is not counted.
            Assert.Equal("AllIntExt=2/5600", render(sum[GraphDataImpl.GRAPH_DATA_TYPE.normal]));
            Assert.Equal("AttackFromExt=3/0 AttackScrFromExt=3/0 DenyConExtInt=1/0", render(sum[GraphDataImpl.GRAPH_DATA_TYPE.security]));
            // The traffic summary holds both the deny (ExtInt) and the two permits (IntExt).
            Assert.Equal("AllExtInt=1/0 AllIntExt=2/5600", render(sum[GraphDataImpl.GRAPH_DATA_TYPE.traffic]));
        }

        private static string render(OneDictData data)
        {
            // Keys are sorted ordinally, so the string does not depend on the dictionary's
            // enumeration order.
            return string.Join(" ", data.dict.OrderBy(kv => kv.Key, StringComparer.Ordinal).Select(kv => kv.Key + "=" + kv.Value.count + "/" + kv.Value.band));
        }

        private static FirewallData newFirewall(FstaffCommon.FW_TYPE type)
        {
            FirewallData fw = new FirewallData();
            fw.fwId = "fw-" + type;
            fw.fwType = type;
            // A subnet plus the names trust and inside, which appear in the SRX, Palo Alto and
            // Cisco lines, mark the internal side for every vendor in the theory.
            fw.ucBaseData.internalIF.AddRange(new[] { "192.168.1.0/24", "trust", "inside" });
            return fw;
        }

        private static LogAnalyzeOption newOption()
        {
            // An option of the notify kind, the same kind used for single received lines.
            LogAnalyzeOption opt = new LogAnalyzeOption(LogAnalyzeOption.AnalyzeType.forNotify);
            opt.logJudgeWords = new LogJudgeWords();
            opt.optionData = new OptionData();
            // SRX and IPCOM lines carry no year: it comes from the day file's name.
            opt.currentLogFile = "2024_05_01.log";
            // A one-entry port list mapping https to tcp/443, so the CheckPoint rows can resolve
            // their service without the installed data.
            CheckPointData ports = new CheckPointData();
            ports.portList.Add(new PortData("https", "tcp", "443"));
            opt.checkPointDataMain = new CheckPointDataMain(ports);
            return opt;
        }
    }

    /// <summary>
    /// A NetScreen firewall's day of syslog (2024-05-01, in its own log folder) and the analysis
    /// passes over it, set up the way SchedulerUtil.generateReport sets them up for a daily report.
    /// </summary>
    internal class DayAnalysis
    {
        /// <summary>
        /// The day the log file is named after; prepare's range runs from this day to the next.
        /// </summary>
        public static readonly DateTime Day = new DateTime(2024, 5, 1);

        /// <summary>
        /// Also placed inside Lines, so the day pass must step over them.
        /// </summary>
        public static readonly string[] MalformedLines =
        {
            "garbage line without any fields",
            "start_time=\"",
            "device_id=ssg start_time=",
        };

        /// <summary>
        /// Valid lines are mixed with malformed ones, one line out of time order (10:20 after
        /// 12:00) and one May 2 line past the range.
        /// </summary>
        public static readonly string[] Lines =
        {
            "May  1 10:15:35 ssg: NetScreen device_id=ssg  [Root]system-notification-00257(traffic): start_time=\"2024-05-01 10:15:30\" duration=5 policy_id=3 service=http proto=6 src zone=Trust dst zone=Untrust action=Permit sent=1200 rcvd=3400 src=192.168.1.10 dst=203.0.113.5 src_port=51000 dst_port=80 session_id=1234 reason=Close - TCP FIN",
            "May  1 11:15:35 ssg: NetScreen device_id=ssg  [Root]system-notification-00257(traffic): start_time=\"2024-05-01 11:15:30\" duration=5 policy_id=3 service=http proto=6 src zone=Trust dst zone=Untrust action=Permit sent=800 rcvd=200 src=192.168.1.11 dst=203.0.113.5 src_port=51001 dst_port=80 session_id=1235 reason=Close - TCP FIN",
            MalformedLines[0],
            "May  1 12:00:00 ssg: NetScreen device_id=ssg  [Root]system-notification-00257(traffic): start_time=\"2024-05-01 12:00:00\" duration=1 policy_id=4 service=telnet proto=6 src zone=Untrust dst zone=Trust action=Deny sent=0 rcvd=0 src=203.0.113.9 dst=192.168.1.10 src_port=40000 dst_port=23 session_id=0 reason=Traffic Denied",
            MalformedLines[1],
            MalformedLines[2],
            "May  1 10:20:00 ssg: NetScreen device_id=ssg  [Root]system-critical-00436: Large ICMP packet! From 203.0.113.9 to 198.51.100.1, proto 1 (zone Untrust, int ethernet0/0). Occurred 3 times. (2024-05-01 10:20:00)",
            "May  2 00:10:00 ssg: NetScreen device_id=ssg  [Root]system-notification-00257(traffic): start_time=\"2024-05-02 00:10:00\" duration=5 policy_id=3 service=http proto=6 src zone=Trust dst zone=Untrust action=Permit sent=1 rcvd=1 src=192.168.1.12 dst=203.0.113.5 src_port=51002 dst_port=80 session_id=1236 reason=Close - TCP FIN",
        };

        public FirewallData fw;
        public OptionData option = new OptionData();
        public LogAnalyzeOption opt;
        public LogAnalyzeUtil util;
        public CreateReport report;

        public DayAnalysis(TestFolders folders, string[] lines)
        {
            // A new GUID folder per instance keeps the passes of different tests apart; its name
            // also becomes the firewall id.
            string root = Path.Combine(folders.DataFolder, "day-" + Guid.NewGuid().ToString("N"));
            fw = new FirewallData();
            fw.fwId = Path.GetFileName(root);
            fw.fwType = FstaffCommon.FW_TYPE.NetScreen;
            fw.ucBaseData.firewallName = "FW-Test";
            fw.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Syslog;
            fw.ucBaseData.isLogSaveDefault = false;
            fw.ucBaseData.logSaveFolder = Path.Combine(root, "syslog");
            fw.ucBaseData.internalIF.Add("192.168.1.0/24");
            fw.ucReportGeneralData.saveFolder = Path.Combine(root, "word");
            fw.ucReportGeneralData.saveFolderHtml = Path.Combine(root, "html");
            Directory.CreateDirectory(fw.ucBaseData.logSaveFolder);
            // The day file is named after Day in the yyyy_MM_dd form, and the siw file checked by
            // the tests takes the same stem.
            File.WriteAllLines(Path.Combine(fw.ucBaseData.logSaveFolder, "2024_05_01.log"), lines);
            // prepare creates opt, so the summary folder can only be set after it; later prepare
            // calls carry that folder over.
            prepare();
            opt.summaryFolderPath = Path.Combine(root, "summary");
        }

        /// <summary>
        /// A fresh option and analyser for the day, with the report built before any pass (its
        /// constructor makes the report items the passes read).
        /// </summary>
        public void prepare()
        {
            // The summary folder is kept across prepare calls. It is null on the first call, when
            // opt does not yet exist.
            string summary = opt == null ? null : opt.summaryFolderPath;
            opt = new LogAnalyzeOption(LogAnalyzeOption.AnalyzeType.forReport);
            // The range is [Day, Day+1), which leaves the May 2 line out.
            opt.rangeStart = Day;
            opt.rangeStop = Day.AddDays(1);
            opt.logJudgeWords = new LogJudgeWords();
            opt.summaryFolderPath = summary;
            // The log path list is built from fw and option passed in directly, before
            // opt.optionData and opt.firewallData are assigned.
            opt.makeLogPathList2(fw, option, opt);
            opt.optionData = option;
            opt.firewallData = fw;
            opt.reportDNS = new ReportDNS(option.reportDNSMaxThread, fw, option);
            util = new LogAnalyzeUtil(opt.logJudgeWords, fw);
            // The report is built before any pass and after util, from the option in this state.
            report = new CreateReport(fw, opt);
            opt.reportInterval = LogAnalyzeOption.ReportInterval.daily;
            // An empty filter dictionary, so no report filter is applied.
            opt.reportFilterDataDict = new Dictionary<GraphData2.REPORT_GEN_TYPE, RepFilterData>();
            opt.reportGenType = GraphData2.REPORT_GEN_TYPE.DefaultReport;
        }

        public bool run(LogAnalyzeOption.ReportKind kind, bool isTraffic)
        {
            opt.reportKind = kind;
            opt.isTraffic = isTraffic;
            // Sets the pass kind and traffic flag on the shared opt and returns analyzeLog's
            // result unchanged.
            return util.analyzeLog(opt, fw, option);
        }
    }
}
