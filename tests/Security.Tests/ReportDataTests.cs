using System.Collections.Generic;
using System.IO;
using System.Linq;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Report data: the summary files the analysis passes write for a day, read back
    /// through ReportCollectData into the tables the daily reports print.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class ReportDataTests
    {
        private const string Total = ReportCollectData.TB_TOTAL_KEY;
        private readonly TestFolders folders;

        public ReportDataTests(TestFolders folders)
        {
            this.folders = folders;
        }

        [Fact]
        public void DayTablesAndChartHoldTheDaysFigures()
        {
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            ReportCollectData cd = new ReportCollectData();
            string summary = day.opt.summaryFolderPath;
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));

            // Usage: permitted connections by rule and by protocol; the denied telnet is not among them.
            Assert.Equal(new[] { "1|3|2", "|" + Total + "|2" },
                rows(cd.execSQLRule1(cd.execLinqNormalDailyRule(summary), 0, (uint)LogBaseData.DIRECTION.All, 10)));
            Assert.Equal(new[] { "1|http|2|5600", "|" + Total + "|2|5600" },
                rows(cd.execSQLProtocolApplication1(cd.execLinqNormalDailyProtocol(summary), 2, 0, (uint)LogBaseData.DIRECTION.All,
                    ReportCreateUtil.SRC_DST.src, ReportCreateUtil.DATA_UNIT.Count, 10)));

            // Security: the attack by name, and by name then source as its page pairs them.
            List<SecurityAtkVirReportCD> attacks = cd.execLinqSecurityDailyAtk(summary);
            string[,] byName = cd.execSQLAtkVirSolo(attacks, (uint)ReportDataUtil.CNT_TYPE_ATTACK.Atk, (uint)LogBaseData.ATTACK_STATUS.Other,
                (uint)LogBaseData.DIRECTION.FromExt, ReportCreateUtil.DATA_UNIT.Count, 10);
            Assert.Equal(new[] { "1|Large ICMP packet|3", "|" + Total + "|3" }, rows(byName));
            List<string[]> bySource = cd.execSQLAttackVirus(attacks, (uint)ReportDataUtil.CNT_TYPE_ATTACK.AtkSrc, (uint)LogBaseData.ATTACK_STATUS.Other,
                (uint)LogBaseData.DIRECTION.FromExt, ReportCreateUtil.DATA_UNIT.Count, 10);
            // The pages print the first four cells: one source, three attacks, in the row and in the total.
            Assert.Equal(new[] { "1|Large ICMP packet|203.000.113.009|3", "|" + Total + "||3" }, bySource.Select(r => string.Join("|", r.Take(4))));

            // Traffic: every connection, denied ones too.
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, true));
            Assert.Equal(new[] { "1|3|2", "2|4|1", "|" + Total + "|3" },
                rows(cd.execSQLRule1(cd.execLinqNormalDailyRule(summary), 0, (uint)LogBaseData.DIRECTION.All, 10)));

            string chart = Path.Combine(summary, "DS_AtkAll_Count.png");
            Assert.True(ReportCreateUtil.makeChartBar(FstaffGui.REPORT_TITLE_OMIT.DS_AtkAll, byName, ReportCreateUtil.DATA_UNIT.Count,
                ReportUtil.CREATE_REPORT_TYPE.SecurityDaily, day.opt, chart, "attack", true, 10, new ChartData()));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(chart).Take(4).ToArray());
        }

        [Fact]
        public void ProtocolGroupSourceAndDestinationTablesReadTheirOwnRows()
        {
            List<NormalPrtGrpReportCD2> data = new ReportCollectData().execLinqNormalDailyPrtGrp(analyzedSummary());

            // Two permitted connections from two inside hosts to one outside host.
            Assert.Equal(new[] { "1|192.168.001.010|1|4600", "1|192.168.001.011|1|1000", "|" + Total + "|2|5600" },
                rows(protocolGroup1(data, ReportDataUtil.CNT_TYPE_CONNECTION.Src, ReportCreateUtil.SRC_DST.src)));
            Assert.Equal(new[] { "1|203.000.113.005|2|5600", "|" + Total + "|2|5600" },
                rows(protocolGroup1(data, ReportDataUtil.CNT_TYPE_CONNECTION.Dst, ReportCreateUtil.SRC_DST.dst)));
        }

        [Fact]
        public void ProtocolGroupPairTableHoldsEachPairOnceAndOnlyItsDirection()
        {
            List<NormalPrtGrpReportCD2> data = new ReportCollectData().execLinqNormalDailyPrtGrp(analyzedSummary());

            Assert.Equal(new[] { "1|192.168.001.010|203.000.113.005|1|4600", "1|192.168.001.011|203.000.113.005|1|1000", "|" + Total + "||2|5600" },
                protocolGroup2(data, LogBaseData.DIRECTION.All));
            // The page of traffic from outside: the day had none permitted.
            Assert.Equal(new[] { "|" + Total + "||0|0" }, protocolGroup2(data, LogBaseData.DIRECTION.FromExt));
        }

        [Fact]
        public void ProtocolSourceTableReadsOnlyItsOwnRows()
        {
            ReportCollectData cd = new ReportCollectData();
            List<string[]> table = cd.execSQLProtocolApplication2(cd.execLinqNormalDailyProtocol(analyzedSummary()), (uint)ReportDataUtil.SORT_TYPE.Count,
                (uint)ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeySrc, (uint)LogBaseData.DIRECTION.All, ReportCreateUtil.DATA_UNIT.Count, 10);

            Assert.Equal(new[] { "1|http|192.168.001.010|1|4600", "||192.168.001.011|1|1000", "||" + ReportCollectData.TB_SUBTOTAL_KEY + "|2|5600", "|" + Total + "||2|5600" },
                table.Select(r => string.Join("|", r)));
        }

        [Fact]
        public void SourceToProtocolAndDestinationToProtocolTablesGroupByTheirFirstColumn()
        {
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            day.fw.ucReportItemNormalData.cbAlwPrt_SrcPrt = true;
            day.fw.ucReportItemNormalData.cbAlwPrt_DstPrt = true;
            day.fw.ucReportItemNormalData.cbAlwPrt_Bnd = true;
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));
            ReportCollectData cd = new ReportCollectData();
            List<NormalPrtGrpReportCD2> data = cd.execLinqNormalDailyProtocol(day.opt.summaryFolderPath);

            Assert.Equal(new[] { "1|192.168.001.010|http|1|4600", "1|192.168.001.011|http|1|1000", "|" + Total + "||2|5600" },
                cd.execSQLProtocolApplication2(data, (uint)ReportDataUtil.SORT_TYPE.Count, (uint)ReportDataUtil.CNT_TYPE_KEY_SRCDST.SrcKey,
                    (uint)LogBaseData.DIRECTION.All, ReportCreateUtil.DATA_UNIT.Count, 10).Select(r => string.Join("|", r)));
            Assert.Equal(new[] { "1|203.000.113.005|http|5600|2", "|" + Total + "||5600|2" },
                cd.execSQLProtocolApplication2(data, (uint)ReportDataUtil.SORT_TYPE.Band, (uint)ReportDataUtil.CNT_TYPE_KEY_SRCDST.DstKey,
                    (uint)LogBaseData.DIRECTION.All, ReportCreateUtil.DATA_UNIT.Band, 10).Select(r => string.Join("|", r)));
        }

        [Fact]
        public void RuleSourceTableReadsOnlyItsOwnRows()
        {
            ReportCollectData cd = new ReportCollectData();
            List<string[]> table = cd.execSQLRule2(cd.execLinqNormalDailyRule(analyzedSummary()), (uint)ReportDataUtil.CNT_TYPE_RULE.RuleSrc,
                (uint)LogBaseData.DIRECTION.All, ReportCreateUtil.DATA_UNIT.Count, 10);

            Assert.Equal(new[] { "1|3|192.168.001.010|1|4600", "||192.168.001.011|1|1000", "||" + ReportCollectData.TB_SUBTOTAL_KEY + "|2|5600", "|" + Total + "||2|5600" },
                table.Select(r => string.Join("|", r)));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TrafficRatioTableCountsEachSectionsAllowedAndDeniedConnections(bool withUsageAndSecurityPass)
        {
            // The traffic pass follows the usage and security pass, as the scheduler runs them,
            // or runs alone when only the traffic report is on.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(!withUsageAndSecurityPass || day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, true));
            ReportCollectData cd = new ReportCollectData();
            List<NormalReportCDSM> alw = cd.execLinqNormalCDSM(day.opt.summaryFolderPath);
            List<SecurityReportCDSM> dny = cd.execLinqSecurityDailyCDSM(day.opt.summaryFolderPath);
            string allow = FstaffMLStatic.MW.WORD_ALLOW, deny = FstaffMLStatic.MW.WORD_DENY;

            // Two connections permitted from inside out, one telnet denied from outside in.
            Assert.Equal(new[] { "1|" + allow + "|2|5600", "2|" + deny + "|1|0", "|" + Total + "|3|5600" },
                rows(cd.execSQLRatio(alw, dny, LogBaseData.DIRECTION.All, 2)));
            Assert.Equal(new[] { "1|" + deny + "|1|0", "2|" + allow + "|0|0", "|" + Total + "|1|0" },
                rows(cd.execSQLRatio(alw, dny, LogBaseData.DIRECTION.FromExt, 2)));
            Assert.Equal(new[] { "1|" + allow + "|2|5600", "2|" + deny + "|0|0", "|" + Total + "|2|5600" },
                rows(cd.execSQLRatio(alw, dny, LogBaseData.DIRECTION.FromInt, 2)));
        }

        /// <summary>
        /// The application-to-source table: an application seen from two sources gets one rank,
        /// lists each source once and its subtotal, and a second application of the same
        /// category ranks on its own.
        /// </summary>
        [Fact]
        public void ApplicationSourceTableListsEachApplicationsSourcesOnceUnderItsRank()
        {
            List<ApplicationReportCD> data = new[] { new { app = "web", src = "10.0.0.1", cnt = 3u }, new { app = "web", src = "10.0.0.2", cnt = 2u }, new { app = "mail", src = "10.0.0.3", cnt = 1u } }
                .Select(r => new ApplicationReportCD { cntType = 1, appName = r.app, category = "net", risk = "1", src = r.src, conCnt = r.cnt, conBnd = r.cnt * 100 }).ToList();

            Assert.Equal(new[] { "1|web|net|10.0.0.1|3|300|1", "|||10.0.0.2|2|200|1", "|||" + ReportCollectData.TB_SUBTOTAL_KEY + "|5|500|",
                    "2|mail|net|10.0.0.3|1|100|1", "|" + Total + "|||6|600|" },
                new ReportCollectData().execSQLApplication2(data, 4, 0, 1, 0, ReportCreateUtil.DATA_UNIT.Count, 10).Select(r => string.Join("|", r)));
        }

        /// <summary>
        /// The category-to-application table: a network application seen from two sources is
        /// listed once under its category, and a non-network record under its risk.
        /// </summary>
        [Fact]
        public void CategoryApplicationTableListsEachApplicationOnceUnderItsCategory()
        {
            List<ApplicationReportCD> data = new[] { new { type = 3u, app = "web", risk = "1", src = "10.0.0.1", cnt = 3u }, new { type = 3u, app = "web", risk = "1", src = "10.0.0.2", cnt = 2u }, new { type = 1u, app = "mail", risk = "2", src = "10.0.0.3", cnt = 1u } }
                .Select(r => new ApplicationReportCD { cntType = r.type, appName = r.app, category = "net", risk = r.risk, src = r.src, conCnt = r.cnt, conBnd = r.cnt * 100 }).ToList();

            Assert.Equal(new[] { "1|2||10.0.0.3|1|100|2", "2|net|web|10.0.0.1|3|300|1", "|||10.0.0.2|2|200|", "|||" + ReportCollectData.TB_SUBTOTAL_KEY + "|5|500|",
                    "|" + Total + "|||6|600|" },
                new ReportCollectData().execSQLApplication2(data, 18, 2, 9, 0, ReportCreateUtil.DATA_UNIT.Count, 0).Select(r => string.Join("|", r)));
        }

        /// <summary>
        /// A line chart reads its own graph's rows of the unit's ranking: source 192.168.1.10
        /// made one connection of 4,600 bytes.
        /// </summary>
        [Fact]
        public void LineChartCountsEachConnectionOnceInEachUnit()
        {
            // Line charts are drawn for reports of several intervals, as a weekly one.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            day.opt.reportInterval = LogAnalyzeOption.ReportInterval.weekly;
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));
            ReportCollectData cd = new ReportCollectData();
            List<ReportLineGraphCD> data = cd.execLinqNorReportLineGraph(day.opt.summaryFolderPath);
            List<string> intervals = FstaffGui.getIntervalLst(day.opt.reportInterval, day.opt);
            uint all = (uint)NormalReportData.OPE_GRAPH_TYPE.All;
            string src = FstaffUtil.convertIPv4ZeroFill("192.168.1.10");
            foreach (var unit in new[] { new { du = ReportCreateUtil.DATA_UNIT.Count, sum = 1m }, new { du = ReportCreateUtil.DATA_UNIT.Band, sum = 4600m } })
            {
                List<string> keys = cd.execSQLKeyLst(data, all, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervals, day.opt, unit.du);
                Assert.Contains(src, keys);
                List<string[]> chart = cd.execSQLAlllChart2(data, all, keys, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervals, day.opt, unit.du);
                Assert.Equal(unit.sum, chart.Sum(r => decimal.Parse(r[keys.IndexOf(src) + 1])));
            }
        }

        /// <summary>
        /// The summary folder of the day's usage analysis.
        /// </summary>
        private string analyzedSummary()
        {
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));
            return day.opt.summaryFolderPath;
        }

        /// <summary>
        /// The source or destination ranking of all permitted traffic, as the usage report asks for it.
        /// </summary>
        private static string[,] protocolGroup1(List<NormalPrtGrpReportCD2> data, ReportDataUtil.CNT_TYPE_CONNECTION cntType, ReportCreateUtil.SRC_DST srcDst)
        {
            return new ReportCollectData().execSQLProtocolGroup1(data, (uint)ReportDataUtil.SORT_TYPE.Common, (uint)cntType, ((uint)LogBaseData.PROTOCOL.All).ToString(),
                (uint)LogBaseData.DIRECTION.All, srcDst, ReportCreateUtil.DATA_UNIT.Count, 10);
        }

        /// <summary>
        /// The source-destination table of all permitted traffic in one direction, rows joined by '|'.
        /// </summary>
        private static IEnumerable<string> protocolGroup2(List<NormalPrtGrpReportCD2> data, LogBaseData.DIRECTION direction)
        {
            return new ReportCollectData().execSQLProtocolGroup2(data, (uint)ReportDataUtil.SORT_TYPE.Count, (uint)ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst,
                ((uint)LogBaseData.PROTOCOL.All).ToString(), (uint)direction, ReportCreateUtil.DATA_UNIT.Count, 10).Select(r => string.Join("|", r));
        }

        /// <summary>
        /// The filled rows of a ranking table, cells joined by '|'.
        /// </summary>
        internal static string[] rows(string[,] table)
        {
            List<string> ret = new List<string>();
            for (int i = 0; i < table.GetLength(0); i++)
            {
                string[] row = Enumerable.Range(0, table.GetLength(1)).Select(j => table[i, j]).ToArray();
                if (row.Any(c => !string.IsNullOrEmpty(c)))
                {
                    ret.Add(string.Join("|", row));
                }
            }
            return ret.ToArray();
        }
    }
}
