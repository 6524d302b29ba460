/*
 * Builds one Word table for an application report from a list of string rows and appends it to the
 * end of the document body. Column widths are chosen from four inputs: the detail/graph flag
 * (tbDec), the high-risk flag, the header number (hdNum) and the category-merge flag
 * (appCatMarge). An empty width marks a column that is folded into its neighbour and left out of
 * the grid and header. After the header row, every entry of resultLst becomes one row. The last
 * entry is rendered as the total, entries whose second field is the other-marker become an "other"
 * row, and the remaining rows use vertical merges so that blank leading fields continue the cell
 * above. Fonts, units, host-name lookup, risk values and the table style come from instance state
 * of the partial class (_chartData, logOption, firewallData), which must be set before the call.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
  public partial class ReportCreateDocx : ReportCreate
  {
    //---------------------
    // 定形レポート_App1_3
    //---------------------
    private void insertTableDailyReport_App1_3(
        WordprocessingDocument myWordDoc,
        List<string[]> resultLst,
        bool rankFlag,
        int hdNum,
        ReportCreateUtil.DATA_UNIT dataUnit,
        bool isItemStr,
        bool tbDec = false,
        bool isHiRisk = false,
        bool appCatMarge = false
    )
    {
      // The document must already have a main part with a body; the table is built detached and
      // only attached to that body on the last line of the method.
      MainDocumentPart mainPart = myWordDoc.MainDocumentPart;
      // d supplies risk levels by application name; it is read only for high-risk tables when the
      // firewall type is PaloAlto.
      PaloAltoDataMain d = logOption.paloAltoDataMain;
      Body body = mainPart.Document.Body;

      // テーブル作成
      Table table = new Table();
      TableProperties tblProp = new TableProperties();

      // テーブルのwidth
      string[] gridWidth;
      // Widths are in dxa (twentieths of a point) and every variant adds up to 9948. For example,
      // the plain detail layout is 570+3121+3121+1568+1568 = 9948. The graph layout has one more
      // 1568 column, so its two name columns shrink to 2337 each (570+2337+2337+1568×3 = 9948).
      // Detail variants have one entry fewer than graph variants, matching the value column
      // written only when tbDec is false.
      if (tbDec == true)
      {
        // 詳細
        if (isHiRisk)
        {
          // Hi-Risk Application Usage
          if (hdNum == 3 || hdNum == 12)
          {
            // High-risk detail layout: 570+2671+2671+900+1568+1568 = 9948, the 900 taken out of
            // the two name columns (3121 → 2671 each).
            gridWidth = new string[] { "570", "2671", "2671", "900", "1568", "1568" };
          }
          else
          {
            gridWidth = new string[] { "570", "2671", "900", "2671", "1568", "1568" };
          }
        }
        else
        {
          // Merging application and category: index 1 takes the combined width 6242 (2 × 3121) and
          // index 2 is left empty, so the grid and header loops skip that column.
          if (appCatMarge)
          {
            gridWidth = new string[] { "570", "6242", "", "1568", "1568" };
          }
          else
          {
            gridWidth = new string[] { "570", "3121", "3121", "1568", "1568" };
          }
        }
      }
      else
      {
        // グラフ
        if (isHiRisk)
        {
          // Hi-Risk Application Usage
          if (hdNum == 3 || hdNum == 12)
          {
            // High-risk graph layout: 570+1887+1887+900+1568×3 = 9948, with the 900 again taken
            // from the two name columns (2337 → 1887).
            gridWidth = new string[] { "570", "1887", "1887", "900", "1568", "1568", "1568" };
          }
          else
          {
            gridWidth = new string[] { "570", "1887", "900", "1887", "1568", "1568", "1568" };
          }
        }
        else
        {
          if (appCatMarge)
          {
            // Same merge for the graph layout: 4674 is 2 × 2337, and the empty index 2 drops that
            // column.
            gridWidth = new string[] { "570", "4674", "", "1568", "1568", "1568" };
          }
          else
          {
            gridWidth = new string[] { "570", "2337", "2337", "1568", "1568", "1568" };
          }
        }
      }

      // テーブルヘッダ取得
      string[] tableHader;
      // The header array is read with the same index as gridWidth in the header loops, so it must
      // not be longer than gridWidth. Only the graph call passes appCatMarge through; the detail
      // call passes true for the detail flag.
      if (tbDec == true)
      {
        tableHader = ReportCreateUtil.getAppTableHeader(hdNum, rankFlag, dataUnit, true, isHiRisk);
      }
      else
      {
        tableHader = ReportCreateUtil.getAppTableHeader(hdNum, rankFlag, dataUnit, false, isHiRisk, appCatMarge);
      }

      // テーブルグリッド設定
      TableGrid tableGrid = new TableGrid();
      // An empty width means the column was folded into index 1, so no GridColumn is emitted for
      // it. With appCatMarge the grid therefore has one column fewer than gridWidth has entries.
      for (int i = 0; i < gridWidth.Length; i++)
      {
        if (gridWidth[i] == "") { continue; }
        tableGrid.Append(new[] { new GridColumn() { Width = gridWidth[i] } });
      }

      // レイアウトタイプ：固定に設定
      TableLayout tableLayout1 = new TableLayout() { Type = TableLayoutValues.Fixed };

      // テーブルの罫線設定
      var tblBorders = new TableBorders();
      // Single lines are set directly on the table for all four outer edges and for every inner
      // horizontal and vertical edge, so each cell is boxed on top of whatever the chosen style
      // draws.
      tblBorders.TopBorder = new TopBorder();
      tblBorders.TopBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
      tblBorders.BottomBorder = new BottomBorder();
      tblBorders.BottomBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
      tblBorders.LeftBorder = new LeftBorder();
      tblBorders.LeftBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
      tblBorders.RightBorder = new RightBorder();
      tblBorders.RightBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);
      tblBorders.InsideHorizontalBorder = new InsideHorizontalBorder();
      tblBorders.InsideHorizontalBorder.Val = new EnumValue<BorderValues>() { Value = BorderValues.Single };
      tblBorders.InsideVerticalBorder = new InsideVerticalBorder();
      tblBorders.InsideVerticalBorder.Val = new EnumValue<BorderValues>() { Value = BorderValues.Single };

      // テーブル全体の設定
      var idLt = firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle;
      TableStyle tableStyle = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleNameSummary(idLt) };
      // The style is added first, then borders, then the fixed layout. This follows the element
      // order that WordprocessingML expects inside table properties.
      tblProp.AppendChild(tableStyle);
      tblProp.Append(tblBorders);
      tblProp.Append(tableLayout1);

      // Properties come before the grid and the grid before any row, which is the order a table's
      // children must have.
      table.Append(tblProp);
      table.Append(tableGrid);

      // j is the number of data entries, and the entry at index j - 1 is always treated as the
      // total row. With an empty list no data row is written and the table holds only the header.
      int j = resultLst.Count;

      // テーブルヘッダ作成
      TableRow trw = new TableRow();
      TableCell tc;
      // With appCatMarge, header index 1 gets the wide 6242/4674 width plus a horizontal-merge
      // start. Index 2 is skipped because its width is empty, so one wide header cell carries the
      // text of index 1.
      if (appCatMarge)
      {
        // Application Category・マージ
        for (int i = 0; i < tableHader.Length; i++)
        {
          if (gridWidth[i] == "") { continue; }
          tc = new TableCell();
          if (i == 1)
          {
            tc.Append(
                new TableCellProperties(
                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = gridWidth[i] },
                    new HorizontalMerge { Val = MergedCellValues.Restart }
                )
            );
          }
          else if (i == 2)
          {
            tc.Append(
                new TableCellProperties(
                    new HorizontalMerge { Val = MergedCellValues.Continue },
                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = gridWidth[i] }
                )
            );
          }
          else
          {
            tc.Append(
                new TableCellProperties(
                    new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = gridWidth[i] }
                )
            );
          }
          // Header text is centred and uses the report font chosen from isMincho.
          tc.Append(
              new Paragraph(
                  new ParagraphProperties(
                      new Justification() { Val = JustificationValues.Center }),
                  new Run(
                      ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                      new Text(tableHader[i]))
              )
          );

          trw.Append(tc);
        }
      }
      else
      {
        // Without merging, each header cell gets an explicit dxa width equal to its grid column,
        // so the fixed layout keeps the widths from gridWidth.
        for (int i = 0; i < tableHader.Length; i++)
        {
          if (gridWidth[i] == "") { continue; }
          tc = new TableCell();
          tc.Append(
              new TableCellProperties(
                  new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = gridWidth[i] }
              )
          );
          tc.Append(
              new Paragraph(
                  new ParagraphProperties(
                      new Justification() { Val = JustificationValues.Center }),
                  new Run(
                      ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                      new Text(tableHader[i]))
              )
          );

          trw.Append(tc);
        }
      }
      // The header row goes in before any data row so it stays the first row of the table.
      table.Append(trw);

      // テーブルデータ作成
      for (int i = 0; i < j; i++)
      {
        // Fields are read by the switch index k, and also as data[6] when high-risk values are
        // read, so each row array needs at least as many entries as the header, and at least seven
        // on those paths.
        string[] data = resultLst[i];
        // The total-row test comes before the other-marker test, so a last entry marked as other
        // is still rendered as the total.
        trw = new TableRow();

        // 合計表示の場合
        if (i == j - 1)
        {
          // アプリケーション 合計
          for (int k = 0; k < tableHader.Length; k++)
          {
            // Total row: cells 0 to 2 form one horizontal merge holding the total label, so the
            // label spans the rank and name columns and, for high-risk tables, the risk column
            // placed among them. Switch cases cover k from 0 to 5 only; higher header indexes add
            // nothing, and the risk cell is produced inside case 1 or case 2 instead.
            switch (k)
            {
              // Restart opens the horizontal merge; the continuation cells written in cases 1 and
              // 2 extend it to the right.
              case 0:
                tc = new TableCell();
                tc.Append(
                    new TableCellProperties(
                        new HorizontalMerge { Val = MergedCellValues.Restart }),
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Center }),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                            new Text(FstaffMLStatic.MW.WORD_TOTAL)))
                );
                trw.Append(tc);
                break;

              case 1:
                tc = new TableCell();
                tc.Append(
                    new TableCellProperties(
                        new HorizontalMerge { Val = MergedCellValues.Continue }),
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Center }))
                );
                trw.Append(tc);

                // For hdNum 1, 2 and 11 the risk column follows column 1, so one more continuation
                // cell carries the merge across it.
                if (isHiRisk && (hdNum == 1 || hdNum == 2 || hdNum == 11))
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }))
                  );
                  trw.Append(tc);
                }
                break;

              case 2:
                // Column 2 exists only without appCatMarge. With appCatMarge no cell is written,
                // because that column was dropped from the grid.
                if (appCatMarge == false)
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }))
                  );
                  trw.Append(tc);

                  // For hdNum 3 and 12 the risk column follows column 2 and is folded into the
                  // merge here instead.
                  if (isHiRisk && (hdNum == 3 || hdNum == 12))
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new HorizontalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Center }))
                    );
                    trw.Append(tc);
                  }
                }
                break;

              case 3:
                // When column 3 holds text (isItemStr), it joins the total-label merge. Otherwise
                // it gets its own right-aligned value cell.
                if (isItemStr == true)
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center })
                      )
                  );
                  trw.Append(tc);
                }
                else
                {
                  // hdNum 1 and 3 show a dash in column 3 of the total. Other header numbers show
                  // data[3] passed through numAddComma.
                  if (hdNum == 1 || hdNum == 3)
                  {
                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(FstaffUtil.numAddComma("-")))
                        )
                    );
                  }
                  else
                  {
                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(FstaffUtil.numAddComma(data[k])))
                        )
                    );
                  }
                  trw.Append(tc);
                }
                break;

              // Column 4 is formatted by unit: numAddComma when dataUnit is Count, otherwise
              // changeKbAddComma, which follows isUnitKB.
              case 4:
                tc = new TableCell();
                tc.Append(
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Right }),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                            dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                            new Text(FstaffUtil.numAddComma(data[k])) :
                            new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB))))
                );
                trw.Append(tc);
                break;

              // Column 5 exists only in graph tables (tbDec false). Its formatter is the reverse
              // of column 4: when dataUnit is Count this column goes through changeKbAddComma,
              // otherwise through numAddComma.
              case 5:
                if (tbDec == false)
                {
                  tc = new TableCell();
                  tc.Append(
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Right }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                              new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB)) :
                              new Text(FstaffUtil.numAddComma(data[k]))))
                  );
                  trw.Append(tc);
                }
                break;

            }
          }
        }
        else if (data[1] == "%Fstaff_Other%")
        {
          // その他
          for (int k = 0; k < tableHader.Length; k++)
          {
            // Other row: column 0 is blank, and the other label starts a horizontal merge at
            // column 1. That merge spans the remaining name columns and any risk column placed
            // among them, so no risk value is shown for this row.
            switch (k)
            {
              case 0:
                // This cell has no merge mark, so it ends any rank merge coming down from the rows
                // above. Its empty run also carries no font properties.
                tc = new TableCell();
                tc.Append(
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Center }),
                        new Run(
                            new Text("")))
                );
                trw.Append(tc);
                break;

              case 1:
                // The other label is left-aligned like application names, unlike the centred total
                // label.
                tc = new TableCell();
                tc.Append(
                    new TableCellProperties(
                        new HorizontalMerge { Val = MergedCellValues.Restart }),
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Left }),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                            new Text(FstaffMLStatic.MW.WORD_OTHER)))
                );
                trw.Append(tc);

                // For hdNum 1, 2 and 11 the risk column directly after column 1 is swallowed by
                // the merge.
                if (isHiRisk && (hdNum == 1 || hdNum == 2 || hdNum == 11))
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }))
                  );
                  trw.Append(tc);
                }
                break;

              case 2:
                // As in the total row, column 2 and, for hdNum 3 and 12, the risk column after it
                // join the merge only when appCatMarge is off.
                if (appCatMarge == false)
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }))
                  );
                  trw.Append(tc);

                  if (isHiRisk && (hdNum == 3 || hdNum == 12))
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new HorizontalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Center }))
                    );
                    trw.Append(tc);
                  }
                }
                break;

              // Columns 3 to 5 of the other row follow exactly the same rules as the total row:
              // merged text or a dash/number in column 3, and unit-dependent formatting in columns
              // 4 and 5.
              case 3:
                if (isItemStr == true)
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new HorizontalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center })
                      )
                  );
                  trw.Append(tc);
                }
                else
                {
                  if (hdNum == 1 || hdNum == 3)
                  {
                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(FstaffUtil.numAddComma("-")))
                        )
                    );
                  }
                  else
                  {
                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(FstaffUtil.numAddComma(data[k])))
                        )
                    );
                  }
                  trw.Append(tc);
                }
                break;

              case 4:
                tc = new TableCell();
                tc.Append(
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Right }),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                            dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                            new Text(FstaffUtil.numAddComma(data[k])) :
                            new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB))))
                );
                trw.Append(tc);
                break;

              case 5:
                if (tbDec == false)
                {
                  tc = new TableCell();
                  tc.Append(
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Right }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                              new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB)) :
                              new Text(FstaffUtil.numAddComma(data[k]))))
                  );
                  trw.Append(tc);
                }
                break;

            }
          }
        }
        else
        {
          // それ以外
          for (int k = 0; k < tableHader.Length; k++)
          {
            // Ordinary rows use vertical merges. A non-empty field restarts a merge and an empty
            // field continues the cell above, so rows belonging to the same group leave the
            // repeated fields blank. For example, three entries with data[0] of "1", "" and ""
            // give one rank cell spanning three rows.
            switch (k)
            {
              case 0:
                // A continuation cell still gets a paragraph and run, because Word expects every
                // cell to contain at least one paragraph.
                if (data[k] != "")
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new VerticalMerge { Val = MergedCellValues.Restart }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              new Text(data[k])))
                  );
                  trw.Append(tc);
                }
                else
                {
                  tc = new TableCell();
                  tc.Append(
                      new TableCellProperties(
                          new VerticalMerge { Val = MergedCellValues.Continue }),
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              new Text(data[k])))
                  );
                  trw.Append(tc);
                }
                break;

              case 1:
                // The application name is shown after passing through reportDNS.getHostName.
                if (data[k] != "")
                {
                  // With appCatMarge a non-empty name opens a horizontal merge rather than a
                  // vertical one. An empty name still continues vertically in both layouts.
                  if (appCatMarge)
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new HorizontalMerge { Val = MergedCellValues.Restart }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                  }
                  else
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Restart }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                  }

                  trw.Append(tc);
                  // Risk cell after column 1 for hdNum 1, 2 and 11. For firewalls other than
                  // PaloAlto the value comes from getRiskGeneral(data[6]). For PaloAlto it is
                  // d.getRisk of the application name, shown as "-" when that returns 0; for
                  // example, a return of 4 displays "4".
                  if (isHiRisk && (hdNum == 1 || hdNum == 2 || hdNum == 11))
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Restart }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text((firewallData.fwType != FstaffCommon.FW_TYPE.PaloAlto) ?
                                FstaffUtil.getRiskGeneral(data[6]) :
                                (d.getRisk(data[k]) != 0) ? d.getRisk(data[k]).ToString() : "-")))
                    );
                    trw.Append(tc);
                  }
                }
                else
                {
                  // An empty name continues the vertical merge from the row above, keeping one
                  // application cell across its group.
                  if (appCatMarge)
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                  }
                  else
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                  }
                  trw.Append(tc);

                  // The matching risk continuation keeps the risk cell merged down alongside the
                  // application cell. Its text comes from the same empty name field.
                  if (isHiRisk && (hdNum == 1 || hdNum == 2 || hdNum == 11))
                  {
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                    trw.Append(tc);
                  }
                }
                break;

              case 2:
                // Column 2 is written only when appCatMarge is off; with it on, case 2 produces no
                // cell at all.
                if (appCatMarge == false)
                {
                  if (data[k] != "")
                  {
                    // A subtotal marker in column 2 becomes the subtotal label in a cell without a
                    // merge mark, which ends any vertical merge running down this column. For
                    // hdNum 3 and 12 it is paired with a "-" risk cell.
                    if (data[k] == "%Fstaff_Subtotal%")
                    {
                      tc = new TableCell();
                      tc.Append(
                          new Paragraph(
                              new ParagraphProperties(
                                  new Justification() { Val = JustificationValues.Center }),
                              new Run(
                                  ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                  new Text(FstaffMLStatic.MW.WORD_SUBTOTAL)))
                      );
                      trw.Append(tc);

                      if (isHiRisk && (hdNum == 3 || hdNum == 12))
                      {
                        tc = new TableCell();
                        tc.Append(
                            new Paragraph(
                                new ParagraphProperties(
                                    new Justification() { Val = JustificationValues.Left }),
                                new Run(
                                    ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                    new Text("-")))
                        );
                        trw.Append(tc);
                      }
                    }
                    else
                    {
                      // Any other non-empty value is first mapped by tableReplaceWord, then by
                      // getHostName, and starts a new vertical merge.
                      tc = new TableCell();
                      tc.Append(
                          new TableCellProperties(
                              new VerticalMerge { Val = MergedCellValues.Restart }),
                          new Paragraph(
                              new ParagraphProperties(
                                  new Justification() { Val = JustificationValues.Left }),
                              new Run(
                                  ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                  new Text(logOption.reportDNS.getHostName(ReportCreateUtil.tableReplaceWord(data[k])))))
                      );
                      trw.Append(tc);

                      // For hdNum 3 and 12 the risk cell follows column 2. It shows "-" when
                      // data[2] is the other marker; otherwise it uses the same risk rule as
                      // column 1, but keyed on data[2] for PaloAlto.
                      if (isHiRisk && (hdNum == 3 || hdNum == 12))
                      {
                        if (data[k] == "%Fstaff_Other%")
                        {
                          tc = new TableCell();
                          tc.Append(
                              new TableCellProperties(
                                  new VerticalMerge { Val = MergedCellValues.Restart }),
                              new Paragraph(
                                  new ParagraphProperties(
                                      new Justification() { Val = JustificationValues.Left }),
                                  new Run(
                                      ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                      new Text("-")))
                          );
                          trw.Append(tc);
                        }
                        else
                        {
                          tc = new TableCell();
                          tc.Append(
                              new TableCellProperties(
                                  new VerticalMerge { Val = MergedCellValues.Restart }),
                              new Paragraph(
                                  new ParagraphProperties(
                                      new Justification() { Val = JustificationValues.Left }),
                                  new Run(
                                      ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                      new Text(
                                          (firewallData.fwType != FstaffCommon.FW_TYPE.PaloAlto) ?
                                          FstaffUtil.getRiskGeneral(data[6]) :
                                          (d.getRisk(data[k]) != 0) ?
                                          d.getRisk(data[k]).ToString() : "-")))
                          );
                          trw.Append(tc);
                        }
                      }
                    }
                  }
                  else
                  {
                    // An empty column 2 continues the vertical merge from the row above.
                    tc = new TableCell();
                    tc.Append(
                        new TableCellProperties(
                            new VerticalMerge { Val = MergedCellValues.Continue }),
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(data[k]))))
                    );
                    trw.Append(tc);

                    // Only hdNum 12 writes a risk cell on this path. An empty data[6] continues
                    // the risk merge, while a non-empty data[6] is shown in a fresh cell with no
                    // merge mark.
                    if (isHiRisk && hdNum == 12)
                    {
                      if (data[6] == "")
                      {
                        tc = new TableCell();
                        tc.Append(
                            new TableCellProperties(
                                new VerticalMerge { Val = MergedCellValues.Continue }),
                            new Paragraph(
                                new ParagraphProperties(
                                    new Justification() { Val = JustificationValues.Left }),
                                new Run(
                                    ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                    new Text(logOption.reportDNS.getHostName(data[6]))))
                        );
                        trw.Append(tc);
                      }
                      else
                      {
                        tc = new TableCell();
                        tc.Append(
                            new Paragraph(
                                new ParagraphProperties(
                                    new Justification() { Val = JustificationValues.Left }),
                                new Run(
                                    ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                    new Text(logOption.reportDNS.getHostName(data[6]))))
                        );
                        trw.Append(tc);
                      }
                    }
                  }
                }
                break;

              case 3:
                // A row whose first three fields are empty and whose column 3 holds the subtotal
                // marker gets the centred subtotal label in column 3.
                if (data[0] == "" && data[1] == "" && data[2] == "" && data[k] == "%Fstaff_Subtotal%")
                {
                  // 小計
                  tc = new TableCell();
                  tc.Append(
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Center }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              new Text(FstaffMLStatic.MW.WORD_SUBTOTAL)))
                  );
                }
                else
                {
                  // Text mode (isItemStr) gives "-" when hdNum is 2, 11 or 12 and the previous
                  // field, data[2], is the other or subtotal marker. Otherwise the markers are
                  // turned into their labels and plain values pass through unchanged. The result
                  // is shown left-aligned after getHostName.
                  if (isItemStr == true)
                  {
                    string str = "";
                    if ((hdNum == 2 || hdNum == 11 || hdNum == 12) && (data[k - 1] == "%Fstaff_Other%" || data[k - 1] == "%Fstaff_Subtotal%"))
                    {
                      str = "-";
                    }
                    else
                    {
                      if (data[k] == "%Fstaff_Other%")
                      {
                        str = FstaffMLStatic.MW.WORD_OTHER;
                      }
                      else if (data[k] == "%Fstaff_Subtotal%")
                      {
                        str = FstaffMLStatic.MW.WORD_SUBTOTAL;
                      }
                      else
                      {
                        str = data[k];
                      }
                    }

                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Left }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(logOption.reportDNS.getHostName(str))))
                    );
                  }
                  else
                  {
                    string str = "";
                    // Count mode for hdNum 1 and 3 gives "-" when data[2] is a marker; any other
                    // value goes through addMoreThanStr with the configured subItemLimit. Other
                    // header numbers use data[3] as it is. The text is then right-aligned and
                    // passed through numAddComma.
                    if ((hdNum == 1 || hdNum == 3) && (data[k - 1] == "%Fstaff_Subtotal%" || data[k - 1] == "%Fstaff_Other%"))
                    {
                      str = "-";
                    }
                    else if (hdNum == 1 || hdNum == 3)
                    {
                      str = ReportCreateUtil.addMoreThanStr(logOption.optionData.subItemLimit, data[k]);
                    }
                    else
                    {
                      str = data[k];
                    }

                    tc = new TableCell();
                    tc.Append(
                        new Paragraph(
                            new ParagraphProperties(
                                new Justification() { Val = JustificationValues.Right }),
                            new Run(
                                ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                                new Text(FstaffUtil.numAddComma(str))))
                    );
                  }
                }
                // Exactly one cell is appended for column 3, whichever branch above built it.
                trw.Append(tc);
                break;

              // Columns 4 and 5 use the same unit-dependent formatting as in the total and other
              // rows, and column 5 is again written only when tbDec is false.
              case 4:
                tc = new TableCell();
                tc.Append(
                    new Paragraph(
                        new ParagraphProperties(
                            new Justification() { Val = JustificationValues.Right }),
                        new Run(
                            ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                            dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                            new Text(FstaffUtil.numAddComma(data[k])) :
                            new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB))))
                );
                trw.Append(tc);
                break;

              case 5:
                if (tbDec == false)
                {
                  tc = new TableCell();
                  tc.Append(
                      new Paragraph(
                          new ParagraphProperties(
                              new Justification() { Val = JustificationValues.Right }),
                          new Run(
                              ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
                              dataUnit == ReportCreateUtil.DATA_UNIT.Count ?
                              new Text(FstaffUtil.changeKbAddComma(data[k], _chartData.isUnitKB)) :
                              new Text(FstaffUtil.numAddComma(data[k]))))
                  );
                  trw.Append(tc);
                }
                break;
            }
          }
        }

        // Every list entry produces exactly one table row, appended in list order after the
        // header.
        table.Append(trw);
      }

      // The finished table goes to the end of the body, so successive calls place their tables in
      // call order after whatever the body already holds.
      body.Append(table);
    }
  }
}
