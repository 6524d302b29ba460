/*
 * Builds one Word table for an application report and appends it to the end of the main document
 * body. The method picks a fixed column layout from tbDec and isPlusRisk, gets the matching header
 * texts from ReportCreateUtil, then writes a header row and one table row per entry of resultLst.
 * Each entry is drawn in one of three ways: as the total row (always the last entry), as an
 * "Other" row (second field equal to the %Fstaff_Other% marker), or as an ordinary row, which may
 * be a subtotal. Merging, alignment and number formatting differ for each kind. Fonts come from
 * _chartData, displayed text passes through logOption.reportDNS.getHostName, and risk values come
 * from the PaloAlto data or from a general lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        #region Tableを新規作成-PDFダウンロード(ダウンロード対象機能拡充 2016/02-)
        /// <summary>
        /// Tableを新規作成
        /// </summary>
        private void insertTableDailyReport_App4_7(
                    WordprocessingDocument myWordDoc, List<string[]> resultLst, bool rankFlag, int hdNum,
                    ReportCreateUtil.DATA_UNIT dataUnit, bool isItemStr, bool tbDec, bool isPlusRisk)
        {
            // The table is added to the existing document of the main part, so the package must
            // already hold a Document with a Body before this is called.
            MainDocumentPart mainPart = myWordDoc.MainDocumentPart;
            // Read only in the risk cell of ordinary rows, and only when the firewall type is
            // PaloAlto, to look up an item's risk score.
            PaloAltoDataMain pa = logOption.paloAltoDataMain;

            Document doc = mainPart.Document;
            Body body = doc.Body;

            // Table 出力
            DocumentFormat.OpenXml.Wordprocessing.Table resultTBL = new Table();

            // Receives the style, the borders and the layout below, appended in that order; this
            // matches the element order the WordprocessingML schema sets for table properties.
            TableProperties tblProp = new TableProperties();

            string[] colWidthAry;
            // Widths are in twentieths of a point, and each of the four layouts adds up to 9948.
            // For example, 570+2671+2671+900+1568+1568 = 9948, so the table keeps the same total
            // width whichever columns are shown. tbDec drops one 1568 data column and gives 784 to
            // each text column (3121+784 = 3905). isPlusRisk inserts a 900 risk column and takes
            // 450 from each text column (3905-450 = 3455). Keep the total when changing a width.
            if (tbDec)
            {
                // The 900 risk column is fourth, right after the item column. This matches where
                // case 2 of the row loops writes the risk cell.
                if (isPlusRisk)
                {
                    colWidthAry = new string[] { "570", "3455", "3455", "900", "1568" }; //5
                }
                else
                {
                    colWidthAry = new string[] { "570", "3905", "3905", "1568" }; //4
                }
            }
            else
            {
                if (isPlusRisk)
                {
                    colWidthAry = new string[] { "570", "2671", "2671", "900", "1568", "1568" }; //6
                }
                else
                {
                    colWidthAry = new string[] { "570", "3121", "3121", "1568", "1568" }; //5
                }
            }

            // The length of this header array sets how many cells each row gets (colStart). It
            // must not exceed the number of widths chosen above, because each header cell reads
            // colWidthAry at the same index.
            string[] colHeaderAry = ReportCreateUtil.getAppTableHeader(hdNum, rankFlag, dataUnit, tbDec, isPlusRisk);

            //colWidthを設定
            TableGrid wordLayout = new TableGrid();
            // One GridColumn is added per width. Because the table layout is set to fixed below,
            // Word sizes the columns from these grid widths, not from their contents.
            foreach (string colWidth in colWidthAry)
            {
                // grid is the same object as wordLayout, so every column is added to the one
                // TableGrid that is attached to the table.
                TableGrid grid = wordLayout;
                grid.Append(new GridColumn() { Width = colWidth });
            }

            //テーブルレイアウトを設定
            TableLayout resultLayout = new TableLayout() { Type = TableLayoutValues.Fixed };

            //ボダー
            TableBorders tableBorders = new TableBorders();
            // All six borders, outer and inside, are set as direct single-line formatting, so
            // every cell is ruled even if the named style draws fewer lines.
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

            //根拠 20130128
            TableStyle tableStyle1 = new TableStyle { Val = ReportCreateUtil.getWordReportStyleNameSummary(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };
            // The style name is derived from wordReportStyle in firewallData's report settings, so
            // the table follows the style chosen for the whole report.
            tblProp.AppendChild(tableStyle1);

            tblProp.Append(tableBorders);
            tblProp.Append(resultLayout);

            // The table properties and then the grid must come before any row. Every row is
            // appended after these two elements.
            resultTBL.Append(tblProp);
            resultTBL.Append(wordLayout);

            // rowStart is the number of entries, and so the number of body rows. The last entry is
            // always drawn as the total row, even if the list holds only one entry.
            int rowStart = resultLst.Count;
            // colStart is the header count. Each body loop runs j over it, but only cases 0 to 4
            // exist, so any higher j adds no cell.
            int colStart = colHeaderAry.Length;

            //表ヘッダ
            TableRow headerRow = new TableRow();

            // The header row has exactly one centred cell per header text, in header order.
            for (int index = 0; index < colHeaderAry.Length; index++)
            {
                // Header cells carry an explicit Dxa width equal to their grid column. Body cells
                // set no width and rely on the grid and the fixed layout.
                TableCell cell = new TableCell(
                    new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = colWidthAry[index] }),
                    new Paragraph(
                        new ParagraphProperties(new Justification { Val = JustificationValues.Center }),
                        new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                        new Text(colHeaderAry[index]))));
                headerRow.Append(cell);
            }

            resultTBL.Append(headerRow);

            //表内容

            string itemStr = "";

            // The order of the checks decides the row kind. The last entry is the total, even if
            // its second field holds the Other marker. Any other entry whose second field is the
            // Other marker is an Other row, and everything else takes the ordinary branch. An
            // empty resultLst gives a table with only the header row.
            for (int i = 0; i < rowStart; i++)
            {
                // vl is read by position: fields 0 and 1 drive vertical merging and are shown,
                // field 2 is the item text or a count, fields 3 and 4 are the data values, and
                // field 5 feeds the non-PaloAlto risk lookup. Every entry but the last needs at
                // least two fields, because vl[1] is checked before the row kind is chosen.
                string[] vl = resultLst[i];
                TableRow valueRow = new TableRow();

                // The total row ignores fields 0 and 1 of its entry and writes a fixed label in
                // their place.
                if (i == rowStart - 1)
                {
                    //合計

                    for (int j = 0; j < colStart; j++)
                    {
                        // Case 2 can append two cells, so the number of cells still matches the
                        // grid when the risk column is present. For example, tbDec off with risk
                        // gives 0, 1, 2, risk, 3 and 4, which is six cells for six grid columns.
                        switch (j)
                        {
                            // Restart opens a horizontal merge, and the Continue cells that follow
                            // join it. The total label spans columns 0 to 1, or columns 0 to 2 (0
                            // to 3 with risk) when isItemStr is set.
                            case 0: //合計列
                                valueRow.Append(
                                    new TableCell(
                                        new TableCellProperties(
                                            new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                        new Paragraph(
                                            new ParagraphProperties(
                                                new Justification { Val = JustificationValues.Center }),
                                            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new Text(FstaffMLStatic.MW.WORD_TOTAL)))));
                                break;

                            // An empty continuation cell. It still holds a paragraph, because a
                            // table cell must contain at least one paragraph.
                            case 1: //余白
                                valueRow.Append(
                                    new TableCell(
                                        new TableCellProperties(
                                            new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                        new Paragraph(
                                            new ParagraphProperties(
                                                new Justification { Val = JustificationValues.Center }))));
                                break;

                            // With isItemStr, column 2 holds text, so it joins the merged total
                            // label. Otherwise it holds a count: a placeholder for hdNum 4 or 6,
                            // and vl[2] with comma grouping for other header kinds.
                            case 2:
                                if (isItemStr)
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new TableCellProperties(
                                                new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Center }))));

                                    // The risk column has no total, so it is also merged into the
                                    // label cell.
                                    if (isPlusRisk)
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                    new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Center }))));
                                    }
                                }
                                else if (hdNum == 4 || hdNum == 6)
                                {
                                    // For hdNum 4 and 6, the count column shows a fixed
                                    // placeholder passed through numAddComma instead of the
                                    // entry's own field.
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma("-"))))));
                                }
                                else
                                {
                                    // For other header kinds, the total's count is taken from
                                    // vl[2] and right-aligned with comma grouping.
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma(vl[j]))))));
                                }

                                break;

                            // The two data-volume columns are formatted in opposite ways. With
                            // DATA_UNIT.Count, column 3 is comma-formatted as is and column 4 goes
                            // through changeKbAddComma. The other unit reverses this, so both
                            // branches must be changed together.
                            case 3: //データ量
                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma(vl[j]))))));
                                }
                                else
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                }

                                break;

                            case 4: //データ量
                                // With tbDec the layout has no second data column, so case 4
                                // writes nothing and the row keeps the grid's cell count.
                                if (!tbDec)
                                {
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                    }
                                    else
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.numAddComma(vl[j]))))));
                                    }
                                }

                                break;

                        }

                    }
                }
                else if (vl[1] == "%Fstaff_Other%")
                {
                    //Other

                    for (int j = 0; j < colStart; j++)
                    {
                        // The Other row follows the total row's column handling, except that its
                        // label starts at column 1 and column 0 is left blank.
                        switch (j)
                        {
                            // The blank first cell has a run with no font properties, unlike the
                            // other cells, and no merge.
                            case 0: //Other列
                                valueRow.Append(
                                   new TableCell(
                                       new Paragraph(
                                           new ParagraphProperties(
                                               new Justification { Val = JustificationValues.Center }),
                                           new Run(
                                           new Text("")))));

                                break;

                            // The Other label starts a horizontal merge. When isItemStr is set, it
                            // absorbs column 2 and, with risk, the risk column. Otherwise no
                            // Continue follows and the label spans column 1 alone.
                            case 1: //Other文字
                                valueRow.Append(
                                    new TableCell(
                                        new TableCellProperties(
                                            new HorizontalMerge() { Val = MergedCellValues.Restart }),
                                        new Paragraph(
                                            new ParagraphProperties(
                                                new Justification { Val = JustificationValues.Left }),
                                            new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                            new Text(FstaffMLStatic.MW.WORD_OTHER)))));
                                break;

                            // Column 2 is handled as in the total row: merged into the label for
                            // text items, a placeholder for hdNum 4 or 6, and otherwise vl[2] with
                            // commas.
                            case 2:
                                if (isItemStr)
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new TableCellProperties(
                                                new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Center }))));

                                    // The risk column is merged away here too, so the Other row
                                    // writes no risk value.
                                    if (isPlusRisk)
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                    new HorizontalMerge() { Val = MergedCellValues.Continue }),
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Center }))));
                                    }
                                }
                                else if (hdNum == 4 || hdNum == 6)
                                {
                                    // The hdNum 4 or 6 placeholder matches the total row, so these
                                    // header kinds never show a per-row count in column 2 for
                                    // Other.
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma("-"))))));
                                }
                                else
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma(vl[j]))))));
                                }

                                break;

                            // The data columns use the same unit-dependent formatting as the total
                            // row; the two branches must stay in step with it.
                            case 3: //データ量
                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma(vl[j]))))));
                                }
                                else
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                }

                                break;

                            case 4: //データ量
                                // As in the total row, tbDec removes the second data column, so
                                // nothing is written for j = 4.
                                if (!tbDec)
                                {
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                    }
                                    else
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.numAddComma(vl[j]))))));
                                    }
                                }

                                break;
                        }
                    }

                }
                else
                {

                    // Ordinary rows. They may also be subtotal lines, recognised in case 2 from
                    // the entry's fields.
                    for (int j = 0; j < colStart; j++)
                    {

                        switch (j)
                        {
                            case 0:
                                // A non-empty vl[0] starts a vertical merge, and an empty one
                                // continues the merge from the row above. Repeated labels
                                // therefore arrive blank, and the cell spans the group. For
                                // example, entries whose vl[0] is "A", "" and "" give one cell
                                // covering three rows. The Continue cell still gets a run holding
                                // the empty text.
                                if (vl[0] != "")
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new TableCellProperties(
                                                new VerticalMerge() { Val = MergedCellValues.Restart }),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Center }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(vl[j])))));
                                }
                                else
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new TableCellProperties(
                                                new VerticalMerge() { Val = MergedCellValues.Continue }),
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Center }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(vl[j])))));

                                }

                                break;
                            case 1:
                                // Column 1 merges vertically in the same way as column 0,
                                // independently of it, so a new value here restarts only this
                                // column. The text passes through reportDNS.getHostName before
                                // display, both when it starts a group and when it continues one.
                                if (vl[1] != "")
                                {
                                    valueRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                new VerticalMerge() { Val = MergedCellValues.Restart }),
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Left }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(logOption.reportDNS.getHostName(vl[j]))))));

                                }
                                else
                                {
                                    valueRow.Append(
                                            new TableCell(
                                                new TableCellProperties(
                                                new VerticalMerge() { Val = MergedCellValues.Continue }),
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Left }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(logOption.reportDNS.getHostName(vl[j]))))));
                                }

                                break;

                            case 2:
                                // An entry with both leading fields empty and the subtotal marker
                                // in column 2 is a subtotal line. Its columns 0 and 1 are Continue
                                // cells, so it sits inside the vertically merged group above it.
                                if (vl[0] == "" && vl[1] == "" && vl[j] == "%Fstaff_Subtotal%")
                                {
                                    // A subtotal has no risk. With isPlusRisk, a dash fills the
                                    // risk column, so the row still has as many cells as the grid.
                                    if (isPlusRisk)
                                    {
                                        valueRow.Append(
                                           new TableCell(
                                               new Paragraph(
                                                   new ParagraphProperties(
                                                       new Justification { Val = JustificationValues.Center }),
                                                   new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                   new Text(FstaffMLStatic.MW.WORD_SUBTOTAL)))));

                                        valueRow.Append(
                                           new TableCell(
                                               new Paragraph(
                                                   new ParagraphProperties(
                                                       new Justification { Val = JustificationValues.Left }),
                                                   new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                   new Text("-")))));
                                    }
                                    else
                                    {
                                        // Without the risk column, only the subtotal label cell is
                                        // written for column 2.
                                        valueRow.Append(
                                           new TableCell(
                                               new Paragraph(
                                                   new ParagraphProperties(
                                                       new Justification { Val = JustificationValues.Center }),
                                                   new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                   new Text(FstaffMLStatic.MW.WORD_SUBTOTAL)))));
                                    }


                                }
                                else
                                {
                                    // Text items: the Other marker is replaced by WORD_OTHER, and
                                    // the value is then shown through getHostName. itemStr is
                                    // overwritten for each such row and read only here.
                                    if (isItemStr)
                                    {
                                        itemStr = (vl[j] == "%Fstaff_Other%") ? FstaffMLStatic.MW.WORD_OTHER : vl[j];
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Left }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(logOption.reportDNS.getHostName(itemStr))))));
                                    }
                                    else
                                    {
                                        string str = "";

                                        // Count items: for hdNum 4 or 6, addMoreThanStr combines
                                        // vl[2] with optionData.subItemLimit before comma
                                        // formatting. Other header kinds format vl[2] as is.
                                        if (hdNum == 4 || hdNum == 6)
                                        {
                                            str = ReportCreateUtil.addMoreThanStr(logOption.optionData.subItemLimit, vl[j]);
                                        }
                                        else
                                        {
                                            str = vl[j];
                                        }

                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.numAddComma(str))))));
                                    }

                                    // The risk cell is written straight after column 2, which
                                    // places it in the 900-wide fourth grid column. It follows
                                    // both the text and the count forms of column 2.
                                    if (isPlusRisk)
                                    {
                                        // The Other marker gets a dash instead of a risk. For
                                        // PaloAlto, the score comes from pa.getRisk(vl[2]), and a
                                        // score of 0 is shown as a dash: a risk of 3 shows "3",
                                        // while 0 shows "-". Other firewall types take the risk
                                        // from vl[5] through getRiskGeneral. Either result then
                                        // passes through getHostName.
                                        if (vl[j] != "%Fstaff_Other%")
                                        {
                                            //get risk value
                                            valueRow.Append(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification { Val = JustificationValues.Left }),
                                                        new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                        new Text(logOption.reportDNS.
                                                            getHostName((firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                                                            ? (pa.getRisk(vl[j]) != 0 ? pa.getRisk(vl[j]).ToString() : "-")
                                                            : FstaffUtil.getRiskGeneral(vl[5])))))));
                                        }
                                        else
                                        {
                                            // A dash keeps the risk column filled for Other items,
                                            // so the cell count stays equal to the grid.
                                            valueRow.Append(
                                                new TableCell(
                                                    new Paragraph(
                                                        new ParagraphProperties(
                                                            new Justification { Val = JustificationValues.Left }),
                                                        new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                        new Text("-")))));
                                        }
                                    }
                                }

                                break;

                            // The data columns use the same unit-dependent formatting as the total
                            // and Other rows; change all three together.
                            case 3:
                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.numAddComma(vl[j]))))));
                                }
                                else
                                {
                                    valueRow.Append(
                                        new TableCell(
                                            new Paragraph(
                                                new ParagraphProperties(
                                                    new Justification { Val = JustificationValues.Right }),
                                                new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                }


                                break;

                            case 4:
                                // With tbDec there is no second data column, so j = 4 adds no
                                // cell, matching the shorter grid.
                                if (!tbDec)
                                {
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.changeKbAddComma(vl[j], _chartData.isUnitKB))))));
                                    }
                                    else
                                    {
                                        valueRow.Append(
                                            new TableCell(
                                                new Paragraph(
                                                    new ParagraphProperties(
                                                        new Justification { Val = JustificationValues.Right }),
                                                    new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                                    new Text(FstaffUtil.numAddComma(vl[j]))))));
                                    }
                                }

                                break;
                        }
                    }
                }

                // Rows are appended in list order, so the caller's ordering of resultLst,
                // including where the subtotal, Other and total entries fall, is the order of the
                // table. Vertical merges also depend on this order, because a Continue cell joins
                // the row directly above it.
                resultTBL.Append(valueRow);

            }

            // The table goes to the end of the body, so it appears after whatever content was
            // added before this call.
            body.Append(resultTBL);
        }
        #endregion
    }
}
