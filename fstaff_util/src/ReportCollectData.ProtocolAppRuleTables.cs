/*
 * Turns pre-aggregated report records into string tables for a line chart and two ranking tables.
 * The chart method builds one row per interval: first a label taken from the interval string, then
 * one summed value for each key, in key order. The two ranking methods keep records with a nonzero
 * count for the requested direction and type. They sort by the chosen measure, with the name as
 * tie-breaker, and write the top entries with shared ranks for ties, an optional "other" row for
 * the remainder and a closing total row. Each method only reads its input list and returns a newly
 * built table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Dynamic;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCollectData
	{
		/// <summary>
		/// Returns one row per entry of intervalLst, in the same order, and each row has
		/// keyLst.Count + 1 cells: the axis label in cell 0 and the value for keyLst[i] in cell i +
		/// 1.
		/// </summary>
		public List<string[]> execSQLAlllChart2(List<ReportLineGraphCD> data, uint gType, List<string> keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH srcDst, LogBaseData.DIRECTION direc, List<string> intervalLst, LogAnalyzeOption logAnalyzeOption, ReportCreateUtil.DATA_UNIT dataUnit)
		{
			List<string[]> rows = new List<string[]>();
			bool isSpamOrWebfiltering = false;
			// For these graph types the count fields are summed, and the key type and direction
			// filters are not applied. Other types read only their own graph's rows of the ranking
			// that matches the unit, as execSQLKeyLst does.
			switch (gType)
			{
			case (uint)SecurityReportData.SEC_GRAPH_TYPE.Spam:
			case (uint)SecurityReportData.SEC_GRAPH_TYPE.Webfiltering:
			case (uint)SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass:
				isSpamOrWebfiltering = true;
				break;
			}
			foreach (string intervalStr in intervalLst)
			{
				string[] row = new string[keyLst.Count + 1];
				// If reportInterval matches none of these cases, cell 0 of the row stays null.
				switch (logAnalyzeOption.reportInterval)
				{
				case LogAnalyzeOption.ReportInterval.daily:
				{
					int hour = 0;
					// A daily interval string that is not an integer gets the label "0", because
					// TryParse leaves hour at 0 when it fails.
					int.TryParse(intervalStr, out hour);
					row[0] = hour.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.weekly:
				{
					// DateTime.Parse throws a FormatException if the interval string is not a
					// date, which aborts the whole call.
					DateTime dateTime = DateTime.Parse(intervalStr);
					DayOfWeek dayOfWeek = dateTime.DayOfWeek;
					row[0] = FstaffGui.getDayOfWeek(dayOfWeek);
					break;
				}
				case LogAnalyzeOption.ReportInterval.monthly:
				{
					DateTime dateTime = DateTime.Parse(intervalStr);
					int day = dateTime.Day;
					row[0] = day.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.yearly:
				{
					DateTime dateTime = DateTime.Parse(intervalStr);
					int month = dateTime.Month;
					row[0] = month.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.period:
					// Long periods are labelled by month only; shorter ones get month, slash and
					// day without leading zeros, so month 4 and day 9 give "4/9".
					if (logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Long)
					{
						DateTime dateTime = DateTime.Parse(intervalStr);
						int month = dateTime.Month;
						row[0] = month.ToString();
					}
					else
					{
						DateTime dateTime = DateTime.Parse(intervalStr);
						row[0] = dateTime.Month.ToString() + "/" + dateTime.Day.ToString();
					}
					break;
				}
				for (int i = 0; i < keyLst.Count; i++)
				{
					string itemName = keyLst[i];
					decimal itemSum = default(decimal);
					if (isSpamOrWebfiltering)
					{
						if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
						{
							// Records are matched by comparing their dateTime text with the raw
							// interval string, so intervalLst must use the same text format as the
							// data. Counts are summed as long and then converted to ulong. A key
							// with no matching records sums to 0.
							itemSum = (decimal)(ulong)data.Where((ReportLineGraphCD x) => x.dateTime == intervalStr && x.itemName == itemName).Select((ReportLineGraphCD x) => (long)x.conCnt).Sum();
						}
						else
						{
							itemSum = data.Where((ReportLineGraphCD x) => x.dateTime == intervalStr && x.itemName == itemName).Select((ReportLineGraphCD x) => (decimal)x.band).Sum();
						}
					}
					else if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
					{
						// ctbdType picks the count ranking's records in count mode and the band
						// ranking's records in bandwidth mode, so each unit sums only its own set.
						itemSum = (decimal)(ulong)data.Where((ReportLineGraphCD x) => x.graType == gType && x.ctbdType == (uint)ReportDataUtil.SORT_TYPE.Count && x.dateTime == intervalStr && (int)x.keyType == (int)srcDst && (int)x.direc == (int)direc && x.itemName == itemName).Select((ReportLineGraphCD x) => (long)x.conCnt).Sum();
					}
					else
					{
						itemSum = data.Where((ReportLineGraphCD x) => x.graType == gType && x.ctbdType == (uint)ReportDataUtil.SORT_TYPE.Band && x.dateTime == intervalStr && (int)x.keyType == (int)srcDst && (int)x.direc == (int)direc && x.itemName == itemName).Select((ReportLineGraphCD x) => (decimal)x.band).Sum();
					}
					row[i + 1] = itemSum.ToString();
				}
				rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// Returns rows of rank, name, count, bandwidth in count mode, or rank, name, bandwidth,
		/// count in bandwidth mode. Only entries of the requested sort and count type with a nonzero count
		/// in the requested direction are used.
		/// Ranked rows come first, then an optional "other" row, and the total row is always last.
		/// </summary>
		public string[,] execSQLProtocolApplication1(List<NormalPrtGrpReportCD2> data, uint sortType, uint cntType, uint direc, ReportCreateUtil.SRC_DST srcDst, ReportCreateUtil.DATA_UNIT dataUnit, int top)
		{
			// One slot for each of the top entries plus the total row; a further row is added
			// below when an "other" row is needed.
			int rowCount = top + 1;
			int entryCount = 0;
			ulong totalCnt = 0ul;
			decimal totalBand = default(decimal);
			// Count mode sorts by connection count and bandwidth mode by bandwidth; both then sort
			// by name, so equal values appear in name order.
			if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
			{
				var entries = from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conCnt descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						conCnt = x.conCnt,
						conBnd = x.conBnd
					};
				// Count and each Sum run the deferred query again. The totals cover every matching
				// entry, not only the top ones.
				entryCount = entries.Count();
				totalCnt = (ulong)entries.Sum(x => (long)x.conCnt);
				totalBand = entries.Sum(x => (decimal)x.conBnd);
			}
			else
			{
				var entries = from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conBnd descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						conCnt = x.conCnt,
						conBnd = x.conBnd
					};
				entryCount = entries.Count();
				totalCnt = (ulong)entries.Sum(x => (long)x.conCnt);
				totalBand = entries.Sum(x => (decimal)x.conBnd);
			}
			// When there are fewer entries than top, the slots between the last ranked row and the
			// total row stay null.
			if (entryCount > top)
			{
				rowCount++;
			}
			int columnCount = 4;
			string[,] table = new string[rowCount, columnCount];
			int rowIdx = 0;
			int colIdx = 0;
			// prevCnt and prevBand hold the previous row's value, which is used to detect ties.
			long prevCnt = 0L;
			decimal prevBand = default(decimal);
			int rank = 1;
			ulong shownCnt = 0ul;
			decimal shownBand = default(decimal);
			if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
			{
				foreach (var item in (from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conCnt descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						conCnt = x.conCnt,
						conBnd = x.conBnd
					}).Take(top))
				{
					// Competition ranking: a new value takes its row position as its rank, and a
					// tie repeats the rank of the first row in the tie. Counts 50, 30, 30, 10 give
					// ranks 1, 2, 2, 4. The filter excludes zero counts, so the first row always
					// takes this branch.
					if (prevCnt != (long)item.conCnt)
					{
						table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
						table[rowIdx, colIdx++] = item.name;
						table[rowIdx, colIdx++] = item.conCnt.ToString();
						table[rowIdx, colIdx++] = item.conBnd.ToString();
						prevCnt = (long)item.conCnt;
						prevBand = item.conBnd;
						rank = rowIdx + 1;
					}
					else
					{
						table[rowIdx, colIdx++] = rank.ToString();
						table[rowIdx, colIdx++] = item.name;
						table[rowIdx, colIdx++] = item.conCnt.ToString();
						table[rowIdx, colIdx++] = item.conBnd.ToString();
					}
					colIdx = 0;
					rowIdx++;
					shownCnt += item.conCnt;
					shownBand += item.conBnd;
				}
			}
			else
			{
				foreach (var item in (from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conBnd descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						band = x.conBnd,
						conCnt = x.conCnt
					}).Take(top))
				{
					// In bandwidth mode ties are judged on bandwidth alone. A first entry with
					// zero bandwidth goes to the else branch, but it still shows rank 1 because
					// rank starts at 1.
					if (prevBand != item.band)
					{
						table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
						table[rowIdx, colIdx++] = item.name;
						table[rowIdx, colIdx++] = item.band.ToString();
						table[rowIdx, colIdx++] = item.conCnt.ToString();
						prevCnt = (long)item.conCnt;
						prevBand = item.band;
						rank = rowIdx + 1;
					}
					else
					{
						table[rowIdx, colIdx++] = rank.ToString();
						table[rowIdx, colIdx++] = item.name;
						table[rowIdx, colIdx++] = item.band.ToString();
						table[rowIdx, colIdx++] = item.conCnt.ToString();
					}
					colIdx = 0;
					rowIdx++;
					shownCnt += item.conCnt;
					shownBand += item.band;
				}
			}
			// The other row sits just above the total and holds what the ranked rows leave out: a
			// total of 100 with 85 shown gives 15. With top 0 and any entries, row 0 is the other
			// row holding everything and row 1 is the total.
			if (entryCount > top)
			{
				table[rowCount - 2, 0] = "";
				table[rowCount - 2, 1] = ReportCollectData.TB_OTHER_KEY;
				if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
				{
					table[rowCount - 2, 2] = (totalCnt - shownCnt).ToString();
					table[rowCount - 2, 3] = (totalBand - shownBand).ToString();
				}
				else
				{
					table[rowCount - 2, 2] = (totalBand - shownBand).ToString();
					table[rowCount - 2, 3] = (totalCnt - shownCnt).ToString();
				}
			}
			// The total row is always the last row, and its value columns follow the same order as
			// the ranked rows of the current mode.
			table[rowCount - 1, 0] = "";
			table[rowCount - 1, 1] = ReportCollectData.TB_TOTAL_KEY;
			if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
			{
				table[rowCount - 1, 2] = totalCnt.ToString();
				table[rowCount - 1, 3] = totalBand.ToString();
			}
			else
			{
				table[rowCount - 1, 2] = totalBand.ToString();
				table[rowCount - 1, 3] = totalCnt.ToString();
			}
			return table;
		}

		/// <summary>
		/// Count-only form of the ranking table, with three columns: rank, name and count. Unlike
		/// execSQLProtocolApplication1, it has no sortType filter and no bandwidth column, but the
		/// row layout is the same: ranked rows, an optional other row, then the total.
		/// </summary>
		public string[,] execSQLRule1(List<ReportRuleCD> data, uint cntType, uint direc, int top)
		{
			int rowCount = top + 1;
			int entryCount = 0;
			ulong totalCnt = 0ul;
			// Both directions are widened to ulong before they are compared.
			var entries = from x in data
				where x.conCnt > (ulong) 0 && (ulong) x.direc == (ulong) direc && x.cntType == cntType
				orderby x.conCnt descending, x.prtGrp
				select new
				{
					name = x.prtGrp,
					conCnt = x.conCnt,
					conBnd = x.conBnd
				};
			// These totals again cover all matching entries and give the value for the other row.
			entryCount = entries.Count();
			totalCnt = (ulong)entries.Sum(x => (long)x.conCnt);
			if (entryCount > top)
			{
				rowCount++;
			}
			int columnCount = 3;
			string[,] table = new string[rowCount, columnCount];
			int rowIdx = 0;
			int colIdx = 0;
			long prevCnt = 0L;
			int rank = 1;
			ulong shownCnt = 0ul;
			foreach (var item in (from x in data
				where x.conCnt > (ulong) 0 && (ulong) x.direc == (ulong) direc && x.cntType == cntType
				orderby x.conCnt descending, x.prtGrp
				select new
				{
					name = x.prtGrp,
					conCnt = x.conCnt,
					conBnd = x.conBnd
				}).Take(top))
			{
				// Same tie handling as the ranking table above: tied counts repeat the rank of the
				// first row in the tie.
				if (prevCnt != (long)item.conCnt)
				{
					table[rowIdx, colIdx++] = (rowIdx + 1).ToString();
					table[rowIdx, colIdx++] = item.name;
					table[rowIdx, colIdx++] = item.conCnt.ToString();
					prevCnt = (long)item.conCnt;
					rank = rowIdx + 1;
				}
				else
				{
					table[rowIdx, colIdx++] = rank.ToString();
					table[rowIdx, colIdx++] = item.name;
					table[rowIdx, colIdx++] = item.conCnt.ToString();
				}
				colIdx = 0;
				rowIdx++;
				shownCnt += item.conCnt;
			}
			// The other row holds the total count minus the sum of the counts shown in the ranked
			// rows.
			if (entryCount > top)
			{
				table[rowCount - 2, 0] = "";
				table[rowCount - 2, 1] = ReportCollectData.TB_OTHER_KEY;
				table[rowCount - 2, 2] = (totalCnt - shownCnt).ToString();
			}
			table[rowCount - 1, 0] = "";
			table[rowCount - 1, 1] = ReportCollectData.TB_TOTAL_KEY;
			table[rowCount - 1, 2] = totalCnt.ToString();
			return table;
		}
	}
}
