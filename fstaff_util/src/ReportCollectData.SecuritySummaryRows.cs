/*
 * Turns aggregated security log counts into rows of string arrays for a report summary table, and
 * separately counts saved viewer log entries per notification kind. makeSummarySecDWM picks one
 * category out of the summary dictionary, sums its per-direction counts into group and overall
 * totals, and appends rows to the caller's list. Fixed event types get one plain row through
 * wawawa, and every other category gets a block of per-direction rows chosen by the checkbox flags
 * in UCSummarySecData. Rows have five cells for weekly or monthly reports and three otherwise, so
 * whoever reads the list must go by each row's length. The two execSQLViewerLog methods do not
 * touch the summary rows and only sum the times field of matching ViewerLog entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.IO.Compression;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// コメント：レポートのデータ集計を行うクラス
    /// </summary>
    public partial class ReportCollectData
    {


        /// <summary>
        /// コメント：セキュリティ要約の件数部分を生成します。
        /// </summary>
        private void makeSummarySecDWM(ref List<string[]> cntDataLst2, Dictionary<string, ReportCollectData.DireDataForSum2> sss, string oldConName, Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> dnyConRenameDict, UCSummarySecData ucSummarySecData, FstaffCommon.FW_TYPE fwType, bool isWeekMonth, bool isFile, bool isExtZone, FirewallData fd, OptionData opd)
        {

            // Walks the whole dictionary to find the single entry whose key equals oldConName. The
            // break at the end of the matching block stops the walk, so at most one category is
            // turned into rows per call. A name that is not present appends nothing.
            foreach (KeyValuePair<string, ReportCollectData.DireDataForSum2> dfs2 in sss)
            {
                // Plain string equality, so the match is exact and case-sensitive. The same key is
                // later parsed as an enum member name, so it must also be spelled as one.
                if (oldConName == dfs2.Key)
                {
                    //找到当前处理的种别了
                    DireDataForSum2 val = dfs2.Value;

                    // Twenty accumulators, four for each of the from-external, from-DMZ,
                    // from-internal and other groups and four for the overall total. Cnt is the
                    // current period count, Ne sums the bnd field, and Bef holds the previous
                    // period. All start at zero, so a group whose dictionary is empty reports 0.
                    decimal allCnt = 0;
                    decimal allCntNe = 0;
                    decimal allCntBef = 0;
                    decimal allCntNeBef = 0;
                    decimal extinCnt = 0;
                    decimal extinCntNe = 0;
                    decimal extinCntBef = 0;
                    decimal extinCntNeBef = 0;
                    decimal dmzCnt = 0;
                    decimal dmzCntNe = 0;
                    decimal dmzCntBef = 0;
                    decimal dmzCntNeBef = 0;
                    decimal intCnt = 0;
                    decimal intCntNe = 0;
                    decimal intCntBef = 0;
                    decimal intCntNeBef = 0;
                    decimal otherCnt = 0;
                    decimal otherCntNe = 0;
                    decimal otherCntBef = 0;
                    decimal otherCntNeBef = 0;

                    // Collapses every direction held under the external side into one subtotal.
                    // For example, entries with cnt 4 and 6 and cntBef 3 and 5 give extinCnt 10
                    // and extinCntBef 8.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fe in val.dicFromExt)
                    {
                        extinCnt += fe.Value.cnt;
                        extinCntNe += fe.Value.bnd;
                        extinCntBef += fe.Value.cntBef;
                        extinCntNeBef += fe.Value.bndBef;
                    }
                    // Each group subtotal is folded into the overall totals right after it is
                    // built, so allCnt ends as the sum over every group dictionary.
                    allCnt += extinCnt;
                    allCntNe += extinCntNe;
                    allCntBef += extinCntBef;
                    allCntNeBef += extinCntNeBef;
                    // Same collapse for the DMZ side. The loop variable fd2 is a key/value pair
                    // and is distinct from the FirewallData parameter fd that is later used for
                    // labels.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fd2 in val.dicFromDmz)
                    {
                        dmzCnt += fd2.Value.cnt;
                        dmzCntNe += fd2.Value.bnd;
                        dmzCntBef += fd2.Value.cntBef;
                        dmzCntNeBef += fd2.Value.bndBef;
                    }
                    allCnt += dmzCnt;
                    allCntNe += dmzCntNe;
                    allCntBef += dmzCntBef;
                    allCntNeBef += dmzCntNeBef;
                    // Same collapse for the internal side.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fi in val.dicFromInt)
                    {
                        intCnt += fi.Value.cnt;
                        intCntNe += fi.Value.bnd;
                        intCntBef += fi.Value.cntBef;
                        intCntNeBef += fi.Value.bndBef;
                    }
                    allCnt += intCnt;
                    allCntNe += intCntNe;
                    allCntBef += intCntBef;
                    allCntNeBef += intCntNeBef;
                    // VPN entries go straight into the overall totals with no subtotal of their
                    // own. Apart from the all-direction row, they show up only as the per-entry
                    // VPN rows in the default case.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fv in val.dicVpn)
                    {
                        allCnt += fv.Value.cnt;
                        allCntNe += fv.Value.bnd;
                        allCntBef += fv.Value.cntBef;
                        allCntNeBef += fv.Value.bndBef;
                    }
                    // The other group's totals are the only numbers that the fixed event types
                    // below report.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fo in val.dicOther)
                    {
                        otherCnt += fo.Value.cnt;
                        otherCntNe += fo.Value.bnd;
                        otherCntBef += fo.Value.cntBef;
                        otherCntNeBef += fo.Value.bndBef;
                    }
                    // Worked example: ext 10, DMZ 2, internal 5, VPN 1 and other 3 give allCnt 21,
                    // which the all-direction row reports.
                    allCnt += otherCnt;
                    allCntNe += otherCntNe;
                    allCntBef += otherCntBef;
                    allCntNeBef += otherCntNeBef;

                    // The key must be a member name of SEC_REPORT_TYPE_SUMMARY. This Enum.Parse
                    // overload is case-sensitive and throws ArgumentException for any other
                    // string, which would end the whole call.
                    ReportDataUtil.SEC_REPORT_TYPE_SUMMARY nkEnum = (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), dfs2.Key);

                    // Starts empty, so a renamed type with no entry in dnyConRenameDict ends up
                    // with a blank label.
                    string itemName1 = "";
                    // Types for which isOmitInDnyForSum is true take their label from the caller's
                    // rename dictionary. All others take the standard text for this firewall type.
                    if (ReportCreateUtil.isOmitInDnyForSum(nkEnum))
                    {
                        // A linear scan over the dictionary. Because dictionary keys are unique,
                        // at most one entry can match, and the loop stops at it.
                        foreach (KeyValuePair<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> kvp in dnyConRenameDict)
                        {
                            if (kvp.Key == nkEnum)
                            {
                                itemName1 = kvp.Value;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // fwType is passed so the label can differ by firewall type for the same
                        // enum value.
                        itemName1 = FstaffGui.getSecReportTypeSummaryString(nkEnum, fwType);
                    }

                    // Thirteen named event types each produce at most one row, built from the
                    // other totals, when their checkbox is on. Every other type falls to default
                    // and is broken down by direction.
                    switch (nkEnum)
                    {
                        // These event types are not split by direction, so only otherCnt and
                        // otherCntBef are passed on and the direction cell stays empty.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown:
                            if (ucSummarySecData.cbHaChg)
                            {
                                // itemName1 is whichever label was chosen above and may be empty.
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail:
                            if (ucSummarySecData.cbSpmMail)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering:
                            if (ucSummarySecData.cbWebFil)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass:
                            if (ucSummarySecData.cbWebFilPass)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ContentFiltering:
                            if (ucSummarySecData.cbContentFiltering)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        // ResourceCPU, ResourceMem and ResourceSes share the single cbRes flag, so
                        // they cannot be shown or hidden separately.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU:
                            if (ucSummarySecData.cbRes)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem:
                            if (ucSummarySecData.cbRes)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes:
                            if (ucSummarySecData.cbRes)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        // LoginSuccess is gated by cbLogFai, the same flag as LoginFail, so both
                        // types appear or neither does.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess:
                            if (ucSummarySecData.cbLogFai)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail:
                            if (ucSummarySecData.cbLogFai)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail:
                            if (ucSummarySecData.cbConWat)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown:
                            if (ucSummarySecData.cbLinkDown)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail:
                            if (ucSummarySecData.cbPing)
                            {
                                wawawa(ref cntDataLst2, itemName1, isWeekMonth, isFile, otherCnt, otherCntBef);
                            }
                            break;
                        // Direction breakdown. Rows are added in a fixed order: all directions,
                        // then external and its zone pairs, then DMZ and its zone pairs, then
                        // internal and its zone pairs, then VPN. Each row is gated by its own
                        // flag.
                        default:
                            // is_one records whether a row has already been added for this
                            // category. The first row keeps itemName1 and every later one blanks
                            // the first cell, so the name appears once, at the top of the block.
                            // If no flag is on, the category adds no rows at all.
                            bool is_one = false;
                            if (ucSummarySecData.cbAllDir)
                            {

                                if (!is_one)
                                {
                                    is_one = true;
                                }
                                else
                                {
                                    itemName1 = "";
                                }

                                // The all-direction row reports the overall totals, which include
                                // the VPN and other counts as well as the three zone groups.
                                string itemName2 = FstaffMLStatic.MW.WORD_ALL_DIRECTION;

                                // Row shape: weekly or monthly with isFile gives five cells (name,
                                // direction, previous, current, change). Weekly or monthly without
                                // isFile gives the same five cells with '-' in the previous and
                                // change cells. Any other report gives three cells (name,
                                // direction, current).
                                if (isWeekMonth)
                                {
                                    if (isFile)
                                    {
                                        // countIncAndDecCnt receives the current total first and
                                        // the previous one second, and its result fills the fifth
                                        // cell. With allCnt 21 and allCntBef 18 the row reads
                                        // name, label, '18', '21', then that result.
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, allCntBef.ToString(), allCnt.ToString(), countIncAndDecCnt(allCnt, allCntBef) });
                                    }
                                    else
                                    {
                                        // Keeps the five-cell width so that every weekly or
                                        // monthly row has the same layout, even without previous
                                        // values.
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", allCnt.ToString(), "-" });
                                    }
                                }
                                else
                                {
                                    // Three-cell rows carry no previous value, so the
                                    // before-period totals go unused on this path.
                                    cntDataLst2.Add(new string[] { itemName1, itemName2, allCnt.ToString() });
                                }
                            }
                            // Group row for traffic from the external side, using the subtotal
                            // built above.
                            if (ucSummarySecData.cbFromExt)
                            {

                                // If cbAllDir was off, this is the first row, so it keeps the
                                // category name.
                                if (!is_one)
                                {
                                    is_one = true;
                                }
                                else
                                {
                                    itemName1 = "";
                                }

                                // Direction labels come from getDirectionStringForRep with the
                                // FirewallData, so their text can depend on the device.
                                string itemName2 = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd);

                                if (isWeekMonth)
                                {
                                    if (isFile)
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, extinCntBef.ToString(), extinCnt.ToString(), countIncAndDecCnt(extinCnt, extinCntBef) });
                                    }
                                    else
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", extinCnt.ToString(), "-" });
                                    }
                                }
                                else
                                {
                                    cntDataLst2.Add(new string[] { itemName1, itemName2, extinCnt.ToString() });
                                }

                            }
                            // With isExtZone, the individual zone-pair entries are listed after
                            // their group row. Without it, only the group rows and VPN rows
                            // appear.
                            if (isExtZone)
                            {
                                // Rows follow the order in which dicFromExt enumerates its keys,
                                // not the order of the cases. Keys other than ExtExt, ExtDmz and
                                // ExtInt add nothing.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fe2 in val.dicFromExt)
                                {
                                    switch (fe2.Key)
                                    {
                                        case LogBaseData.DIRECTION.ExtExt:
                                            // Each zone pair has its own flag, independent of
                                            // cbFromExt, so pair rows can be shown without their
                                            // group row.
                                            if (ucSummarySecData.cbExtExt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fe2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        // Pair rows use the entry's own cnt and cntBef
                                                        // rather than the group subtotal. For example, an
                                                        // ExtExt entry with cnt 4 and cntBef 3 gives '3',
                                                        // '4' and countIncAndDecCnt(4, 3).
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cntBef.ToString(), fe2.Value.cnt.ToString(), countIncAndDecCnt(fe2.Value.cnt, fe2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fe2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.ExtDmz:
                                            if (ucSummarySecData.cbExtDmz)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fe2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cntBef.ToString(), fe2.Value.cnt.ToString(), countIncAndDecCnt(fe2.Value.cnt, fe2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fe2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.ExtInt:
                                            if (ucSummarySecData.cbExtInt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fe2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cntBef.ToString(), fe2.Value.cnt.ToString(), countIncAndDecCnt(fe2.Value.cnt, fe2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fe2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fe2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                    }
                                }
                            }

                            // Group row for traffic from the DMZ side. If all earlier flags are
                            // off, this becomes the first row and keeps the category name.
                            if (ucSummarySecData.cbFromDmz)
                            {

                                if (!is_one)
                                {
                                    is_one = true;
                                }
                                else
                                {
                                    itemName1 = "";
                                }

                                string itemName2 = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz, fd);

                                if (isWeekMonth)
                                {
                                    if (isFile)
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, dmzCntBef.ToString(), dmzCnt.ToString(), countIncAndDecCnt(dmzCnt, dmzCntBef) });
                                    }
                                    else
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", dmzCnt.ToString(), "-" });
                                    }
                                }
                                else
                                {
                                    cntDataLst2.Add(new string[] { itemName1, itemName2, dmzCnt.ToString() });
                                }
                            }
                            // The same isExtZone gate applies to all three sides alike.
                            if (isExtZone)
                            {
                                // Pair listing for the DMZ side: DmzExt, DmzDmz and DmzInt, each
                                // behind its own flag and in dictionary enumeration order.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fd2 in val.dicFromDmz)
                                {
                                    switch (fd2.Key)
                                    {
                                        case LogBaseData.DIRECTION.DmzExt:
                                            if (ucSummarySecData.cbDmzExt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fd2.Key, fd);
                                                
                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cntBef.ToString(), fd2.Value.cnt.ToString(), countIncAndDecCnt(fd2.Value.cnt, fd2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fd2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.DmzDmz:
                                            if (ucSummarySecData.cbDmzDmz)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fd2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cntBef.ToString(), fd2.Value.cnt.ToString(), countIncAndDecCnt(fd2.Value.cnt, fd2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fd2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.DmzInt:
                                            if (ucSummarySecData.cbDmzInt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fd2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cntBef.ToString(), fd2.Value.cnt.ToString(), countIncAndDecCnt(fd2.Value.cnt, fd2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fd2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fd2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                    }
                                }
                            }

                            // Group row for traffic from the internal side, built the same way as
                            // the two above.
                            if (ucSummarySecData.cbFromInt)
                            {

                                if (!is_one)
                                {
                                    is_one = true;
                                }
                                else
                                {
                                    itemName1 = "";
                                }

                                string itemName2 = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, fd);

                                if (isWeekMonth)
                                {
                                    if (isFile)
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, intCntBef.ToString(), intCnt.ToString(), countIncAndDecCnt(intCnt, intCntBef) });
                                    }
                                    else
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", intCnt.ToString(), "-" });
                                    }
                                }
                                else
                                {
                                    cntDataLst2.Add(new string[] { itemName1, itemName2, intCnt.ToString() });
                                }
                            }
                            if (isExtZone)
                            {
                                // Pair listing for the internal side: IntExt, IntDmz and IntInt,
                                // each behind its own flag. Any other key is skipped.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fi2 in val.dicFromInt)
                                {
                                    switch (fi2.Key)
                                    {
                                        case LogBaseData.DIRECTION.IntExt:
                                            if (ucSummarySecData.cbIntExt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fi2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cntBef.ToString(), fi2.Value.cnt.ToString(), countIncAndDecCnt(fi2.Value.cnt, fi2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fi2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.IntDmz:
                                            if (ucSummarySecData.cbIntDmz)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fi2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cntBef.ToString(), fi2.Value.cnt.ToString(), countIncAndDecCnt(fi2.Value.cnt, fi2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fi2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                        case LogBaseData.DIRECTION.IntInt:
                                            if (ucSummarySecData.cbIntInt)
                                            {
                                                if (!is_one)
                                                {
                                                    is_one = true;
                                                }
                                                else
                                                {
                                                    itemName1 = "";
                                                }

                                                string itemName2 = FstaffGui.getDirectionStringForRep(fi2.Key, fd);

                                                if (isWeekMonth)
                                                {
                                                    if (isFile)
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cntBef.ToString(), fi2.Value.cnt.ToString(), countIncAndDecCnt(fi2.Value.cnt, fi2.Value.cntBef) });
                                                    }
                                                    else
                                                    {
                                                        cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fi2.Value.cnt.ToString(), "-" });
                                                    }
                                                }
                                                else
                                                {
                                                    cntDataLst2.Add(new string[] { itemName1, itemName2, fi2.Value.cnt.ToString() });
                                                }
                                            }
                                            break;
                                    }
                                }
                            }

                            // VPN rows do not depend on isExtZone. One row is added per entry, but
                            // only when the entry's key is VPN, the option data has isVpn set and
                            // cbVpn is on. Entries under any other key are skipped.
                            foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> fv2 in val.dicVpn)
                            {
                                if (fv2.Key == LogBaseData.DIRECTION.VPN && opd.isVpn && ucSummarySecData.cbVpn)
                                {
                                    if (!is_one)
                                    {
                                        is_one = true;
                                    }
                                    else
                                    {
                                        itemName1 = "";
                                    }

                                    string itemName2 = FstaffGui.getDirectionStringForRep(fv2.Key, fd);

                                    if (isWeekMonth)
                                    {
                                        if (isFile)
                                        {
                                            // Like the pair rows, the VPN row uses the entry's own
                                            // counts. The VPN share is also already included in
                                            // the all-direction total.
                                            cntDataLst2.Add(new string[] { itemName1, itemName2, fv2.Value.cntBef.ToString(), fv2.Value.cnt.ToString(), countIncAndDecCnt(fv2.Value.cnt, fv2.Value.cntBef) });
                                        }
                                        else
                                        {
                                            cntDataLst2.Add(new string[] { itemName1, itemName2, "-", fv2.Value.cnt.ToString(), "-" });
                                        }
                                    }
                                    else
                                    {
                                        cntDataLst2.Add(new string[] { itemName1, itemName2, fv2.Value.cnt.ToString() });
                                    }
                                }
                            }
                            break;
                    }

                    // Leaves the outer loop once the matching key has been handled, so later
                    // entries are not compared.
                    break;
                }
            }
        }

        /// <summary>
        /// Appends the single row used by the fixed event types. It uses the same three shapes as
        /// the direction rows, but with an empty direction cell and the other totals supplied by
        /// the caller.
        /// </summary>
        private void wawawa(ref List<string[]> cntDataLst2, string itemName, bool isWeekMonth, bool isFile, decimal otherCnt, decimal otherCntBef)
        {
            if (isWeekMonth)
            {
                if (isFile)
                {
                    // Example: otherCnt 7 and otherCntBef 4 give name, '', '4', '7' and
                    // countIncAndDecCnt(7, 4).
                    cntDataLst2.Add(new string[] { itemName, "", otherCntBef.ToString(), otherCnt.ToString(), countIncAndDecCnt(otherCnt, otherCntBef) });
                }
                else
                {
                    // Without isFile, the previous and change cells hold '-', but the row stays
                    // five cells wide.
                    cntDataLst2.Add(new string[] { itemName, "", "-", otherCnt.ToString(), "-" });
                }
            }
            else
            {
                // Three cells for reports that are not weekly or monthly, matching the width of
                // the default-case rows on that path.
                cntDataLst2.Add(new string[] { itemName, "", otherCnt.ToString() });
            }
        }

        /// <summary>
        /// 保存ビューワのログの件数を取得する
        /// </summary>
        /// <param name="data">保存ビューワログのリスト</param>
        /// <returns>保存ビューワログの種類・結果ごとの件数と種類ごとの合計</returns>
        public ulong[,] execSQLViewerLog(List<ViewerLog> data, NotifyExec.NOTIFY_KIND[] localNotifyKind)
        {
            // One row per NOTIFY_KIND value, sized from the enum rather than from localNotifyKind,
            // so rows beyond the requested kinds stay zero. localNotifyKind must hold no more
            // kinds than the enum has values.
            int leng = Enum.GetValues(typeof(NotifyExec.NOTIFY_KIND)).Length;
            // Five columns: one per NOTIFY_RESULT value, followed by the kind's total. This layout
            // holds only while NOTIFY_RESULT has at most four values; with more, the writes would
            // run past the fifth column and throw IndexOutOfRangeException.
            int leng2 = 5;
            // A new ulong array starts at all zeros, which is what comes back when nothing is
            // counted.
            ulong[,] retArr = new ulong[leng, leng2];
            // An empty list returns the all-zero array without reading localNotifyKind.
            if (data.Count != 0)
            {
                // ix is the position in localNotifyKind, not the enum value, so row k belongs to
                // the k-th requested kind.
                int ix = 0;
                // Kinds are processed in the caller's order. A kind listed twice fills two
                // identical rows.
                foreach (NotifyExec.NOTIFY_KIND nk in localNotifyKind)
                {
                    // ix2 restarts for each kind, so every row fills from column 0.
                    int ix2 = 0;
                    ulong temp1 = 0;
                    // Result columns follow the order Enum.GetValues returns, which is sorted by
                    // underlying value. Entries are matched by comparing their kind and notify
                    // text with the enum names, so text that differs in case or spelling is not
                    // counted.
                    foreach (NotifyExec.NOTIFY_RESULT nr in Enum.GetValues(typeof(NotifyExec.NOTIFY_RESULT)))
                    {
                        // Sums the stored counts of matching entries rather than counting entries,
                        // so one entry with times 3 adds 3. An empty match gives 0.
                        ulong temp2 = (ulong)(from fv in data
                                              where fv.kind == nk.ToString() && fv.notify == nr.ToString()
                                              select (long)fv.times).Sum();
                        // Stores this result's sum and adds it to the kind's running total.
                        retArr[ix, ix2++] = temp2;
                        temp1 += temp2;
                    }
                    // The total goes in the column right after the last result. Example with four
                    // result values: one kind with times 2 under the first result and 3 under the
                    // second gives the row 2, 3, 0, 0, 5.
                    retArr[ix, ix2++] = temp1;
                    // Moves to the next row only after the whole row, including its total, is
                    // written.
                    ix++;
                }
            }
            return retArr;
        }

        /// <summary>
        /// 保存ビューワのログの件数を取得する
        /// </summary>
        /// <param name="data">保存ビューワログのリスト</param>
        /// <returns>保存ビューワログの種類ごとの件数</returns>
        public ulong[] execSQLViewerLog2(List<ViewerLog> data, NotifyExec.NOTIFY_KIND[] localNotifyKind)
        {

            // Sized by the full NOTIFY_KIND count, but filled from index 0 only with kinds that
            // pass the range check below. The tail stays zero, and positions do not match enum
            // values.
            ulong[] retArr = new ulong[Enum.GetValues(typeof(NotifyExec.NOTIFY_KIND)).Length];
            int ix = 0;
            // temp1 is overwritten for each counted kind, not accumulated. It only carries the
            // current kind's sum into the array.
            ulong temp1 = 0;

            //ログ出力対象の保存ビューワを探す
            foreach (NotifyExec.NOTIFY_KIND nk in localNotifyKind)
            {
                int kindNo = (int)nk;
                // Only kinds whose underlying value is 0 to 9 or 14 to 17 are counted, and the
                // others take no slot. Example: localNotifyKind with values 3, 12 and 15 gives
                // retArr[0] for 3, retArr[1] for 15 and zeros after that.
                if ((kindNo >= 0 && kindNo <= 9) || (kindNo >= 14 && kindNo <= 17))
                {
                    // Sums times over every entry whose kind text equals the enum name, whatever
                    // its notify text. Unlike execSQLViewerLog, entries are not split by result.
                    // Enumerable.Sum over long is checked and throws OverflowException if the sum
                    // overflows.
                    temp1 = (ulong)(from fv in data
                                    where fv.kind == nk.ToString()
                                    select (long)fv.times).Sum();
                    // ix advances only when a kind is counted, which keeps the filled slots
                    // contiguous.
                    retArr[ix++] = temp1;
                }
            }


            // An empty data list yields all zeros, because each sum over no matches is 0.
            return retArr;
        }
    }
}
