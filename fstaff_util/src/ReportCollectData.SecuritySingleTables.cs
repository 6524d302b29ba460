/*
 * Builds string grids for daily security reports from a list of SecurityDailySingleReportCD rows,
 * each method first keeping only rows whose secRepType equals the SEC_REPORT_TYPE member name for
 * the requested value. execSQL021 produces a ranked top-N table with optional "other" and total
 * rows, execSQLResource sums counts per resource type, execSQLCountOnlySecDaily returns a single
 * summed count, and execSQLsingleTime lists up to ten values. The methods share no state and can
 * be called in any order; the two private helpers turn before/after totals into a difference
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Returns one row per ranked entry (rank, mltVal, conCnt), then an "other" row when
        /// entries were cut off, then a total row that is always last.
        /// </summary>
        public string[,] execSQL021(List<SecurityDailySingleReportCD> data, uint secRepType, int top)
        {
            int cntRow = 0;
            // One extra row always holds the total; with top 5 the grid starts at 6 rows.
            cntRow = top + 1;
            // When more rows match than top, a further row is added for the remainder, so top 5
            // with 8 matches gives 7 rows.
            if ((from n in data
                 where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                 select n).Count() > top)
            {
                cntRow++;
            }
            int cntCol = 3;
            // With this false, no percentage is written and each row fills only columns 0 to 2.
            bool isShowPercentage = false;
            string[,] retValue = new string[cntRow, cntCol];
            // Sorts by count, highest first, and breaks ties by mltVal so equal counts keep a
            // stable order before Take(top).
            IEnumerable<SecurityDailySingleReportCD> query = (
                from n in (
                    from n in (
                        from n in data
                        where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                        select n)
                    orderby n.conCnt descending, n.mltVal
                    select n)//順位づけ：件数
                select n).Take(top);
            // 合計を求める
            ulong conTotal = (ulong)(from n in (
                from n in (
                    from n in data
                    where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                    select n)
                orderby n.conCnt descending, n.mltVal
                select n)//順位づけ：件数
                                     select n).Sum(n => n.conCnt);
            int rowCnt = 0;
            int colCnt = 0;
            UInt32 buff = 0;
            int rank = 1;
            UInt64 taking = 0;

            foreach (SecurityDailySingleReportCD mcd in query)
            {
                // A count that differs from the previous row gets its row position as rank; an
                // equal count reuses the earlier rank. Counts 9,7,7,3 give ranks 1,2,2,4.
                if (buff != mcd.conCnt)
                {
                    retValue[rowCnt, colCnt++] = (rowCnt + 1).ToString();
                    retValue[rowCnt, colCnt++] = mcd.mltVal;
                    retValue[rowCnt, colCnt++] = mcd.conCnt.ToString();
                    if (isShowPercentage)
                    {
                        retValue[rowCnt, colCnt++] = (mcd.conCnt * 100 / conTotal).ToString() + "%";
                    }
                    buff = mcd.conCnt;
                    rank = rowCnt + 1;
                }
                else
                {
                    retValue[rowCnt, colCnt++] = rank.ToString();
                    retValue[rowCnt, colCnt++] = mcd.mltVal;
                    retValue[rowCnt, colCnt++] = mcd.conCnt.ToString();
                    if (isShowPercentage)
                    {
                        retValue[rowCnt, colCnt++] = (mcd.conCnt * 100 / conTotal).ToString() + "%";
                    }
                }
                // Resets the column cursor so the next row, and the total row below, start at
                // column 0.
                colCnt = 0;
                rowCnt++;
                //それ以外
                taking += mcd.conCnt;
            }
            // With fewer matches than top, rows between the last entry and the total stay null.
            if ((from n in data
                 where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                 select n).Count() > top)
            {
                // 省略分を求める
                retValue[cntRow - 2, 0] = "";
                retValue[cntRow - 2, 1] = TB_OTHER_KEY;
                // Example: counts 9,7,7,3 with top 3 take 23 of 26, so the "other" row shows 3.
                retValue[cntRow - 2, 2] = (conTotal - taking).ToString();
                if (isShowPercentage)
                {
                    retValue[cntRow - 2, 3] = ((conTotal - taking) * 100 / conTotal).ToString() + "%";
                }
            }
            //合計 BEST5の場合、Totalは一つ下の行
            retValue[cntRow - 1, colCnt++] = "";
            retValue[cntRow - 1, colCnt++] = TB_TOTAL_KEY;
            retValue[cntRow - 1, colCnt++] = conTotal.ToString();
            if (isShowPercentage)
            {
                retValue[cntRow - 1, colCnt++] = ((conTotal == 0) ? "0" : ((conTotal * 100 / conTotal).ToString())) + "%";
            }
            return retValue;
        }
        /// <summary>
        /// Returns one row per resource type in the chosen index array: its title and the summed
        /// conCnt of rows of that type.
        /// </summary>
        public string[,] execSQLResource(List<SecurityDailySingleReportCD> data, FstaffGui.REPORT_TITLE_OMIT type)
        {
            int cntRow = 3;
            int cntCol = 2;
            SecurityReportData.SEC_REPORT_TYPE[] idx = null;
            switch (type)
            {
                // DS_ResCpu uses the idxResSRX list; every other value uses idxRes.
                case FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu:
                    idx = ReportCreateUtil.idxResSRX;
                    break;
                default:
                    idx = ReportCreateUtil.idxRes;
                    break;
            }
            // The row count follows the chosen array, replacing the initial 3.
            cntRow = idx.Count();
            string[,] retValue = new string[cntRow, cntCol];
            int i = 0;
            while (i < cntRow)
            {
                // Sums as long and casts to ulong; a type with no rows sums to 0.
                ulong roopSum = (ulong)(from n in data
                                        where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), idx[i])
                                        select (long)n.conCnt).Sum();

                retValue[i, 0] = ReportCreateUtil.getReportResourceTitle(idx[i]);
                retValue[i, 1] = roopSum.ToString();
                i++;
            }
            return retValue;
        }

        /// <summary>
        /// Returns a 1x1 grid holding the summed conCnt of rows whose type matches conType, or "0"
        /// when none match.
        /// </summary>
        public string[,] execSQLCountOnlySecDaily(List<SecurityDailySingleReportCD> data, UInt32 conType)
        {
            int cntRow = 1;
            int cntCol = 1;
            string[,] retValue = new string[cntRow, cntCol];
            UInt32[] idx = { conType };

            int i = 0;
            while (i < cntRow)
            {
                ulong roopSum = (ulong)(from n in data
                                        where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), idx[i])
                                        select (long)n.conCnt).Sum();

                retValue[i, 0] = roopSum.ToString();
                i++;
            }

            return retValue;
        }

        /// <summary>
        /// Lists up to 10 values of one report type, sorted by mltVal descending. The two
        /// date-and-name types (LinkDownDate, ConnectionFailDate) add mltVal2 as a second column.
        /// </summary>
        public string[,] execSQLsingleTime(List<SecurityDailySingleReportCD> data, UInt32 secRepType)
        {
            int cntRow = 0;
            int top = 10;
            //件数が10件以下ならそれで行数決定
            UInt32 cnt = (uint)(from n in data
                                where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                                orderby n.mltVal descending
                                select n.mltVal).Count();
            // Caps the row count at the number of matches, so 4 matches give a 4-row grid with no
            // empty rows.
            if (cnt < (uint)top)
            {
                top = (int)cnt;
            }
            cntRow = top;

            int cntCol;
            switch (secRepType)
            {
                // Only these two types get a second column for mltVal2.
                case (uint)(SecurityReportData.SEC_REPORT_TYPE.LinkDownDate):
                case (uint)(SecurityReportData.SEC_REPORT_TYPE.ConnectionFailDate):
                    cntCol = 2;
                    break;
                default:
                    cntCol = 1;
                    break;
            }
            string[,] retValue = new string[cntRow, cntCol];
            IEnumerable<SecurityDailySingleReportCD> query =
                (from n in data
                 where n.secRepType == Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), secRepType)
                 orderby n.mltVal descending, n.mltVal2
                 select n).Take(top);

            int i = 0;
            foreach (SecurityDailySingleReportCD mcd in query)
            {
                retValue[i, 0] = mcd.mltVal;
                if (cntCol != 1)
                {
                    retValue[i, 1] = mcd.mltVal2;
                }
                i++;
            }

            return retValue;
        }
        /// <summary>
        /// Rounds each total up to whole KB (1024) or, when isUnitKB is false, MB (1048576), then
        /// subtracts. Example: 1500 and 1000 bytes in KB give 2 - 1 = "1".
        /// </summary>
        private string countIncAndDecKB(decimal crtCntTotal, decimal befCntTotal, bool isUnitKB)
        {
            decimal count = new decimal();
            int num = 1024;
            if (!isUnitKB)
            {
                num = 1048576;
            }
            count = Math.Ceiling(crtCntTotal / num) - Math.Ceiling(befCntTotal / num);
            return count.ToString();
        }
        /// <summary>
        /// Returns the plain difference, negative when the current total is lower.
        /// </summary>
        private string countIncAndDecCnt(decimal crtCntTotal, decimal befCntTotal)
        {
            decimal count = new decimal();
            count = crtCntTotal - befCntTotal;
            return count.ToString();
        }
    }
}
