/*
 * Turns one category of daily web filtering records into a string table for a report. Each query
 * keeps the records whose cntType matches, sorts them by connection count descending with the name
 * column breaking ties, and projects the name and the count. A first pass over the whole filtered
 * set yields the entry count and the grand totals, which fix the table size. A second pass over at
 * most top records fills the ranked rows. Tied counts share a rank, an optional remainder row
 * covers records beyond top, and a total row always comes last.
 */
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Ranks the records of one category: cntType 0 ranks the source rows by address, 1 the
        /// page rows by page and any other value the category rows by category. Web filtering rows
        /// carry no bandwidth, so both value columns show conCnt.
        /// </summary>
        public string[,] execSQLFil1(List<SecurityDailyFilCD> data, uint cntType, REPORT_TITLE_OMIT type, int top)
        {
            // One row per ranked record plus the total row, so top 10 gives 11 rows before any
            // remainder row is added.
            int rowCount = top + 1;
            int entryCount = 0;
            ulong totalconCnt = 0uL;
            // Assigned in every branch below, so it is definitely set before the remainder and
            // total rows read it.
            decimal totalconBnd;
            if (cntType == 0)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.src)
                    .Select(a => new { name = a.src, conCnt = a.conCnt, conBnd = a.conCnt });
                // The count and sums cover every matching record, not just the first top, so the
                // remainder row can later be derived by subtraction.
                entryCount = q.Count();
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            else if (cntType == 1)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item1)
                    .Select(a => new { name = a.item1, conCnt = a.conCnt, conBnd = a.conCnt });
                entryCount = q.Count();
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            else
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item2)
                    .Select(a => new { name = a.item2, conCnt = a.conCnt, conBnd = a.conCnt });
                entryCount = q.Count();
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            // A remainder row is added only when records fall outside the top; exactly top records
            // give none. With top 0 and any matching records, no record row is written and the
            // remainder row holds the whole total.
            if (entryCount > top)
            {
                rowCount++;
            }
            int columnCount = 4;
            string[,] table = new string[rowCount, columnCount];
            int rowIdx = 0;
            int colIdx = 0;
            // The last count seen starts at 0, so a first record with count 0 takes the tie branch
            // and still gets rank 1 from the initial rank.
            long prevCnt = 0L;
            // Rank shared by tied rows, updated only when the count changes, which gives
            // competition ranking: counts 9, 5, 5, 2 yield ranks 1, 2, 2, 4.
            int rank = 1;
            // Running sums of the rows actually written, subtracted from the grand totals for the
            // remainder row.
            ulong shownCnt = 0uL;
            decimal shownBnd = 0m;
            if (cntType == 0)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.src)
                    .Select(a => new { name = a.src, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var item in q)
                {
                    // A new count starts a new rank equal to the row's position; an equal count
                    // reuses the rank of the first row in its tie.
                    if (prevCnt != (long)item.conCnt)
                    {
                        table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                        prevCnt = item.conCnt;
                        rank = rowIdx + 1;
                    }
                    else
                    {
                        table[rowIdx, colIdx++] = rank.ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                    }
                    // The column index is reset for the next row. Because rowIdx counts only
                    // written rows, when fewer than top records match, the rows between the last
                    // record and the total row are left null.
                    colIdx = 0;
                    rowIdx++;
                    shownCnt += item.conCnt;
                    shownBnd += item.conBnd;
                }
            }
            else if (cntType == 1)
            {
                // Same two passes and ranking as the address branch; only the name column, item1,
                // differs.
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item1)
                    .Select(a => new { name = a.item1, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var item in q)
                {
                    if (prevCnt != (long)item.conCnt)
                    {
                        table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                        prevCnt = item.conCnt;
                        rank = rowIdx + 1;
                    }
                    else
                    {
                        table[rowIdx, colIdx++] = rank.ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                    }
                    colIdx = 0;
                    rowIdx++;
                    shownCnt += item.conCnt;
                    shownBnd += item.conBnd;
                }
            }
            else
            {
                // Same two passes and ranking again, with item2 as the name column.
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == cntType).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item2)
                    .Select(a => new { name = a.item2, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var item in q)
                {
                    if (prevCnt != (long)item.conCnt)
                    {
                        table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                        prevCnt = item.conCnt;
                        rank = rowIdx + 1;
                    }
                    else
                    {
                        table[rowIdx, colIdx++] = rank.ToString();
                        table[rowIdx, colIdx++] = item.name;
                        table[rowIdx, colIdx++] = item.conCnt.ToString();
                        table[rowIdx, colIdx++] = item.conBnd.ToString();
                    }
                    colIdx = 0;
                    rowIdx++;
                    shownCnt += item.conCnt;
                    shownBnd += item.conBnd;
                }
            }
            if (entryCount > top)
            {
                // The remainder row sits directly above the total row, with an empty rank cell.
                // Its values are the totals minus what was shown, so a total of 100 with 80 shown
                // gives 20.
                table[rowCount - 2, 0] = "";
                table[rowCount - 2, 1] = "%Fstaff_Other%";
                table[rowCount - 2, 2] = (totalconCnt - shownCnt).ToString();
                table[rowCount - 2, 3] = (totalconBnd - shownBnd).ToString();
            }
            // The total row is always the last row and carries the grand totals of all matching
            // records, including those folded into the remainder row.
            table[rowCount - 1, 0] = "";
            table[rowCount - 1, 1] = "%Fstaff_Total%";
            table[rowCount - 1, 2] = totalconCnt.ToString();
            table[rowCount - 1, 3] = totalconBnd.ToString();
            return table;
        }
    }
}
