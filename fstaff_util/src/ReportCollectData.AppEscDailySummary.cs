/*
 * Turns a list of SecurityReportCDSM records into report rows, returned as string arrays, that
 * summarise connection counts per application escalation level and per traffic direction. The
 * firewall type picks an ordered sequence of summary categories. The method walks the records
 * category by category and keeps only those whose escalation number passes both the wawa bit mask
 * and the matching checkbox flag in ucSummaryAppEscData. Each kept record's connection count is
 * stored by direction in a DireDataForSum container, one per group, and the group is named after
 * the most recent ExtExt category met. Each time the group name changes, makeSummaryAppEscDaily
 * turns the previous group into rows on the shared result list, and one more call after the loops
 * emits the group still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
        public partial class ReportCollectData
        {
            /// <summary>
            /// data3 holds the input records, matched to categories by their prtGrp text. fwType
            /// chooses the category sequence. ucSummaryAppEscData supplies the per-level include
            /// flags, and wawa is a bit mask tested against the escalation number. proGrpRenameDict
            /// and fd are not read here and go unchanged to every makeSummaryAppEscDaily call. The
            /// returned list holds only what those calls appended, in the order the groups were
            /// flushed.
            /// </summary>
            public List<string[]> execSQLSummaryAppEscDaily(List<SecurityReportCDSM> data3
, FstaffCommon.FW_TYPE fwType
, UCSummaryAppEscData ucSummaryAppEscData
, uint wawa
, Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> proGrpRenameDict
, FirewallData fd
    )
            {
                int itemCount = 0;
                // Holds the ordered category sequence for the firewall type. It stays null for any
                // FW_TYPE value not handled by the switch below. Its order matters, because a
                // group only changes at an ExtExt member.
                ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] octetsArray = null;

                // Only the seven firewall types named in the cases select a sequence. Three
                // sequences are shared among them.
                switch (fwType)
                {
                    // SonicWALL walks the idx11AppEsc sequence.
                    case FstaffCommon.FW_TYPE.SonicWALL:
                        octetsArray = idx11AppEsc;
                        itemCount = idx11AppEsc.Length;
                        break;
                    // FortiGate, PaloAlto and CheckPoint all walk the same idx33AppEsc sequence,
                    // so records are grouped and ordered identically for these three types.
                    case FstaffCommon.FW_TYPE.FortiGate:
                    case FstaffCommon.FW_TYPE.PaloAlto:
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        octetsArray = idx33AppEsc;
                        itemCount = idx33AppEsc.Length;
                        break;
                    // SRX and IPCOM share the idx22AppEsc sequence.
                    case FstaffCommon.FW_TYPE.SRX:
                    case FstaffCommon.FW_TYPE.IPCOM:
                        octetsArray = idx22AppEsc;
                        itemCount = idx22AppEsc.Length;
                        break;
                }

                // Rows are appended to this list only inside makeSummaryAppEscDaily, which
                // receives it by ref.
                List<string[]> resultList = new List<string[]>();
                // The name of the group that incoming records are filed under. Only ExtExt
                // categories set it. Until the first ExtExt record is seen it keeps its initial
                // empty value, so records read before that are filed under the empty key.
                string appGrpCurr = "";
                // The name of the last non-empty group that a kept record went into. Comparing it
                // with appGrpCurr detects a group change, and it is the key flushed by
                // makeSummaryAppEscDaily.
                string appGrpPrev = "";
                bool last = false;
                // Maps a group name to its DireDataForSum, which has one container per direction
                // family: dicFromExt, dicFromDmz, dicFromInt, dicVpn and dicOther. A group met
                // again after another group reuses its existing entry rather than starting a new
                // one.
                Dictionary<string, DireDataForSum> dicAppGrpDireData = new Dictionary<string, DireDataForSum>();

                // Categories are handled strictly in sequence order, and every record of one
                // category is handled before the next category starts. So a group gathers all
                // records from its ExtExt category up to the next ExtExt category.
                foreach( ReportDataUtil.SEC_REPORT_TYPE_SUMMARY opeSum in octetsArray)
                {
                    // The query runs again for each category and keeps records whose prtGrp equals
                    // the enum member name, compared with ordinal string equality. Matching
                    // records keep their input order. A record whose prtGrp names no member of the
                    // sequence is never read.
                    foreach (SecurityReportCDSM sr2Wd in from e in data3
                                                         where e.prtGrp == Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), opeSum)
                                                         select e)
                    {
                        // Only the eighteen ExtExt members, the base, numbered and risk variants,
                        // start a new group name. All other categories leave appGrpCurr as it was.
                        switch (opeSum)
                        {
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtExt:
                            case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
                                // The group name is updated here, before any filter runs. An
                                // ExtExt record later dropped by the mask or by a checkbox still
                                // switches the group that following records of other directions
                                // are filed under.
                                appGrpCurr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), opeSum);
                                break;
                        }

                        // A category counts as high-risk when its enum name contains the text in
                        // FstaffGui.STR_APP_RISK. That choice decides whether the cbHigh flags or
                        // the plain cbAppEsc flags are consulted.
                        bool isHighRisk = false;
                        if (Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), opeSum).Contains(FstaffGui.STR_APP_RISK))
                        {
                            isHighRisk = true;
                        }

                        // getAppEscNumForSum maps the category and its risk flag to an escalation
                        // number. The switches below handle only 0 through 8.
                        int escNum = FstaffGui.getAppEscNumForSum(opeSum, isHighRisk);

                        // Subtraction binds tighter than the shift, so this tests bit (escNum - 1)
                        // of wawa, with int and uint widened to long for the AND. For example,
                        // with wawa = 5 (binary 101): escNum 1 tests 1, and 1 & 5 = 1, so it
                        // passes. escNum 2 tests 2, and 2 & 5 = 0, so the record is skipped with
                        // nothing stored and no flush. escNum 3 tests 4, so it passes. A zero or
                        // negative escNum skips the mask test.
                        if (escNum <= 0 || (((1<<escNum-1)&wawa)!=0) )
                        {
                            // Passing the mask is not enough: the level must also be ticked in
                            // ucSummaryAppEscData. High-risk categories check the cbHighAppEsc
                            // flags, and the others check the cbAppEsc flags.
                            if (isHighRisk)
                            {
                                // A continue inside this switch applies to the inner foreach, so
                                // an unticked level drops only this record and moves to the next
                                // record of the same category.
                                switch (escNum)
                                {
                                    // Level 0 is governed by the cbHighAppEscAll flag rather than
                                    // a numbered one.
                                    case 0:
                                        if (!ucSummaryAppEscData.cbHighAppEscAll) continue;
                                        break;
                                    case 1:
                                        if (!ucSummaryAppEscData.cbHighAppEsc1) continue;
                                        break;
                                    case 2:
                                        if (!ucSummaryAppEscData.cbHighAppEsc2) continue;
                                        break;
                                    case 3:
                                        if (!ucSummaryAppEscData.cbHighAppEsc3) continue;
                                        break;
                                    case 4:
                                        if (!ucSummaryAppEscData.cbHighAppEsc4) continue;
                                        break;
                                    case 5:
                                        if (!ucSummaryAppEscData.cbHighAppEsc5) continue;
                                        break;
                                    case 6:
                                        if (!ucSummaryAppEscData.cbHighAppEsc6) continue;
                                        break;
                                    case 7:
                                        if (!ucSummaryAppEscData.cbHighAppEsc7) continue;
                                        break;
                                    case 8:
                                        if (!ucSummaryAppEscData.cbHighAppEsc8) continue;
                                        break;
                                    // Any escNum outside 0 to 8 is dropped here. This covers
                                    // negative values that slipped past the mask test, and values
                                    // above 8 whose wawa bit happened to be set.
                                    default:
                                        continue;
                                }

                            }
                            else
                            {
                                // Mirrors the high-risk switch with the normal flags: 0 uses
                                // cbAppEscAll, 1 to 8 use cbAppEsc1 to cbAppEsc8, and anything
                                // else is dropped.
                                switch (escNum)
                                {
                                    case 0:
                                        if (!ucSummaryAppEscData.cbAppEscAll) continue;
                                        break;
                                    case 1:
                                        if (!ucSummaryAppEscData.cbAppEsc1) continue;
                                        break;
                                    case 2:
                                        if (!ucSummaryAppEscData.cbAppEsc2) continue;
                                        break;
                                    case 3:
                                        if (!ucSummaryAppEscData.cbAppEsc3) continue;
                                        break;
                                    case 4:
                                        if (!ucSummaryAppEscData.cbAppEsc4) continue;
                                        break;
                                    case 5:
                                        if (!ucSummaryAppEscData.cbAppEsc5) continue;
                                        break;
                                    case 6:
                                        if (!ucSummaryAppEscData.cbAppEsc6) continue;
                                        break;
                                    case 7:
                                        if (!ucSummaryAppEscData.cbAppEsc7) continue;
                                        break;
                                    case 8:
                                        if (!ucSummaryAppEscData.cbAppEsc8) continue;
                                        break;
                                    // Drops levels outside 0 to 8 for normal categories, the same
                                    // as the high-risk default.
                                    default:
                                        continue;
                                }
                            }

                            // After the lookup below this always holds a container, new or
                            // existing, so the Add calls in the direction switch can use it
                            // directly.
                            DireDataForSum summaryAppEscDataForDire = null;
                            // The first kept record of a group creates its container and registers
                            // it under the group name.
                            if (!dicAppGrpDireData.ContainsKey(appGrpCurr))
                            {
                                summaryAppEscDataForDire = new DireDataForSum();
                                dicAppGrpDireData.Add(appGrpCurr, summaryAppEscDataForDire);
                            }
                            else
                            {
                                // This scan finds the existing container for appGrpCurr. It
                                // returns the same object that a keyed lookup would.
                                foreach (var element in dicAppGrpDireData)
                                {
                                    if(appGrpCurr == element.Key){
                                        summaryAppEscDataForDire = element.Value;
                                        break;
                                    }
                                }
                            }

                            // A flush happens only when both names are non-empty and differ. The
                            // empty start value of appGrpPrev prevents a flush on the first group.
                            // For example, after kept records of App1ExtExt and App1FromDmz,
                            // appGrpPrev is "App1ExtExt". When an App2ExtExt record is kept,
                            // appGrpCurr is "App2ExtExt", so App1ExtExt is flushed before the
                            // App2ExtExt row is stored.
                            if (appGrpPrev != "" && appGrpCurr != "" 
                                && appGrpPrev != appGrpCurr
                            )
                            {
                                // Called with the whole dictionary and the key of the group being
                                // closed. That group's container is complete at this point,
                                // because the current record is only added after the flush.
                                // resultList is passed by ref so the rows land in the list this
                                // method returns.
                                makeSummaryAppEscDaily(ref resultList, dicAppGrpDireData, appGrpPrev, proGrpRenameDict
                                    , ucSummaryAppEscData
                                    , fwType
                                    , fd
                                );

                                // Moves the tracking name on to the new group so the same change
                                // is not flushed twice.
                                appGrpPrev = appGrpCurr;
                                last = true;
                            }

                            // Records seen before any ExtExt category leave appGrpCurr empty, and
                            // this guard keeps appGrpPrev from being reset to that empty name.
                            if (appGrpCurr != "")
                            {
                                appGrpPrev = appGrpCurr;
                            }

                            last = false;

                            // Files the kept record's connection count by direction. Records from
                            // the external side (FromExt, ExtExt, ExtDmz and ExtInt) go into
                            // dicFromExt, DMZ-side records into dicFromDmz, internal-side records
                            // into dicFromInt, VPN into dicVpn, and Other into dicOther. Each
                            // entry's key is the specific DIRECTION value. A category listed in no
                            // case stores nothing, although its record may already have created a
                            // container or triggered a flush above.
                            switch (opeSum)
                            {
                                // All eighteen FromExt variants, plain or risk and base or
                                // numbered 1 to 8, share one case because the group key already
                                // separates them.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromExt:
                                    // conCnt is converted to decimal, and the second cntbnd value
                                    // is given as 0 for every direction in this method. The entry
                                    // is keyed FromExt within the group's dicFromExt.
                                    summaryAppEscDataForDire.dicFromExt.Add(
                                        LogBaseData.DIRECTION.FromExt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The ExtExt variants that named the group also carry counts, and
                                // they share the dicFromExt container with FromExt under the
                                // ExtExt key.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
                                    // This is the row that opened the group, so its count is
                                    // usually the first thing stored in the new container.
                                    summaryAppEscDataForDire.dicFromExt.Add(
                                        LogBaseData.DIRECTION.ExtExt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // Traffic from the external side to the DMZ is counted in
                                // dicFromExt under ExtDmz.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz:
                                    summaryAppEscDataForDire.dicFromExt.Add(
                                        LogBaseData.DIRECTION.ExtDmz
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // Traffic from the external side to the internal side completes
                                // the four keys that dicFromExt can receive.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtInt:
                                    summaryAppEscDataForDire.dicFromExt.Add(
                                        LogBaseData.DIRECTION.ExtInt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // DMZ-sourced categories go into the separate dicFromDmz
                                // container, starting with the FromDmz total.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromDmz:
                                    summaryAppEscDataForDire.dicFromDmz.Add(
                                        LogBaseData.DIRECTION.FromDmz
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The DMZ-to-external count is kept under DmzExt in dicFromDmz.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzExt:
                                    summaryAppEscDataForDire.dicFromDmz.Add(
                                        LogBaseData.DIRECTION.DmzExt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The DMZ-to-DMZ count is kept under DmzDmz.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz:
                                    summaryAppEscDataForDire.dicFromDmz.Add(
                                        LogBaseData.DIRECTION.DmzDmz
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The DMZ-to-internal count is the last of the four keys
                                // dicFromDmz can receive.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzInt:
                                    summaryAppEscDataForDire.dicFromDmz.Add(
                                        LogBaseData.DIRECTION.DmzInt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // Internal-sourced categories go into dicFromInt, starting with
                                // the FromInt total.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromInt:
                                    summaryAppEscDataForDire.dicFromInt.Add(
                                        LogBaseData.DIRECTION.FromInt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The internal-to-external count is kept under IntExt in
                                // dicFromInt.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntExt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntExt:
                                    summaryAppEscDataForDire.dicFromInt.Add(
                                        LogBaseData.DIRECTION.IntExt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The internal-to-DMZ count is kept under IntDmz.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntDmz:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntDmz:
                                    summaryAppEscDataForDire.dicFromInt.Add(
                                        LogBaseData.DIRECTION.IntDmz
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // The internal-to-internal count completes dicFromInt.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntInt:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntInt:
                                    summaryAppEscDataForDire.dicFromInt.Add(
                                        LogBaseData.DIRECTION.IntInt
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // VPN categories have a container of their own with the single key
                                // VPN.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppVpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskVpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8Vpn:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8Vpn:
                                    summaryAppEscDataForDire.dicVpn.Add(
                                        LogBaseData.DIRECTION.VPN
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                                // Other categories likewise go into their own dicOther container
                                // under the key Other.
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskOther:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8Other:
                                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8Other:
                                    summaryAppEscDataForDire.dicOther.Add(
                                        LogBaseData.DIRECTION.Other
                                        , new cntbnd((decimal)sr2Wd.conCnt, (decimal)0)
                                    );
                                    break;
                            }
                        }
                    }
                }
                
                // The group still open when the loops end has not been closed by any group change,
                // so it is flushed here with the same arguments. For example, if the last kept
                // records belonged to App8ExtExt, its rows reach resultList only through this
                // call. If no record was kept at all, appGrpPrev still holds its empty start value
                // and is passed as the key.
                if (last == false)
                {
                    makeSummaryAppEscDaily(ref resultList, dicAppGrpDireData, appGrpPrev, proGrpRenameDict
                        , ucSummaryAppEscData
                        , fwType
                        , fd
                    );
                }

                // The list holds the rows from every flush in the order the groups were closed,
                // ending with the group flushed after the loops.
                return resultList;
            }
        }
}
