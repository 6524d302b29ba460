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
            uint type2 = cntType;
            List<string[]> list = new List<string[]>();
            int num = 0;
            num = top + 1;
            int num2 = 0;
            ulong totalconCnt = 0uL;
            decimal totalconBnd;
            if (type2 == 0)
            {
                // The name tiebreak gives tied counts a fixed order, so the second query, which
                // applies Take, picks the same top rows that these totals were computed over.
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.src)
                    .Select(a => new { name = a.src, conCnt = a.conCnt, conBnd = a.conCnt });
                num2 = q.Count();
                // Totals cover every qualifying record, not just the top ones, so the "other" row
                // can be derived by subtraction.
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            else if (type2 == 1)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item1)
                    .Select(a => new { name = a.item1, conCnt = a.conCnt, conBnd = a.conCnt });
                num2 = q.Count();
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            else
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item2)
                    .Select(a => new { name = a.item2, conCnt = a.conCnt, conBnd = a.conCnt });
                num2 = q.Count();
                totalconCnt = (ulong)q.Sum(a => a.conCnt);
                totalconBnd = q.Sum(a => (decimal)a.conBnd);
            }
            // The "other" row is only needed when some records fall outside the top rows.
            if (num2 > top)
            {
                num++;
            }
            int num3 = 4;
            // Rows are top entries, then an optional "other" row, then the total row. With top =
            // 10 and 15 qualifying records that makes 12 rows; with 10 or fewer records it makes
            // 11, and any entry rows past the record count stay null.
            string[,] array = new string[num, num3];
            int num4 = 0;
            int num5 = 0;
            // The last count seen starts at 0, so a first record with count 0 takes the tie branch
            // and still gets rank 1 from num7.
            long num6 = 0L;
            int num7 = 1;
            ulong num8 = 0uL;
            decimal num9 = 0m;
            if (type2 == 0)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.src)
                    .Select(a => new { name = a.src, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var a2 in q)
                {
                    // A tie repeats the rank of the first row with that count, and the next
                    // distinct count takes its row position. Counts 9, 9, 7 rank as 1, 1, 3.
                    if (num6 != (long)a2.conCnt)
                    {
                        array[num4, num5++] = (num4 + 1).ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                        num6 = a2.conCnt;
                        num7 = num4 + 1;
                    }
                    else
                    {
                        array[num4, num5++] = num7.ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                    }
                    // Resets the column index for the next row.
                    num5 = 0;
                    num4++;
                    // Sums of the listed rows, which are subtracted from the grand totals for the
                    // "other" row.
                    num8 += a2.conCnt;
                    num9 += a2.conBnd;
                }
            }
            else if (type2 == 1)
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item1)
                    .Select(a => new { name = a.item1, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var a2 in q)
                {
                    if (num6 != (long)a2.conCnt)
                    {
                        array[num4, num5++] = (num4 + 1).ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                        num6 = a2.conCnt;
                        num7 = num4 + 1;
                    }
                    else
                    {
                        array[num4, num5++] = num7.ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                    }
                    num5 = 0;
                    num4++;
                    num8 += a2.conCnt;
                    num9 += a2.conBnd;
                }
            }
            else
            {
                var q = data.Where((SecurityDailyFilCD p) => p.cntType == type2).OrderByDescending((SecurityDailyFilCD p) => p.conCnt).ThenBy((SecurityDailyFilCD p) => p.item2)
                    .Select(a => new { name = a.item2, conCnt = a.conCnt, conBnd = a.conCnt }).Take(top);
                foreach (var a2 in q)
                {
                    if (num6 != (long)a2.conCnt)
                    {
                        array[num4, num5++] = (num4 + 1).ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                        num6 = a2.conCnt;
                        num7 = num4 + 1;
                    }
                    else
                    {
                        array[num4, num5++] = num7.ToString();
                        array[num4, num5++] = a2.name;
                        array[num4, num5++] = a2.conCnt.ToString();
                        array[num4, num5++] = a2.conBnd.ToString();
                    }
                    num5 = 0;
                    num4++;
                    num8 += a2.conCnt;
                    num9 += a2.conBnd;
                }
            }
            if (num2 > top)
            {
                // The rank cells of the "other" and total rows are empty, and their names use the
                // marker keys rather than a record name.
                array[num - 2, 0] = "";
                array[num - 2, 1] = "%Fstaff_Other%";
                // Example: a total count of 120 with 100 in the listed rows gives 20 for "other".
                array[num - 2, 2] = (totalconCnt - num8).ToString();
                array[num - 2, 3] = (totalconBnd - num9).ToString();
            }
            array[num - 1, 0] = "";
            array[num - 1, 1] = "%Fstaff_Total%";
            array[num - 1, 2] = totalconCnt.ToString();
            array[num - 1, 3] = totalconBnd.ToString();
            return array;
        }
    }
}
