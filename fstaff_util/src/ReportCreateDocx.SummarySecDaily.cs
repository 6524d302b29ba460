/*
 * Builds a bordered, fixed-layout Word table from summary rows that hold an item, a sub-item and a
 * count, and appends it to the end of the document body. A header row is written first, then one
 * row per entry of cntData. Empty item cells and empty sub-item cells become vertical and
 * horizontal merges, so a repeated label spans several rows or both label columns. The width of
 * the first column depends on checkDirectionOnly. Each text run except the empty
 * merge-continuation cells uses the font from ReportCreateUtil.getDocFontInfo for the current
 * Mincho setting.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// 集計機能／条件指定「曜日別」「時間別」「時間別（休日）」のテーブル追記
        /// </summary>
        private void insertTableSummarySecDaily(WordprocessingDocument myWordDoc, List<string[]> cntData,int reportNum,bool isApp)
        {
            // The table is added to this body only after all rows are built, so the early return
            // below leaves the document unchanged.
            Body body = myWordDoc.MainDocumentPart.Document.Body;

            //テーブル生成
            Table table = new Table();

            //テーブルのプロパティ
            TableProperties tableProperties = new TableProperties();

            //罫線設定
            TableBorders borders = new TableBorders();
            // Single lines go on the outer edges and on every inside edge, so each cell is boxed.
            borders.TopBorder = new TopBorder();
            borders.TopBorder.Val = BorderValues.Single;

            borders.BottomBorder = new BottomBorder();
            borders.BottomBorder.Val = BorderValues.Single;

            borders.LeftBorder = new LeftBorder();
            borders.LeftBorder.Val = BorderValues.Single;

            borders.RightBorder = new RightBorder();
            borders.RightBorder.Val = BorderValues.Single;

            borders.InsideHorizontalBorder = new InsideHorizontalBorder();
            borders.InsideHorizontalBorder.Val = BorderValues.Single;

            borders.InsideVerticalBorder = new InsideVerticalBorder();
            borders.InsideVerticalBorder.Val = BorderValues.Single;

            //テーブルスタイル
            TableStyle tableStyle = new TableStyle();
            // The style name comes from the report's Word style setting, and the explicit borders
            // set above are appended next to it in the same table properties.
            tableStyle.Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle);


            tableProperties.AppendChild(tableStyle);
            tableProperties.Append(borders);

            // Fixed layout makes Word use the grid and cell widths below instead of resizing
            // columns to fit their text.
            tableProperties.Append(new TableLayout() { Type = TableLayoutValues.Fixed });



            table.Append(tableProperties);


            //行の作成
            TableRow tableRow;
            TableCell tableCell;

            // With no data rows nothing is appended, not even the header row.
            int max = cntData.Count;
            if (max == 0)
            {
                return;
            }
            // The number of columns written per row is taken from the first row. Each later row
            // must have at least that many entries. Column 0 is also compared with column 1, so a
            // row needs at least two entries.
            int maxRow = cntData[0].Length;

            //本文DATA作成
            string[][] cntSecDailyDatasBody = cntData.ToArray();

            //書き込むデータ
            //最初の行は項目
            tableRow = new TableRow();
            // The header's middle entry is empty because the first two header cells are merged
            // below, so the item label spans both label columns.
            string[] firstRow = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_COUNT }; //{ "項目", "", "件数" };


            //項目欄の幅変更
            //テーブルグリッド
            string widthStrChange;



            // Widths are in twentieths of a point (dxa). Normal layout gives 4190 + 4190 + 1568 =
            // 9948. When checkDirectionOnly is true the first column grows to 8380, giving 14138.
            bool isDirectionOnly = checkDirectionOnly(firewallData.ucSummarySecData);
            if (isDirectionOnly)
            {
                widthStrChange = "8380"; //項目欄をひろげる
            }
            else
            {
                widthStrChange = "4190"; //通常
            }

            // One grid column is made per header entry, so the grid has three columns however wide
            // the data rows are.
            TableGrid tableGrid = new TableGrid();
            for (int i = 0; i < firstRow.Length; i++)
            {
                if (i == 0)
                {
                    tableGrid.Append(new GridColumn() { Width = widthStrChange });
                }
                else if (i == 1)
                {
                    tableGrid.Append(new GridColumn() { Width = "4190" });
                }
                else
                {
                    tableGrid.Append(new GridColumn() { Width = "1568" }); //wordは1週区切りを足す
                }
            }

            table.Append(tableGrid);


            // Header cells are centred. Cell 0 starts a horizontal merge and cell 1 continues it,
            // holding a single space as its text.
            for (int j = 0; j < firstRow.Length; j++)
            {
                //列の作成
                tableCell = new TableCell();

                string cellText = "";
                if (j == 0)
                {
                    tableCell.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthStrChange }, new HorizontalMerge() { Val = MergedCellValues.Restart }));
                    cellText = firstRow[j];
                }
                else if (j == 1)
                {
                    tableCell.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4190" }, new HorizontalMerge() { Val = MergedCellValues.Continue }));
                    cellText = " ";
                }
                else
                {
                    tableCell.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }));//1週区切り
                    cellText = firstRow[j];
                }

                // Exact line spacing of 240 (12 pt) is used for every paragraph in this table,
                // header and data rows alike.
                tableCell.Append(new Paragraph(
                            new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(cellText))));

                tableRow.Append(tableCell);
            }

            //2行目以降をループ
            table.Append(tableRow);
            // Only columns 0 to 2 are written, so entries past index 2 in a row produce no cells.
            for (int i = 0; i < max; i++)
            {
                tableRow = new TableRow();

                //3列目までをループ
                for (int j = 0; j < maxRow; j++)
                {
                    // The form of column 0 is chosen per row. For example, the row {"A","","10"}
                    // starts a horizontal merge that the empty column 1 joins, so A fills both
                    // label columns. The rows {"B","x","3"} then {"","y","4"} start a vertical
                    // merge on B and continue it below, so B spans both rows.
                    if (j == 0)
                    {
                        if (cntSecDailyDatasBody[i][j] != "")
                        {
                            if (cntSecDailyDatasBody[i][j + 1] == "")
                            {
                                tableRow.Append(
                                    new TableCell(
                                        new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthStrChange }, new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                        new Paragraph(
                                            new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(cntSecDailyDatasBody[i][j])))));
                            }
                            else
                            {
                                // A label followed by a non-empty sub-item opens a vertical merge,
                                // and later rows whose column 0 is empty extend it.
                                tableRow.Append(
                                    new TableCell(
                                        new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthStrChange }, new VerticalMerge() { Val = MergedCellValues.Restart }),
                                        new Paragraph(
                                            new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(cntSecDailyDatasBody[i][j])))));
                            }
                        }
                        else
                        {
                            // An empty item continues the vertical merge above. The merged cell
                            // shows the text of the row that started it.
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = widthStrChange }, new VerticalMerge() { Val = MergedCellValues.Continue }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(cntSecDailyDatasBody[i][j])))));
                        }
                    }
                    else if (j == 1)
                    {
                        // Column 1 takes one of three forms. An empty value continues the
                        // horizontal merge opened in column 0 of the same row. The marker
                        // "%Fstaff_Total%" is replaced by the centred WORD_TOTAL label. Any other
                        // value is written as plain text.
                        if (cntSecDailyDatasBody[i][j] == "")
                        {
                            // This cell has no font run properties because its text is empty and
                            // the merged cell shows column 0's content.
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4190" }, new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(new Text("")))));
                        }
                        else if (cntSecDailyDatasBody[i][j] == "%Fstaff_Total%")
                        {
                            //本文中データ以外は集計機能では表記上スペースなのだが、word出力の際は、なぜか合計処理が対象となるため
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4190" }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Center }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
                        }
                        else
                        {
                            // An ordinary sub-item uses the default paragraph alignment, unlike
                            // the centred total label.
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4190" }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(cntSecDailyDatasBody[i][j])))));
                        }


                    }
                    else if (j == 2)
                    {
                        // Either branch writes the count right-justified after
                        // FstaffUtil.numAddComma, whatever the two label columns hold.
                        if (cntSecDailyDatasBody[i][j - 1] == "" && cntSecDailyDatasBody[i][j - 2] == "")
                        {
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(cntSecDailyDatasBody[i][j]))))));
                        }
                        else
                        {
                            tableRow.Append(
                                new TableCell(
                                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "1568" }),
                                    new Paragraph(
                                        new ParagraphProperties(new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }, new Justification() { Val = JustificationValues.Right }), new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(cntSecDailyDatasBody[i][j]))))));
                        }

                    }
                }

                // Rows keep the order of cntData. The merges depend on this order, because each
                // continue cell joins whatever cell sits before it in the same row or above it in
                // the same column.
                table.Append(tableRow);
            }



            //テーブルボディタグに追加
            body.Append(table);
        }
    }
}
