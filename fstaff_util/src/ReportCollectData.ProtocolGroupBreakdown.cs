/*
 * Builds the rows of a protocol-group breakdown table. Records are filtered to one protocol group,
 * direction, sort type and count type, then grouped by source or destination, and the groups are
 * ranked by summed count or bandwidth. execSQLProtocolGroup2 keeps the top groups with at most ten
 * detail rows each, and it works out totals for every group and for the whole set. wawa4 then
 * walks the kept groups in rank order and turns them into string arrays of rank, name, partner,
 * primary value and secondary value, adding subtotal, Others and a closing Total row. The totals
 * must cover every group, not only the shown ones, because wawa4 builds the Others rows from the
 * difference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCollectData
	{
		/// <summary>
		/// 通信量指定で   送信元の場合：送信先で集約して、Top10件を送信元で集約して送信元は集約したものも含めて全件の統計
		/// 宛先の場合：　　 宛先で集約して、Top10件を宛先で集約して送信元は集約したものも含めて全件の統計
		/// 回数指定で  送信元の場合：送信先で集約して、Top10件を宛先で集約して送信元は集約したものも含めて全件の統計
		/// 宛先の場合：　　 宛先で集約して、Top10件を宛先で集約して送信元は集約したものも含めて全件の統計
		/// </summary>
		public List<string[]> execSQLProtocolGroup2(List<NormalPrtGrpReportCD2> data, uint sortType, uint cntType,
																				string prtGrp, uint direc, ReportCreateUtil.DATA_UNIT isCntBnd, int top)
		{
			/* 内訳表示階層数を設定 */
			int INT_TOP = 10;
			/* 返却用リスト */
			List<string[]> retLst = new List<string[]>();

			// These sums run over all groups in the filtered set, including those past top, so the
			// final Others and Total rows account for everything.
			ulong cntTotal = 0;
			decimal bndTotal = 0;

			/* フィルター用に1つ目の項目を所有するデータのみを抽出 */
			IEnumerable<NormalPrtGrpReportCD2> filteredData = data.Where(p => p.prtGrp == prtGrp && p.direc == direc && p.sortType == sortType && p.cntType == cntType);

			/* 送信元の場合 */
			if (cntType == 1)
			{
				/* 回数でソート */
				if (sortType == 0)
				{
					// Sorting by the grouping key keeps each group's rows in their input order,
					// since OrderBy is stable. Take(INT_TOP) below therefore keeps the first ten
					// rows of each group as they arrived, not the ten largest.
					var ret = filteredData.OrderBy(p => p.src);

					List<NormalPrtGrpReportCD2> data2 = new List<NormalPrtGrpReportCD2>();

					foreach (NormalPrtGrpReportCD2 t in ret)
					{
						data2.Add(t);
					}

					// data now refers to the sorted, filtered copy, so the queries below see only
					// matching records; the caller's list is left as it was.
					data = data2;

					/* 送信元でグループ化して回数を算出して、
					 * そのリストをconCntが多い順にしてTop10件を選択、それ以下は
					 * その他として集約する */
					var ret2 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.src).OrderByDescending(p => p.
						Sum(q => q.conCnt)).ThenBy(p => p.First().src).
												Select(p => new { d = p.Take(INT_TOP) }).
												Take(top);

					/* 同じように送信元でグループ化して回数を算出するが、選択しているものは
					 * ret側とは異なるのでデータを抽出し直す
					 * 総カウント数を算出するのに使用
					 */
					var ret3 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.src).OrderByDescending(p => p.
						Sum(q => q.conCnt)).ThenBy(p => p.First().src).
												Select(p => new
												{
													name = p.Key,
													cntAll = p.Sum(q => q.conCnt),
													bndAll = p.Sum(q => (decimal)q.conBnd)
												});

					// Top件以下は集約して "その他" 行にして入れ込む為、総カウント用辞書を作成する。
					Dictionary<string, CountBandDataReport> totalData = new Dictionary<string, CountBandDataReport>();

					// ret3 walks every group, not just the top ones, and group keys are unique, so
					// Add never meets a duplicate. Example: group A with rows of 400 and 200
					// connections and group B with 300 give totalData A→600, B→300 and cntTotal
					// 900.
					foreach (var d in ret3)
					{
						CountBandDataReport cnt = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
						totalData.Add(d.name, cnt);
						cntTotal += (ulong)d.cntAll;
						bndTotal += d.bndAll;
					}

					// 画面・帳票表示	
					List<List<ProtocolGroupForTable>> displayProtocolGroup = new List<List<ProtocolGroupForTable>>();
					// Each kept group becomes one inner list, with name1 as the source key and
					// name2 as the partner. Count goes in cnt1 and bandwidth in cnt2 because this
					// branch ranks by count.
					IEnumerable<List<ProtocolGroupForTable>> temp1 =
						ret2.Select(p => p.d.Select(q => new ProtocolGroupForTable
						{
							name1 = q.src,
							name2 = q.dst,
							cnt1 = q.conCnt,
							cnt2 = q.conBnd
						}).ToList());

					displayProtocolGroup = temp1.ToList();

					// 最後に集約部分を詰めて、リストに格納する。
					retLst = wawa4(displayProtocolGroup, totalData, cntTotal, bndTotal, isCntBnd, top, INT_TOP);
				}
				/* 通信量でソート */
				else
				{
					// Same pipeline as the count branch, except that groups are ranked by summed
					// bandwidth and cnt1 and cnt2 swap, so bandwidth becomes the first value
					// column.
					var tempRet = filteredData.OrderBy(p => p.src);
					List<NormalPrtGrpReportCD2> data2 = new List<NormalPrtGrpReportCD2>();
					foreach (NormalPrtGrpReportCD2 t in tempRet)
					{
						data2.Add(t);
					}
					data = data2;

					/* 送信元でグループ化して通信量を算出して、
					 * そのリストをbndが多い順にしてTop10件を選択、それ以下は
					 * その他として集約する */
					var ret2 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.src).OrderByDescending(p => p.
						Sum(q => (decimal)q.conBnd)).ThenBy(p => p.First().src).
												Select(p => new { d = p.Take(INT_TOP) }).
												Take(top);

					/* 同じように送信元でグループ化して通信量を算出するが、選択しているものは
					 * ret側とは異なるのでデータを抽出し直す
					 * 総カウント数を算出するのに使用
					 */
					var ret3 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.src).OrderByDescending(p => p.
						Sum(q => (decimal)q.conBnd)).ThenBy(p => p.First().src).
												Select(p => new
												{
													name = p.Key,
													cntAll = p.Sum(q => (decimal)q.conCnt),
													bndAll = p.Sum(q => (decimal)q.conBnd)
												});

					// Top件以下は集約して "その他" 行にして入れ込む為、総カウント用辞書を作成する。
					Dictionary<string, CountBandDataReport> totalData = new Dictionary<string, CountBandDataReport>();
					foreach (var d in ret3)
					{
						// In this branch cntAll was summed as decimal, so it is cast back to ulong
						// for the count field and for cntTotal.
						CountBandDataReport cnt = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
						totalData.Add(d.name, cnt);
						cntTotal += (ulong)d.cntAll;
						bndTotal += d.bndAll;
					}

					// 画面・帳票表示	
					List<List<ProtocolGroupForTable>> displayProtocolGroup = new List<List<ProtocolGroupForTable>>();
					IEnumerable<List<ProtocolGroupForTable>> temp1 =
						ret2.Select(p => p.d.Select(q => new ProtocolGroupForTable
						{
							name1 = q.src,
							name2 = q.dst,
							cnt1 = q.conBnd,
							cnt2 = q.conCnt
						}).ToList());

					displayProtocolGroup = temp1.ToList();

					// 最後に集約部分を詰めて、リストに格納する。
					retLst = wawa4(displayProtocolGroup, totalData, cntTotal, bndTotal, isCntBnd, top, INT_TOP);
				}
			}
			/* 送信先の場合 */
			else
			{
				/* 回数でソート */
				if (sortType == 0)
				{
					// Destination grouping follows the same pipeline as the source branches with
					// src and dst swapped, so name1 is the destination and name2 the source.
					var tempRet = filteredData.OrderBy(p => p.dst);
					List<NormalPrtGrpReportCD2> data2 = new List<NormalPrtGrpReportCD2>();
					foreach (NormalPrtGrpReportCD2 t in tempRet)
					{
						data2.Add(t);
					}
					data = data2;

					// Groups are ranked by summed connection count, with the key ascending on
					// ties. At most INT_TOP rows per group and at most top groups are kept.
					var ret2 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.dst).OrderByDescending(p => p.
						Sum(q => q.conCnt)).ThenBy(p => p.First().dst).
											Select(p => new { d = p.Take(INT_TOP) }).
											Take(top);

					var ret3 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.dst).OrderByDescending(p => p.
						Sum(q => q.conCnt)).ThenBy(p => p.First().dst).
											Select(p => new
											{
												name = p.Key,
												cntAll = p.Sum(q => q.conCnt),
												bndAll = p.Sum(q => (decimal)q.conBnd)
											});

					// Top件以下は集約して "その他" 行にして入れ込む為、総カウント用辞書を作成する。
					Dictionary<string, CountBandDataReport> totalData = new Dictionary<string, CountBandDataReport>();
					foreach (var d in ret3)
					{
						CountBandDataReport cnt = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
						totalData.Add(d.name, cnt);
						cntTotal += (ulong)d.cntAll;
						bndTotal += d.bndAll;
					}

					// 画面・帳票表示	
					List<List<ProtocolGroupForTable>> displayProtocolGroup = new List<List<ProtocolGroupForTable>>();
					IEnumerable<List<ProtocolGroupForTable>> temp1 =
						ret2.Select(p => p.d.Select(q => new ProtocolGroupForTable
						{
							name1 = q.dst,
							name2 = q.src,
							cnt1 = q.conCnt,
							cnt2 = q.conBnd
						}).ToList());

					displayProtocolGroup = temp1.ToList();

					// 最後に集約部分を詰めて、リストに格納する。
					retLst = wawa4(displayProtocolGroup, totalData, cntTotal, bndTotal, isCntBnd, top, INT_TOP);

				}
				/* 通信量でソート */
				else
				{
					var tempRet = filteredData.OrderBy(p => p.dst);
					List<NormalPrtGrpReportCD2> data2 = new List<NormalPrtGrpReportCD2>();
					foreach (NormalPrtGrpReportCD2 t in tempRet)
					{
						data2.Add(t);
					}
					data = data2;

					var ret2 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.dst).OrderByDescending(p => p.
						Sum(q => (decimal)q.conBnd)).ThenBy(p => p.First().dst).
											Select(p => new { d = p.Take(INT_TOP) }).
											Take(top);

					var ret3 = data.Where(p => p.prtGrp == prtGrp).GroupBy(p => p.dst).OrderByDescending(p => p.
						Sum(q => (decimal)q.conBnd)).ThenBy(p => p.First().dst).
											Select(p => new
											{
												name = p.Key,
												cntAll = p.Sum(q => (decimal)q.conCnt),
												bndAll = p.Sum(q => (decimal)q.conBnd)
											});
					// Top件以下は集約して "その他" 行にして入れ込む為、総カウント用辞書を作成する。
					Dictionary<string, CountBandDataReport> totalData = new Dictionary<string, CountBandDataReport>();
					foreach (var d in ret3)
					{
						CountBandDataReport cnt = new CountBandDataReport((ulong)d.cntAll, d.bndAll);
						totalData.Add(d.name, cnt);
						cntTotal += (ulong)d.cntAll;
						bndTotal += d.bndAll;
					}

					// 画面・帳票表示	
					List<List<ProtocolGroupForTable>> displayProtocolGroup = new List<List<ProtocolGroupForTable>>();
					IEnumerable<List<ProtocolGroupForTable>> temp1 =
						ret2.Select(p => p.d.Select(q => new ProtocolGroupForTable
						{
							name1 = q.dst,
							name2 = q.src,
							cnt1 = q.conBnd,
							cnt2 = q.conCnt
						}).ToList());

					displayProtocolGroup = temp1.ToList();

					// 最後に集約部分を詰めて、リストに格納する。
					retLst = wawa4(displayProtocolGroup, totalData, cntTotal, bndTotal, isCntBnd, top, INT_TOP);
				}
			}

			// With no matching records, wawa4 still returns a single Total row of zeros.
			return retLst;
		}

		/// <summary>
		/// Flattens the ranked groups into report rows whose columns are rank, name, partner or
		/// label, primary value and secondary value. isCntBnd decides whether count or bandwidth is
		/// primary in the subtotal, Others and Total rows. inTop has to match the per-group row cap
		/// used to build kiLst, because only a group that reaches it gets its own Others row.
		/// </summary>
		private List<string[]> wawa4(List<List<ProtocolGroupForTable>> kiLst, Dictionary<string, CountBandDataReport> totalData,
			ulong allCntTotal, decimal allBndTotal, ReportCreateUtil.DATA_UNIT isCntBnd, int top, int inTop)
		{
			List<string[]> collectedData = new List<string[]>();
			// cnt counts the rows of the current group and is 0 after a group that was closed at
			// inTop.
			int cnt = 0;
			int topCount = 0;
			// prevTtlBnd holds the previous group's total, so consecutive groups with equal totals
			// share a rank.
			decimal prevTtlBnd = 0;
			string prevDtUnit = "";

			// subTtl and subTtlBnd sum the current group's rows. subOtr and subOtrBnd sum every
			// value written so far across all groups, group Others rows included, for the final
			// Others row.
			decimal subTtl = 0;
			decimal subTtlBnd = 0;
			decimal subOtr = 0;
			decimal subOtrBnd = 0;

			// no is the displayed rank and bkupNo counts the groups since it last changed.
			// Example: totals 500, 500, 300 give ranks 1, 1, 3; the second group matches
			// prevTtlBnd and keeps 1, and the third adds the two pending groups.
			int no = 1;
			int bkupNo = 0;

			for (int i = 0; i < kiLst.Count; i++)
			{
				foreach (ProtocolGroupForTable pGrpData in kiLst[i])
				{
					// 新たなグループデータ開始。
					if (!prevDtUnit.Equals(pGrpData.name1))
					{
						// A previous group of 2 to 9 rows is closed here with its running
						// subtotal. A single-row group gets no subtotal, and a group that reached
						// inTop has already written its own.
						if (cnt > 1)
						{
							collectedData.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTtl.ToString(), subTtlBnd.ToString() });
						}

						CountBandDataReport passVal = new CountBandDataReport();
						// Every name1 comes from the same grouping that filled totalData, so the
						// lookup finds the group's full totals.
						totalData.TryGetValue(pGrpData.name1, out passVal);

						decimal totalVal = 0;
						if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
							totalVal = passVal.cntAll;
						else
							totalVal = passVal.bndAll;

						if (prevTtlBnd != totalVal)
						{
							no += bkupNo;
							bkupNo = 0;
							prevTtlBnd = totalVal;
						}

						// The first row of a group carries the rank and group name; the group's
						// later rows leave both blank.
						collectedData.Add(new string[] { no.ToString(), pGrpData.name1, pGrpData.name2,
																					pGrpData.cnt1.ToString(), pGrpData.cnt2.ToString() });
						prevDtUnit = pGrpData.name1;
						cnt = 1;
						subTtl = pGrpData.cnt1;
						subOtr += pGrpData.cnt1;
						subTtlBnd = pGrpData.cnt2;
						subOtrBnd += pGrpData.cnt2;
					}
					else
					{
						collectedData.Add(new string[] { "", "", pGrpData.name2,
																					pGrpData.cnt1.ToString(), pGrpData.cnt2.ToString() });
						cnt++;
						subTtl += pGrpData.cnt1;
						subOtr += pGrpData.cnt1;
						subTtlBnd += pGrpData.cnt2;
						subOtrBnd += pGrpData.cnt2;

						// A group holds at most inTop rows, so this fires on the last row of a
						// full group, where rows past the cap may have been dropped.
						if (cnt >= inTop)
						{
							ulong tempCnt = 0;
							decimal tempBnd = 0;
							CountBandDataReport passVal = new CountBandDataReport();
							totalData.TryGetValue(pGrpData.name1, out passVal);
							tempCnt = passVal.cntAll;
							tempBnd = passVal.bndAll;

							// サブトータル項目のデータが総合計数値と異なっていた場合、残りを「Others」として追加する。
							// 「標準」の場合
							if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
							{
								// Subtotal totalCount
								if (subTtl != (decimal)tempCnt)
								{
									// Example: a group total of 600 connections with ten shown
									// rows summing to 450 gives an Others row of 150, and its
									// bandwidth is found the same way.
									decimal spanCnt = tempCnt - subTtl;
									decimal spanBnd = tempBnd - subTtlBnd;
									collectedData.Add(new string[] { "", "", TB_OTHER_KEY, spanCnt.ToString(), spanBnd.ToString() });
									subOtr += spanCnt;
									subOtrBnd += spanBnd;
								}
							}
							// 「帯域」の場合
							else
							{
								if (subTtl != tempBnd)
								{
									decimal spanBnd = tempBnd - subTtl;
									decimal spanCnt = tempCnt - subTtlBnd;
									collectedData.Add(new string[] { "", "", TB_OTHER_KEY, spanBnd.ToString(), spanCnt.ToString() });
									subOtr += spanBnd;
									subOtrBnd += spanCnt;
								}
							}

							// その上でSubtotalを行末に挿入します。
							if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
								collectedData.Add(new string[] { "", "", TB_SUBTOTAL_KEY, passVal.cntAll.ToString(), passVal.bndAll.ToString() });
							else
								collectedData.Add(new string[] { "", "", TB_SUBTOTAL_KEY, passVal.bndAll.ToString(), passVal.cntAll.ToString() });

							// Setting cnt to 0 stops the next group start from writing a second
							// subtotal. The subtotal just written uses the dictionary totals, so
							// it includes the Others amount.
							cnt = 0;
							subTtl = 0;
							subTtlBnd = 0;

						}
					}
				}

				// 終盤～段落終了
				if (i == kiLst.Count - 1 && cnt > 1)
				{
					// Closes the last group when it has two or more rows and did not reach inTop.
					collectedData.Add(new string[] { "", "", TB_SUBTOTAL_KEY, subTtl.ToString(), subTtlBnd.ToString() });
				}
				// kiLst holds at most top groups, so the check below can pass only after the last
				// group, and only when exactly top groups were shown.
				topCount++;
				bkupNo++;

				if (topCount >= top)
				{
					// この時点でトータルとOtherの値が違っていた場合、トータルの値とOtherの
					// 値の差分をOtherに上乗せして表示する。

					// 「標準」の場合
					if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
					{
						// Other totalCount
						if (subOtr != (decimal)allCntTotal)
						{
							// This covers the groups past top. Example: an overall count of 1000
							// with 800 already written adds an Others row of 200, placed in the
							// name column.
							decimal otrVal = (decimal)allCntTotal - subOtr;
							decimal otrBndVal = allBndTotal - subOtrBnd;
							collectedData.Add(new string[] { "", TB_OTHER_KEY, "", otrVal.ToString(), otrBndVal.ToString() });
						}
					}
					// 「帯域」の場合
					else
					{
						// Other totalBand
						if (subOtr != allBndTotal)
						{
							decimal otrBndVal = allBndTotal - subOtr;
							decimal otrVal = (decimal)allCntTotal - subOtrBnd;
							collectedData.Add(new string[] { "", TB_OTHER_KEY, "", otrBndVal.ToString(), otrVal.ToString() });
						}
					}
				}
			}
			// 合計値
			if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count)
				collectedData.Add(new string[] { "", TB_TOTAL_KEY, "", allCntTotal.ToString(), allBndTotal.ToString() });
			else
				collectedData.Add(new string[] { "", TB_TOTAL_KEY, "", allBndTotal.ToString(), allCntTotal.ToString() });

			// The Total row always comes last, even when no groups were shown.
			return collectedData;
		}
	}

}
