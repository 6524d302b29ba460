/*
 * Groups traffic and detection rows into ranked lists for reports. Each method returns a list of
 * lists whose slots are fixed by the order of its Add calls, so callers must read results by
 * index. The first two and last methods group caller-supplied rows by one key, then total the
 * counts and sort by count, volume or key. The detail methods read the shared viewerLogs[0]
 * instead: there each of the fields dst, src, port and name either holds a value or the marker
 * "TOTAL", and each combination of markers forms a category. The server-ranking method runs the
 * count ranking first and then appends one more list.
 */
#define LOG
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// 詳細分析の検知単位ごとのログ（genSecDetailReport… は [0] のリストを集計する）
        /// </summary>
        public static List<List<ViewerLog>> viewerLogs = new List<List<ViewerLog>>();

        /// <summary>
        /// Returns seven lists, all built from the same rows: [0] src by count, [1] src by volume,
        /// [2] dst by count, [3] dst by volume, [4] src by volume then count, [5] dst by volume
        /// then count, [6] prtGrp by volume then count. An empty ds gives seven empty lists.
        /// </summary>
        public static void genNormalPrtGrpReport_v51(List<NormalPrtGrpReportCD2> ds, out List<List<NormalPrtGrpReportCD2>> ans)
        {
            ans = new List<List<NormalPrtGrpReportCD2>>();
            // For each group, conCnt values are summed and cast to uint, and conBnd is summed as
            // decimal. Decimal keeps the running total exact for large byte counts. The final
            // conversion to ulong throws OverflowException if the total is out of ulong range. For
            // example, src "a" in rows (3, 100) and (2, 50) gives conCnt 5 and conBnd 150.
            ans.Add(ds.GroupBy(n => n.src).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conCnt).ToList());
            // Same src totals as slot 0, only sorted by summed volume instead of count.
            ans.Add(ds.GroupBy(n => n.src).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conBnd).ToList());
            // The grouping key here is dst, but it is still stored in the src field of the result
            // row, so readers of slots 2 to 6 must take the key from src.
            ans.Add(ds.GroupBy(n => n.dst).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conCnt).ToList());
            ans.Add(ds.GroupBy(n => n.dst).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conBnd).ToList());
            // Sorting by volume and then by count means groups with equal volume fall back to the
            // higher connection count first.
            ans.Add(ds.GroupBy(n => n.src).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conBnd).ThenByDescending(n => n.conCnt).ToList());
            ans.Add(ds.GroupBy(n => n.dst).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conBnd).ThenByDescending(n => n.conCnt).ToList());
            // Groups by prtGrp, and again the key is stored in src.
            ans.Add(ds.GroupBy(n => n.prtGrp).Select(t => new NormalPrtGrpReportCD2()
            {
                src = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                conBnd = (ulong)t.Sum(n => (decimal)n.conBnd)
            }).OrderByDescending(n => n.conBnd).ThenByDescending(n => n.conCnt).ToList());
        }

        /// <summary>
        /// Returns two lists: [0] groups of rows whose conCnt is among the five largest distinct
        /// counts, ranked by virCnt, and [1] groups whose mltVal is among the five largest distinct
        /// mltVal values, sorted ascending by mltVal.
        /// </summary>
        public static void genSecDailySingularReport_v51(out List<List<SecurityDailySingleReportCD>> reports, List<SecurityDailySingleReportCD> datas, int valueType)
        {
            reports = new List<List<SecurityDailySingleReportCD>>();

            // This query is not materialised, so it is evaluated again for every Contains call
            // below. With counts 9, 9, 7, 5, 4, 3, 1, the distinct top five are 9, 7, 5, 4 and 3,
            // so only the row with 1 is dropped. The number of groups can still exceed five,
            // because several rows can share a count.
            var virCounts = datas.Select(n => n.conCnt).Distinct().OrderByDescending(v => v).Take(5);
            // The top five are picked in descending order, but slot 1 is then shown in ascending
            // order.
            var virNames = datas.Select(n => n.mltVal).Distinct().OrderByDescending(v => v).Take(5);

            // When valueType is 0, virCnt is the largest single conCnt in the group. Otherwise it
            // is the sum of the rows' virCnt. For example, conCnt 4 and 6 give conCnt 10, and
            // virCnt 6 when valueType is 0.
            reports.Add(datas.Where(n => virCounts.Contains(n.conCnt)).GroupBy(n => n.mltVal).Select(t => new SecurityDailySingleReportCD()
            {
                mltVal = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                virCnt = valueType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
            }).OrderByDescending(n => n.virCnt).ThenByDescending(n => n.conCnt).ToList());
            reports.Add(datas.Where(n => virNames.Contains(n.mltVal)).GroupBy(n => n.mltVal).Select(t => new SecurityDailySingleReportCD()
            {
                mltVal = t.Key,
                conCnt = (uint)t.Sum(n => n.conCnt),
                virCnt = valueType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
            }).OrderBy(n => n.mltVal).ToList());
        }

        /// <summary>
        /// 詳細分析における検知単位ごとのログ件数を集計する
        /// </summary>
        /// <param name="reports">検知単位ごとのログ件数</param>
        public static void genSecDetailReport(out List<List<ViewerLog>> reports)
        {
            // Reads viewerLogs[0], so viewerLogs must already contain at least one list. Otherwise
            // indexing throws.
            reports = new List<List<ViewerLog>>();
            foreach (var targetLog in viewerLogs[0])
            {
                // Rows with logKind 0 or 1 never start or join a report list.
                if (targetLog.logKind == 0 || targetLog.logKind == 1)
                {
                    continue;
                }

                // Stays null unless some report list already holds a row that this target matches.
                // A non-null value only stops a new list from being added.
                ViewerLog existLog = null;
                foreach (var logs in reports)
                {
                    // For each field, a target value of "TOTAL" matches anything, an equal value
                    // matches, and a target value of "OTHER" matches anything except "TOTAL". The
                    // first matching row must also have a positive logKind. When nothing matches,
                    // DefaultIfEmpty supplies the default value 0, so the test fails.
                    if (0 < logs.Where(s => (targetLog.dst == "TOTAL" || (s.dst == targetLog.dst || (targetLog.dst == "OTHER" && s.dst != "TOTAL"))) &&
                                                            (targetLog.src == "TOTAL" || (s.src == targetLog.src || (targetLog.src == "OTHER" && s.src != "TOTAL"))) &&
                                                            (targetLog.port == "TOTAL" || (s.port == targetLog.port || (targetLog.port == "OTHER" && s.port != "TOTAL"))) &&
                                                            (targetLog.name == "TOTAL" || (s.name == targetLog.name || (targetLog.name == "OTHER" && s.name != "TOTAL")))).Select(s => s.logKind).DefaultIfEmpty().First())
                    {
                        existLog = new ViewerLog();
                        // Repeats the same match to get the row itself, then stops searching
                        // further lists.
                        existLog = logs.Where(s => (targetLog.dst == "TOTAL" || (s.dst == targetLog.dst || (targetLog.dst == "OTHER" && s.dst != "TOTAL"))) &&
                                                            (targetLog.src == "TOTAL" || (s.src == targetLog.src || (targetLog.src == "OTHER" && s.src != "TOTAL"))) &&
                                                            (targetLog.port == "TOTAL" || (s.port == targetLog.port || (targetLog.port == "OTHER" && s.port != "TOTAL"))) &&
                                                            (targetLog.name == "TOTAL" || (s.name == targetLog.name || (targetLog.name == "OTHER" && s.name != "TOTAL")))).DefaultIfEmpty().First();
                        break;
                    }
                }

                // With no matching list, a new list is built from all of viewerLogs[0], not only
                // from rows like the target. So the order of categories below decides which rows
                // survive de-duplication and how ties are ordered.
                if (existLog == null)
                {
                    // Categories are appended in a fixed order, and each one is sorted by its own
                    // key. Rows that fit none of the listed categories, such as those with dst and
                    // src both set, are left out of this ordering.
                    var conditionLogs = new List<ViewerLog>();
                    // TOTAL,TOTAL,TOTAL,TOTALのログ
                    conditionLogs = viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name == "TOTAL").ToList();
                    // それ以外で dstIp!="TOTAL",srcIp="TOTAL",port="TOTAL" virus="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst != "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name == "TOTAL").OrderBy(s => s.dst).ToList());
                    // それ以外で dstIp="TOTAL",srcIp="TOTAL",port="TOTAL" virus!="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL").OrderByDescending(s => s.times).ToList());
                    // それ以外で dstIp="TOTAL",srcIp="TOTAL",port!="TOTAL" virus="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name == "TOTAL").OrderBy(s => s.port).ToList());
                    // それ以外で dstIp="TOTAL",srcIp="TOTAL",port!="TOTAL",virus!="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL").OrderBy(s => s.port).ThenByDescending(s => s.times).ToList());
                    // それ以外で dstIp="TOTAL",srcIp!="TOTAL",port="TOTAL",virus="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port == "TOTAL" && s.name == "TOTAL").OrderBy(s => s.src).ToList());
                    // それ以外で dstIp="TOTAL",srcIp!="TOTAL",port="TOTAL",virus!="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL").OrderBy(s => s.src).ThenByDescending(s => s.times).ToList());
                    // それ以外で dstIp="TOTAL",srcIp!="TOTAL",port!="TOTAL",virus="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port != "TOTAL" && s.name == "TOTAL").OrderBy(s => s.src).ThenBy(s => s.port).ToList());
                    // それ以外で dstIp="TOTAL",srcIp!="TOTAL",port!="TOTAL",virus!="TOTAL"　のログ
                    conditionLogs.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL").OrderBy(s => s.src).ThenBy(s => s.port).ThenByDescending(s => s.times).ToList());

                    // A target with all four fields "TOTAL" replaces the list with a different
                    // ordering. That ordering also appends some rows twice, such as the name-only
                    // rows sorted by count and again by name, and the later GroupBy collapses
                    // these duplicates.
                    if (targetLog.dst == "TOTAL" && targetLog.src == "TOTAL" && targetLog.port == "TOTAL" && targetLog.name == "TOTAL")
                    {
                        // 2014/01/06 ソート順の変更
                        // TOTAL,TOTAL,TOTALのログ
                        var conditionLogs2 = viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name == "TOTAL").ToList();
                        // それ以外で dstIp="TOTAL",srcIp="TOTAL",port="TOTAL" virus!="TOTAL"　のログ　アクセス回数順
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL").OrderByDescending(s => s.times).ToList());
                        // それ以外で dstIp="TOTAL",srcIp="TOTAL",port="TOTAL" virus!="TOTAL"　のログ　名前順
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL").OrderBy(s => s.name).ToList());
                        // それ以外で dstIp!="TOTAL",srcIp="TOTAL",port="TOTAL" virus="TOTAL"　のログ
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst != "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name == "TOTAL").OrderBy(s => s.dst).ToList());
                        // それ以外で dstIp="TOTAL",srcIp="TOTAL",port!="TOTAL" virus="TOTAL"　のログ
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name == "TOTAL").OrderBy(s => s.port).ToList());
                        // それ以外で dstIp="TOTAL",srcIp="TOTAL",port!="TOTAL",virus!="TOTAL"　のログ
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL").OrderBy(s => s.port).ThenByDescending(s => s.times).ToList());
                        // それ以外で dstIp="TOTAL",srcIp!="TOTAL"　のログ　名前順
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL").OrderBy(s => s.src).ToList());
                        // それ以外で dstIp="TOTAL",srcIp!="TOTAL"　のログ　アクセス回数順
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst == "TOTAL" && s.src != "TOTAL").OrderBy(s => s.src).ThenByDescending(s => s.times).ToList());
                        // それ以外で srcIp="TOTAL",dstIpがTOTAL以外
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst != "TOTAL" && s.src == "TOTAL").OrderBy(s => s.port).ToList());
                        // それ以外で srcIp!="TOTAL",dstIpがTOTAL以外
                        conditionLogs2.AddRange(viewerLogs[0].Where(s => s.dst != "TOTAL" && s.src != "TOTAL").OrderBy(s => s.port).ThenByDescending(s => s.times).ToList());

                        // Only the all-"TOTAL" target uses this ordering. Every other target keeps
                        // the list built above.
                        conditionLogs = conditionLogs2;
                    }

                    // 2014/01/06 ソート順の変更終わり

                    if (conditionLogs.Count == 0)
                    {
                        // An empty viewerLogs[0] gives no rows, so no empty list is added.
                        continue;
                    }

                    // GroupBy keeps groups in first-seen order and keeps the first row of each, so
                    // the category order above decides which copy of a repeated logContents is
                    // kept. The sort is stable, so rows with equal times keep that order too. At
                    // most six rows are kept.
                    var countCalcLogs = conditionLogs
                                        .GroupBy(s => s.logContents)
                                        .Select(s => s.First())
                                        .OrderByDescending(s => s.times)
                                        .Take(6)
                                        .ToList();
                    // Each new list is later checked by the matching loop above, so later targets
                    // that match it do not add another list.
                    reports.Add(countCalcLogs);
                }
            }
        }

        /// <summary>
        /// 詳細分析における検知単位ごとのログ件数を集計する
        /// サーバ以外の検知は、検知数でランキングを作成する
        /// </summary>
        /// <param name="reports">検知単位ごとのログ件数</param>
        public static void genSecDetailReport_CountRankingOnlyAuto(out List<List<ViewerLog>> reports)
        {
            // Returns no lists when viewerLogs[0] is empty. Otherwise it returns 16 lists, as
            // eight categories each with two orderings. The categories all require a name other
            // than "TOTAL" and differ in which of dst, src and port hold a value.
            reports = new List<List<ViewerLog>>();

            // This guard is the only path that yields zero lists. Callers that expect 16 slots
            // must check Count first.
            if (viewerLogs[0].Count == 0)
            {
                return;
            }

            // This variable is reused for every category. Each category first sorts by times
            // descending, so the de-duplication below keeps the row with the highest times for
            // each logContents.
            List<ViewerLog> targetLogs = new List<ViewerLog>();

            // 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Even slots (0, 2, ... 14) rank by times and then by name descending. Odd slots hold
            // the same de-duplicated rows sorted by name and then by times, cut to the first five
            // names, not to the five highest counts.
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // dstIp 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst != "TOTAL" && s.src == "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 2 and 3 are rows where only dst (and name) hold a value.
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // dstIp 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // srcIp 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 4 and 5 are rows where only src (and name) hold a value.
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // srcIp 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // port 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst == "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 6 and 7 are rows where only port (and name) hold a value.
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // port 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            //dstIp&srcIp 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst != "TOTAL" && s.src != "TOTAL" && s.port == "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 8 and 9 are rows with dst and src set and port "TOTAL".
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // dstIp&srcIp 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // dstIp&port 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst != "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 10 and 11 are rows with dst and port set and src "TOTAL".
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // dstIp&port 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // srcIp&port 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst == "TOTAL" && s.src != "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 12 and 13 are rows with src and port set and dst "TOTAL".
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // srcIp&port 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );

            // dstIp&srcIp&port 検知数順
            targetLogs = viewerLogs[0]
                                     .Where(s => s.dst != "TOTAL" && s.src != "TOTAL" && s.port != "TOTAL" && s.name != "TOTAL")
                                     .OrderByDescending(s => s.times)
                                     .ToList();
            // Slots 14 and 15 are rows with dst, src and port all set.
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderByDescending(s => s.times)
                .ThenByDescending(s => s.name)
                .Take(5)
                .ToList()
            );

            // dstIp&srcIp&port 名前順
            reports.Add
            (
                targetLogs
                .GroupBy(s => s.logContents)
                .Select(g => g.First())
                .OrderBy(s => s.name)
                .ThenByDescending(s => s.times)
                .Take(5)
                .ToList()
            );
        }

        /// <summary>
        /// 詳細分析における検知単位ごとのログ件数を集計する
        /// サーバの検知は、アクセス回数でランキングを作成する
        /// サーバ以外の検知は、検知数でランキングを作成する
        /// </summary>
        /// <param name="reports">検知単位ごとのログ件数</param>
        public static void genSecDetailReport_ServerAccessCounterRanking(out List<List<ViewerLog>> reports)
        {
            // The list created here is replaced by the call below. The result has 16 count slots
            // plus slot 16 when viewerLogs[0] has rows, and no slots when it is empty.
            reports = new List<List<ViewerLog>>();

            //　従来通りのカウント回数ランキングを取得
            genSecDetailReport_CountRankingOnlyAuto(out reports);

            // サーバのアクセス回数ランキング
            if (viewerLogs[0].Count != 0)
            {
                // Slot 16 holds the five rows with the highest times among those with dst and port
                // set, src "TOTAL", an empty name and 'S' as the third flags character. This list
                // is not de-duplicated. flags[2] is read only for rows that pass the earlier
                // tests, and such rows need at least three flag characters.
                reports.Add(
                    viewerLogs[0].Where(s => s.dst != "TOTAL" && s.src == "TOTAL" && s.port != "TOTAL" && s.name == "" && s.flags[2] == 'S')
                                                                    .OrderByDescending(s => s.times)
                                                                    .Take(5)
                                                                    .ToList());
            }
            // An empty viewerLogs[0] reaches this point with no slots at all, not even slot 16.
            return;
        }

        /// <summary>
        /// Returns eight lists, as four keys with two views each. Slots 0 and 1 are keyed by name,
        /// 2 and 3 by dst, 4 and 5 by src, and 6 and 7 by logType. In each pair, the even slot
        /// holds rows whose conCnt is among the five largest distinct counts, ranked by virCnt and
        /// then conCnt. The odd slot holds five chosen key values in ascending order.
        /// </summary>
        public static void genSecAtkVirDailyReport(List<SecurityAtkVirReportCD> ds, out List<List<SecurityAtkVirReportCD>> reports, int valType)
        {
            reports = new List<List<SecurityAtkVirReportCD>>();

            // Shared by every even slot, so the filter on the top five counts is the same for each
            // key. Like the other selections here, it is not materialised and is evaluated again
            // for each row.
            var virCounts = ds.Select(n=>n.conCnt).Distinct().OrderByDescending(v=>v).Take(5);
            // Unlike dsts, srcs and logTypes, names are chosen as the first five in ascending
            // order, not the last five.
            var logNames = ds.Select(n => n.name).Distinct().OrderBy(v => v).Take(5);
            // Each result row sets only the key, conCnt and virCnt, and all other fields keep
            // their defaults. When valType is 0, virCnt is the largest single conCnt in the group.
            // Otherwise it is the sum of the rows' virCnt.
            reports.Add(ds.Where(n => virCounts.Contains(n.conCnt))
                            .GroupBy(n => n.name)
                            .Select(t => new SecurityAtkVirReportCD()
                                        {
                                            name = t.Key,
                                            conCnt = (uint)t.Sum(n => n.conCnt),
                                            virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                                        })
                            .OrderByDescending(n => n.virCnt)
                            .ThenByDescending(n => n.conCnt)
                            .ToList());
            // Only the five chosen names can appear, so an empty ds gives an empty list here and
            // in every other slot.
            reports.Add(ds.Where(n => logNames.Contains(n.name))
                            .GroupBy(n => n.name)
                            .Select(t => new SecurityAtkVirReportCD()
                            {
                                name = t.Key,
                                conCnt = (uint)t.Sum(n => n.conCnt),
                                virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                            })
                            .OrderBy(n => n.name)
                            .ToList());

            // Picks the five largest distinct dst values. Slot 3 then lists them in ascending
            // order.
            var dsts = ds.Select(n => n.dst).Distinct().OrderByDescending(v => v).Take(5);
            reports.Add(ds.Where(n => virCounts.Contains(n.conCnt))
                .GroupBy(n => n.dst)
                .Select(t => new SecurityAtkVirReportCD()
                {
                    dst = t.Key,
                    conCnt = (uint)t.Sum(n => n.conCnt),
                    virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt) 
                })
                .OrderByDescending(n => n.virCnt)
                .ThenByDescending(n => n.conCnt)
                .ToList());
            // Groups rows by dst for the five chosen values, summing conCnt and computing virCnt
            // with the same valType rule as slot 0.
            reports.Add(ds.Where(n => dsts.Contains(n.dst))
                            .GroupBy(n => n.dst)
                            .Select(t => new SecurityAtkVirReportCD()
                            {
                                dst = t.Key,
                                conCnt = (uint)t.Sum(n => n.conCnt),
                                virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                            })
                            .OrderBy(n => n.dst)
                            .ToList());
            // Picks the five largest distinct src values for slot 5. Slot 4 instead filters by the
            // shared top counts.
            var srcs = ds.Select(n => n.src).Distinct().OrderByDescending(v => v).Take(5);
            reports.Add(ds.Where(n => virCounts.Contains(n.conCnt))
                            .GroupBy(n => n.src)
                            .Select(t => new SecurityAtkVirReportCD()
                            {
                                src = t.Key,
                                conCnt = (uint)t.Sum(n => n.conCnt),
                                virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                            })
                            .OrderByDescending(n => n.virCnt)
                            .ThenByDescending(n => n.conCnt)
                            .ToList());
            reports.Add(ds.Where(n => srcs.Contains(n.src))
                .GroupBy(n => n.src)
                .Select(t => new SecurityAtkVirReportCD()
                {
                    src = t.Key,
                    conCnt = (uint)t.Sum(n => n.conCnt),
                    virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                })
                .OrderBy(n => n.src)
                .ToList());
            // Picks the five largest distinct logType values for slot 7.
            var logTypes = ds.Select(n => n.logType).Distinct().OrderByDescending(v => v).Take(5);
            reports.Add(ds.Where(n => virCounts.Contains(n.conCnt))
                .GroupBy(n => n.logType)
                .Select(t => new SecurityAtkVirReportCD()
                {
                    logType = t.Key,
                    conCnt = (uint)t.Sum(n => n.conCnt),
                    virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                })
                .OrderByDescending(n => n.virCnt)
                .ThenByDescending(n => n.conCnt)
                .ToList());
            // The last slot lists the five chosen logType values in ascending order, with their
            // totals.
            reports.Add(ds.Where(n => logTypes.Contains(n.logType))
                .GroupBy(n => n.logType)
                .Select(t => new SecurityAtkVirReportCD()
                {
                    logType = t.Key,
                    conCnt = (uint)t.Sum(n => n.conCnt),
                    virCnt = valType == 0 ? (uint)t.Max(n => n.conCnt) : (uint)t.Sum(n => n.virCnt)
                })
                .OrderBy(n => n.logType)
                .ToList());
        }
    }
}
