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
		/// Builds one row per interval. Column 0 holds the interval label, followed by one value
		/// per key in keyLst order. A key with no matching data gets "0".
		/// </summary>
		public List<string[]> execSQLAlllChart2(List<ReportLineGraphCD> data, uint gType, List<string> keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH srcDst, LogBaseData.DIRECTION direc, List<string> intervalLst, LogAnalyzeOption logAnalyzeOption, ReportCreateUtil.DATA_UNIT dataUnit)
		{
			List<string[]> list = new List<string[]>();
			bool flag = false;
			// For these graph types the count fields are summed, and the key type and direction
			// filters are not applied. Other types read only their own graph's rows of the ranking
			// that matches the unit, as execSQLKeyLst does.
			switch (gType)
			{
			case 6U:
			case 7U:
			case (uint)SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass:
				flag = true;
				break;
			}
			foreach (string text in intervalLst)
			{
				string intervalStr = text;
				string[] array = new string[keyLst.Count + 1];
				switch (logAnalyzeOption.reportInterval)
				{
				case LogAnalyzeOption.ReportInterval.daily:
				{
					// A daily interval that does not parse as an integer is labelled "0".
					int num = 0;
					int.TryParse(intervalStr, out num);
					array[0] = num.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.weekly:
				{
					DateTime dateTime = DateTime.Parse(intervalStr);
					DayOfWeek dayOfWeek = dateTime.DayOfWeek;
					array[0] = FstaffGui.getDayOfWeek(dayOfWeek);
					break;
				}
				case LogAnalyzeOption.ReportInterval.monthly:
				{
					DateTime dateTime = DateTime.Parse(intervalStr);
					int day = dateTime.Day;
					array[0] = day.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.yearly:
				{
					DateTime dateTime = DateTime.Parse(intervalStr);
					// Weekly, monthly, yearly and period labels use DateTime.Parse with the
					// current culture, so an interval string that does not parse throws and aborts
					// the whole table.
					int month = dateTime.Month;
					array[0] = month.ToString();
					break;
				}
				case LogAnalyzeOption.ReportInterval.period:
					if (logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Long)
					{
						DateTime dateTime2 = DateTime.Parse(intervalStr);
						int month2 = dateTime2.Month;
						array[0] = month2.ToString();
					}
					else
					{
						DateTime dateTime2 = DateTime.Parse(intervalStr);
						string str = dateTime2.Month.ToString() + "/" + dateTime2.Day.ToString();
						array[0] = str;
					}
					break;
				}
				for (int i = 0; i < keyLst.Count; i++)
				{
					string itemName = keyLst[i];
					decimal num2 = default(decimal);
					if (flag)
					{
						if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
						{
							num2 = (decimal)(ulong)data.Where((ReportLineGraphCD x) => x.dateTime == intervalStr && x.itemName == itemName).Select((ReportLineGraphCD x) => (long)x.conCnt).Sum();
						}
						else
						{
							num2 = data.Where((ReportLineGraphCD x) => x.dateTime == intervalStr && x.itemName == itemName).Select((ReportLineGraphCD x) => (decimal)x.band).Sum();
						}
					}
					else if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
					{
						num2 = (decimal)(ulong)data.Where((ReportLineGraphCD x) => x.graType == gType && x.ctbdType == (uint)ReportDataUtil.SORT_TYPE.Count && x.dateTime == intervalStr && (int)x.keyType == (int)srcDst && (int)x.direc == (int)direc && x.itemName == itemName).Select((ReportLineGraphCD x) => (long)x.conCnt).Sum();
					}
					else
					{
						num2 = data.Where((ReportLineGraphCD x) => x.graType == gType && x.ctbdType == (uint)ReportDataUtil.SORT_TYPE.Band && x.dateTime == intervalStr && (int)x.keyType == (int)srcDst && (int)x.direc == (int)direc && x.itemName == itemName).Select((ReportLineGraphCD x) => (decimal)x.band).Sum();
					}
					// Several records with the same time and item are added together.
					array[i + 1] = num2.ToString();
				}
				list.Add(array);
			}
			return list;
		}

		/// <summary>
		/// Returns rows of rank, name, count, bandwidth in count mode, or rank, name, bandwidth,
		/// count in bandwidth mode. Only entries of the requested sort and count type with a nonzero count
		/// in the requested direction are used.
		/// Ranked rows come first, then an optional "other" row, and the total row is always last.
		/// </summary>
		public string[,] execSQLProtocolApplication1(List<NormalPrtGrpReportCD2> data, uint sortType, uint cntType, uint direc, ReportCreateUtil.SRC_DST srcDst, ReportCreateUtil.DATA_UNIT dataUnit, int top)
		{
			int num = 0;
			num = top + 1;
			int num2 = 0;
			ulong num3 = 0ul;
			decimal num4 = default(decimal);
			if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
			{
				var enumerable = from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conCnt descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						conCnt = x.conCnt,
						conBnd = x.conBnd
					};
				num2 = enumerable.Count();
				num3 = (ulong)enumerable.Sum(x => (long)x.conCnt);
				num4 = enumerable.Sum(x => (decimal)x.conBnd);
			}
			else
			{
				var enumerable2 = from x in data
					where x.conCnt > (ulong) 0 && x.direc == direc && x.sortType == sortType && x.cntType == cntType
					orderby x.conBnd descending, x.prtGrp
					select new
					{
						name = x.prtGrp,
						conCnt = x.conCnt,
						conBnd = x.conBnd
					};
				num2 = enumerable2.Count();
				num3 = (ulong)enumerable2.Sum(x => (long)x.conCnt);
				num4 = enumerable2.Sum(x => (decimal)x.conBnd);
			}
			// The table has room for top ranked rows plus a total row, and one more for "other"
			// only when entries are cut off. For example, top=5 with 8 entries gives 7 rows: ranks
			// in rows 0-4, other in row 5 and total in row 6. With fewer than top entries, the
			// rows between the last ranked entry and the total stay null.
			if (num2 > top)
			{
				num++;
			}
			int num5 = 4;
			string[,] array = new string[num, num5];
			int num6 = 0;
			int num7 = 0;
			long num8 = 0L;
			decimal d = default(decimal);
			int num9 = 1;
			ulong num10 = 0ul;
			decimal d2 = default(decimal);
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
					// Tied entries share the rank of the first row with that value, so counts 9,
					// 7, 7, 4 get ranks 1, 2, 2, 4.
					if (num8 != (long)item.conCnt)
					{
						array[num6, num7++] = (num6 + 1).ToString();
						array[num6, num7++] = item.name;
						array[num6, num7++] = item.conCnt.ToString();
						array[num6, num7++] = item.conBnd.ToString();
						num8 = (long)item.conCnt;
						d = item.conBnd;
						num9 = num6 + 1;
					}
					else
					{
						array[num6, num7++] = num9.ToString();
						array[num6, num7++] = item.name;
						array[num6, num7++] = item.conCnt.ToString();
						array[num6, num7++] = item.conBnd.ToString();
					}
					num7 = 0;
					num6++;
					num10 += item.conCnt;
					d2 += item.conBnd;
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
					// Ties here are judged on bandwidth, not on count.
					if (d != item.band)
					{
						array[num6, num7++] = (num6 + 1).ToString();
						array[num6, num7++] = item.name;
						array[num6, num7++] = item.band.ToString();
						array[num6, num7++] = item.conCnt.ToString();
						num8 = (long)item.conCnt;
						d = item.band;
						num9 = num6 + 1;
					}
					else
					{
						array[num6, num7++] = num9.ToString();
						array[num6, num7++] = item.name;
						array[num6, num7++] = item.band.ToString();
						array[num6, num7++] = item.conCnt.ToString();
					}
					num7 = 0;
					num6++;
					num10 += item.conCnt;
					d2 += item.band;
				}
			}
			if (num2 > top)
			{
				// "Other" is the total over all entries minus the sum of the rows shown, so it
				// covers only the entries past top.
				array[num - 2, 0] = "";
				array[num - 2, 1] = ReportCollectData.TB_OTHER_KEY;
				if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
				{
					array[num - 2, 2] = (num3 - num10).ToString();
					array[num - 2, 3] = (num4 - d2).ToString();
				}
				else
				{
					// In bandwidth mode the value columns are swapped to match the ranked rows
					// above.
					array[num - 2, 2] = (num4 - d2).ToString();
					array[num - 2, 3] = (num3 - num10).ToString();
				}
			}
			array[num - 1, 0] = "";
			array[num - 1, 1] = ReportCollectData.TB_TOTAL_KEY;
			if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
			{
				array[num - 1, 2] = num3.ToString();
				array[num - 1, 3] = num4.ToString();
			}
			else
			{
				array[num - 1, 2] = num4.ToString();
				array[num - 1, 3] = num3.ToString();
			}
			return array;
		}

		/// <summary>
		/// Works like the protocol table with only three columns: rank, name, connection count.
		/// Ranking and ties use the count, then the name.
		/// </summary>
		public string[,] execSQLRule1(List<ReportRuleCD> data, uint cntType, uint direc, int top)
		{
			int num = 0;
			num = top + 1;
			int num2 = 0;
			ulong num3 = 0ul;
			var enumerable = from x in data
				where x.conCnt > (ulong) 0 && (ulong) x.direc == (ulong) direc && x.cntType == cntType
				orderby x.conCnt descending, x.prtGrp
				select new
				{
					name = x.prtGrp,
					conCnt = x.conCnt,
					conBnd = x.conBnd
				};
			num2 = enumerable.Count();
			num3 = (ulong)enumerable.Sum(x => (long)x.conCnt);
			// Adds the "other" row only when entries exceed top. The total row is always the last
			// row.
			if (num2 > top)
			{
				num++;
			}
			int num4 = 3;
			string[,] array = new string[num, num4];
			int num5 = 0;
			int num6 = 0;
			long num7 = 0L;
			int num8 = 1;
			ulong num9 = 0ul;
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
				if (num7 != (long)item.conCnt)
				{
					array[num5, num6++] = (num5 + 1).ToString();
					array[num5, num6++] = item.name;
					array[num5, num6++] = item.conCnt.ToString();
					num7 = (long)item.conCnt;
					num8 = num5 + 1;
				}
				else
				{
					array[num5, num6++] = num8.ToString();
					array[num5, num6++] = item.name;
					array[num5, num6++] = item.conCnt.ToString();
				}
				num6 = 0;
				num5++;
				num9 += item.conCnt;
			}
			if (num2 > top)
			{
				array[num - 2, 0] = "";
				array[num - 2, 1] = ReportCollectData.TB_OTHER_KEY;
				array[num - 2, 2] = (num3 - num9).ToString();
			}
			array[num - 1, 0] = "";
			array[num - 1, 1] = ReportCollectData.TB_TOTAL_KEY;
			array[num - 1, 2] = num3.ToString();
			return array;
		}
	}
}
