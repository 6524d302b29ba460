/*
 * Turns the per-group connection counts and bandwidth of a current period, and optionally a
 * previous period, into summary report rows for weekly and monthly reports. The firewall type, or
 * the traffic flag, picks an ordered list of OPE_REPORT_TYPE_SUMMARY members. Each member is
 * matched by its enum name against the current and previous records, then filtered by the UI
 * checkboxes and the wawa bit mask. Members that pass are collected into DireDataForSum2 buckets
 * keyed by table name. When the table name changes, and once more at the end,
 * makeSummaryOpeWeekMonthly appends the finished table's rows to the shared result list through a
 * ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary>
	/// レポートデータ群
	/// </summary>
	public partial class ReportCollectData {

		/// <summary>
		/// SQL及びCSV集計結果加工 (「週別」「月別」集計結果用)
		/// </summary>
		/// <param name="dataCrt"></param>
		/// <param name="dataBef"></param>
		/// <param name="fwType"></param>
		/// <param name="ucSummaryOpeData"></param>
		/// <param name="repInt"></param>
		/// <param name="isFile"></param>
		/// <param name="wawa"></param>
		/// <param name="proGrpRenameDict"></param>
		/// <param name="fd"></param>
		/// <param name="isTraffic"></param>
		/// <param name="isExtZone"></param>
		/// <param name="isUnitKB"></param>
		/// <param name="logOption"></param>
		public List<string[]> execSQLSummaryOpeWeekMonthly(List<NormalReportCDSM> dataCrt, List<NormalReportCDSM> dataBef, FstaffCommon.FW_TYPE fwType, UCSummaryOpeData ucSummaryOpeData,
			LogAnalyzeOption.ReportInterval repInt, bool isFile, uint wawa, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, FirewallData fd, bool isTraffic, bool isExtZone, bool isUnitKB, LogAnalyzeOption logOption) {
			// The ordered list of summary members drives everything below; its order decides which
			// members share a table and when rows are emitted.
			ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] field = null;
			// The traffic layout takes priority over the firewall type, so fwType is only
			// consulted when isTraffic is false.
			if (isTraffic) {
				field = idxTra1;
			}
			else {
				// PaloAlto and FortiGate each have their own member list, while the other six
				// listed types share idx1.
				switch (fwType) {
				case FstaffCommon.FW_TYPE.PaloAlto:
					field = idx3;
					break;
				case FstaffCommon.FW_TYPE.NetScreen:
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
				case FstaffCommon.FW_TYPE.IPCOM:
				case FstaffCommon.FW_TYPE.Cisco:
					field = idx1;
					break;
				case FstaffCommon.FW_TYPE.FortiGate:
					field = idx2;
					break;
				default:
					break;
				}
			}
			int lenField = field.Length;

			// rtn collects the output rows and is only filled by makeSummaryOpeWeekMonthly.
			// tblNameCurrent and tblNamePre hold the table being built and the last one that
			// received data.
			List<string[]> rtn = new List<string[]>();
			string tblNameCurrent = "";
			string tblNamePre = "";
			bool isDone = false;

			// Maps a table name to its direction buckets. Entries stay in the map after their rows
			// are emitted.
			Dictionary<string, DireDataForSum2> data = new Dictionary<string, DireDataForSum2>();

			List<SummaryReportDataOperation> reIndex = new List<SummaryReportDataOperation>();
			// Index the input records by prtGrp so each summary member can be looked up by its
			// enum name. When a group appears more than once, only the first record is kept and
			// later duplicates are ignored.
			Dictionary<string, NormalReportCDSM> dictCrt = new Dictionary<string, NormalReportCDSM>();
			Dictionary<string, NormalReportCDSM> dictBef = new Dictionary<string, NormalReportCDSM>();
			foreach (NormalReportCDSM nrc in dataCrt) {
				if (!dictCrt.ContainsKey(nrc.prtGrp)) {
					dictCrt.Add(nrc.prtGrp, nrc);
				}
			}
			foreach (NormalReportCDSM nrc in dataBef) {
				if (!dictBef.ContainsKey(nrc.prtGrp)) {
					dictBef.Add(nrc.prtGrp, nrc);
				}
			}

			// Each member becomes one SummaryReportDataOperation holding current and previous
			// count and band.
			foreach (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY i in field) {
				SummaryReportDataOperation srd = new SummaryReportDataOperation();
				// The enum name is the join key to NormalReportCDSM.prtGrp, so records whose
				// prtGrp is not an exact member name never contribute.
				srd.prtGrp = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), i);
				// Previous-period values are used only when isFile is true and a matching record
				// exists; in every other case they are set to 0.
				if (isFile) {
					if (dictBef.ContainsKey(srd.prtGrp)) {
						srd.befConCnt = dictBef[srd.prtGrp].conCnt;
						srd.befBand = dictBef[srd.prtGrp].band;
					}
					else {
						srd.befConCnt = 0;
						srd.befBand = 0;
					}
				}
				else {
					srd.befConCnt = 0;
					srd.befBand = 0;
				}
				// Current values are assigned only when a matching record exists. Otherwise they
				// keep whatever the new SummaryReportDataOperation holds by default.
				if (dictCrt.ContainsKey(srd.prtGrp)) {
					srd.crtConCnt = dictCrt[srd.prtGrp].conCnt;
					srd.crtBand = dictCrt[srd.prtGrp].band;
				}
				// reIndex always holds exactly one element here, so the inner loop runs once. A
				// continue inside it only skips this member and moves on to the next one in field.
				reIndex.Clear();
				reIndex.Add(srd);

				foreach (SummaryReportDataOperation ope in reIndex) {
					// Only the ExtExt members start a new table name. Every later member is filed
					// under that name until the next ExtExt member appears. Members reached before
					// any ExtExt member go under the empty name "". The name is set before the
					// checkbox filter, so even a filtered-out ExtExt member switches the table.
					switch (i) {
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
						tblNameCurrent = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), i);
						break;
					}

					// グループのチェック
					if (ReportCreateUtil.isOmitInConForSum(i)) {
						// Members that belong to a numbered group (1 to 6) must pass two checks.
						// First, bit num-1 of wawa must be set; subtraction binds tighter than the
						// shift. For example, num 3 tests mask 4: wawa 5 (binary 101) passes and
						// wawa 2 skips. Second, the matching cbAlwCon checkbox must be on.
						int num = FstaffGui.getOtherConNumForSum(i);
						if (((1 << num - 1) & wawa) == 0) {
							continue;
						}
						switch (num) {
						case 1:
							if (!ucSummaryOpeData.cbAlwCon1) {
								continue;
							}
							break;
						case 2:
							if (!ucSummaryOpeData.cbAlwCon2) {
								continue;
							}
							break;
						case 3:
							if (!ucSummaryOpeData.cbAlwCon3) {
								continue;
							}
							break;
						case 4:
							if (!ucSummaryOpeData.cbAlwCon4) {
								continue;
							}
							break;
						case 5:
							if (!ucSummaryOpeData.cbAlwCon5) {
								continue;
							}
							break;
						case 6:
							if (!ucSummaryOpeData.cbAlwCon6) {
								continue;
							}
							break;
						// A number outside 1 to 6 never produces output.
						default:
							continue;
						}
					}
					else {
						// All other members are kept only when the checkbox for their group (Web,
						// Ftp, Mail, Tel or All) is on. Any other group is skipped.
						switch (ReportCreateUtil.getOpeSumGroup(i)) {
						case ReportCreateUtil.OPE_GRPOP.Web:
							if (!ucSummaryOpeData.cbWeb) {
								continue;
							}
							break;
						case ReportCreateUtil.OPE_GRPOP.Ftp:
							if (!ucSummaryOpeData.cbFtp) {
								continue;
							}
							break;
						case ReportCreateUtil.OPE_GRPOP.Mail:
							if (!ucSummaryOpeData.cbMail) {
								continue;
							}
							break;
						case ReportCreateUtil.OPE_GRPOP.Tel:
							if (!ucSummaryOpeData.cbTelnet) {
								continue;
							}
							break;
						case ReportCreateUtil.OPE_GRPOP.All:
							if (!ucSummaryOpeData.cbAlwConAll) {
								continue;
							}
							break;
						default:
							continue;
						}
					}

					// Fetch the buckets for the current table, creating them on first use. A table
					// therefore exists in data only if at least one of its members passed the
					// filters.
					DireDataForSum2 dirData = null;
					// IDができたら、その後のテーブル名が違えば新しい行を作る
					if (!data.ContainsKey(tblNameCurrent)) {
						dirData = new DireDataForSum2();
						data.Add(tblNameCurrent, dirData);
					}
					else {
						// This scan returns the same object as data[tblNameCurrent], since the key
						// is known to be present.
						foreach (KeyValuePair<string, DireDataForSum2> dd in data) {
							if (tblNameCurrent == dd.Key) {
								dirData = dd.Value;
								break;
							}
						}
					}

					// The first surviving member of a new table triggers output for the previous
					// table. For example, if field lists WebExtExt, WebFromExt, FtpExtExt and all
					// three pass, the rows for WebExtExt are emitted when FtpExtExt is reached. By
					// then, FtpExtExt's empty bucket has already been added to data.
					if (tblNamePre != "" && tblNameCurrent != "" && tblNamePre != tblNameCurrent) {
						makeSummaryOpeWeekMonthly(ref rtn, data, tblNamePre, proGrpRenameDict, ucSummaryOpeData, isFile, isExtZone, isUnitKB, fd, logOption);
						tblNamePre = tblNameCurrent;
						isDone = true;
					}

					// Remember the last table that received a member, so the next change of name,
					// or the final call, knows which table to emit.
					if (tblNameCurrent != "") {
						tblNamePre = tblNameCurrent;
					}
					// isDone is cleared right after any flush, so it is false once any member has
					// passed the filters.
					isDone = false;

					// File the counts under a direction key inside one of the table's five
					// buckets. Ext-sourced flows (FromExt, ExtExt, ExtDmz, ExtInt) go to
					// dicFromExt. Dmz-sourced flows go to dicFromDmz, Int-sourced flows go to
					// dicFromInt, and VPN and Other each have their own bucket. Dictionary.Add
					// throws on a duplicate key, so each direction can occur at most once per
					// table name. Members matching no case still open a table but add nothing to
					// it.
					switch (i) {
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
						// from外
						dirData.dicFromExt.Add(LogBaseData.DIRECTION.FromExt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						// The cntbnd2 arguments are, in order, current count, current band,
						// previous count and previous band; this order is the same in every case.
						break;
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
						// ext外
						dirData.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						// ExtExt is stored in dicFromExt alongside FromExt, ExtDmz and ExtInt. The
						// dmz and int groups follow the same pattern in their own buckets.
						break;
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
						// dmz外
						dirData.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// int外
						dirData.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// from dmz
						dirData.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						// FromDmz, DmzExt, DmzDmz and DmzInt all share dicFromDmz.
						break;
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
						// dmz to ext
						dirData.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// dmz
						dirData.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// dmz to int
						dirData.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// from int
						dirData.dicFromInt.Add(LogBaseData.DIRECTION.FromInt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						// FromInt, IntExt, IntDmz and IntInt all share dicFromInt.
						break;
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
						// int to ext
						dirData.dicFromInt.Add(LogBaseData.DIRECTION.IntExt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// int to dmz
						dirData.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// int
						dirData.dicFromInt.Add(LogBaseData.DIRECTION.IntInt, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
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
						// vpn
						dirData.dicVpn.Add(LogBaseData.DIRECTION.VPN, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						// VPN and Other each have a bucket of their own holding a single direction
						// key.
						break;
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
						// other
						dirData.dicOther.Add(LogBaseData.DIRECTION.Other, new cntbnd2(ope.crtConCnt, ope.crtBand, ope.befConCnt, ope.befBand));
						break;
					}
				}
			}
			// Emit the last table, which has no following name change to trigger it. If no member
			// passed the filters, tblNamePre is still "" and the call receives an empty data map.
			if (!isDone) {
				makeSummaryOpeWeekMonthly(ref rtn, data, tblNamePre, proGrpRenameDict, ucSummaryOpeData, isFile, isExtZone, isUnitKB, fd, logOption);
			}
			// rtn holds the rows of every table in the order the tables were completed.
			return rtn;
		}
	}
}
