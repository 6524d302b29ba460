/*
 * Turns grouped ApplicationForTable records into report table rows, each one a string array. Every
 * method walks its nested lists in order. It prints a rank and the first name only on the row that
 * opens a group. It adds TB_OTHER_KEY rows for the part of a looked-up total that the listed rows
 * don't cover, TB_SUBTOTAL_KEY rows after groups of more than one row, and ends with one
 * TB_TOTAL_KEY row. Per-group totals come from the totalData dictionary, keyed through
 * ReportCreateUtil.getTotalDataKeyName or, in wa6kiLst, by name1 alone, and isCntBnd decides
 * whether the count or the band figure fills the first number column. The LstLst pair read a
 * three-level nesting plus waLists, read by the same index, while the Lst pair read a two-level
 * nesting; all four use only locals and their arguments.
 */
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Office2010.Excel;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        #region kiLstLst　※WAリストをKIリストListで操作

        /// <summary>
        /// ※WAリストをKI個数指定で操作
        /// </summary>
        /// <param name="waLists"></param>
        /// <param name="kiListLists"></param>
        /// <param name="isItemStr"></param>
        /// <param name="allNumTotal"></param>
        /// <param name="allCntTotal"></param>
        /// <param name="allBndTotal"></param>
        /// <param name="isCntBnd"></param>
        /// <param name="top"></param>
        /// <param name="inTop"></param>
        /// <param name="isAbc"></param>
        /// <returns></returns>
        List<string[]> wa5kiLstLst(List<ApplicationForTable> waLists, List<List<List<ApplicationForTable>>> kiListLists, Dictionary<string, CountBandDataReport2> totalData, bool isItemStr, UInt64 allNumTotal, UInt64 allCntTotal, decimal allBndTotal, ReportCreateUtil.DATA_UNIT isCntBnd, int top, int inTop, bool isAbc, bool isMultiKey)
        {
            // Builds rows for a three-level nesting: each outer list of kiListLists is one group,
            // paired by position with waLists[kiNum], and each inner list is a name2 block inside
            // it. Rows have seven columns: rank, name1, name2, name3, first number, second number,
            // risk. Each block is checked against its totalData entry and each group against its
            // waLists entry, and any excess of those totals over the rows gets a TB_OTHER_KEY row.
            // waLists must hold at least as many entries as kiListLists has groups.
            List<string[]> retLst = new List<string[]>();

            // firNum holds the waLists figure the current rank was given for; a later group with a
            // different figure moves the rank on.
            decimal firNum = 0;
            decimal subTotalNum = 0;  //小計データ数
            decimal subTotalNum3 = 0;  //小計データ数
            decimal outTotalNum = 0;
            decimal outTotalNum3 = 0;

            // abcCnt is the rank printed on a group's first row; abcCnt2 counts the groups since
            // the rank last moved, so tied groups share a rank and the next distinct group skips
            // past them. Example with isAbc false and group figures 10, 10, 8: the ranks print as
            // 1, 1, 3.
            int abcCnt = 1;
            int abcCnt2 = 0;

            // sName, sName2 and sRisk hold the name1, name2 and risk of the row that last opened a
            // group or block; an empty value means nothing has opened yet, and the totalData key
            // built after each block is taken from them.
            string sName = "";
            string sName2 = "";
            string sRisk = "";

            // waNum counts the inner blocks of the current group; kiNum is the group's index into
            // waLists.
            int waNum = 0;
            int kiNum = 0;

            // sTop is the number of groups, compared with top at the end to decide whether a
            // TB_OTHER_KEY row for the rest of the grand total is added.
            int sTop = 0;
            if (kiListLists != null)
                sTop = kiListLists.Count;

            foreach (List<List<ApplicationForTable>> kiLists in kiListLists)
            {
                // These sums are reset per group. subTotalNum and subTotalWanum3 are reset again
                // for each inner list below.
                subTotalNum = 0;
                subTotalNum3 = 0;
                decimal subTotal = 0;
                decimal subTotalWanum3 = 0;
                // subTHLink counts the rows printed in the current block since its opening row; a
                // block TB_SUBTOTAL_KEY row follows only when it exceeds one.
                int subTHLink = 0;
                // Clearing sName makes the group's first row take the opening branch below and
                // print the rank and name1.
                sName = "";

                waNum = 0;
                // The first group only sets firNum and keeps rank 1, even with isAbc; later groups
                // move the rank when isAbc is set or their waLists cnt1 differs from the last
                // figure.
                if (kiNum == 0)
                    firNum = waLists[kiNum].cnt1;
                else if(isAbc || firNum != waLists[kiNum].cnt1)
                {
                    // Adding abcCnt2 skips the rank past every group that shared the previous one;
                    // e.g. abcCnt 1 with abcCnt2 2 gives 3.
                    abcCnt += abcCnt2;
                    abcCnt2 = 0;
                    firNum = waLists[kiNum].cnt1;
                }

                foreach (List<ApplicationForTable> kiLst in kiLists)
                {
                    // Clearing sName2 for each inner list makes that list's first row with a
                    // non-empty name2 print its name2.
                    sName2 = "";
                    subTotalNum = 0;
                    subTotalWanum3 = 0;
                    for (int i = 0; i < kiLst.Count; i++)
                    {
                        // These syncs replace a non-empty tracker with the row's value, so
                        // afterwards a tracker differs from the row only while it is still empty;
                        // the branches below therefore fire on a group's or block's first row, not
                        // on every change of name.
                        if (sName != "" && sName != kiLst[i].name1)
                        {
                            sName = kiLst[i].name1;
                        }
                        if (sName2 != "" && sName2 != kiLst[i].name2)
                        {
                            sName2 = kiLst[i].name2;
                        }

                        if (sRisk != "" && sRisk != kiLst[i].risk)
                        {
                            sRisk = kiLst[i].risk;
                        }

                        // Opening branch: a row with a name2 prints rank and name1 and sets all
                        // three trackers; a row with an empty name2 prints without them, leaves
                        // sName empty and counts into the block, so the next row tries to open the
                        // group again.
                        if (sName != kiLst[i].name1)
                        {
                            if (sName2 != kiLst[i].name2)
                            {
                                retLst.Add(new string[] { abcCnt.ToString(), kiLst[i].name1, kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                                sName = kiLst[i].name1;
                                sName2 = kiLst[i].name2;
                                sRisk = kiLst[i].risk;
                                subTHLink = 1;
                            }
                            else
                            {
                                retLst.Add(new string[] { "", "", kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                                subTHLink++;
                            }

                        }
                        else if (sName2 != kiLst[i].name2)
                        {
                            retLst.Add(new string[] { "", "", kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                            sName2 = kiLst[i].name2;
                            subTHLink = 1;
                        }
                        else
                        {
                            retLst.Add(new string[] { "", "", "", kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                            subTHLink++;
                        }

                        // subTotalNum and subTotalWanum3 sum the printed cnt1 and cnt2 of this
                        // inner list, to be compared with the block's looked-up total.
                        subTotalNum += kiLst[i].cnt1;
                        subTotalWanum3 += kiLst[i].cnt2;
                    }

                    // The key uses the trackers as left by the block's last row, so it names that
                    // block's name1, name2 and risk.
                    string hsiKey = ReportCreateUtil.getTotalDataKeyName(sName, sName2, sRisk);
                    // An empty block (an application with no source record) has no total and
                    // counts as zero; TryGetValue would leave dt null.
                    CountBandDataReport2 dt;
                    if (!totalData.TryGetValue(hsiKey, out dt))
                        dt = new CountBandDataReport2();

                    // hsiTotal is the block total in the display unit and hsiTotal2 the other
                    // unit, by isCntBnd; e.g. with Count, cntAll 120 and bndAll 3.5 give 120 and
                    // 3.5.
                    decimal hsiTotal = 0;
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                        hsiTotal = dt.cntAll;
                    else
                        hsiTotal = dt.bndAll;

                    decimal hsiTotal2 = 0;
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                        hsiTotal2 = dt.bndAll;
                    else
                        hsiTotal2 = dt.cntAll;

                    // subTotal and subTotalNum3 gather the looked-up block totals, not the printed
                    // row sums, so the group check below compares waLists with those totals.
                    subTotalNum3 += hsiTotal2;
                    subTotal += hsiTotal;

                    // When the block total is larger than its rows, the remainder becomes a
                    // TB_OTHER_KEY row in the name3 column; e.g. a total of 100 over rows summing
                    // 80 gives 20. A smaller total adds no row.
                    if (hsiTotal > subTotalNum)
                    {
                        //(例)ディレクトリ配下の比較対象なしの場合
                        retLst.Add(new string[] { "", "", "", TB_OTHER_KEY, (hsiTotal - subTotalNum).ToString(), (hsiTotal2 - subTotalWanum3).ToString(), "" });
                    }

                    // The block subtotal shows the looked-up totals, and only for blocks that
                    // printed more than one row since their opening row.
                    if (subTHLink > 1)
                    {
                        //サブトータル
                        retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, hsiTotal.ToString(), hsiTotal2.ToString(), "" });
                    }
                    waNum++;
                }

                // abcCnt2 counts this group toward the next rank move.
                abcCnt2++;
                // outTotalNum and outTotalNum3 gather what the groups account for, which is later
                // subtracted from the grand totals.
                outTotalNum += subTotal;
                outTotalNum3 += subTotalNum3;

                // If waLists' cnt1 for the group exceeds its block totals, the gap gets a
                // group-level TB_OTHER_KEY row (name2 column, "-" for name3) and joins the out
                // totals, so each group contributes the larger of the two; e.g. cnt1 500 over
                // block totals 300 and 150 prints 50 and counts 500.
                if (subTotal < waLists[kiNum].cnt1)
                {
                    //屈折■上記比較対象外（例）
                    retLst.Add(new string[] { "", "", TB_OTHER_KEY, "-", (waLists[kiNum].cnt1 - subTotal).ToString(), (waLists[kiNum].cnt2 - subTotalNum3).ToString(), "" });
                    outTotalNum += waLists[kiNum].cnt1 - subTotal;
                    outTotalNum3 += waLists[kiNum].cnt2 - subTotalNum3;
                }

                // A group subtotal, taken from waLists, follows only groups with more than one
                // inner block.
                if (waNum > 1)
                {
                    //サブトータル
                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, "-", waLists[kiNum].cnt1.ToString(), waLists[kiNum].cnt2.ToString(), "" });
                }
                // kiNum moves in step with the foreach, so waLists[kiNum] stays paired with the
                // current group.
                kiNum++;

            }

            //最終合計
            decimal allCnt_Sign = (isCntBnd == ReportCreateUtil.DATA_UNIT.Count ? (decimal)allCntTotal : allBndTotal);
            // allCnt_Sign and allBnd_Sign put the grand totals in display order: with Count, the
            // count total first and the band total second, reversed otherwise.
            decimal allBnd_Sign = (isCntBnd == ReportCreateUtil.DATA_UNIT.Count ? allBndTotal : (decimal)allCntTotal);

            // With top set and at least top groups, the grand total minus what the groups
            // accounted for becomes a TB_OTHER_KEY row; e.g. a grand count of 1000 and an out
            // total of 900 give 100. The TB_TOTAL_KEY row follows in every case.
            if (top != 0 && sTop >= top)
            {
                retLst.Add(new string[] { "", TB_OTHER_KEY, "", "", (allCnt_Sign - outTotalNum).ToString(), (allBnd_Sign - outTotalNum3).ToString(), "" });
            }
            retLst.Add(new string[] { "", TB_TOTAL_KEY, "", "", (allCnt_Sign).ToString(), (allBnd_Sign).ToString(), "" });

            return retLst;
        }


        /// <summary>
        /// ※WAリストをKI個数指定で操作
        /// </summary>
        /// <param name="waLists"></param>
        /// <param name="kiListLists"></param>
        /// <param name="isItemStr"></param>
        /// <param name="allNumTotal"></param>
        /// <param name="allCntTotal"></param>
        /// <param name="allBndTotal"></param>
        /// <param name="isCntBnd"></param>
        /// <param name="top"></param>
        /// <param name="inTop"></param>
        /// <param name="isAbc"></param>
        /// <returns></returns>
        List<string[]> wa6kiLstLst(List<ApplicationForTable> waLists, List<List<List<ApplicationForTable>>> kiListLists, Dictionary<string, CountBandDataReport2> totalData, bool isItemStr, UInt64 allNumTotal, UInt64 allCntTotal, decimal allBndTotal, ReportCreateUtil.DATA_UNIT isCntBnd, int top, int inTop, bool isAbc, bool isMultiKey)
        {
            // Builds the same seven-column rows as wa5kiLstLst, with the same ranking, block and
            // group checks and closing rows. Only how each row is printed differs: a group whose
            // first row has an empty name2 still opens with its rank and name1. A row that brings
            // a risk after rows without one gets its own branch, and rows that repeat the current
            // block leave the risk column empty.
            List<string[]> retLst = new List<string[]>();

            // firNum and the two rank counters work as in wa5kiLstLst: tied waLists figures share
            // a rank, and the next distinct figure skips past them.
            decimal firNum = 0;
            decimal subTotalNum = 0;  //小計データ数
            decimal subTotalNum3 = 0;  //小計データ数
            decimal outTotalNum = 0;
            decimal outTotalNum3 = 0;

            int abcCnt = 1;
            int abcCnt2 = 0;

            // sName is cleared per group and sName2 per inner list, which is how the branches
            // below find a group's and a block's first row.
            string sName = "";
            string sName2 = "";
            string sRisk = "";

            int waNum = 0;
            int kiNum = 0;

            int sTop = 0;
            if (kiListLists != null)
                sTop = kiListLists.Count;

            foreach (List<List<ApplicationForTable>> kiLists in kiListLists)
            {
                subTotalNum = 0;
                subTotalNum3 = 0;
                decimal subTotal = 0;
                decimal subTotalWanum3 = 0;
                int subTHLink = 0;
                sName = "";

                waNum = 0;
                // As in wa5kiLstLst, the first group fixes firNum at its waLists cnt1 and keeps
                // rank 1; later groups move the rank on isAbc or a changed figure.
                if (kiNum == 0)
                    firNum = waLists[kiNum].cnt1;
                else if(isAbc || firNum != waLists[kiNum].cnt1)
                {
                    abcCnt += abcCnt2;
                    abcCnt2 = 0;
                    firNum = waLists[kiNum].cnt1;
                }

                foreach (List<ApplicationForTable> kiLst in kiLists)
                {
                    // sName2 and the two per-block sums restart for each inner list; sRisk is
                    // never cleared, so it carries across blocks and groups.
                    sName2 = "";
                    subTotalNum = 0;
                    subTotalWanum3 = 0;
                    for (int i = 0; i < kiLst.Count; i++)
                    {
                        if (sName != "" && sName != kiLst[i].name1)
                        {
                            sName = kiLst[i].name1;
                        }
                        if (sName2 != "" && sName2 != kiLst[i].name2)
                        {
                            sName2 = kiLst[i].name2;
                        }
                        // After these syncs each tracker differs from the row only while it is
                        // empty, so every branch below tests for a first occurrence rather than
                        // for a change.
                        if (sRisk != "" && sRisk != kiLst[i].risk)
                        {
                            sRisk = kiLst[i].risk;
                        }

                        // A group's first row prints its rank and name1 also when its name2 is
                        // empty, as table 18's rows of a risk are, so its block total is found.
                        if (sName != kiLst[i].name1)
                        {
                            // Because a row with an empty name2 also opens the group here, sName
                            // is set and the following rows of that group fall to the later
                            // branches.
                            if (sName2 != kiLst[i].name2 || kiLst[i].name2 == "")
                            {
                                retLst.Add(new string[] { abcCnt.ToString(), kiLst[i].name1, kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                                sName = kiLst[i].name1;
                                sName2 = kiLst[i].name2;
                                sRisk = kiLst[i].risk;
                                subTHLink = 1;
                            }
                            else
                            {
                                retLst.Add(new string[] { "", "", kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                                subTHLink++;
                            }
                        }
                        else if (sName2 != kiLst[i].name2)
                        {
                            retLst.Add(new string[] { "", "", kiLst[i].name2, kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                            sName2 = kiLst[i].name2;
                            subTHLink = 1;
                        }
                        else if (sRisk != kiLst[i].risk)
                        {
                            retLst.Add(new string[] { "", "", "", kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), kiLst[i].risk });
                            sRisk = kiLst[i].risk;
                            subTHLink = 1;
                        }
                        else
                        {
                            retLst.Add(new string[] { "", "", "", kiLst[i].name3, kiLst[i].cnt1.ToString(), kiLst[i].cnt2.ToString(), "" });
                            subTHLink++;
                        }

                        // The row sums feed the comparison with the block's looked-up total below.
                        subTotalNum += kiLst[i].cnt1;
                        subTotalWanum3 += kiLst[i].cnt2;
                    }

                    // The key is built from the trackers left by the block's last row.
                    string hsiKey = ReportCreateUtil.getTotalDataKeyName(sName, sName2, sRisk);
                    // An empty block (an application with no source record) has no total and
                    // counts as zero; TryGetValue would leave dt null.
                    CountBandDataReport2 dt;
                    if (!totalData.TryGetValue(hsiKey, out dt))
                        dt = new CountBandDataReport2();

                    // hsiTotal is the block total in the display unit and hsiTotal2 the other one,
                    // chosen by isCntBnd.
                    decimal hsiTotal = 0;
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                        hsiTotal = dt.cntAll;
                    else
                        hsiTotal = dt.bndAll;

                    decimal hsiTotal2 = 0;
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                        hsiTotal2 = dt.bndAll;
                    else
                        hsiTotal2 = dt.cntAll;

                    subTotalNum3 += hsiTotal2;
                    subTotal += hsiTotal;

                    // Any part of the block total not covered by its rows becomes a TB_OTHER_KEY
                    // row; a total at or below the row sum adds none.
                    if (hsiTotal > subTotalNum)
                    {
                        //(例)ディレクトリ配下の比較対象なしの場合
                        retLst.Add(new string[] { "", "", "", TB_OTHER_KEY, (hsiTotal - subTotalNum).ToString(), (hsiTotal2 - subTotalWanum3).ToString(), "" });
                    }

                    // A block subtotal from the looked-up totals follows blocks with more than one
                    // row since the last restart of subTHLink.
                    if (subTHLink > 1)
                    {
                        //サブトータル
                        retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, hsiTotal.ToString(), hsiTotal2.ToString(), "" });
                    }
                    waNum++;
                }

                abcCnt2++;
                outTotalNum += subTotal;
                outTotalNum3 += subTotalNum3;

                // A gap between waLists' cnt1 and the block totals gets a group-level TB_OTHER_KEY
                // row and joins the out totals; e.g. cnt1 40 over block totals of 25 prints 15.
                if (subTotal < waLists[kiNum].cnt1)
                {
                    //屈折■上記比較対象外（例）
                    retLst.Add(new string[] { "", "", TB_OTHER_KEY, "-", (waLists[kiNum].cnt1 - subTotal).ToString(), (waLists[kiNum].cnt2 - subTotalNum3).ToString(), "" });
                    outTotalNum += waLists[kiNum].cnt1 - subTotal;
                    outTotalNum3 += waLists[kiNum].cnt2 - subTotalNum3;
                }

                // Group subtotal from waLists, only for groups with more than one inner block.
                if (waNum > 1)
                {
                    //サブトータル
                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, "-", waLists[kiNum].cnt1.ToString(), waLists[kiNum].cnt2.ToString(), "" });
                }
                // Keeps waLists[kiNum] paired with the next group.
                kiNum++;

            }

            //最終合計
            decimal allCnt_Sign = (isCntBnd == ReportCreateUtil.DATA_UNIT.Count ? (decimal)allCntTotal : allBndTotal);
            // Grand totals in display order: count first for Count, band first otherwise.
            decimal allBnd_Sign = (isCntBnd == ReportCreateUtil.DATA_UNIT.Count ? allBndTotal : (decimal)allCntTotal);

            // The remainder row needs top set and at least top groups; the TB_TOTAL_KEY row
            // follows in every case.
            if (top != 0 && sTop >= top)
            {
                retLst.Add(new string[] { "", TB_OTHER_KEY, "", "", (allCnt_Sign - outTotalNum).ToString(), (allBnd_Sign - outTotalNum3).ToString(), "" });
            }
            retLst.Add(new string[] { "", TB_TOTAL_KEY, "", "", (allCnt_Sign).ToString(), (allBnd_Sign).ToString(), "" });

            return retLst;
        }

        #endregion

        #region kiLst　※WAリストをKIリストで操作
        /// <summary>
        /// 
        /// </summary>
        /// <param name="waLists"></param>
        /// <param name="kiLst"></param>
        /// <param name="totalData"></param>
        /// <param name="allNumTotal"></param>
        /// <param name="allCntTotal"></param>
        /// <param name="allBndTotal"></param>
        /// <param name="isCntBnd"></param>
        /// <param name="top"></param>
        /// <param name="inTop"></param>
        /// <param name="isAbc"></param>
        /// <returns></returns>
        List<string[]> wa5kiLst(List<List<ApplicationForTable>> kiLst, Dictionary<string, CountBandDataReport2> totalData, bool isItemStr, UInt64 allNumTotal, UInt64 allCntTotal, decimal allBndTotal, ReportCreateUtil.DATA_UNIT isCntBnd, int top, int inTop, bool isAbc, bool isMultiKey, int tableNum)
        {
            // Builds rows from a two-level nesting. A block is a run of rows sharing name1, or
            // with isMultiKey also risk unless tableNum is 9, and it may span consecutive inner
            // lists because sName is not cleared between them. Each block's first row carries the
            // rank. Its subtotal is printed when the next block opens or after the last list, and
            // when inTop is set a block is cut early with a TB_OTHER_KEY row and a subtotal from
            // totalData. Unless isItemStr is set, name3 is read as a number and summed into its
            // own column of the subtotal and total rows.
            List<string[]> retLst = new List<string[]>();
            // inCnt counts the rows in the current block; outCnt counts the inner lists done so
            // far.
            int inCnt = 0;
            int outCnt = 0;
            decimal firNum = 0;
            string sName = "";
            string sName2 = "";
            string sRisk = "";
            // subTotalNum, subTotalNum2 and subTotalNum3 sum the current block's cnt1, parsed
            // name3 and cnt2; the out totals gather the same over the whole call for the
            // TB_OTHER_KEY remainder row.
            decimal subTotalNum = 0;
            decimal subTotalNum2 = 0;
            decimal subTotalNum3 = 0;
            decimal outTotalNum = 0;
            decimal outTotalNum2 = 0;
            decimal outTotalNum3 = 0;

            // abcCnt is the printed rank and abcCnt2 counts inner lists since it last moved; here
            // it grows once per inner list, not once per block.
            int abcCnt = 1;
            int abcCnt2 = 0;

            for (int i = 0; i < kiLst.Count; i++)
            {
                foreach (ApplicationForTable lst in kiLst[i])
                {
                    //単体集計とWA(又はⅡ)軸複合集計の違い用=カレントの集計キー
                    string sCurrKeysGenericTotalData = "";

                    // Picks the totalData key: with isMultiKey, name1 and name2 for table 4 and
                    // name1 and risk for any other table; without it, name1 alone.
                    if (isMultiKey)
                    {
                        //WA(又はⅡ)軸で集計の場合
                        if (tableNum == 4)
                        {
                            sCurrKeysGenericTotalData = ReportCreateUtil.getTotalDataKeyName(lst.name1, lst.name2);
                        }
                        else
                        {
                            sCurrKeysGenericTotalData = ReportCreateUtil.getTotalDataKeyName(lst.name1, lst.risk);
                        }
                    }
                    else
                    {
                        sCurrKeysGenericTotalData = ReportCreateUtil.getTotalDataKeyName(lst.name1);
                    }

                    // A block opens on a new name1, or with isMultiKey on a change of risk unless
                    // tableNum is 9; e.g. for table 9, two rows with the same name1 and different
                    // risks stay in one block.
                    if (sName != lst.name1 || (isMultiKey && sRisk != lst.risk && tableNum != 9))
                    {
                        // The closing block's subtotal comes from the running sums, only when it
                        // printed more than one row; with isMultiKey and isItemStr the label sits
                        // in the name3 column, otherwise in the name2 column with the name3 sum
                        // after it.
                        if (inCnt > 1)
                        {
                            if (isMultiKey)
                            {
                                //サブトータル軸2
                                if (isItemStr)
                                {
                                    //Count--------
                                    retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                                }
                                else
                                {
                                    //Band---------
                                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum2.ToString(), subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                                    sName2 = lst.name2;
                                }
                            }
                            else
                            {
                                //サブトータル軸2
                                retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum2.ToString(), subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                            }
                        }
                        // The new block's totalData entry gives the figure, in the display unit,
                        // that decides whether the rank moves.
                        CountBandDataReport2 nameTotal = new CountBandDataReport2();
                        totalData.TryGetValue(sCurrKeysGenericTotalData, out nameTotal);

                        decimal sNameNumTotal = 0;
                        if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                            sNameNumTotal = (decimal)nameTotal.cntAll;
                        else
                            sNameNumTotal = nameTotal.bndAll;

                        // The first block meets firNum 0, so a non-zero figure enters with abcCnt2
                        // still 0 and rank 1 stays; later blocks move the rank by the inner lists
                        // counted since the last move, and with isAbc they move it every time.
                        if (isAbc || firNum != sNameNumTotal)
                        {
                            abcCnt += abcCnt2;
                            abcCnt2 = 0;
                            firNum = sNameNumTotal;
                        }

                        //リスト登録
                        retLst.Add(new string[] { abcCnt.ToString(), lst.name1, lst.name2, lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });
                        sName = lst.name1;
                        sName2 = lst.name2;
                        sRisk = lst.risk;
                        inCnt = 1;

                        // Without isItemStr, name3 holds a number; TryParse leaves 0 for text it
                        // can't read, so such rows add nothing to the name3 sums.
                        if (!isItemStr)
                        {
                            UInt64 tmp = 0;
                            UInt64.TryParse(lst.name3, out tmp);
                            subTotalNum2 = tmp;
                            outTotalNum2 += tmp;
                        }
                        // The running sums restart at the opening row's values, while the out
                        // totals keep growing.
                        subTotalNum = lst.cnt1;
                        outTotalNum += lst.cnt1;
                        subTotalNum3 = lst.cnt2;
                        outTotalNum3 += lst.cnt2;
                    }
                    else
                    {
                        // With isMultiKey, a following row prints name2 only when it differs from
                        // the last one printed; without it, name2 prints on every row.
                        if (isMultiKey)
                        {
                            if (!sName2.Equals(lst.name2))
                            {
                                retLst.Add(new string[] { "", "", lst.name2, lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });
                                sName2 = lst.name2;
                            }
                            else
                            {
                                retLst.Add(new string[] { "", "", "", lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });
                            }
                        }
                        else
                        {
                            retLst.Add(new string[] { "", "", lst.name2, lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });
                        }

                        inCnt++;

                        if (!isItemStr)
                        {
                            UInt64 tmp = 0;
                            UInt64.TryParse(lst.name3, out tmp);
                            subTotalNum2 += tmp;
                            outTotalNum2 += tmp;
                        }

                        subTotalNum += lst.cnt1;
                        outTotalNum += lst.cnt1;
                        subTotalNum3 += lst.cnt2;
                        outTotalNum3 += lst.cnt2;

                        // With inTop set, the block is cut once it holds inTop rows. Its totalData
                        // entry is read, and if the printed sum in the display unit differs from
                        // it, the differences for name3, the first number and the second number go
                        // into a TB_OTHER_KEY row and the out totals; e.g. Count with cntAll 90
                        // over rows summing 70 prints 20.
                        if (inTop != 0 && inCnt >= inTop)
                        {
                            UInt64 nameNumTotal = 0;
                            UInt64 nameCntTotal = 0;
                            decimal nameBndTotal = 0;
                            CountBandDataReport2 nameTotal = new CountBandDataReport2();
                            totalData.TryGetValue(sCurrKeysGenericTotalData, out nameTotal);
                            nameNumTotal = nameTotal.numAll;
                            nameCntTotal = nameTotal.cntAll;
                            nameBndTotal = nameTotal.bndAll;
                            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                            {
                                if (subTotalNum != (decimal)nameCntTotal)
                                {
                                    decimal subTotalItemSa = (decimal)nameNumTotal - subTotalNum2;
                                    decimal subTotalNum2Sa = (decimal)nameCntTotal - subTotalNum;
                                    decimal subTotalNum3Sa = nameBndTotal - subTotalNum3;

                                    if (isMultiKey)
                                    {
                                        if (isItemStr)
                                        {
                                            //Count--------
                                            retLst.Add(new string[] { "", "", "", TB_OTHER_KEY, subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                        }
                                        else
                                        {
                                            //Band---------
                                            retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                        }
                                    }
                                    else
                                    {
                                        retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                    }
                                    outTotalNum2 += subTotalItemSa;
                                    outTotalNum += subTotalNum2Sa;
                                    outTotalNum3 += subTotalNum3Sa;
                                }
                            }
                            else
                            {
                                // Same check for the band unit: the printed sum is compared with
                                // bndAll, and cntAll gives the second difference.
                                if (subTotalNum != nameBndTotal)
                                {
                                    decimal subTotalItemSa = (decimal)nameNumTotal - subTotalNum2;
                                    decimal subTotalNum2Sa = nameBndTotal - subTotalNum;
                                    decimal subTotalNum3Sa = (decimal)nameCntTotal - subTotalNum3;

                                    if (isMultiKey)
                                    {
                                        if (isItemStr)
                                        {
                                            //Count--------
                                            retLst.Add(new string[] { "", "", "", TB_OTHER_KEY, subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                        }
                                        else
                                        {
                                            //Band---------
                                            retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                        }
                                    }
                                    else
                                    {
                                        retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), subTotalNum3Sa.ToString(), "" });
                                    }
                                    outTotalNum2 += subTotalItemSa;
                                    outTotalNum += subTotalNum2Sa;
                                    outTotalNum3 += subTotalNum3Sa;
                                }
                            }

                            // The cut block's subtotal then prints the totalData figures rather
                            // than the running sums, in display order.
                            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                            {
                                //サブトータル軸2
                                if (isMultiKey)
                                {
                                    if (isItemStr)
                                    {
                                        //Count--------
                                        retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, nameTotal.cntAll.ToString(), nameTotal.bndAll.ToString(), "" });
                                    }
                                    else
                                    {
                                        //Band---------
                                        retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.numAll.ToString(), nameTotal.cntAll.ToString(), nameTotal.bndAll.ToString(), "" });
                                    }
                                    sName2 = lst.name2;
                                }
                                else
                                {
                                    //サブトータル軸2
                                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.numAll.ToString(), nameTotal.cntAll.ToString(), nameTotal.bndAll.ToString(), "" });
                                }
                            }
                            else
                            {
                                if (isMultiKey)
                                {
                                    if (isItemStr)
                                    {
                                        //Count--------
                                        retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, nameTotal.bndAll.ToString(), nameTotal.cntAll.ToString(), "" });
                                    }
                                    else
                                    {
                                        //Band---------
                                        retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.numAll.ToString(), nameTotal.bndAll.ToString(), nameTotal.cntAll.ToString(), "" });
                                    }
                                    sName2 = lst.name2;
                                }
                                else
                                {
                                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.numAll.ToString(), nameTotal.bndAll.ToString(), nameTotal.cntAll.ToString(), "" });
                                }
                            }
                            // Clearing inCnt and the sums keeps the cut block's subtotal from
                            // being added again when the next block opens or the lists end; rows
                            // that follow in the same block count up from 1 again.
                            inCnt = 0;
                            subTotalNum2 = 0;
                            subTotalNum = 0;
                            subTotalNum3 = 0;
                        }
                    }
                }

                // After the last inner list, a block still open with more than one row gets its
                // subtotal from the running sums, since no later block will close it.
                if (i == (kiLst.Count - 1) && inCnt > 1)
                {
                    //ループの最後の場合
                    if (isMultiKey)
                    {
                        if (isItemStr)
                        {
                            //Count--------
                            retLst.Add(new string[] { "", "", "", TB_SUBTOTAL_KEY, subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                        }
                        else
                        {
                            //Band---------
                            retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum2.ToString(), subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                        }
                    }
                    else
                    {
                        retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum2.ToString(), subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                    }
                }

                // Both counters move once per inner list; abcCnt2 feeds the next rank move.
                abcCnt2++;

                outCnt++;
                // From the top-th inner list on, the grand totals minus the out totals become a
                // TB_OTHER_KEY row; e.g. with Count, allCntTotal 1000 and outTotalNum 870 give
                // 130.
                if (top != 0 && outCnt >= top)
                {

                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        // In Count order the name3 remainder, the count remainder and the band
                        // remainder fill the three number columns; with isItemStr the name3
                        // remainder is left out.
                        decimal allCnt_Sign = allNumTotal - outTotalNum2;
                        decimal allNum_Sign = allCntTotal - outTotalNum;
                        decimal allBnd_Sign = allBndTotal - outTotalNum3;

                        //最終合計
                        if (isItemStr)
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", "", allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                        else
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", allCnt_Sign.ToString(), allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                    }
                    else
                    {
                        // In band order the band remainder comes before the count remainder.
                        decimal allCnt_Sign = allNumTotal - outTotalNum2;
                        decimal allNum_Sign = allBndTotal - outTotalNum;
                        decimal allBnd_Sign = allCntTotal - outTotalNum3;

                        //最終合計
                        if (isItemStr)
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", "", allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                        else
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", allCnt_Sign.ToString(), allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                    }
                }
            }


            //最終合計
            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
            {
                // The closing TB_TOTAL_KEY row shows the grand totals in display order; without
                // isItemStr, allNumTotal fills the name3 column.
                if (isItemStr)
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", "", allCntTotal.ToString(), allBndTotal.ToString(), "" });
                }
                else
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", allNumTotal.ToString(), allCntTotal.ToString(), allBndTotal.ToString(), "" });
                }
            }
            else
            {
                //最終合計
                if (isItemStr)
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", "", allBndTotal.ToString(), allCntTotal.ToString(), "" });
                }
                else
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", allNumTotal.ToString(), allBndTotal.ToString(), allCntTotal.ToString(), "" });
                }
            }

            return retLst;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="waLists"></param>
        /// <param name="kiLst"></param>
        /// <param name="totalData"></param>
        /// <param name="allNumTotal"></param>
        /// <param name="allCntTotal"></param>
        /// <param name="allBndTotal"></param>
        /// <param name="isCntBnd"></param>
        /// <param name="top"></param>
        /// <param name="inTop"></param>
        /// <param name="isAbc"></param>
        /// <returns></returns>
        List<string[]> wa6kiLst(List<List<ApplicationForTable>> kiLst, Dictionary<string, CountBandDataReport2> totalData, bool isItemStr, UInt64 allNumTotal, UInt64 allCntTotal, decimal allBndTotal, ReportCreateUtil.DATA_UNIT isCntBnd, int top, int inTop, bool isAbc)
        {
            // Builds six-column rows (rank, name1, name3, first number, second number, risk) from
            // a two-level nesting. A block is a run of rows sharing name1, possibly across inner
            // lists, and totalData is read with name1 as the key. Ranking, the inTop cut, the
            // per-list remainder row and the closing TB_TOTAL_KEY row follow wa5kiLst. Subtotal
            // and TB_OTHER_KEY rows inside a block carry only the two number columns and no name3
            // sum.
            List<string[]> retLst = new List<string[]>();

            // inCnt counts the rows in the open block and outCnt the inner lists done; the out
            // totals, with outTotalNum2 for parsed name3, run over the whole call.
            int inCnt = 0;
            int outCnt = 0;
            decimal firNum = 0;
            string sName = "";
            decimal subTotalNum = 0;
            decimal subTotalNum3 = 0;
            decimal outTotalNum = 0;
            decimal outTotalNum2 = 0;
            decimal outTotalNum3 = 0;

            int abcCnt = 1;
            int abcCnt2 = 0;

            for (int i = 0; i < kiLst.Count; i++)
            {
                foreach (ApplicationForTable lst in kiLst[i])
                {
                    // A new name1 opens a block; sName starts empty, so the first row opens one
                    // unless its name1 is empty.
                    if (!sName.Equals(lst.name1))
                    {
                        // The closing block's subtotal, from the running sums, is added only when
                        // it printed more than one row; its label sits in the name3 column.
                        if (inCnt > 1)
                        {
                            //サブトータル軸2
                            retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                        }

                        // The block's entry, looked up by name1, gives the figure that decides
                        // whether the rank moves, as in wa5kiLst.
                        CountBandDataReport2 nameTotal = new CountBandDataReport2();
                        totalData.TryGetValue(lst.name1, out nameTotal);

                        decimal sNameNumTotal = 0;
                        if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                            sNameNumTotal = (decimal)nameTotal.cntAll;
                        else
                            sNameNumTotal = nameTotal.bndAll;

                        // E.g. with isAbc false and block figures 50, 50, 30 in separate inner
                        // lists, the ranks print as 1, 1, 3.
                        if (isAbc || firNum != sNameNumTotal)
                        {
                            abcCnt += abcCnt2;
                            abcCnt2 = 0;
                            firNum = sNameNumTotal;
                        }

                        retLst.Add(new string[] { abcCnt.ToString(), lst.name1, lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });
                        sName = lst.name1;

                        inCnt = 1;

                        // Without isItemStr, the parsed name3 only feeds outTotalNum2 for the
                        // remainder row; text that doesn't parse counts as 0.
                        if (!isItemStr)
                        {
                            UInt64 tmp = 0;
                            UInt64.TryParse(lst.name3, out tmp);
                            outTotalNum2 += tmp;
                        }
                        // The running sums restart at the opening row.
                        subTotalNum = lst.cnt1;
                        outTotalNum += lst.cnt1;
                        subTotalNum3 = lst.cnt2;
                        outTotalNum3 += lst.cnt2;
                    }
                    else
                    {
                        // Following rows of the block leave rank and name1 empty.
                        retLst.Add(new string[] { "", "", lst.name3, lst.cnt1.ToString(), lst.cnt2.ToString(), lst.risk });

                        inCnt++;

                        if (!isItemStr)
                        {
                            UInt64 tmp = 0;
                            UInt64.TryParse(lst.name3, out tmp);
                            outTotalNum2 += tmp;
                        }

                        subTotalNum += lst.cnt1;
                        outTotalNum += lst.cnt1;
                        subTotalNum3 += lst.cnt2;
                        outTotalNum3 += lst.cnt2;

                        // With inTop set, the block is cut at inTop rows. If the printed sum
                        // differs from the entry in the display unit, the two differences become a
                        // TB_OTHER_KEY row and join the out totals, and then a subtotal from the
                        // entry follows; e.g. Band with bndAll 12.5 over rows summing 10 prints
                        // 2.5.
                        if (inTop != 0 && inCnt >= inTop)
                        {
                            UInt64 nameCntTotal = 0;
                            decimal nameBndTotal = 0;

                            CountBandDataReport2 nameTotal = new CountBandDataReport2();
                            totalData.TryGetValue(lst.name1, out nameTotal);
                            nameCntTotal = nameTotal.cntAll;
                            nameBndTotal = nameTotal.bndAll;

                            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                            {
                                if (subTotalNum != (decimal)nameCntTotal)
                                {
                                    decimal subTotalItemSa = (decimal)nameCntTotal - subTotalNum;
                                    decimal subTotalNum2Sa = nameBndTotal - subTotalNum3;
                                    retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), "" });
                                    outTotalNum += subTotalItemSa;
                                    outTotalNum3 += subTotalNum2Sa;
                                }
                            }
                            else
                            {
                                if (subTotalNum != nameBndTotal)
                                {
                                    decimal subTotalItemSa = nameBndTotal - subTotalNum;
                                    decimal subTotalNum2Sa = (decimal)nameCntTotal - subTotalNum3;

                                    retLst.Add(new string[] { "", "", TB_OTHER_KEY, subTotalItemSa.ToString(), subTotalNum2Sa.ToString(), "" });

                                    outTotalNum += subTotalItemSa;
                                    outTotalNum3 += subTotalNum2Sa;
                                }
                            }

                            //サブトータル
                            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                                retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.cntAll.ToString(), nameTotal.bndAll.ToString(), "" });
                            else
                                retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, nameTotal.bndAll.ToString(), nameTotal.cntAll.ToString(), "" });

                            // Clearing inCnt and the sums stops the cut block's subtotal from
                            // being added a second time later.
                            inCnt = 0;
                            subTotalNum = 0;
                            subTotalNum3 = 0;
                        }
                    }
                }

                // A block still open after the last inner list gets its subtotal here.
                if (i == (kiLst.Count - 1) && inCnt > 1)
                {
                    //ループの最後の場合
                    retLst.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTotalNum.ToString(), subTotalNum3.ToString(), "" });
                }

                abcCnt2++;

                outCnt++;
                // From the top-th inner list on, the grand totals minus the out totals become a
                // TB_OTHER_KEY row; without isItemStr, the name3 remainder fills its own column.
                if (top != 0 && outCnt >= top)
                {

                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        decimal allCnt_Sign = allNumTotal - outTotalNum2;
                        decimal allNum_Sign = allCntTotal - outTotalNum;
                        decimal allBnd_Sign = allBndTotal - outTotalNum3;

                        //最終合計
                        if (isItemStr) //Count--------
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                        else //Band---------
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, allCnt_Sign.ToString(), allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                    }
                    else
                    {
                        // Band order puts the band remainder before the count remainder.
                        decimal allCnt_Sign = allNumTotal - outTotalNum2;
                        decimal allNum_Sign = allBndTotal - outTotalNum;
                        decimal allBnd_Sign = allCntTotal - outTotalNum3;

                        //最終合計
                        if (isItemStr) //Count--------
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, "", allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                        else　//Band---------
                        {
                            //最終合計
                            retLst.Add(new string[] { "", TB_OTHER_KEY, allCnt_Sign.ToString(), allNum_Sign.ToString(), allBnd_Sign.ToString(), "" });
                        }
                    }
                }
            }

            //最終合計
            if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
            {
                // TB_TOTAL_KEY row in display order; allNumTotal fills the name3 column only
                // without isItemStr.
                if (isItemStr) //Count--------
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", allCntTotal.ToString(), allBndTotal.ToString(), "" });
                }
                else //Band---------
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, allNumTotal.ToString(), allCntTotal.ToString(), allBndTotal.ToString(), "" });
                }
            }
            else
            {
                //最終合計
                if (isItemStr) //Count--------
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, "", allBndTotal.ToString(), allCntTotal.ToString(), "" });
                }
                else //Band---------
                {
                    //最終合計
                    retLst.Add(new string[] { "", TB_TOTAL_KEY, allNumTotal.ToString(), allBndTotal.ToString(), allCntTotal.ToString(), "" });
                }
            }

            return retLst;
        }
        #endregion
    }
}
