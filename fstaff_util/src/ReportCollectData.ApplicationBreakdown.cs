/*
 * Turns one list of application report records into the rows of one of eighteen report tables,
 * chosen by tableNum through a single if/else chain. Each branch runs LINQ queries that filter,
 * group and order the records into display groups. It then sums the record counters per group or
 * per record into a dictionary of CountBandDataReport2 entries and into three grand totals, and
 * copies records into ApplicationForTable rows. Tables 4, 5, 6 and 18 also build header rows and
 * nest their rows into sections. The rows, dictionary and totals are passed to wa5kiLst,
 * wa5kiLstLst, wa6kiLst or wa6kiLstLst, and the result of that call is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Builds the row groups for one report table, picked by tableNum, and returns what the
        /// wa5kiLst, wa5kiLstLst, wa6kiLst or wa6kiLstLst call for that table returns. An unknown tableNum
        /// matches no branch and returns an empty list. The direc and sortType parameters are not
        /// read here.
        /// </summary>
        public List<string[]> execSQLApplication2(List<ApplicationReportCD> data, int tableNum, uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int top)
        {
            // Each matched branch assigns this variable exactly once, from its last call, and
            // never appends to it. Nothing reads it before the final return.
            List<string[]> ret = new List<string[]>();

            // Grand totals across every group of the chosen table. Each branch adds to them once
            // per group, or once per record where the group dictionary is keyed per record, and
            // then passes them on as the report-wide sums.
            ulong conNum = 0;
            // conNum and conCnt are ulong and are fed by casts of the count sums, while conBnd
            // stays decimal. Under the default unchecked context an overflowing ulong sum wraps to
            // a small number, whereas a decimal sum that overflows throws OverflowException in
            // every context.
            ulong conCnt = 0;
            decimal conBnd = 0;

            // 最大表示数[最新]
            int inTop = 10;

            // アプリケーション
            if (tableNum == 1)
            {
                // The group rank counts records when COUNT_DATA is selected and sums cntBnd
                // otherwise. Ties are broken by appName, so equal groups keep a stable order from
                // run to run.
                var dataList = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        // In count mode both branches of the conditional become decimal, so
                        // g.Count() is widened. For example, 7 records rank the same as a
                        // bandwidth sum of 7.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd))
                    .Take(top);

                // The totals use the same grouping and order as dataList but are not cut by top.
                // The dictionary and the grand totals therefore cover every group, even ones that
                // are not displayed.
                var totalAppDatas = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        // Only the sums of totalAppDatas are used, and they go into a dictionary
                        // that is looked up by key. This ordering therefore changes only the order
                        // in which entries are added, not any total or grand total.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                // The key comes from ReportCreateUtil.getTotalDataKeyName over appName and risk.
                // Because grouping is by that same pair, each key is added only once. If two
                // different pairs produced the same key string, Add would throw.
                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                // Enumerating totalAppDatas runs the grouping over all of data at this point.
                // Example: records (A, high) with cntNum 2, cntCnt 5, cntBnd 10 and (A, high) with
                // 1, 3, 4 form one entry of 3, 8 and 14, and those three numbers are added to the
                // grand totals.
                foreach (var totalData in totalAppDatas)
                {
                    // The sums are cast to ulong. A negative sum would wrap around under the
                    // default unchecked context.
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.risk }), cbd);

                    // Table 1 filters out no record, and each record lands in exactly one
                    // appName/risk group. After the loop the grand totals therefore equal the sums
                    // of cntNum, cntCnt and cntBnd over the whole input, whatever top is.
                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                // Holds one inner list per displayed group, in rank order. The outer order becomes
                // the table order, and each inner order is the row order within its group.
                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                // dataList runs its query here. Take(top) with top of 0 or less yields no groups,
                // which leaves rankGroups empty while the totals above still cover the whole
                // input. With 8 groups and top 5, only the first five ranked groups are built.
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    // Every record of a kept group becomes a row, already in descending cntNum or
                    // cntBnd order, because table 1 applies no inTop cut. The sort reads cntNum
                    // and cntBnd, while the row cells read conCnt and conBnd, which are separate
                    // members of the record.
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.appName;
                        // category is not part of the group key, so rows within one appName/risk
                        // group can show different categories.
                        appDat.name2 = d.category;
                        // name3 holds the record's own connection number as text. The counter
                        // columns below swap places with the data unit.
                        appDat.name3 = d.conNum.ToString();
                        // cnt1 is the ranking measure and cnt2 is the other measure. In count mode
                        // cnt1 is conCnt and cnt2 is conBnd. In bandwidth mode the two are
                        // swapped, and conCnt is cast to decimal so both arms have the same type.
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                        // This always equals the group's risk, because risk is part of the group
                        // key.
                        appDat.risk = d.risk;

                        tmp.Add(appDat);
                    }

                    // GroupBy only yields keys that occur in the input, so every inner list added
                    // here has at least one row.
                    rankGroups.Add(tmp);
                }

                // The flag that follows the name-order argument in each call is true in tables 1
                // to 6 and 18, under the name isCategory or isTarget, and false in tables 7 to 9.
                bool isCategory = true;
                // The tenth argument is false here and true for tables 3, 6, 9, 12, 15 and 18,
                // which are the tables ordered by name instead of by rank.
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isCategory, tableNum);
            }
            // ネットワーク別アプリケーション
            else if (tableNum == 2)
            {
                // Only records with cntType == 3 are used. No top limit is applied, so every
                // application group appears, and the inner loop keeps at most inTop rows per
                // group.
                var dataList = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        // The rank here sees only cntType 3 records, so an application's place can
                        // differ from table 1. Example in count mode: A has 4 records, one of them
                        // cntType 3, and B has 2 records, both cntType 3. A ranks first in table
                        // 1, but B ranks first here.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd));

                // The totals query uses the same filter as dataList, so the dictionary and grand
                // totals cover only cntType 3 records. Records of other types add nothing to this
                // table's sums.
                var totalAppDatas = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                // With no cntType 3 records this loop runs zero times, so the dictionary stays
                // empty and all three grand totals stay 0. dataList then yields no groups either.
                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.risk }), cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                // dataList has no Take(top), so every cntType 3 application/risk group is built
                // here, while top is still passed on to wa5kiLst.
                foreach (var datum in dataList)
                {
                    // n is reset for each group, so the ten-row cap applies to each group
                    // separately and not to the table as a whole.
                    int n = 0;

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        // Rows after the tenth are skipped but still enumerated. The group totals
                        // in numCntBandData still include them.
                        if (n < inTop)
                        {
                            ApplicationForTable appDat = new ApplicationForTable();

                            appDat.name1 = d.appName;
                            appDat.name2 = d.category;
                            appDat.name3 = d.conNum.ToString();
                            appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                            appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                            appDat.risk = d.risk;

                            tmp.Add(appDat);
                            n++;
                        }
                    }

                    // Each inner list added here holds between one and inTop rows. Every group has
                    // at least one record, and inTop is 10.
                    rankGroups.Add(tmp);
                }

                bool isCategory = true;
                // The arguments match table 1 apart from the rows and totals. The two tables
                // differ only in the cntType 3 filter, the missing top cut and the row cap.
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isCategory, tableNum);
            }
            // アプリケーション別通信元
            else if (tableNum == 3)
            {
                // Groups are ordered only by appName here, with no ranking. All groups are kept,
                // and the loop below trims each group to inTop rows.
                var dataList = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd));

                // This query is ordered by appName like dataList. Groups that share an appName but
                // differ in risk keep the order in which their first records appear in data,
                // because GroupBy yields keys in first-seen order and OrderBy is stable.
                var totalAppDatas = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                // No filter applies, so the dictionary and grand totals cover every record and
                // hold the same sums that table 1 produces.
                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.risk }), cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                foreach (var datum in dataList)
                {
                    int n = 0;

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        // Rows were sorted in descending cntNum or cntBnd order, so the cap keeps
                        // the ten largest. Example: a group of 12 records with cntBnd from 12 down
                        // to 1 keeps the rows with 12 down to 3 in bandwidth mode.
                        if (n < inTop)
                        {
                            ApplicationForTable appDat = new ApplicationForTable();

                            appDat.name1 = d.appName;
                            appDat.name2 = d.category;
                            appDat.name3 = d.conNum.ToString();
                            appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                            appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                            appDat.risk = d.risk;

                            tmp.Add(appDat);
                            n++;
                        }
                    }

                    rankGroups.Add(tmp);
                }

                bool isTarget = true;
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, true, isTarget, tableNum);
            }
            // カテゴリ・アプリケーション
            else if (tableNum == 4)
            {
                // Each top-ranked application group gives its first row to one list, app. Later,
                // app drives the application/risk section split and one source lookup for each of
                // its rows.
                var dataList = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        // This group order becomes the order of app and therefore of the sections.
                        // totalAppHeaders below uses the same key, the same tie-break and the same
                        // top limit, so the header rows come out in the same application/risk
                        // order as the sections.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd))
                    .Take(top);

                // Holds one entry per kept group, so at most top entries, in group rank order.
                List<ApplicationForTable> app = new List<ApplicationForTable>();
                foreach (var datum in dataList)
                {
                    // Take(1) picks the group's first row after the inner sort, which is its
                    // largest record by cntNum or cntBnd. When records tie, it picks the earliest
                    // one in data.
                    foreach (var d in datum.Take(1))
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.appName;
                        appDat.name2 = d.category;
                        appDat.name3 = d.conNum.ToString();
                        // cnt1 and cnt2 are fixed to conCnt and conBnd here, not swapped. Only
                        // name1 and risk from these rows are read further down.
                        appDat.cnt1 = d.conCnt;
                        appDat.cnt2 = d.conBnd;
                        appDat.risk = d.risk;
                        app.Add(appDat);
                    }
                }

                // Application/risk totals form the header rows, one for each section below,
                // grouped and ranked the same way as the application groups. The counter keeps
                // only the first top of them.
                var totalAppHeaders = data
                    .GroupBy(c => new
                    {
                        name1 = c.appName,
                        risk = c.risk
                    })
                    .OrderByDescending(g =>
                    {
                        // In count mode the rank is the number of records, while the header cells
                        // show cntAll, the sum of cntCnt, so the displayed values need not fall in
                        // order. Example: pair X with 3 records of cntCnt 1 ranks above pair Y
                        // with 1 record of cntCnt 50, yet X shows 3 against Y's 50.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                {
                    name1 = g.Key.name1,
                    risk = g.Key.risk,
                    numAll = g.Sum(c => c.cntNum),
                    cntAll = g.Sum(c => c.cntCnt),
                    bndAll = g.Sum(c => c.cntBnd)
                });

                ApplicationForTable ard = new ApplicationForTable();

                List<ApplicationForTable> ard2 = new List<ApplicationForTable>();

                // n counts the header rows added. The loop still walks every pair after reaching
                // top but adds nothing more, which gives the same result as Take(top). With 15
                // pairs and top 10, ard2 gets the first ten, and with top 0 it stays empty.
                int n = 0;
                foreach (var totalData in totalAppHeaders)
                {
                    if (n < top)
                    {
                        ard = new ApplicationForTable();

                        ard.name1 = totalData.name1;
                        ard.name2 = "";
                        ard.name3 = "";
                        // In count mode cnt1 is the pair's cntCnt sum and cnt2 its cntBnd sum, and
                        // in bandwidth mode the two swap. Example: sums of cntCnt 8 and cntBnd 14
                        // give cnt1 8 and cnt2 14 in count mode, and cnt1 14 and cnt2 8 otherwise.
                        ard.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)totalData.cntAll : totalData.bndAll;
                        ard.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalData.bndAll : (decimal)totalData.cntAll;
                        ard.risk = totalData.risk;

                        ard2.Add(ard);
                        n++;
                    }
                }

                // The block totals are summed per appName, category and risk, the key that
                // wa5kiLstLst looks up for each block, so each key is added once.
                var totalAppDatas = data
                    .GroupBy(c => new { c.appName, c.category, c.risk })
                    .OrderByDescending(g =>
                    {
                        // These entries are finer than the header pairs. An application/risk pair
                        // whose records span two categories gives two entries. Example:
                        // application A at risk high with records in categories P and Q yields
                        // keys built from (A, P, high) and (A, Q, high).
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        name2 = g.Key.category,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.name2, totalData.risk }), cbd);

                    // The grand totals here add up every group, with no top limit applied.
                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                // section gathers the inner lists for the current application/risk pair, and
                // sections collects the finished ones in app order.
                List<List<ApplicationForTable>> section = new List<List<ApplicationForTable>>();
                List<List<List<ApplicationForTable>>> sections = new List<List<List<ApplicationForTable>>>();

                // Section change detection. A new inner list starts whenever name1 or risk differs
                // from the previous row. The empty-string start value means the first row never
                // flushes an empty section.
                string cateName = "";
                string riskName = "";

                // Every app row comes from a different appName/risk group, so neighbouring rows
                // always differ. Apart from the empty-name case below, each section ends up
                // holding exactly one inner list.
                foreach (var item in app)
                {
                    // item.name1 is an application name because app was filled with appName.
                    // Sections therefore split per application and risk, like the header rows.
                    if (cateName != item.name1 || riskName != item.risk)
                    {
                        // A section whose name1 is an empty string is never flushed here. A later
                        // change of key drops it and replaces it with a new list.
                        if (cateName != "")
                        {
                            sections.Add(section);
                        }
                        cateName = item.name1;
                        riskName = item.risk;
                        section = new List<List<ApplicationForTable>>();
                    }

                    // Source rows for this application come from records with cntType == 1, ranked by
                    // cntType, and only inTop are kept. The lookup runs once for every row in app,
                    // which is once for each application section.
                    var oae = data.Where(c => c.appName == item.name1 && c.cntType == 1)
                        .OrderByDescending(c =>
                        {
                            // cntType 0, 1 and 2 pick cntNum, cntCnt and cntBnd. Any other value
                            // returns 0 for every record, so the sort keeps input order.
                            switch (cntType)
                            {
                                // cntType here is the method parameter, not the record field
                                // c.cntType that the filter above tests. The two are independent,
                                // so table 4 always reads cntType 1 records, whichever measure the
                                // caller picks.
                                case 0:
                                    return c.cntNum;

                                case 1:
                                    return c.cntCnt;

                                case 2:
                                    return c.cntBnd;
                            }
                            return 0;
                        }).Select(c => new
                        {
                            name1 = c.appName,
                            name2 = c.category,
                            src = c.src,
                            conNum = c.conNum,
                            conCnt = c.conCnt,
                            conBnd = c.conBnd,
                            risk = c.risk
                        }).Take(inTop);

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    // Enumerating oae runs the lookup as a full scan of data for each app row. The
                    // filter matches appName but not risk, so two sections for one application at
                    // different risks receive the same source rows.
                    foreach (var o in oae)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = o.name1;
                        appDat.name2 = o.name2;
                        // In these section rows name3 carries the source address, while in the
                        // flat application tables it holds the record's conNum as text.
                        appDat.name3 = o.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conCnt : o.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conBnd : o.conCnt;
                        appDat.risk = o.risk;

                        tmp.Add(appDat);
                    }
                    // tmp is added even when it is empty, so an application with no cntType 1
                    // records still gets a section holding one empty list.
                    section.Add(tmp);
                }

                // The last section is flushed after the loop because flushing only happens when
                // the key changes. For empty input section is empty and nothing is added.
                if (section.Count() > 0)
                {
                    sections.Add(section);
                }

                bool isTarget = true;
                // wa5kiLstLst takes the header rows (ard2) and the nested sections as separate
                // arguments. The fourth argument is true for every nested table.
                ret = wa5kiLstLst(ard2, sections, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isTarget);
            }
            else if (tableNum == 5)
            {
                // Same as table 4, except that groups are not limited by top, application headers
                // are not limited, and source rows come from cntType == 0 records.
                var dataList = data
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderByDescending(g =>
                    {
                        // Without Take(top), app gets one row for every application/risk pair in
                        // data, so the number of sections grows with the input. top still reaches
                        // wa5kiLstLst as an argument.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd));

                List<ApplicationForTable> app = new List<ApplicationForTable>();
                foreach (var datum in dataList)
                {
                    foreach (var d in datum.Take(1))
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.appName;
                        appDat.name2 = d.category;
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = d.conCnt;
                        appDat.cnt2 = d.conBnd;
                        appDat.risk = d.risk;
                        app.Add(appDat);
                    }
                }

                var totalAppHeaders = data
                    .GroupBy(c => new
                    {
                        name1 = c.appName,
                        risk = c.risk
                    })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                {
                    name1 = g.Key.name1,
                    risk = g.Key.risk,
                    numAll = g.Sum(c => c.cntNum),
                    cntAll = g.Sum(c => c.cntCnt),
                    bndAll = g.Sum(c => c.cntBnd)
                });

                ApplicationForTable ard = new ApplicationForTable();

                List<ApplicationForTable> ard2 = new List<ApplicationForTable>();

                // This loop has no counter, unlike table 4, so ard2 holds one header for every
                // pair, in the same order as app.
                foreach (var totalData in totalAppHeaders)
                {
                    ard = new ApplicationForTable();

                    ard.name1 = totalData.name1;
                    ard.name2 = "";
                    ard.name3 = "";
                    ard.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)totalData.cntAll : totalData.bndAll;
                    ard.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalData.bndAll : (decimal)totalData.cntAll;
                    ard.risk = totalData.risk;

                    ard2.Add(ard);
                }

                var totalAppDatas = data
                    .GroupBy(c => new { c.appName, c.category, c.risk })
                    .OrderByDescending(g =>
                    {
                        // The dictionary covers every record whatever its cntType, while the
                        // source rows below come only from cntType 0 records. A block's total can
                        // therefore include records that none of its rows show.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        name2 = g.Key.category,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.name2, totalData.risk }), cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> section = new List<List<ApplicationForTable>>();
                List<List<List<ApplicationForTable>>> sections = new List<List<List<ApplicationForTable>>>();

                string cateName = "";
                string riskName = "";

                // The section-splitting loop works as in table 4. Because app is not cut by top
                // here, it runs once per application/risk pair in data, and each run scans data
                // again.
                foreach (var item in app)
                {
                    if (cateName != item.name1 || riskName != item.risk)
                    {
                        if (cateName != "")
                        {
                            sections.Add(section);
                        }
                        cateName = item.name1;
                        riskName = item.risk;
                        section = new List<List<ApplicationForTable>>();
                    }

                    // Source records here are cntType == 0, unlike cntType == 1 in table 4. Each is
                    // still limited to inTop after ranking by cntType.
                    var oae = data.Where(c => c.appName == item.name1 && c.cntType == 0)
                        .OrderByDescending(c =>
                        {
                            // The measure switch works as in table 4. With cntType 1, for example,
                            // an application's cntType 0 records are ordered by cntCnt, largest
                            // first, before the ten-row cut.
                            switch (cntType)
                            {
                                case 0:
                                    return c.cntNum;

                                case 1:
                                    return c.cntCnt;

                                case 2:
                                    return c.cntBnd;
                            }
                            return 0;
                        }).Select(c => new
                        {
                            name1 = c.appName,
                            name2 = c.category,
                            src = c.src,
                            conNum = c.conNum,
                            conCnt = c.conCnt,
                            conBnd = c.conBnd,
                            risk = c.risk
                        }).Take(inTop);

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var o in oae)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = o.name1;
                        appDat.name2 = o.name2;
                        appDat.name3 = o.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conCnt : o.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conBnd : o.conCnt;
                        appDat.risk = o.risk;

                        tmp.Add(appDat);
                    }
                    section.Add(tmp);
                }

                if (section.Count() > 0)
                {
                    sections.Add(section);
                }

                bool isTarget = true;
                ret = wa5kiLstLst(ard2, sections, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isTarget);
            }
            // ネットワーク別カテゴリ・アプリケーション
            else if (tableNum == 6)
            {
                // Network view: only records with cntType == 3 are used, and application groups and
                // their headers are ordered by name instead of by rank.
                var dataList = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new { c.appName, c.risk })
                    .OrderBy(g => g.Key.appName)
                    .Select(g => g.OrderByDescending(c => dataUnit == ReportCreateUtil.DATA_UNIT.Count ? c.cntNum : c.cntBnd));

                // app keeps one row per cntType 3 application/risk group, in appName order, taken
                // from the group's largest record by cntNum or cntBnd.
                List<ApplicationForTable> app = new List<ApplicationForTable>();
                foreach (var datum in dataList)
                {
                    foreach (var d in datum.Take(1))
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.appName;
                        appDat.name2 = d.category;
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = d.conCnt;
                        appDat.cnt2 = d.conBnd;
                        appDat.risk = d.risk;
                        app.Add(appDat);
                    }
                }

                // The header query uses the same filter and name order as dataList and has no top
                // limit, so the header rows line up with app in order.
                var totalAppHeaders = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new
                    {
                        name1 = c.appName,
                        risk = c.risk
                    })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => new
                {
                    name1 = g.Key.name1,
                    risk = g.Key.risk,
                    numAll = g.Sum(c => c.cntNum),
                    cntAll = g.Sum(c => c.cntCnt),
                    bndAll = g.Sum(c => c.cntBnd)
                });

                ApplicationForTable ard = new ApplicationForTable();

                List<ApplicationForTable> ard2 = new List<ApplicationForTable>();

                foreach (var totalData in totalAppHeaders)
                {
                    ard = new ApplicationForTable();

                    ard.name1 = totalData.name1;
                    ard.name2 = "";
                    ard.name3 = "";
                    ard.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)totalData.cntAll : totalData.bndAll;
                    ard.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalData.bndAll : (decimal)totalData.cntAll;
                    ard.risk = totalData.risk;

                    ard2.Add(ard);
                }

                // The totals also come from cntType 3 records only, split by category, so the
                // grand totals leave out every other record.
                var totalAppDatas = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new { c.appName, c.category, c.risk })
                    .OrderBy(g => g.Key.appName)
                    .Select(g => new
                    {
                        name1 = g.Key.appName,
                        name2 = g.Key.category,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.name2, totalData.risk }), cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> section = new List<List<ApplicationForTable>>();
                List<List<List<ApplicationForTable>>> sections = new List<List<List<ApplicationForTable>>>();

                // name1 and risk play the same part here as cateName and riskName do in tables 4
                // and 5.
                string name1 = "";
                string risk = "";

                foreach (var item in app)
                {
                    if (name1 != item.name1 || risk != item.risk)
                    {
                        if (name1 != "")
                        {
                            sections.Add(section);
                        }
                        name1 = item.name1;
                        risk = item.risk;
                        section = new List<List<ApplicationForTable>>();
                    }
                    // Source rows are sorted by appName, category, src and risk rather than by a
                    // count, then cut to inTop. The first appName sort has no effect because the
                    // filter already fixes appName.
                    var oa = data.Where(c => c.appName == item.name1 && c.cntType == 3)
                                .OrderBy(c => c.appName)
                                .ThenBy(c => c.category)
                                .ThenBy(c => c.src)
                                .ThenBy(c => c.risk)
                                .Select(c => new
                                {
                                    name1 = c.appName,
                                    name2 = c.category,
                                    src = c.src,
                                    conNum = c.conNum,
                                    conCnt = c.conCnt,
                                    conBnd = c.conBnd,
                                    risk = c.risk
                                }).Take(inTop);

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    // The lookup and the groups that built app both read cntType 3 records, so
                    // each lookup finds at least the record its app row came from, and no section
                    // list is empty. The ten rows kept come first in name order, and they are not
                    // the ten largest.
                    foreach (var o in oa)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = o.name1;
                        appDat.name2 = o.name2;
                        appDat.name3 = o.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conCnt : o.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conBnd : o.conCnt;
                        appDat.risk = o.risk;

                        tmp.Add(appDat);
                    }
                    section.Add(tmp);
                }

                if (section.Count() > 0)
                {
                    sections.Add(section);
                }

                bool isTarget = true;
                ret = wa5kiLstLst(ard2, sections, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, true, isTarget);
            }
            else if (tableNum == 7)
            {
                // Groups are by category alone. Each group is ranked internally by cntType and cut
                // to inTop, and the groups themselves are cut to top.
                var dataList = data
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderByDescending(g =>
                    {
                        // Categories are ranked by record count or cntBnd sum, but rows within a
                        // category are ranked by the cntType parameter, so the two orders can use
                        // different measures. Example: count mode with cntType 2 ranks categories
                        // by record count and their rows by cntBnd.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        // A cntType above 2 gives every row the key 0. The ten-row cut then keeps
                        // the first ten records of the category in input order.
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop))
                    .Take(top);

                // This query ranks like dataList but has no top or inTop cut. The dictionary and
                // grand totals therefore include categories and rows that are not displayed.
                var totalCategoryDatas = data
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                // Example: category P with sums 5, 9 and 20 and category Q with 2, 1 and 7 give
                // two entries, and grand totals of 7, 10 and 27.
                foreach (var totalCate in totalCategoryDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalCate.numAll, (ulong)totalCate.cntAll, totalCate.bndAll);
                    // Single-part key built from the category name. Category is the only grouping
                    // field, so the keys are unique.
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalCate.name1 }), cbd);

                    conNum += (ulong)totalCate.numAll;
                    conCnt += (ulong)totalCate.cntAll;
                    conBnd += totalCate.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        // name1 and name2 are swapped compared with the application tables.
                        // Category goes first and the application second.
                        appDat.name1 = d.category;
                        appDat.name2 = d.appName;
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                        appDat.risk = d.risk;

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                bool isTarget = false;
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isTarget, tableNum);
            }
            // カテゴリ別アプリケーション
            else if (tableNum == 8)
            {
                // Same as table 7, but all category groups are kept. Each group is still limited
                // to inTop rows.
                var dataList = data
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderByDescending(g =>
                    {
                        // Without Take(top), the row count is bounded only by inTop per category.
                        // Example: categories of 12, 3, 15 and 8 records give 10 + 3 + 10 + 8 = 31
                        // rows.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop));

                // The ranking is identical to dataList but runs as a separate query, so data is
                // grouped twice in this branch.
                var totalCategoryDatas = data
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalCate in totalCategoryDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalCate.numAll, (ulong)totalCate.cntAll, totalCate.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalCate.name1 }), cbd);

                    conNum += (ulong)totalCate.numAll;
                    conCnt += (ulong)totalCate.cntAll;
                    conBnd += totalCate.bndAll;
                }
                
                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.category;
                        appDat.name2 = d.appName;
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                        appDat.risk = d.risk;

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                bool isTarget = false;
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false, isTarget, tableNum);
            }
            // ネットワーク別カテゴリ別アプリケーション
            else if (tableNum == 9)
            {
                // Categories of cntType == 3 records are ordered by name. Each group's rows are
                // limited to inTop by the query itself.
                var dataList = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        // The same inner sort and ten-row cut as in tables 7 and 8 apply here, to
                        // the cntType 3 records of each category.
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop));

                // This query is filtered and ordered like dataList, so the dictionary and grand
                // totals cover only cntType 3 records.
                var totalCategoryDatas = data.Where(c => c.cntType == 3)
                    .GroupBy(c => new
                    {
                        name1 = c.category
                    })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalCate in totalCategoryDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalCate.numAll, (ulong)totalCate.cntAll, totalCate.bndAll);
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalCate.name1 }), cbd);

                    conNum += (ulong)totalCate.numAll;
                    conCnt += (ulong)totalCate.cntAll;
                    conBnd += totalCate.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                // dataList has no top cut, so every category that has cntType 3 records appears,
                // in name order.
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.category;
                        appDat.name2 = d.appName;
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : (decimal)d.conCnt;
                        appDat.risk = d.risk;

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                bool isTarget = false;
                // inTop is passed as 0 here, while every other call passes 10, and the tenth
                // argument is true.
                ret = wa5kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, 0, true, isTarget, tableNum);
            }
            // TCPポート
            else if (tableNum == 10)
            {
                // Single records with cntType == 1 are ranked by cntType, with ties broken by
                // appName. Each record becomes its own one-row group, limited to top.
                var dataList = data.Where(c => c.cntType == 1)
                    .OrderByDescending(c =>
                    {
                        // Records are ranked one by one, not grouped. The cntType parameter picks
                        // the measure, and dataUnit plays no part in this order, unlike in the
                        // grouped tables.
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    })
                    .ThenBy(c => c.appName)
                    .Select(c => new
                    {
                        name1 = c.appName,
                        name2 = c.category,
                        numAll = c.cntNum,
                        cntAll = c.cntCnt,
                        bndAll = c.cntBnd
                    })
                    .Take(top);

                // This query has the same filter and order as dataList but no Take(top), so the
                // dictionary and grand totals cover every cntType 1 record, whether shown or not.
                var totalAppNames = data.Where(c => c.cntType == 1)
                    .OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    })
                    .ThenBy(c => c.appName)
                    .Select(c => new
                    {
                        name1 = c.appName,
                        numAll = c.cntNum,
                        cntAll = c.cntCnt,
                        bndAll = c.cntBnd
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                // Example: two cntType 1 records with cntCnt 4 and 6 and cntBnd 100 and 50 leave
                // conNum at 0, conCnt at 10 and conBnd at 150.
                foreach (var totalData in totalAppNames)
                {
                    // The first count is passed as 0 and conNum gets nothing added, so for this
                    // table the grand total of cntNum stays 0.
                    CountBandDataReport2 cbd = new CountBandDataReport2(0, (ulong)totalData.cntAll, totalData.bndAll);
                    // The key is the raw appName, not getTotalDataKeyName. Two cntType == 1 records
                    // with the same appName would make Add throw.
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += 0;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                int i = 0;
                // At most top one-row groups are built here, and top of 0 or less builds none.
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    ApplicationForTable appDat = new ApplicationForTable();

                    appDat.name1 = datum.name1;
                    // name2 and risk stay empty in the port and single-source rows, whose records
                    // are not grouped by application and risk.
                    appDat.name2 = "";
                    // name3 holds cntNum, the per-record count that is left out of the totals.
                    appDat.name3 = datum.numAll.ToString();
                    appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)datum.cntAll : datum.bndAll;
                    appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? datum.bndAll : (decimal)datum.cntAll;
                    appDat.risk = "";

                    tmp.Add(appDat);
                    rankGroups.Add(tmp);
                    i++;
                }

                ret = wa6kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            // UDPポート
            else if (tableNum == 11)
            {
                // UDP table: cntType == 2 records are grouped by appName and ranked by record count
                // or band sum. There is no top cut here, so every application gets one summary
                // row.
                var dataList = data.Where(c => c.cntType == 2)
                    .GroupBy(c => new { name1 = c.appName })
                    .OrderByDescending(g =>
                    {
                        // In count mode an application with 5 cntType 2 records ranks above one
                        // with 3, whatever their cntCnt sums. In bandwidth mode the cntBnd sums
                        // decide, and equal keys fall back to appName order.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                // This query is identical to dataList and runs again to fill the dictionary, so
                // both walk every application that has cntType 2 records.
                var totalAppDatas = data.Where(c => c.cntType == 2)
                    .GroupBy(c => new { name1 = c.appName })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                // With empty input, or with no cntType 2 records, the dictionary stays empty and
                // the totals stay 0, and dataList yields no rows either.
                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    // The key is the plain application name. Grouping by appName keeps it unique.
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                int i = 0;
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    ApplicationForTable appDat = new ApplicationForTable();

                    appDat.name1 = datum.name1;
                    appDat.name2 = "";
                    // name3 shows the group's cntNum sum as text, and the cells show its cntCnt
                    // and cntBnd sums, so each row carries the same numbers as its dictionary
                    // entry.
                    appDat.name3 = datum.numAll.ToString();
                    appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)datum.cntAll : datum.bndAll;
                    appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? datum.bndAll : (decimal)datum.cntAll;
                    appDat.risk = "";

                    tmp.Add(appDat);
                    rankGroups.Add(tmp);
                    i++;
                }

                ret = wa6kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            // 通信元
            else if (tableNum == 12)
            {
                // Type == 2 records are ordered by src, one row each. Note that name1 shown is the
                // appName, while the dictionary below is keyed by src.
                var dataList = data.Where(c => c.cntType == 2)
                    .OrderBy(c => c.src)
                    .Select(c => new
                {
                    name1 = c.appName,
                    name2 = c.src,
                    numAll = c.cntNum,
                    cntAll = c.cntCnt,
                    bndAll = c.cntBnd
                });

                // This query has the same filter and order as dataList, projected to src. There is
                // one dictionary entry and one grand-total addition per cntType 2 record.
                var totalSrcDatas = data.Where(c => c.cntType == 2)
                    .OrderBy(c => c.src)
                    .Select(c => new
                {
                    name1 = c.src,
                    numAll = c.cntNum,
                    cntAll = c.cntCnt,
                    bndAll = c.cntBnd
                });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach(var totalData in totalSrcDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    // Keyed per record by src. Two cntType == 2 records that share a src would make
                    // Add throw.
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                int i = 0;
                // Every cntType 2 record becomes a one-row group in src order, and neither top nor
                // inTop cuts them in this method.
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    ApplicationForTable appDat = new ApplicationForTable();

                    appDat.name1 = datum.name1;
                    appDat.name2 = "";
                    appDat.name3 = datum.numAll.ToString();
                    appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)datum.cntAll : datum.bndAll;
                    appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? datum.bndAll : (decimal)datum.cntAll;
                    appDat.risk = "";

                    tmp.Add(appDat);
                    rankGroups.Add(tmp);
                    i++;
                }

                ret = wa6kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, true);
            }
            else if (tableNum == 13)
            {
                // Groups are by source address and ranked. Each group keeps inTop rows ranked by
                // cntType, and only the first top groups are kept.
                var dataList = data
                    .GroupBy(c => new { name1 = c.src })
                    .OrderByDescending(g =>
                    {
                        // No cntType filter applies, so each source group mixes records of every
                        // type, and both the ranking and the totals count all of them.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop))
                    .Take(top);

                var totalSrcDatas = data
                    .GroupBy(c => new { name1 = c.src })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                foreach (var totalData in totalSrcDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    // The key is the raw src, and grouping by src keeps it unique. Tables 10 to 17
                    // all key their dictionaries by a raw name and do not use getTotalDataKeyName.
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    // Each group holds at most inTop rows, and every row carries the group's src
                    // in name3.
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        // Category goes in name1 and the source address in name3. name2 and risk
                        // are left empty for source tables.
                        appDat.name1 = d.category;
                        appDat.name2 = "";
                        appDat.name3 = d.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : d.conCnt;
                        appDat.risk = "";

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                // The third argument is true for the grouped source tables 13, 14, 15 and 17, and
                // false for the tables that have one row per group.
                ret = wa6kiLst(rankGroups, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            else if (tableNum == 14)
            {
                // Same as table 13, but every source group is kept.
                var dataList = data
                    .GroupBy(c => new
                    {
                        name1 = c.src
                    })
                    .OrderByDescending(g =>
                    {
                        // The ranking is the same as in table 13, and only the missing Take(top)
                        // differs, so every source appears with up to ten rows.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop));

                var totalSrcDatas = data
                    .GroupBy(c => new
                    {
                        name1 = c.src
                    })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();

                foreach (var totalData in totalSrcDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.category;
                        appDat.name2 = "";
                        appDat.name3 = d.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : d.conCnt;
                        appDat.risk = "";

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                ret = wa6kiLst(rankGroups, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            else if (tableNum == 15)
            {
                // Source groups come in plain src order, with no ranking and no top cut. Rows
                // within each group are still sorted by the cntType measure and capped at inTop.
                var dataList = data
                    .GroupBy(c => new
                    {
                        name1 = c.src
                    })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop));

                // This query is ordered by src like dataList, and all records count because no
                // filter applies.
                var totalSrcDatas = data
                    .GroupBy(c => new
                    {
                        name1 = c.src
                    })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                foreach (var totalData in totalSrcDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.category;
                        appDat.name2 = "";
                        appDat.name3 = d.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : d.conCnt;
                        appDat.risk = "";

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                ret = wa6kiLst(rankGroups, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, true);
            }
            else if (tableNum == 16)
            {
                // Type == 3 records are ranked by cntType, with ties broken by src. Each record
                // becomes its own one-row group, limited to top.
                var dataList = data.Where(c=>c.cntType == 3)
                    .OrderByDescending(c =>
                    {
                        // When cntType is above 2 every key is 0, so the order falls to src alone.
                        // Example: records with srcs b, a and c come out as a, b, c.
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).ThenBy(c => c.src)
                    .Select(c => new
                    {
                        name1 = c.src,
                        numAll = c.cntNum,
                        cntAll = c.cntCnt,
                        bndAll = c.cntBnd
                    })
                    .Take(top);

                // This query has the same filter and order as dataList but is not cut, so the
                // totals and the dictionary cover all cntType 3 records.
                var totalSrcNames = data.Where(c => c.cntType == 3)
                    .OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).ThenBy(c => c.src)
                    .Select(c => new
                    {
                        name1 = c.src,
                        numAll = c.cntNum,
                        cntAll = c.cntCnt,
                        bndAll = c.cntBnd
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                foreach (var totalData in totalSrcNames)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    // Keyed per record by src. A src repeated among cntType == 3 records would make
                    // Add throw.
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();

                int i = 0;
                // Each kept record becomes a one-row group, showing its src in name1 and its
                // cntNum in name3.
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    ApplicationForTable appDat = new ApplicationForTable();

                    appDat.name1 = datum.name1;
                    appDat.name2 = "";
                    appDat.name3 = datum.numAll.ToString();
                    appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)datum.cntAll : datum.bndAll;
                    appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? datum.bndAll : (decimal)datum.cntAll;
                    appDat.risk = "";

                    tmp.Add(appDat);
                    rankGroups.Add(tmp);
                    i++;
                }

                ret = wa6kiLst(rankGroups, numCntBandData, false, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            // 宛先アプリケーション
            else if (tableNum == 17)
            {
                // Destination view: groups are by src, ranked the same way as the other grouped
                // tables, and each row shows the application in name3.
                var dataList = data
                    .GroupBy(c => new { c.src })
                    .OrderByDescending(g =>
                    {
                        // Source groups span all record types and are ranked as in tables 13 and
                        // 14. This branch differs from them in the row layout, which puts src in
                        // name1 and the application in name3.
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.src)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }).Take(inTop))
                    .Take(top);

                // The ranking matches dataList but is not cut, giving one dictionary entry for
                // every src in data.
                var totalSrcAppDatas = data
                    .GroupBy(c => new { c.src })
                    .OrderByDescending(g =>
                    {
                        return dataUnit == ReportCreateUtil.DATA_UNIT.Count ? g.Count() : g.Sum(c => c.cntBnd);
                    })
                    .ThenBy(g => g.Key.src)
                    .Select(g => new
                    {
                        name1 = g.Key.src,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                foreach (var totalData in totalSrcAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    numCntBandData.Add(totalData.name1, cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> rankGroups = new List<List<ApplicationForTable>>();
                foreach (var datum in dataList)
                {
                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    foreach (var d in datum)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = d.src;
                        appDat.name2 = "";
                        appDat.name3 = d.appName;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conCnt : d.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? d.conBnd : d.conCnt;
                        // risk is kept for each row here, while tables 13 to 15 leave it empty.
                        appDat.risk = d.risk;

                        tmp.Add(appDat);
                    }
                    rankGroups.Add(tmp);
                }

                ret = wa6kiLst(rankGroups, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, false);
            }
            // ネットワーク別宛先
            else if (tableNum == 18)
            {
                // The group key is category for cntType == 3 records and risk for all others. Those
                // two kinds of values share one key space, so a category equal to some risk text
                // would merge the two groups.
                var dataList = data
                    .GroupBy(c => c.cntType == 3 ? c.category : c.risk)
                    .OrderBy(g => g.Key)
                    .Select(g => g.OrderByDescending(c =>
                    {
                        // This inner order decides which record the First call below picks for
                        // each application, and the order in which applications appear within a
                        // section.
                        switch (cntType)
                        {
                            case 0:
                                return c.cntNum;

                            case 1:
                                return c.cntCnt;

                            case 2:
                                return c.cntBnd;
                        }
                        return 0;
                    }));

                // One row per application of the group (one for all of a risk's other records)
                // goes into the section loop, so each block is looked up and added once.
                List<ApplicationForTable> app = new List<ApplicationForTable>();
                foreach (var datum in dataList)
                {
                    // Example: a section keyed C with cntType 3 records of applications X, Y and X
                    // gives rows X and Y, in that order. A section keyed high that holds only
                    // other types gives one row with an empty name2. A cntType 3 record whose
                    // appName is empty joins that other-type row.
                    foreach (var d in datum.GroupBy(c => c.cntType == 3 ? c.appName : "").Select(g => g.First()))
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        // name1 always equals the section key, because each record in the group
                        // maps to that key by the same rule.
                        appDat.name1 = d.cntType == 3 ? d.category : d.risk;
                        // Only cntType == 3 rows carry an application name. Other rows leave name2
                        // empty, and the source lookup below relies on that.
                        appDat.name2 = d.cntType == 3 ? d.appName : "";
                        appDat.name3 = d.conNum.ToString();
                        appDat.cnt1 = d.conCnt;
                        appDat.cnt2 = d.conBnd;
                        appDat.risk = d.risk;
                        app.Add(appDat);
                    }
                }

                // Header rows use the same key and name order as dataList, so they come out in
                // section order with no top limit. risk is taken from the group's first record in
                // input order. In a group keyed by risk it equals the key, unless a cntType 3
                // record whose category has that text comes first.
                var totalCategoryDatas = data
                    .GroupBy(c => new { name1 = c.cntType == 3 ? c.category : c.risk })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        risk = g.First().risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                List<ApplicationForTable> ard2 = new List<ApplicationForTable>();
                foreach (var totalData in totalCategoryDatas)
                {
                    ApplicationForTable appDat = new ApplicationForTable();

                    appDat.name1 = totalData.name1;
                    appDat.name2 = "";
                    appDat.name3 = "";
                    appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (decimal)totalData.cntAll : totalData.bndAll;
                    appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalData.bndAll : (decimal)totalData.cntAll;
                    appDat.risk = totalData.risk;

                    ard2.Add(appDat);
                }

                // Example: a cntType 3 record with category C, application X and risk high lands
                // under (C, X, high). Other-type records at risk high all land under (high, an
                // empty string, high).
                var totalAppDatas = data
                    .GroupBy(c => new { name1 = c.cntType == 3 ? c.category : c.risk, name2 = c.cntType == 3 ? c.appName : "", c.risk })
                    .OrderBy(g => g.Key.name1)
                    .Select(g => new
                    {
                        name1 = g.Key.name1,
                        name2 = g.Key.name2,
                        risk = g.Key.risk,
                        numAll = g.Sum(c => c.cntNum),
                        cntAll = g.Sum(c => c.cntCnt),
                        bndAll = g.Sum(c => c.cntBnd)
                    });

                Dictionary<string, CountBandDataReport2> numCntBandData = new Dictionary<string, CountBandDataReport2>();
                // Every record maps to exactly one name1/name2/risk triple, so the grand totals
                // equal the sums over the whole input.
                foreach (var totalData in totalAppDatas)
                {
                    CountBandDataReport2 cbd = new CountBandDataReport2((ulong)totalData.numAll, (ulong)totalData.cntAll, totalData.bndAll);
                    // The three-part key uses the section name, the application (or an empty
                    // string) and risk. The records that share it, such as records of other types
                    // with the same risk, are summed into one entry.
                    numCntBandData.Add(ReportCreateUtil.getTotalDataKeyName(new string[] { totalData.name1, totalData.name2, totalData.risk }), cbd);

                    conNum += (ulong)totalData.numAll;
                    conCnt += (ulong)totalData.cntAll;
                    conBnd += totalData.bndAll;
                }

                List<List<ApplicationForTable>> section = new List<List<ApplicationForTable>>();
                List<List<List<ApplicationForTable>>> sections = new List<List<List<ApplicationForTable>>>();

                // Only the section name is tracked, so all app rows of one key fall into a single
                // section. Unlike tables 4 to 6, a section here can hold several inner lists, one
                // per application.
                string name1 = "";

                foreach (var item in app)
                {
                    // Sections split on name1 alone, because risk already forms the key for
                    // records that are not cntType == 3.
                    if (name1 != item.name1)
                    {
                        if (name1 != "")
                        {
                            sections.Add(section);
                        }
                        name1 = item.name1;
                        section = new List<List<ApplicationForTable>>();
                    }
                    // The && binds only inside the else arm. Type == 3 records match by appName
                    // alone. Other records must match risk and have a non-empty src. Rows are not
                    // cut to inTop here.
                    var oa = data.Where(c => c.cntType == 3 ? c.appName == item.name2 : c.risk == item.name1 && !String.IsNullOrEmpty(c.src))
                                .OrderBy(c => c.appName)
                                .ThenBy(c => c.category)
                                .ThenBy(c => c.src)
                                .ThenBy(c => c.risk)
                                .Select(c => new
                                {
                                    // Named as the app rows and keys are, so each block finds
                                    // its total under its own section and application.
                                    name1 = c.cntType == 3 ? c.category : c.risk,
                                    name2 = c.cntType == 3 ? c.appName : "",
                                    src = c.src,
                                    conNum = c.conNum,
                                    conCnt = c.conCnt,
                                    conBnd = c.conBnd,
                                    risk = c.risk
                                });

                    List<ApplicationForTable> tmp = new List<ApplicationForTable>();
                    // Enumerating oa scans data once for each app row. The predicate ignores the
                    // item's own type. A cntType 3 record is matched on appName alone, whatever
                    // its category, and an other-type record is matched on its risk equalling the
                    // section name. Each row then recomputes name1 and name2 from its own record.
                    foreach (var o in oa)
                    {
                        ApplicationForTable appDat = new ApplicationForTable();

                        appDat.name1 = o.name1;
                        appDat.name2 = o.name2;
                        appDat.name3 = o.src;
                        appDat.cnt1 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conCnt : o.conBnd;
                        appDat.cnt2 = dataUnit == ReportCreateUtil.DATA_UNIT.Count ? o.conBnd : o.conCnt;
                        appDat.risk = o.risk;

                        tmp.Add(appDat);
                    }
                    // tmp is added even when the scan finds nothing, so every app row yields
                    // exactly one inner list.
                    section.Add(tmp);
                }

                if (section.Count() > 0)
                {
                    sections.Add(section);
                }

                bool isTarget = true;
                // wa6kiLstLst receives the section headers, the nested rows, and the per-key
                // totals.
                ret = wa6kiLstLst(ard2, sections, numCntBandData, true, conNum, conCnt, conBnd, dataUnit, top, inTop, true, isTarget);
            }

            // Every branch, and an unknown tableNum, ends here with the single value held in ret.
            return ret;
        }
    }
}
