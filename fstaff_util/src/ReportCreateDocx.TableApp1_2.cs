/*
 * Builds one Word table from a two-dimensional string array of application traffic results and
 * appends it to the end of the document body. Column widths and header texts are chosen from
 * whether the table is the reduced variant (tbDec) and whether it carries a risk column (isHiRisk
 * with hdNum 8). Each input row is then rendered as a ranked data row, an "Other" row or, for the
 * final row, a merged total row. Numeric cells are formatted as plain comma-separated counts or as
 * size values, depending on dataUnit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Wordprocessingcs = DocumentFormat.OpenXml.Wordprocessing;
using Drawingcs = DocumentFormat.OpenXml.Drawing;

namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary> レポート作成用のユーティリティー管理クラス </summary>
	public partial class ReportCreateDocx : ReportCreate {
		/// <summary> アプリケーション付き通信DATAのword用のテーブルを作成</summary>
		/// <param name="myWordDoc">OpenXmlPackageの自分自身への参照</param>
		/// <param name="resultLst">表を作る元のデータ[項目番号,カラム番号]</param>
		/// <param name="rankFlag">グラフに合わせてランク（No）をつけるかのフラグ</param>
		/// <param name="hdNum">表の種類で使うヘッダー数</param>
		/// <param name="dataUnit">表で表示する数値の単位</param>
		/// <param name="isItemStr">１つ目のカラムの文字列かどうかのフラグ</param>
		/// <param name="tbDec">追加項目だけ作る場合のテーブルかどうか（trueは項目付き、falseは項目なし）</param>
		/// <param name="isHiRisk">危険度付きかのフラグ</param>
		private void insertTableDailyReport_App1_2(WordprocessingDocument myWordDoc,
									 string[,] resultLst,
									 Boolean rankFlag,
									 int hdNum,
									 ReportCreateUtil.DATA_UNIT dataUnit,
									 Boolean isItemStr,
									 Boolean tbDec,
									 Boolean isHiRisk) {
			// myWordDoc は呼び出し元で WordprocessingDocument として宣言されているもの
			MainDocumentPart mainPart = myWordDoc.MainDocumentPart;
			// Only read when building the risk cell of a data row on a PaloAlto firewall.
			PaloAltoDataMain paloData = logOption.paloAltoDataMain;

			// Get the Body object of the generated WordprocessingDocument object.
			Body body = mainPart.Document.Body;

			Table tbl = new Table();

			TableProperties tblProp = new TableProperties();

			string[] colWidth;
			String[] headerStr;

			// Every layout totals 9948 dxa (twentieths of a point): 570+7810+1568 = 9948, and the
			// risk variant takes 900 out of the item column (7810-900 = 6910). With tbDec the
			// second value column is left out, so there is one 1568 column fewer than in the other
			// branch.
			if (tbDec) {
				if (isHiRisk && hdNum == 8) {
					colWidth = new String[4] { "570", "6910", "900", "1568" };
				}
				else {
					colWidth = new String[3] { "570", "7810", "1568" };
				}
				// The header loop below indexes colWidth with the same counter, so the header
				// array from getAppTableHeader must not be longer than colWidth.
				headerStr = ReportCreateUtil.getAppTableHeader(hdNum, rankFlag, dataUnit, true, isHiRisk);
			}
			else {
				if (isHiRisk && hdNum == 8) {
					colWidth = new String[5] { "570", "5342", "900", "1568", "1568" };
				}
				else {
					colWidth = new String[4] { "570", "6242", "1568", "1568" };
				}
				headerStr = ReportCreateUtil.getAppTableHeader(hdNum, rankFlag, dataUnit, false, isHiRisk);
			}

			TableGrid tblGrid = new TableGrid();

			// The grid sets the table's column count, so each data row built below has to produce
			// exactly this many cells, counting merged cells.
			for (int i = 0; i < colWidth.Length; i++) {
				tblGrid.Append(new GridColumn() { Width = colWidth[i] });
			}

			// A fixed layout makes Word keep the grid widths instead of resizing columns to fit
			// their content.
			TableLayout tl = new TableLayout() { Type = TableLayoutValues.Fixed };

			TableBorders tblBorders = new TableBorders(
				new TopBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) },
				new LeftBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) },
				new BottomBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) },
				new RightBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) },
				new InsideHorizontalBorder() { Val = BorderValues.Single },
				new InsideVerticalBorder() { Val = BorderValues.Single }
			);

			//枠で囲う
			TableStyle tStyle = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleNameSummary(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };
			// Single borders on the outer edges and the inside lines are set directly on the
			// table, so grid lines appear whatever borders the chosen report style defines.
			tblProp.AppendChild(tStyle);
			tblProp.Append(tblBorders);
			tblProp.Append(tl);

			tbl.Append(tblProp);
			tbl.Append(tblGrid);
			// Only input columns 0 to 3 get cells of their own. Column 4 has no case below and is
			// read only as the source for the general risk value.
			int rowLen = resultLst.GetLength(0);
			int colLen = resultLst.GetLength(1);

			TableRow headerRow = new TableRow();
			for (int i = 0; i < headerStr.Length; i++) {
				TableCell headerCell = new TableCell(
				new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = colWidth[i] }),
				new Paragraph(
				new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
				new Run(
				ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
				new Text(headerStr[i])
				)
				)
				);
				headerRow.Append(headerCell);
			}
			tbl.Append(headerRow);

			// Holds the item text after the "Other" marker has been replaced. It is overwritten
			// for each data row that shows an item string.
			string tsvData = "";
			for (int i = 0; i < rowLen; i++) {
				// A row with a null first column is skipped completely, including when it is the
				// last row, in which case no total row is written.
				if (resultLst[i, 0] != null) {
					string[] rowStr = new string[colLen];
					for (int j = 0; j < colLen; j++) {
						rowStr[j] = resultLst[i, j];
					}

					TableRow dataRow = new TableRow();

					//データの作成
					if (i == rowLen - 1) {
						for (int j = 0; j < colLen; j++) {
							switch (j) {
								case 0:
									// Restart opens a horizontal merge, and the Continue cells
									// added for column 1 join it, so the total label spans the
									// rank and item columns.
									dataRow.Append(new TableCell(
											new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Restart }),
											new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
									break;
								case 1:
									// Without an item string no cell is added for column 1. The
									// continue statement moves on to the next column and only the
									// Restart cell is written.
									if (isItemStr) {
										dataRow.Append(new TableCell(
												new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Continue }),
												new Paragraph(
												new ParagraphProperties(new Justification() { Val = JustificationValues.Center }))));
										// The extra Continue cell also covers the risk column, so
										// the total row has as many cells as the five or four
										// column grid.
										if (isHiRisk && hdNum == 8) {
											dataRow.Append(new TableCell(
													new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Continue }),
													new Paragraph(
													new ParagraphProperties(new Justification() { Val = JustificationValues.Center }))));

										}
									}
									else {
										continue;
									}
									break;
								case 2:
									// Column 2 is written as a plain count when dataUnit is Count
									// and through changeKbAddComma otherwise. Column 3 below uses
									// the opposite test, a plain number when dataUnit is Band.
									dataRow.Append(new TableCell(
											new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											(dataUnit == ReportCreateUtil.DATA_UNIT.Count) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
											))));
									break;
								case 3:
									// In the tbDec layout the grid has no second value column, so
									// column 3 is skipped to keep the cell count equal to the
									// grid.
									if (tbDec) {
										continue;
									}
									dataRow.Append(new TableCell(
										new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											(dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
										))));
									break;
							}
						}
					}
						//TotalかOtherか判断
					else if (resultLst[i, 0].Equals("%Fstaff_Other%")) {
						for (int j = 0; j < colLen; j++) {
							switch (j) {
								case 0:
									dataRow.Append(new TableCell(
											new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
											new Run(new Text(""))
											)));
									break;
								case 1:
									// The label is written here whether or not isItemStr is set,
									// and it is merged over the risk column when that column
									// exists.
									dataRow.Append(new TableCell(
													new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Restart }),
													new Paragraph(
															new ParagraphProperties(new Justification() { Val = JustificationValues.Left }),
															new Run(
															ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
															new Text(FstaffMLStatic.MW.WORD_OTHER)
															))
											));
									if (isHiRisk && hdNum == 8) {
										dataRow.Append(new TableCell(
												new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Continue }),
												new Paragraph(
												new ParagraphProperties(new Justification() { Val = JustificationValues.Center }))));
									}
									break;
								case 2:
									dataRow.Append(new TableCell(
												new Paragraph(
													new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
													new Run(
													ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													(dataUnit == ReportCreateUtil.DATA_UNIT.Count) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
												))));
									break;
								case 3:
									if (tbDec) {
										continue;
									}
									dataRow.Append(new TableCell(
												new Paragraph(
													new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
													new Run(
													ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													(dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
												))));
									break;
							}
						}
					}
					else {
						for (int j = 0; j < colLen; j++) {
							switch (j) {
								case 0:
									dataRow.Append(new TableCell(
										new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											new Text(resultLst[i, j])
										))));
									break;
								case 1:
									if (isItemStr) {
										// The marker is replaced by the localized "Other" word
										// before the host name lookup, so getHostName always
										// receives display text.
										tsvData = ((resultLst[i, j] == "%Fstaff_Other%")) ? FstaffMLStatic.MW.WORD_OTHER : resultLst[i, j];
										dataRow.Append(new TableCell(
											new Paragraph(
												new ParagraphProperties(new Justification() { Val = JustificationValues.Left }),
												new Run(
												ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
												new Text(logOption.reportDNS.getHostName(tsvData))
											))));
									}
									else {
										string cntTxt = "";
										// For header types 4 and 6 the count goes through
										// addMoreThanStr with the configured sub-item limit before
										// the comma formatting.
										if (hdNum == 4 || hdNum == 6) {
											cntTxt = ReportCreateUtil.addMoreThanStr(logOption.optionData.subItemLimit, resultLst[i, j]);
										}
										else {
											cntTxt = resultLst[i, j];
										}
										dataRow.Append(new TableCell(
											new Paragraph(
												new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
												new Run(
												ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
												new Text(FstaffUtil.numAddComma(cntTxt))
											))));
									}

									// On PaloAlto firewalls the risk is looked up from the item
									// value, and a result of 0 is shown as "-". Other firewall
									// types format the risk from input column 4.
									if (isHiRisk && hdNum == 8) {
										// An item equal to the marker has no risk of its own, so
										// it gets "-" and the row keeps the same cell count as the
										// grid.
										if (resultLst[i, j] != "%Fstaff_Other%") {
											dataRow.Append(new TableCell(
												new Paragraph(
													new ParagraphProperties(new Justification() { Val = JustificationValues.Left }),
													new Run(
													ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													(firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ? new Text((paloData.getRisk(resultLst[i, j]) != 0) ? paloData.getRisk(resultLst[i, j]).ToString() : "-") : new Text(FstaffUtil.getRiskGeneral(resultLst[i, 4]))
												))));
										}
										else {
											dataRow.Append(new TableCell(
												new Paragraph(
													new ParagraphProperties(new Justification() { Val = JustificationValues.Left }),
													new Run(
													ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													new Text("-")))));
										}
									}
									break;
								case 2:
									dataRow.Append(new TableCell(
										new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											(dataUnit == ReportCreateUtil.DATA_UNIT.Count) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
										))));
									break;
								case 3:
									if (tbDec) {
										continue;
									}
									dataRow.Append(new TableCell(
										new Paragraph(
											new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
											new Run(
											ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
											(dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? new Text(FstaffUtil.numAddComma(resultLst[i, j])) : new Text(FstaffUtil.changeKbAddComma(resultLst[i, j],_chartData.isUnitKB))
										))));
									break;
							}
						}
					}
					// The row is appended only after all of its cells exist, so the table holds
					// the header followed by the non-null rows in input order.
					tbl.Append(dataRow);
				}
			}
			// The table is appended after whatever the body already contains, so its place in the
			// report depends on the order in which the caller adds content.
			body.Append(tbl);
		}
	}
}
