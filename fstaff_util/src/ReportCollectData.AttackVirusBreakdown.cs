/*
 * Ranks attack and virus records into one report table. It keeps the records whose cntType,
 * atkStatus and direc match the arguments, sorts them into a list, and groups them by a key that
 * depends on cntType. Groups are ranked by record count, highest first, with ties broken by
 * ascending key. A dictionary of per-key totals and grand totals is built over all groups, and
 * detail rows are built for only the first top groups. Both are handed to wawa4, and its rows are
 * returned. The branches share this shape and differ only in the sort field, the grouping key and
 * which record fields fill name1 and name2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /** @brief 帳票生成データ収集クラス
        @note 生成時に利用するレポートのデータを収集します。
    */
    public partial class ReportCollectData
    {
        /// <summary>
        /// Builds one ranking table from attack/virus records. cntType picks the grouping: 0 by
        /// name, 1 by src, 2 by name, 3 by dst, 4 by src, and any other value by dst. Each branch
        /// counts events per group, keeps the first `top` groups with their detail rows, and passes
        /// both to wawa4. Only rows of this cntType, atkStatus and direc are read. dataUnit is not
        /// read; wawa4 is always called with DATA_UNIT.Count.
        /// </summary>
        public List<string[]> execSQLAttackVirus(
            List<SecurityAtkVirReportCD> data,
            UInt32                   cntType,
            UInt32                   atkStatus,
            UInt32                   direc,
            ReportCreateUtil.DATA_UNIT dataUnit,
            int                      top)
        {
            // Result rows; exactly one branch of the if/else chain assigns wawa4's list here, and
            // that list is what the method returns.
            List<string[]>  protocols           = new List<string[]>();
            // Grand totals across all groups, not only the top ones. reqAll and reqSucc both add
            // up the conCnt sums. For example, groups with conCnt sums 10 and 4 give 14.
            UInt64          reqAll              = 0;
            decimal         reqSucc             = 0;
            // A fixed value of 10, passed to wawa4 as its last argument in every branch; it does
            // not depend on top.
            int             inTop               = 10;

            // 経由数
            var viaAll_   = data.Where(x => x.cntType == cntType && x.atkStatus == atkStatus && x.direc == direc)
                .Select(x => new { name = x.src, dest = x.dst, cnt = x.conCnt });

            // viaCnt_ and viaBnd_ are computed over the selected rows, but nothing below reads them.
            // Each call enumerates the source again.
            Int64 viaCnt_ = (Int64)viaAll_.Count();
            Int64 viaBnd_ = (Int64)viaAll_.Sum(x => (Int64)x.cnt);

            // Branch 0 groups by name. It keeps only the selected rows, sorted by src.
            if (cntType == 0)
            {   // 攻撃元IP
                // Copying the filtered rows into a list fixes their order. GroupBy keeps each
                // group's rows in source order, so detail rows inside one name group come out
                // ordered by src.
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD       row in data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                                               .OrderBy(result => result.src))
                {
                    dataList_.Add(row);
                }
                // data now holds only matching rows, so the repeated filter in the two queries
                // below keeps every row. Both queries are deferred and run at the foreach loops,
                // reading this list.
                data = dataList_;
                /////////////////////////////攻撃元IP別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                      .GroupBy(result => result.name)
                                      .OrderByDescending(result => result.LongCount())
                                      .ThenBy(result => result.Key)
                                      .Select(result => new { f = result })
                                      .Take(top);
                ///////////////////////////////////////

                ////////////////////////攻撃元IP別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                      .GroupBy(result => result.name)
                                      .OrderByDescending(result => result.LongCount())
                                      .ThenBy(result => result.Key)
                                      .Select(result => new
                                      {
                                          name   = result.Key,
                                          cntAll = result.Sum(x => (int)x.conCnt),
                                          bndAll = result.Sum(x => (int)x.conCnt)
                                      });
                //////////////////////////////////////

                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // Enumerating allRanking_ runs the grouping. Ranking is by row count, not by
                // conCnt sum. For example, name A with 3 rows summing 5 ranks above name B with 2
                // rows summing 40. Every group is read here, not only the top ones.
                foreach (var row in allRanking_)
                {
                    // cntAll and bndAll are the same conCnt sum, so both values of the entry are
                    // equal. Enumerable.Sum over int is checked, so a group total above
                    // Int32.MaxValue throws OverflowException during this loop.
                    CountBandDataReport   cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    // Group keys are distinct, so Add never meets a duplicate. A group with a null
                    // key throws ArgumentNullException here, because GroupBy accepts null keys and
                    // Dictionary does not.
                    counts.Add(row.name, cnt);

                    // Groups that Take(top) drops still add to these totals. For example, three
                    // groups with sums 10, 4 and 1 and top 2 still give reqAll 15.
                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                // Holds one inner list per ranked group. The position of an inner list matches
                // that group's place in the ranking.
                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                // Enumerating topRanking_ groups the rows again and yields at most top groups. A
                // top of zero or less yields none, and fewer groups than top yields them all.
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable>  rankProtocol = new List<ProtocolGroupForTable>();
                    // rankGroup.f is the group itself, so this loop walks every record of one key
                    // in the order of data.
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        // name1 is the grouping key, the record name, and name2 is src; wawa4
                        // looks the group total up by name1.
                        table.name1 = protocol.name;
                        table.name2 = protocol.src;
                        // cnt1 is this single row's conCnt; the group's total is kept in counts
                        // under name1.
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // Runs even when no row matches. In that case counts and rankProtocols are empty
                // and both totals are 0. DATA_UNIT.Count is passed whatever dataUnit holds.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count,top, inTop);
            }
            else if (cntType == 1)
            {   // ウイルス別
                // Branch 1 groups by source address over the selected rows sorted by name, such
                // as a virus name.
                var sortedRows = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                    .OrderBy(result => result.name);
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD row in sortedRows)
                {
                    dataList_.Add(row);
                }
                // Rows are sorted by name with the default string comparer, so inside each src
                // group the detail rows list names in that order.
                data = dataList_;

                ////////////////////////ウイルス別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                    .GroupBy(result => result.src)
                                    .OrderByDescending(result => result.LongCount())
                                    .ThenBy(result => result.Key)
                                    .Select(result => new { f = result })
                                    .Take(top);
                /////////////////////////////////////

                /////////////////////////////ウイルス別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                   .GroupBy(result => result.src)
                                   .OrderByDescending(result => result.LongCount())
                                   .ThenBy(result => result.Key)
                                   .Select(result => new
                                    {
                                        name   = result.Key,
                                        cntAll = result.Sum(x => (int)x.conCnt),
                                        bndAll = result.Sum(x => (int)x.conCnt)
                                    });
                /////////////////////////////////////
                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // Totals here are per source address. A record with a null src forms its own
                // group, and its null key makes counts.Add throw.
                foreach (var row in allRanking_)
                {
                    CountBandDataReport cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    counts.Add(row.name, cnt);

                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                // Each of the first top src groups becomes one inner list. For example, top 2 over
                // sources with 5, 5 and 3 rows keeps the two 5-row sources, ordered by src.
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable> rankProtocol = new List<ProtocolGroupForTable>();
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        // Here the key, src, goes into name1, and name goes into name2.
                        table.name1 = protocol.src;
                        table.name2 = protocol.name;
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // The call is the same as in the other branches; only the grouping key and the
                // name fields differ.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count, top, inTop);
            }
            else if (cntType == 2)
            {   // 攻撃先IP
                // Branch 2 groups by name over the selected rows, sorted by name.
                var sortedRows = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                    .OrderBy(result => result.name);
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD row in sortedRows)
                {
                    dataList_.Add(row);
                }
                // Sorting by name and grouping by name puts equal sort keys in each group. Because
                // OrderBy is stable, rows inside a group keep their order from the input list.
                data = dataList_;

                //////////////////////送信先IP別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.name).
                            OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                            Select(result => new { f = result }).Take(top);
                ///////////////////////////////////

                ///////////////////////////送信先IP別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.name).
                                OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                                Select(result => new
                {
                    name = result.Key,
                    cntAll = result.Sum(x => (int)x.conCnt),
                    bndAll = result.Sum(x => (int)x.conCnt)
                });
                ///////////////////////////////////////
                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // Example: rows X conCnt 2, X conCnt 3 and Y conCnt 10 give counts X = 5 and Y =
                // 10, and reqAll 15. X ranks first because it has two rows.
                foreach (var row in allRanking_)
                {
                    CountBandDataReport cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    counts.Add(row.name, cnt);

                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable> rankProtocol = new List<ProtocolGroupForTable>();
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        // name1 is the key, the record name, and name2 is dst.
                        table.name1 = protocol.name;
                        // In this branch name2 carries dst, so each detail row pairs the grouped
                        // name with one destination.
                        table.name2 = protocol.dst;
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // Receives the name-keyed counts, matching name1 in the rows built above.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count, top, inTop);
            }
            else if (cntType == 3)
            {   // IP/VIRUS
                // Branch 3 keeps only the selected rows, sorted by name, and groups them by
                // destination address.
                var sortedRows = data.Where(x => x.cntType == cntType && x.atkStatus == atkStatus && x.direc == direc)
                                   .OrderBy(x => x.name);
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD row in sortedRows)
                {
                    dataList_.Add(row);
                }
                // Groups are by dst, so within one destination the rows follow the name order
                // fixed in this list.
                data = dataList_;

                ///////////////////////送信先IP別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.dst).
                            OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                            Select(result => new { f = result }).Take(top);
                //////////////////////////////////

                /////////////////////////送信先IP別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.dst).
                                OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                                Select(result => new
                                {
                                    name = result.Key,
                                    cntAll = result.Sum(x => (int)x.conCnt),
                                    bndAll = result.Sum(x => (int)x.conCnt)
                                });
                ///////////////////////////////////
                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // reqAll and reqSucc start at zero once per call, and only one branch runs, so
                // they hold only this branch's dst-group sums.
                foreach (var row in allRanking_)
                {
                    CountBandDataReport cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    counts.Add(row.name, cnt);

                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable> rankProtocol = new List<ProtocolGroupForTable>();
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        // name1 is dst so that it matches the keys of counts built above.
                        table.name1 = protocol.dst;
                        table.name2 = protocol.name;
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // The detail rows are grouped by destination, and name2 holds the record name.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count, top, inTop);
            }
            else if (cntType == 4)
            { // IP/VIRUS
                // Branch 4 groups by source address over the selected rows sorted by src.
                var sortedRows = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                   .OrderBy(result => result.src);
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD row in sortedRows)
                {
                    dataList_.Add(row);
                }
                // Sorting and grouping both use src. Because OrderBy is stable, each group's rows
                // keep their input order rather than being ordered by dst.
                data = dataList_;

                //////////////////////////送信元IP別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                    .GroupBy(result => result.src)
                                    .OrderByDescending(result => result.LongCount())
                                    .ThenBy(result => result.Key)
                                    .Select(result => new { f = result })
                                    .Take(top);
                ///////////////////////////////////////

                //////////////////////////送信元IP別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                   .GroupBy(result => result.src)
                                   .OrderByDescending(result => result.LongCount())
                                   .ThenBy(result => result.Key)
                                   .Select(result => new
                                    {
                                        name   = result.Key,
                                        cntAll = result.Sum(x => (int)x.conCnt),
                                        bndAll = result.Sum(x => (int)x.conCnt)
                                    });
                ////////////////////////////////////
                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // One counts entry per source address, holding that source's conCnt sum in both
                // values.
                foreach (var row in allRanking_)
                {
                    CountBandDataReport cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    counts.Add(row.name, cnt);

                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                // Only the first top source groups get detail rows, while counts and the totals
                // above cover every source.
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable> rankProtocol= new List<ProtocolGroupForTable>();
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        table.name1 = protocol.src;
                        // name2 is dst here. Branch 0 also sorts by src, but it groups by name and
                        // puts src in name2.
                        table.name2 = protocol.dst;
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // Same arguments as the other branches, with the src-keyed counts.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count, top, inTop);
            }
            else
            { // VIRUS/IP
                // Any cntType above 4 lands here. It groups the selected rows by destination
                // address, sorted by dst.
                var sortedRows = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc)
                                    .OrderBy(result => result.dst);
                List<SecurityAtkVirReportCD> dataList_ = new List<SecurityAtkVirReportCD>();
                foreach (SecurityAtkVirReportCD row in sortedRows)
                {
                    dataList_.Add(row);
                }
                // Values such as 5 or 100 reach this branch. The filter then matches only records
                // carrying that same cntType, so a value with no records gives wawa4 empty inputs.
                data = dataList_;

                ///////////////////////////送信先IP別
                var topRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.dst).
                            OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                            Select(result => new { f = result }).Take(top);
                ///////////////////////////////////

                ///////////////////////////送信先IP別
                var allRanking_ = data.Where(result => result.cntType == cntType && result.atkStatus == atkStatus && result.direc == direc).GroupBy(result => result.dst).
                                OrderByDescending(result => result.LongCount()).ThenBy(result => result.Key).
                                Select(result => new
                                {
                                    name = result.Key,
                                    cntAll = result.Sum(x => (int)x.conCnt),
                                    bndAll = result.Sum(x => (int)x.conCnt)
                                });
                ////////////////////////////////////
                Dictionary<string, CountBandDataReport> counts = new Dictionary<string, CountBandDataReport>();
                // One entry per dst, and a null dst throws in Add.
                foreach (var row in allRanking_)
                {
                    CountBandDataReport cnt = new CountBandDataReport((UInt64)row.cntAll, (decimal)row.bndAll);
                    counts.Add(row.name, cnt);

                    reqAll  += (UInt64)row.cntAll;
                    reqSucc += (decimal)row.bndAll;
                }

                List<List<ProtocolGroupForTable>>  rankProtocols = new List<List<ProtocolGroupForTable>>();
                foreach (var rankGroup in topRanking_)
                {
                    List<ProtocolGroupForTable> rankProtocol = new List<ProtocolGroupForTable>();
                    foreach (var protocol in rankGroup.f)
                    {
                        ProtocolGroupForTable table = new ProtocolGroupForTable();
                        table.name1 = protocol.dst;
                        // This mirrors branch 4 with the roles swapped: the dst key goes into
                        // name1 and the partner src goes into name2.
                        table.name2 = protocol.src;
                        table.cnt1  = protocol.conCnt;

                        rankProtocol.Add(table);
                    }
                    rankProtocols.Add(rankProtocol);
                }
                // The dst-keyed counts and detail rows go to wawa4 with the same fixed unit and
                // inTop as the other branches.
                protocols = wawa4(rankProtocols, counts, reqAll, reqSucc, ReportCreateUtil.DATA_UNIT.Count, top, inTop);
            }

            // Returns the list wawa4 produced for the one branch that ran.
            return protocols;
        }
    }
}
