/*
 * Collects application and threat connection counts for a weekly or monthly summary report and
 * turns them into table rows. The method walks the firewall type's ordered array of summary report
 * types and looks each one up by enum name in the current-period and previous-period records. It
 * drops entries excluded by the wawa bitmask or by the checkboxes in ucSummaryAppEscData. Kept
 * counts are filed per traffic direction into a DireDataForSum2 held in dicSumEvent under the most
 * recent ExtExt type name, which serves as the group key. Whenever that key changes, and once more
 * after the loop, makeSummaryAppEscWeekMonthly turns the finished group into rows appended to the
 * returned list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Drawing;

using DocumentFormat.OpenXml.Office2013.Word;
using DocumentFormat.OpenXml.Drawing.Charts;
using Wp = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using Thm15 = DocumentFormat.OpenXml.Office2013.Theme;
using A = DocumentFormat.OpenXml.Drawing;
using Pic = DocumentFormat.OpenXml.Drawing.Pictures;

/// <summary>
/// データ収集用クラス
/// </summary>
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using SEC_REPORT_TYPE_SUMMARY = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY;

    /// <summary>
    /// 週報・月報用レポート用クラス
    /// </summary>
    public partial class ReportCollectData
    {
        #region 週月報アプリケーション・脅威集計
        /// <summary>
        /// 集計レポートアプリケーション・脅威用のデータを収集
        /// </summary>
        /// <param name="dataCrt">当週or当月のデータ</param>
        /// <param name="dataBef">前週or前月のデータ</param>
        /// <param name="ucSummaryAppEscData">集計レポートアプリケーション・脅威用情報</param>
        /// <param name="wawa">WA情報</param>
        public List<string[]> execSQLSummaryAppEscWeekMonthly(List<SecurityReportCDSM> dataCrt, List<SecurityReportCDSM> dataBef, FstaffCommon.FW_TYPE fwType, LogAnalyzeOption.ReportInterval reportInterval, bool isFile, UCSummaryAppEscData ucSummaryAppEscData, uint wawa, Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> dnyConRenameDict, FirewallData fd)
        {
            // Chooses the ordered summary-type array for the firewall family: SonicWALL, SRX/IPCOM
            // and FortiGate/PaloAlto/CheckPoint each have their own. The order of that array
            // drives the grouping below, because the group key changes only when an ExtExt type is
            // reached.
            ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] srts = null;
            switch (fwType)
            {
                case FstaffCommon.FW_TYPE.SonicWALL:
                    srts = idx11AppEsc;
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.IPCOM:
                    srts = idx22AppEsc;
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.CheckPoint:
                    srts = idx33AppEsc;
                    break;
                default:
                    break;
            }

            uint listSize = 0;
            listSize = (uint)srts.Length;
            // Output rows. Only makeSummaryAppEscWeekMonthly fills this list, through its ref
            // parameter, and it is returned as is.
            List<string[]> ret = new List<string[]>();
            // Group key of the entry being processed. It holds the enum name of the latest ExtExt
            // type reached in srts, or the initial empty string until the first one is reached.
            string prtGrpKeyStrCrt = "";
            // Group key of the previous kept entry. When it differs from prtGrpKeyStrCrt, the
            // previous group is complete and is flushed to ret.
            string prtGrpKeyStr = "";
            // Starts false, and every pass that reaches the direction switch sets it to false
            // again after the flush block. It is therefore false when the loop ends, so the final
            // flush after the loop runs on every path.
            bool _lastLoopFinDo = false;
            
            // Per-group accumulators keyed by group name. Entries are created on first use and
            // never removed, so makeSummaryAppEscWeekMonthly receives every group built so far
            // together with the key it should emit.
            Dictionary<string, DireDataForSum2> dicSumEvent = new Dictionary<string, DireDataForSum2>();
            // Scratch list that holds exactly one item per srt pass (see the inner loop below).
            List<SummaryReportDataOperation> listSub = new List<SummaryReportDataOperation>();

            // Indexes the current-period and previous-period records by prtGrp, which is later
            // matched against enum names of SEC_REPORT_TYPE_SUMMARY.
            Dictionary<string, SecurityReportCDSM> dicCrt = new Dictionary<string, SecurityReportCDSM>();
            Dictionary<string, SecurityReportCDSM> dicBef = new Dictionary<string, SecurityReportCDSM>();

            // When several records share a prtGrp, only the first is kept and later ones are
            // ignored, so duplicates never reach Add and never throw.
            foreach (var rd in dataCrt)
            {
                if (!dicCrt.ContainsKey(rd.prtGrp))
                {
                    dicCrt.Add(rd.prtGrp, rd);
                }
            }
            // Same first-wins rule for the previous-period records.
            foreach (var rd in dataBef)
            {
                if (!dicBef.ContainsKey(rd.prtGrp))
                {
                    dicBef.Add(rd.prtGrp, rd);
                }
            }

            // Each pass handles one summary type in array order. It builds a single
            // SummaryReportDataOperation holding this period's and the previous period's
            // connection counts for that type.
            foreach (var srt in srts)
            {
                SummaryReportDataOperation srdo = new SummaryReportDataOperation();
                // The enum name is the lookup key: for example, the value AppRisk3DmzInt looks for
                // a record whose prtGrp is "AppRisk3DmzInt".
                srdo.prtGrp = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), srt);

                // Previous-period counts are used only when isFile is true; otherwise they stay 0
                // even if dicBef has a match. Bandwidth is set to 0 for both periods in every
                // case, so only connection counts carry data into this report.
                if (isFile && dicBef.ContainsKey(srdo.prtGrp))
                {
                    // conCnt comes from the first previous-period record with this prtGrp, because
                    // later duplicates were dropped while building dicBef.
                    srdo.befConCnt = dicBef[srdo.prtGrp].conCnt;
                    srdo.befBand = 0;
                }
                else
                {
                    srdo.befConCnt = 0;
                    srdo.befBand = 0;
                }

                // Without a current-period record, crtConCnt and crtBand keep whatever value
                // SummaryReportDataOperation starts with. The entry still goes through the filters
                // and can still create a group accumulator and fill a direction slot.
                if (dicCrt.ContainsKey(srdo.prtGrp))
                {
                    srdo.crtConCnt = dicCrt[srdo.prtGrp].conCnt;
                    srdo.crtBand = 0;
                }

                // Clearing before adding leaves exactly one element, so the inner foreach runs
                // once. A continue inside it therefore ends the work on this srt and moves on to
                // the next type.
                listSub.Clear();
                listSub.Add(srdo);

                foreach (var lsub in listSub)
                {
                    // Only ExtExt types change the group key, and this runs before the output
                    // filters below. An ExtExt type that is later filtered out still sets the key,
                    // and the following entries of other directions join that group.
                    switch (srt)
                    {
                        case SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App1ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App2ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App3ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App4ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App5ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App6ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App7ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App8ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
                            prtGrpKeyStrCrt = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), srt);
                            break;
                    }

                    // A type counts as high risk when its enum name contains
                    // FstaffGui.STR_APP_RISK. This decides which checkbox set applies below, and
                    // it is also passed to getAppEscNumForSum.
                    bool isHigh = false;
                    if (Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), srt).Contains(FstaffGui.STR_APP_RISK))
                    {
                        isHigh = true;
                    }
                    // num selects the checkbox: 0 maps to the All checkbox and 1 to 8 map to the
                    // numbered ones. Any other value is skipped by the default case of both
                    // switches below.
                    int num = FstaffGui.getAppEscNumForSum(srt, isHigh);

                    // 出力対象かどうかを確認
                    if (num > 0 && (((1 << num - 1) & wawa) == 0))
                    {
                        // Subtraction binds tighter than shift, so the test reads bit num-1 of
                        // wawa. For num 3 it tests 1 << 2 = 4: with wawa 5 (binary 101), 4 & 5 = 4
                        // and the entry is kept; with wawa 3 (binary 011) the result is 0 and the
                        // entry is skipped. num 0 bypasses the mask and depends only on the All
                        // checkbox.
                        continue;
                    }

                    // Second filter: the checkbox matching num in the high-risk or normal set of
                    // ucSummaryAppEscData must be set, or the entry is skipped.
                    if (isHigh)
                    {   // 高リスクの場合
                        switch (num)
                        {
                            case 0:
                                if (!ucSummaryAppEscData.cbHighAppEscAll)
                                {
                                    continue;
                                }
                                break;
                            case 1:
                                if (!ucSummaryAppEscData.cbHighAppEsc1)
                                {
                                    continue;
                                }
                                break;
                            case 2:
                                if (!ucSummaryAppEscData.cbHighAppEsc2)
                                {
                                    continue;
                                }
                                break;
                            case 3:
                                if (!ucSummaryAppEscData.cbHighAppEsc3)
                                {
                                    continue;
                                }
                                break;
                            case 4:
                                if (!ucSummaryAppEscData.cbHighAppEsc4)
                                {
                                    continue;
                                }
                                break;
                            case 5:
                                if (!ucSummaryAppEscData.cbHighAppEsc5)
                                {
                                    continue;
                                }
                                break;
                            case 6:
                                if (!ucSummaryAppEscData.cbHighAppEsc6)
                                {
                                    continue;
                                }
                                break;
                            case 7:
                                if (!ucSummaryAppEscData.cbHighAppEsc7)
                                {
                                    continue;
                                }
                                break;
                            case 8:
                                if (!ucSummaryAppEscData.cbHighAppEsc8)
                                {
                                    continue;
                                }
                                break;
                            // A num outside 0 to 8 has no checkbox, so the entry is always
                            // skipped.
                            default:
                                continue;
                        }
                    }
                    else
                    {   // 高リスク以外
                        // Same num-to-checkbox mapping as the high-risk switch, but using the
                        // cbAppEsc checkboxes.
                        switch (num)
                        {
                            case 0:
                                if (!ucSummaryAppEscData.cbAppEscAll)
                                {
                                    continue;
                                }
                                break;
                            case 1:
                                if (!ucSummaryAppEscData.cbAppEsc1)
                                {
                                    continue;
                                }
                                break;
                            case 2:
                                if (!ucSummaryAppEscData.cbAppEsc2)
                                {
                                    continue;
                                }
                                break;
                            case 3:
                                if (!ucSummaryAppEscData.cbAppEsc3)
                                {
                                    continue;
                                }
                                break;
                            case 4:
                                if (!ucSummaryAppEscData.cbAppEsc4)
                                {
                                    continue;
                                }
                                break;
                            case 5:
                                if (!ucSummaryAppEscData.cbAppEsc5)
                                {
                                    continue;
                                }
                                break;
                            case 6:
                                if (!ucSummaryAppEscData.cbAppEsc6)
                                {
                                    continue;
                                }
                                break;
                            case 7:
                                if (!ucSummaryAppEscData.cbAppEsc7)
                                {
                                    continue;
                                }
                                break;
                            case 8:
                                if (!ucSummaryAppEscData.cbAppEsc8)
                                {
                                    continue;
                                }
                                break;
                            default:
                                continue;
                        }
                    }
                    // Fetches or creates the accumulator of the current group. Before the first
                    // ExtExt type the key is still the initial empty string, so any entries kept
                    // that early share one accumulator under that key.
                    DireDataForSum2 dfs = null;
                    if (dicSumEvent.ContainsKey(prtGrpKeyStrCrt) == false)
                    {   // なければ生成
                        dfs = new DireDataForSum2();
                        dicSumEvent.Add(prtGrpKeyStrCrt, dfs);
                    }
                    else
                    {   // あれば取得
                        // This linear search returns the same object the indexer would, because
                        // the key is known to be present in this branch.
                        foreach (var alo in dicSumEvent)
                        {
                            if (prtGrpKeyStrCrt == alo.Key)
                            {
                                dfs = alo.Value;
                                break;
                            }
                        }
                    }

                    // アプリ名・脅威名変更
                    if (prtGrpKeyStr != "" && prtGrpKeyStrCrt != "")
                    {
                        // A flush happens only when both keys are set and differ, which is at the
                        // first kept entry after a new ExtExt name. Example with all entries kept
                        // and order App1ExtExt, App1FromExt, App2ExtExt, App2FromExt: pass 1 only
                        // sets both keys to App1ExtExt; pass 2 adds FromExt to that group; pass 3
                        // flushes App1ExtExt before App2's counts are added; App2ExtExt is flushed
                        // after the loop.
                        if (prtGrpKeyStr != prtGrpKeyStrCrt)
                        {   // grpが前回grpと異なる場合
                            // The previous key is passed so that the completed group, not the one
                            // just opened, is turned into rows appended to ret.
                            makeSummaryAppEscWeekMonthly(ref ret, dicSumEvent, prtGrpKeyStr, dnyConRenameDict, ucSummaryAppEscData, fwType, isFile, fd);
                            prtGrpKeyStr = prtGrpKeyStrCrt;
                            _lastLoopFinDo = true;
                        }
                    }
                    // Records the current key as the previous key for the next kept entry. An
                    // empty current key leaves the previous key unchanged.
                    if (prtGrpKeyStrCrt != "")
                    {
                        prtGrpKeyStr = prtGrpKeyStrCrt;
                    }
                    _lastLoopFinDo = false;

                    // Files the counts into the accumulator bucket for the direction named in the
                    // type. cntbnd2 receives current count, current band, previous count and
                    // previous band in that order. Dictionary.Add throws if a direction is added
                    // twice to one group. So within a group, srts must list each direction at most
                    // once, and an ExtExt name must not appear again after its group has been
                    // used.
                    switch (srt)
                    {
                        case SEC_REPORT_TYPE_SUMMARY.AppFromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskFromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App1FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App2FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App3FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App4FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App5FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App6FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App7FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.App8FromExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8FromExt:
                            // FromExt, ExtExt, ExtDmz and ExtInt types all go into dicFromExt,
                            // each under its own DIRECTION key.
                            dfs.dicFromExt.Add(LogBaseData.DIRECTION.FromExt, new cntbnd2(lsub.crtConCnt,lsub.crtBand,lsub.befConCnt,lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App1ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App2ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App3ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App4ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App5ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App6ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App7ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.App8ExtExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
                            dfs.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App1ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App2ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App3ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App4ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App5ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App6ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App7ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App8ExtDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz:
                            dfs.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App1ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App2ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App3ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App4ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App5ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App6ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App7ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.App8ExtInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtInt:
                            dfs.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppFromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskFromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App1FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App2FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App3FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App4FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App5FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App6FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App7FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App8FromDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8FromDmz:
                            // FromDmz, DmzExt, DmzDmz and DmzInt types share dicFromDmz, each
                            // under its own DIRECTION key.
                            dfs.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppDmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskDmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App1DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App2DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App3DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App4DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App5DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App6DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App7DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.App8DmzExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzExt:
                            dfs.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppDmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskDmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App1DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App2DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App3DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App4DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App5DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App6DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App7DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App8DmzDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz:
                            dfs.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppDmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskDmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App1DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App2DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App3DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App4DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App5DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App6DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App7DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.App8DmzInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzInt:
                            dfs.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppFromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskFromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App1FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App2FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App3FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App4FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App5FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App6FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App7FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.App8FromInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8FromInt:
                            // FromInt, IntExt, IntDmz and IntInt types share dicFromInt, each
                            // under its own DIRECTION key.
                            dfs.dicFromInt.Add(LogBaseData.DIRECTION.FromInt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppIntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskIntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App1IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App2IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App3IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App4IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App5IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App6IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App7IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.App8IntExt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8IntExt:
                            dfs.dicFromInt.Add(LogBaseData.DIRECTION.IntExt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppIntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskIntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App1IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App2IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App3IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App4IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App5IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App6IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App7IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.App8IntDmz:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8IntDmz:
                            dfs.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppIntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskIntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App1IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App2IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App3IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App4IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App5IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App6IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App7IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.App8IntInt:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8IntInt:
                            dfs.dicFromInt.Add(LogBaseData.DIRECTION.IntInt, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppVpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskVpn:
                        case SEC_REPORT_TYPE_SUMMARY.App1Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App2Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App3Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App4Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App5Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App6Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App7Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.App8Vpn:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8Vpn:
                            // Vpn and Other types each fill their own dictionary, which holds a
                            // single DIRECTION key.
                            dfs.dicVpn.Add(LogBaseData.DIRECTION.VPN, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        case SEC_REPORT_TYPE_SUMMARY.AppOther:
                        case SEC_REPORT_TYPE_SUMMARY.AppRiskOther:
                        case SEC_REPORT_TYPE_SUMMARY.App1Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk1Other:
                        case SEC_REPORT_TYPE_SUMMARY.App2Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk2Other:
                        case SEC_REPORT_TYPE_SUMMARY.App3Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk3Other:
                        case SEC_REPORT_TYPE_SUMMARY.App4Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk4Other:
                        case SEC_REPORT_TYPE_SUMMARY.App5Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk5Other:
                        case SEC_REPORT_TYPE_SUMMARY.App6Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk6Other:
                        case SEC_REPORT_TYPE_SUMMARY.App7Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk7Other:
                        case SEC_REPORT_TYPE_SUMMARY.App8Other:
                        case SEC_REPORT_TYPE_SUMMARY.AppRisk8Other:
                            dfs.dicOther.Add(LogBaseData.DIRECTION.Other, new cntbnd2(lsub.crtConCnt, lsub.crtBand, lsub.befConCnt, lsub.befBand));
                            break;
                        // A type outside these direction lists adds no counts. Its accumulator
                        // lookup, and any flush triggered above, have already happened by this
                        // point.
                        default:
                            continue;
                    }
                }
            }
            // Emits the last open group, which no later key change would flush. If srts is empty
            // or every entry was filtered out, this still runs with an empty prtGrpKeyStr and an
            // empty dicSumEvent.
            if (_lastLoopFinDo != true)
            {
                makeSummaryAppEscWeekMonthly(ref ret, dicSumEvent, prtGrpKeyStr, dnyConRenameDict, ucSummaryAppEscData, fwType, isFile, fd);
            }
            // ret holds the rows from every flush, in the order the groups were completed.
            return ret;
        }
        #endregion
    }
}
