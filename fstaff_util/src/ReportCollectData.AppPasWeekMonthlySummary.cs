/*
 * Turns current-period and previous-period traffic records into summary report rows for
 * application groups, in one pass over an ordered array of summary entries chosen by firewall
 * type. Records from both periods are first indexed by their prtGrp string. Each array entry then
 * looks up its counts, is screened by the wawa mask and the risk or plain check boxes, and is
 * filed by direction into a per-group DireDataForSum2 held in groupDict. When the group key
 * changes, makeSummaryAppPasWeekMonthly receives rows by reference along with groupDict and the
 * finished group's key, and one more call after the loop handles the final group.
 */
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCollectData
	{
		/// <summary>
		/// Builds the weekly or monthly summary rows for application traffic and returns one string
		/// array per output row, appended by makeSummaryAppPasWeekMonthly. Entries are taken in the
		/// order of the per-firewall array. Each entry is filtered by the wawa bit mask and the
		/// check boxes in ucSummaryAppPasData, then filed under its group and direction.
		/// </summary>
		public List<string[]> execSQLSummaryAppPasWeekMonthly(List<NormalReportCDSM> dataCrt, List<NormalReportCDSM> dataBef, FW_TYPE fwType, LogAnalyzeOption.ReportInterval reportInterval, bool isFile, UCComSummaryAppData ucSummaryAppPasData, uint wawa, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, bool isUnitKB, FirewallData fd)
		{
			// Stays null unless the switch below assigns it, so any firewall type the switch does
			// not name fails at the Length read.
			ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] summaryTypes = null;
			// Each firewall type selects its own ordered list of summary entries. fwType must be
			// one of the types listed here, because the array is dereferenced directly below.
			switch (fwType)
			{
			// SonicWALL alone uses idx11AppPas, so entries added to that array affect no other
			// firewall type.
			case FW_TYPE.SonicWALL:
				summaryTypes = idx11AppPas;
				break;
			// SRX and IPCOM share idx22AppPas, so a change to that array's order or contents
			// changes the report for both types at once.
			case FW_TYPE.SRX:
			case FW_TYPE.IPCOM:
				summaryTypes = idx22AppPas;
				break;
			// FortiGate, PaloAlto and CheckPoint all share idx33AppPas, so its entry order sets
			// the group and row order for all three types.
			case FW_TYPE.FortiGate:
			case FW_TYPE.PaloAlto:
			case FW_TYPE.CheckPoint:
				summaryTypes = idx33AppPas;
				break;
			}
			int typeCount = summaryTypes.Length;
			// The output list is filled only by the calls to makeSummaryAppPasWeekMonthly, which
			// receive it by reference. This method itself never adds a row directly.
			List<string[]> rows = new List<string[]>();
			// Holds the key of the group now being filled. It stays empty until the first ExtExt
			// entry is reached. Entries before that entry are filed under the empty key.
			string groupName = "";
			// Updated only by entries that pass every filter. It therefore names the last group
			// that actually received data, and that is the key handed to each flush call.
			string prevGroupName = "";
			bool groupFlushed = false;
			// One DireDataForSum2 per group key. It lives for the whole run and is passed whole to
			// every flush call, so earlier groups stay in it after they have been written.
			Dictionary<string, DireDataForSum2> groupDict = new Dictionary<string, DireDataForSum2>();
			// Reused for every array entry, so it never holds entries from two iterations at once.
			List<SummaryReportDataOperation> entryList = new List<SummaryReportDataOperation>();
			// Both lookups are keyed by the prtGrp string, which the loop below compares against
			// enum member names.
			Dictionary<string, NormalReportCDSM> crtDict = new Dictionary<string, NormalReportCDSM>();
			Dictionary<string, NormalReportCDSM> befDict = new Dictionary<string, NormalReportCDSM>();
			// Only the first record for each prtGrp is kept, and later duplicates are ignored. The
			// same applies to the previous-period data.
			foreach (NormalReportCDSM item in dataCrt)
			{
				// The check keeps Dictionary.Add from throwing on a repeated prtGrp. For example,
				// two AppExtExt records with conCnt 5 and then 7 leave 5 in the lookup.
				if (!crtDict.ContainsKey(item.prtGrp))
				{
					crtDict.Add(item.prtGrp, item);
				}
			}
			foreach (NormalReportCDSM item in dataBef)
			{
				// The same first-wins rule applies here, so a repeated previous-period record is
				// ignored the same way.
				if (!befDict.ContainsKey(item.prtGrp))
				{
					befDict.Add(item.prtGrp, item);
				}
			}
			// Iterates in array order, and that order drives both the group boundaries and the
			// order in which groups reach the output.
			foreach (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY summaryType in summaryTypes)
			{
				// A fresh object is built for every array entry, even one that the filters later
				// drop. Its values are never shared with other entries.
				SummaryReportDataOperation summaryReportDataOperation = new SummaryReportDataOperation();
				// Records are matched to entries by the enum member name, so prtGrp strings must
				// equal those names exactly.
				summaryReportDataOperation.prtGrp = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), summaryType);
				// Previous-period values are used only when isFile is true. Otherwise they are
				// forced to zero even if dataBef has a matching record.
				if (isFile && befDict.ContainsKey(summaryReportDataOperation.prtGrp))
				{
					// Example: a previous-period record with conCnt 100 and band 3000 gives
					// befConCnt 100 and befBand 3000. This happens only when isFile is true.
					summaryReportDataOperation.befConCnt = befDict[summaryReportDataOperation.prtGrp].conCnt;
					summaryReportDataOperation.befBand = befDict[summaryReportDataOperation.prtGrp].band;
				}
				else
				{
					// Explicit zeros, so the stored previous values never depend on what the
					// object held before.
					summaryReportDataOperation.befConCnt = 0u;
					summaryReportDataOperation.befBand = 0uL;
				}
				// When the current period has no record for this entry, the current counts keep
				// whatever the new object starts with.
				if (crtDict.ContainsKey(summaryReportDataOperation.prtGrp))
				{
					// Taken from the first current-period record with this prtGrp. A missing
					// record leaves the fields untouched.
					summaryReportDataOperation.crtConCnt = crtDict[summaryReportDataOperation.prtGrp].conCnt;
					summaryReportDataOperation.crtBand = crtDict[summaryReportDataOperation.prtGrp].band;
				}
				// The list always holds exactly this one entry, so a continue inside the loop
				// moves on to the next array entry.
				entryList.Clear();
				entryList.Add(summaryReportDataOperation);
				// The body runs once per array entry. Each continue below skips only the rest of
				// this entry's handling.
				foreach (SummaryReportDataOperation entry in entryList)
				{
					// The group key is set before any filter runs, so even a filtered-out ExtExt
					// entry starts a new group for the entries after it.
					switch (summaryType)
					{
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
						// Only ExtExt entries set the group key, and they set it before any
						// filtering. Every later entry is filed under the name of the most recent
						// ExtExt entry, even when that entry was filtered out. Each group's ExtExt
						// entry must therefore come first among its entries, or they land in the
						// previous group, or under the empty key at the start.
						groupName = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), summaryType);
						break;
					}
					// Decides which row of check boxes applies. The same group number reads
					// cbHighApp boxes when true and cbApp boxes when false.
					bool isRisk = false;
					// The risk variant is recognised only by its enum name containing
					// FstaffGui.STR_APP_RISK. Renaming enum members changes which check box set
					// applies.
					if (Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), summaryType).Contains(FstaffGui.STR_APP_RISK))
					{
						isRisk = true;
					}
					// The returned number selects both the wawa bit and the check box below. Zero
					// stands for the all-applications entry and 1 to 8 for the numbered groups.
					int appPasNumForSum = FstaffGui.getAppPasNumForSum(summaryType, isRisk);
					// Group numbers 1 to 8 are gated by bit n-1 of wawa. For example, group 3
					// needs wawa & 4 to be non-zero. Group 0, the all-applications entry, is never
					// masked here and depends only on its check box.
					if (appPasNumForSum > 0 && (1 << appPasNumForSum - 1 & wawa) == 0)
					{
						continue;
					}
					// Risk entries are gated by the cbHighApp boxes and plain entries by the cbApp
					// boxes. Any group number outside 0 to 8 is always dropped.
					if (isRisk)
					{
						// Each case either skips the entry with continue or breaks out and lets it
						// go on to be filed.
						switch (appPasNumForSum)
						{
						// The all-applications risk entry depends only on cbHighAppAll, because
						// the wawa test above never applies to group 0.
						case 0:
							if (!ucSummaryAppPasData.cbHighAppAll)
							{
								continue;
							}
							break;
						case 1:
							if (!ucSummaryAppPasData.cbHighApp1)
							{
								continue;
							}
							break;
						case 2:
							if (!ucSummaryAppPasData.cbHighApp2)
							{
								continue;
							}
							break;
						case 3:
							if (!ucSummaryAppPasData.cbHighApp3)
							{
								continue;
							}
							break;
						case 4:
							if (!ucSummaryAppPasData.cbHighApp4)
							{
								continue;
							}
							break;
						case 5:
							if (!ucSummaryAppPasData.cbHighApp5)
							{
								continue;
							}
							break;
						case 6:
							if (!ucSummaryAppPasData.cbHighApp6)
							{
								continue;
							}
							break;
						case 7:
							if (!ucSummaryAppPasData.cbHighApp7)
							{
								continue;
							}
							break;
						case 8:
							if (!ucSummaryAppPasData.cbHighApp8)
							{
								continue;
							}
							break;
						// A group number above 8 is dropped here. A non-zero number would already
						// have hit the wawa shift above.
						default:
							continue;
						}
					}
					else
					{
						// Mirrors the risk switch for plain entries, reading the cbApp boxes
						// instead of the cbHighApp boxes.
						switch (appPasNumForSum)
						{
						// The all-applications plain entry depends only on cbAppAll.
						case 0:
							if (!ucSummaryAppPasData.cbAppAll)
							{
								continue;
							}
							break;
						case 1:
							if (!ucSummaryAppPasData.cbApp1)
							{
								continue;
							}
							break;
						case 2:
							if (!ucSummaryAppPasData.cbApp2)
							{
								continue;
							}
							break;
						case 3:
							if (!ucSummaryAppPasData.cbApp3)
							{
								continue;
							}
							break;
						case 4:
							if (!ucSummaryAppPasData.cbApp4)
							{
								continue;
							}
							break;
						case 5:
							if (!ucSummaryAppPasData.cbApp5)
							{
								continue;
							}
							break;
						case 6:
							if (!ucSummaryAppPasData.cbApp6)
							{
								continue;
							}
							break;
						case 7:
							if (!ucSummaryAppPasData.cbApp7)
							{
								continue;
							}
							break;
						case 8:
							if (!ucSummaryAppPasData.cbApp8)
							{
								continue;
							}
							break;
						// Any number outside 0 to 8 skips the entry, the same as in the risk
						// switch.
						default:
							continue;
						}
					}
					// From here on the entry has passed every filter and will be stored.
					DireDataForSum2 direDataForSum = null;
					// The group container is created on first sight of a key and reused for the
					// group's later directions. The loop below finds the same value as an indexer
					// lookup would.
					if (!groupDict.ContainsKey(groupName))
					{
						// Starts with the direction dictionaries as the DireDataForSum2
						// constructor sets them up. The switch further down adds into them with no
						// null check.
						direDataForSum = new DireDataForSum2();
						groupDict.Add(groupName, direDataForSum);
					}
					else
					{
						// Linear search by key. It finds the same container the key check above
						// proved present.
						foreach (KeyValuePair<string, DireDataForSum2> pair in groupDict)
						{
							if (groupName == pair.Key)
							{
								direDataForSum = pair.Value;
								break;
							}
						}
					}
					// A row set is written only when the group key changes, so the previous group
					// is flushed before the current entry is filed. This works only because each
					// group's entries are contiguous in the array.
					if (prevGroupName != "" && groupName != "" && prevGroupName != groupName)
					{
						// The flush is passed the whole groupDict and the finished group's key.
						// groupName already holds the new key at this point, and the current entry
						// is not yet in any container.
						makeSummaryAppPasWeekMonthly(ref rows, groupDict, prevGroupName, proGrpRenameDict, ucSummaryAppPasData, fwType, isFile, isUnitKB, fd);
						prevGroupName = groupName;
						groupFlushed = true;
					}
					if (groupName != "")
					{
						// Kept even when no flush happened, so the key handed to the final flush
						// after the loop is the last group that received data.
						prevGroupName = groupName;
					}
					// The flag is cleared on every entry that gets this far and is set only just
					// above. So it is always false after the loop, and the call after the loop
					// always runs.
					groupFlushed = false;
					// FromExt, ExtExt, ExtDmz and ExtInt go to dicFromExt; the three Dmz
					// directions and FromDmz go to dicFromDmz; the Int ones go to dicFromInt; VPN
					// and Other have their own dictionaries. The risk and plain variants of a
					// direction share the same slot.
					switch (summaryType)
					{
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
						// Each direction key may be added only once per group. A second entry with
						// the same group and direction makes Dictionary.Add throw
						// ArgumentException.
						direDataForSum.dicFromExt.Add(LogBaseData.DIRECTION.FromExt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// The ExtExt entry that names the group also stores its own counts here,
						// in the same dictionary as FromExt but under its own direction key.
						direDataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// ExtDmz counts go into the same external-source dictionary under the
						// ExtDmz key, so adding a second ExtDmz entry to one group throws.
						direDataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// ExtInt is the last of the four direction keys kept in dicFromExt.
						direDataForSum.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// The DMZ-source dictionary starts with its FromDmz key. The three
						// directions that follow share it.
						direDataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// Stored under DmzExt in dicFromDmz. A repeated group and direction
						// throws, as with the other Add calls.
						direDataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// Stored under DmzDmz in dicFromDmz, next to DmzExt and before DmzInt.
						direDataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// DmzInt completes the four keys that dicFromDmz can hold for one group.
						direDataForSum.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// The internal-source dictionary starts with its FromInt key and takes the
						// three Int directions below.
						direDataForSum.dicFromInt.Add(LogBaseData.DIRECTION.FromInt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// Stored under IntExt in dicFromInt.
						direDataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntExt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// Stored under IntDmz in dicFromInt.
						direDataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// IntInt is the last of the four keys dicFromInt can hold for one group.
						direDataForSum.dicFromInt.Add(LogBaseData.DIRECTION.IntInt, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// The VPN dictionary has one key, so each group can store only one VPN
						// entry, risk or plain.
						direDataForSum.dicVpn.Add(LogBaseData.DIRECTION.VPN, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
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
						// The Other dictionary also holds just one key per group, with the same
						// single-entry limit as VPN.
						direDataForSum.dicOther.Add(LogBaseData.DIRECTION.Other, new cntbnd2(entry.crtConCnt, entry.crtBand, entry.befConCnt, entry.befBand));
						break;
					}
				}
			}
			// Flushes the last group, which the key-change check above never writes. If no entry
			// passed the filters, this is called with an empty group name and an empty dictionary.
			if (!groupFlushed)
			{
				makeSummaryAppPasWeekMonthly(ref rows, groupDict, prevGroupName, proGrpRenameDict, ucSummaryAppPasData, fwType, isFile, isUnitKB, fd);
			}
			// Holds whatever the flush calls appended, in the order the groups were written.
			return rows;
		}
	}
}
