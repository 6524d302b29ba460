/*
 * Turns rule records into report table rows for one traffic direction and one count type. Records
 * are filtered, sorted by source or destination name, grouped by prtGrp and ranked by summed
 * connection count. Per-group totals and grand totals are gathered, and row sets for the top
 * groups are built. Both are then passed to wawa4, whose result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Builds table rows for one direction: cntType 0x01 keys entries by source (src), any
        /// other value by destination (dst). Only records whose direc and cntType equal the given
        /// ones are used.
        /// </summary>
        public List<string[]> execSQLRule2(List<ReportRuleCD> data, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int top)
        {
            // Caps how many records per group become rows; the same cap is passed to wawa4.
            int TOP_COUNT_CON = 10;

            List<string[]> allList = new List<string[]>();

            // These sums cover every group, not only the top ones, so wawa4 receives grand totals
            // for the whole filtered set.
            ulong conSum = 0;
            decimal bndSum = 0;
            if (cntType == 0x01)
            {
                // The orderby on src decides which records survive the per-group cap later,
                // because grouping keeps this order within each group.
                var dataOrderBySourceName =
                    from rd in data
                    where rd.direc == direc && rd.cntType == cntType
                    orderby rd.src
                    select rd;
                // The parameter is rebound to a new list of the filtered, sorted records; the
                // caller's list object is left unchanged. The lazy queries below run against this
                // list.
                data = new List<ReportRuleCD>();
                // copy OrderBy values
                foreach (ReportRuleCD rd in dataOrderBySourceName)
                {
                    data.Add(rd);
                }

                // Groups rank by summed conCnt descending, with ties broken by prtGrp key, and
                // Take(top) keeps the first top groups. Each group's rules are its first
                // TOP_COUNT_CON records in src order, not its largest: a group of 12 records keeps
                // the 10 alphabetically first sources.
                var topGroups =
                    (from rd in data
                     where rd.direc == direc
                     group rd by rd.prtGrp into rdg
                     orderby rdg.Sum(rd => Convert.ToInt64(rd.conCnt)) descending, rdg.Key
                     select new
                     {
                         rules = rdg.Take(TOP_COUNT_CON)
                     }).Take(top);

                // Uses the same ordering as topGroups but keeps every group, yielding its key with
                // its count and bandwidth totals.
                var tgl =
                    from rd in data
                    where rd.direc == direc
                    group rd by rd.prtGrp into rdg
                    orderby rdg.Sum(rd => Convert.ToInt64(rd.conCnt)) descending, rdg.Key
                    select new
                    {
                        name = rdg.Key,
                        cntAll = rdg.Sum(rd => Convert.ToInt64(rd.conCnt)),
                        bndAll = rdg.Sum(rd => Convert.ToDecimal(rd.conBnd))
                    };
                Dictionary<string, CountBandDataReport> countBandList = new Dictionary<string, CountBandDataReport>();
                foreach (var rd in tgl)
                {
                    CountBandDataReport cb = new CountBandDataReport(
                        (ulong)rd.cntAll, rd.bndAll);
                    // Keys are distinct because they come from grouping, so Add meets no
                    // duplicates here; a null prtGrp key would make Add throw.
                    countBandList.Add(rd.name, cb);
                    // cntAll is a long sum cast to ulong before it is added.
                    conSum += (ulong)rd.cntAll;
                    bndSum += rd.bndAll;
                }

                List<List<ProtocolGroupForTable>> ssPrtList = new List<List<ProtocolGroupForTable>>();
                // topGroups is evaluated here, at enumeration time, against the sorted list built
                // above.
                foreach (var grp in topGroups)
                {
                    List<ProtocolGroupForTable> rows = new List<ProtocolGroupForTable>();
                    foreach (ReportRuleCD rd in grp.rules)
                    {
                        ProtocolGroupForTable row = new ProtocolGroupForTable();
                        row.name1 = rd.prtGrp;
                        // In this branch the row's second name is the source. cnt1 holds the
                        // connection count and cnt2 holds the bandwidth.
                        row.name2 = rd.src;
                        row.cnt1 = (decimal)rd.conCnt;
                        row.cnt2 = (decimal)rd.conBnd;
                        rows.Add(row);
                    }
                    ssPrtList.Add(rows);
                }
                allList = wawa4(ssPrtList, countBandList, conSum, bndSum, dataUnit, top, TOP_COUNT_CON);
            }

            //
            // Destination
            //
            else
            {
                // Same pipeline as the source branch, with dst taking the place of src for sorting
                // and row names.
                var dataOrderByDestinationName =
                    from rd in data
                    where rd.direc == direc && rd.cntType == cntType
                    orderby rd.dst
                    select rd;

                // Rebinding here as well means the later grouping keeps the destination order
                // within each group.
                data = new List<ReportRuleCD>();
                // copy OrderBy values
                foreach (ReportRuleCD rd in dataOrderByDestinationName)
                {
                    data.Add(rd);
                }

                var topGroups =
                    (from rd in data
                     where rd.direc == direc
                     group rd by rd.prtGrp into rdg
                     orderby rdg.Sum(rd => Convert.ToInt64(rd.conCnt)) descending, rdg.Key
                     select new
                     {
                         // Each group keeps its first TOP_COUNT_CON records in destination-name
                         // order.
                         rules = rdg.Take(TOP_COUNT_CON)
                     }).Take(top);

                var tpl =
                    from rd in data
                    where rd.direc == direc
                    group rd by rd.prtGrp into rdg
                    orderby rdg.Sum(rd => Convert.ToInt64(rd.conCnt)) descending, rdg.Key
                    select new
                    {
                        name = rdg.Key,
                        cntAll = rdg.Sum(rd => Convert.ToInt64(rd.conCnt)),
                        bndAll = rdg.Sum(rd => Convert.ToDecimal(rd.conBnd))
                    };
                Dictionary<string, CountBandDataReport> countBandList = new Dictionary<string, CountBandDataReport>();
                foreach (var rd in tpl)
                {
                    CountBandDataReport cb = new CountBandDataReport(
                        (ulong)rd.cntAll, rd.bndAll);
                    // Group keys are distinct, as in the source branch, so Add meets no
                    // duplicates.
                    countBandList.Add(rd.name, cb);
                    conSum += (ulong)rd.cntAll;
                    bndSum += rd.bndAll;
                }

                List<List<ProtocolGroupForTable>> ssPrtList = new List<List<ProtocolGroupForTable>>();
                foreach (var grp in topGroups)
                {
                    List<ProtocolGroupForTable> rows = new List<ProtocolGroupForTable>();
                    foreach (ReportRuleCD rd in grp.rules)
                    {
                        ProtocolGroupForTable row = new ProtocolGroupForTable();
                        row.name1 = rd.prtGrp;
                        // The destination is the second name in each row.
                        row.name2 = rd.dst;
                        row.cnt1 = (decimal)rd.conCnt;
                        row.cnt2 = (decimal)rd.conBnd;
                        rows.Add(row);
                    }
                    ssPrtList.Add(rows);
                }
                // wawa4 receives the same arguments as in the source branch; only the row names
                // differ.
                allList = wawa4(ssPrtList, countBandList, conSum, bndSum, dataUnit, top, TOP_COUNT_CON);
            }

            // Holds whichever branch's wawa4 result was produced.
            return allList;
        }
    }
}
