/*
 * Renders an application-usage result set as an HTML table through an HtmlTextWriter, as one
 * private step of the partial ReportCreateHtml report writer. The incoming string arrays are first
 * copied into a rectangular grid. Each grid row is then classified as an Other row, an ordinary
 * detail row or the closing total row, and written cell by cell through a switch on the column
 * index. Rowspan and colspan values come from scanning ahead for following rows whose leading
 * columns are empty, so the input has to arrive grouped, with repeated values blanked out. Risk
 * cells, host-name lookups, number formatting and the chosen width set depend on the flags passed
 * in and on instance state such as logOption, firewallData and _chartData. The writer's Indent is
 * raised and lowered in matching pairs, so it ends at the level it started from once the table is
 * closed.
 */
using System.Collections.Generic;
using System.Web.UI;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// テーブルをインサートする(アプリケーション利用状況)
        /// </summary>
        /// <param name="htmlWriter">htmlWriter</param>
        /// <param name="resultLst">インサート対象のリスト</param>
        /// <param name="reportNum">レポート番号</param>
        /// <param name="isItemStr">制御フラグ</param>
        /// <param name="tbNum">テーブル番号</param>
        /// <param name="dataUnit">DATA_UNIT</param>
        /// <param name="tbDec">制御フラグ</param>
        /// <param name="isHiRisk">制御フラグ</param>
        /// <param name="appCatMarge">制御フラグ</param>
        private void insertTableDailyReport_App1_3(HtmlTextWriter htmlWriter, List<string[]> resultLst, int reportNum,
            bool isItemStr, int tbNum, ReportCreateUtil.DATA_UNIT dataUnit, bool tbDec, bool isHiRisk, bool appCatMarge)
        {

            int rows = 0;
            int cols = 0;
            // Read before the empty-input check, but it is only used by the PaloAlto risk lookups
            // in the high-risk branches further down.
            PaloAltoDataMain paloAltoDataMain = logOption.paloAltoDataMain;

            // A null or empty list writes nothing at all, not even an empty table element, and
            // leaves the writer's indent as it was.
            if (resultLst == null || resultLst.Count == 0)
            {
                return;
            }

            rows = resultLst.Count;
            // The column count is taken from the first row only, so every later row is read for
            // exactly that many entries when the grid is filled.
            cols = resultLst[0].Length;

            //2次元配列化
            string[,] resultArr = new string[rows, cols];
            // The copy keeps whatever each source cell holds. A null cell stays null, which
            // matters below: a null column 0 makes the whole row be skipped, and a null never
            // equals the empty string in the rowspan scans, so it ends a run.
            for (int i = 0; i < rows; i++)
            {
                string[] lineArr = resultLst[i];
                for (int j = 0; j < cols; j++)
                {
                    resultArr[i, j] = lineArr[j];
                }
            }

            //テーブルヘッダ取得文字列配列
            string[] header;
            string[] width;
            // Each width set has one entry per header column. Without tbDec the data rows also
            // write column 5, so those sets are one entry longer. The high-risk sets carry one
            // extra 6% entry for the risk column.
            if (tbDec)
            {
                if (isHiRisk)
                {
                    // For tables 3 and 12 the 6% risk column sits at index 3, right after column
                    // 2, matching where the data rows open the risk cell for these tables. The
                    // other tables place it at index 2, right after column 1.
                    if (tbNum == 3 || tbNum == 12)
                    {
                        width = new string[] { "6%", "27%", "25%", "6%", "18%", "18%" };
                    }
                    else
                    {
                        width = new string[] { "6%", "27%", "6%", "25%", "18%", "18%" };
                    }
                }
                else
                {
                    if (appCatMarge)
                    {
                        // With appCatMarge, columns 1 and 2 are shown as one merged header cell.
                        // Index 1 therefore carries the combined width (27% + 27% = 54%), and
                        // index 2 stays blank because the header loop never writes that column.
                        width = new string[] { "6%", "54%", "", "20%", "20%" };
                    }
                    else
                    {
                        width = new string[] { "6%", "27%", "27%", "20%", "20%" };
                    }
                }
                // In the tbDec layout the header is built without the appCatMarge argument. The
                // header array is indexed together with width below, so it must not be longer than
                // the width set chosen above.
                header = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, true, isHiRisk);
            }
            else
            {
                if (isHiRisk)
                {
                    if (tbNum == 3 || tbNum == 12)
                    {
                        width = new string[] { "6%", "18%", "17%", "6%", "17%", "18%", "18%" };
                    }
                    else
                    {
                        width = new string[] { "6%", "18%", "6%", "17%", "17%", "18%", "18%" };
                    }
                }
                else
                {
                    if (appCatMarge)
                    {
                        // Same merge as the tbDec case, using the narrower non-tbDec widths: 18% +
                        // 18% = 36% for the combined cell.
                        width = new string[] { "6%", "36%", "", "18%", "20%", "20%" };
                    }
                    else
                    {
                        width = new string[] { "6%", "18%", "18%", "18%", "20%", "20%" };
                    }
                }
                // In this layout appCatMarge is passed on to the header builder as well.
                header = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, false, isHiRisk, appCatMarge);
            }

            // Opens the table with a border of 1 and no cell spacing. The Indent step taken just
            // after is undone only once the last data row has been written.
            htmlWriter.WriteBeginTag("table");
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
            htmlWriter.Indent += 1;
            htmlWriter.WriteFullBeginTag("tr");
            htmlWriter.WriteLine();
            htmlWriter.Indent += 1;
            // Header cells are written with the width entry at the same index. In merged mode the
            // column-1 header takes a colspan of 2 so that it stands over both name columns, and
            // the column-2 header is never written.
            for (int j = 0; j < header.Length; j++)
            {
                if (appCatMarge)
                {
                    if(j == 1)
                    {
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        htmlWriter.WriteAttribute("width", width[j]);
                        htmlWriter.WriteAttribute("colspan", "2");
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        htmlWriter.Write(header[j]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                    else if(j != 2)
                    {
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        htmlWriter.WriteAttribute("width", width[j]);
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        htmlWriter.Write(header[j]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                }
                else
                {
                    htmlWriter.WriteBeginTag("th");
                    htmlWriter.WriteAttribute("valign", "middle");
                    htmlWriter.WriteAttribute("width", width[j]);
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                    htmlWriter.Write(header[j]);
                    htmlWriter.WriteEndTag("th");
                    htmlWriter.WriteLine();
                }
            }
            // Closes the header row at the table's indent level. Each data row below repeats the
            // same raise-and-lower pair.
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("tr");
            htmlWriter.WriteLine();

            // Holds the display text for the column-2 cell being written. It is set anew for each
            // non-empty column-2 cell and read only right after being set.
            string otherTitle = "";

            //----------- データ挿入 -----------
            for (int i = 0; i < rows; i++)
            {
                // Rows whose first column is null produce no tr at all. An empty string in column
                // 0 is different: it marks a continuation row inside a group whose category cell
                // spans down from above.
                if (resultArr[i, 0] != null)
                {
                    htmlWriter.WriteFullBeginTag("tr");
                    htmlWriter.WriteLine();
                    // The row kind is chosen in a fixed order: a column-1 Other marker first, then
                    // any row but the last, and finally the last row as the total. Because the
                    // Other test comes first, a last row that carries the Other marker is written
                    // as an Other row, not as the total.
                    htmlWriter.Indent++;
                    //-------------------- Other --------------------
                    if (resultArr[i, 1] == "%Fstaff_Other%")
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            // Only columns 0, 1, 3, 4 and 5 have cases here. Column 2 is absorbed
                            // by the Other label's colspan, and any column past index 5, such as
                            // column 6 read for general risk, is never written as a cell.
                            switch (j)
                            {
                                case 0:
                                    // The Other row keeps its own blank category cell, made of
                                    // four non-breaking spaces, so the label starts in the name
                                    // column.
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "center");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                //----------- Other -----------
                                case 1:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "left");
                                    // Example: with isItemStr false and isHiRisk true the span is
                                    // 2 + 1 = 3, covering columns 1 and 2 plus the risk column,
                                    // and column 3 follows as its own cell. With isItemStr true
                                    // the span is one wider and column 3 is dropped below.
                                    int colspan = isItemStr ? 3 : 2;
                                    if (isHiRisk)
                                    {
                                        colspan++;
                                    }
                                    htmlWriter.WriteAttribute("colspan", colspan.ToString());
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write(FstaffMLStatic.MW.WORD_OTHER);
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                //----------- Other -----------
                                case 3:
                                    // When isItemStr is set, the Other label already spans this
                                    // column, so writing a cell here would add one column too
                                    // many.
                                    if (isItemStr)
                                    {
                                        //破棄
                                    }
                                    else
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        // Tables 1 and 3 show a right-aligned dash here instead of
                                        // a value. For the other tables, the column-3 value goes
                                        // through the DNS host-name lookup and is then escaped.
                                        if (tbNum == 1 || tbNum == 3)
                                        {
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(resultArr[i, j])));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                                //----------- Other -----------
                                case 4:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    // Count data is shown as a comma-grouped number. Any other
                                    // unit goes through the KB formatter, which takes
                                    // _chartData.isUnitKB.
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                    }
                                    else
                                    {
                                        htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                    }
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                case 5:
                                    // Column 5 is written only without tbDec, matching the longer
                                    // width set. Its formatter choice is the reverse of column 4:
                                    // with Count, the KB formatter is used here.
                                    if (!tbDec)
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                            }
                        }
                    }
                    //----------- 小計以外の時 -----------
                    else if (i != rows - 1)
                    {
                        // Ordinary detail rows are every row except the last that does not carry
                        // the Other marker. Empty leading cells are left out here because a
                        // rowspan from an earlier row already covers them.
                        for (int j = 0; j < cols; j++)
                        {
                            switch (j)
                            {
                                //----------- カテゴリ列 -----------
                                case 0:
                                    // An empty category means this row continues the group above,
                                    // whose category cell spans down over it, so no td is written.
                                    if (resultArr[i, j] == "")
                                    {
                                        //外処理
                                    }
                                    else
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "center");
                                        if (resultArr[i, j] != "")
                                        {
                                            int count = 0;
                                            // The scan counts consecutive later rows with an empty
                                            // column 0. It stops at the first row with a category,
                                            // a null, or an Other or Total marker in column 1.
                                            // Example: a category row followed by two rows with
                                            // empty column 0 and then a new category gives count 2
                                            // and rowspan 3. With no continuation row, no rowspan
                                            // attribute is written.
                                            for (int a = 1; a < rows - i; a++)
                                            {
                                                if (resultArr[i + a, 0] == ""
                                                    && resultArr[i + a, 1] != "%Fstaff_Other%"
                                                    && resultArr[i + a, 1] != "%Fstaff_Total%")
                                                {
                                                    count++;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            if (count != 0)
                                            {
                                                htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
                                            }

                                        }
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (resultArr[i, j] == "")
                                        {
                                            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffGui.htmlEscape(resultArr[i, j]));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                                //----------- 2列目 -----------
                                case 1:
                                    // An empty column 1 is a continuation row under an earlier
                                    // name cell, so nothing is written for it.
                                    if (resultArr[i, j] == "")
                                    {
                                        //外処理
                                    }
                                    else
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "left");
                                        int count = 0;
                                        if (resultArr[i, j] != "")
                                        {
                                            // This is the same scan as for the category column.
                                            // When both cells start on this row, the name cell
                                            // spans exactly as many rows as its category cell.
                                            for (int a = 1; a < rows - i; a++)
                                            {
                                                if (resultArr[i + a, 0] == ""
                                                    && resultArr[i + a, 1] != "%Fstaff_Other%"
                                                    && resultArr[i + a, 1] != "%Fstaff_Total%")
                                                {
                                                    count++;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            if (count != 0)
                                            {
                                                htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
                                            }
                                        }
                                        // With appCatMarge the name cell also takes over column 2,
                                        // whose case writes nothing in that mode, so the row keeps
                                        // the same number of columns as the merged header.
                                        if (appCatMarge)
                                        {
                                            htmlWriter.WriteAttribute("colspan", "2");
                                        }

                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        string htstr = "";
                                        if (resultArr[i, j] == "")
                                        {
                                            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
                                            htstr = "&nbsp;&nbsp;&nbsp;&nbsp;";
                                        }
                                        else
                                        {
                                            // The name is passed through the DNS host-name lookup
                                            // before escaping, the same as the other text columns.
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(resultArr[i, j])));
                                        }
                                        // For tables 1, 2 and 11 in the high-risk layout, a risk
                                        // cell follows the name cell. The name cell is not closed
                                        // first: HTML allows a td end tag to be omitted, so the
                                        // next td ends it, and the single end tag below closes the
                                        // risk cell. Without the high-risk layout, that end tag
                                        // closes the name cell instead.
                                        if (((tbNum == 1) || (tbNum == 2) || (tbNum == 11)) & isHiRisk)
                                        {
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            // The risk cell reuses the name cell's count, so it
                                            // always gets a rowspan attribute, with a value of 1
                                            // when no continuation rows follow.
                                            htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);

                                            // On PaloAlto firewalls the risk comes from
                                            // paloAltoDataMain, keyed by the column-1 value, and a
                                            // risk of 0 is shown as a dash. For other firewall
                                            // types it comes from FstaffUtil.getRiskGeneral
                                            // applied to column 6, so rows need at least seven
                                            // columns here.
                                            if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                                            {
                                                htstr = paloAltoDataMain.getRisk(resultArr[i, j]) != 0 ? paloAltoDataMain.getRisk(resultArr[i, j]).ToString() : "-";
                                            }
                                            else
                                            {
                                                htstr = FstaffUtil.getRiskGeneral(resultArr[i, 6]);
                                            }
                                            htmlWriter.Write(FstaffGui.htmlEscape(htstr));
                                        }

                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                                //----------- 3列目 -----------
                                case 2:
                                    // Column 2 gets its own cell only when categories are not
                                    // merged and the value is non-empty. An empty value means a
                                    // rowspan from an earlier row covers it.
                                    if(!appCatMarge && resultArr[i, j] != "")
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        // A subtotal entry is centred like a label, and any other
                                        // entry is left-aligned like a name.
                                        if (resultArr[i, j] == "%Fstaff_Subtotal%")
                                        {
                                            htmlWriter.WriteAttribute("align", "center");
                                        }
                                        else
                                        {
                                            htmlWriter.WriteAttribute("align", "left");
                                        }

                                        // For tables 2, 11 and 12 the scan counts later rows whose
                                        // columns 0 to 2 are all empty and whose column 3 is not
                                        // the subtotal marker. The span is count + 2, so the cell
                                        // also covers the row that ended the run. Example: two
                                        // such rows followed by a row with the subtotal marker in
                                        // column 3 give count 2 and rowspan 4. With count 0 no
                                        // rowspan is written.
                                        switch (tbNum)
                                        {
                                            case 2:
                                            case 11:
                                            case 12:
                                                int count = 0;
                                                for (int j2 = 1; j2 < rows - i; j2++)
                                                {
                                                    if (resultArr[i + j2, 0] == ""
                                                        && resultArr[i + j2, 1] == ""
                                                        && resultArr[i + j2, 2] == ""
                                                        && resultArr[i + j2, 3] != "%Fstaff_Subtotal%")
                                                    {
                                                        count++;
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                                if (count != 0)
                                                {
                                                    htmlWriter.WriteAttribute("rowspan", (count + 2).ToString());
                                                }
                                                break;
                                        }
                                        string htstr = "";
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (resultArr[i, j] == "")
                                        {
                                            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
                                        }
                                        else
                                        {
                                            // The Other and Subtotal markers are replaced by the
                                            // WORD_OTHER and WORD_SUBTOTAL texts. Any other value
                                            // is shown as it is. Every case still goes through the
                                            // host-name lookup and then HTML escaping.
                                            if (resultArr[i, j] == "%Fstaff_Other%")
                                            {
                                                otherTitle = FstaffMLStatic.MW.WORD_OTHER;
                                                htstr = "-";
                                            }
                                            else if (resultArr[i, j] == "%Fstaff_Subtotal%")
                                            {
                                                otherTitle = FstaffMLStatic.MW.WORD_SUBTOTAL;
                                                htstr = "-";
                                            }
                                            else
                                            {
                                                otherTitle = resultArr[i, j];
                                            }
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(otherTitle)));

                                        }
                                        // For tables 3 and 12 in the high-risk layout, the risk
                                        // cell comes after column 2. The column-2 cell is
                                        // therefore closed here and a new td is opened, and the
                                        // end tag further down closes the risk cell instead.
                                        if (((tbNum == 3) || (tbNum == 12)) & isHiRisk)
                                        {
                                            htmlWriter.WriteEndTag("td");
                                            htmlWriter.WriteLine();
                                            htmlWriter.WriteBeginTag("td");
                                            htmlWriter.WriteAttribute("valign", "middle");
                                            htmlWriter.WriteAttribute("align", "left");
                                            int count = 0;
                                            // This scan is stricter than the others. A following
                                            // row joins the span only if columns 0 and 1 are
                                            // empty, column 2 holds neither marker and column 6 is
                                            // empty, so a row with a value in column 6 ends the
                                            // span. Rows therefore need at least seven columns
                                            // here.
                                            for (int j2 = 1; j2 < rows - i; j2++)
                                            {
                                                if (resultArr[i + j2, 0] == ""
                                                    && resultArr[i + j2, 1] == ""
                                                    && resultArr[i + j2, 2] != "%Fstaff_Other%"
                                                    && resultArr[i + j2, 2] != "%Fstaff_Subtotal%"
                                                    && resultArr[i + j2, 6] == "")
                                                {
                                                    count++;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            if (count != 0)
                                            {
                                                htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
                                            }
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // Here the PaloAlto risk is keyed on the column-2
                                            // value rather than on column 1. The general lookup
                                            // still reads column 6, and a PaloAlto risk of 0 again
                                            // shows as a dash.
                                            if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                                            {
                                                htstr = paloAltoDataMain.getRisk(resultArr[i, j]) != 0
                                                    ? paloAltoDataMain.getRisk(resultArr[i, j]).ToString() : "-";
                                            }
                                            else
                                            {
                                                htstr = FstaffUtil.getRiskGeneral(resultArr[i, 6]);
                                            }
                                            htmlWriter.Write(FstaffGui.htmlEscape(htstr));
                                        }

                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                                // Column 3 is always written for ordinary rows, whatever isItemStr
                                // says; only the Other and total rows drop it. The subtotal marker
                                // is centred, tables 1 and 3 are right-aligned, and the other
                                // tables keep the default alignment.
                                case 3:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    if(resultArr[i, j] == "%Fstaff_Subtotal%")
                                    {
                                        htmlWriter.WriteAttribute("align", "center");
                                    }
                                    else if(tbNum == 1 || tbNum == 3)
                                    {
                                        htmlWriter.WriteAttribute("align", "right");
                                    }
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    //「Other」がなかったら以下を実施
                                    switch (tbNum)
                                    {
                                        // For tables 2, 11 and 12 a dash replaces the value
                                        // whenever column 2 holds the Other or Subtotal marker.
                                        // Otherwise the markers become their words, and anything
                                        // else goes through the host-name lookup.
                                        case 2:
                                        case 11:
                                        case 12:
                                            if(resultArr[i, j - 1] == "%Fstaff_Other%" || resultArr[i, j - 1] == "%Fstaff_Subtotal%")
                                            {
                                                htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                            }
                                            else
                                            {
                                                if (resultArr[i, j] == "%Fstaff_Other%")
                                                {
                                                    htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_OTHER));
                                                }
                                                else if (resultArr[i, j] == "%Fstaff_Subtotal%")
                                                {
                                                    htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_SUBTOTAL));
                                                }
                                                else
                                                {
                                                    htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(resultArr[i, j])));
                                                }
                                            }
                                            break;
                                        // Other tables, including 1 and 3, translate the markers
                                        // first. Only a value that is not a marker reaches the
                                        // column-2 check for tables 1 and 3.
                                        default:
                                            if(resultArr[i, j] == "%Fstaff_Other%")
                                            {
                                                htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_OTHER));
                                            }
                                            else if (resultArr[i, j] == "%Fstaff_Subtotal%")
                                            {
                                                htmlWriter.Write(FstaffGui.htmlEscape(FstaffMLStatic.MW.WORD_SUBTOTAL));
                                            }
                                            else
                                            {
                                                if (tbNum == 1 || tbNum == 3)
                                                {
                                                    if(resultArr[i, j - 1] == "%Fstaff_Subtotal%" || resultArr[i, j - 1] == "%Fstaff_Other%")
                                                    {
                                                        htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                                        // This break leaves only the inner tbNum switch, so
                                                        // the td end tag after it is still written.
                                                        break;
                                                    }
                                                }
                                                string number = "";
                                                if(tbNum == 1 || tbNum == 3)
                                                {
                                                    // For tables 1 and 3 the value is passed through
                                                    // ReportCreateUtil.addMoreThanStr together with
                                                    // optionData.subItemLimit before display. The other
                                                    // tables pass it on unchanged; both paths then go
                                                    // through the host-name lookup.
                                                    number = ReportCreateUtil.addMoreThanStr(logOption.optionData.subItemLimit, resultArr[i, j]);
                                                }
                                                else
                                                {
                                                    number = resultArr[i, j];
                                                }
                                                htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(number)));
                                            }
                                            break;
                                    }
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                // Uses the same unit rule as column 4 of the Other row: Count data
                                // is comma-grouped, and anything else goes through the KB
                                // formatter.
                                case 4:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                    }
                                    else
                                    {
                                        htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                    }
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                // Written only without tbDec, with the same swapped formatters as
                                // in the Other row.
                                case 5:
                                    if (!tbDec)
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                            }
                        }
                    }
                    //----------- 小計時 -----------
                    else
                    {
                        // The last row, unless it carries the Other marker, becomes the total
                        // line. Columns 0 and 2 get no cell of their own because the total label
                        // spans over them.
                        for (int j = 0; j < cols; j++)
                        {
                            switch (j)
                            {
                                //----------- 1列目は処理なし -----------
                                case 0: break;
                                //----------- 合計列 -----------
                                case 1:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "center");
                                    // The span is one wider than the Other label because column 0
                                    // writes no blank cell in this row. Example: isItemStr false
                                    // and isHiRisk false give 3, covering columns 0 to 2, with
                                    // column 3 written next. isItemStr true gives 4, and column 3
                                    // is skipped below.
                                    int colspan = isItemStr ? 4 : 3;
                                    if (isHiRisk)
                                    {
                                        colspan++;
                                    }
                                    htmlWriter.WriteAttribute("colspan", colspan.ToString());
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                //----------- 3列目 -----------
                                case 3:
                                    // This column is skipped for isItemStr because the wider total
                                    // label already covers it.
                                    if (isItemStr)
                                    {
                                        //破棄
                                    }
                                    else
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        // As in the Other row, tables 1 and 3 show a dash, and the
                                        // other tables show the looked-up column-3 value.
                                        if (tbNum == 1 || tbNum == 3)
                                        {
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffGui.htmlEscape("-"));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(resultArr[i, j])));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                                case 4:
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    // The total's main figure follows the same unit rule as every
                                    // other row's column 4.
                                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                    {
                                        htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                    }
                                    else
                                    {
                                        htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                    }
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                    break;
                                case 5:
                                    // The second figure appears only without tbDec, with the
                                    // swapped formatter choice used throughout column 5.
                                    if (!tbDec)
                                    {
                                        htmlWriter.WriteBeginTag("td");
                                        htmlWriter.WriteAttribute("valign", "middle");
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(resultArr[i, j], _chartData.isUnitKB));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(resultArr[i, j]));
                                        }
                                        htmlWriter.WriteEndTag("td");
                                        htmlWriter.WriteLine();
                                    }
                                    break;
                            }
                        }
                    }
                    // Closes each data row that was written and restores the indent raised when it
                    // was opened.
                    htmlWriter.Indent--;
                    htmlWriter.WriteEndTag("tr");
                    htmlWriter.WriteLine();
                }
            }
            //----------- テーブル終了 -----------
            htmlWriter.Indent--;
            // Ends the table at the indent level the method started with. Flush then pushes the
            // buffered markup to the underlying writer before the method returns.
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            htmlWriter.Flush();

            //参考：タグ
            //WriteAttribute・・・「href=""」といった文字を出力する。

            return;

        }
    }
}
