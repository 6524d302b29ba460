/*
 * Turns a list of report records into a ranked string table for one report item. The records are
 * filtered twice with the same key and ordering. The first pass counts them and totals their
 * connection counts and bandwidth. The second writes the first top rows with tie-aware ranks. The
 * first-pass totals size the table and fill the closing total row. They also fill the optional
 * other row, which holds whatever the written rows leave out.
 */
using SytaZo.FIREWALLstaff;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //**************************************************
    // レポート作成時のデータ取得クラス
    //**************************************************

    public partial class ReportCollectData
    {
        /// <summary>
        /// Builds a table of tbResultCnt rows by 5 columns: rank, name, primary value, secondary
        /// value, risk. Only rows of the given sortType, cntType and direc are read. cntType 7
        /// (application) names a row by its application, 8 (category) and any other value (port)
        /// by the category column, where those rows keep their key.
        /// </summary>
        public string[,] execSQLApplicationOneItem(List<ApplicationReportCD> data, uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int top)
        {
            // The parameters are copied into locals, and every query lambda below reads these
            // locals rather than the parameters.
            uint tmpcntType = cntType;
            uint tmpdirec = direc;
            uint tmpsortType = sortType;
            ReportCreateUtil.DATA_UNIT tmpdataUnit = dataUnit;

            // One row beyond top is always reserved for the total row, so with top 10 the table
            // starts at 11 rows.
            int tbResultCnt = top + 1;

            // リスク判定用フィルタ
            int cntWork = 0;
            // These totals cover every matching record, not just the top ones, so they can later
            // be split into written rows and the other row.
            ulong totalConCnt = 0;
            decimal totalConBnd = 0;
            // cntType 7 names and tie-breaks rows by application name. Type 8 and every other
            // value use the category column instead; those two branches run identical queries.
            if (tmpcntType == 7u)
            {
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.appName).Select(s => new { name = s.appName, conCnt = s.conCnt, conBnd = s.conBnd });

                cntWork = queryResult.Count();
                // Each count is summed as long and the result cast to ulong, so the total keeps
                // the unsigned type used by the running sum of written rows.
                totalConCnt = (ulong)queryResult.Sum(q => (long)q.conCnt);
                totalConBnd = queryResult.Sum(q => (decimal)q.conBnd);
            }
            else if (tmpcntType == 8u)
            {
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.category).Select(s => new { name = s.category, conCnt = s.conCnt, conBnd = s.conBnd });

                cntWork = queryResult.Count();
                totalConCnt = (ulong)queryResult.Sum(q => (long)q.conCnt);
                totalConBnd = queryResult.Sum(q => (decimal)q.conBnd);
            }
            else
            {
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.category).Select(s => new { name = s.category, conCnt = s.conCnt, conBnd = s.conBnd });

                cntWork = queryResult.Count();
                totalConCnt = (ulong)queryResult.Sum(q => (long)q.conCnt);
                totalConBnd = queryResult.Sum(q => (decimal)q.conBnd);
            }

            // 件数が最大件数を超えている場合にその他を追加
            if (cntWork > top)
            {
                // The other row is only needed when some matching records fall outside the top. It
                // sits just before the total row, so with top 10 and 15 matches the table has 12
                // rows.
                tbResultCnt++;
            }

            // データ格納域を確保
            int tbx = 5;
            // When fewer records match than top, the rows between the last written record and the
            // total row stay null; callers reading the table meet those empty rows.
            string[,] tbResult = new string[tbResultCnt, tbx];

            // 列数分だけ用意（スコープは下でも使用するため上位に定義）
            int tbindex = 0, tbyindex = 0;
            // preCnt holds the previous record's count and mangoCnt the rank last given. Together
            // they make records with equal counts share one rank.
            long preCnt = 0, mangoCnt = 1;
            // Running sums of the rows actually written; subtracting them from the grand totals
            // gives the other row.
            ulong totalStoCntInsideTable = 0;
            decimal totalStoBndInsideTable = 0;

            // 上位指定分だけ取得
            if (tmpcntType == 7u)
            {
                // Same filter and ordering as the counting pass, plus risk, so the rows written
                // here are exactly the leading records of the totals above.
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.appName).Select(s => new { name = s.appName, conCnt = s.conCnt, conBnd = s.conBnd, risk = s.risk });
                foreach (var dataRecord in queryResult.Take(top))
                {
                    // A new count gets its row position as rank, while a repeated count reuses the
                    // earlier rank. Counts 50, 30, 30, 10 get ranks 1, 2, 2, 4. A first record
                    // with count 0 matches the initial preCnt and takes mangoCnt, which is still
                    // 1.
                    if (preCnt != (long)dataRecord.conCnt)
                    {
                        tbResult[tbyindex, tbindex++] = (tbyindex + 1).ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        // DATA_UNIT.Count puts the connection count in the primary column and
                        // bandwidth in the secondary one; any other unit swaps them.
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;

                        preCnt = (long)dataRecord.conCnt;

                        // Remembers this rank so later records with the same count repeat it.
                        mangoCnt = tbyindex + 1;
                    }
                    else
                    {
                        // Tie with the previous record: the shared rank is repeated instead of the
                        // row position.
                        tbResult[tbyindex, tbindex++] = mangoCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;
                    }

                    // The column index restarts for the next row; without this, the next record
                    // would write past the five columns.
                    tbindex = 0;
                    tbyindex++;
                    // Only records actually placed in the table are added here, since the loop
                    // stops after top records.
                    totalStoCntInsideTable += dataRecord.conCnt;
                    totalStoBndInsideTable += dataRecord.conBnd;
                }
            }
            else if (tmpcntType == 8u)
            {
                // Category-named copy of the loop above; ranking, column order and sums work the
                // same way.
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.category).Select(s => new { name = s.category, conCnt = s.conCnt, conBnd = s.conBnd, risk = s.risk });
                foreach (var dataRecord in queryResult.Take(top))
                {
                    if (preCnt != (long)dataRecord.conCnt)
                    {
                        tbResult[tbyindex, tbindex++] = (tbyindex + 1).ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;

                        preCnt = (long)dataRecord.conCnt;

                        mangoCnt = tbyindex + 1;
                    }
                    else
                    {
                        tbResult[tbyindex, tbindex++] = mangoCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;
                    }

                    tbindex = 0;
                    tbyindex++;
                    totalStoCntInsideTable += dataRecord.conCnt;
                    totalStoBndInsideTable += dataRecord.conBnd;
                }
            }
            else
            {
                // Same category-named loop for every cntType other than 7 and 8.
                var queryResult = data.Where(w => w.sortType == tmpsortType && w.cntType == tmpcntType && w.direc == tmpdirec).OrderByDescending(o => o.conCnt).ThenBy(t => t.category).Select(s => new { name = s.category, conCnt = s.conCnt, conBnd = s.conBnd, risk = s.risk });
                foreach (var dataRecord in queryResult.Take(top))
                {
                    if (preCnt != (long)dataRecord.conCnt)
                    {
                        tbResult[tbyindex, tbindex++] = (tbyindex + 1).ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;

                        preCnt = (long)dataRecord.conCnt;

                        mangoCnt = tbyindex + 1;
                    }
                    else
                    {
                        tbResult[tbyindex, tbindex++] = mangoCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.name;
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conCnt.ToString() : dataRecord.conBnd.ToString();
                        tbResult[tbyindex, tbindex++] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? dataRecord.conBnd.ToString() : dataRecord.conCnt.ToString();
                        tbResult[tbyindex, tbindex++] = dataRecord.risk;
                    }

                    tbindex = 0;
                    tbyindex++;
                    totalStoCntInsideTable += dataRecord.conCnt;
                    totalStoBndInsideTable += dataRecord.conBnd;
                }
            }

            // With top 2, totals 100 connections, and written rows of 50 and 30, the other row
            // shows 20. Its rank and risk cells are left blank.
            if (cntWork > top)
            {
                // その他行
                tbResult[tbResultCnt - 2, 0] = "";
                tbResult[tbResultCnt - 2, 1] = TB_OTHER_KEY;      // その他
                // Primary and secondary values follow the same unit swap as the ranked rows, so
                // each column keeps one meaning down the whole table.
                tbResult[tbResultCnt - 2, 2] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? (totalConCnt - totalStoCntInsideTable).ToString() : (totalConBnd - totalStoBndInsideTable).ToString();
                tbResult[tbResultCnt - 2, 3] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? (totalConBnd - totalStoBndInsideTable).ToString() : (totalConCnt - totalStoCntInsideTable).ToString(); //reverse
                tbResult[tbResultCnt - 2, 4] = "";
            }
            // 合計行スペースを確保
            tbResult[tbResultCnt - 1, 0] = "";
            // The last row always holds the grand totals of all matching records. With top 0 and
            // any match, the table is just the other row followed by this row.
            tbResult[tbResultCnt - 1, 1] = TB_TOTAL_KEY;      // 合計
            tbResult[tbResultCnt - 1, 2] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalConCnt.ToString() : totalConBnd.ToString();
            tbResult[tbResultCnt - 1, 3] = tmpdataUnit == ReportCreateUtil.DATA_UNIT.Count ? totalConBnd.ToString() : totalConCnt.ToString(); //reverse
            tbResult[tbResultCnt - 1, 4] = "";

            // The array is returned filled by rows, with rank, name, two values and risk in each
            // written row.
            return tbResult;
        }
    }
}
