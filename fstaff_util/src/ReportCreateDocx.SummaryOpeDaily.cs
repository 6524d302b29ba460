/*
 * Builds a bordered Word table that summarises labelled rows with a count value, a volume value,
 * or both, and appends it to the end of the document body. The caller passes the rows as string
 * arrays, and the first row fixes how many columns are read from every row. The app or non-app
 * choice, traffic mode and the report settings decide which of the count and volume columns
 * appear. From that choice the header labels, grid widths, title row and data rows are built in
 * that order, and the table is added to the body only at the end. A first-column entry starts or
 * continues a vertically merged group cell, and a marker in the second column is replaced by a
 * centred total label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Ap = DocumentFormat.OpenXml.ExtendedProperties;
using Vt = DocumentFormat.OpenXml.VariantTypes;
using Table = DocumentFormat.OpenXml.Wordprocessing.Table;

// for strict
using StrictVer = DocumentFormat.OpenXml;
using StrictVerGroup = DocumentFormat.OpenXml.Wordprocessing;
using StrictVerWPSGrp = DocumentFormat.OpenXml.Office2010.Word.DrawingGroup;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// Each row must hold at least as many entries as the first row, because every row is
        /// indexed up to that first row's length. Index 0 is the group label, 1 the item label, 2
        /// the count and 3 the volume; indexes above 3 produce no cell.
        /// </summary>
        private void insertTableSummaryOpeDaily(WordprocessingDocument myWordDoc, List<string[]> cntDataLst, bool isApp)
        {
            // Copied to an array of the same row arrays so cells can be read as cntData[i][j] in
            // the nested loops below.
            string[][] cntData = cntDataLst.ToArray();

            // The body is taken up front but only receives the table in the last step, so an early
            // return leaves the document unchanged.
            Body body = myWordDoc.MainDocumentPart.Document.Body;

            Table businessTable = new Table();

            TableProperties tableProperties = new TableProperties();

            TableBorders tableBorders = new TableBorders();

            // All four outer edges and both inside directions get single borders, so every cell is
            // outlined whatever the chosen table style draws.
            TopBorder topBorder = new TopBorder();
            topBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.TopBorder = topBorder;

            BottomBorder bottomBorder = new BottomBorder();
            bottomBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.BottomBorder = bottomBorder;

            LeftBorder leftBorder = new LeftBorder();
            leftBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.LeftBorder = leftBorder;

            RightBorder rightBorder = new RightBorder();
            rightBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.RightBorder = rightBorder;

            InsideHorizontalBorder insideHBorder = new InsideHorizontalBorder();
            insideHBorder.Val = BorderValues.Single;
            tableBorders.InsideHorizontalBorder = insideHBorder;

            InsideVerticalBorder insideVBorder = new InsideVerticalBorder();
            insideVBorder.Val = BorderValues.Single;
            tableBorders.InsideVerticalBorder = insideVBorder;

            // The style name comes from the report's Word style setting. The explicit borders
            // appended after it sit alongside the style.
            TableStyle tableStyle = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleName(this.firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };

            tableProperties.AppendChild(tableStyle);

            tableProperties.Append(tableBorders);
            // Fixed layout makes Word keep the grid and cell widths set below instead of resizing
            // columns to fit their text.
            tableProperties.Append(new TableLayout() { Type = TableLayoutValues.Fixed });

            businessTable.Append(tableProperties);


            // With no rows the method returns before appending, so not even a header row is
            // written and the partly built table is dropped.
            int tblRows = cntDataLst.Count;
            if (tblRows == 0)
            {
                return;
            }

            // The column count is taken from the first row only and drives the inner loop for
            // every row.
            int tblCols = cntDataLst[0].Length;

            bool isReport;
            bool isBandReport;
            string countHeader = "";

            // For app data in traffic mode, counts are always shown and volume never is. Otherwise
            // both flags come from the app summary settings.
            if (isApp)
            {
                if (this.logOption.isTraffic)
                {
                    isReport = true;
                    isBandReport = false;
                }
                else
                {
                    isReport = firewallData.ucSummaryAppPasData.cbCompItemCnt;
                    isBandReport = firewallData.ucSummaryAppPasData.cbCompItemBnd;
                }
                // App tables head the count column with a word-count label, while the others use a
                // connection-count label.
                countHeader = FstaffMLStatic.MW.WORD_COUNT;
            }
            else
            {
                // For non-app data, traffic mode reads only the count flag from the traffic
                // settings and never shows volume. Otherwise both flags come from the operational
                // summary settings.
                if (this.logOption.isTraffic)
                {
                    isReport = firewallData.ucSummaryTraData.cbCompItemCnt;
                    isBandReport = false;
                }
                else
                {
                    isReport = firewallData.ucSummaryOpeData.cbCompItemCnt;
                    isBandReport = firewallData.ucSummaryOpeData.cbCompItemBnd;
                }
                countHeader = FstaffMLStatic.MW.CONNECTION_COUNT;
            }

            // Without counts the header takes the volume-only layout, whose cells need the volume flag.
            if (!isReport)
            {
                isBandReport = true;
            }

            // 見出し件数の有無
            string[] headers;
            // Gives three layouts: both flags give four headers, counts only give three, and
            // volume only gives three with the volume label third. The empty second entry sits
            // under the item label, which the title row merges across both label columns.
            if (isReport == true && isBandReport == true)
            {
                headers = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", countHeader, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
            }
            else if (isReport == true)
            {
                headers = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", countHeader };
            }
            else
            {
                headers = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
            }

            //タイトルの幅決め
            TableGrid titlGridcolumns = new TableGrid();

            // Both layouts fill the same total width. Three headers give 4190 + 4190 + 1568 = 9948
            // twips, and four headers give 3406 + 3406 + 1568 + 1568 = 9948 twips.
            for (int i = 0; i < headers.Length; i++)
            {
                // Indexes 0 and 1 are the two label columns and share the wider width. Every later
                // index is a fixed-width value column.
                if (i == 0 || i == 1)
                {
                    if (headers.Length == 3)
                    {
                        titlGridcolumns.Append(
                        new GridColumn()
                        {
                            Width = "4190"
                        });
                    }
                    else
                    {
                        titlGridcolumns.Append(
                        new GridColumn()
                        {
                            Width = "3406"
                        });
                    }
                }
                else
                {
                    titlGridcolumns.Append(
                      new GridColumn()
                      {
                          Width = "1568"
                      });
                }
            }


            businessTable.Append(titlGridcolumns);

            // タイトル行

            TableRow titlerow = new TableRow();

            for (int i = 0; i < headers.Length; i++)
            {
                TableCell _cell = new TableCell();

                // Label cells repeat the grid width chosen from the header count, so each cell
                // width matches its grid column.
                if (i == 0 || i == 1)
                {
                    TableCellProperties cellProperties = new TableCellProperties();
                    cellProperties.Append(
                      new TableCellWidth()
                      {
                          Type = TableWidthUnitValues.Dxa,
                          Width = headers.Count() == 3 ? "4190" : "3406"
                      });
                    // Restart on the first cell and Continue on the second merge the two header
                    // cells horizontally, so the item label spans both label columns.
                    if (i == 0)
                    {
                        cellProperties.Append(
                          new HorizontalMerge()
                          {
                              Val = MergedCellValues.Restart
                          });
                    }
                    else
                    {
                        cellProperties.Append(
                          new HorizontalMerge()
                          {
                              Val = MergedCellValues.Continue
                          });
                    }

                    _cell.Append(cellProperties);
                }
                else
                {
                    _cell.Append(
                      new TableCellProperties(
                        new TableCellWidth()
                        {
                            Type = TableWidthUnitValues.Dxa,
                            Width = "1568"
                        }));
                }
                // Header text is centred with an exact line height of 240 twentieths of a point,
                // which is 12 pt. The same spacing is used in every data cell, so all rows keep
                // one height.
                _cell.Append(
                  new Paragraph(
                    new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                     new Justification() { Val = JustificationValues.Center }
                    ),
                    new DocumentFormat.OpenXml.Wordprocessing.Run(
                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                        new Text()
                        {
                            Text = headers[i]
                        })));
                titlerow.Append(_cell);
            }
            businessTable.Append(titlerow);


            //内容行
            for (int i = 0; i < tblRows; i++)
            {
                TableRow tableRow = new TableRow();

                // Indexes 2 and 3 are emitted only when their flag is set, so the cells line up
                // with the headers. For example, with counts only, a four-entry row yields cells
                // for 0, 1 and 2 and drops 3. With volume only, index 2 is skipped and index 3
                // becomes the third cell.
                for (int j = 0; j < tblCols; j++)
                {
                    if (j == 0)
                    {
                        // A non-empty group label starts a vertical merge. An empty one continues
                        // the merge of the cell above, so a group name written once spans all its
                        // following rows that leave column 0 empty.
                        if (cntData[i][j] != "")
                        {
                            //列名:グループ
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = headers.Count() == 3 ? "4190" : "3406"
                                  },
                                  new VerticalMerge()
                                  {
                                      Val = MergedCellValues.Restart
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(cntData[i][j])
                                        )
                                  )
                                )
                              );
                        }
                        else
                        {
                            // The empty text is still written because a merged continuation cell
                            // needs its own paragraph. Word shows only the content of the
                            // restarting cell.
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = headers.Count() == 3 ? "4190" : "3406"
                                  },
                                  new VerticalMerge()
                                  {
                                      Val = MergedCellValues.Continue
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(cntData[i][j])
                                        )
                                  )
                                )
                          );
                        }
                    }
                    else if (j == 1)
                    {
                        // Ordinary item labels are left-aligned as given. The total marker string
                        // is not printed; a centred localized total label takes its place.
                        if (cntData[i][j] != "%Fstaff_Total%")
                        {
                            //列名:通信種別
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = headers.Count() == 3 ? "4190" : "3406"
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(cntData[i][j])
                                        )
                                )
                              )
                            );
                        }
                        else
                        {
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = headers.Count() == 3 ? "4190" : "3406"
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(
                                      new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                      new Justification() { Val = JustificationValues.Center }
                                    ),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(FstaffMLStatic.MW.WORD_TOTAL)
                                        )
                                )
                              )
                            );
                        }
                    }
                    else if (j == 2)
                    {
                        // The count cell only appears when counts are reported. The raw string is
                        // passed through numAddComma and right-aligned so the digits line up down
                        // the column.
                        if (isReport == true)
                        {
                            //列名:接続回数
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = "1568"
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(
                                      new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                      new Justification() { Val = JustificationValues.Right }
                                    ),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(FstaffUtil.numAddComma(cntData[i][j]))
                                        )
                                  )
                                )
                              );

                        }
                    }
                    else if (j == 3)
                    {
                        // The volume string is formatted by changeKbAddComma, which is given the
                        // chart's KB unit flag. The cell is right-aligned like the count column.
                        if (isBandReport == true)
                        {
                            tableRow.Append(
                              new TableCell(
                                new TableCellProperties(
                                  new TableCellWidth()
                                  {
                                      Type = TableWidthUnitValues.Dxa,
                                      Width = "1568"
                                  }),
                                new Paragraph(
                                    new ParagraphProperties(
                                      new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                      new Justification() { Val = JustificationValues.Right }
                                    ),
                                     new DocumentFormat.OpenXml.Wordprocessing.Run(
                                        ReportCreateUtil.getDocFontInfo(this._chartData.isMincho),
                                        new Text(FstaffUtil.changeKbAddComma(cntData[i][j], this._chartData.isUnitKB))
                                        )
                                  )
                                )
                              );
                        }
                    }
                }//end of for(int j=0;j<tblCols;j++){
                // Rows are appended in input order after the header row, so merge Restart and
                // Continue marks follow the caller's row sequence.
                businessTable.Append(tableRow);
            }//end of for (int i=0;i<tblRows;i++){

            // The finished table goes at the current end of the body, so its place in the report
            // depends on what the caller appended before this call.
            body.Append(businessTable);
        }

    }
}
