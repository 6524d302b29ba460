/*
 * Builds a bordered Word table from rows of string data and appends it to the end of the document
 * body, for the one-day report without a chart. The rows are first copied into a two-dimensional
 * array sized by the first row. Header labels come from ReportCreateUtil.getHeaderDaily, and grid
 * and header widths are chosen from the header count, rankFlag and isFourItem. Data cells are laid
 * out by the number of data columns. With three or more columns the last row becomes a merged
 * total row and middle columns pass through logOption.reportDNS.getHostName or the comma and KB
 * formatters; with five or more, vertical and horizontal merges also group related rows. The style
 * name, font and unit settings come from the instance fields firewallData, _chartData and
 * logOption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// word出力クラス
    /// </summary>
    public partial class ReportCreateDocx : ReportCreate
    {
		/// <summary>
		/// グラフなしのテーブル（1日レポート）
		/// 
		/// word出力
		/// </summary>
		/// <param name="myWordDoc">ドキュメントのパス</param>
		/// <param name="resultLst">データ（データ行列番号から0開始）</param>
		/// <param name="reportNum">レポート:Num</param>
		/// <param name="rankFlag">Rank作成か</param>
		/// <param name="hdNum">ヘッダー:Num 0:SW_RY 1:SW_KEIJO</param>
		/// <param name="dataUnit">データ単位</param>
		/// <param name="isFourItem">IPプロトコルTOP10/不許可通信TOP10:true それ以外:false</param>
		private void insertTableDailyReport_BK3(WordprocessingDocument myWordDoc, List<String[]> resultLst, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit, Boolean isFourItem)
		{

			int rlstCnt = 0;
			int rlstArrCnt = 0;
			//data ２次元配列
			int columnCnt = 0;

			//先に２次元配列化
			if (null == resultLst || 0 == resultLst.Count) {
				// A null or empty list adds nothing to the document, not even the header row.
				return;
			}
			// The row count is the list size and the column count is taken from the first row
			// only. Every later row must have at least that many elements or r[j] throws, and
			// extra elements are dropped: rows of lengths 3, 3 and 4 give a 3-by-3 array.
			rlstCnt = resultLst.Count;
			rlstArrCnt = resultLst[0].Length;
			string[,] resultArr = new string[rlstCnt, rlstArrCnt];
			//data ２次元配列
			for (int i = 0; i < rlstCnt; i++) {
				String[] r = resultLst[i];
				for (int j = 0; j < rlstArrCnt; j++) {
					// Null entries are copied as they are; a row whose first value is null is
					// skipped when the data rows are built below.
					resultArr[i, j] = r[j];
				}
			}
			// The header labels depend on the report number, the header number and the firewall
			// type. Their count drives the grid and header widths, independently of the data
			// column count used for the data rows.
			String[] wordReportHeader = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);

			//テーブルへのxmlをappend
			Body docBody = myWordDoc.MainDocumentPart.Document.Body;

			//本文作成
			Table table = new Table();

			//テーブルのプロパティ設定
			TableProperties tableProp = new TableProperties();
			// All six border kinds, outer and inside, are set to single lines so every cell is
			// outlined whatever style is chosen below.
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
			tableBorders.InsideHorizontalBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
			tableBorders.InsideVerticalBorder = new InsideVerticalBorder();
			tableBorders.InsideVerticalBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

			TableStyle tableStyle = new TableStyle();
			// The style name is derived from the report's header/footer image settings, so the
			// same table can take different Word styles.
			tableStyle.Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle);
			tableProp.AppendChild(tableStyle);
			tableProp.Append(tableBorders);
			//固定レイアウトにして、印刷すると見切れる対策
			tableProp.Append(new TableLayout { Type = TableLayoutValues.Fixed });

			// The properties go in before the grid and the rows, the element order a Word table
			// requires.
			table.AppendChild(tableProp);

			// Grid widths are in twentieths of a point. In the usual cases they add up to 9948,
			// e.g. with rankFlag and three headers: 570 + 6242 + 1568 + 1568 = 9948.
			TableGrid tableGrid = new TableGrid();
			// The rank column takes 570, so the headers share the remaining 9378 whenever rankFlag
			// is set.
			if (rankFlag) {
				tableGrid.Append(new GridColumn { Width = "570" });
			}
			for (int i = 0; i < wordReportHeader.Length; i++) {
                // Without rank, a single header spans the full 9948; otherwise the first column
                // takes 8380 and each other 1568, so two headers give 8380 + 1568 = 9948.
                if (!rankFlag)
                {
					//IPプロトコル対応により条件文追加de_log_data_ipprotocol 
                    if (wordReportHeader.Length == 1)
                    {
						tableGrid.Append(new GridColumn { Width = "9948" });
                    }
                    else if (i == 0)
                    {
                        //in文、host文分のセル幅広げる
                        tableGrid.Append(new GridColumn { Width = "8380" });
                    }					
                    else
                    {
                        tableGrid.Append(new GridColumn { Width = "1568" });
                    }
                }
				else
				{
                    //IPプロトコル対応により条件文追加de_log_data_ipprotocol 
					if(wordReportHeader.Length == 4)
					{
                        // Four headers without isFourItem: the first two take 3905 each and the
                        // third 1568. No branch covers i == 3, so no grid column is added for the
                        // fourth header.
                        if (!isFourItem)
                        {
                            if (i == 0 || i == 1)
                            {
                                tableGrid.Append(new GridColumn { Width = "3905" });
                            }
                            else if (i == 2)
                            {
                                tableGrid.Append(new GridColumn { Width = "1568" });
                            }
                        }
                        else
                        {
                            //IPプロトコルは４項目に割当増え、サイズ再設定
                            if (i == 0 || i == 1)
                            {
                                // With isFourItem the first two columns shrink to 3121 so that all
                                // four fit: 570 + 3121 + 3121 + 1568 + 1568 = 9948.
                                tableGrid.Append(new GridColumn { Width = "3121" });
                            }
                            else
                            {
                                tableGrid.Append(new GridColumn { Width = "1568" });
                            }
                        }
                    }
                    else if (wordReportHeader.Length == 2)
                    {
						//_firewallData.troubleshootingReportData.ucChartReportIpv6Disp.SelectID = なし、での 2項目時
                        if (i == 0)
                        {
                            // Two headers: the first column takes 7810, which is 9378 minus one
                            // 1568 column.
                            tableGrid.Append(new GridColumn { Width = "7810" });
                        }
                        else
                        {
                            tableGrid.Append(new GridColumn { Width = "1568" });
                        }
                    }
					else
					{
						// Any other header count: the first column takes 6242 and every other
						// 1568. This totals 9948 with the rank column only for three headers; each
						// further header widens the table by 1568.
						if(i == 0)
						{
							tableGrid.Append(new GridColumn { Width = "6242" });
						}
						else
						{
							tableGrid.Append(new GridColumn { Width = "1568" });
						}
						
					}
				}
			}
			// The grid is appended after the properties and before any row.
			table.Append(tableGrid);

			// Table Row._
			TableRow tableRow = new TableRow();

			// The rank header cell shows "#" and uses the same 570 width as the rank grid column.
			if (rankFlag) {
				tableRow.Append(new TableCell(new TableCellProperties(
					new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "570" }),
					new Paragraph(
						new ParagraphProperties(
							new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
							new Justification { Val = JustificationValues.Center }),
						new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text("#")))));
			}

			// Header cells repeat the grid width rules so that cell widths agree with the grid
			// columns; a change to one set of widths must be mirrored in the other.
			for (int l = 0; l < wordReportHeader.Length; l++) {
				TableCell headerTableCell = new TableCell();

				if (!rankFlag) {
					if (wordReportHeader.Length == 1) {
						// Cell widths use the Dxa unit, the same twentieths of a point as the
						// grid.
						headerTableCell.Append(new TableCellProperties(
							new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "9948" }));
					}
					else if (l == 0) {
						headerTableCell.Append(new TableCellProperties(
							new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "8380" }));
					}
					else {
						headerTableCell.Append(new TableCellProperties(
							new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
					}
				}
				else {
					//IPプロトコル対応により条件文追加de_log_data_ipprotocol 
					if (wordReportHeader.Length == 4) {
						// For four headers without isFourItem, the fourth header cell gets no
						// width property, just as it gets no grid column.
						if (!isFourItem) {
							if (l == 0 || l == 1) {
								headerTableCell.Append(new TableCellProperties(
									new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "3905" }));
							}
							else if (l == 2) {
								headerTableCell.Append(new TableCellProperties(
									new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
							}
						}
						else {
							if (l == 0 || l == 1) {
								headerTableCell.Append(new TableCellProperties(
									new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "3121" }));
							}
							else {
								headerTableCell.Append(new TableCellProperties(
									new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
							}
						}
					}
					else if (wordReportHeader.Length == 2) {
						if (l == 0) {
							headerTableCell.Append(new TableCellProperties(
								new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "7810" }));
						}
						else {
							headerTableCell.Append(new TableCellProperties(
								new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
						}
					}
					else
					{
						if (l == 0)
						{
							headerTableCell.Append(new TableCellProperties(
								new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "6242" }));
						}
						else
						{
							headerTableCell.Append(new TableCellProperties(
								new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
						}
					}
				}

				//ヘッダー
				headerTableCell.Append(new Paragraph(
					new ParagraphProperties(
						new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Auto },
						new Justification { Val = JustificationValues.Center }),
					new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(wordReportHeader[l]))));

				// Header text is centred in the font chosen by _chartData.isMincho, and each cell
				// is added to the one header row.
				tableRow.Append(headerTableCell);
			}

			// The header row is added before any data row, even if every data row is later
			// skipped.
			table.Append(tableRow);

			bool multiColFlag = false;
			//ランクリストでforeach＆リストデータは１次元配列化
			for (int i = 0; i < rlstCnt; i++) {
				// Rows whose first value is null produce no table row. The total-row tests below
				// still compare against the full list count, so if the last row is skipped, no
				// total row is drawn.
				if (null != resultArr[i, 0]) {
					tableRow = new TableRow();
					// columnCnt is reset per row and incremented once in every branch that adds a
					// cell, so whenever it is read it equals j and both index the same value.
					columnCnt = 0;
					for (int j = 0; j < rlstArrCnt; j++) {
						// The layout is chosen by the data column count minus one, not by the
						// header count: 0 for one column, 1 for two, 2 for three, 3 for four, and
						// default for five or more.
						switch (rlstArrCnt - 1) {
							// One column: each value is formatted with FstaffUtil.numAddComma.
							case 0:
								tableRow.Append(new TableCell(new TableCellProperties(
									new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Auto },
									new Justification { Val = JustificationValues.Right }),
									new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultArr[i, columnCnt]))))));
								columnCnt++;
								break;
							// Two columns: the first value is shown as it is and the second
							// through numAddComma; there is no total-row handling in this layout.
							case 1:
								if (j == 0) {
									tableRow.Append(new TableCell(new TableCellProperties(
										new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Auto },
										new Justification { Val = JustificationValues.Center }),
										new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultArr[i, columnCnt])))));
									columnCnt++;
								}
								else {
									tableRow.Append(new TableCell(new TableCellProperties(
										new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Auto },
										new Justification { Val = JustificationValues.Right }),
										new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultArr[i, columnCnt]))))));
									columnCnt++;
								}
								break;
							// Three columns: the last row (i + 1 == rlstCnt) is the total row. Its
							// first cell shows WORD_TOTAL in place of the data and starts a
							// horizontal merge.
							case 2:
								if (j == 0) {
									//リスト＋１が　合計　なら
									if (i + 1 == rlstCnt) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
										columnCnt++;
									}
									else {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
												new Justification { Val = JustificationValues.Center }),
												new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultArr[i, columnCnt])))));
										columnCnt++;
									}
								}
								else {
									// On the total row the second cell continues the merge and
									// stays empty, so the label spans the first two columns and
									// the total row's value in column 1 is not shown.
									if (i + 1 == rlstCnt && j == 1) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(new ParagraphProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }))));
										columnCnt++;
									}
									else {
										// The last column goes through numAddComma, and the middle
										// column of non-total rows through getHostName. A
										// three-column total row shows WORD_TOTAL across two
										// cells, then its comma-formatted third value.
										if (j + 1 == rlstArrCnt) {
											tableRow.Append(
												new TableCell(new TableCellProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }),
													new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultArr[i, columnCnt]))))));
											columnCnt++;
										}
										else {
											//IPプロトコルch 任意コード変換対応
											tableRow.Append(
												new TableCell(new TableCellProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }),
													new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultArr[i, columnCnt]))))));
											columnCnt++;
										}
									}
								}
								break;
							// Four columns use the same total-row scheme as three: column 1
							// through getHostName, column 2 through changeKbAddComma, column 3
							// through numAddComma.
							case 3:
								if (j == 0) {
									if (i + 1 == rlstCnt) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
										columnCnt++;
									}
									else {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
												new Justification { Val = JustificationValues.Center }),
												new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultArr[i, columnCnt])))));
										columnCnt++;
									}
								}
								else {
									if (i + 1 == rlstCnt && j == 1) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }))));

										columnCnt++;
									}
									else {
										if (j == 1) {
											tableRow.Append(
												new TableCell(new TableCellProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }),
													new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultArr[i, columnCnt]))))));
											columnCnt++;
										}
										else if (j + 1 == rlstArrCnt) {
											tableRow.Append(
												new TableCell(new TableCellProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }),
													new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultArr[i, columnCnt]))))));
											columnCnt++;
										}
										else {
											// changeKbAddComma receives _chartData.isUnitKB, so
											// the display unit of column 2 follows the chart
											// setting.
											tableRow.Append(
												new TableCell(new TableCellProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }),
													new Paragraph(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.changeKbAddComma(resultArr[i, columnCnt], _chartData.isUnitKB))))));
											columnCnt++;
										}
									}
								}
								break;
							// Five or more columns: cells 0 to 3 use vertical and horizontal
							// merges to group rows. An empty value means the same group as the row
							// above, except that an "other" row starts its own rank cell. The
							// %Fstaff_Other% and %Fstaff_Subtotal% markers become the
							// localized "other" and "subtotal" labels.
							default:
								if (j == 0) {
									// On the total row, column 0 shows WORD_TOTAL and starts a
									// horizontal merge that column 1 continues.
									if (i + 1 == rlstCnt) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
										columnCnt++;
									}
									else if (resultArr[i, j] != "" || resultArr[i, j + 1] == "%Fstaff_Other%") {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new VerticalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Both }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultArr[i, columnCnt])))));
										columnCnt++;
									}
									else {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new VerticalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Both }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultArr[i, columnCnt])))));
										columnCnt++;
									}
								}
								else if (j == 1) {
									if (i + 1 == rlstCnt && j == 1) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(new ParagraphProperties(
													new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
													new Justification { Val = JustificationValues.Right }))));
										columnCnt++;
									}
									else if (resultArr[i, j - 1] == "" && resultArr[i, j] == "%Fstaff_Other%") {
										//不要な空白列を結合するため
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_OTHER)))));
										columnCnt++;
									}
									else if (resultArr[i, j] != "") {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new VerticalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultArr[i, columnCnt]))))));
										columnCnt++;
									}
									else {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new VerticalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultArr[i, columnCnt]))))));
										columnCnt++;
									}
								}
								else if (j == 2) {
									// On the total row, column 2 starts a second horizontal merge,
									// again labelled WORD_TOTAL, separate from the merge over
									// columns 0 and 1.
									if (i + 1 == rlstCnt) {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
										columnCnt++;
									}
									else if (resultArr[i, j - 2] == "" && resultArr[i, j - 1] == "%Fstaff_Other%" && resultArr[i, j] == "") {
										tableRow.Append(new TableCell(
											new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }))));
										columnCnt++;
									}
									else if (resultArr[i, j - 2] == "" && resultArr[i, j - 1] == "" && resultArr[i, j] == "%Fstaff_Subtotal%") {
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Center }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_SUBTOTAL)))));
										columnCnt++;
									}
									else {
										// An ordinary row starts a horizontal merge at column 2
										// holding its getHostName value, and the column 3 cell
										// built below carries no merge property.
										tableRow.Append(
											new TableCell(new TableCellProperties(
												new HorizontalMerge { Val = MergedCellValues.Restart }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }),
													new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultArr[i, columnCnt]))))));
										columnCnt++;
									}
								}
								else if (j == 3) {
									if (multiColFlag) {
										tableRow.Append(new TableCell(
												new TableCellProperties(new HorizontalMerge { Val = MergedCellValues.Continue }),
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
														new Justification { Val = JustificationValues.Right }))));
										columnCnt++;
									}
									else {
										// Column 3 shows WORD_OTHER for the other marker and the
										// raw value otherwise, and either one then passes through
										// getHostName. The cell gets no width or merge property.
										string dispName;
										if (resultArr[i, j] == "%Fstaff_Other%") {
											dispName = FstaffMLStatic.MW.WORD_OTHER;
										}
										else {
											dispName = resultArr[i, j];
										}
										var hostCell = new TableCell();
										Paragraph tmpPara = new Paragraph(
											new ParagraphProperties(
												new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto },
												new Justification { Val = JustificationValues.Both }),
											new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(dispName))));
										hostCell.Append(tmpPara);
										tableRow.Append(hostCell);
										columnCnt++;
									}
								}
								// Columns from index 4 on match no branch, so no cell is added for
								// them.
								break;
						}
					}
					// Each finished data row is appended in list order after the header row; the
					// whole table reaches the body only once every row is built.
					table.Append(tableRow);
				}
			}

			//生成
			docBody.Append(table);
		}
    }
}
