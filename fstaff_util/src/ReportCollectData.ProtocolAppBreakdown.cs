/*
 * Turns pre-aggregated protocol-group records into ranked report rows. execSQLProtocolApplication2
 * keeps only records that match the requested direction, sort type and count type. Depending on
 * cntType, it groups them by protocol group, source or destination, and ranks the groups by summed
 * connection count (sortType 0) or summed bandwidth (any other sortType), with ties broken by key.
 * Two passes over the same grouping build the table rows, which hold at most top groups with at
 * most ten members each, and a per-group totals dictionary with grand totals over every group. All
 * of it is handed to wawa4, whose list is returned, and a cntType outside 1 to 4 yields an empty
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Class for collecting data from device log
    /// </summary>
    public partial class ReportCollectData
    {
        /// <summary>
        /// Get report data from built protocol groups
        /// </summary> 
        public List<string[]> execSQLProtocolApplication2(List<NormalPrtGrpReportCD2> data,
            uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int top)
        {
            // Cap on detail entries kept per group in the table rows; the same value is passed on
            // to wawa4 alongside top.
            int inTop = 10;

            // No branch assigns this list when cntType is not 1, 2, 3 or 4, so the caller then
            // gets an empty list back.
            List<string[]> ret = new List<string[]>();

            // Grand totals across every ranked group, not only the shown ones; bandwidth is summed
            // as decimal.
            ulong cAll = 0;
            decimal bAll = 0;

            // cntType picks the grouping. 1 groups by prtGrp with src as detail, 2 groups by src
            // with prtGrp as detail, 3 groups by prtGrp with dst as detail, and 4 groups by dst
            // with prtGrp as detail. sortType 0 ranks by summed conCnt and any other value ranks
            // by summed conBnd.
            if (cntType == 1u)
            {
                if (sortType == 0u)
                {
                    // Records of other directions, sort types or count types are dropped here.
                    // OrderBy is stable and GroupBy keeps source order inside each group, so this
                    // ordering decides which members Take(inTop) keeps. Here the sort key equals
                    // the group key, so members stay in input order.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.prtGrp);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    // Materialising gives both queries below a fixed snapshot to enumerate;
                    // reassigning the parameter leaves the caller's list untouched.
                    data = lst;

                    // Table query: groups are sorted by descending summed conCnt, then ascending
                    // key, each is cut to its first inTop members, and only the first top groups
                    // are kept. Example: groups X (5 + 3 = 8) and Y (9) come out as Y then X, and
                    // with top 1 only Y is yielded. The query is lazy and runs when the loop below
                    // enumerates it.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // Totals query: same grouping and order but no Take, so every group appears.
                    // In the example above it yields Y with cntAll 9, then X with cntAll 8.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });


                    // Keys come from GroupBy and are therefore distinct, so Add never meets a
                    // duplicate key here.
                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        // The summed count is cast to ulong both for the per-group entry and for
                        // the grand total.
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        dt.Add(d.name, c);
                        // Continuing the example, cAll ends at 17 even when top is 1, so the grand
                        // total includes groups left out of the table.
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    // One inner list per shown group, in rank order, each with at most inTop
                    // entries.
                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // name1 is the grouping key and name2 the detail key. cnt1 carries the
                            // ranking measure, here conCnt, and cnt2 carries the other measure.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.prtGrp,
                                name2 = dd.src,
                                cnt1 = dd.conCnt,
                                cnt2 = dd.conBnd
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // wawa4 receives the rows, the per-group totals, the grand totals and both
                    // limits, and its list becomes the result.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
                else
                {
                    // Bandwidth ranking for cntType 1. Records are pre-sorted by src, so each
                    // protocol group's first inTop members are taken in ascending src order.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.src);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Groups are ordered by total conBnd summed as decimal; equal totals still
                    // fall back to ascending key.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // cntAll is converted to decimal in this query and is turned back into ulong
                    // when stored below.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = (decimal)x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        // Per-group totals and grand totals are built exactly as in the
                        // count-ranked branch; only the group order differs.
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // Compared with the count ranking, the measures swap: cnt1 now holds
                            // conBnd and cnt2 holds conCnt, so cnt1 carries the measure the rows
                            // are ranked by in every branch.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.prtGrp,
                                name2 = dd.src,
                                cnt1 = dd.conBnd,
                                cnt2 = dd.conCnt
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off as the count-ranked branch, with the bandwidth-ordered rows
                    // and totals.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }


            }
            else if (cntType == 2u)
            {
                // Source-keyed report: each group is one src, and its detail entries are protocol
                // groups.
                if (sortType == 0u)
                {

                    // Groups are per source, ranked by summed conCnt.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.prtGrp);
                    // Pre-sorting by prtGrp means each source's first inTop entries are its
                    // protocol groups in ascending prtGrp order.
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Groups are keyed by src, so the tie-break compares source values.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.src)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // Totals per source, covering all sources regardless of top.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.src)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    // Dictionary keys here are source values rather than protocol group names.
                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // name1 is now the source and name2 the protocol group, the reverse of
                            // cntType 1.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.src,
                                name2 = dd.prtGrp,
                                cnt1 = dd.conCnt,
                                cnt2 = dd.conBnd
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with source-keyed rows and totals.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
                else
                {

                    // Bandwidth ranking per source. Records are pre-sorted by src, which equals
                    // the group key, so members keep their input order within each source.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.src);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Sources are ordered by summed conBnd as decimal, then by ascending src.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.src)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // cntAll is summed, converted to decimal, and cast back to ulong when stored
                    // below.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.src)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = (decimal)x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        // Every source, shown or not, contributes to cAll and bAll.
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // cnt1 takes conBnd because this branch ranks by bandwidth.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.src,
                                name2 = dd.prtGrp,
                                cnt1 = dd.conBnd,
                                cnt2 = dd.conCnt
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with the bandwidth-ordered source rows.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
            }
            else if (cntType == 3u)
            {
                // Destination-detail report: groups are still protocol groups, but their detail
                // entries are destinations.
                if (sortType == 0u)
                {

                    // Pre-sorting by dst means each protocol group's first inTop members are taken
                    // in ascending dst order.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.dst);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Count ranking per protocol group with ascending-key tie-break, cut to top
                    // groups of inTop members each.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // Totals for every protocol group, including those beyond top.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });


                    // Keys are distinct protocol group names from GroupBy.
                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // name2 is the destination here, where cntType 1 used the source.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.prtGrp,
                                name2 = dd.dst,
                                cnt1 = dd.conCnt,
                                cnt2 = dd.conBnd
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with destination-detail rows.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
                else
                {

                    // Bandwidth variant of the destination-detail report. The same ascending-dst
                    // pre-sort decides which members each group keeps.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.dst);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Groups are formed per group and ranked by summed conBnd, with the key
                    // as tie-break.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // Totals use the same bandwidth order as the table query, and cntAll goes
                    // through decimal before the ulong cast below.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.prtGrp)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = (decimal)x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        // Grand totals accumulate over all protocol groups here as well.
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // cnt1 holds conBnd because rows are ranked by bandwidth in this
                            // branch.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.prtGrp,
                                name2 = dd.dst,
                                cnt1 = dd.conBnd,
                                cnt2 = dd.conCnt
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with the bandwidth-ordered rows.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }


            }
            else if (cntType == 4u)
            {
                // Destination-keyed report: each group is one dst, and its detail entries are
                // protocol groups, mirroring cntType 2 with dst in place of src.
                if (sortType == 0u)
                {

                    // Pre-sorting by prtGrp means each destination's first inTop entries are its
                    // protocol groups in ascending prtGrp order.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.prtGrp);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Destinations are ranked by summed conCnt, then by ascending dst.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.dst)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // Totals for every destination, independent of top.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.dst)
                        .OrderByDescending(x => x.Sum(y => y.conCnt))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        // Dictionary keys here are destination values.
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // name1 is the destination and name2 the protocol group.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.dst,
                                name2 = dd.prtGrp,
                                cnt1 = dd.conCnt,
                                cnt2 = dd.conBnd
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with the destination-keyed rows.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
                else
                {

                    // Bandwidth variant per destination. Records are pre-sorted by dst, the group
                    // key itself, so members keep their input order within each destination.
                    var dd1 = data.Where(d => d.direc == direc && d.sortType == sortType && d.cntType == cntType).OrderBy(d => d.dst);
                    var lst = new List<NormalPrtGrpReportCD2>();
                    foreach (var d in dd1)
                    {
                        lst.Add(d);
                    }
                    data = lst;

                    // Destinations are ordered by summed conBnd as decimal, then by ascending dst.
                    var d3 = data.Where(d => d.direc == direc).GroupBy(x => x.dst)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new { d = x.Take(inTop) })
                        .Take(top);

                    // cntAll is summed, converted to decimal, and cast back to ulong when stored
                    // below.
                    var d4 = data.Where(d => d.direc == direc).GroupBy(x => x.dst)
                        .OrderByDescending(x => x.Sum(y => (decimal)y.conBnd))
                        .ThenBy(x => x.Key)
                        .Select(x => new
                        {
                            name = x.Key,
                            cntAll = (decimal)x.Sum(y => y.conCnt),
                            bndAll = x.Sum(y => (decimal)y.conBnd)
                        });

                    Dictionary<string, CountBandDataReport> dt = new Dictionary<string, CountBandDataReport>();
                    foreach (var d in d4)
                    {
                        var c = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
                        // Every destination contributes to the grand totals, whether or not it is
                        // shown.
                        dt.Add(d.name, c);
                        cAll += (ulong)d.cntAll;
                        bAll += d.bndAll;
                    }

                    var dtr = new List<List<ProtocolGroupForTable>>();
                    foreach (var d in d3)
                    {
                        var dtRow = new List<ProtocolGroupForTable>();
                        foreach (var dd in d.d)
                        {
                            // cnt1 takes conBnd, matching the bandwidth ranking.
                            dtRow.Add(new ProtocolGroupForTable()
                            {
                                name1 = dd.dst,
                                name2 = dd.prtGrp,
                                cnt1 = dd.conBnd,
                                cnt2 = dd.conCnt
                            });
                        }
                        dtr.Add(dtRow);
                    }

                    // Same hand-off to wawa4 with the bandwidth-ordered destination rows.
                    ret = wawa4(dtr, dt, cAll, bAll, dataUnit, top, inTop);
                }
            }



            // Holds wawa4's output from whichever branch ran, or the initial empty list when none
            // did.
            return ret;
        }
    }
}
