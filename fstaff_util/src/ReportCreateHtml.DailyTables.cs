/*
 * Writes the tables and chart image tags of the daily HTML report into an HtmlTextWriter supplied
 * by the caller. Table writers take rows either as a list of string arrays or as a two-dimensional
 * string array. They take header labels from FstaffMLStatic.MW or ReportCreateUtil.getHeaderDaily
 * and pick column widths from the header count. Cell text goes through FstaffGui.htmlEscape,
 * FstaffUtil.numAddComma or FstaffUtil.changeKbAddComma. All of them read shared state on the
 * instance: logOption for the report range, interval and host-name lookup, firewallData for the
 * firewall type, and _chartData.isUnitKB for the unit. Image writers build a relative src under
 * FOLDER_IMAGE from enum member names, so the file names must match the names the image files were
 * saved with.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// Writes the table shown under a zone graph from a list of rows. hdNum picks the label
        /// column (1 for source zone, 2 for between zones), and isApp picks the label of the second
        /// column. The length of the first row decides whether a third, bandwidth column is added.
        /// For hdNum 1 the last one or two rows are left out when isDelVpn or isNoDmz is set. The
        /// method returns before writing anything when the list is null or empty.
        /// </summary>
        private void insertTableAfterGraph(System.Web.UI.HtmlTextWriter htmlWriter, List<String[]> strLst, int hdNum, bool isApp, bool isNoDmz, bool isDelVpn)
        {
            int coloumNum = 0;
            List<String[]> retstrLst = new List<string[]>();

            if (strLst == null || strLst.Count == 0)
            {// データがない場合は処理終了
                return;
            }
            int rowSize = strLst.Count;
            // The column count comes from row 0 only, so the choice of two or three headers
            // assumes every row has the same length as the first.
            coloumNum = strLst[0].Length;

            String column2 = "";
            // isApp switches the second header between the generic count word and the
            // connection-count word. The data written under it is the same either way.
            if (isApp)
            {
                column2 = FstaffMLStatic.MW.WORD_COUNT;
            }
            else
            {
                column2 = FstaffMLStatic.MW.CONNECTION_COUNT;

            }

            String[] headerString = null;
            String[] width = null;
            // With three columns the label column narrows from 80% to 60% to leave room for the
            // 20% bandwidth column, so each width set adds up to 100%.
            switch (hdNum)
            {
                case 1: /* Source Zone Band */
                    if (coloumNum == 3)
                    {
                        headerString = new String[] { FstaffMLStatic.MW.WORD_SRC_ZONE, column2, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                        width = new String[] { "60%", "20%", "20%" };
                    }
                    else
                    {
                        headerString = new String[] { FstaffMLStatic.MW.WORD_SRC_ZONE, column2 };
                        width = new String[] { "80%", "20%" };
                    }
                    break;
                case 2: /* Zone間 Connection Band */
                    if (coloumNum == 3)
                    {
                        headerString = new String[] { FstaffMLStatic.MW.WORD_ZONE_BETWEEN, column2, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                        width = new String[] { "60%", "20%", "20%" };
                    }
                    else
                    {
                        headerString = new String[] { FstaffMLStatic.MW.WORD_ZONE_BETWEEN, column2 };
                        width = new String[] { "80%", "20%" };
                    }
                    break;
            }

            // WriteBeginTag leaves the tag open so attributes can follow; TagRightChar then closes
            // it. The same pattern is used for every tag with attributes below.
            htmlWriter.WriteBeginTag("table");
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();

            // ヘッダを作る
            htmlWriter.WriteFullBeginTag("tr");
            htmlWriter.WriteLine();
            htmlWriter.Indent++;
            // Header cells and widths are paired by index, so headerString and width must have the
            // same length.
            for (int i = 0; i < headerString.Length; i++)
            {
                htmlWriter.WriteBeginTag("th");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("width", width[i]);
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write(headerString[i]);
                htmlWriter.WriteEndTag("th");
                htmlWriter.WriteLine();
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("tr");
            htmlWriter.WriteLine();

            // Only hdNum 1 trims rows, and it trims from the end of the list. Example: 6 rows with
            // isDelVpn and isNoDmz both set gives roop 4, so the last two rows are not written.
            int roop = strLst.Count;
            if (hdNum == 1)
            {
                if (isDelVpn)
                {
                    roop--;
                }
                if (isNoDmz)
                {
                    roop--;
                }
            }
            for (int i = 0; i < roop; i++)
            {
                string[] strs = strLst[i];

                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                // Each row writes as many cells as it has entries; entries past index 2 match no
                // case and write nothing.
                for (int j = 0; j < strs.Length; j++)
                {
                    switch (j)
                    {
                        case 0:
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "left");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Column 0 is the zone label; it is passed through
                            // FstaffGui.htmlEscape because it is free text placed into HTML.
                            htmlWriter.Write(FstaffGui.htmlEscape(strs[j]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 1:
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Column 1 is a count and goes through numAddComma, right-aligned like
                            // the bandwidth column.
                            htmlWriter.Write(FstaffUtil.numAddComma(strs[j]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 2:
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Column 2 is bandwidth. Its display depends on _chartData.isUnitKB,
                            // so the same data can appear in different units depending on the
                            // chart settings.
                            htmlWriter.Write(FstaffUtil.changeKbAddComma(strs[j], _chartData.isUnitKB));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // Flushing here pushes the finished table to the underlying stream before the caller
            // writes the next section.
            htmlWriter.Flush();
        }


        private void insertChartReport(System.Web.UI.HtmlTextWriter htmlWriter, FstaffGui.REPORT_TITLE_OMIT type, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            // An empty suffix sends the call down the no-suffix branches, giving
            // <title>_<unit>.png.
            insertChartReport(htmlWriter, type, dataUnit, "");
        }

        private void insertChartReport(System.Web.UI.HtmlTextWriter htmlWriter, FstaffGui.REPORT_TITLE_OMIT type, ReportCreateUtil.DATA_UNIT dataUnit, String addStr)
        {
            // Writes one img tag for a PNG chart. The file name is the REPORT_TITLE_OMIT member
            // name and the DATA_UNIT member name, joined by underscores, with addStr appended as a
            // third part when it is non-empty. Example: members named T and D with addStr "in"
            // give src ..\ + FOLDER_IMAGE + separator + "T_D_in.png" and alt "T_D_in". No line
            // break follows the tag, unlike insertChartReport2.
            String imgFile = "";
            // Enum.GetName returns null for a value that is not a defined member; string
            // concatenation then treats it as empty, so the name would start with "_".
            string reportTitle = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type);
            string dataUnitString = Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit);

            // null and "" both count as "no suffix", so neither adds a trailing underscore.
            if (addStr != null && addStr.Length > 0)
            {
                // add additional string if you need.
                imgFile = @"..\" + FOLDER_IMAGE + Path.DirectorySeparatorChar + reportTitle + "_" + dataUnitString + "_" + addStr + ".png";
            }
            else
            {
                imgFile = @"..\" + FOLDER_IMAGE + Path.DirectorySeparatorChar + reportTitle + "_" + dataUnitString + ".png";
            }

            htmlWriter.WriteBeginTag("img");
            // The src is relative (one folder up, then FOLDER_IMAGE), so it only resolves if the
            // HTML file sits one level below the folder that holds the image folder.
            htmlWriter.WriteAttribute("src", imgFile);
            htmlWriter.WriteAttribute("border", "1");
            if (addStr != null && addStr.Length > 0)
            {
                htmlWriter.WriteAttribute("alt", reportTitle + "_" + dataUnitString + "_" + addStr);
            }
            else
            {
                htmlWriter.WriteAttribute("alt", reportTitle + "_" + dataUnitString);
            }
            // title is written empty, so only alt carries the chart name.
            htmlWriter.WriteAttribute("title", "");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
        }

        private void insertChartReport2(System.Web.UI.HtmlTextWriter htmlWriter, FstaffGui.REPORT_TITLE_OMIT type, ReportCreateUtil.DATA_UNIT dataUnit, String keyStr, FstaffGui.IMAGE_TYPE imageType)
        {
            // Variant of insertChartReport that puts keyStr between the title and the unit and
            // takes the extension from imageType. Example: title T, key K and unit D give "T_K_D."
            // + extension. The alt text never includes keyStr. A br follows the image so the next
            // content starts on a new line.
            string reportTitle = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type);
            string dataUnitString = Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit);
            string imgFile = "";
            // The dot is added when the name is built below, so the extension string is joined
            // after it.
            string addExt = ReportCreateUtil.getImageExtString(imageType);

            // As in insertChartReport, a null or empty key gives the short form <title>_<unit>.
            if (keyStr != null && keyStr.Length > 0)
            {
                // add additional string if you need.
                imgFile = @"..\" + FOLDER_IMAGE + Path.DirectorySeparatorChar + reportTitle + "_" + keyStr + "_" + dataUnitString + "." + addExt;
            }
            else
            {
                imgFile = @"..\" + FOLDER_IMAGE + Path.DirectorySeparatorChar + reportTitle + "_" + dataUnitString + "." + addExt;
            }

            htmlWriter.WriteBeginTag("img");
            htmlWriter.WriteAttribute("src", imgFile);
            htmlWriter.WriteAttribute("border", "1");
            // alt omits keyStr, so images that differ only by key share the same alt text.
            htmlWriter.WriteAttribute("alt", reportTitle + "_" + dataUnitString);
            htmlWriter.WriteAttribute("title", "");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
            htmlWriter.WriteFullBeginTag("br");
            htmlWriter.WriteLine();
        }

        /// <summary>
        ///  x軸が密集するかどうかをチェック
        /// </summary>
        /// <returns></returns>
        private bool isResetAxisXItems()
        {
            // Returns true only when the report interval is period, periodType converts to 0, and
            // the range spans at least 21 whole days; every other case returns false.
            bool resetFlag = false;

            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                // TimeSpan.Days counts whole days only. A range of 20 days and 23 hours gives 20
                // and returns false, while exactly 21 days returns true.
                TimeSpan ts = logOption.rangeStop.Subtract(logOption.rangeStart);
                if ((Int32)logOption.periodType == 0 && ts.Days >= 21)// 日指定のケース
                {
                    resetFlag = true;
                }
            }

            return resetFlag;
        }


        /// <summary>
        /// 集計単位に合わせた取得間隔を取得
        /// </summary>
        /// <param name="reportInterval"></param>
        /// <returns></returns>
        private int getInterval(LogAnalyzeOption.ReportInterval reportInterval)
        {
            // Returns 1 for weekly and yearly reports and 2 for every other interval, period
            // included. The switch reads logOption.reportInterval.
            int inteval = 0;
            switch (logOption.reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.weekly:
                case LogAnalyzeOption.ReportInterval.yearly:
                    inteval = 1;
                    break;
                default:
                    inteval = 2;
                    break;
            }
            return inteval;
        }

        private void insertTableDailyReport(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, ReportCreateUtil.SEC_GRPOP group, int hdNum)
        {
        }

        private void insertTableDailyReport(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, FstaffGui.REPORT_TITLE_OMIT type, int hdNum)
        {
        }

        private void insertTableDailyReport(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, int hdNum)
        {
        }

        /// <summary>
        /// reportNumに応じた表を作成（３列以上に対応）
        /// </summary>
        /// <param name="htmlWriter"></param>
        /// <param name="result"></param>
        /// <param name="reportNum"></param>
        /// <param name="rankFlag"></param>
        private void insertTableDailyReport_BK(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, int hdNum)
        {
            // Shorter form that shows column 3 (isThreeItem true) and uses the non-traffic
            // formatting rules (isTraffic false).
            insertTableDailyReport_BK(htmlWriter, result, reportNum, rankFlag, hdNum, true, false);
        }

        private void insertTableDailyReport_BK(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, int hdNum, bool isThreeItem)
        {
            // Same defaults as the five-argument form, except that the caller chooses whether
            // column 3 is shown.
            insertTableDailyReport_BK(htmlWriter, result, reportNum, rankFlag, hdNum, isThreeItem, false);
        }
        private void insertTableDailyReport_BK(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, int hdNum, bool isThreeItem, bool isTraffic)
        {
            // Writes a ranking table from a 2D array whose rows are entries and whose columns are,
            // in order: rank, name, a value and an optional second value. The last array row is
            // written as a total row. An array with a single row is written as one centered value
            // cell instead.
            int rowSize = result.GetLength(0);
            int columSize = result.GetLength(1);

            String[] headerString;
            // For FortiGate only, report numbers 225 to 238 are mapped one to one onto 702 to 715
            // before the header lookup; for example 230 becomes 707. Other numbers and other
            // firewall types pass through unchanged. reportNum is a value parameter, so the
            // caller's number is not changed.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                switch (reportNum) 
                {
                    case 225:
                        reportNum = 702; // SRC FQDN
                        break;
                    case 226:
                        reportNum = 703; // DST FQDN
                        break;
                    case 227:
                        reportNum = 704; // Service Name
                        break;
                    case 228:
                        reportNum = 705; // Service Name
                        break;
                    case 229:
                        reportNum = 706; // User
                        break;
                    case 230:
                        reportNum = 707; // Application  上り
                        break;
                    case 231:
                        reportNum = 708; // Application  Download
                        break;
                    case 232:
                        reportNum = 709; // URL
                        break;
                    case 233:
                        reportNum = 710; // Web Category
                        break;
                    case 234:
                        reportNum = 711; // AntiVirus
                        break;
                    case 235:
                        reportNum = 712; // Data Capture
                        break;
                    case 236:
                        reportNum = 713; // Filtering URL
                        break;
                    case 237:
                        reportNum = 714; // Intrusion Prevention
                        break;
                    case 238:
                        reportNum = 715; // Geo IP
                        break;
                }
                // The header array's length drives the width set below and the column 2 formatting
                // rule, so the remapping above changes more than the labels.
                headerString = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            }
            else
            {
                // Other firewall types look up headers with the report number exactly as passed.
                headerString = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            }
            
            String[] width = null;
            int varIdx = headerString.Length;
            // The width sets leave 6% for the "#" rank header. With rankFlag, two headers give
            // 6+74+20 = 100%; three headers always get 54/20/20, which totals 94% whether or not
            // the rank cell is present.
            switch (varIdx)
            {
                case 1:
                    width = new String[] { "100%" };
                    break;
                case 2:
                    if (rankFlag)
                    {
                        width = new String[] { "74%", "20%" };
                    }
                    else
                    {
                        width = new String[] { "50%", "50%" };
                    }
                    break;
                case 3:
                    width = new String[] { "54%", "20%", "20%" };
                    break;
            }

            htmlWriter.WriteBeginTag("table");
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
            // The indent raised here is balanced by the decrement just before the closing table
            // tag.
            htmlWriter.Indent++;

            // ヘッダを作る
            htmlWriter.WriteFullBeginTag("tr");
            htmlWriter.WriteLine();
            htmlWriter.Indent++;
            // The "#" header is only a label; the rank value itself comes from column 0 of each
            // data row.
            if (rankFlag)
            {
                htmlWriter.WriteBeginTag("th");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("width", "6%");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write("#");
                htmlWriter.WriteEndTag("th");
                htmlWriter.WriteLine();
            }
            for (int i = 0; i < headerString.Length; i++)
            {
                htmlWriter.WriteBeginTag("th");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("width", width[i]);
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write(headerString[i]);
                htmlWriter.WriteEndTag("th");
                htmlWriter.WriteLine();
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("tr");
            htmlWriter.WriteLine();

            // A one-row result is written as a single centered cell from result[0,0], whatever the
            // array width or header count, so no name cell and no total row appear.
            if (rowSize == 1)
            {
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                htmlWriter.WriteBeginTag("td");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("align", "center");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write(FstaffUtil.numAddComma(result[0, 0]));
                htmlWriter.WriteEndTag("td");
                htmlWriter.WriteLine();
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            else
            {
                string retStr = "";
                // Every row that is written passes the null check on its first cell, so unused
                // trailing rows in a fixed-size array are skipped. The total row is recognised by
                // position as the array's last row, so it is only written if that row's first cell
                // is non-null.
                for (int i = 0; i < rowSize; i++)
                {
                    if (result[i, 0] != null)
                    {
                        htmlWriter.WriteFullBeginTag("tr");
                        htmlWriter.WriteLine();
                        htmlWriter.Indent++;

                        // 以下最終行以外の場合で双方向表示に対応
                        if (i != rowSize - 1)
                        {
                            // Body rows write every array column in order. Column 3 is dropped
                            // when isThreeItem is false, and indexes above 3 open and close a td
                            // with no attributes written after valign.
                            for (int j = 0; j < columSize; j++)
                            {
                                if (isThreeItem == false && j == 3)
                                {
                                    continue;
                                }
                                htmlWriter.WriteBeginTag("td");
                                htmlWriter.WriteAttribute("valign", "middle");
                                switch (j)
                                {
                                    case 0:
                                        htmlWriter.WriteAttribute("align", "center");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // An empty rank is replaced by four non-breaking spaces,
                                        // so the cell still has content.
                                        if (result[i, j] == "") 
                                        {
                                            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffGui.htmlEscape(result[i, j]));

                                        }
                                        break;
                                    case 1:
                                        htmlWriter.WriteAttribute("align", "left");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // The placeholder "%Fstaff_Other%" is swapped for the
                                        // localized "other" word before the host-name lookup, so
                                        // the lookup never sees the placeholder.
                                        if (result[i, j] == "%Fstaff_Other%")
                                        {
                                            retStr = FstaffMLStatic.MW.WORD_OTHER;
                                        }
                                        else
                                        {
                                            retStr = result[i, j];
                                        }
                                        // The name is first passed to reportDNS.getHostName, and
                                        // the result is passed through htmlEscape before it is
                                        // written.
                                        htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(retStr)));
                                        break;
                                    case 2:
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // Column 2 depends on the header count. With three
                                        // headers, hdNum 1 or 3 or a traffic table writes the
                                        // value through numAddComma, and any other hdNum converts
                                        // it with changeKbAddComma. With fewer headers it always
                                        // uses numAddComma. Example: hdNum 2, three headers and
                                        // isTraffic false send column 2 through changeKbAddComma
                                        // and column 3 through numAddComma; hdNum 1 swaps them.
                                        if (headerString.Length == 3)
                                        {
                                            // Sessionモードは3列の場合は、bpsに変換はしない
                                            if ((hdNum == 1 || hdNum == 3) | isTraffic)
                                            {
                                                // CPU Load, Memory Usageの単位は%でカンマ区切りなし
                                                // 10 Application(sessionとtrafficの情報を持っているのでkb変換しない場合がある)
                                                htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                            } else {
                                                // 数値を丸める処理
                                                htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                            }
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                        }
                                        break;
                                    case 3:
                                        htmlWriter.WriteAttribute("align", "right");
                                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                        // Column 3 has the reverse rule: for header types 1 and 3,
                                        // and in the traffic ratio table, it holds bandwidth and is
                                        // converted, otherwise it is a count.
                                        if (hdNum == 1 || hdNum == 3 || isTraffic)
                                        {
                                            htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                        }
                                        else
                                        {
                                            htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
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

                            // In the total row column 0 is skipped entirely, and column 1 writes
                            // the total label with colspan 2 so one cell stands in for the first
                            // two columns.
                            for (int j = 0; j < columSize; j++)
                            {
                                if (j != 0)
                                {
                                    if (isThreeItem == false && j == 3)
                                    {
                                        continue;
                                    }
                                    htmlWriter.WriteBeginTag("td");
                                    htmlWriter.WriteAttribute("valign", "middle");
                                    switch (j)
                                    {
                                        case 0:
                                            htmlWriter.Write(result[i, j]);
                                            break;
                                        case 1:
                                            htmlWriter.WriteAttribute("align", "center");
                                            htmlWriter.WriteAttribute("colspan", "2");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);  // 合計
                                            break;
                                        case 2:
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // The values in the total row follow exactly the same
                                            // column 2 rules as the body rows, so totals are shown
                                            // in the same unit as the entries above them.
                                            if (headerString.Length == 3)
                                            {
                                                // Sessionモードは3列の場合は、bpsに変換はしない
                                                if ((hdNum == 1 || hdNum == 3) | isTraffic)
                                                {
                                                    // CPU Load, Memory Usageの単位は%でカンマ区切りなし
                                                    // 10 Application(sessionとtrafficの情報を持っているのでkb変換しない場合がある)
                                                    htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                                } else {
                                                    // 数値を丸める処理
                                                    htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                                }
                                            }
                                            else
                                            {
                                                htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                            }
                                            break;
                                        case 3:
                                            htmlWriter.WriteAttribute("align", "right");
                                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                            // Column 3 of the total row mirrors the body rule:
                                            // converted for hdNum 1 or 3 or traffic, written
                                            // through numAddComma otherwise.
                                            if (hdNum == 1 || hdNum == 3 || isTraffic)
                                            {
                                                htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                            }
                                            else
                                            {
                                                htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    htmlWriter.WriteEndTag("td");
                                    htmlWriter.WriteLine();
                                }
                            }
                        }
                        htmlWriter.Indent--;
                        htmlWriter.WriteEndTag("tr");
                        htmlWriter.WriteLine();
                    }
                }
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // The table is flushed before returning so it is in the output before the next section
            // is written.
            htmlWriter.Flush();
        }
        /// <summary>
        /// reportNumに応じた表を作成（リソースレポート用の表の場合）
        /// </summary>
        /// <param name="htmlWriter"></param>
        /// <param name="result"></param>
        /// <param name="reportNum"></param>
        /// <param name="rankFlag"></param>
        private void insertTableDailyReportResource(System.Web.UI.HtmlTextWriter htmlWriter, string[,] result, int reportNum, bool rankFlag, int hdNum)
        {
            // Resource-report version of the ranking table. It does no FortiGate remapping, writes
            // no total row and has no single-row special case. The row layout follows the header
            // count: one header gives one centered value per row, two give a host name and a
            // count, and three or more write every array column. Rows whose first cell is null are
            // skipped, as in insertTableDailyReport_BK.
            int rowSize = result.GetLength(0);
            int columSize = result.GetLength(1);
            // The header count returned here selects both the width set and which of the three row
            // layouts is used.
            String[] headerString = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
            String[] width = null;
            int varIdx = headerString.Length;
            switch (varIdx)
            {
                case 1:
                    width = new String[] { "100%" };
                    break;
                case 2:
                    if (rankFlag)
                    {
                        width = new String[] { "74%", "20%" };
                    }
                    else
                    {
                        width = new String[] { "50%", "50%" };
                    }
                    break;
                case 3:
                    width = new String[] { "54%", "20%", "20%" };
                    break;
            }

            htmlWriter.WriteBeginTag("table");
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
            htmlWriter.Indent++;

            // ヘッダを作る
            htmlWriter.WriteFullBeginTag("tr");
            htmlWriter.WriteLine();
            if (rankFlag)
            {
                htmlWriter.Indent++;
                htmlWriter.WriteBeginTag("th");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("width", "6%");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write("#");
                htmlWriter.WriteEndTag("th");
                htmlWriter.WriteLine();
            }
            for (int i = 0; i < headerString.Length; i++)
            {
                htmlWriter.WriteBeginTag("th");
                htmlWriter.WriteAttribute("valign", "middle");
                htmlWriter.WriteAttribute("width", width[i]);
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.Write(headerString[i]);
                htmlWriter.WriteEndTag("th");
                htmlWriter.WriteLine();
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("tr");
            htmlWriter.WriteLine();

            for (int i = 0; i < rowSize; i++)
            {
                if (result[i, 0] != null)
                {

                    htmlWriter.WriteFullBeginTag("tr");
                    htmlWriter.WriteLine();
                    htmlWriter.Indent++;

                    // One-column tables write only column 0, centered, through numAddComma; any
                    // further array columns are ignored.
                    if (headerString.Length == 1)
                    {
                        for (int j = 0; j < headerString.Length; j++)
                        {
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            if (j == 0)
                            {
                                htmlWriter.WriteAttribute("align", "center");
                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                            }
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                        }
                    }
                    else if (headerString.Length == 2)
                    {
                        // Two-column tables resolve column 0 through reportDNS.getHostName before
                        // passing it to htmlEscape. Column 1 is right-aligned and goes through
                        // numAddComma; columns past 1 are ignored.
                        for (int j = 0; j < headerString.Length; j++)
                        {
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            switch (j)
                            {
                                case 0:
                                    htmlWriter.WriteAttribute("align", "left");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(result[i, j])));
                                    break;
                                case 1:
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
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
                        // With three or more headers the loop runs over the array's width rather
                        // than the header count, so the array is expected to have as many columns
                        // as there are headers.
                        for (int j = 0; j < columSize; j++)
                        {
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            switch (j)
                            {
                                case 0:
                                    htmlWriter.WriteAttribute("align", "center");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    // Columns 0 and 1 are both centered, escaped text; unlike the
                                    // two-column layout, no host-name lookup is done here.
                                    htmlWriter.Write(FstaffGui.htmlEscape(result[i, j]));
                                    break;
                                case 1:
                                    htmlWriter.WriteAttribute("align", "center");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    htmlWriter.Write(FstaffGui.htmlEscape(result[i, j]));
                                    break;
                                case 2:
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    // Here the choice depends only on hdNum, with no traffic flag
                                    // and no header-count check. For hdNum 1 or 3, column 2 goes
                                    // through numAddComma and column 3 is converted with
                                    // changeKbAddComma; for any other hdNum the two columns swap
                                    // treatments.
                                    if (hdNum == 1 || hdNum == 3)
                                    {
                                        htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                    }
                                    else
                                    {
                                        htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                    }
                                    break;
                                case 3:
                                    htmlWriter.WriteAttribute("align", "right");
                                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                    if (hdNum == 1 || hdNum == 3)
                                    {
                                        htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
                                    }
                                    else
                                    {
                                        htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
                                    }
                                    break;
                                default:
                                    break;
                            }
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                        }
                    }
                    htmlWriter.Indent--;
                    htmlWriter.WriteEndTag("tr");
                    htmlWriter.WriteLine();
                }
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // Flushed so the whole table reaches the output before the caller continues.
            htmlWriter.Flush();
        }

        /// <summary>
        /// reportNumに応じた表を作成（３列以上に対応）
        /// </summary>
        /// <param name="htmlWriter"></param>
        /// <param name="result"></param>
        /// <param name="reportNum"></param>
        /// <param name="rankFlag"></param>
        private void insertTableDailyReport_BK3(System.Web.UI.HtmlTextWriter htmlWriter, List<String[]> resultLst, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            // Forwards to the seven-argument overload, passing true as the final argument along
            // with the list, report number, rank flag, hdNum and data unit.
            insertTableDailyReport_BK3(htmlWriter, resultLst, reportNum, rankFlag, hdNum, dataUnit, true);
        }

    }

}
