using System.Collections.Generic;
using System.IO;
using System.Linq;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Report data (issue 6): the summary files the analysis passes write for a day, read back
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
            Assert.Equal("1|Large ICMP packet|203.000.113.009|3", string.Join("|", bySource[0].Take(4)));

            // Traffic: every connection, denied ones too.
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, true));
            Assert.Equal(new[] { "1|3|2", "2|4|1", "|" + Total + "|3" },
                rows(cd.execSQLRule1(cd.execLinqNormalDailyRule(summary), 0, (uint)LogBaseData.DIRECTION.All, 10)));

            string chart = Path.Combine(summary, "DS_AtkAll_Count.png");
            Assert.True(ReportCreateUtil.makeChartBar(FstaffGui.REPORT_TITLE_OMIT.DS_AtkAll, byName, ReportCreateUtil.DATA_UNIT.Count,
                ReportUtil.CREATE_REPORT_TYPE.SecurityDaily, day.opt, chart, "attack", true, 10, new ChartData()));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(chart).Take(4).ToArray());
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
