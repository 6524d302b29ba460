/*
 * Turns a list of per-host traffic records into a ranked string table for a report. The matching
 * records are queried twice with the same filter and sort order. The first pass counts them and
 * sums their connection counts and bandwidth over every match. The second pass takes only the
 * first top records and writes ranked rows, tracking the previous value so that tied values share
 * a rank. The remainder row and the total row are then derived from the two passes' sums, and the
 * columns follow whichever unit, count or bandwidth, the table is ranked by.
 */
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Builds a rows-by-4 table: one row per top-N entry, an "other" row only when more than
        /// top entries match, then a total row. Records match when direc, sortType, cntType and
        /// prtGrp equal the given ones.
        /// </summary>
        public string[,] execSQLProtocolGroup1(System.Collections.Generic.List<NormalPrtGrpReportCD2> data, uint sortType, uint cntType, string prtGrp, uint direc, ReportCreateUtil.SRC_DST isSrcDst, ReportCreateUtil.DATA_UNIT isCntBnd, int top)
        {
            // Start with top ranked rows plus one total row; for example, top = 10 gives 11 rows,
            // and 12 when a remainder row is added below.
            int totCount = 0;
            totCount = top + 1;

            // arrRow holds the number of all matching records, not just the top ones, and decides
            // whether a remainder row exists.
            int arrRow = 0;
            ulong totCon = 0;
            decimal totBand = 0;

            // First pass: the four branches differ only in which name column (src or dst) is used
            // and which value drives the order, and each sums over every match.
            if (isSrcDst == ReportCreateUtil.SRC_DST.src)
            {
                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                {
                    // The secondary sort by name keeps equal values in a fixed alphabetical order,
                    // so this pass and the ranking pass see the same sequence.
                    var row = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                               orderby d.conCnt descending, d.src
                               select new { name = d.src, d.conCnt, d.conBnd }).ToList();
                    arrRow = row.Count();
                    // Enumerable.Sum over long and decimal is checked, so a sum that overflows
                    // throws OverflowException instead of wrapping.
                    totCon = (ulong)row.Sum(d => (long)d.conCnt);
                    totBand = row.Sum(d => (decimal)d.conBnd);
                }
                else
                {
                    // Bandwidth ranking sorts by conBnd first, but the totals are still taken for
                    // both measures.
                    var row = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                               orderby d.conBnd descending, d.src
                               select new { name = d.src, d.conBnd, d.conCnt }).ToList();
                    arrRow = row.Count();
                    totCon = (ulong)row.Sum(d => (long)d.conCnt);
                    totBand = row.Sum(d => (decimal)d.conBnd);
                }
            }
            else
            {
                // The destination branches mirror the source ones, keyed and tie-broken on dst
                // instead of src.
                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                {
                    var row = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                               orderby d.conCnt descending, d.dst
                               select new { name = d.dst, d.conCnt, d.conBnd }).ToList();
                    arrRow = row.Count();
                    totCon = (ulong)row.Sum(d => (long)d.conCnt);
                    totBand = row.Sum(d => (decimal)d.conBnd);
                }
                else
                {
                    var row = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                               orderby d.conBnd descending, d.dst
                               select new { name = d.dst, d.conBnd, d.conCnt }).ToList();
                    arrRow = row.Count();
                    totCon = (ulong)row.Sum(d => (long)d.conCnt);
                    totBand = row.Sum(d => (decimal)d.conBnd);
                }
            }

            // A remainder row is needed only when more records match than are shown; with exactly
            // top matches, nothing is left over.
            if (arrRow > top)
            {
                totCount++;
            }

            int colCount = 4;
            // If fewer than top records match, rows between the last ranked row and the total row
            // are never written and stay null; for example, top = 5 with 3 matches leaves rows 3
            // and 4 null.
            string[,] dataArray = new string[totCount, colCount];

            int arrRowCount = 0;
            int arrColCount = 0;
            // prev and prevb hold the last value that started a new rank, and grp holds that rank.
            // Because they start at 0, a first record whose value is 0 falls into the tie branch,
            // which still prints grp = 1.
            long prev = 0;
            decimal prevb = 0;
            int grp = 1;

            // These sum only the rows written to the table, so the remainder can be found by
            // subtraction from the full totals.
            ulong cntRankCon = 0;
            decimal cntRankBand = 0;

            if (isSrcDst == ReportCreateUtil.SRC_DST.src)
            {
                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                {
                    // Second pass: same filter and order as the first, cut to top records; a
                    // negative top makes the array size invalid before this point.
                    var result = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                                  orderby d.conCnt descending, d.src
                                  select new { name = d.src, d.conCnt, d.conBnd })
                                  .Take(top);

                    foreach (var item in result)
                    {
                        // Competition ranking: a new value gets its 1-based position as its rank,
                        // and a repeated value reuses grp. For example, counts 50, 50, 30 get
                        // ranks 1, 1, 3.
                        if (prev != (long)item.conCnt)
                        {
                            dataArray[arrRowCount, arrColCount++] = (arrRowCount + 1).ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            prev = item.conCnt;
                            prevb = item.conBnd;
                            grp = arrRowCount + 1;
                        }
                        else
                        {
                            // A tie takes the rank of the first row in its run of equal values,
                            // not its own position.
                            dataArray[arrRowCount, arrColCount++] = grp.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                        }

                        // Reset the column cursor so the next record starts at column 0 of the
                        // next row.
                        arrColCount = 0;
                        arrRowCount++;

                        // Both measures are summed whatever the ranking unit, since the remainder
                        // row reports both.
                        cntRankCon += item.conCnt;
                        cntRankBand += item.conBnd;
                    }
                }
                else
                {
                    var result = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                                  orderby d.conBnd descending, d.src
                                  select new { name = d.src, d.conBnd, d.conCnt })
                                  .Take(top);

                    foreach (var item in result)
                    {
                        // In bandwidth mode, ties are judged on conBnd and prev is kept only in
                        // step; column 2 holds bandwidth and column 3 holds count.
                        if (prevb != item.conBnd)
                        {
                            dataArray[arrRowCount, arrColCount++] = (arrRowCount + 1).ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            prev = item.conCnt;
                            prevb = item.conBnd;
                            grp = arrRowCount + 1;
                        }
                        else
                        {
                            dataArray[arrRowCount, arrColCount++] = grp.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                        }

                        arrColCount = 0;
                        arrRowCount++;

                        cntRankCon += item.conCnt;
                        cntRankBand += item.conBnd;
                    }
                }
            }
            else
            {
                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                {
                    // Same ranking loop as the source branch, with destination names.
                    var result = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                                  orderby d.conCnt descending, d.dst
                                  select new { name = d.dst, d.conCnt, d.conBnd })
                                  .Take(top);

                    foreach (var item in result)
                    {
                        if (prev != (long)item.conCnt)
                        {
                            dataArray[arrRowCount, arrColCount++] = (arrRowCount + 1).ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            prev = item.conCnt;
                            prevb = item.conBnd;
                            grp = arrRowCount + 1;
                        }
                        else
                        {
                            dataArray[arrRowCount, arrColCount++] = grp.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                        }

                        arrColCount = 0;
                        arrRowCount++;

                        cntRankCon += item.conCnt;
                        cntRankBand += item.conBnd;
                    }
                }
                else
                {
                    // The anonymous type's member order differs here, but columns are written by
                    // member name, so bandwidth still lands in column 2.
                    var result = (from d in data.Where(d => (d.direc == direc)
                                               && d.sortType == sortType && d.cntType == cntType && d.prtGrp == prtGrp)
                                  orderby d.conBnd descending, d.dst
                                  select new { name = d.dst, d.conCnt, d.conBnd })
                                  .Take(top);

                    foreach (var item in result)
                    {
                        if (prevb != item.conBnd)
                        {
                            dataArray[arrRowCount, arrColCount++] = (arrRowCount + 1).ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                            prev = item.conCnt;
                            prevb = item.conBnd;
                            grp = arrRowCount + 1;
                        }
                        else
                        {
                            dataArray[arrRowCount, arrColCount++] = grp.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.name;
                            dataArray[arrRowCount, arrColCount++] = item.conBnd.ToString();
                            dataArray[arrRowCount, arrColCount++] = item.conCnt.ToString();
                        }

                        arrColCount = 0;
                        arrRowCount++;

                        cntRankCon += item.conCnt;
                        cntRankBand += item.conBnd;
                    }
                }
            }

            if (arrRow > top)
            {
                // When a remainder exists, totCount is top + 2, so this row sits at index top,
                // directly under the last ranked row, with a blank rank cell.
                dataArray[totCount - 2, 0] = "";
                dataArray[totCount - 2, 1] = TB_OTHER_KEY;

                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                {
                    // Remainder = all matches minus shown rows; for example, a total count of 100
                    // with the top rows summing to 80 gives 20.
                    dataArray[totCount - 2, 2] = (totCon - cntRankCon).ToString();
                    dataArray[totCount - 2, 3] = (totBand - cntRankBand).ToString();
                }
                else
                {
                    dataArray[totCount - 2, 2] = (totBand - cntRankBand).ToString();
                    dataArray[totCount - 2, 3] = (totCon - cntRankCon).ToString();
                }
            }

            // Row Data - Total
            dataArray[totCount - 1, 0] = "";
            // The total row is always the last row and is filled even when nothing matches, in
            // which case both sums are "0".
            dataArray[totCount - 1, 1] = TB_TOTAL_KEY;

            // Keep the total columns in the same order as the ranked rows: the ranking unit in
            // column 2 and the other measure in column 3.
            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
            {
                dataArray[totCount - 1, 2] = totCon.ToString();
                dataArray[totCount - 1, 3] = totBand.ToString();
            }
            else
            {
                dataArray[totCount - 1, 2] = totBand.ToString();
                dataArray[totCount - 1, 3] = totCon.ToString();
            }

            // The caller receives rank, name and the two measures as text, with decimal values
            // formatted by the current culture through ToString.
            return dataArray;
        }
    }
}
