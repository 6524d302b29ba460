/*
 * Turns daily report rows into HTML through an HtmlTextWriter. It writes application tables, which
 * can have a risk column, and rule tables, which can have a rank column. It also writes small
 * pieces such as paragraphs, titles, line breaks, head elements, an inline script block and a menu
 * header. Both table methods copy the `List<string[]>` rows into a grid whose width is the first
 * row's length. Each row with a non-null first cell gets one of three layouts: an "other" row,
 * whose column 1 holds `TB_OTHER_KEY`; the last row, rendered as a total; or an ordinary data row,
 * where blank leading cells are merged by rowspan. Text goes through
 * `logOption.reportDNS.getHostName` and `FstaffGui.htmlEscape`, and amounts through `numAddComma`
 * or `changeKbAddComma`, chosen by `dataUnit` and the shared `_chartData.isUnitKB`.
 */
using System.Collections.Generic;
using System.Web.UI;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        // 指定日のレポート表をテーブルタグで表示(アプリ別)
        private void insertTableDailyReport_App_4_7(HtmlTextWriter htmlWriter, List<string[]> resultLst, int reportNum, bool isItemStr, int tbNum, ReportCreateUtil.DATA_UNIT dataUnit, bool tbDec, bool isPlusRisk)
        {
            // The method copies the rows into a grid and picks column widths and captions from
            // tbDec and isPlusRisk. It writes one header row, then one tr for every input row
            // whose first cell is not null. Each such row uses the other, data or total layout,
            // which differ in which columns get cells and how far the label cells span.
            int rowCount = 0;
            int colCount = 0;
            // palomain is read only when a data row writes a risk cell and the firewall type is
            // PaloAlto.
            PaloAltoDataMain palomain = this.logOption.paloAltoDataMain; //for PaloAlto

            // 表データ無しならば、何もせず終了。
            if (resultLst == null || resultLst.Count == 0)
            {
                // Null or empty input writes nothing at all, not even an empty table element, and
                // the writer is not flushed.
                return;
            }
            rowCount = resultLst.Count;
            // The column count comes only from the first row. A later row shorter than that makes
            // the copy loop below throw IndexOutOfRangeException. Values beyond that count in a
            // longer row are dropped.
            colCount = resultLst[0].Length;

            // The rectangular copy lets the rendering loops look ahead at later rows by index when
            // they compute rowspan values for grouped cells.
            string[,] tblCont = new string[rowCount, colCount];

            for (int i = 0; i < rowCount; i++)
            {
                string[] cont1_tmp = resultLst[i];
                for (int j = 0; j < colCount; j++)
                {
                    tblCont[i, j] = cont1_tmp[j];
                }
            }

            // widthTable must hold at least as many entries as the caption array returned below,
            // because the header loop indexes both arrays with the same counter.
            string[] widthTable;
            string[] caption;

            // パターン毎にデータ出力
            if (tbDec)
            {
                // デフォルト表名
                if (isPlusRisk)
                {
                    // With tbDec and the risk flag there are five widths totalling 100 percent
                    // (6+35+35+6+18). Without the risk flag the four widths also total 100
                    // (6+37+37+20).
                    widthTable = new string[] { "6%", "35%", "35%", "6%", "18%" };
                }
                else
                {
                    widthTable = new string[] { "6%", "37%", "37%", "20%" };
                }
                // The fourth argument to getAppTableHeader carries tbDec; the other branch makes
                // the same call with false, so the captions follow the same choice as the widths.
                caption = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, true, isPlusRisk);
            }
            else
            {
                // デフォルトグラフ名
                if (isPlusRisk)
                {
                    // Without tbDec each width set gains one more column (18 or 20 percent). This
                    // matches the col 4 cell that the row layouts write only when tbDec is false.
                    widthTable = new string[] { "6%", "26%", "26%", "6%", "18%", "18%" };
                }
                else
                {
                    widthTable = new string[] { "6%", "27%", "27%", "20%", "20%" };
                }
                caption = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, false, isPlusRisk);
            }

            // テーブルデータを書き込む htmlWriter start

            // テーブル開始タグ
            htmlWriter.WriteBeginTag("table");
            // WriteBeginTag leaves the start tag open for attributes, so TagRightChar has to close
            // it after border and cellspacing are written. Border 1 with cellspacing 0 gives every
            // cell a single visible border.
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();

            // Indent only changes the leading whitespace HtmlTextWriter puts on each new line.
            // Each increment in this method is paired with a decrement before the matching end
            // tag.
            htmlWriter.Indent++;
            {
                // テーブル行
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();

                htmlWriter.Indent++;
                {
                    // テーブル見出し
                    for (int i = 0; i < caption.Length; i++)
                    {
                        // Each header cell takes its width from the same index as its caption. For
                        // example, with tbDec and no risk flag, caption 2 is written with width
                        // "37%".
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        htmlWriter.WriteAttribute("width", widthTable[i]);
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        // Captions are written without htmlEscape, so they appear exactly as
                        // getAppTableHeader returns them.
                        htmlWriter.Write(caption[i]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();

                // Each input row becomes at most one tr. A row whose first cell is null is skipped
                // completely and writes no tr at all.
                for (int row = 0; row < rowCount; row++)
                {
                    // テーブル行データ
                    if (tblCont[row, 0] != null)
                    {
                        htmlWriter.WriteFullBeginTag("tr");
                        htmlWriter.WriteLine();

                        htmlWriter.Indent++;
                        {
                            // The other-key test runs before the last-row test, so a final row
                            // keyed as other is drawn with the other layout instead of as the
                            // total.
                            if (tblCont[row, 1] == ReportCollectData.TB_OTHER_KEY)
                            {
                                for (int j = 0; j < colCount; j++)
                                {
                                    // Other row: every case writes its own complete td, so a
                                    // column that is skipped or falls to default produces no
                                    // markup at all.
                                    switch (j)
                                    {
                                        case 0:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "center");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // The first cell of an other row shows only
                                            // FstaffCommon.otherPrefixSpace, never the row's own
                                            // col 0 value.
                                            htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 1:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "left");
                                            // The label spans the cells this row leaves out: one
                                            // more when isItemStr suppresses col 2, and one more
                                            // with the risk flag. For example, isItemStr true and
                                            // isPlusRisk true give 1+1+1 = colspan 3.
                                            int iTmp = isItemStr ? 2 : 1;
                                            if (isPlusRisk)
                                            {
                                                iTmp++;
                                            }
                                            htmlWriter.WriteAttribute("colspan", iTmp.ToString());
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffMLStatic.MW.WORD_OTHER);
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 2:
                                            // With isItemStr the col 1 label already spans this
                                            // position, so no cell is written here.
                                            if (isItemStr)
                                            {
                                                break;
                                            }
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            // Tables 4 and 6 show a right-aligned dash in this
                                            // position. Other table numbers show the cell value
                                            // mapped through getHostName and then escaped.
                                            if (tbNum == 4 || tbNum == 6)
                                            {
                                                htmlWriter.WriteAttribute("align", "right");
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(tblCont[row, j])));
                                            }
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 3:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // Count values get only comma grouping. Other units go
                                            // through changeKbAddComma using the chart's isUnitKB
                                            // setting.
                                            if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                            {
                                                htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, j]));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, j], _chartData.isUnitKB));
                                            }
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 4:
                                            // The col 4 cell exists only when tbDec is false. Its
                                            // formatters are the reverse of col 3's:
                                            // changeKbAddComma in Count mode and numAddComma
                                            // otherwise.
                                            if (!tbDec)
                                            {
                                                htmlWriter.WriteBeginTag("td");
                                                htmlWriter.WriteAttribute("valign", "middle");
                                                htmlWriter.WriteAttribute("align", "right");
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                                {
                                                    htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, j], _chartData.isUnitKB));
                                                }
                                                else
                                                {
                                                    htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, j]));
                                                }
                                                htmlWriter.WriteEndTag("td");
                                                htmlWriter.WriteLine();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            else if (row != rowCount - 1)
                            {
                                // Data rows are every row except the last one that is not an other
                                // row; the last such row goes to the total layout further down.
                                // Here each case opens a td without closing it, and the single
                                // WriteEndTag after the switch closes it. A continue is the only
                                // path that skips that end tag.
                                for (int col = 0; col < colCount; col++)
                                {
                                    switch (col)
                                    {
                                        case 0:
                                            // An empty first cell means an earlier row's cell
                                            // covers this position through rowspan. The continue
                                            // therefore skips both the opening td and the shared
                                            // closing td for this column.
                                            if (tblCont[row, col] == "")
                                            {
                                                continue;
                                            }
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "center");
                                            if (tblCont[row, col] != "")
                                            {
                                                // The loop counts the following rows that belong to
                                                // this group. It stops at the first row with a
                                                // non-empty col 0, or with the other or total key in
                                                // col 1. For example, first cells "A", "", "", "B"
                                                // give rsTmp 2, so "A" gets rowspan 3.
                                                int rsTmp = 0;
                                                for (int i = 1; i < rowCount - row; i++)
                                                {
                                                    if (tblCont[row + i, 0] != "" ||
                                                        tblCont[row + i, 1] == ReportCollectData.TB_OTHER_KEY || tblCont[row + i, 1] == ReportCollectData.TB_TOTAL_KEY)
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        rsTmp++;
                                                    }
                                                }
                                                // When no rows follow in the group, no rowspan
                                                // attribute is written and the cell keeps the
                                                // default height of one row.
                                                if (rsTmp != 0)
                                                {
                                                    htmlWriter.WriteAttribute("rowspan", (rsTmp + 1).ToString());
                                                }
                                            }
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            if (tblCont[row, col] == "")
                                            {
                                                htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                            }
                                            else
                                            {
                                                // Group labels in col 0 are escaped but, unlike col
                                                // 1, not passed through getHostName.
                                                htmlWriter.Write(FstaffGui.htmlEscape(tblCont[row, col]));
                                            }
                                            break;
                                        case 1:
                                            // Col 1 uses the same look-ahead, and it tests col 0
                                            // of the following rows. A col 1 span therefore runs
                                            // to the next row with a non-empty col 0 or an other
                                            // or total key.
                                            if (tblCont[row, col] == "")
                                            {
                                                continue;
                                            }
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "left");
                                            if (tblCont[row, col] != "")
                                            {
                                                int rsTmp = 0;
                                                for (int i = 1; i < rowCount - row; i++)
                                                {
                                                    if (tblCont[row + i, 0] != "" ||
                                                        tblCont[row + i, 1] == ReportCollectData.TB_OTHER_KEY || tblCont[row + i, 1] == ReportCollectData.TB_TOTAL_KEY)
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        rsTmp++;
                                                    }
                                                }
                                                if (rsTmp != 0)
                                                {
                                                    htmlWriter.WriteAttribute("rowspan", (rsTmp + 1).ToString());
                                                }
                                            }
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            if (tblCont[row, col] == "")
                                            {
                                                htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                            }
                                            else
                                            {
                                                // Col 1 text is mapped through reportDNS.getHostName
                                                // first and then escaped.
                                                htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(tblCont[row, col])));
                                            }
                                            break;
                                        case 2:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            // Subtotal markers are centered. In tables 4 and 6
                                            // other values are right-aligned; other tables write
                                            // no align attribute for this cell.
                                            if (tblCont[row, col] == ReportCollectData.TB_SUBTOTAL_KEY)
                                            {
                                                htmlWriter.WriteAttribute("align", "center");
                                            }
                                            else if (tbNum == 4 || tbNum == 6)
                                            {
                                                htmlWriter.WriteAttribute("align", "right");
                                            }
                                            // For other and subtotal rows curLine is given "-",
                                            // and the risk branch below assigns it again before
                                            // writing it.
                                            string curLine = "";
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            if (tblCont[row, col] == ReportCollectData.TB_OTHER_KEY)
                                            {
                                                htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_OTHER));
                                                curLine = "-";
                                            }
                                            else if (tblCont[row, col] == ReportCollectData.TB_SUBTOTAL_KEY)
                                            {
                                                htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_SUBTOTAL));
                                                curLine = "-";
                                            }
                                            else
                                            {
                                                string portName = "";
                                                if (tbNum == 4 || tbNum == 6)
                                                {
                                                    // In tables 4 and 6 the value first goes through
                                                    // addMoreThanStr with the configured subItemLimit,
                                                    // then through getHostName and htmlEscape.
                                                    portName = ReportCreateUtil.addMoreThanStr(logOption.optionData.subItemLimit, tblCont[row, col]);
                                                }
                                                else
                                                {
                                                    portName = tblCont[row, col];
                                                }
                                                htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(portName)));
                                            }
                                            // A risk cell is added only when isPlusRisk is set and
                                            // the table is 7 or 10. Its td start tag is written
                                            // right after this column's text, and the shared end
                                            // tag after the switch follows its content.
                                            if (isPlusRisk)
                                            {
                                                if (tbNum == 7 || tbNum == 10)
                                                {
                                                    htmlWriter.WriteBeginTag("td");
                                                    htmlWriter.WriteAttribute("valign", "middle");
                                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                    if (this.firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) // PaloAlto 
                                                    {
                                                        // For PaloAlto the risk is palomain.getRisk of this
                                                        // column's value, and a risk of 0 is shown as "-".
                                                        // For example, a value whose risk is 4 shows "4".
                                                        curLine = (palomain.getRisk(tblCont[row, col]) != 0) ?  palomain.getRisk(tblCont[row, col]) + "" : "-";
                                                    }
                                                    else
                                                    {
                                                        // Other firewall types read the risk from col 5, so
                                                        // in that case rows need at least six values.
                                                        curLine = FstaffUtil.getRiskGeneral(tblCont[row, 5]);
                                                    }
                                                    // The risk text goes through getHostName and
                                                    // htmlEscape like the other text cells in this
                                                    // layout.
                                                    htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(curLine)));
                                                }
                                            }
                                            break;
                                        case 3:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // Amount column: this uses the same unit rule as col 3
                                            // in the other row, with commas only for Count.
                                            if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                            {
                                                htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                            }
                                            break;
                                        case 4:
                                            // Col 4 content is written only without tbDec, with
                                            // the reversed formatters described for the other row.
                                            if (!tbDec)
                                            {
                                                htmlWriter.WriteBeginTag("td");
                                                htmlWriter.WriteAttribute("valign", "middle");
                                                htmlWriter.WriteAttribute("align", "right");
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                                {
                                                    htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                                }
                                                else
                                                {
                                                    htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    // Shared closing tag for the td opened by the case above; it
                                    // is reached for every column that did not continue.
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                }
                            }
                            else
                            {
                                // Total layout: the last row, when its col 1 is not the other key.
                                // Every case writes a complete td or nothing.
                                for (int col = 0; col < colCount; col++)
                                {
                                    switch (col)
                                    {
                                        // Col 0 gets no cell, because the total label in col 1
                                        // spans over it.
                                        case 0:
                                            break;
                                        case 1:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "center");
                                            // The total label spans col 0 and col 1, plus col 2
                                            // when isItemStr suppresses it, plus one for the risk
                                            // flag. For example, isItemStr false and isPlusRisk
                                            // false give 2, and both true give 4.
                                            int tempColsan = isItemStr ? 3 : 2;
                                            if (isPlusRisk)
                                            {
                                                tempColsan++;
                                            }
                                            htmlWriter.WriteAttribute("colspan", tempColsan.ToString());
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // WORD_TOTAL is written without escaping, as is
                                            // WORD_OTHER in the other-row label. The labels in
                                            // data rows go through htmlEscape.
                                            htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 2:
                                            if (isItemStr)
                                            {
                                                break;
                                            }
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            // Same rule as col 2 in the other row: a right-aligned
                                            // dash for tables 4 and 6, otherwise the value mapped
                                            // through getHostName and escaped.
                                            if (tbNum == 4 || tbNum == 6)
                                            {
                                                htmlWriter.WriteAttribute("align", "right");
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(tblCont[row, col])));
                                            }
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 3:
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // The total amount uses the same unit rule as the data
                                            // rows, so all amounts in a column share one format.
                                            if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                            {
                                                htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                            }
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            break;
                                        case 4:
                                            // The total's col 4 appears only without tbDec, with
                                            // the reversed formatters, matching the data rows' col
                                            // 4.
                                            if (!tbDec)
                                            {
                                                htmlWriter.WriteBeginTag("td");
                                                htmlWriter.WriteAttribute("valign", "middle");
                                                htmlWriter.WriteAttribute("align", "right");
                                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                                {
                                                    htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                                }
                                                else
                                                {
                                                    htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                                }
                                                htmlWriter.WriteEndTag("td");
                                                htmlWriter.WriteLine();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        // Ends the row indent and closes the tr opened for this row whose first
                        // cell was not null.
                        htmlWriter.Indent--;
                        htmlWriter.WriteEndTag("tr");
                        htmlWriter.WriteLine();
                    }
                    // テーブル行終了
                }
            }
            // Ends the table-level indent and closes the table. The Flush after it pushes buffered
            // output to the underlying writer before the method returns.
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // テーブルデータを書き込む htmlWriter end

            htmlWriter.Flush();
        }
        // 指定日のレポート表をテーブルタグで表示(ルール別)
        private void insertTableDailyReportRule(HtmlTextWriter htmlWriter, List<string[]> resultLst, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            // Rule tables have three captioned columns and an optional rank column. The grid is
            // copied as in the application table, then rows are drawn in other, data or total
            // layout, with the amount always taken from col 3.
            int rowCount = 0;
            int colCount = 0;

            // 表データ無しならば、何もせず終了。
            if (resultLst == null || resultLst.Count == 0)
            {
                return;
            }
            rowCount = resultLst.Count;
            // As in the application table, the first row fixes the column count, and a shorter
            // later row makes the copy throw.
            colCount = resultLst[0].Length;

            string[,] tblCont = new string[rowCount, colCount];

            for (int i = 0; i < rowCount; i++)
            {
                string[] cont1_tmp = resultLst[i];
                for (int j = 0; j < colCount; j++)
                {
                    tblCont[i, j] = cont1_tmp[j];
                }
            }

            // Captions come from getHeaderDaily for this report number, header number and firewall
            // type. widthTable has three entries, so at most three captions can be written.
            string[] caption = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            string[] widthTable = new string[] { "37%", "37%", "20%" };

            // テーブルデータを書き込む htmlWriter start
            // テーブル開始タグ
            if (rankFlag)
            {
                // The table start tag and header row are written here only when rankFlag is true;
                // the data rows below are written for either value.
                htmlWriter.WriteBeginTag("table");
                htmlWriter.WriteAttribute("border", "1");
                htmlWriter.WriteAttribute("cellspacing", "0");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.WriteLine();

                htmlWriter.Indent++;
                {
                    // テーブル行
                    htmlWriter.WriteFullBeginTag("tr");
                    htmlWriter.WriteLine();

                    htmlWriter.Indent++;
                    {
                        // テーブル見出し
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        htmlWriter.WriteAttribute("width", "6%");
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        // A "#" header of width 6 percent comes before the captions, heading the
                        // first column of each row.
                        htmlWriter.Write("#");
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();

                        for (int i = 0; i < caption.Length; i++)
                        {
                            htmlWriter.WriteBeginTag("th");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("width", widthTable[i]);
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(caption[i]);
                            htmlWriter.WriteEndTag("th");
                            htmlWriter.WriteLine();
                        }
                    }
                    htmlWriter.Indent--;
                    htmlWriter.WriteEndTag("tr");
                    htmlWriter.WriteLine();
                }
            }

            // curLine is declared once for the whole method and is overwritten in each data row's
            // col 2 before it is written.
            string curLine = "";

            for (int row = 0; row < rowCount; row++)
            {
                // テーブル行データ
                if (tblCont[row, 0] != null)
                {
                    htmlWriter.WriteFullBeginTag("tr");
                    htmlWriter.WriteLine();

                    htmlWriter.Indent++;
                    {
                        // Same order as the application table: an other-keyed row is matched
                        // before the last-row test.
                        if (tblCont[row, 1] == ReportCollectData.TB_OTHER_KEY)
                        {
                            for (int j = 0; j < colCount; j++)
                            {
                                // Other row: col 0 gets the prefix space, col 1 the WORD_OTHER
                                // label spanning two columns, and col 3 the amount. Col 2 falls to
                                // default and writes nothing, because the colspan covers it.
                                switch (j)
                                {
                                    case 0:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "center");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                        break;
                                    case 1:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "left");
                                        htmlWriter.WriteAttribute("colspan", "2");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        htmlWriter.Write(FstaffMLStatic.MW.WORD_OTHER);
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                        break;
                                    case 3:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            // Count values get only commas; other units use
                                            // changeKbAddComma with the chart's isUnitKB setting.
                                            htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, j]));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, j], _chartData.isUnitKB));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else if (row != rowCount - 1)
                        {
                            // Data rows follow the application-table pattern. Each case opens a
                            // td, the shared end tag after the switch closes it, and continue
                            // skips a column that an earlier rowspan covers.
                            for (int col = 0; col < colCount; col++)
                            {
                                switch (col)
                                {
                                    case 0:
                                        if (tblCont[row, col] == "")
                                        {
                                            continue;
                                        }
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "center");
                                        if (tblCont[row, col] != "")
                                        {
                                            // The look-ahead counts following rows with an empty
                                            // col 0 and no other or total key in col 1. For
                                            // example, first cells "R1", "", "R2" give rsTmp 1, so
                                            // "R1" gets rowspan 2.
                                            int rsTmp = 0;
                                            for (int i = 1; i < rowCount - row; i++)
                                            {
                                                if (tblCont[row + i, 0] != "" ||
                                                    tblCont[row + i, 1] == ReportCollectData.TB_OTHER_KEY || tblCont[row + i, 1] == ReportCollectData.TB_TOTAL_KEY)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    rsTmp++;
                                                }
                                            }
                                            if (rsTmp != 0)
                                            {
                                                htmlWriter.WriteAttribute("rowspan", (rsTmp + 1).ToString());
                                            }
                                        }
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (tblCont[row, col] == "")
                                        {
                                            htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                        }
                                        else
                                        {
                                            // Col 0 labels are escaped but not passed through
                                            // getHostName.
                                            htmlWriter.Write(FstaffGui.htmlEscape(tblCont[row, col]));
                                        }
                                        break;
                                    case 1:
                                        if (tblCont[row, col] == "")
                                        {
                                            continue;
                                        }
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "left");
                                        if (tblCont[row, col] != "")
                                        {
                                            // The col 1 span uses the same col 0 test, so it ends
                                            // where the col 0 group ends or at an other or total
                                            // row.
                                            int rsTmp = 0;
                                            for (int i = 1; i < rowCount - row; i++)
                                            {
                                                if (tblCont[row + i, 0] != "" ||
                                                    tblCont[row + i, 1] == ReportCollectData.TB_OTHER_KEY || tblCont[row + i, 1] == ReportCollectData.TB_TOTAL_KEY)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    rsTmp++;
                                                }
                                            }
                                            if (rsTmp != 0)
                                            {
                                                htmlWriter.WriteAttribute("rowspan", (rsTmp + 1).ToString());
                                            }
                                        }
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (tblCont[row, col] == "")
                                        {
                                            htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                        }
                                        else
                                        {
                                            // Col 1 text is mapped through getHostName before
                                            // escaping.
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(tblCont[row, col])));
                                        }
                                        break;
                                    case 2:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        // Unlike the application table, every non-subtotal value
                                        // here is left-aligned, whatever the table number.
                                        if (tblCont[row, col] == ReportCollectData.TB_SUBTOTAL_KEY)
                                        {
                                            htmlWriter.WriteAttribute("align", "center");
                                        }
                                        else
                                        {
                                            htmlWriter.WriteAttribute("align", "left");
                                        }
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // An empty col 2 writes the prefix space instead of
                                        // continuing, so in data rows this column always gets a
                                        // cell.
                                        if (tblCont[row, col] == "")
                                        {
                                            htmlWriter.Write(FstaffCommon.otherPrefixSpace);
                                        }
                                        else
                                        {
                                            // The other and subtotal keys are replaced by the
                                            // WORD_OTHER and WORD_SUBTOTAL texts. Any other value
                                            // is used as it stands, and all three then go through
                                            // getHostName and htmlEscape.
                                            if (tblCont[row, col] == ReportCollectData.TB_OTHER_KEY)
                                            {
                                                curLine = FstaffMLStatic.MW.WORD_OTHER;
                                            }
                                            else if (tblCont[row, col] == ReportCollectData.TB_SUBTOTAL_KEY)
                                            {
                                                curLine = FstaffMLStatic.MW.WORD_SUBTOTAL;
                                            }
                                            else
                                            {
                                                curLine = tblCont[row, col];
                                            }
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(curLine)));
                                        }
                                        break;
                                    case 3:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // Amount cell, formatted by the same unit rule as the
                                        // other and total rows.
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                htmlWriter.WriteEndTag("td");
                                htmlWriter.WriteLine();
                            }
                        }
                        else
                        {
                            // Total layout: no cell for col 0, a WORD_TOTAL label spanning three
                            // columns, then the col 3 amount. Col 2 falls to default and writes
                            // nothing.
                            for (int col = 0; col < colCount; col++)
                            {
                                switch (col)
                                {
                                    case 0:
                                        break;
                                    case 1:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "center");
                                        // Colspan 3 covers cols 0 to 2, so the total amount lines
                                        // up under the amount column.
                                        htmlWriter.WriteAttribute("colspan", "3");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                        break;
                                    case 3:
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(tblCont[row, col]));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(tblCont[row, col], _chartData.isUnitKB));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Ends the row indent and closes this row's tr.
                    htmlWriter.Indent--;
                    htmlWriter.WriteEndTag("tr");
                    htmlWriter.WriteLine();
                    // テーブル行終了
                }
            }
            // Ends the table-level indent and writes the table end tag; these lines run for both
            // values of rankFlag. Flush then pushes the output on.
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // テーブルデータを書き込む htmlWriter end
            htmlWriter.Flush();
        }

        // 改行
        private void insertCRLFDaily(HtmlTextWriter htmlWriter)
        {
            // WriteFullBeginTag writes a plain "<br>" with no closing slash, followed by a
            // newline.
            htmlWriter.WriteFullBeginTag("br");
            htmlWriter.WriteLine();
        }
        // 指定日のレポート表をテーブルタグで表示(ルール別)(全角角文字)(1行目)
        private void insertExplanationDaily24(HtmlTextWriter htmlWriter, string explanation)
        {
            // The explanation is written without htmlEscape, so markup in it stays markup.
            // insertExplanationBodyDaily and insertExplanationDaily escape the same kind of input
            // instead.
            htmlWriter.WriteBeginTag("p");
            htmlWriter.WriteAttribute("align", "left");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write(explanation);
            htmlWriter.WriteEndTag("p");
            htmlWriter.WriteLine();
        }
        // 指定日のレポート表をテーブルタグで表示(ルール別)(全角角文字)(2行目)
        private void insertReportTitleDaily(HtmlTextWriter htmlWriter, string currentReportTitle)
        {
            // An h2 wraps a left-aligned p holding the escaped title. The newline is written only
            // after the h2 end tag, so both tags stay on one line.
            htmlWriter.WriteFullBeginTag("h2");
            htmlWriter.WriteBeginTag("p");
            htmlWriter.WriteAttribute("align", "left");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write(FstaffGui.htmlEscape(currentReportTitle));
            htmlWriter.WriteEndTag("p");
            htmlWriter.WriteEndTag("h2");
            htmlWriter.WriteLine();
        }

        // 指定日のレポート表をテーブルタグで表示(ルール別)(1行目)
        private void insertExplanationBodyDaily(HtmlTextWriter htmlWriter, string explanation)
        {
            // Escapes the text inside a left-aligned p; for the same input it produces the same
            // output as insertExplanationDaily.
            htmlWriter.WriteBeginTag("p");
            htmlWriter.WriteAttribute("align", "left");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write(FstaffGui.htmlEscape(explanation));
            htmlWriter.WriteEndTag("p");
            htmlWriter.WriteLine();
        }
        // 指定日のレポート表をテーブルタグで表示(グラフ枠文字)(2行目)
        private void insertExplanationDaily(HtmlTextWriter htmlWriter, string explanation)
        {
            // Escaped, left-aligned paragraph, the same markup as insertExplanationBodyDaily.
            htmlWriter.WriteBeginTag("p");
            htmlWriter.WriteAttribute("align", "left");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write(FstaffGui.htmlEscape(explanation));
            htmlWriter.WriteEndTag("p");
            htmlWriter.WriteLine();
        }

        // 指定日のレポート表をテーブルタグで表示
        private void insertTblGraTitleDaily(HtmlTextWriter htmlWriter, string title)
        {
            // The title is written without escaping, and a br follows so that the next content
            // starts on a new line.
            htmlWriter.Write(title);
            htmlWriter.WriteFullBeginTag("br");
            htmlWriter.WriteLine();
        }

        // 改行の入力
        private void setTagBr(HtmlTextWriter htmlWriter)
        {
            // A single break is delegated to the counting overload with a count of 1.
            setTagBr(htmlWriter, 1);
        }

        // 改行の入力
        private void setTagBr(HtmlTextWriter htmlWriter, int cnt)
        {
            // Writes cnt br tags, each on its own line. A zero or negative count writes nothing.
            for (int i = 0; i < cnt; i++)
            {
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
            }
        }

        // ヘッダ
        private void setTagMeta(HtmlTextWriter htmlWriter)
        {
            // Declares a UTF-8 content type; the meta tag is closed with a plain '>' and has no
            // end tag.
            htmlWriter.WriteBeginTag("meta");
            htmlWriter.WriteAttribute("http-equiv", "Content-type");
            htmlWriter.WriteAttribute("content", "text/html; charset=UTF-8");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
        }

        // ヘッダ
        private void setTagTitle(HtmlTextWriter htmlWriter, string title)
        {
            // A null title becomes empty, so an empty title element is still written. The text
            // itself is not escaped.
            if (title == null)
            {
                title = "";
            }
            htmlWriter.WriteBeginTag("title");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write(title);
            htmlWriter.WriteEndTag("title");
            htmlWriter.WriteLine();
        }

        // 外部スタイルシートの読み込み
        private void setTagLink(HtmlTextWriter htmlWriter)
        {
            // The relative href makes the browser look for style.css in the same directory as the
            // generated page.
            htmlWriter.WriteBeginTag("link");
            htmlWriter.WriteAttribute("rel", "stylesheet");
            htmlWriter.WriteAttribute("href", "style.css");
            htmlWriter.WriteAttribute("type", "text/css");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
        }

        // JavaScript
        private void setJavaScript1(HtmlTextWriter htmlWriter)
        {
            // The script body is wrapped in an HTML comment opener here and a closer below, inside
            // a script element with a Language attribute of JavaScript.
            htmlWriter.WriteBeginTag("script");
            htmlWriter.WriteAttribute("Language", "JavaScript");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.Write("<!--");
            htmlWriter.WriteLine();

            // The three string sequences are written in fixed order, WAWA, WAWA2 and then KIKI,
            // one line per entry.
            foreach (string scriptLine in WAWA)
            {
                htmlWriter.Write(scriptLine);
                htmlWriter.WriteLine();
            }
            foreach (string scriptLine in WAWA2)
            {
                htmlWriter.Write(scriptLine);
                htmlWriter.WriteLine();
            }
            foreach (string scriptLine in KIKI)
            {
                htmlWriter.Write(scriptLine);
                htmlWriter.WriteLine();
            }

            // The closing marker is prefixed with a JavaScript line comment, so script parsing
            // ignores it. The script end tag follows on the same line.
            htmlWriter.Write("// -->");
            htmlWriter.WriteEndTag("script");
            htmlWriter.WriteLine();
        }

        /// <summary>
        /// Writes the title bar of the base-item menu and opens its content div. The span's onclick
        /// passes exMenu the content div's id 'treeMenuSum' and its own id 'Sum'.
        /// </summary>
        private void setBaseMenu(HtmlTextWriter htmlWriter)
        {

            htmlWriter.Write(@"<div class=""menu_title_div"">");
            // The toggle span shows WORD_MINUS and the title shows WORD_BASE_ITEM, both inserted
            // without escaping.
            htmlWriter.Write(@"<span onclick=""javaScript:exMenu('treeMenuSum', 'Sum')"" id=""Sum"" class=""plus_minus"">" + FstaffMLStatic.MW.WORD_MINUS + @"</span><span class=""menu_title"">" + FstaffMLStatic.MW.WORD_BASE_ITEM + @"</span><br>");
            htmlWriter.Write(@"</div>");
            htmlWriter.WriteLine();
            // The content div starts visible with display:block and is left open here. Markup
            // written after this call lands inside it until a matching </div> is written.
            htmlWriter.Write(@"<div class=""menu_content_div"" id=""treeMenuSum"" style=""display:block"">");
            htmlWriter.WriteLine();

        }

    }
}
