/*
 * Builds report pieces from parsed report rows: host lists for name lookup, attack-type checks,
 * line-graph keys, ranked tables and chart output. The changeData overloads all pass their values
 * to addIpForDns, which drops table markers and duplicates before adding to a list the caller
 * owns. execSQLKeyLst, execSQLRatio and execSQLFil2 work on lists of the row classes read from
 * tab-separated data. execSQLRatio returns a finished string table whose last row is the total,
 * while execSQLFil2 passes its grouped rows on to wawa4. makeChart2 only prepares line names and
 * the image path before calling makeChartLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    # region レポートデータの一時集計を行うユーティリティクラス
    public partial class ReportCollectData
    {
        /// <summary>
        /// 表の指定列の値をホスト名解決用のリストに追加する（空欄・合計などの目印は除く）
        /// </summary>
        public void changeData2(string[,] data, int col, ref List<string> ipLst)
        {
            // Rows are visited in order, so hosts enter the list in the order they first appear in
            // the table. col must lie inside the second dimension or the access throws.
            for (int i = 0; i < data.GetLength(0); i++)
            {
                addIpForDns(data[i, col], ref ipLst);
            }
        }

        /// <summary>
        /// 表の指定列の値をホスト名解決用のリストに追加する（空欄・合計などの目印は除く）
        /// </summary>
        public void changeData2(List<string[]> data, int col, ref List<string> ipLst)
        {
            foreach (string[] row in data)
            {
                // Null rows and rows too short to have the column are skipped rather than
                // throwing, unlike the two-dimensional overload.
                if (row != null && col < row.Length)
                {
                    addIpForDns(row[col], ref ipLst);
                }
            }
        }

        /// <summary>
        /// 上位リストの値をホスト名解決用のリストに追加する
        /// </summary>
        public void changeData3(IEnumerable<string> data, ref List<string> ipLst)
        {
            // data must not be null, and each value goes through the same filter as the table
            // columns.
            foreach (string str in data)
            {
                addIpForDns(str, ref ipLst);
            }
        }

        /// <summary>
        /// Appends str to ipLst unless it is null or empty, a total, subtotal or other marker, the
        /// literal "%Fstaff_OTHER%", or already in the list. The list changes in place, so calls
        /// over several tables build one list with no duplicates. Contains scans linearly, so each
        /// check costs the list's current length.
        /// </summary>
        private void addIpForDns(string str, ref List<string> ipLst)
        {
            if (string.IsNullOrEmpty(str) || str == TB_TOTAL_KEY || str == TB_SUBTOTAL_KEY || str == TB_OTHER_KEY
                || str == "%Fstaff_OTHER%" || ipLst.Contains(str))
            {
                return;
            }
            ipLst.Add(str);
        }

        /// <summary>
        /// スクリーニング（NetScreen）の攻撃項目かどうか
        /// </summary>
        public static bool isTypeAtkScr(FstaffGui.REPORT_TITLE_OMIT type)
        {
            // Returns true only for the five DS_AtkScr members listed; any other value, including
            // undefined ones, falls through to false.
            switch (type)
            {
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrSum:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrAll:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromExt:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromDmz:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromInt:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 詳細分析（NetScreen）の攻撃項目かどうか
        /// </summary>
        public static bool isTypeAtkDep(FstaffGui.REPORT_TITLE_OMIT type)
        {
            // Same shape as isTypeAtkScr, but for the five DS_AtkDep members.
            switch (type)
            {
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepSum:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepAll:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromExt:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromDmz:
                case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromInt:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 折れ線グラフに描く項目名を、期間内の合計の多い順に取得する
        /// </summary>
        public List<string> execSQLKeyLst(List<ReportLineGraphCD> data, uint gType, ReportDataUtil.CNT_TYPE_LINE_GRAPH keyType, LogBaseData.DIRECTION direc, List<string> intervalLst, LogAnalyzeOption logAnalyzeOption, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            // Count and byte rankings are written as separate rows (ctbdType), so only the rows
            // of the ranking that matches the unit are read.
            bool isCnt = (dataUnit == ReportCreateUtil.DATA_UNIT.Count);
            // The SORT_TYPE value is cast to uint so it can be compared with ctbdType as read from
            // the data.
            uint ctbdType = (uint)(isCnt ? ReportDataUtil.SORT_TYPE.Count : ReportDataUtil.SORT_TYPE.Band);
            // A row must match graph type, key type, direction, ranking type and one of the listed
            // intervals. Matching rows are summed per itemName as decimal, so the sums don't wrap
            // as a UInt32 sum would. Items are ordered by that sum descending, then by name.
            // Example in count mode: A with rows 5 and 3, B with 8, C with 10 gives C, A, B, since
            // A and B tie at 8 and A sorts first. An item with no rows in the intervals does not
            // appear.
            return data.Where(x => x.graType == gType && x.keyType == (uint)keyType && x.direc == (uint)direc
                                && x.ctbdType == ctbdType && intervalLst.Contains(x.dateTime))
                .GroupBy(x => x.itemName)
                .OrderByDescending(g => isCnt ? g.Sum(x => (decimal)x.conCnt) : g.Sum(x => (decimal)x.band))
                .ThenBy(g => g.Key)
                .Select(g => g.Key).ToList();
        }

        /// <summary>
        /// ファイアウォールが許可した通信と遮断した通信の比率（方向別）
        /// 行：順位、名称、回数、帯域（遮断した通信に帯域は無い）。最終行は合計。
        /// </summary>
        public string[,] execSQLRatio(List<NormalReportCDSM> dataAlw, List<SecurityReportCDSM> dataDny, LogBaseData.DIRECTION direc, int top)
        {
            // The analysis keys its counts by zone pair: All reads every pair (with VPN and Other, as
            // the zone summary adds them), a From direction the pairs leaving that side, a pair or
            // VPN its own key.
            LogBaseData.DIRECTION[] direcs = (direc == LogBaseData.DIRECTION.All) ? directionAll.Concat(new[] { LogBaseData.DIRECTION.Other }).ToArray()
                : (getFromDirec2DetailDirec(direc) ?? new[] { direc });
            // Each direction maps to one summary key string, and a row counts only if its prtGrp
            // equals one of these keys.
            List<string> alwKeys = direcs.Select(d => ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_ALL, d)).ToList();
            List<string> dnyKeys = direcs.Select(d => ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON, d)).ToList();
            // Counts are widened to long before summing, so the total can pass UInt32.MaxValue.
            ulong dnyCnt = (ulong)dataDny.Where(d => dnyKeys.Contains(d.prtGrp)).Sum(d => (long)d.conCnt);
            // The traffic pass counts the denied connections under the All keys too, so the
            // allowed ones are what remains of them.
            var rows = new[]
            {
                new { name = FstaffMLStatic.MW.WORD_ALLOW,
                      conCnt = (ulong)dataAlw.Where(d => alwKeys.Contains(d.prtGrp)).Sum(d => (long)d.conCnt) - dnyCnt,
                      conBnd = dataAlw.Where(d => alwKeys.Contains(d.prtGrp)).Sum(d => (decimal)d.band) },
                new { name = FstaffMLStatic.MW.WORD_DENY,
                      conCnt = dnyCnt,
                      conBnd = 0m }
            }.OrderByDescending(r => r.conCnt).Take(top).ToList();

            // rows holds at most two entries, allowed and denied. The stable sort keeps allowed
            // first on a tie, and a top of 1 keeps only the larger. The array has one extra row
            // for the total, so a top of 0 or less gives a table with only a total row of 0 and 0.
            string[,] array = new string[rows.Count + 1, 4];
            ulong totCnt = 0;
            decimal totBnd = 0;
            ulong prev = 0;
            int rank = 1;
            for (int i = 0; i < rows.Count; i++)
            {
                // Equal counts share a rank, as in the other tables.
                if (i == 0 || prev != rows[i].conCnt)
                {
                    // Example: counts 70 and 30 print ranks 1 and 2, while counts 50 and 50 both
                    // print rank 1.
                    rank = i + 1;
                    prev = rows[i].conCnt;
                }
                array[i, 0] = rank.ToString();
                array[i, 1] = rows[i].name;
                array[i, 2] = rows[i].conCnt.ToString();
                // The denied row always prints 0 here because its conBnd is fixed at 0m.
                array[i, 3] = rows[i].conBnd.ToString();
                totCnt += rows[i].conCnt;
                totBnd += rows[i].conBnd;
            }
            // The total row has an empty rank and TB_TOTAL_KEY as its name, and addIpForDns skips
            // that name when collecting hosts.
            array[rows.Count, 0] = "";
            array[rows.Count, 1] = TB_TOTAL_KEY;
            array[rows.Count, 2] = totCnt.ToString();
            array[rows.Count, 3] = totBnd.ToString();
            return array;
        }

        /// <summary>
        /// Webフィルタリングの2項目表（3:送信元→Web、4:送信元→カテゴリ、5:カテゴリ→送信元）
        /// </summary>
        public List<string[]> execSQLFil2(List<SecurityDailyFilCD> data, int cntType, ReportCreateUtil.DATA_UNIT isCntBnd, int top)
        {
            // Each group lists at most 10 counterpart rows, whatever top is.
            int inTop = 10;
            ulong cntSum = 0;
            // bndSum is never added to, since these rows carry only counts, so it reaches wawa4 as
            // 0.
            decimal bndSum = 0;

            // The first name groups the rows and the second is the counterpart listed under it.
            var pairs = data.Where(item => item.cntType == (uint)cntType)
                .Select(item => new
                {
                    name1 = (cntType == (int)ReportDataUtil.CNT_TYPE_WEBF.CatSrc) ? item.item2 : item.src,
                    name2 = (cntType == (int)ReportDataUtil.CNT_TYPE_WEBF.SrcWeb) ? item.item1
                          : (cntType == (int)ReportDataUtil.CNT_TYPE_WEBF.SrcCat) ? item.item2 : item.src,
                    conCnt = item.conCnt
                })
                .ToList();

            // Groups by name1 and orders by the summed count, widened to long, descending, then by
            // name. d keeps each group's ten largest rows, with ties kept in their original order.
            var rankList = from item in pairs
                           group item by item.name1 into g
                           orderby g.Sum(item => (long)item.conCnt) descending, g.Key
                           select new { name = g.Key, cntAll = g.Sum(item => (long)item.conCnt), d = g.OrderByDescending(item => item.conCnt).Take(inTop) };

            // maptemp gets the total of every group, including those past top, and cntSum adds all
            // of them. The totals passed on therefore cover the whole data, while work holds
            // detail only for the first top groups.
            var maptemp = new Dictionary<string, CountBandDataReport>();
            List<List<ProtocolGroupForTable>> work = new List<List<ProtocolGroupForTable>>();
            int n = 0;
            foreach (var item in rankList)
            {
                // Group keys are unique, so Add never meets a duplicate name.
                maptemp.Add(item.name, new CountBandDataReport((ulong)item.cntAll, 0m));
                cntSum += (ulong)item.cntAll;

                // Example: with top 3 and five groups, all five enter maptemp and cntSum, but only
                // the first three get rows in work.
                if (n < top)
                {
                    var innerWork = new List<ProtocolGroupForTable>();
                    foreach (var iitem in item.d)
                    {
                        // cnt2 is 0 because these rows have no byte field.
                        ProtocolGroupForTable val = new ProtocolGroupForTable();
                        val.name1 = iitem.name1;
                        val.name2 = iitem.name2;
                        val.cnt1 = iitem.conCnt;
                        val.cnt2 = 0;
                        innerWork.Add(val);
                    }
                    work.Add(innerWork);
                    n++;
                }
            }
            // wawa4 receives the detail lists in rank order, together with the per-name totals,
            // the sums, the unit and both limits.
            return wawa4(work, maptemp, cntSum, bndSum, isCntBnd, top, inTop);
        }

        /// <summary>
        /// 方向別の折れ線グラフ（execSQLAlllChartの結果：先頭列が時間、以降が direcLst の順）を作成する
        /// </summary>
        public void makeChart2(FstaffGui.REPORT_TITLE_OMIT type, List<string[]> cntData, ReportCreateUtil.DATA_UNIT dataUnit, List<LogBaseData.DIRECTION> direcLst, bool isAll, bool isShowValue, string addStr, bool isNotDmz, bool isNotVpn, LogAnalyzeOption logOption, ReportUtil.CREATE_REPORT_TYPE createReportType, string filePath, bool isHtml, ChartData chartData, FirewallData fd)
        {
            // The callers build direcLst with only the zones to show, so every column after the
            // time label is one direction's line and the remaining flags change nothing here.
            List<string> direcNames = new List<string>();
            // One name is built per entry in direcLst, in the same order, so the n-th name labels
            // the n-th data column.
            foreach (LogBaseData.DIRECTION direc in direcLst)
            {
                direcNames.Add(FstaffGui.getDirectionStringForRep(direc, fd));
            }
            // Outside HTML, the given filePath is passed straight through as the image path.
            string imagePath = filePath;
            // Example: type DS_AtkScrSum, unit Count and addStr "x" give filePath, the directory
            // separator, then DS_AtkScrSum_Count_x.png. An empty addStr drops the "_x" part.
            if (isHtml)
            {
                // The HTML page links title_unit(_addStr).png in the image folder.
                imagePath = filePath + System.IO.Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type)
                    + "_" + Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit) + (string.IsNullOrEmpty(addStr) ? "" : "_" + addStr) + ".png";
            }
            // isShowValue, isNotDmz and isNotVpn are replaced by fixed false values. isAll,
            // addStr, the names and the image path come from this method.
            makeChartLine(type, cntData, dataUnit, direcNames, isAll, false, addStr, false, false, logOption, createReportType, isHtml, imagePath, chartData);
        }
    }
    #endregion
}
