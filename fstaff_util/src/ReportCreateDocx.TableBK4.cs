/*
 * Builds a four-column Word table from rows of strings and appends it to the end of the document
 * body. The first row is the header: a "#" cell, then the texts that
 * ReportCreateUtil.getHeaderDaily returns for the report number. The data rows follow, and each
 * row is laid out in one of three ways. The last row is the total, and its first three columns are
 * merged. A row marked "%Fstaff_Other%" in column 1 merges columns 1 and 2. Every other row merges
 * columns 0 and 1 downward across groups, and it can carry a subtotal marker. The method reads the
 * instance fields firewallData, _chartData and logOption, so these must be set before it is
 * called.
 */
using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Collections.Generic;

using SytaZo.FIREWALLstaff.fstaff_util;



namespace SytaZo.FIREWALLstaff.fstaff_util {
    public partial class ReportCreateDocx : ReportCreate {
        /// <summary>
        ///     レポートWord設定（日時・宛先・送信者・FirewallName表)
        /// </summary>
        /// <param name="myWordDoc">WordDocument</param>
        /// <param name="resultLst">介出力用情報</param>
        /// <param name="reportNum">レポート番号</param>
        /// <param name="rankFlag">ランク情報</param>
        /// <param name="hdNum">HDページ数</param>
        private void insertTableDailyReport_BK4(WordprocessingDocument myWordDoc, List<string[]> resultLst, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit) {
            // The body must already exist in the main document part; the finished table is
            // appended to it only at the very end of the method.
            Body body = myWordDoc.MainDocumentPart.Document.Body;
            Table table = new Table();

            //表のプロパティ←に設定 表罫線
            TableProperties tblProperties = new TableProperties();
            // Create a TableGrid object.
            TableGrid tblgridMst = new TableGrid(new GridColumn() { Width = "570" }, new GridColumn() { Width = "3905" }
                                                    , new GridColumn() { Width = "3905" }, new GridColumn() { Width = "1568" });

            // A fixed layout makes Word keep the grid widths instead of resizing the columns to
            // fit their content.
            TableLayout layOut = new TableLayout()
            {
                Type = TableLayoutValues.Fixed
            };

            // Create a TableProperties object and specify its border information.
            TableBorders borders = new TableBorders(
                new TopBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                },
                new LeftBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                },
                new BottomBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                },
                new RightBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                },
                new InsideHorizontalBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                },
                new InsideVerticalBorder
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single)
                }
            );
            // The table style name comes from the report's header/footer settings. The explicit
            // single-line borders are appended after it, so every edge and inner line is drawn
            // whatever the style defines.
            TableStyle tableStyle2 = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };
            tblProperties.AppendChild<TableStyle>(tableStyle2);
            tblProperties.Append(borders);

            // Append the TableProperties object to the empty table.
            tblProperties.Append(layOut);
            //テーブル設定
            //↓TABLE
            table.Append(tblProperties);
            table.Append(tblgridMst);

            // Create the header row
            TableRow tr = new TableRow();
            // The first header cell always shows "#" and takes the narrow 570-wide first column.
            // It is built without the font run that the other header cells get.
            TableCell tc00 = new TableCell(new TableCellProperties(
                 new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "570" }),
                 new Paragraph(new ParagraphProperties(
                    new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                    new Justification() { Val = JustificationValues.Center }),
                    new Run(new Text("#"))
                    ));
            tr.Append(tc00);

            // The number of data rows is taken from the list, and the last of them is always
            // rendered as the total row.
            int rows = resultLst.Count;       //行数取得
            // The column count comes from the first row alone. An empty list throws here, and the
            // per-row switches below emit cells only for indexes 0 to 3, so any extra columns are
            // silently dropped.
            int cols = resultLst[0].Length;   //列数取得

            //↓yyyy/mm/dd、宛先、送信者部分のテーブル
            string[] tgTxt;
            // FortiGate reports use different header texts, so their report numbers are remapped
            // before the lookup.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)  //FortiGateの場合
            {
                // Numbers 225 to 238 map one-to-one onto 702 to 715. For example, 230 matches at i
                // = 5 and becomes 707. After a match the difference is at least 477, so no later
                // iteration can match again. Numbers outside that range pass through unchanged.
                for (int i = 0; i < 14; i++)
                {
                    if (reportNum - 225 == i)
                    {
                        reportNum = 702 + i;
                    }
                }
                tgTxt = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, FstaffCommon.FW_TYPE.FortiGate);
            }
            else
            {
                // Firewall types other than FortiGate use the report number exactly as it was
                // given.
                tgTxt = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            }
            // Each header text becomes one cell appended after the "#" cell.
            for (int i = 0; i < tgTxt.Length; i++)
            {
                TableCell tc = new TableCell();

                // The first two texts take the 3905-wide columns, and every later text takes the
                // 1568 width.
                if (i == 0 || i == 1)
                {
                    // This cell replaces the empty one created above, and that empty instance is
                    // never appended.
                    tc = new TableCell(new TableCellProperties(
                        new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "3905" }));
                }
                else
                {
                    tc = new TableCell(new TableCellProperties(
                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
                }

                // Header cells are centred with an exact 240 line spacing, the same spacing every
                // cell in the table uses, and take the Mincho or non-Mincho font chosen in
                // _chartData.
                tc.Append(new Paragraph(new ParagraphProperties(
                    new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                    new Justification() { Val = JustificationValues.Center }),
 		            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(tgTxt[i]))
 		            ));
                tr.Append(tc);
            }
            // The header row is added before any data row so that it stays first in the table.
            table.Append(tr);
            // fwNameTxt lives outside the row loop but is overwritten before each use in the
            // column-2 branch.
            string fwNameTxt = "";
            // Add a row to the table.(実行部分)//
            for (int i = 0; i < rows; i++)
            {
                // The branch below is chosen by row position first and row content second. The
                // last row is always the total, even if it carries the "other" marker.
                string[] resultTmp = resultLst[i];
                tr = new TableRow();

                //合計
                if (i == rows - 1)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        switch (j)
                        {
                            // The total label starts a horizontal merge that columns 1 and 2
                            // continue, so the label spans the first three grid columns.
                            case 0:
                                tr.Append(
                                  new TableCell(
                                  new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                      new Paragraph(
                                      new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
                                      new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
                                break;
                            // These continuation cells hold only an empty paragraph. A cell must
                            // still contain a paragraph even when its content is merged away.
                            case 1:
                            case 2:
                                tr.Append(
                                  new TableCell(
                                  new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                      new Paragraph(
                                      new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }))));
                                break;
                            // The total count sits in the last column, right-aligned and formatted
                            // through FstaffUtil.numAddComma.
                            case 3:
                                tr.Append(
                                   new TableCell(
                                       new Paragraph(
                                       new ParagraphProperties(
                                       new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                       new Justification() { Val = JustificationValues.Right }),
                                       new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultTmp[j]))))));
                                break;
                        }
                    }
                    //その他
                }
                else if (resultTmp[1] == "%Fstaff_Other%")
                {
                    for (int j = 0; j < cols; j++)
                    {
                        switch (j)
                        {
                            // The number column stays blank for the "other" row. Its run carries
                            // no font properties because it holds no visible text.
                            case 0:
                                tr.Append(
                                   new TableCell(
                                       new Paragraph(
                                       new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
                                       new Run(new Text("")))));
                                break;
                            // The localized "other" label starts a horizontal merge that column 2
                            // continues, so it spans both wide columns and is left-aligned.
                            case 1:
                                tr.Append(
                                  new TableCell(
                                  new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                      new Paragraph(
                                      new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Left }),
                                      new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_OTHER)))));
                                break;
                            case 2:
                                tr.Append(
                                  new TableCell(
                                  new TableCellProperties(new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                      new Paragraph(
                                      new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }))));
                                break;
                            // The count of the "other" row is rendered the same way as the total
                            // count.
                            case 3:
                                tr.Append(
                                   new TableCell(
                                       new Paragraph(
                                       new ParagraphProperties(
                                       new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                       new Justification() { Val = JustificationValues.Right }),
                                       new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultTmp[j]))))));
                                break;
                        }
                    }
                }
                else
                {
                    // Ordinary rows, including subtotal rows, are handled by column index.
                    for (int j = 0; j < cols; j++)
                    {
                        switch (j)
                        {
                            //lbFirewallName_00
                            case 0:
                                // A non-empty value in column 0 starts a new vertical merge group.
                                // An empty value continues the group above it. For example, the
                                // rows "1","a" / "","" show "1" and "a" once, spanning both rows.
                                if (resultTmp[j] != "")
                                {
                                    tr.Append(
                                     new TableCell(
                                     new TableCellProperties(new VerticalMerge() { Val = MergedCellValues.Restart }),
                                     new Paragraph(
                                     new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
                                     new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultTmp[j])))));
                                }
                                else
                                {
                                    // The continuation cell still contains a paragraph with the
                                    // (empty) text, because Word requires content in every cell.
                                    tr.Append(
                                     new TableCell(
                                     new TableCellProperties(new VerticalMerge() { Val = MergedCellValues.Continue }),
                                     new Paragraph(
                                     new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
                                     new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(resultTmp[j])))));
                                }
                                break;
                            //lbFirewallName_01
                            case 1:
                                // Column 1 merges vertically on the same empty/non-empty rule as
                                // column 0. Its text is passed through
                                // logOption.reportDNS.getHostName before display.
                                if (resultTmp[j] != "")
                                {
                                    tr.Append(
                                      new TableCell(
                                      new TableCellProperties(new VerticalMerge() { Val = MergedCellValues.Restart }),
                                          new Paragraph(
                                          new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Left }),
                                          new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultTmp[j]))))));
                                }
                                else
                                {
                                    // Continued cells also pass their empty value through
                                    // getHostName, so that method is called for every row, not
                                    // only for the row that starts a group.
                                    tr.Append(
                                     new TableCell(
                                     new TableCellProperties(new VerticalMerge() { Val = MergedCellValues.Continue }),
                                     new Paragraph(
                                     new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Left }),
                                     new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(resultTmp[j]))))));
                                }
                                break;
                            //【小計】時
                            case 2:
                                // A subtotal row needs all three conditions: columns 0 and 1 are
                                // empty, so it merges into the group above, and column 2 holds the
                                // subtotal marker. When they hold, the localized subtotal word is
                                // shown centred.
                                if (resultTmp[0] == ""
                                    && resultTmp[1] == ""
                                    && resultTmp[j] == "%Fstaff_Subtotal%")
                                {
                                    tr.Append(
                                     new TableCell(
                                         new Paragraph(
                                         new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }),
                                         new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(FstaffMLStatic.MW.WORD_SUBTOTAL))))));
                                }
                                else
                                {
                                    // Any other column-2 value is shown left-aligned. The "other"
                                    // marker is replaced by the localized word before the text is
                                    // passed to getHostName.
                                    string _tmpTgTXt = resultTmp[j] == "%Fstaff_Other%" ? FstaffMLStatic.MW.WORD_OTHER : resultTmp[j];
                                    fwNameTxt = _tmpTgTXt;
                                    tr.Append(
                                        new TableCell(
                                            new Paragraph(
                                            new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Left }),
                                            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(fwNameTxt))))));
                                }
                                break;

                            //件数
                            case 3:
                                // The count column is right-aligned and formatted through
                                // FstaffUtil.numAddComma in every ordinary and subtotal row, the
                                // same as in the total and "other" rows.
                                tr.Append(
                                   new TableCell(
                                       new Paragraph(
                                       new ParagraphProperties(
                                       new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                       new Justification() { Val = JustificationValues.Right }),
                                       new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(resultTmp[j]))))));
                                break;
                        }
                    }
                }

                //列の追加が一行づつ。
                table.Append(tr);
            }

            // The table is appended after everything already in the body, so its position in the
            // report depends on the order in which the insert methods are called.
            body.Append(table); // MainDocumentPart.Document.Bodyに、段落の表示内容を追加し、
        }
    }
}
