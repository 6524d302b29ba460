/*
 * Renders a summary table of counts and bandwidth into a Word document through the Open XML SDK,
 * setting the current period beside the previous one and the change between them. The method first
 * reads the report interval from logOption and option checkboxes from firewallData to fix four
 * layout flags. It then builds a column grid and two header rows from those flags, writes one
 * table row per string array, and appends the finished table to the document body. The grid, the
 * header loops and the data-row tests all read the same flags, so the grid columns, header cells
 * and data cells stay equal in number. The table style, shading colour, font choice and KB unit
 * come from instance state of the partial class (firewallData, _chartData).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        #region word/Excel概要表
        /// <summary>
        /// 概要報告書（トラフィック・オペレーション・先週・今週・アプリケーション別の表）を挿入します
        /// </summary>
        /// <param name="myWordDoc">Word Document pack</param>
        /// <param name="cntDataLst">表データのリスト</param>
        /// <param name="reportNum">最大レポート数</param>
        /// <param name="isApp">アプリケーションレポートならTrue</param>
        private void insertTableSummaryOpeWeekMonth(
            WordprocessingDocument myWordDoc,
            List<string[]> cntDataLst,
            int reportNum,
            bool isApp)
        {
            // An empty list returns before anything is appended, so no table is written, not even
            // the header rows. The check also comes before the cntDataLst[0] read just below.
            int row = cntDataLst.Count();
            if (row == 0)
            {
                return;
            }
            // The column count is taken from the first row only and bounds the inner loop for
            // every row. Going by which flag gates each index, an eight-entry row holds: 0 a
            // heading that merges downward, 1 the item name, 2 and 3 previous count and bandwidth,
            // 4 and 5 current count and bandwidth, 6 and 7 count and bandwidth change.
            int column = cntDataLst[0].Length;
            //2012/11/08 エクセル出力時に参照元のリストを変更してしまう不具合の対処のためToArrayで別の配列に変換
            string[][] dataArray = cntDataLst.ToArray();

            //トラ/オペのアプリケーション毎の表作成用
            string thisPeriod = "";
            string prevPeriod = "";
            string incrDecr = FstaffMLStatic.MW.WORD_INC_AND_DEC;
            // Picks the previous/current header labels from the report interval. Weekly and
            // monthly get their own pair, and every other interval value falls to the default
            // branch and gets the yearly pair.
            switch (logOption.reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.weekly:
                    prevPeriod = FstaffMLStatic.MW.WORD_LAST_WEEK;
                    thisPeriod = FstaffMLStatic.MW.WORD_THIS_WEEK;
                    break;
                case LogAnalyzeOption.ReportInterval.monthly:
                    prevPeriod = FstaffMLStatic.MW.WORD_LAST_MONTH;
                    thisPeriod = FstaffMLStatic.MW.WORD_THIS_MONTH;
                    break;
                default:
                    prevPeriod = FstaffMLStatic.MW.WORD_LAST_YEAR;
                    thisPeriod = FstaffMLStatic.MW.WORD_THIS_YEAR;
                    break;
            }
            // isCnt and isBnd choose the measures (count, bandwidth), isBefore adds the
            // previous-period group and isUpdown adds the increase/decrease group. The layout
            // branches below may still change them, and they must be final before the table is
            // built, because the header loops and every data-row test read them.
            bool isCnt = false;
            bool isBnd = false;
            bool isBefore = false;
            bool isUpdown = false;
            string cntName = "";
            if (isApp)
            {
                // Traffic application reports always show count and never bandwidth, whatever the
                // checkboxes say, and take only the two period options from ucSummaryAppOcrData.
                // Non-traffic application reports read all four options from ucSummaryAppPasData.
                if (logOption.isTraffic)
                {
                    isCnt = true;
                    isBnd = false;
                    isBefore = firewallData.ucSummaryAppOcrData.cbCompItemBefore;
                    isUpdown = firewallData.ucSummaryAppOcrData.cbCompItemUpDown;
                }
                else
                {
                    isCnt = firewallData.ucSummaryAppPasData.cbCompItemCnt;
                    isBnd = firewallData.ucSummaryAppPasData.cbCompItemBnd;
                    isBefore = firewallData.ucSummaryAppPasData.cbCompItemBefore;
                    isUpdown = firewallData.ucSummaryAppPasData.cbCompItemUpDown;
                }
                // Application tables label the count column with WORD_COUNT, and the other tables
                // further down use CONNECTION_COUNT.
                cntName = FstaffMLStatic.MW.WORD_COUNT;
            }
            else
            {
                // Non-application traffic reads no bandwidth option. With the count option off,
                // the table takes the bandwidth-only layout below.
                if (logOption.isTraffic)
                {
                    isCnt = firewallData.ucSummaryTraData.cbCompItemCnt;
                    isBnd = false;
                    isBefore = firewallData.ucSummaryTraData.cbCompItemBefore;
                    isUpdown = firewallData.ucSummaryTraData.cbCompItemUpDown;
                }
                else
                {
                    // Non-traffic, non-application reports are the only non-application case that
                    // reads a bandwidth option, from ucSummaryOpeData.
                    isCnt = firewallData.ucSummaryOpeData.cbCompItemCnt;
                    isBnd = firewallData.ucSummaryOpeData.cbCompItemBnd;
                    isBefore = firewallData.ucSummaryOpeData.cbCompItemBefore;
                    isUpdown = firewallData.ucSummaryOpeData.cbCompItemUpDown;
                }
                cntName = FstaffMLStatic.MW.CONNECTION_COUNT;
            }

            // topStr is the first header row and secondStr the second. Positions 0 and 1 always
            // form the item heading, and later positions pair up per period group, so indices 2k
            // and 2k+1 belong to one group (count, then bandwidth). columnWidth is the width of
            // the first grid column in dxa (twentieths of a point), sized so that it plus the
            // 1160-wide columns totals 9948 in every branch.
            string[] topStr = null;
            string[] secondStr = null;
            string columnWidth = "";
            // Both comparison options give three period groups. With both measures that is six
            // value columns: 1828 + 1160 + 6 × 1160 = 9948. With one measure it is three: 5308 +
            // 1160 + 3 × 1160 = 9948.
            if (isBefore && isUpdown)
            {
                topStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", prevPeriod, "", thisPeriod, "", incrDecr, "" };
                // In single-measure layouts the odd slots of secondStr stay empty. An empty slot
                // gets no grid column, and the header loops below skip its cell, so the empty
                // slots simply disappear from the table.
                if (isCnt && isBnd)
                {
                    columnWidth = "1828";
                    secondStr = new string[] { "", "", cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                }
                else
                {
                    columnWidth = "5308";
                    if (isCnt)
                    {
                        isBnd = false;
                        secondStr = new string[] { "", "", cntName, "", cntName, "", cntName, "" };
                    }
                    else
                    {
                        isCnt = false;
                        secondStr = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "" };
                    }
                }
            }
            else if (!isBefore && !isUpdown)
            {
                // With neither comparison option only the current period is shown. With both
                // measures: 6468 + 1160 + 2 × 1160 = 9948. With one measure, secondStr has three
                // entries and topStr's empty fourth entry is skipped by the header loop, so 3
                // header cells sit over a 3-column grid: 7628 + 1160 + 1160 = 9948.
                topStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", thisPeriod, "" };
                isBefore = false;
                isUpdown = false;
                if (isCnt && isBnd)
                {
                    columnWidth = "6468";
                    secondStr = new string[] { "", "", cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                }
                else
                {
                    columnWidth = "7628";
                    if (isCnt)
                    {
                        isBnd = false;
                        secondStr = new string[] { "", "", cntName };
                    }
                    else
                    {
                        isCnt = false;
                        secondStr = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                    }
                }
            }
            else if (isBefore)
            {
                // Previous period without change columns gives two period groups: 4148 + 1160 + 4
                // × 1160 = 9948 with both measures, or 6468 + 1160 + 2 × 1160 = 9948 with one.
                topStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", prevPeriod, "", thisPeriod, "" };
                isUpdown = false;
                if (isCnt && isBnd)
                {
                    columnWidth = "4148";
                    secondStr = new string[] { "", "", cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                }
                else
                {
                    columnWidth = "6468";
                    if (isCnt)
                    {
                        isBnd = false;
                        secondStr = new string[] { "", "", cntName, "", cntName, "" };
                    }
                    else
                    {
                        isCnt = false;
                        secondStr = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "" };
                    }
                }
            }
            else
            {
                // Change columns without the previous period use the same widths as the
                // previous-only branch, but the second group is the change. Clearing isBefore here
                // is what later drops data indices 2 and 3 from every row.
                topStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", thisPeriod, "", incrDecr, "" };
                isBefore = false;
                if (isCnt && isBnd)
                {
                    columnWidth = "4148";
                    secondStr = new string[] { "", "", cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, cntName, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                }
                else
                {
                    columnWidth = "6468";
                    if (isCnt)
                    {
                        isBnd = false;
                        secondStr = new string[] { "", "", cntName, "", cntName, "" };
                    }
                    else
                    {
                        isCnt = false;
                        secondStr = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "" };
                    }
                }
            }

            // The bandwidth-only layout chosen above needs the bandwidth fields written in each row.
            if (!isCnt)
            {
                // Both measure options being off also ends here, so that case still shows
                // bandwidth. For example isCnt = false and isBnd = false becomes isBnd = true, and
                // indices 3, 5 and 7 are written while 2, 4 and 6 are not.
                isBnd = true;
            }

            //表作成
            DocumentFormat.OpenXml.Wordprocessing.Body body =
                myWordDoc.MainDocumentPart.Document.Body;
            DocumentFormat.OpenXml.Wordprocessing.Table table =
                new DocumentFormat.OpenXml.Wordprocessing.Table();
            TableProperties properties =
                new TableProperties();

            // Single lines are set for all six border kinds, outer edges and inside lines alike.
            // This direct formatting takes precedence over any borders in the table style applied
            // below, so every cell is ruled.
            TableBorders tableBorders = new TableBorders();
            tableBorders.TopBorder = new TopBorder();
            tableBorders.TopBorder.Val =
                new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.BottomBorder = new BottomBorder();
            tableBorders.BottomBorder.Val =
                new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.LeftBorder = new LeftBorder();
            tableBorders.LeftBorder.Val =
                new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.RightBorder = new RightBorder();
            tableBorders.RightBorder.Val =
                new EnumValue<BorderValues>(BorderValues.Single);
            tableBorders.InsideHorizontalBorder = new InsideHorizontalBorder();
            tableBorders.InsideHorizontalBorder.Val =
                (EnumValue<BorderValues>)BorderValues.Single;
            tableBorders.InsideVerticalBorder = new InsideVerticalBorder();
            tableBorders.InsideVerticalBorder.Val =
                (EnumValue<BorderValues>)BorderValues.Single;

            // The style name comes from the report's Word style setting. The same setting supplies
            // the fill colour of the second header row.
            TableStyle tableStyle = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };

            properties.AppendChild(tableStyle);
            properties.Append(tableBorders);
            // Fixed layout makes Word use the given widths instead of fitting columns to their
            // text, so the table keeps its 9948 dxa total whatever the values are.
            properties.Append(new TableLayout() { Type = TableLayoutValues.Fixed });

            DocumentFormat.OpenXml.Wordprocessing.TableRow tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow();
            DocumentFormat.OpenXml.Wordprocessing.TableCell tc;

            // Table properties go in before the grid and the rows, which is the element order the
            // WordprocessingML schema expects inside a table.
            table.Append(properties);

            //表の幅を設定（1-1行目列幅）
            DocumentFormat.OpenXml.Wordprocessing.TableGrid tg =
                new DocumentFormat.OpenXml.Wordprocessing.TableGrid(
                    new GridColumn() { Width = columnWidth });
            //項目列
            tg.Append(
                new GridColumn() { Width = "1160" });
            //列数
            for (int i = 0; i < secondStr.Length; i++)
            {
                // Only non-empty secondStr labels add a grid column. Positions 0 and 1 are always
                // empty and are covered by the two columns added above. For example, count-only
                // with both options has labels at 2, 4 and 6, giving a 5-column grid.
                if (secondStr[i] != "")
                {
                    tg.Append(new GridColumn() { Width = "1160" });
                }
            }

            table.Append(tg);

            //先頭行を書き込む
            tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow();

            // Cells 0 and 1 merge horizontally into one item heading, which also starts a vertical
            // merge that the second header row continues. Cells 2, 4 and 6 each start a horizontal
            // merge that the following odd cell continues, so a period label spans its count and
            // bandwidth columns.
            for (int i = 0; i < topStr.Length; i++)
            {
                tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
                if (i == 0)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = columnWidth
                            },
                            new HorizontalMerge { Val = MergedCellValues.Restart },
                            new VerticalMerge { Val = MergedCellValues.Restart }
                        )
                    );
                }
                else if (i == 1)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new HorizontalMerge { Val = MergedCellValues.Continue }
                        )
                    );
                }
                else if (i == 2 || i == 4 || i == 6)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new HorizontalMerge { Val = MergedCellValues.Restart }
                        )
                    );
                }
                else
                {
                    // In a single-measure layout the odd cell has no grid column of its own, so it
                    // is skipped entirely. Because isBnd was forced true whenever isCnt is off,
                    // this skip is avoided only when both measures are shown.
                    if (!isCnt || !isBnd)
                    {
                        continue;
                    }
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new HorizontalMerge { Val = MergedCellValues.Continue }
                        )
                    );
                }
                // FontSize is in half points, so "16" is 8 pt, and an exact line of 240 is 12 pt.
                // Every cell in the table repeats these settings.
                tc.Append(new Paragraph(
                        new ParagraphProperties(
                            new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                            new Justification() { Val = JustificationValues.Center }
                        ),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                            new Text(topStr[i])
                        )
                    )
                );
                tr.Append(tc);
            }
            // The first header row is added before the second so that the vertical merge started
            // in its cell 0 can be continued below it.
            table.Append(tr);

            //セカンドヘッダー行を書き込む
            tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow();

            // The second header row is bold and shaded with the style colour. Its cell 0 continues
            // the vertical merge, so the item heading fills both rows. Its odd cells carry no
            // horizontal merge, so the bandwidth unit sits in its own column under each period
            // label.
            for (int i = 0; i < secondStr.Length; i++)
            {
                tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
                if (i == 0)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = columnWidth
                            },
                            new HorizontalMerge { Val = MergedCellValues.Restart },
                            new VerticalMerge { Val = MergedCellValues.Continue },
                            new Shading()
                            {
                                Val = ShadingPatternValues.Clear,
                                Color = "auto",
                                Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
                            }
                        )
                    );
                }
                else if (i == 1)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new HorizontalMerge { Val = MergedCellValues.Continue },
                            new Shading()
                            {
                                Val = ShadingPatternValues.Clear,
                                Color = "auto",
                                Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
                            }
                        )
                    );
                }
                else if (i == 2 || i == 4 || i == 6)
                {
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new HorizontalMerge { Val = MergedCellValues.Restart },
                            new Shading()
                            {
                                Val = ShadingPatternValues.Clear,
                                Color = "auto",
                                Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
                            }
                        )
                    );
                }
                else
                {
                    // Uses the same skip as the first header row, so both header rows hold exactly
                    // as many cells as the grid has columns.
                    if (!isCnt || !isBnd)
                    {
                        continue;
                    }
                    tc.Append(
                        new TableCellProperties(
                            new TableCellWidth
                            {
                                Type = TableWidthUnitValues.Dxa,
                                Width = "1160"
                            },
                            new Shading()
                            {
                                Val = ShadingPatternValues.Clear,
                                Color = "auto",
                                Fill = ReportCreateUtil.getWordReportStyleColor(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle)
                            }
                        )
                    );
                }
                tc.Append(new Paragraph(
                        new ParagraphProperties(
                            new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                            new Justification() { Val = JustificationValues.Center }
                        ),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new RunProperties(new Bold(), new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                            new Text(secondStr[i])
                        )
                    )
                );
                tr.Append(tc);
            }

            table.Append(tr);

            //件数書き込み
            for (int i = 0; i < row; i++)
            {
                // Each data array becomes one table row. A cell is appended only for an index
                // whose measure and period are shown, so every row ends up with the same number of
                // cells as the grid.
                tr = new DocumentFormat.OpenXml.Wordprocessing.TableRow();

                for (int j = 0; j < column; j++)
                {
                    if (j == 0)
                    {
                        // A non-empty heading starts a vertical merge, and an empty heading
                        // continues the nearest merge above it. For example, rows starting "A",
                        // "", "" show "A" once in a cell spanning all three rows.
                        if (dataArray[i][j] != "")
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = columnWidth
                                    },
                                    new VerticalMerge { Val = MergedCellValues.Restart }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(dataArray[i][j])
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                        else
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = columnWidth
                                    },
                                    new VerticalMerge { Val = MergedCellValues.Continue }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text("")
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                    }
                    else if (j == 1)
                    {
                        // The item value "%Fstaff_Total%" is not printed as is. It is replaced by
                        // the localized total word and centred, while other item names stay
                        // left-aligned.
                        if (dataArray[i][j] != "%Fstaff_Total%")
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = "1160"
                                    }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(dataArray[i][j])
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                        else
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = "1160"
                                    }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                        new Justification() { Val = JustificationValues.Center }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(FstaffMLStatic.MW.WORD_TOTAL)
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                    }
                    else if (j == 7)
                    {
                        // Index 7 is the bandwidth change. It is written right-aligned through
                        // numAddCommaIncAndDec only when both the change group and bandwidth are
                        // shown. Otherwise no cell is appended, which matches the missing grid
                        // column.
                        if (isUpdown && isBnd)
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = "1160"
                                    }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                        new Justification() { Val = JustificationValues.Right }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(FstaffUtil.numAddCommaIncAndDec(dataArray[i][j]))
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                    }
                    else if (j == 3 || j == 5)
                    {
                        // Indices 3 and 5 are the previous and current bandwidth, and index 3
                        // additionally needs isBefore. The value passes through changeKbAddComma
                        // with the chart's KB-unit setting, so the displayed unit follows that
                        // setting rather than the raw string.
                        if (isBnd && (j != 3 || isBefore))
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = "1160"
                                    }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                        new Justification() { Val = JustificationValues.Right }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(FstaffUtil.changeKbAddComma(dataArray[i][j], _chartData.isUnitKB))
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                    }
                    else if (j == 6)
                    {
                        // Index 6 is the count change, formatted by numAddCommaIncAndDec and
                        // written only when the change group and count are both shown.
                        if (isUpdown && isCnt)
                        {
                            tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                new TableCellProperties(
                                    new TableCellWidth
                                    {
                                        Type = TableWidthUnitValues.Dxa,
                                        Width = "1160"
                                    }
                                ),
                                new Paragraph(
                                    new ParagraphProperties(
                                        new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                        new Justification() { Val = JustificationValues.Right }
                                    ),
                                    new Run(
                                        ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                        new Text(FstaffUtil.numAddCommaIncAndDec(dataArray[i][j]))
                                    )
                                )
                            );
                            tr.Append(tc);
                        }
                    }
                    else
                    {
                        // The indices left over, 2 and 4 in an eight-entry row, are counts
                        // formatted with numAddComma. Index 2 is the previous period and needs
                        // isBefore, and any index past 7 would also land in this branch.
                        if (isCnt)
                        {
                            if (j != 2 || isBefore)
                            {
                                tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                                    new TableCellProperties(
                                        new TableCellWidth
                                        {
                                            Type = TableWidthUnitValues.Dxa,
                                            Width = "1160"
                                        }
                                    ),
                                    new Paragraph(
                                        new ParagraphProperties(
                                            new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
                                            new Justification() { Val = JustificationValues.Right }
                                        ),
                                        new Run(
                                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new RunProperties(new FontSize { Val = "16" }, new FontSizeComplexScript { Val = "16" }),
                                            new Text(FstaffUtil.numAddComma(dataArray[i][j]))
                                        )
                                    )
                                );
                                tr.Append(tc);
                            }
                        }
                    }
                }
                // The row is added only after all of its cells, so the cell-count match with the
                // grid is decided entirely by the tests above.
                table.Append(tr);
            }
            // The table lands after whatever the body already holds when this runs. No caption or
            // spacing paragraph is added around it here.
            body.Append(table);
        }
        #endregion
    }
}
