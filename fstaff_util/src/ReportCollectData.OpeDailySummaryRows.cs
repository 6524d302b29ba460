/*
 * Builds the rows of an operational daily summary table for one connection category and appends
 * them to a caller-supplied row list. It finds that category's counters by key, totals the count
 * and bound figures per source zone and overall, and then emits one four-column string row for
 * each direction the summary options switch on. The category label from the rename map is written
 * only on the first emitted row, and later rows leave that column empty so the group reads as one
 * block. Zone-to-zone detail rows appear only when the extended-zone option is set, and the VPN
 * row only when the VPN option is set.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Rows are added to cntDataLst2 in a fixed order: all directions, from-external, external
        /// detail, from-DMZ, DMZ detail, from-internal, internal detail, then VPN. Each row is {
        /// label, direction text, count, bound }. The list is only appended to, never cleared, so
        /// rows from earlier calls stay ahead of these. If oldConName matches no key in sss,
        /// nothing is added.
        /// </summary>
        private void makeSummaryOpeDaily(ref List<string[]> cntDataLst2,
                                                            Dictionary<String, DireDataForSum> sss,
                                                            string oldConName,
                                                            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict,
                                                            UCSummaryOpeData ucSummaryOpeData,
                                                            FirewallData fd,
                                                            LogAnalyzeOption logOption)
        {
            // Read once up front because it gates all three zone-to-zone detail loops below, not
            // just the external one.
            bool isExt = false;
            if (logOption.optionData.isExtZone) isExt = true;

            // Linear scan that behaves as a keyed lookup. The break at the end of the matching
            // branch stops the scan after the first match.
            foreach (KeyValuePair<string, DireDataForSum> boundLogCnt in sss)
            {
                if (oldConName == boundLogCnt.Key)
                {
                    DireDataForSum dd = boundLogCnt.Value;
                    // The three per-zone totals feed the from-zone rows. The "All" totals also
                    // take in VPN and other traffic, so they can be larger than the sum of the
                    // three zone rows.
                    decimal totalCountAll = 0;
                    decimal totalBoundAll = 0;
                    decimal totalCountFromExt = 0;
                    decimal totalBoundFromExt = 0;
                    decimal totalCountFromDmz = 0;
                    decimal totalBoundFromDmz = 0;
                    decimal totalCountFromInt = 0;
                    decimal totalBoundFromInt = 0;
                    // Sums over every sub-direction stored under this source zone, whatever its
                    // key. A sub-direction without its own case below still counts toward the zone
                    // total and the overall total.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> extCntBnd in dd.dicFromExt)
                    {
                        totalCountFromExt += extCntBnd.Value.cnt;
                        totalBoundFromExt += extCntBnd.Value.bnd;

                    }
                    // Worked example: ExtExt (cnt 3, bnd 100) and ExtInt (2, 50) give a
                    // from-external total of 5 / 150, and the same amounts go into the overall
                    // totals.
                    totalCountAll += totalCountFromExt;
                    totalBoundAll += totalBoundFromExt;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> dmzCntBnd in dd.dicFromDmz)
                    {
                        totalCountFromDmz += dmzCntBnd.Value.cnt;
                        totalBoundFromDmz += dmzCntBnd.Value.bnd;

                    }
                    totalCountAll += totalCountFromDmz;
                    totalBoundAll += totalBoundFromDmz;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> intCntBnd in dd.dicFromInt)
                    {
                        totalCountFromInt += intCntBnd.Value.cnt;
                        totalBoundFromInt += intCntBnd.Value.bnd;

                    }
                    totalCountAll += totalCountFromInt;
                    totalBoundAll += totalBoundFromInt;

                    // VPN and other entries go only into the overall totals. They have no per-zone
                    // total, and the other entries never get a row of their own.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> vpnCntBnd in dd.dicVpn)
                    {
                        totalCountAll += vpnCntBnd.Value.cnt;
                        totalBoundAll += vpnCntBnd.Value.bnd;
                    }
                    // Continuing the example with an empty DMZ map, IntExt (5, 200), VPN (1, 10)
                    // and one other entry (4, 40): the overall totals become 15 counts and 400
                    // bound.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> ot in dd.dicOther)
                    {
                        totalCountAll += ot.Value.cnt;
                        totalBoundAll += ot.Value.bnd;
                    }

                    // The sss key must be the name or numeric value of an OPE_REPORT_TYPE_SUMMARY
                    // member. Enum.Parse throws for any other string, and it does so before any
                    // row for this category is added.
                    ReportDataUtil.OPE_REPORT_TYPE_SUMMARY enCount = (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)(Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), boundLogCnt.Key));
                    string connParaRename = "";
                    // Finds the display label for the category. If the enum value has no entry in
                    // the rename map, the label stays empty and every row goes out unlabelled.
                    foreach (KeyValuePair<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> item in proGrpRenameDict)
                    {
                        if (item.Key == enCount)
                        {
                            connParaRename = item.Value;
                            break;
                        }
                    }
                    // Each enabled row below repeats the same check: the first one keeps the label
                    // and sets this flag, and every later one blanks connParaRename. Because the
                    // blank is written back into the shared variable, each row after the first
                    // carries an empty label.
                    bool isFirstRow = false;
                    // In this first block the flag is always still false, so the all-direction
                    // row, when enabled, takes the label.
                    if (ucSummaryOpeData.cbAllDir)
                    {
                        if (!isFirstRow)
                        {
                            isFirstRow = true;
                        }
                        else
                        {
                            connParaRename = "";
                        }

                        // The totals are decimals, so ToString formats them with the current
                        // culture. With the example data this row is { label, all-direction word,
                        // "15", "400" }.
                        cntDataLst2.Add(new string[] { connParaRename, FstaffMLStatic.MW.WORD_ALL_DIRECTION, totalCountAll.ToString(), totalBoundAll.ToString() });

                    }
                    // If the all-direction row was already added, this row gets an empty label. In
                    // the example it is { "", from-external text, "5", "150" }.
                    if (ucSummaryOpeData.cbFromExt)
                    {
                        if (!isFirstRow)
                        {
                            isFirstRow = true;
                        }
                        else
                        {
                            connParaRename = "";
                        }
                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd), totalCountFromExt.ToString(), totalBoundFromExt.ToString() });
                    }
                    // Detail rows follow their zone total and appear in the order dicFromExt
                    // enumerates its keys, not in the order of the switch cases.
                    if (isExt)
                    {
                        foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> dicItem in dd.dicFromExt)
                        {
                            // Keys other than the three external pairs fall through without a row,
                            // although they were counted in the totals above.
                            switch (dicItem.Key)
                            {
                                case LogBaseData.DIRECTION.ExtExt:
                                    if (ucSummaryOpeData.cbExtExt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }

                                        // Detail rows show the raw counter of a single
                                        // sub-direction rather than a summed total.
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.ExtDmz:
                                    if (ucSummaryOpeData.cbExtDmz)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.ExtInt:
                                    if (ucSummaryOpeData.cbExtInt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;

                            }
                        }
                    }
                    // The DMZ total row appears even when the DMZ map was empty; it then shows 0
                    // and 0.
                    if (ucSummaryOpeData.cbFromDmz)
                    {
                        if (!isFirstRow)
                        {
                            isFirstRow = true;
                        }
                        else
                        {
                            connParaRename = "";
                        }
                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz, fd), totalCountFromDmz.ToString(), totalBoundFromDmz.ToString() });
                    }

                    // Gated by the extended-zone option as well, even though these entries come
                    // from the DMZ map.
                    if (isExt)
                    {
                        foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> dicItem in dd.dicFromDmz)
                        {
                            switch (dicItem.Key)
                            {
                                // Each case needs both the matching key and its own option flag. A
                                // DMZ pair whose option is off adds no row but still sits in the
                                // totals.
                                case LogBaseData.DIRECTION.DmzExt:
                                    if (ucSummaryOpeData.cbDmzExt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.DmzDmz:
                                    if (ucSummaryOpeData.cbDmzDmz)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.DmzInt:
                                    if (ucSummaryOpeData.cbDmzInt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                            }
                        }
                    }

                    // Same pattern for the internal zone: the total row is controlled by
                    // cbFromInt, and the detail rows below need isExt as well.
                    if (ucSummaryOpeData.cbFromInt)
                    {
                        if (!isFirstRow)
                        {
                            isFirstRow = true;
                        }
                        else
                        {
                            connParaRename = "";
                        }
                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, fd), totalCountFromInt.ToString(), totalBoundFromInt.ToString() });
                    }
                    if (isExt)
                    {
                        foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> dicItem in dd.dicFromInt)
                        {
                            switch (dicItem.Key)
                            {
                                // Same as the other zones: only these three internal pairs can
                                // produce detail rows.
                                case LogBaseData.DIRECTION.IntExt:
                                    if (ucSummaryOpeData.cbIntExt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.IntDmz:
                                    if (ucSummaryOpeData.cbIntDmz)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }
                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.IntInt:
                                    if (ucSummaryOpeData.cbIntInt)
                                    {
                                        if (!isFirstRow)
                                        {
                                            isFirstRow = true;
                                        }
                                        else
                                        {
                                            connParaRename = "";
                                        }

                                        cntDataLst2.Add(new string[] { connParaRename, FstaffGui.getDirectionStringForRep(dicItem.Key, fd), dicItem.Value.cnt.ToString(), dicItem.Value.bnd.ToString() });
                                    }
                                    break;

                            }
                        }
                    }

                    // Only the VPN key can produce a row here, and only when both the VPN log
                    // option and the VPN summary option are on. Any other key in dicVpn is already
                    // in the overall totals and adds no row.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> dicItem in dd.dicVpn)
                    {
                        if (
                            dicItem.Key == LogBaseData.DIRECTION.VPN &&
                            logOption.optionData.isVpn == true)
                        {
                            if (ucSummaryOpeData.cbVpn)
                            {
                                if (!isFirstRow)
                                {
                                    isFirstRow = true;
                                }
                                else
                                {
                                    connParaRename = "";
                                }
                                // The direction column is built from the interface title plus a
                                // fixed connection word rather than from getDirectionStringForRep.
                                // The counter values are written unformatted, as in the detail
                                // rows.
                                cntDataLst2.Add(new string[] { connParaRename,
                                                            fd.ucBaseData.ifVpnTitle + FstaffMLStatic.MW.WORD_CONNECTION_JP,
                                                            dicItem.Value.cnt.ToString(),
                                                            dicItem.Value.bnd.ToString() });
                            }
                        }
                    }

                    // Stops the scan once the requested category has been handled, so later
                    // entries in sss are not examined.
                    break;
                }
            }
        }
    }
}
