/*
 * Builds the daily application summary rows for one firewall. It walks a per-vendor list of
 * summary kinds, takes the rows of data3 that match each kind, and files each row's connection
 * count and band into a group object keyed by a title. A group's title comes from the most recent
 * ExtExt-variant kind met, so later rows join that group until another ExtExt kind appears. Rows
 * are dropped by a bitmask on their number and by the matching check flags on ucSummaryAppPasData.
 * When a kept row arrives under a new title, the previous group goes to makeSummaryAppPasDaily,
 * which writes into the shared result list; one more call after the loop handles the last group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{	
    public partial class ReportCollectData
    {
        /// <summary>
        /// Returns the list that makeSummaryAppPasDaily fills; this method adds nothing to it
        /// directly. wawa is read only as a bitmask over numbers from 1 up. proGrpRenameDict and fd
        /// are only passed through to makeSummaryAppPasDaily. ucSummaryAppPasData supplies the
        /// check flags tested here and is also passed to that call.
        /// </summary>
        public List<string[]> execSQLSummaryAppPasDaily(
            List<NormalReportCDSM> data3, 
            FstaffCommon.FW_TYPE fwType, 
            UCComSummaryAppData ucSummaryAppPasData, 
            UInt32 wawa, 
            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, 
            string> proGrpRenameDict, 
            FirewallData fd
        ){
			// The firewall type picks the kind table that drives the loop, and so both which kinds
			// are summarized and their order in the output. Only the six types listed set idx; for
			// any other value it stays null and is dereferenced just below, so callers must pass
			// one of them.
			ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx = null;
			switch (fwType) {
				case FstaffCommon.FW_TYPE.SonicWALL: idx = idx11AppPas; break;
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.IPCOM: idx = idx22AppPas; break;
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.CheckPoint: idx = idx33AppPas; break;
			}

			int PASSIZE = idx.Length;
			// Filled only through makeSummaryAppPasDaily, which receives it by ref.
			List<string[]> retTotalData = new List<string[]>();
			// curPasTitle names the group that incoming rows join, and oldPasTitle names the group
			// still waiting to be written. Both start empty, so rows kept before any ExtExt kind
			// is met are gathered under the empty key.
			string curPasTitle = "";
			string oldPasTitle = "";
			// Set back to false on every kept row, after any flush. It is therefore false when the
			// loop ends, and the closing call after the loop always runs.
			bool bSendLastApp = false;
			// Holds one DireDataForSum per group title. Entries stay in the dictionary after their
			// group is written, so a title met again later reuses its earlier object.
			Dictionary<string, DireDataForSum> dicPacket = new Dictionary<string, DireDataForSum>();
			// Kinds are visited in idx order. A kind with no matching row in data3 adds nothing
			// and does not change the title.
			foreach (var opeSum in idx) {
				// Rows are matched to a summary kind by comparing their prtGrp with the enum's
				// name. Output order follows idx, not the order of data3. Rows whose prtGrp
				// is not in idx are ignored.
				foreach (var v in data3.Where(x => Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum) == x.prtGrp)) {
					switch (opeSum) {
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
							// The title switches here, before the bitmask and flag checks, so even
							// a row that is then skipped moves later rows into the new group. If
							// data3 has no row for a group's ExtExt kind, that group's other rows
							// stay under the previous title.
							curPasTitle = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum);
							break;
						default:
							break;
					}

					// A kind counts as a risk kind when its enum name contains
					// FstaffGui.STR_APP_RISK. This decides which set of check flags applies below
					// and is passed to getAppPasNumForSum.
					bool bForRisk = false;
					if (Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), opeSum)
						.Contains(FstaffGui.STR_APP_RISK)) {
						bForRisk = true;
					}

					// Only num values 0 to 8 survive the switches below. A value of 0 is exempt
					// from the bitmask test and is checked against the All flags.
					int num = FstaffGui.getAppPasNumForSum(opeSum, bForRisk);
					if (num > 0) {
						// For a numbered kind, bit num-1 of wawa must be set. For example, num 3
						// tests mask 1<<2 = 4: wawa 5 (binary 101) keeps the row, while wawa 2
						// (binary 010) skips it.
						if (((1 << (num - 1)) & wawa) == 0) {
							continue;
						}
					}

					// Second filter: the check flag for this number must be on. Risk kinds use the
					// cbHighApp flags, with 0 mapped to cbHighAppAll. Any num outside 0 to 8 falls
					// to default and the row is skipped.
					if (bForRisk) {
						switch (num) {
							case 0: if (!ucSummaryAppPasData.cbHighAppAll) continue; break;
							case 1: if (!ucSummaryAppPasData.cbHighApp1) continue; break;
							case 2: if (!ucSummaryAppPasData.cbHighApp2) continue; break;
							case 3: if (!ucSummaryAppPasData.cbHighApp3) continue; break;
							case 4: if (!ucSummaryAppPasData.cbHighApp4) continue; break;
							case 5: if (!ucSummaryAppPasData.cbHighApp5) continue; break;
							case 6: if (!ucSummaryAppPasData.cbHighApp6) continue; break;
							case 7: if (!ucSummaryAppPasData.cbHighApp7) continue; break;
							case 8: if (!ucSummaryAppPasData.cbHighApp8) continue; break;
							default: continue;
						}
					} else {
						// Non-risk kinds use the cbApp flags in the same way, with 0 mapped to
						// cbAppAll.
						switch (num) {
							case 0: if (!ucSummaryAppPasData.cbAppAll) continue; break;
							case 1: if (!ucSummaryAppPasData.cbApp1) continue; break;
							case 2: if (!ucSummaryAppPasData.cbApp2) continue; break;
							case 3: if (!ucSummaryAppPasData.cbApp3) continue; break;
							case 4: if (!ucSummaryAppPasData.cbApp4) continue; break;
							case 5: if (!ucSummaryAppPasData.cbApp5) continue; break;
							case 6: if (!ucSummaryAppPasData.cbApp6) continue; break;
							case 7: if (!ucSummaryAppPasData.cbApp7) continue; break;
							case 8: if (!ucSummaryAppPasData.cbApp8) continue; break;
							default: continue;
						}
					}
					// Only rows that passed both filters reach this point. A group object is
					// therefore created only after at least one of its rows is kept.
					DireDataForSum dataForSum = null;
					if (!dicPacket.ContainsKey(curPasTitle)) {
						dataForSum = new DireDataForSum();
						dicPacket.Add(curPasTitle, dataForSum);
					} else {
						// Searches the dictionary for the entry whose key equals curPasTitle.
						// ContainsKey has just succeeded, so the loop always finds one.
						foreach (var kvp in dicPacket) {
							if (curPasTitle == kvp.Key) {
								dataForSum = kvp.Value;
								break;
							}
						}
					}

					// Writes out the previous group when a kept row arrives under a different,
					// non-empty title. This runs before the current row is stored, so the written
					// group holds only its own rows. A change from the empty startup title to a
					// real one does not trigger a write, so rows gathered under the empty key are
					// not written here.
					if (oldPasTitle != "" && curPasTitle != "") {
						if (oldPasTitle != curPasTitle) {
							makeSummaryAppPasDaily(ref retTotalData, dicPacket, oldPasTitle, proGrpRenameDict, ucSummaryAppPasData, fwType, fd);
							oldPasTitle = curPasTitle;

							bSendLastApp = true;
						}
					}
					// Keeps oldPasTitle on the group of the latest kept row; an empty curPasTitle
					// leaves it unchanged.
					if (curPasTitle != "") {
						oldPasTitle = curPasTitle;
					}
					bSendLastApp = false;

					// Stores the row's connection count and band under its direction. Each
					// direction in the kind name maps to one fixed key inside one of five
					// per-group collections, the same for plain, numbered and risk variants.
					// Because Add uses a fixed key, a group is expected to get at most one row per
					// direction.
					switch (opeSum) {
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromExt:
							// The four Ext-first directions, FromExt, ExtExt, ExtDmz and ExtInt,
							// share dicFromExt, each under its own key.
							dataForSum.dicFromExt.Add(LogBaseData.DIRECTION.FromExt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtExt:
							// An ExtExt row is stored in the group that its own kind just named,
							// because the title was switched before the filters.
							dataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz:
							dataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtInt:
							dataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromDmz:
							// FromDmz, DmzExt, DmzDmz and DmzInt share dicFromDmz, each under its
							// own key.
							dataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzExt:
							dataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz:
							dataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzInt:
							dataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromInt:
							// FromInt, IntExt, IntDmz and IntInt share dicFromInt, each under its
							// own key.
							dataForSum.dicFromInt.Add(LogBaseData.DIRECTION.FromInt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntExt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntExt:
							dataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntExt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntDmz:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntDmz:
							dataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntInt:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntInt:
							dataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntInt, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppVpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskVpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Vpn:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Vpn:
							// Every VPN kind, whether plain, numbered or risk, uses the single VPN
							// key in dicVpn.
							dataForSum.dicVpn.Add(LogBaseData.DIRECTION.VPN, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppOther:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskOther:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Other:
						case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Other:
							// Every Other kind uses the single Other key in dicOther.
							dataForSum.dicOther.Add(LogBaseData.DIRECTION.Other, new cntbnd(
								  v.conCnt
								, v.band
							));
							break;
						// A kind not listed stores nothing. By this point it may already have
						// created a group entry and triggered the write of the previous group.
						default:
							break;
					}
				} // foreach (var v in data3.Where(x => (int)opeSum == x.flag))
			} // foreach (var opeSum in idx)

			// Writes the last group once the loop ends. This call also runs when no row was kept,
			// and oldPasTitle is then empty.
			if (!bSendLastApp) {
				makeSummaryAppPasDaily(ref retTotalData, dicPacket, oldPasTitle, proGrpRenameDict, ucSummaryAppPasData, fwType, fd);
			}

			// Rows appear group by group, in the order the groups were written, which follows idx.
			return retTotalData;
		}
	}
}
