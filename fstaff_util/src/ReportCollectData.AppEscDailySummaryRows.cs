/*
 * Appends the rows of one summary group to a caller's list. It finds the entry of sss whose key
 * equals oldConName, totals its session counts and data sizes over every direction dictionary, and
 * adds one row of group label, direction label, session total and data-size total for each
 * direction flag set in ucSummaryAppEscData. Rows go in a fixed order: all directions, from
 * external, from DMZ, from internal. Only the first row added carries the group label; later rows
 * get an empty label so the group reads as one block.
 */
using System;
using System.Collections.Generic;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// cntDataLst2 is extended in place and never cleared. If no key of sss equals oldConName,
        /// nothing is added. The matched key must parse as a SEC_REPORT_TYPE_SUMMARY name or
        /// number, or Enum.Parse throws and no row for this group is added.
        /// </summary>
        private void makeSummaryAppEscDaily(ref List<string[]> cntDataLst2,
            Dictionary<string, DireDataForSum> sss,
            string oldConName,
            Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> proGrpRenameDict,
            UCSummaryAppEscData ucSummaryAppEscData, FstaffCommon.FW_TYPE fwType,
            FirewallData fd)
        {
            foreach (KeyValuePair<string, DireDataForSum> pair in sss)
            {
                if (oldConName == pair.Key)
                {
                    DireDataForSum d = pair.Value;
                    // The grand total takes every entry of all five dictionaries (external, DMZ,
                    // internal, VPN, other). For example, external 3 sessions and 100 bytes, DMZ 2
                    // and 50, and VPN 1 and 10 give a total of 6 and 160.
                    decimal totalSessionSum = 0;
                    decimal totalDataSizeSum = 0;
                    decimal fromExtSessionSum = 0;
                    decimal fromExtDataSizeSum = 0;
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicFromExt)
                    {
                        fromExtSessionSum += cCntBnd.Value.cnt;
                        fromExtDataSizeSum += cCntBnd.Value.bnd;
                    }

                    // The per-direction sums are kept separately because they become their own
                    // rows below, while VPN and other entries only feed the total.
                    totalSessionSum += fromExtSessionSum;
                    totalDataSizeSum += fromExtDataSizeSum;

                    decimal fromDmzSessionSum = 0;
                    decimal fromDmzDataSizeSum = 0;
                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicFromDmz)
                    {
                        fromDmzSessionSum += cCntBnd.Value.cnt;
                        fromDmzDataSizeSum += cCntBnd.Value.bnd;
                    }

                    totalSessionSum += fromDmzSessionSum;
                    totalDataSizeSum += fromDmzDataSizeSum;

                    decimal fromIntSessionSum = 0;
                    decimal fromIntDataSizeSum = 0;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicFromInt)
                    {
                        fromIntSessionSum += cCntBnd.Value.cnt;
                        fromIntDataSizeSum += cCntBnd.Value.bnd;
                    }

                    totalSessionSum += fromIntSessionSum;
                    totalDataSizeSum += fromIntDataSizeSum;

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicVpn)
                    {
                        totalSessionSum += cCntBnd.Value.cnt;
                        totalDataSizeSum += cCntBnd.Value.bnd;
                    }

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicOther)
                    {
                        totalSessionSum += cCntBnd.Value.cnt;
                        totalDataSizeSum += cCntBnd.Value.bnd;
                    }

                    // The key is turned into the enum so it can be matched against the rename
                    // dictionary's keys.
                    ReportDataUtil.SEC_REPORT_TYPE_SUMMARY sss2 = (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)
                        System.Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), pair.Key);
                    // Stays empty when the rename dictionary has no entry for this group, so the
                    // first row then shows a blank label.
                    string proGrpName = "";
                    foreach (KeyValuePair<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> pp in proGrpRenameDict)
                    {
                        if (pp.Key == sss2)
                        {
                            proGrpName = pp.Value;
                            break;
                        }
                    }
                    // Records whether the group label has already been written. The first enabled
                    // direction keeps proGrpName, and each later one blanks it. With cbAllDir and
                    // cbFromDmz set, the all-directions row gets the name and the DMZ row gets "".
                    bool alreadyProSet = false;

                    if (ucSummaryAppEscData.cbAllDir)
                    {
                        if(!alreadyProSet)
                        {
                            alreadyProSet = true;
                        }
                        else
                        {
                            proGrpName = "";
                        }
                        // The all-directions row uses the grand total, which includes VPN and
                        // other traffic that has no row of its own here.
                        cntDataLst2.Add(new string[] { proGrpName, MW.WORD_ALL_DIRECTION, 
                                totalSessionSum.ToString(), 
                                totalDataSizeSum.ToString() });
                    }

                    if (ucSummaryAppEscData.cbFromExt)
                    {
                        if (!alreadyProSet)
                        {
                            alreadyProSet = true;
                        }
                        else
                        {
                            proGrpName = "";
                        }
                        // The direction label comes from the firewall data, so its wording depends
                        // on fd rather than being fixed text.
                        string tmpPlaceName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt,
                            fd);

                        // For these four firewall types the from-external row also counts VPN
                        // traffic. Five external sessions plus two on a VPN-keyed entry give a row
                        // showing 7, while other types show 5.
                        if (fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                            fwType == FstaffCommon.FW_TYPE.SRX ||
                            fwType == FstaffCommon.FW_TYPE.IPCOM ||
                            fwType == FstaffCommon.FW_TYPE.FortiGate)
                        {
                            // The sums start from the external figures, so fromExtSessionSum
                            // itself is left unchanged.
                            decimal addUpFromExtAndVpnSess = fromExtSessionSum;
                            decimal addUpFromExtAndVpnData = fromExtDataSizeSum;
                            // Only dicVpn entries keyed exactly VPN are added here; any other key
                            // in dicVpn reaches only the grand total.
                            foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicVpn)
                            {
                                if (cCntBnd.Key == LogBaseData.DIRECTION.VPN)
                                {
                                    addUpFromExtAndVpnSess += cCntBnd.Value.cnt;
                                    addUpFromExtAndVpnData += cCntBnd.Value.bnd;
                                }
                            }
                            cntDataLst2.Add(new string[] { proGrpName, tmpPlaceName,
                                    addUpFromExtAndVpnSess.ToString(), 
                                    addUpFromExtAndVpnData.ToString() });
                        }
                        else
                        {
                            cntDataLst2.Add(new string[] { proGrpName, tmpPlaceName,
                                        fromExtSessionSum.ToString(), 
                                        fromExtDataSizeSum.ToString() });
                        }
                    }

                    if (ucSummaryAppEscData.cbFromDmz)
                    {
                        if (!alreadyProSet)
                        {
                            alreadyProSet = true;
                        }
                        else
                        {
                            proGrpName = "";
                        }
                        string tmpPlaceName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz,
                            fd);
                        // The DMZ row reports only DMZ traffic, with no VPN folding for any
                        // firewall type.
                        cntDataLst2.Add(new string[] { proGrpName, tmpPlaceName,
                                    fromDmzSessionSum.ToString(), 
                                    fromDmzDataSizeSum.ToString() });
                    }

                    if (ucSummaryAppEscData.cbFromInt)
                    {
                        if (!alreadyProSet)
                        {
                            alreadyProSet = true;
                        }
                        else
                        {
                            proGrpName = "";
                        }
                        String tmpPlaceName = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt,
                            fd);

                        // The internal row likewise reports only the internal sums computed above.
                        cntDataLst2.Add(new string[] { proGrpName, tmpPlaceName,
                                    fromIntSessionSum.ToString(), 
                                    fromIntDataSizeSum.ToString() });
                    }

                    foreach (KeyValuePair<LogBaseData.DIRECTION, cntbnd> cCntBnd in d.dicVpn)
                    {
                        if(cCntBnd.Key == LogBaseData.DIRECTION.VPN && ucSummaryAppEscData.cbVpn)
                        {
                            if (!alreadyProSet)
                            {
                                alreadyProSet = true;
                            }
                            else
                            {
                                proGrpName = "";
                            }
                        }
                    }
                    // Processing stops after the matching group, so later entries of sss are not
                    // scanned.
                    break;
                }
            }
        }
    }
}
