/*
 * Builds the rows of a daily operation summary by sorting pre-aggregated rows into per-direction
 * buckets and emitting them one group at a time. execSQLSummaryOpeDaily picks an ordered array of
 * OPE_REPORT_TYPE_SUMMARY values for the traffic mode or firewall type. For each value it reads
 * the rows of data3 whose prtGrp equals that value's enum name, and drops rows whose category is
 * switched off in ucSummaryOpeData or, for the numbered Con categories, in the wawa bit mask. Each
 * surviving row is stored as a cntbnd count/band pair in a DireDataForSum keyed by the current
 * group name, which changes only when an ExtExt value is met. On every group change, and once more
 * after the loops, makeSummaryOpeDaily appends the finished group's rows to the shared result
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using a = DocumentFormat.OpenXml.Drawing;
using pic = DocumentFormat.OpenXml.Drawing.Pictures;
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using System.Linq;
using System.Xml.Serialization;
using System.Web;
using System.Net.Mail;
using System.Collections;
using System.Linq.Expressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCollectData
	{
        /**
         *  @brief  ✹ƺ݋ࢩ㞴ʛਠఴ\ߏ⤯⮓䧒ㅧ✹ƺ
         *  @li  data3            :
         *  @li  fwType           : FW_TYPE
         *  @li  ucSummaryOpeData :
         *  @li  wawa             :
         *  @li  proGrpRenameDict :
         *  @li  fd               :
         *  @li  logOption        :
         *  @return
        */
        public List<string[]> execSQLSummaryOpeDaily(List<NormalReportCDSM> data3, FstaffCommon.FW_TYPE fwType, UCSummaryOpeData ucSummaryOpeData
                                                    , UInt32 wawa, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, FirewallData fd, LogAnalyzeOption logOption)
        {
            // The array chosen here fixes which summary types are read and the order they are read
            // in. Because the group name switches only on ExtExt entries, that order also decides
            // which rows end up in the same group.
            ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx = null;
            // Traffic mode uses its own ordering whatever the firewall type is.
            if (logOption.isTraffic)
            {
                // In traffic mode fwType is not consulted at all.
                idx = idxTra1;
            }
            else
            {
                // Outside traffic mode, idx must be set by one of these cases before idx.Length is
                // read below, so fwType is expected to be one of the eight listed types.
                switch (fwType)
                {
                    case FstaffCommon.FW_TYPE.NetScreen:
                    case FstaffCommon.FW_TYPE.SonicWALL:
                    case FstaffCommon.FW_TYPE.CheckPoint:
                    case FstaffCommon.FW_TYPE.SRX:
                    case FstaffCommon.FW_TYPE.IPCOM:
                    case FstaffCommon.FW_TYPE.Cisco:
                        // These six firewall types share one ordering.
                        idx = idx1;
                        break;
                    case FstaffCommon.FW_TYPE.FortiGate:
                        // FortiGate and PaloAlto each get an ordering of their own.
                        idx = idx2;
                        break;
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        idx = idx3;
                        break;
                }
            }

            int max = idx.Length;

            // Shared result list; it is passed by ref to makeSummaryOpeDaily, which appends each
            // finished group's rows to it.
            List<string[]> al = new List<string[]>();

            // Group that incoming rows are attached to. It is set only from ExtExt summary types,
            // so it stays empty until the first ExtExt row is read and carries over unchanged
            // across later non-ExtExt types.
            string pname = "";
            // Last non-empty group name, i.e. the group whose rows are stored but not yet passed
            // to makeSummaryOpeDaily.
            string pnameBak = "";
            // Read after the loops to decide whether the last group still needs emitting. It is
            // set true just before being cleared again for the same row, so by the end of the
            // loops it is false.
            bool isDataRemain = false;

            // One DireDataForSum per group name, holding that group's direction buckets. Entries
            // stay in the dictionary after their group is emitted, and the whole dictionary is
            // passed to makeSummaryOpeDaily together with the key to read.
            Dictionary<string, DireDataForSum> direForSumDict = new Dictionary<string, DireDataForSum>();   // dimesion

            // Outer order follows idx; inner order follows data3's order for the rows of a single
            // summary type.
            foreach (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY opeSum in idx)
            {
                // Rows are matched by comparing prtGrp with the enum member's name. For example, a
                // row with prtGrp "WebExtExt" is picked up only on the WebExtExt pass. Rows whose
                // prtGrp names no member of idx are never read.
                IEnumerable<NormalReportCDSM> q = data3.Where(cdsm => cdsm.prtGrp == Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum));
                // Each row of the current summary type is filtered and then stored under the
                // current group. A continue inside the filters skips to the next row, not to the
                // next summary type.
                foreach (NormalReportCDSM s in q)
                {
                    //
                    // : ExtExt(+n)
                    //
                    switch (opeSum)
                    {
                        // An ExtExt type starts a new group named after itself, for example
                        // "Con2ExtExt". This runs before the filters below, so an ExtExt row that
                        // is filtered out still switches the group for the rows that follow it.
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt:
                            pname = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum);
                            break;
                    }

                    // Numbered Con categories must pass two gates: the bit for their number in
                    // wawa and the matching cbAlwCon checkbox. Every other type is gated only by
                    // its group's checkbox.
                    if (ReportCreateUtil.isOmitInConForSum(opeSum))
                    {
                        int conNum = FstaffGui.getOtherConNumForSum(opeSum);
                        // Addition binds tighter than shift, and shift tighter than &, so this
                        // reads (1 << (conNum - 1)) & wawa: bit 0 for Con1 up to bit 5 for Con6.
                        // For example, conNum 3 tests mask 4, so wawa 0b0101 drops Con3 rows while
                        // wawa 0b0100 keeps them.
                        if ((1 << conNum - 1 & wawa) == 0)
                        {
                            continue;
                        }

                        // Only numbers 1 to 6 have a checkbox. Any other number drops the row
                        // through the default case, even when its wawa bit was set.
                        switch (conNum)
                        {
                            case 1:
                                // Each Con number checks its own allow checkbox, so for example
                                // Con1 can be hidden while Con2 is shown.
                                if (!ucSummaryOpeData.cbAlwCon1)
                                {
                                    continue;
                                }
                                break;
                            case 2:
                                if (!ucSummaryOpeData.cbAlwCon2)
                                {
                                    continue;
                                }
                                break;
                            case 3:
                                if (!ucSummaryOpeData.cbAlwCon3)
                                {
                                    continue;
                                }
                                break;
                            case 4:
                                if (!ucSummaryOpeData.cbAlwCon4)
                                {
                                    continue;
                                }
                                break;
                            case 5:
                                if (!ucSummaryOpeData.cbAlwCon5)
                                {
                                    continue;
                                }
                                break;
                            case 6:
                                if (!ucSummaryOpeData.cbAlwCon6)
                                {
                                    continue;
                                }
                                break;
                            default:
                                continue;
                        }
                    }
                    else
                    {
                        // Web, Ftp, Mail, Tel and All each map to one checkbox. A group outside
                        // these five is dropped by the default case.
                        switch (ReportCreateUtil.getOpeSumGroup(opeSum))
                        {
                            case ReportCreateUtil.OPE_GRPOP.Web:
                                if (!ucSummaryOpeData.cbWeb)
                                {
                                    // When a group's checkbox is cleared, none of its directions
                                    // reach the buckets, whatever the firewall type.
                                    continue;
                                }
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Ftp:
                                if (!ucSummaryOpeData.cbFtp)
                                {
                                    continue;
                                }
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Mail:
                                if (!ucSummaryOpeData.cbMail)
                                {
                                    continue;
                                }
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Tel:
                                if (!ucSummaryOpeData.cbTelnet)
                                {
                                    continue;
                                }
                                break;
                            case ReportCreateUtil.OPE_GRPOP.All:
                                if (!ucSummaryOpeData.cbAlwConAll)
                                {
                                    continue;
                                }
                                break;
                            default:
                                continue;
                        }
                    }

                    // Look up or create the bucket set for the current group. While pname is still
                    // empty, rows go into a bucket under the empty-string key.
                    DireDataForSum dire = null;
                    if (!direForSumDict.ContainsKey(pname))
                    {
                        dire = new DireDataForSum();
                        // The new bucket set is added before the flush below. So when the group
                        // changes, the dictionary already holds the new group's empty entry while
                        // the old group is being emitted.
                        direForSumDict.Add(pname, dire);
                    }
                    else
                    {
                        // Linear search with the same result as an indexer lookup. The key is
                        // known to exist here, so dire is always assigned.
                        foreach (KeyValuePair<string, DireDataForSum> pair in direForSumDict)
                        {
                            if (pname == pair.Key)
                            {
                                dire = pair.Value;
                                break;
                            }
                        }
                    }

                    //
                    // ߦ৻ঠ
                    //
                    if (pnameBak != "" && pname != "" && pnameBak != pname)
                    {
                        // The group changed since the last stored row, so the previous group is
                        // emitted before this row is added to the new one. For example, if rows
                        // were last stored under "WebExtExt" and pname is now "FtpExtExt", the
                        // WebExtExt group is emitted first. An empty name on either side never
                        // triggers this flush.
                        makeSummaryOpeDaily(ref al, direForSumDict, pnameBak, proGrpRenameDict, ucSummaryOpeData, fd, logOption);
                        // Move pnameBak to the new group so that later rows of that group do not
                        // flush it again.
                        pnameBak = pname;
                        isDataRemain = true;
                    }

                    // Record the group that now holds unemitted data. An empty pname leaves the
                    // previous name in place.
                    if (pname != "")
                    {
                        pnameBak = pname;
                    }

                    // Cleared for every stored row, which overrides the true set just above. The
                    // check after the loops therefore always sees false.
                    isDataRemain = false;
                    // Place the row's connection count and band into its group's bucket for the
                    // direction named by the summary type. The All, Web, Ftp, Mail, Telnet and
                    // Con1 to Con6 types with the same direction share one bucket key.
                    // Dictionary.Add throws ArgumentException if that key is already filled in the
                    // group, so at most one row per direction may reach a group. Summary types not
                    // listed here add nothing.
                    switch (opeSum)
                    {
                        //
                        // :Ext(-n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromExt:
                            // The four directions starting outside (FromExt, ExtExt, ExtDmz,
                            // ExtInt) all go into dicFromExt, keyed by direction.
                            dire.dicFromExt.Add(LogBaseData.DIRECTION.FromExt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :ExtExt(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt:
                            // The group-opening ExtExt row lands in the same dictionary as the
                            // other Ext-source directions.
                            dire.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :ExtDmz(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtDmz:
                            dire.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :Int(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtInt:
                            dire.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :Dmz(-n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromDmz:
                            // The four DMZ-source directions (FromDmz, DmzExt, DmzDmz, DmzInt)
                            // share dicFromDmz.
                            dire.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :DmzExt(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzExt:
                            dire.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :DmzDmz(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzDmz:
                            dire.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :DmzInt(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzInt:
                            dire.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :Int(-n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromInt:
                            // The four inside-source directions (FromInt, IntExt, IntDmz, IntInt)
                            // share dicFromInt.
                            dire.dicFromInt.Add(LogBaseData.DIRECTION.FromInt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :IntExt(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntExt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntExt:
                            dire.dicFromInt.Add(LogBaseData.DIRECTION.IntExt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :IntDmz(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntDmz:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntDmz:
                            dire.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :IntInt(+n)
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntInt:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntInt:
                            dire.dicFromInt.Add(LogBaseData.DIRECTION.IntInt, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :VPN()
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebVpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpVpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailVpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetVpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Vpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Vpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Vpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Vpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Vpn:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Vpn:
                            // VPN rows have a dictionary of their own with a single VPN key, so a
                            // group can hold at most one VPN entry.
                            dire.dicVpn.Add(LogBaseData.DIRECTION.VPN, new cntbnd(s.conCnt, s.band));
                            break;

                        //
                        // :OTHER()
                        //
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebOther:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpOther:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailOther:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetOther:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Other:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Other:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Other:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Other:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Other:
                        case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Other:
                            // Other rows likewise use their own dictionary with a single Other
                            // key.
                            dire.dicOther.Add(LogBaseData.DIRECTION.Other, new cntbnd(s.conCnt, s.band));
                            break;
                    }
                }
            }

            // Emit the last group, whose rows were stored but never flushed by a name change.
            // Because isDataRemain is false here, this call always runs. That includes the case
            // where pnameBak is still empty because no row passed the filters or no ExtExt row was
            // read, and makeSummaryOpeDaily then receives that empty key as it is.
            if (!isDataRemain)
            {
                makeSummaryOpeDaily(ref al, direForSumDict, pnameBak, proGrpRenameDict, ucSummaryOpeData, fd, logOption);
            }

            // The list holds the rows of every emitted group, in the order the groups were
            // completed.
            return al;
        }
    }
}
