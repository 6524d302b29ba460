/*
 * Builds ranked string tables for attack and spam reports from row lists already loaded into
 * memory. execSQLAtkVirSolo and execSQLSpm1 work the same way. They filter the rows and make one
 * pass to count and total the matches. They then rebuild the same sorted query and write the top
 * rows with tie-aware ranks, an "other" row when rows were cut, and a closing total row.
 * execSQLSpm2 groups count-type-2 spam rows by source and keeps the leading sources with up to ten
 * of their rows each. It then passes those rows, per-source totals and grand totals to wawa4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        // 脅威型別別対治結果別レポート
        public String[,] execSQLAtkVirSolo(List<SecurityAtkVirReportCD> data, uint cntType, uint atkStatus, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int top)
        {
            var sqlData = new List<String[]>();

            // トップ10以下のグループが存在した場合は"その他"というグループに全て
            // まとめてしまうため、数を調整
            int count = top + 1;

            // dataCount decides whether an "other" row is needed, and cntSum is the total over
            // every matching row, not only the rows that will be written.
            int dataCount = 0;
            ulong cntSum = 0;

            // (実数をカウント) and (攻撃別)
            if (cntType == 6)
            {
                // Only the rows of this count type (6: attack name, 7: source, 8: destination),
                // status and direction are read; the later query for the table must use the same
                // filter so the totals match the rows.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.name
                                select new { name = item.name, conCnt = item.conCnt, conBnd = item.conCnt };

                // Count and Sum each enumerate the deferred query, so the filter and sort run once
                // per call; the sum is taken as long and then cast to ulong.
                dataCount = groupList.Count();
                cntSum = (ulong)groupList.Sum(item => (long)item.conCnt);
            }
            // (実数をカウント) and (送信元別)
            else if (cntType == 7)
            {
                // Type 7 rows are named by their source address.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.src
                                select new { name = item.src, conCnt = item.conCnt, conBnd = item.conCnt };

                dataCount = groupList.Count();
                cntSum = (ulong)groupList.Sum(item => (long)item.conCnt);
            }
            // (実数をカウント) and (宛先別)
            else       // (cntType == 8)
            {
                // Any cntType other than 6 or 7 lands here and names rows by destination, while
                // the filter still compares against the given cntType.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.dst
                                select new { name = item.dst, conCnt = item.conCnt, conBnd = item.conCnt };

                dataCount = groupList.Count();
                cntSum = (ulong)groupList.Sum(item => (long)item.conCnt);
            }

            // Sizing example: with top = 10 and 14 matching rows, count becomes 12, so rows 0–9
            // hold the ranking, row 10 holds "other" and row 11 holds the total. With only 4
            // matching rows, count stays 11, rows 4–9 stay null and row 10 is the total. With no
            // matching rows, every row but the last stays null and the total is 0.
            if (dataCount > top)
            {
                count++;
            }
            // The three columns are rank, name and count.
            int itemCount = 3;
            string[,] csvItem = new string[count, itemCount];

            int i = 0;
            int j = 0;
            // preCount is the previous row's count and starts at 0. batuki is the rank shared by a
            // run of equal counts. rank accumulates the counts written so far so the "other" row
            // can be derived from it.
            long preCount = 0;
            int batuki = 1;
            ulong rank = 0;
            decimal rankBand = 0;

            // (実数をカウント) and (攻撃別)
            if (cntType == 6)
            {
                // The first-pass query is rebuilt here so the written rows come from the same
                // filter and sort whose count and sum sized the table.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.name
                                select new { name = item.name, conCnt = item.conCnt, conBnd = item.conCnt };

                // Take(top) writes at most top rows, which always fits because the array has at
                // least top + 1 rows.
                foreach (var item in groupList.Take(top))
                {
                    // Tie ranking example: counts 50, 30, 30, 10 give ranks 1, 2, 2, 4. The second
                    // 30 equals preCount and reuses batuki = 2, while 10 differs and takes i + 1 =
                    // 4. A first row with count 0 equals the starting preCount and takes batuki's
                    // initial 1.
                    if (preCount != item.conCnt)
                    {
                        csvItem[i, j++] = Convert.ToString(i + 1);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);

                        preCount = item.conCnt;
                        // batuki remembers this row's rank so following rows with the same count
                        // print the same rank.
                        batuki = i + 1;
                    }
                    else
                    {
                        csvItem[i, j++] = Convert.ToString(batuki);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);
                    }
                    // Resetting j makes the next row start writing at column 0.
                    j = 0;
                    i++;
                    // The running sum of written counts is later subtracted from cntSum to give
                    // the "other" value.
                    rank += (ulong)item.conCnt;
                    rankBand += (decimal)item.conBnd;
                }
            }
            // (実数をカウント) and (送信元別)
            else if (cntType == 7)
            {
                // Same filter and order as the first source-keyed pass, so the written rows match
                // the totals taken there.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.src
                                select new { name = item.src, conCnt = item.conCnt, conBnd = item.conCnt };

                foreach (var item in groupList.Take(top))
                {
                    if (preCount != item.conCnt)
                    {
                        csvItem[i, j++] = Convert.ToString(i + 1);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);

                        preCount = item.conCnt;
                        batuki = i + 1;
                    }
                    else
                    {
                        csvItem[i, j++] = Convert.ToString(batuki);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);
                    }
                    j = 0;
                    i++;
                    rank += (ulong)item.conCnt;
                    rankBand += (decimal)item.conBnd;
                }
            }
            // (実数をカウント) and (宛先別)
            else       // (cntType == 8)
            {
                // Same filter and order as the first destination-keyed pass.
                var groupList = from item in data
                                where item.cntType == cntType && item.atkStatus == atkStatus && item.direc == direc
                                orderby item.conCnt descending, item.dst
                                select new { name = item.dst, conCnt = item.conCnt, conBnd = item.conCnt };

                foreach (var item in groupList.Take(top))
                {
                    if (preCount != item.conCnt)
                    {
                        csvItem[i, j++] = Convert.ToString(i + 1);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);

                        preCount = item.conCnt;
                        batuki = i + 1;
                    }
                    else
                    {
                        csvItem[i, j++] = Convert.ToString(batuki);
                        csvItem[i, j++] = item.name;
                        csvItem[i, j++] = Convert.ToString(item.conCnt);
                    }
                    j = 0;
                    i++;
                    rank += (ulong)item.conCnt;
                    rankBand += (decimal)item.conBnd;
                }
            }

            // The "other" row is written only when rows were cut. It sits just above the total,
            // e.g. a total of 500 with written rows summing to 420 gives 80.
            if (dataCount > top)
            {
                csvItem[count - 2, 0] = "";
                csvItem[count - 2, 1] = TB_OTHER_KEY;
                csvItem[count - 2, 2] = Convert.ToString(cntSum - rank);
            }
            // The total row is always the last row and leaves its rank column blank.
            csvItem[count - 1, 0] = "";
            csvItem[count - 1, 1] = TB_TOTAL_KEY;
            csvItem[count - 1, 2] = Convert.ToString(cntSum);
            return csvItem;
        }

        // クライアントIP-攻撃種別別カウント
        public String[,] execSQLSpm1(List<SecurityDailySpmCD> data, uint cntType, FstaffGui.REPORT_TITLE_OMIT type, int top)
        {
            var sqlData = new List<String[]>();

            // トップ10以下のグループが存在した場合は"その他"というグループに全て
            // まとめてしまうため、数を調整
            int count = top + 1;

            // Type 0 is counted and named by source; every other cntType is named by mail name,
            // and only cntType is filtered, with no status or direction.
            int dataCount = 0;
            ulong cntSum = 0;
            // bndSum sums conBnd, which the queries fill from conCnt, so it equals the count
            // total.
            decimal bndSum = 0;

            // (実数をカウント)
            if (cntType == 0)
            {
                // Type 0 rows are named by their source address, the others by the mail name;
                // spam rows carry no bandwidth, so both value columns show conCnt.
                var groupList = from item in data
                                where (item.cntType == cntType)
                                orderby item.conCnt descending, item.src
                                select new { name = item.src, conCnt = item.conCnt, conBnd = item.conCnt };

                dataCount = groupList.Count();
                cntSum = (ulong)groupList.Sum(item => (long)item.conCnt);
                bndSum = groupList.Sum(item => (decimal)item.conBnd);
            }
            // (転送数をカウント)
            else
            {
                var groupList = from item in data
                                where (item.cntType == cntType)
                                orderby item.conCnt descending, item.name
                                select new { name = item.name, conCnt = item.conCnt, conBnd = item.conCnt };

                dataCount = groupList.Count();
                cntSum = (ulong)groupList.Sum(item => (long)item.conCnt);
                bndSum = groupList.Sum(item => (decimal)item.conBnd);
            }

            // Sizing follows the same rule as execSQLAtkVirSolo: one extra row for "other" only
            // when more than top rows match.
            if (dataCount > top)
            {
                count++;
            }
            // The four columns are rank, name, count and band value; the band value repeats the
            // count.
            int itemCount = 4;
            string[,] work = new string[count, itemCount];

            int i = 0;
            int j = 0;
            long preCount = 0;
            int batuki = 1;
            ulong rank = 0;
            decimal rankBand = 0;

            // (実数をカウント)
            if (cntType == 0)
            {
                var groupList = from item in data
                                where (item.cntType == cntType)
                                orderby item.conCnt descending, item.src
                                select new { name = item.src, conCnt = item.conCnt, conBnd = item.conCnt };

                // Ranks are assigned as in execSQLAtkVirSolo, with rows of equal count sharing the
                // rank of the first row in their run.
                foreach (var item in groupList.Take(top))
                {
                    if (preCount != item.conCnt)
                    {
                        work[i, j++] = Convert.ToString(i + 1);
                        work[i, j++] = item.name;
                        work[i, j++] = Convert.ToString(item.conCnt);
                        work[i, j++] = Convert.ToString(item.conBnd);

                        preCount = item.conCnt;
                        batuki = i + 1;
                    }
                    else
                    {
                        work[i, j++] = Convert.ToString(batuki);
                        work[i, j++] = item.name;
                        work[i, j++] = Convert.ToString(item.conCnt);
                        work[i, j++] = Convert.ToString(item.conBnd);
                    }
                    j = 0;
                    i++;
                    rank += (ulong)item.conCnt;
                    rankBand += (decimal)item.conBnd;
                }
            }
            // (転送数をカウント)
            else
            {
                // Same filter and order as the first name-keyed pass, so written rows match the
                // totals.
                var groupList = from item in data
                                where (item.cntType == cntType)
                                orderby item.conCnt descending, item.name
                                select new { name = item.name, conCnt = item.conCnt, conBnd = item.conCnt };

                foreach (var item in groupList.Take(top))
                {
                    if (preCount != item.conCnt)
                    {
                        work[i, j++] = Convert.ToString(i + 1);
                        work[i, j++] = item.name;
                        work[i, j++] = Convert.ToString(item.conCnt);
                        work[i, j++] = Convert.ToString(item.conBnd);

                        preCount = item.conCnt;
                        batuki = i + 1;
                    }
                    else
                    {
                        work[i, j++] = Convert.ToString(batuki);
                        work[i, j++] = item.name;
                        work[i, j++] = Convert.ToString(item.conCnt);
                        work[i, j++] = Convert.ToString(item.conBnd);
                    }
                    j = 0;
                    i++;
                    rank += (ulong)item.conCnt;
                    rankBand += (decimal)item.conBnd;
                }
            }

            // The "other" row carries both remainders: the count remainder and the band remainder
            // against the written rows.
            if (dataCount > top)
            {
                work[count - 2, 0] = "";
                work[count - 2, 1] = TB_OTHER_KEY;
                work[count - 2, 2] = Convert.ToString(cntSum - rank);
                work[count - 2, 3] = Convert.ToString(bndSum - rankBand);
            }
            // The total row is always last, with the full count and band sums.
            work[count - 1, 0] = "";
            work[count - 1, 1] = TB_TOTAL_KEY;
            work[count - 1, 2] = Convert.ToString(cntSum);
            work[count - 1, 3] = Convert.ToString(bndSum);
            return work;
        }

        // クライアントIP帯域・クライアントIP-サーバ種別別カウント(件数or帯域)
        public List<String[]> execSQLSpm2(List<SecurityDailySpmCD> data, uint cntType, ReportCreateUtil.DATA_UNIT isCntBnd, int top)
        {
            var sqlData = new List<String[]>();

            // inTop caps the detail rows kept per source at ten and is also passed on to wawa4.
            int inTop = 10;

            // These are grand totals over every source, filled in by the loop over rankList.
            ulong cntSum = 0;
            decimal bndSum = 0;
            {
                var dataExt = from item in data
                              where item.cntType == 2
                              select new { haikei = item.src, name = item.name, conCnt = (ulong)item.conCnt, conBnd = (ulong)item.conCnt };
                int allCount = dataExt.Count();
                ulong allCntSum = (ulong)dataExt.Sum(p => (long)p.conCnt);
                decimal allBndSum = dataExt.Sum(p => (decimal)p.conBnd);
            }

            // ソート
            data = data.OrderBy(item => item.src).ToList();

            // Groups count-type-2 rows by source, ordered by each source's total count descending
            // and then by source string. Each group keeps its first inTop rows in list order, not
            // its largest ones, and the next statement keeps the first top groups.
            var topList = from item in data
                          where item.cntType == 2
                          group item by item.src into src_g
                          orderby src_g.Sum(item => item.conCnt) descending, src_g.Key
                          select new { d = src_g.Take(inTop) };

            // 上位N位のリスト生成
            var topNList = topList.Take(top);

            // rankList uses the same grouping and ordering as topList but yields one total per
            // source for every source; bndAll is summed from conCnt, so it equals cntAll.
            var rankList = from item in data
                           where item.cntType == 2
                           group item by item.src into src_g
                           orderby src_g.Sum(item => item.conCnt) descending, src_g.Key
                           select new { name = src_g.Key, cntAll = src_g.Sum(item => item.conCnt), bndAll = src_g.Sum(item => item.conCnt) };

            // maptemp maps each source to its count and band totals. Its keys come from group
            // keys, so Add never sees a duplicate.
            var maptemp = new Dictionary<string, CountBandDataReport>();

            // cntSum and bndSum cover every source, not just the top ones, so wawa4 gets full
            // totals. Band is taken from conCnt, since spam rows carry no bandwidth.
            foreach (var item in rankList)
            {
                var cntTemp = new CountBandDataReport((ulong)item.cntAll, (Decimal)item.bndAll);
                maptemp.Add(item.name, cntTemp);

                // Adding each source's totals here gives grand totals that include sources beyond
                // the top ones.
                cntSum += (ulong)item.cntAll;
                bndSum += (Decimal)item.bndAll;
            }

            // 送信元-宛先テーブル
            List<List<ProtocolGroupForTable>> work = new List<List<ProtocolGroupForTable>>();

            // トップレベル
            foreach (var item in topNList)
            {
                // One inner list is built per top source, in rank order, holding that source's
                // detail rows.
                var innerWork = new List<ProtocolGroupForTable>();
                // 下位レベル
                foreach (var iitem in item.d)
                {
                    // 帯域or件数
                    ProtocolGroupForTable val = new ProtocolGroupForTable();
                    // Each detail row stores the source in name1, the mail name in name2 and the
                    // count in cnt1; cnt2 is left at 0.
                    val.name1 = iitem.src;
                    val.name2 = iitem.name;
                    val.cnt1 = (decimal)iitem.conCnt;
                    val.cnt2 = 0;

                    innerWork.Add(val);
                }
                work.Add(innerWork);
            }
            // wawa4 receives the detail lists, the totals for every source, the grand totals, the
            // unit flag, top and inTop, and its result is returned unchanged.
            return wawa4(work, maptemp, cntSum, bndSum, isCntBnd, top, inTop);
        }
    }
}
