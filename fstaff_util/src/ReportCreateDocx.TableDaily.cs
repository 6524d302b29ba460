/*
 * Builds one bordered Word table for a daily report from a two-dimensional string array and
 * appends it to the end of the main document body. A header row comes first. Its titles are
 * fetched from ReportCreateUtil.getHeaderDaily, after FortiGate report numbers 225–238 are moved
 * to 702–715, and an optional leading "#" rank column is added. Grid column widths are picked from
 * the header count and the rank flag so that the usual layouts add up to 9948 twips. Each array
 * row whose first cell is non-null then becomes a table row, with alignment, number formatting and
 * a merged total cell chosen by the column count and the cell's position.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;


using static SytaZo.FIREWALLstaff.fstaff_util.ReportCreateUtil;

namespace  SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// result holds the data rows in order, one array column per table cell. reportNum and
        /// hdNum select the header titles, and rankFlag adds a narrow "#" column in front. dataUnit
        /// and isThreeItem only matter when result has four or more columns, where they choose how
        /// the third and later columns are formatted. The method also reads firewallData,
        /// _chartData and logOption from the instance, so those must be set before it runs.
        /// </summary>
        private void insertTableDailyReport(WordprocessingDocument myWordDoc, string[,] result, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit, bool isThreeItem)
        {
            // MainDocumentPart and its Document must already exist. The table is only attached to
            // the body at the very end, so an exception thrown while building leaves the body
            // without a partial table.
            Body body = myWordDoc.MainDocumentPart.Document.Body;
            // tableRow first holds the header row and is later replaced by a new row for each
            // printed data row; tableCell is likewise reused by several branches.
            Table table = new Table();
            TableCell tableCell;
            TableRow tableRow;

            // The table-level properties are the named report style, single-line borders on the
            // outer edges and between all cells, and a fixed layout.
            TableProperties tableProperties1 = new TableProperties();
            TableBorders tableBorders1 = new TableBorders();
            // The outer borders wrap the value in EnumValue, while the inside borders assign the
            // enum directly; both give the same single-line border.
            TopBorder topBorder1 = new TopBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) };
            BottomBorder bottomBorder1 = new BottomBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) };
            LeftBorder leftBorder1 = new LeftBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) };
            RightBorder rightBorder1 = new RightBorder() { Val = new EnumValue<BorderValues>(BorderValues.Single) };
            // The two inside borders draw the lines between rows and between columns, and the four
            // outer ones frame the table.
            InsideHorizontalBorder insideHorizontalBorder1 = new InsideHorizontalBorder() { Val = BorderValues.Single };
            InsideVerticalBorder insideVerticalBorder1 = new InsideVerticalBorder() { Val = BorderValues.Single };

            tableBorders1.TopBorder = topBorder1;
            tableBorders1.BottomBorder = bottomBorder1;
            tableBorders1.LeftBorder = leftBorder1;
            tableBorders1.RightBorder = rightBorder1;
            tableBorders1.InsideHorizontalBorder = insideHorizontalBorder1;
            tableBorders1.InsideVerticalBorder = insideVerticalBorder1;

            // The style name comes from the report's header/footer settings through
            // getWordReportStyleName; the borders appended after it are set directly on this
            // table.
            TableStyle tableStyle1 = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };

            tableProperties1.Append(tableStyle1);
            tableProperties1.Append(tableBorders1);
            // 表の右端に隙間が出ないようにする
            tableProperties1.Append(new TableLayout()
            {
                Type = TableLayoutValues.Fixed
            });

            // The property block is appended before the grid and the rows, which is the order
            // WordprocessingML expects inside a table.
            table.Append(tableProperties1);

            // rowNum counts every array row, including the null rows that are skipped later; it
            // also identifies the last array row, which is drawn as the total row.
            int rowNum = result.GetLength(0);
            int colNum = result.GetLength(1);
            // tmpIf carries the text of the current name cell and is overwritten before each use.
            string tmpIf;

            // 順位表示の場合
            tableRow = new TableRow();
            // The rank header cell is 570 twips wide, centered and shows "#"; a matching 570 grid
            // column is added further down. Every paragraph in this table uses exact 12-point line
            // spacing (240 twentieths of a point) and the run font from getDocFontInfo.
            if (rankFlag)
            {
                tableRow.Append(
                    new TableCell(
                        new TableCellProperties(
                            new TableCellWidth()
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "570"
                            }),
                        new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text("#")))
                    ));
            }

            // ヘッダ作成
            string[] headTitle;
            // For FortiGate the report number is shifted before the header lookup; both branches
            // then make the same getHeaderDaily call, so the remapped number is the only
            // difference.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            { //FortiGateの場合は日次報告書のヘッダバリュー702～715に変換
                // Each case adds 477, so 225 becomes 702, 230 becomes 707 and 238 becomes 715; a
                // number outside 225–238 passes through unchanged.
                switch (reportNum)
                {
                    case 225:
                        reportNum = 702;
                        break;
                    case 226:
                        reportNum = 703;
                        break;
                    case 227:
                        reportNum = 704;
                        break;
                    case 228:
                        reportNum = 705;
                        break;
                    case 229:
                        reportNum = 706;
                        break;
                    case 230:
                        reportNum = 707;
                        break;
                    case 231:
                        reportNum = 708;
                        break;
                    case 232:
                        reportNum = 709;
                        break;
                    case 233:
                        reportNum = 710;
                        break;
                    case 234:
                        reportNum = 711;
                        break;
                    case 235:
                        reportNum = 712;
                        break;
                    case 236:
                        reportNum = 713;
                        break;
                    case 237:
                        reportNum = 714;
                        break;
                    case 238:
                        reportNum = 715;
                        break;
                }
                headTitle = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            }
            else
            {
                headTitle = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            } 
            // Grid columns set the fixed-layout widths in twips (dxa). Without rank, one title
            // gives 9948 and two titles give 8380 + 1568 = 9948. With rank, two titles give 570 +
            // 7810 + 1568 = 9948 and three give 570 + 6242 + 1568 + 1568 = 9948. Other counts do
            // not sum to 9948; for example, three titles without rank give 11516.
            TableGrid grid = new TableGrid();

            // 順位表示の場合
            if (rankFlag)
            {
                grid.Append(
                    new GridColumn {Width = "570"}
                );
            }

            // show header
            for (int i = 0; i < headTitle.Length; i++)
            {
                // Without the rank column, a lone title takes the full 9948. Otherwise the first
                // title column takes the wide share and each further title takes 1568.
                if (!rankFlag)
                {
                    if (headTitle.Length == 1)
                    {
                        grid.Append(
                            new GridColumn() { Width = "9948"}
                         );
                    }
                    else if (i == 0)
                    {
                        grid.Append(
                            new GridColumn() { Width = "8380" }
                         );
                    }
                    else
                    {
                        grid.Append(
                            new GridColumn() { Width = "1568" }
                         );
                    }
                }
                else
                {
                    // With the rank column, the first title column loses the 570 of the "#" column
                    // when there are two titles (8380 − 570 = 7810). For any other count it loses
                    // a further 1568 (7810 − 1568 = 6242), so a third narrow column still fits.
                    if (headTitle.Length == 2)
                    {
                        if (i == 0)
                        {
                            grid.Append(
                                new GridColumn() { Width = "7810" }
                             );
                        }
                        else
                        {
                            grid.Append(
                                new GridColumn() { Width = "1568" }
                             );
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            grid.Append(
                                    new GridColumn { Width = "6242" }
                            );
                        }
                        else
                        {
                            grid.Append(
                                new GridColumn { Width = "1568" }
                            );
                        }
                    }
                }
            }
            // The grid is appended after the property block and before any row.
            table.Append(grid);

            // Header cells repeat the grid widths as explicit cell widths, using the same branch
            // structure as the grid loop. If one set of widths changes, the other must change with
            // it. Every title is centered.
            for (int i = 0; i < headTitle.Length; i++)
            {
                // A new cell is created for each title; its width and text are set in the branches
                // below.
                tableCell = new TableCell();

                if (!rankFlag)
                {
                    if (headTitle.Length == 1)
                    {
                        tableCell.Append(
                            new TableCellProperties(
                                new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "9948" }),
                            new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                        );
                    }
                    else if (i == 0)
                    {
                        tableCell.Append(
                            new TableCellProperties(
                                new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "8380" }),
                            new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                        );
                    }
                    else
                    {
                        tableCell.Append(
                            new TableCellProperties(
                                new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
                            new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                        );
                    }
                }
                else
                {
                    if (headTitle.Length == 2)
                    {
                        if (i == 0)
                        {
                            tableCell.Append(
                                new TableCellProperties(
                                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "7810" }),
                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                            );
                        }
                        else
                        {
                            tableCell.Append(
                                new TableCellProperties(
                                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                            );
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            tableCell.Append(
                                new TableCellProperties(
                                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "6242" }),
                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                            );
                        }
                        else
                        {
                            tableCell.Append(
                                new TableCellProperties(
                                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headTitle[i])))
                            );
                        }
                    }
                }
                // Titles go into the row that already holds the "#" cell when rankFlag is set, so
                // "#" stays leftmost.
                tableRow.Append(tableCell);
            }

            // The header row becomes the first row of the table, ahead of all data rows.
            table.Append(tableRow);

            tmpIf = "";

            // 値設定
            for (int i = 0; i < rowNum; i++)
            {
                // Rows whose first element is null are skipped entirely, so unused tail rows of a
                // fixed-size array produce no table row. The total label depends on i being the
                // last array index, not the last printed row. If that last array row is null, no
                // total row is drawn.
                if (result[i, 0] != null)
                {
                    tableRow = new TableRow();

                    for (int j = 0; j < colNum; j++)
                    {
                        // The layout is chosen by the number of array columns, not by the header
                        // count: one, two, three, or four and more. Data cells carry no width of
                        // their own and take the grid column widths.
                        switch (colNum - 1)
                        {
                            // With a single column, each value passes through numAddComma and is
                            // centered.
                            case 0:
                                // 数値のみの場合は中央寄せにする
                                    tableRow.Append(
                                            new TableCell(
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(result[i, j]))))
                                        )
                                    );
                                break;

                            // With two columns, the first is printed as given with no
                            // justification set. The second passes through numAddComma and is
                            // right-aligned.
                            case 1:
                                if (j == 0)
                                {
                                    tableRow.Append(
                                            new TableCell(
                                               new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(result[i, j]))) 
                                        )
                                    );
                                }
                                else
                                {
                                    // 数値のみの場合は右寄せにする
                                    tableRow.Append(
                                            new TableCell(
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(result[i, j]))))
                                        )
                                    );
                                }
                                break;

                            // With three columns, column 0 is centered text, column 1 is a name
                            // and column 2 is a right-aligned number from numAddComma.
                            case 2:
                                if (j == 0)
                                {
                                    // On the last array row, column 0 starts a horizontal merge
                                    // and shows WORD_TOTAL instead of the array value. Column 1 is
                                    // then emitted as a Continue cell with an empty paragraph, so
                                    // the label spans both columns and result[last,1] is not
                                    // shown. Example: with three columns and rowNum 11, row index
                                    // 10 prints WORD_TOTAL across columns 0–1 and its column 2
                                    // number on the right.
                                    if ((i + 1) == rowNum)
                                    {
                                        // タイトル系の場合は中央寄せにする
                                        tableRow.Append(
                                                new TableCell(
                                                    new TableCellProperties(
                                                        new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                                   new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))
                                            )
                                        );
                                    }
                                    else
                                    {
                                        // タイトル系の場合は中央寄せにする
                                        tableRow.Append(
                                                new TableCell(
                                                   new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(result[i, j])))
                                            )
                                        );
                                    }
                                }
                                else if ((i + 1) == rowNum && j == 1)
                                {
                                    // 下端の結合する場所は省略する
                                    tableRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                    new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center })))
                                    );
                                }
                                else if ((j + 1) == colNum)
                                {
                                    // 数値のみの場合は右寄せにする
                                    tableRow.Append(
                                            new TableCell(
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(result[i, j]))))
                                        )
                                    );
                                }
                                else
                                {
                                    // The placeholder "%Fstaff_Other%" is swapped for the
                                    // WORD_OTHER text, and any other value is kept. The result is
                                    // passed to logOption.reportDNS.getHostName, and the cell
                                    // shows whatever that call returns.
                                    tmpIf = result[i, j] == "%Fstaff_Other%" ? FstaffMLStatic.MW.WORD_OTHER : result[i, j];
                                    tableRow.Append(
                                            new TableCell(
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(tmpIf))))
                                            )
                                    );
                                }
                                break;

                            // With four or more columns, column 0, column 1 and the total-row
                            // merge follow the three-column rules. Column 2 is formatted according
                            // to dataUnit. Columns from index 3 on get a cell only when
                            // isThreeItem is true; otherwise those positions add nothing, and the
                            // row ends up with fewer cells than the grid has columns.
                            default:
                                if (j == 0)
                                {
                                    if ((i + 1) == rowNum)
                                    {
                                        // タイトル系の場合は中央寄せにする
                                        tableRow.Append(
                                                new TableCell(
                                                    new TableCellProperties(
                                                        new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                                   new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))
                                            )
                                        );
                                    }
                                    else
                                    {
                                        // タイトル系の場合は中央寄せにする
                                        tableRow.Append(
                                                new TableCell(
                                                   new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(result[i, j])))
                                            )
                                        );
                                    }
                                }
                                else if ((i + 1) == rowNum && j == 1)
                                {
                                    // 下端の結合する場所は省略する
                                    tableRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                    new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center })))
                                    );
                                }
                                else if (j == 1)
                                {
                                    // This applies the same "%Fstaff_Other%" substitution and
                                    // getHostName lookup as the three-column case.
                                    tmpIf = result[i, j] == "%Fstaff_Other%" ? FstaffMLStatic.MW.WORD_OTHER : result[i, j];
                                    tableRow.Append(
                                            new TableCell(
                                                new Paragraph(new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(tmpIf))))
                                            )
                                    );
                                }
                                else if (j == 2)
                                {
                                    // The column 2 cell is built in steps: first a right-aligned
                                    // paragraph with exact spacing, then a run whose text depends
                                    // on dataUnit.
                                    tableCell = new TableCell();

                                    Paragraph paragraph1 = new Paragraph();

                                    paragraph1.Append(
                                        new ParagraphProperties(
                                            new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                            new Justification() { Val = JustificationValues.Right}
                                        ));

                                    // DATA_UNIT.Count shows the value through numAddComma. Any
                                    // other unit goes through changeKbAddComma with
                                    // _chartData.isUnitKB.
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                            paragraph1.Append(
                                            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(result[i, j])))
                                            );
                                    }
                                    else
                                    {
                                        paragraph1.Append(new Run(
                                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new Text(
                                            FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB))));
                                    }
                                    tableCell.Append(paragraph1);

                                    tableRow.Append(
                                            tableCell
                                    );
                                }
                                else if (isThreeItem)
                                {
                                    // When isThreeItem is set, every column from index 3 onward
                                    // gets this same right-aligned cell.
                                    tableCell = new TableCell();

                                    Paragraph paragraph1 = new Paragraph();

                                    paragraph1.Append(
                                        new ParagraphProperties(
                                            new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }
                                        ));

                                    // Here the choice runs the other way from column 2:
                                    // DATA_UNIT.Count uses changeKbAddComma with isUnitKB, and any
                                    // other unit uses numAddComma. Example: with five columns and
                                    // Count, column 2 goes through numAddComma while columns 3 and
                                    // 4 go through changeKbAddComma.
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        paragraph1.Append(
                                            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB)))
                                        );
                                    }
                                    else
                                    {
                                        paragraph1.Append(new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(result[i, j]))));
                                    }
                                    tableCell.Append(paragraph1);

                                    tableRow.Append(
                                            tableCell
                                    );
                                }
                                break;
                        }
                    }
                    // A row is attached only after all its cells are built.
                    table.Append(tableRow);

                }
            }

            // The finished table is added after whatever the body already holds, so its place in
            // the document follows the order in which callers invoke this method.
            body.Append(table);
        }

    }
}
