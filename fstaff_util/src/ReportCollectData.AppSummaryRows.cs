/*
 * Turns per-category traffic counts and byte totals into rows of strings for application summary
 * tables, appended to a caller-supplied list. Each method looks up one category by name in a
 * dictionary of per-direction buckets, adds up the buckets for external, DMZ and internal sources,
 * and adds VPN and other buckets to an overall total. It resolves a display label for the category
 * from a rename dictionary, then adds one row for each direction flag set on the options object.
 * The label goes only into the first row added, so one category reads as a block. The daily method
 * writes four-column rows; the weekly/monthly methods also carry a previous-period value and a
 * change value for each figure.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Drawing.Pictures;
using DocumentFormat.OpenXml;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Validation;
using System.Resources;
using fstaff_gui;
using System.Xml.XPath;
using System.Security.Policy;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {


        /// <summary>
        /// Adds up to four 4-column rows {label, direction name, count, bytes} for the category
        /// whose key equals oldConName, one per flag set among cbAllDir, cbFromExt, cbFromDmz and
        /// cbFromInt, in that order. If no key matches, or no flag is set, the list is left
        /// unchanged.
        /// </summary>
        private void makeSummaryAppPasDaily(ref List<String[]> cntDataLst2, Dictionary<string, DireDataForSum> sss, string oldConName,Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict,UCComSummaryAppData ucSummaryAppPasData, FW_TYPE fwType, FirewallData fd)
        {
            // A linear scan that stops at the first matching key. The other entries in sss are
            // never read, so a call handles exactly one category.
            foreach (KeyValuePair<String, DireDataForSum> pair2 in sss)
            {
                if (oldConName == pair2.Key)
                {
                    // Every bucket dictionary below is summed over all its entries, whatever their
                    // direction key. The per-source totals feed the per-direction rows, and
                    // sumCount/sumByte feed the all-directions row.
                    DireDataForSum fs = pair2.Value;
                    decimal sumCount = 0;
                    decimal sumByte = 0;
                    decimal totalExtCount = 0;
                    decimal totalExtByte = 0;
                    decimal totalDMZCount = 0;
                    decimal totalDMZByte = 0;
                    decimal totalINTCount = 0;
                    decimal totalINTByte = 0;
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicFromExt)
                    {
                        // Values go through Convert.ToDecimal before they are added, so the
                        // running totals are decimals whatever numeric type cnt and bnd hold.
                        totalExtCount = totalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalExtByte = totalExtByte + Convert.ToDecimal(pair3.Value.bnd);
                    }
                    // The external total goes into the grand total before the DMZ and internal
                    // totals are added. The order does not change the result, but each per-source
                    // total must be complete before its row is built below.
                    sumCount = sumCount + totalExtCount;
                    sumByte = sumByte + totalExtByte;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicFromDmz)
                    {
                        totalDMZCount = totalDMZCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalDMZByte = totalDMZByte + Convert.ToDecimal(pair3.Value.bnd);
                    }
                    sumCount = sumCount + totalDMZCount;
                    sumByte = sumByte + totalDMZByte;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicFromInt)
                    {
                        totalINTCount = totalINTCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalINTByte = totalINTByte + Convert.ToDecimal(pair3.Value.bnd);
                    }
                    sumCount = sumCount + totalINTCount;
                    sumByte = sumByte + totalINTByte;

                    // VPN entries have no row of their own in this method. They count toward the
                    // all-directions total here, and some firewall types also fold them into the
                    // external row further down.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicVpn)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);
                    }

                    // Entries under dicOther appear only in the all-directions total, never in a
                    // per-direction row. Example: ext 15, DMZ 4, int 6, VPN 5 and other 2 give an
                    // all-directions count of 32.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicOther)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);
                    }

                    ReportDataUtil.OPE_REPORT_TYPE_SUMMARY sumType;
                    string sumName;
                    // The category key must be the exact name of a member of this enum. Enum.Parse
                    // throws ArgumentException for any other string, and the exception is not
                    // caught here.
                    sumType = (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), pair2.Key);
                    sumName = "";
                    // Looks for the display label for this category. If the rename dictionary has
                    // no entry for sumType, sumName stays empty and the rows go out with a blank
                    // first column.
                    foreach (KeyValuePair<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> pair3 in proGrpRenameDict)
                    {
                        if (pair3.Key == sumType)
                        {
                            sumName = pair3.Value;
                            break;
                        }
                    }
                    // isSet marks whether a row has already been added for this category. The
                    // first row added keeps the label and each later row blanks it. Example: with
                    // cbAllDir and cbFromDmz both set, the rows are {label, all, …} and {"", DMZ
                    // name, …}.
                    bool isSet = false;
                    if (ucSummaryAppPasData.cbAllDir)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        // The all-directions row uses the grand total, which covers ext, DMZ, int,
                        // VPN and other buckets.
                        cntDataLst2.Add(new string[] { sumName, MW.WORD_ALL_DIRECTION, sumCount.ToString(), sumByte.ToString() });
                    }
                    if (ucSummaryAppPasData.cbFromExt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        // The direction label comes from a helper that is passed the firewall
                        // data, so the same direction can read differently per firewall.
                        var extDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd);
                        // For these four firewall types the external row also counts VPN traffic.
                        // Every other type shows the external bucket alone.
                        switch (fwType)
                        {
                            case FW_TYPE.PaloAlto:
                            case FW_TYPE.SRX:
                            case FW_TYPE.IPCOM:
                            case FW_TYPE.FortiGate:
                                //VPN
                                decimal vpnTotalExtCount = totalExtCount;
                                decimal vpnTotalExtByte = totalExtByte;
                                // Only entries whose key is DIRECTION.VPN are added. Any other key
                                // in dicVpn still counts in the all-directions total but not here.
                                // Example: ext 15/150 plus a VPN entry of 3/30 gives an external
                                // row of 18/180.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> pair3 in fs.dicVpn)
                                {
                                    if (pair3.Key == LogBaseData.DIRECTION.VPN)
                                    {
                                        vpnTotalExtCount = vpnTotalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                                        vpnTotalExtByte = vpnTotalExtByte + Convert.ToDecimal(pair3.Value.bnd);
                                    }
                                }
                                cntDataLst2.Add(new string[] { sumName, extDirName, vpnTotalExtCount.ToString(), vpnTotalExtByte.ToString() });
                                break;
                            default:
                                // Default firewall types show the plain external totals, without
                                // the VPN bucket.
                                cntDataLst2.Add(new string[] { sumName, extDirName, totalExtCount.ToString(), totalExtByte.ToString() });
                                break;
                        }
                    }

                    if (ucSummaryAppPasData.cbFromDmz)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        var dmzDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz,fd);
                        // The DMZ and internal rows show only their own bucket totals. Neither has
                        // a firewall-type branch.
                        cntDataLst2.Add(new string[] { sumName, dmzDirName, totalDMZCount.ToString(), totalDMZByte.ToString() });
                    }
                    if (ucSummaryAppPasData.cbFromInt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        var intDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt,fd);
                        cntDataLst2.Add(new string[] { sumName, intDirName, totalINTCount.ToString(), totalINTByte.ToString() });
                    }

                    // Leaves the scan once the matching category has been handled, so later
                    // entries are not compared.
                    break;
                }
            }
        }

        /// <summary>
        /// Weekly/monthly version of the daily method. It keeps a current and a previous-period
        /// (Bef) total side by side and writes 8-column rows {label, direction, previous count,
        /// previous bytes, current count, current bytes, count change, byte change}. When isFile is
        /// false the previous and change columns are filled with "-", though the previous totals
        /// are still summed. isUnitKB is passed only to the byte-change formatter.
        /// </summary>
        private void makeSummaryAppPasWeekMonthly(ref List<String[]> cntDataLst2, Dictionary<string, DireDataForSum2> sss, string oldConName, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, UCComSummaryAppData ucSummaryAppPasData, FW_TYPE fwType,bool isFile,bool isUnitKB, FirewallData fd)
        {
            // Same single-category scan as the daily method. Only the entry whose key equals
            // oldConName is processed.
            foreach (KeyValuePair<String, DireDataForSum2> pair2 in sss)
            {
                if (oldConName == pair2.Key)
                {
                    DireDataForSum2 fs = pair2.Value;
                    decimal sumCount = 0;
                    decimal sumByte = 0;

                    decimal sumCountBef = 0;
                    decimal sumByteBef = 0;


                    decimal totalExtCount = 0;
                    decimal totalExtByte = 0;

                    decimal totalExtCountBef = 0;
                    decimal totalExtByteBef = 0;

                    decimal totalDMZCount = 0;
                    decimal totalDMZByte = 0;


                    decimal totalDMZCountBef = 0;
                    decimal totalDMZByteBef = 0;

                    decimal totalINTCount = 0;
                    decimal totalINTByte = 0;

                    decimal totalINTCountBef = 0;
                    decimal totalINTByteBef = 0;

                    // Each bucket entry carries both periods, so the current and previous totals
                    // are built in the same loop and always cover the same set of keys.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromExt)
                    {
                        totalExtCount = totalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalExtByte = totalExtByte + Convert.ToDecimal(pair3.Value.bnd);

                        // The previous-period fields are summed exactly like the current ones, so
                        // a change column compares like with like: the same buckets, one period
                        // apart.
                        totalExtCountBef = totalExtCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        totalExtByteBef = totalExtByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }
                    sumCount = sumCount + totalExtCount;
                    sumByte = sumByte + totalExtByte;

                    sumCountBef = sumCountBef + totalExtCountBef;
                    sumByteBef = sumByteBef + totalExtByteBef;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromDmz)
                    {
                        totalDMZCount = totalDMZCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalDMZByte = totalDMZByte + Convert.ToDecimal(pair3.Value.bnd);

                        totalDMZCountBef = totalDMZCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        totalDMZByteBef = totalDMZByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    // The DMZ totals go into both grand totals. Every bucket adds to
                    // sumCount/sumByte and to sumCountBef/sumByteBef in matching steps, which
                    // keeps the all-directions change column consistent.
                    sumCount = sumCount + totalDMZCount;
                    sumByte = sumByte + totalDMZByte;

                    sumCountBef = sumCountBef + totalDMZCountBef;
                    sumByteBef = sumByteBef + totalDMZByteBef;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromInt)
                    {
                        totalINTCount = totalINTCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalINTByte = totalINTByte + Convert.ToDecimal(pair3.Value.bnd);

                        totalINTCountBef = totalINTCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        totalINTByteBef = totalINTByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    sumCount = sumCount + totalINTCount;
                    sumByte = sumByte + totalINTByte;

                    sumCountBef = sumCountBef + totalINTCountBef;
                    sumByteBef = sumByteBef + totalINTByteBef;

                    // As in the daily method, VPN entries of every key count toward both
                    // all-directions totals only.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicVpn)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);

                        sumCountBef = sumCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        sumByteBef = sumByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    // Entries under dicOther count toward both all-directions totals, in the
                    // current and the previous period alike, and appear in no per-direction row.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicOther)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);

                        sumCountBef = sumCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        sumByteBef = sumByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    ReportDataUtil.OPE_REPORT_TYPE_SUMMARY sumType;
                    string sumName;
                    // Enum.Parse needs an exact member name; any other key throws before a row is
                    // added.
                    sumType = (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), pair2.Key);
                    sumName = "";
                    // A missing rename entry leaves the label empty, the same as in the daily
                    // method.
                    foreach (KeyValuePair<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> pair3 in proGrpRenameDict)
                    {
                        if (pair3.Key == sumType)
                        {
                            sumName = pair3.Value;
                            break;
                        }
                    }

                    // The same first-row-keeps-the-label rule as the daily method applies across
                    // all four flags.
                    bool isSet = false;
                    if (ucSummaryAppPasData.cbAllDir)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        // isFile picks the row form. When it is true, the previous-period figures
                        // and the two change columns are filled in. When it is false, those four
                        // cells are "-" and only the current count and bytes are shown.
                        if (isFile)
                        {
                        // countIncAndDecCnt and countIncAndDecKB are given the current value first
                        // and the previous value second. isUnitKB reaches only the byte formatter,
                        // so the count-change cell does not depend on it.
                        cntDataLst2.Add(new string[] { sumName, MW.WORD_ALL_DIRECTION, sumCountBef.ToString(), sumByteBef.ToString(), sumCount.ToString(), sumByte.ToString(), countIncAndDecCnt(sumCount, sumCountBef), countIncAndDecKB(sumByte, sumByteBef, isUnitKB) });
                        } else {
                            // Still eight cells, so rows keep the same shape either way. The "-"
                            // cells stand where previous and change values would be.
                            cntDataLst2.Add(new string[] { sumName, MW.WORD_ALL_DIRECTION, "-", "-", sumCount.ToString(), sumByte.ToString(), "-", "-" });
                        }
                    }
                    if (ucSummaryAppPasData.cbFromExt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        var extDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd);
                        // The same four firewall types that fold VPN into the external row in the
                        // daily method do it here, for both periods.
                        switch (fwType)
                        {
                            case FW_TYPE.PaloAlto:
                            case FW_TYPE.SRX:
                            case FW_TYPE.IPCOM:
                            case FW_TYPE.FortiGate:
                                //VPN
                                decimal vpnTotalExtCountBef = totalExtCountBef;
                                decimal vpnTotalExtByteBef = totalExtByteBef;
                                decimal vpnTotalExtCount = totalExtCount;
                                decimal vpnTotalExtByte = totalExtByte;
                                // Current and previous VPN figures are added in the same step, so
                                // the external change column also takes in the VPN traffic.
                                // Example: ext current 15 and previous 10, plus VPN 3 and 1, give
                                // 18 and 11.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicVpn)
                                {
                                    if (pair3.Key == LogBaseData.DIRECTION.VPN)
                                    {
                                        vpnTotalExtCountBef = vpnTotalExtCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                                        vpnTotalExtByteBef = vpnTotalExtByteBef + Convert.ToDecimal(pair3.Value.bndBef);

                                        vpnTotalExtCount = vpnTotalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                                        vpnTotalExtByte = vpnTotalExtByte + Convert.ToDecimal(pair3.Value.bnd);
                                    }
                                }
                                // The VPN-adjusted totals go into every numeric cell, including
                                // the inputs to the change formatters.
                                if (isFile)
                                {
                                    cntDataLst2.Add(new string[] { sumName, extDirName, vpnTotalExtCountBef.ToString(), vpnTotalExtByteBef.ToString(), vpnTotalExtCount.ToString(), vpnTotalExtByte.ToString(), countIncAndDecCnt(vpnTotalExtCount, vpnTotalExtCountBef), countIncAndDecKB(vpnTotalExtByte, vpnTotalExtByteBef, isUnitKB) });
                                } else {
                                    cntDataLst2.Add(new string[] { sumName, extDirName, "-", "-", vpnTotalExtCount.ToString(), vpnTotalExtByte.ToString(), "-", "-" });
                                }
                                break;
                            default:
                                // Other firewall types use the plain external totals for both
                                // periods.
                                if (isFile)
                                {
                                    cntDataLst2.Add(new string[] { sumName, extDirName, totalExtCountBef.ToString(), totalExtByteBef.ToString(), totalExtCount.ToString(), totalExtByte.ToString(), countIncAndDecCnt(totalExtCount, totalExtCountBef), countIncAndDecKB(totalExtByte, totalExtByteBef, isUnitKB) });
                                } else {
                                    cntDataLst2.Add(new string[] { sumName, extDirName, "-", "-", totalExtCount.ToString(), totalExtByte.ToString(), "-", "-" });
                                }
                                break;
                        }
                    }

                    if (ucSummaryAppPasData.cbFromDmz)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        var dmzDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz,fd);
                        // DMZ row: its own bucket totals only, in the file or "-" form chosen by
                        // isFile.
                        if (isFile)
                        {
                            cntDataLst2.Add(new string[] { sumName, dmzDirName, totalDMZCountBef.ToString(), totalDMZByteBef.ToString(), totalDMZCount.ToString(), totalDMZByte.ToString(), countIncAndDecCnt(totalDMZCount, totalDMZCountBef), countIncAndDecKB(totalDMZByte, totalDMZByteBef, isUnitKB) });
                        } else {
                            cntDataLst2.Add(new string[] { sumName, dmzDirName, "-", "-", totalDMZCount.ToString(), totalDMZByte.ToString(), "-", "-" });
                        }
                    }
                    if (ucSummaryAppPasData.cbFromInt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        var intDirName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt,fd);
                        // The internal row is built the same way; it is the last of the four
                        // possible rows for this category.
                        if (isFile)
                        {
                            cntDataLst2.Add(new string[] { sumName, intDirName, totalINTCountBef.ToString(), totalINTByteBef.ToString(), totalINTCount.ToString(), totalINTByte.ToString(), countIncAndDecCnt(totalINTCount, totalINTCountBef), countIncAndDecKB(totalINTByte, totalINTByteBef, isUnitKB) });
                        } else {
                            cntDataLst2.Add(new string[] { sumName, intDirName, "-", "-", totalINTCount.ToString(), totalINTByte.ToString(), "-", "-" });
                        }
                    }

                    // Stops the scan after the matching category.
                    break;
                }
            }
        }

        /// <summary>
        /// Weekly/monthly variant for the SEC summary enum and its options type. It writes 5-column
        /// rows {label, direction, previous count, current count, count change}. Byte totals are
        /// summed as in the other methods, but no byte cell is written. There is no KB flag because
        /// only the count-change formatter is called.
        /// </summary>
        private void makeSummaryAppEscWeekMonthly(ref List<String[]> cntDataLst2, Dictionary<string, DireDataForSum2> sss, string oldConName, Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, UCSummaryAppEscData ucSummaryAppEscData, FW_TYPE fwType,bool isFile, FirewallData fd)
        {
            // Finds the single category whose key equals oldConName; nothing is added if no key
            // matches.
            foreach (KeyValuePair<String, DireDataForSum2> pair2 in sss)
            {
                if (oldConName == pair2.Key)
                {
                    DireDataForSum2 fs = pair2.Value;
                    decimal sumCount = 0;
                    decimal sumByte = 0;

                    decimal sumCountBef = 0;
                    decimal sumByteBef = 0;

                    decimal totalExtCount = 0;
                    decimal totalExtByte = 0;

                    decimal totalExtCountBef = 0;
                    decimal totalExtByteBef = 0;

                    decimal totalDMZCount = 0;
                    decimal totalDMZByte = 0;


                    decimal totalDMZCountBef = 0;
                    decimal totalDMZByteBef = 0;

                    decimal totalINTCount = 0;
                    decimal totalINTByte = 0;

                    decimal totalINTCountBef = 0;
                    decimal totalINTByteBef = 0;

                    // Accumulation matches makeSummaryAppPasWeekMonthly: current and previous
                    // totals per source, with VPN and other buckets going only into the grand
                    // totals.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromExt)
                    {
                        totalExtCount = totalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalExtByte = totalExtByte + Convert.ToDecimal(pair3.Value.bnd);

                        totalExtCountBef = totalExtCountBef  + Convert.ToDecimal(pair3.Value.cntBef);
                        totalExtByteBef = totalExtByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }
                    sumCount = sumCount + totalExtCount;
                    sumByte = sumByte + totalExtByte;

                    sumCountBef = sumCountBef + totalExtCountBef;
                    sumByteBef = sumByteBef + totalExtByteBef;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromDmz)
                    {
                        totalDMZCount = totalDMZCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalDMZByte = totalDMZByte + Convert.ToDecimal(pair3.Value.bnd);

                        totalDMZCountBef = totalDMZCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        totalDMZByteBef = totalDMZByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    sumCount = sumCount + totalDMZCount;
                    sumByte = sumByte + totalDMZByte;

                    sumCountBef = sumCountBef + totalDMZCountBef;
                    sumByteBef = sumByteBef + totalDMZByteBef;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicFromInt)
                    {
                        totalINTCount = totalINTCount + Convert.ToDecimal(pair3.Value.cnt);
                        totalINTByte = totalINTByte + Convert.ToDecimal(pair3.Value.bnd);

                        totalINTCountBef = totalINTCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        totalINTByteBef = totalINTByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    sumCount = sumCount + totalINTCount;
                    sumByte = sumByte + totalINTByte;

                    sumCountBef = sumCountBef + totalINTCountBef;
                    sumByteBef = sumByteBef + totalINTByteBef;

                    // Entries under dicVpn of every key count toward both all-directions counts.
                    // Only DIRECTION.VPN entries reach the external row below.
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicVpn)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);

                        sumCountBef = sumCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        sumByteBef = sumByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicOther)
                    {
                        sumCount = sumCount + Convert.ToDecimal(pair3.Value.cnt);
                        sumByte = sumByte + Convert.ToDecimal(pair3.Value.bnd);

                        sumCountBef = sumCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                        sumByteBef = sumByteBef + Convert.ToDecimal(pair3.Value.bndBef);
                    }

                    ReportDataUtil.SEC_REPORT_TYPE_SUMMARY sumType;
                    string sumName;
                    // This parses against SEC_REPORT_TYPE_SUMMARY, so category keys must be member
                    // names of that enum, not of the enum the other two methods use.
                    sumType = (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), pair2.Key);
                    sumName = "";
                    foreach (KeyValuePair<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> pair3 in proGrpRenameDict)
                    {
                        if (pair3.Key == sumType)
                        {
                            sumName = pair3.Value;
                            break;
                        }
                    }

                    // The first row added carries the label, later rows leave it blank, as in the
                    // other two methods.
                    bool isSet = false;
                    if (ucSummaryAppEscData.cbAllDir)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        // isFile picks between the full five-cell row and one with "-" for the
                        // previous count and the change.
                        if (isFile)
                        {
                            // Rows here are five cells, not eight, so code that reads them must
                            // expect that width.
                            cntDataLst2.Add(new string[] { sumName, MW.WORD_ALL_DIRECTION, sumCountBef.ToString(), sumCount.ToString(), countIncAndDecCnt(sumCount, sumCountBef) });
                        } else {
                            cntDataLst2.Add(new string[] { sumName, MW.WORD_ALL_DIRECTION, "-", sumCount.ToString(),  "-" });
                        }
                    }
                    if (ucSummaryAppEscData.cbFromExt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        string directionName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd);
                        // The same four firewall types add DIRECTION.VPN counts to the external
                        // row. Byte totals are updated too but are not written.
                        switch (fwType)
                        {
                            case FW_TYPE.PaloAlto:
                            case FW_TYPE.SRX:
                            case FW_TYPE.IPCOM:
                            case FW_TYPE.FortiGate:
                                //VPN
                                decimal vpnTotalExtCountBef = totalExtCountBef;
                                decimal vpnTotalExtByteBef = totalExtByteBef;
                                decimal vpnTotalExtCount = totalExtCount;
                                decimal vpnTotalExtByte = totalExtByte;
                                // Example: ext counts 20 now and 12 before, plus VPN entries of 5
                                // and 3, give an external row with previous 15, current 25 and
                                // their change.
                                foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd2> pair3 in fs.dicVpn)
                                {
                                    if (pair3.Key == LogBaseData.DIRECTION.VPN)
                                    {
                                        vpnTotalExtCountBef = vpnTotalExtCountBef + Convert.ToDecimal(pair3.Value.cntBef);
                                        vpnTotalExtByteBef = vpnTotalExtByteBef + Convert.ToDecimal(pair3.Value.bndBef);

                                        vpnTotalExtCount = vpnTotalExtCount + Convert.ToDecimal(pair3.Value.cnt);
                                        vpnTotalExtByte = vpnTotalExtByte + Convert.ToDecimal(pair3.Value.bnd);
                                    }
                                }
                                if (isFile)
                                {
                                    // Only count values reach the row and the change formatter;
                                    // vpnTotalExtByte and vpnTotalExtByteBef are not used.
                                    cntDataLst2.Add(new string[] { sumName, directionName, vpnTotalExtCountBef.ToString(), vpnTotalExtCount.ToString(), countIncAndDecCnt(vpnTotalExtCount, vpnTotalExtCountBef) });
                                } else {
                                    cntDataLst2.Add(new string[] { sumName, directionName, "-", vpnTotalExtCount.ToString(), "-" });
                                }
                                break;
                            // For other firewall types the external row uses the external bucket
                            // alone.
                            default:
                                if (isFile)
                                {
                                    cntDataLst2.Add(new string[] { sumName, directionName, totalExtCountBef.ToString(), totalExtCount.ToString(), countIncAndDecCnt(totalExtCount, totalExtCountBef) });
                                } else {
                                    cntDataLst2.Add(new string[] { sumName, directionName, "-", totalExtCount.ToString(), "-" });
                                }
                                break;
                        }
                    }

                    if (ucSummaryAppEscData.cbFromDmz)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        string directionName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz, fd);
                        // The DMZ and internal rows use their own bucket counts in the same
                        // five-cell form.
                        if (isFile) {
                            cntDataLst2.Add(new string[] { sumName, directionName, totalDMZCountBef.ToString(), totalDMZCount.ToString(), countIncAndDecCnt(totalDMZCount, totalDMZCountBef) });
                        } else {
                            cntDataLst2.Add(new string[] { sumName, directionName, "-", totalDMZCount.ToString(), "-" });
                        }
                    }
                    if (ucSummaryAppEscData.cbFromInt)
                    {
                        if (isSet == false) { isSet = true; }
                        else { sumName = ""; }
                        string directionName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, fd);
                        if (isFile)
                        {
                            cntDataLst2.Add(new string[] { sumName, directionName, totalINTCountBef.ToString(), totalINTCount.ToString(), countIncAndDecCnt(totalINTCount, totalINTCountBef) });
                        } else {
                            cntDataLst2.Add(new string[] { sumName, directionName, "-", totalINTCount.ToString(), "-" });
                        }
                    }

                    // Ends the scan after the matching category has been written.
                    break;
                }
            }
        }


    }
}
