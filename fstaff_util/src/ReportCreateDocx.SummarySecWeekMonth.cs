/*
 * Builds one summary table in a Word document through the Open XML SDK and appends it to the end
 * of the body. The report interval picks the period labels, and the two comparison checkboxes of
 * either the app summary or the security summary settings pick the visible value columns and the
 * first column's width. Two shaded header rows come first: the item title spans two columns, and
 * the count labels sit under the value headings. Then each entry of the input list becomes a body
 * row. Merge markers read from empty cells let one item name span its sub-item rows, or a label
 * span both leading columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using D = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using A = DocumentFormat.OpenXml.Drawing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	/// <summary>
	/// DOCX形式のレポート作成処理を行うクラスです。
	/// </summary>
	public partial class ReportCreateDocx	:	ReportCreate
	{
		// -------------------------------------------------------------
		// 第1章　本文作成...一覧部(サマリ表示)
		// -------------------------------------------------------------
		/// <summary>
		/// 一覧部にサマリ項目のデータを出力します。
		/// </summary>
		/// <param name="myWordDoc">WordprocessingDocument...生成済みのWordファイルを操作するオブジェクト</param>
		/// <param name="cntdataLst">List(string[])...一覧部に出力する行データ(string[])のリスト</param>
		/// <param name="reportNum">int...レポート枚目</param>
		/// <param name="isApp">bool...Trueの時はアプリ、Falseの時はセキュリティの集計項目であることを意味します。このisAppにより、一覧部に記述する項目が変更されます。</param>
		private void insertTableSummarySecWeekMonthly(WordprocessingDocument myWordDoc, List<string[]> cntdataLst, int reportNum, bool isApp)
		{
			// The finished table is appended to this body only at the very end, so an early return
			// leaves the document untouched.
			Body body = myWordDoc.MainDocumentPart.Document.Body;
			Table table = new Table();

			// 一覧部に表示する行数を引数リストcntdataLstから取得
			int columnCnt = cntdataLst.Count;
			// With no data rows, the method returns before any table object reaches the document,
			// so no empty table or headers appear.
			if (columnCnt == 0)
			{
				return;
			}
			// The column count of every data row is taken from the first row. Each later row must
			// have at least this many entries, or indexing below throws.
			int rowCnt = cntdataLst[0].Length;

			// Body rows are read by [row][column] from this array copy.
			string[][] cntdataLstArr = cntdataLst.ToArray();

			TableProperties tableProperties = new TableProperties();

			// Every edge and both inside grid lines are single lines, so the table is fully ruled
			// no matter what the chosen style defines.
			TableBorders tableBorders = new TableBorders();
			tableBorders.TopBorder = new TopBorder();
			tableBorders.TopBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
			tableBorders.BottomBorder = new BottomBorder();
			tableBorders.BottomBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
			tableBorders.LeftBorder = new LeftBorder();
			tableBorders.LeftBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
			tableBorders.RightBorder = new RightBorder();
			tableBorders.RightBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
			tableBorders.InsideHorizontalBorder = new InsideHorizontalBorder();
			tableBorders.InsideHorizontalBorder.Val = BorderValues.Single;
			tableBorders.InsideVerticalBorder = new InsideVerticalBorder();
			tableBorders.InsideVerticalBorder.Val = BorderValues.Single;

			TableStyle tableStyle = new TableStyle();
			// The style name and the header shading colour further down both derive from the same
			// report-style setting, which keeps the header fill matched to the table style.
			tableStyle.Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle);

			tableProperties.AppendChild(tableStyle);
			tableProperties.Append(tableBorders);

			TableLayout layout = new TableLayout();
			// With fixed layout, Word uses the grid widths set below rather than resizing columns
			// to their text.
			layout.Type = TableLayoutValues.Fixed;

			tableProperties.Append(layout);

			table.Append(tableProperties);

			TableRow tableRow;
			TableCell tableCell;

			string cntdataolumnDV1 = "";
			string cntdataolumnDV2 = "";

			// The heading of the increase/decrease column, used only when that column is shown.
			string logterm = FstaffMLStatic.MW.WORD_INC_AND_DEC;

			// Picks the previous and current period headings. Weekly and monthly have their own
			// labels, and any other interval falls back to the year labels.
			switch (logOption.reportInterval)
			{
				case LogAnalyzeOption.ReportInterval.weekly:
					cntdataolumnDV1 = FstaffMLStatic.MW.WORD_LAST_WEEK;
					cntdataolumnDV2 = FstaffMLStatic.MW.WORD_THIS_WEEK;
					break;
				case LogAnalyzeOption.ReportInterval.monthly:
					cntdataolumnDV1 = FstaffMLStatic.MW.WORD_LAST_MONTH;
					cntdataolumnDV2 = FstaffMLStatic.MW.WORD_THIS_MONTH;
					break;
				default:
					cntdataolumnDV1 = FstaffMLStatic.MW.WORD_LAST_YEAR;
					cntdataolumnDV2 = FstaffMLStatic.MW.WORD_THIS_YEAR;
					break;
			}

			// These flags decide later which data columns are written. isColumnShow controls data
			// index 2 (previous period), and isIncDecShow controls data index 4 (change).
			bool isColumnShow = true;
			bool isIncDecShow = true;

			// 集計項目初期化
			string[] arrItems = null;
			string[] arrItemsDirection = null;
			string widthItem = "";
			string width = "";
			// Both branches assign the same label. The second header row prints it under every
			// value column.
			if (isApp)
			{
				width = FstaffMLStatic.MW.WORD_COUNT;
			}
			else
			{
				width = FstaffMLStatic.MW.WORD_COUNT;
			}

			// アプリの時
			if (isApp)
			{
				// Both comparisons on gives five headings: item, an empty sub-item slot, previous,
				// current and change. Data indexes 2, 3 and 4 all appear.
				if (firewallData.ucSummaryAppEscData.cbCompItemBefore && firewallData.ucSummaryAppEscData.cbCompItemUpDown)
				{
					arrItems = new string[5] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV1, cntdataolumnDV2, logterm };

					// The leading width is chosen so the row totals stay constant: 3236 + 2008 + 3
					// × 1568 = 9948 twentieths of a point.
					widthItem = "3236";

					// The first two entries are empty so that the grid loop below adds no 1568
					// column for the item and sub-item positions.
					arrItemsDirection = new string[5] { "", "", width, width, width };
				}
				else if ((!firewallData.ucSummaryAppEscData.cbCompItemBefore && !firewallData.ucSummaryAppEscData.cbCompItemUpDown))
				{
					// With neither comparison, only the current period stays, so data indexes 2
					// and 4 are both suppressed.
					arrItems = new string[3] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV2 };

					isColumnShow = false;
					isIncDecShow = false;

					// 6372 + 2008 + 1568 = 9948, the same total as the five-column layout.
					widthItem = "6372";

					arrItemsDirection = new string[3] { "", "", width };
				}
				else if (firewallData.ucSummaryAppEscData.cbCompItemBefore)
				{
					// With only the previous-period comparison, data indexes 2 and 3 are written
					// and index 4 is dropped.
					arrItems = new string[4] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV1, cntdataolumnDV2 };

					isColumnShow = true;
					isIncDecShow = false;

					// 4804 + 2008 + 2 × 1568 = 9948.
					widthItem = "4804";

					arrItemsDirection = new string[4] { "", "", width, width };
				}
				else
				{
					// With only the change comparison, the headings are current and change.
					// isIncDecShow stays true from its initial value, so data indexes 3 and 4 are
					// written.
					arrItems = new string[4] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV2, logterm };

					isColumnShow = false;

					widthItem = "4804";

					arrItemsDirection = new string[4] { "", "", width, width };
				}
			}
			else
			{
				// For security summaries, this result widens the item column in every branch
				// below.
				bool isAppAttack = checkDirectionOnly(firewallData.ucSummarySecData);

				// Same four layouts as the app branch, built from the security summary checkboxes.
				if (firewallData.ucSummarySecData.cbCompItemBefore && firewallData.ucSummarySecData.cbCompItemUpDown)
				{
					arrItems = new string[5] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV1, cntdataolumnDV2, logterm };

					if (!isAppAttack)
					{
						// Each width in the other branch is this width plus 2008, the width of the
						// second grid column. For example, 3236 + 2008 = 5244.
						widthItem = "3236";
					}
					else
					{
						widthItem = "5244";
					}

					arrItemsDirection = new string[5] { "", "", width, width, width };
				}
				else if ((!firewallData.ucSummarySecData.cbCompItemBefore && !firewallData.ucSummarySecData.cbCompItemUpDown))
				{
					arrItems = new string[3] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV2 };

					isColumnShow = false;
					isIncDecShow = false;

					if (!isAppAttack)
					{
						widthItem = "6372";
					}
					else
					{
						widthItem = "8380";
					}

					arrItemsDirection = new string[3] { "", "", width };
				}
				else if (firewallData.ucSummarySecData.cbCompItemBefore)
				{
					arrItems = new string[4] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV1, cntdataolumnDV2 };

					isColumnShow = true;
					isIncDecShow = false;

					if (!isAppAttack)
					{
						widthItem = "4804";
					}
					else
					{
						widthItem = "6812";
					}

					arrItemsDirection = new string[4] { "", "", width, width };
				}
				else
				{
					arrItems = new string[4] { FstaffMLStatic.MW.WORD_ITEM, "", cntdataolumnDV2, logterm };

					isColumnShow = false;

					if (!isAppAttack)
					{
						widthItem = "4804";
					}
					else
					{
						widthItem = "6812";
					}

					arrItemsDirection = new string[4] { "", "", width, width };
				}
			}

			// Grid order matches the cells: the item column, the 2008-wide sub-item column, then
			// one 1568 column per value heading.
			TableGrid tableGrid = new TableGrid();
			tableGrid.Append(
				new GridColumn() { Width = widthItem }
			);

			tableGrid.Append(
				new GridColumn() { Width = "2008" }
			);

			// Only non-empty entries add a column. For example, the three-entry layout { "", "",
			// width } adds exactly one 1568 column.
			foreach (var item in arrItemsDirection)
			{
				if (item != "")
				{
					tableGrid.Append(
						new GridColumn() { Width = "1568" }
					);
				}
			}

			table.Append(tableGrid);

			/* 一覧部１行目作成 Start */
			tableRow = new TableRow();
			// First header row: the item heading, the empty sub-item slot, then the period and
			// change headings.
			for (int j = 0; j < arrItems.Length; j++)
			{
				tableCell = new TableCell();
				/* タイトル生成 */
				if (j == 0)
				{
					// Restart in both directions starts a merged block. The next cell continues it
					// across, and the matching cell in the second header row continues it
					// downward, so the item heading covers a 2 × 2 area.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthItem },
							new HorizontalMerge() { Val = MergedCellValues.Restart },
							new VerticalMerge() { Val = MergedCellValues.Restart },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new Text(arrItems[j])))
						);

				}
				else if (j == 1)
				{
					// Continue joins this cell to the item heading on its left, so its empty text
					// is never shown separately.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2008" },
							new HorizontalMerge() { Val = MergedCellValues.Continue },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new Text(arrItems[j])))
					);
				}
				else
				{
					// Value headings get the fixed 1568 width used by the grid.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new Text(arrItems[j])))
						);
				}

				tableRow.Append(tableCell);
			}
			/* 一覧部１行目作成 End */

			table.Append(tableRow);

			/* 一覧部２行目作成 Start */
			tableRow = new TableRow();

			// The second header row has as many cells as arrItemsDirection, which matches the
			// length of arrItems in every layout.
			for (int j = 0; j < arrItemsDirection.Length; j++)
			{
				tableCell = new TableCell();

				if (j == 0)
				{
					// VerticalMerge Continue joins this cell to the item heading above, and
					// HorizontalMerge Restart starts the horizontal span that the next cell
					// continues.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthItem },
							new HorizontalMerge() { Val = MergedCellValues.Restart },
							new VerticalMerge() { Val = MergedCellValues.Continue },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new RunProperties(new Bold()), new Text(""))));
				}
				else if (j == 1)
				{
					// arrItems[1] is the empty sub-item heading, and the cell merges into the one
					// on its left.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2008" },
							new HorizontalMerge() { Val = MergedCellValues.Continue },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new RunProperties(new Bold()), new Text(arrItems[1])))
						);

				}
				else
				{
					// Each value column shows the count label chosen earlier, in bold.
					tableCell.AppendChild(
						new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" },
							new Shading()
							{
								Val = ShadingPatternValues.Clear,
								Color = "auto",
								Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
							})
						);

					/* 添付ファイルに合わせて文字挿入 */
					tableCell.Append(
						new Paragraph(
						new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
						new Run(
						ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
						new RunProperties(new Bold()), new Text(arrItemsDirection[j])))
						);
				}

				tableRow.Append(tableCell);
			}
			/* 一覧部２行目作成 End */

			table.Append(tableRow);

			// columnCnt holds the number of data rows, and rowCnt below holds the number of
			// entries per row.
			for (int i = 0; i < columnCnt; i++)
			{
				tableRow = new TableRow();
				// Index meanings: 0 is the item name, 1 is the sub-item, 2 is the previous period,
				// 3 is the current period and 4 is the change. Indexes 2 and 4 are skipped
				// according to the flags, so the cell count matches the grid.
				for (int j = 0; j < rowCnt; j++)
				{

					if (j == 0)
					{
						if (cntdataLstArr[i][j] != "")
						{
							// A row whose sub-item is empty lets the item name span both leading
							// columns. For example, a row ["Total", "", …] has its second cell
							// marked HorizontalMerge Continue below.
							if (cntdataLstArr[i][j + 1] == "")
							{
								tableRow.Append(
									new TableCell(
										new TableCellProperties(
											new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthItem },
											new HorizontalMerge() { Val = MergedCellValues.Restart }
											),
											new Paragraph(
											new ParagraphProperties(
											new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											new Text(cntdataLstArr[i][j]))))
								);
							}
							else
							{
								// A named item with a sub-item opens a vertical group. Following
								// rows with an empty name continue it, so ["X", "a", …] and then
								// ["", "b", …] show X once, spanning both rows.
								tableRow.Append(
									new TableCell(
										new TableCellProperties(
											new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthItem },
											new VerticalMerge() { Val = MergedCellValues.Restart }),
											new Paragraph(
											new ParagraphProperties(
											new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											new Text(cntdataLstArr[i][j]))))
								);
							}
						}
						else
						{
							// An empty name continues the vertical group opened above it. This
							// only has effect when an earlier row started one.
							tableRow.Append(
								new TableCell(
									new TableCellProperties(
										new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthItem },
										new VerticalMerge() { Val = MergedCellValues.Continue }),
										new Paragraph(
										new ParagraphProperties(
										new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
										new Run(
										ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
										new Text(cntdataLstArr[i][j]))))
							);
						}
					}
					else if (j == 1)
					{
						// An empty sub-item merges into the item cell to its left. This matches
						// the HorizontalMerge Restart written for index 0.
						if (cntdataLstArr[i][j] == "")
						{
							tableRow.Append(
								new TableCell(
									new TableCellProperties(
										new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2008" },
										new HorizontalMerge() { Val = MergedCellValues.Continue }),
										new Paragraph(
										new ParagraphProperties(
										new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
										new Run(
										ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
										new Text("")))));
						}
						else if (cntdataLstArr[i][j] == "%Fstaff_Total%")
						{
							// The placeholder "%Fstaff_Total%" is swapped for the localized total
							// word and centred. Any other text is written as is.
							tableRow.Append(
							new TableCell(
							new TableCellProperties(
							new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2008" }),
												new Paragraph(
												new ParagraphProperties(
												new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(
												ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
												new Text(FstaffMLStatic.MW.WORD_TOTAL))))
							);
						}
						else
						{
							tableRow.Append(
								new TableCell(
								new TableCellProperties(
								new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "2008" }),
													new Paragraph(
													new ParagraphProperties(
													new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
													new Run(
													ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													new Text(cntdataLstArr[i][j]))))
							);
						}
					}
					else
					{
						// The change value is passed through the increase/decrease formatter and
						// is written only when the layout includes the change column.
						if (j == 4)
						{
							if (isIncDecShow)
							{
								tableRow.Append(
									new TableCell(
										new TableCellProperties(
										new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
											new Paragraph(
											new ParagraphProperties(
											new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											new Text(FstaffUtil.numAddCommaIncAndDec(cntdataLstArr[i][j])))))
								);
							}
						}
						else if (j != 2 || isColumnShow)
						{
							// Index 2 is written only when the previous-period column is shown.
							// Index 3 and any higher index other than 4 are always written,
							// right-aligned through the plain number formatter.
							tableRow.Append(
								new TableCell(
									new TableCellProperties(
									new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
										new Paragraph(
										new ParagraphProperties(
										new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }),
										new Run(
										ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
										new Text(FstaffUtil.numAddComma(cntdataLstArr[i][j])))))
							);
						}
					}
				}
				// Data cells carry no shading, so only the two header rows get the style colour.
				table.Append(tableRow);
			}
			// The table is appended after any existing body content, so the call order decides its
			// position in the report.
			body.Append(table);
		}
	}
}
