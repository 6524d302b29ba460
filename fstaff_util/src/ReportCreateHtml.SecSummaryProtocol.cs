/*
 * Writes parts of an HTML firewall report through an HtmlTextWriter: a summary table of item
 * counts, and a full protocol page that mixes explanatory text, chart images and tables.
 * insertTableSummarySecDaily turns rows of string cells into a bordered table. Its header layout
 * depends on whether the report is daily and on the previous-period and increase/decrease options
 * read from firewallData. createPageDO_protocol opens a template writer for one report title into
 * the shared htmlWriter field and reads the user's report-item options. For each chosen data unit
 * it queries reportCD, draws charts into files named by getImageFileName and inserts the results,
 * then hands the writer to close2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using System.Resources;
using System.Drawing.Imaging;
using System.Reflection.Emit;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Chart = DocumentFormat.OpenXml.Drawing.Charts.Chart;
using LineChart = DocumentFormat.OpenXml.Drawing.Charts.LineChart;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// Writes cntData as one HTML table. Each row needs at least as many cells as the header
        /// has entries: three when isDaily (item, sub-item, count), otherwise five (item, sub-item,
        /// previous period, current period, increase/decrease).
        /// </summary>
        private void insertTableSummarySecDaily(HtmlTextWriter htmlWriter, List<string[]> cntData, int p, bool isApp, bool isDaily)
        {
            int length = cntData.Count;
            // With no rows nothing is written, not even the table tags, so the caller gets no
            // empty table.
            if (length == 0)
            {
                return;
            }

            // An array lets the body loop look ahead at later rows when it works out rowspans for
            // the item column.
            string[][] data = cntData.ToArray();

            string[] head;
            bool bDatModePrev = false;
            bool bDatModeUpDown = false;

            // The previous-period and increase/decrease options come from the app summary settings
            // when isApp is set, otherwise from the security summary settings. They decide which
            // count columns the weekly, monthly and yearly layouts show.
            if (isApp)
            {
                bDatModePrev = firewallData.ucSummaryAppEscData.cbCompItemBefore;
                bDatModeUpDown = firewallData.ucSummaryAppEscData.cbCompItemUpDown;
            }
            else
            {
                bDatModePrev = firewallData.ucSummarySecData.cbCompItemBefore;
                bDatModeUpDown = firewallData.ucSummarySecData.cbCompItemUpDown;
            }

            String strHitCount = "";
            if (isApp)
            {
                strHitCount = @FstaffMLStatic.MW.WORD_COUNT;
            }
            else
            {
                strHitCount = @FstaffMLStatic.MW.WORD_COUNT;
            }

            // wid holds the width attribute for each header cell, indexed the same way as head.
            string[] wid;

            // Daily layout has a single header row: the item title spans the item and sub-item
            // columns, then one count column. The empty second entry keeps the header indexes
            // aligned with the data columns and produces no cell.
            if (isDaily)
            {
                head = new string[] { @FstaffMLStatic.MW.WORD_ITEM, "", strHitCount };
                wid = new string[] { "80%", "", "20%" };
                htmlWriter.WriteBeginTag("table");
                htmlWriter.WriteAttribute("border", "1");
                htmlWriter.WriteAttribute("cellspacing", "0");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.WriteLine(); 
                htmlWriter.Indent++;
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                // Empty header entries write no th; the item header takes colspan 2 so it sits
                // over data columns 0 and 1.
                for (int x = 0; x < head.Length; x++)
                {
                    if (head[x] != "")
                    {
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        if (x == 0)
                        {
                            htmlWriter.WriteAttribute("colspan", "2");
                        }
                        htmlWriter.WriteAttribute("width", wid[x]);
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        htmlWriter.Write(head[x]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            else
            {
                string[] head0;
                // The period words follow the report interval. Weekly and monthly have their own
                // words, and every other interval uses the year words. In each case column 2 holds
                // the previous period and column 4 the increase/decrease, and an empty string
                // there marks a column that is turned off.
                switch (logOption.reportInterval)
                {
                    case LogAnalyzeOption.ReportInterval.weekly:

                        if (bDatModePrev && bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_WEEK, FstaffMLStatic.MW.WORD_THIS_WEEK, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        else if(!bDatModePrev && !bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_WEEK, "" };
                        }
                        else if(bDatModePrev)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_WEEK, FstaffMLStatic.MW.WORD_THIS_WEEK, "" };
                        }
                        else
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_WEEK, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        break;
                    case LogAnalyzeOption.ReportInterval.monthly:

                        if (bDatModePrev && bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_MONTH, FstaffMLStatic.MW.WORD_THIS_MONTH, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        else if (!bDatModePrev && !bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_MONTH, "" };
                        }
                        else if (bDatModePrev)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_MONTH, FstaffMLStatic.MW.WORD_THIS_MONTH, "" };
                        }
                        else
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_MONTH, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        break;
                    default:

                        if (bDatModePrev && bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_YEAR, FstaffMLStatic.MW.WORD_THIS_YEAR, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        else if (!bDatModePrev && !bDatModeUpDown)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_YEAR, "" };
                        }
                        else if (bDatModePrev)
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_YEAR, FstaffMLStatic.MW.WORD_THIS_YEAR, "" };
                        }
                        else
                        {
                            head = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.WORD_THIS_YEAR, FstaffMLStatic.MW.WORD_INC_AND_DEC };
                        }
                        break;
                }

                // The combined item column gets 40%. The sub-item slot has no width because the
                // item header spans it.
                wid = new string[] { "40%", "", "20%", "20%", "20%" };

                // head0 is the second header row: a count label sits under each period column that
                // head shows, matched position by position.
                if (bDatModePrev && bDatModeUpDown)
                {
                    head0 = new string[] { "", "", strHitCount, strHitCount, strHitCount };
                }
                else if(!bDatModePrev && !bDatModeUpDown)
                {
                    head0 = new string[] { "", "", "", strHitCount, "" };
                }
                else if(bDatModePrev)
                {
                    head0 = new string[] { "", "", strHitCount, strHitCount, "" };
                }
                else
                {
                    head0 = new string[] { "", "", "", strHitCount, strHitCount };
                }

                htmlWriter.WriteBeginTag("table");
                htmlWriter.WriteAttribute("border", "1");
                htmlWriter.WriteAttribute("cellspacing", "0");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.WriteLine(); 
                htmlWriter.Indent++;
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                // First header row. The item header gets rowspan 2 so it also fills the second
                // header row, and colspan 2 to cover the sub-item column. Columns 2 and 4 are
                // skipped when their option is off, even if a word is present.
                for (int x = 0; x < head.Length; x++)
                {
                    if (head[x] != "")
                    {
                        if ((x == 2 && bDatModePrev == false) || (x == 4 && bDatModeUpDown == false))
                        {
                            continue;
                        }
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        if (x == 0)
                        {
                            htmlWriter.WriteAttribute("rowspan", "2");
                            htmlWriter.WriteAttribute("colspan", "2");
                        }
                        htmlWriter.WriteAttribute("width", wid[x]);
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        htmlWriter.Write(head[x]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();

                // Second header row carries only the count labels. head0[0] is empty, so the item
                // column gets no cell here and stays covered by the rowspan above.
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                for (int x = 0; x < head0.Length; x++)
                {
                    if (head0[x] != "")
                    {
                        if ((x == 2 && bDatModePrev == false) || (x == 4 && bDatModeUpDown == false))
                        {
                            continue;
                        }
                        htmlWriter.WriteBeginTag("th");
                        htmlWriter.WriteAttribute("valign", "middle");
                        if (x == 0)
                        {
                            htmlWriter.WriteAttribute("colspan", "2");
                        }
                        htmlWriter.Write(HtmlTextWriter.TagRightChar);
                        htmlWriter.Write(head0[x]);
                        htmlWriter.WriteEndTag("th");
                        htmlWriter.WriteLine();
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }

            // Body rows. Each data row gives one tr, and the column index runs over head, so daily
            // rows read cells 0 to 2 and other rows cells 0 to 4.
            for (int Row = 0; Row < length; Row++)
            {
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                for (Int32 iCol = 0; iCol < head.Length; ++iCol)
                {
                    switch (iCol)
                    {
                        case 0:
                            // An empty item cell means an earlier row's rowspan already covers
                            // this cell, so no td is written and continue moves on to the next
                            // column.
                            if (data[Row][iCol] == "")
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "top");
                            htmlWriter.WriteAttribute("align", "left");

                            if (data[Row][iCol] != "")
                            {
                                int empty = 0;
                                // Counts the run of following rows whose item cell is empty, since
                                // those rows share this item. Example: item cells A, empty, empty,
                                // B give A a rowspan of 3; B, as the last row, finds no rows after
                                // it and gets no rowspan.
                                for (Int32 iRow2 = 1; iRow2 < (length - Row); ++iRow2)
                                {
                                    if (data[Row + iRow2][0] != "")
                                    {
                                        break;
                                    }
                                    empty++;
                                }

                                if (empty != 0)
                                {
                                    htmlWriter.WriteAttribute("rowspan", (empty + 1).ToString());
                                }
                            }
                            // A row with an item but no sub-item lets the item cell also cover the
                            // sub-item column; case 1 then skips the empty sub-item.
                            if (data[Row][iCol] != "" && data[Row][iCol + 1] == "")
                            {
                                htmlWriter.WriteAttribute("colspan", "2");
                            }

                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Item text is HTML-escaped through FstaffGui.htmlEscape before it is
                            // written.
                            htmlWriter.Write(FstaffGui.htmlEscape(data[Row][iCol]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 1:
                            string strValue = "";
                            string strAlign = "";
                            // An empty sub-item writes no cell, which keeps the row width right
                            // when the item cell took colspan 2.
                            if (data[Row][iCol] == "")
                            {
                                continue;
                            }
                            // The marker string is replaced by the localized total word and
                            // centered. Any other sub-item is HTML-escaped and left aligned. The
                            // total word is written without escaping.
                            if (data[Row][iCol] == "%Fstaff_Total%")
                            {
                                strValue = @FstaffMLStatic.MW.WORD_TOTAL;
                                strAlign = "center";
                            }
                            else
                            {
                                strValue = FstaffGui.htmlEscape(data[Row][iCol]);
                                strAlign = "left";
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", strAlign);
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(strValue);
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 2:
                            // Previous-period values: a daily table always writes this column,
                            // because it is its only count column. Other tables write it only when
                            // the previous-period option is on, which keeps the body in step with
                            // the header.
                            if (!isDaily && bDatModePrev == false)
                            {
                                continue;
                            }
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Counts are right aligned and formatted by FstaffUtil.numAddComma.
                            htmlWriter.Write(FstaffUtil.numAddComma(data[Row][iCol]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 3:
                            // The current-period column is written in every non-daily row. Daily
                            // rows never reach this case, because their head has three entries.
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.numAddComma(data[Row][iCol]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 4:
                            // The increase/decrease column follows the same option as its header
                            // and is formatted by numAddCommaIncAndDec. Daily rows never reach
                            // this case.
                            if (bDatModeUpDown == false)
                            {
                                continue;
                            }
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.numAddCommaIncAndDec(data[Row][iCol]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            // This decrement pairs with the increment made after the table tag. The flush pushes
            // the finished table out to the writer's target.
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            htmlWriter.Flush();
        }

        /// <summary>
        /// Builds the protocol page for one report title. The direction and the text come from the
        /// title. Each section below is gated by a report-item option and repeated for each
        /// selected data unit.
        /// </summary>
        public void createPageDO_protocol(ReportStateData rsd, List<NormalPrtGrpReportCD2> dataProtocol, ReportCreateUtil.OPE_GRPOP opeGroup, List<ReportGraphCD> dataGraph, List<NormalReportCDSM> sumDataCrtAlw, List<SecurityReportCDSM> sumDataCrtDny, List<ReportLineGraphCD> dataLineGraph)
        {
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;

            // The direction from the title drives the query calls and the direction text in titles
            // and explanations.
            LogBaseData.DIRECTION direc = ReportCreateUtil.getOmit2Direction(title);

            ReportCreateUtil.SRC_DST srcdst = ReportCreateUtil.getSrcDst(title);

            // Title and explanation strings are looked up by the enum's integer value, so each
            // title value needs an entry in REPORT_TITLE_DATA and REPORT_EXPLANATION_DATA.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            String currentReportExplanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)title];

            string currentReportWord = "";

            string imageFileName = "";

            // This return happens before open2, so no page is opened or written for a direction
            // that display9Direc rejects under the current external-zone setting.
            if (!ReportCreateUtil.display9Direc(title, direc, logOption.optionData.isExtZone))
            {
                return;
            }

            // The template file name is the title's enum name plus .html in the report-item
            // template folder. If open2 gives null, every section is skipped, but close2 still
            // runs at the end.
            htmlWriter = open2(templateHtmlReportItemRepsPath + System.IO.Path.DirectorySeparatorChar.ToString() + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html");
            if (htmlWriter != null)
            {
                string[,] outputData = null;

                List<String[]> dataProtocolPorts;
                List<String[]> dataChart;

                // Each flag below switches on one section of the page. All of them default to off
                // until the options are read.
                bool CchartProtocol = false;
                bool CchartProtocolRatio = false;
                FstaffCommon.CHART_TYPE CchartProtocolType = FstaffCommon.CHART_TYPE.Circle;

                bool CchartPort = false;
                bool CchartPort5 = false;
                FstaffCommon.CHART_TYPE CchartPortType = FstaffCommon.CHART_TYPE.Bar;
                bool CchartPortRatio = false;
                bool proPort = false;
                bool srcPort = false;
                bool portSrc = false;
                bool dstPort = false;
                bool portDst = false;

                // Titles that isOmitInAll does not cover get a heading built from the protocol
                // word and the direction text in parentheses. The others keep the title taken from
                // REPORT_TITLE_DATA.
                bool isOmitInAll = ReportCreateUtil.isOmitInAll(title);
                if (!isOmitInAll)
                {
                    currentReportTitle = FstaffMLStatic.MW.WORD_PROTOCOL + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffGui.getDirectionStringForRep(direc, firewallData) + FstaffMLStatic.MW.JP_PARENTHESES_END;
                }

                string strDirc = FstaffGui.getDirectionStringForRepNonC(direc, firewallData);

                List<LogBaseData.DIRECTION> listDirec = new List<LogBaseData.DIRECTION>();
                listDirec.Add(direc);

                List<ReportCreateUtil.DATA_UNIT> listDatunt = new List<ReportCreateUtil.DATA_UNIT>();

                // Traffic reports read their own option set and can only add the count unit; the
                // ratio flags are read only here. Normal reports may add both count and band, and
                // their ratio flags stay false.
                if (logOption.isTraffic)
                {
                    CchartProtocol = firewallData.ucReportItemTrafficData.cbAlwPrt_Chart;
                    CchartProtocolRatio = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartRatio;
                    CchartPort5 = firewallData.ucReportItemTrafficData.cbAlwPrt_Line5ChartPrt;
                    CchartPort = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt;
                    CchartPortType = firewallData.ucReportItemTrafficData.rbAlwPrt_ChartPrtType;
                    CchartPortRatio = firewallData.ucReportItemTrafficData.cbAlwPrt_Ratio;
                    proPort = firewallData.ucReportItemTrafficData.cbAlwPrt_Prt;
                    portSrc = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtSrc;
                    srcPort = firewallData.ucReportItemTrafficData.cbAlwPrt_SrcPrt;
                    dstPort = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtDst;
                    portDst = firewallData.ucReportItemTrafficData.cbAlwPrt_DstPrt;
                    if (firewallData.ucReportItemTrafficData.cbAlwPrt_Cnt)
                    {
                        // The order of listDatunt sets the page order: every count section comes
                        // before any band section. If no unit is chosen, the loop below does not
                        // run and the page holds only its title.
                        listDatunt.Add(ReportCreateUtil.DATA_UNIT.Count);
                    }
                }
                else
                {

                    CchartProtocol = firewallData.ucReportItemNormalData.cbAlwPrt_Chart;
                    CchartPort5 = firewallData.ucReportItemNormalData.cbAlwPrt_Line5ChartPrt;
                    CchartPort = firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt;
                    CchartPortType = firewallData.ucReportItemNormalData.rbAlwPrt_ChartPrtType;
                    proPort = firewallData.ucReportItemNormalData.cbAlwPrt_Prt;
                    portSrc = firewallData.ucReportItemNormalData.cbAlwPrt_PrtSrc;
                    srcPort = firewallData.ucReportItemNormalData.cbAlwPrt_SrcPrt;
                    dstPort = firewallData.ucReportItemNormalData.cbAlwPrt_PrtDst;
                    portDst = firewallData.ucReportItemNormalData.cbAlwPrt_DstPrt;
                    if (firewallData.ucReportItemNormalData.cbAlwPrt_Cnt)
                    {
                        listDatunt.Add(ReportCreateUtil.DATA_UNIT.Count);
                    }
                    if (firewallData.ucReportItemNormalData.cbAlwPrt_Bnd)
                    {
                        listDatunt.Add(ReportCreateUtil.DATA_UNIT.Band);
                    }
                }

                // This clears only the protocol chart flag; the ratio, line and port charts are
                // not affected.
                if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption))
                {
                    CchartProtocol = false;
                }

                // The graph type and the interval list stay the same for the whole page and feed
                // the chart and line-graph queries.
                NormalReportData.OPE_GRAPH_TYPE OperationGraphType = ReportCreateUtil.getOpeGraphType(opeGroup);

                List<string> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

                // The title is written once, before the unit loop, so it appears only once even
                // when both units are chosen.
                insertReportTitleDaily(htmlWriter, currentReportTitle);

                foreach (ReportCreateUtil.DATA_UNIT datunt in listDatunt)
                {
                    int plsDt;
                    string strBndCnt = "";
                    ReportDataUtil.SORT_TYPE sorttype;

                    // plsDt shifts the table-kind number passed to the table writers: count tables
                    // use 1 to 5 and band tables 6 to 10, so the protocol table is kind 1 for
                    // count and 6 for band. sorttype sets the ordering for the
                    // execSQLProtocolApplication2 queries.
                    if (datunt == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        plsDt = 0;
                        strBndCnt = FstaffMLStatic.MW.CONNECTION_COUNT;
                        sorttype = ReportDataUtil.SORT_TYPE.Count;
                    }
                    else
                    {
                        plsDt = 5;
                        strBndCnt = FstaffMLStatic.MW.CONNECTION_BAND;
                        sorttype = ReportDataUtil.SORT_TYPE.Band;
                    }

                    // Protocol chart: queries dataGraph grouped under the Proto graph type for
                    // this direction and interval list, draws it through reportCD.makeChart and
                    // inserts it after the explanation.
                    if (CchartProtocol)
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoProtoChart(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        string groupType = Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), NormalReportData.OPE_GRAPH_TYPE.Proto);
                        dataChart = reportCD.execSQLAlllChart(dataGraph, groupType, listDirec, intervalLst, logOption, datunt);

                        reportCD.makeChart(title, dataChart, datunt, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData);

                        insertChartReport(htmlWriter, title, datunt);
                    }
                    // The ratio section builds outputData from the allowed and denied summaries
                    // for this direction. The same data feeds the ratio chart and, when
                    // CchartPortRatio is on, the ratio table of kind 6.
                    if ((CchartProtocolRatio || CchartPortRatio))
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoProtoCharRatiot(strDirc, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        outputData = reportCD.execSQLRatio(sumDataCrtAlw, sumDataCrtDny, direc, 2);

                        if (CchartProtocolRatio)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, title, "ChartRatio", datunt);

                            // An underlying value of 0 selects makeChartBar; any other value
                            // selects makeChartCircle.
                            if ((uint)CchartProtocolType == 0)
                            {
                                Boolean isTrue = ReportCreateUtil.makeChartBar(title, outputData, datunt, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);
                                // A bar chart that reports success is inserted. Otherwise, for the
                                // band unit, if column 3 of the last outputData row is not "0",
                                // the chart is drawn again with the extra true argument and
                                // inserted anyway.
                                if (isTrue)
                                {
                                    insertChartReport2(htmlWriter, title, datunt, "ChartRatio", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                                else if (datunt == ReportCreateUtil.DATA_UNIT.Band && outputData[outputData.GetLength(0) - 1, 3] != "0")
                                {
                                    ReportCreateUtil.makeChartBar(title, outputData, datunt, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, true, _chartData);
                                    insertChartReport2(htmlWriter, title, datunt, "ChartRatio", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }
                            else
                            {
                                Boolean isTrue = ReportCreateUtil.makeChartCircle(title, outputData, datunt, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                                if (isTrue)
                                {
                                    insertChartReport2(htmlWriter, title, datunt, "ChartRatio", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                                else if (datunt == ReportCreateUtil.DATA_UNIT.Band && outputData[outputData.GetLength(0) - 1, 3] != "0")
                                {
                                    // For a circle chart the same band condition writes the
                                    // no-band-data message in place of an image.
                                    insertExplanationBodyDaily(htmlWriter, FstaffMLStatic.MW.STR_NO_DATA_BAND);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }
                        }

                        if (CchartPortRatio)
                        {
                            insertTableDailyReport_BK(htmlWriter, outputData, (int)title, true, 6, true, true);
                        }
                    }
                    if ((proPort || CchartPort || CchartPort5))
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoProto(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        // Protocol section data from execSQLProtocolApplication1 for the source
                        // side, limited by rsd.top. This replaces any outputData left from the
                        // ratio section, and the result feeds both the protocol chart and the
                        // protocol table.
                        outputData = reportCD.execSQLProtocolApplication1(dataProtocol, 2, 0,
                            (uint)direc, ReportCreateUtil.SRC_DST.src, datunt, rsd.top);

                        // The five-line chart appears only for intervals other than daily. Its
                        // keys come from execSQLKeyLst called with the count unit on both passes,
                        // so the band pass uses the same key selection. Only the series values are
                        // then fetched with datunt.
                        if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && CchartPort5)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), datunt);
                            List<string> path = reportCD.execSQLKeyLst(dataLineGraph, (uint)OperationGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, intervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);

                            // When no keys are found, no line chart is drawn and no image
                            // reference is written.
                            if (path.Count > 0)
                            {
                                dataChart = reportCD.execSQLAlllChart2(dataLineGraph, (uint)OperationGraphType, path, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, intervalLst, logOption, datunt);

                                // makeChartLine returns the file name it used, and that name
                                // replaces imageFileName.
                                imageFileName = reportCD.makeChartLine(title, dataChart, datunt, path, false, "", false, logOption, createReportType, isHtml, imageFileName, _chartData);

                                // The key string here matches the one used to build the image file
                                // name above.
                                insertChartReport2(htmlWriter, title, datunt, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }

                        // Same success and band fallback rules as the ratio chart, with the
                        // ChartPro key and the protocol word passed in place of the source word.
                        if (CchartPort)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, title, "ChartPro", datunt);

                            if ((uint)CchartPortType == 0)
                            {
                                Boolean isTrue = ReportCreateUtil.makeChartBar(title, outputData, datunt, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_PROTOCOL, isHtml, rsd.top, _chartData);
                                if (isTrue)
                                {
                                    insertChartReport2(htmlWriter, title, datunt, "ChartPro", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                                else if (datunt == ReportCreateUtil.DATA_UNIT.Band && outputData[outputData.GetLength(0) - 1, 3] != "0")
                                {
                                    ReportCreateUtil.makeChartBar(title, outputData, datunt, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_PROTOCOL, isHtml, rsd.top, true, _chartData);
                                    insertChartReport2(htmlWriter, title, datunt, "ChartPro", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }
                            else
                            {
                                Boolean isTrue = ReportCreateUtil.makeChartCircle(title, outputData, datunt, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                                if (isTrue)
                                {
                                    insertChartReport2(htmlWriter, title, datunt, "ChartPro", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                                else if (datunt == ReportCreateUtil.DATA_UNIT.Band && outputData[outputData.GetLength(0) - 1, 3] != "0")
                                {
                                    insertExplanationBodyDaily(htmlWriter, FstaffMLStatic.MW.STR_NO_DATA_BAND);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }
                        }

                        if (proPort)
                        {
                            // The last argument is true for normal reports and false for traffic
                            // reports; the same rule applies to the tables below.
                            insertTableDailyReport_BK(htmlWriter, outputData, (int)title, true, 1 + plsDt, (logOption.isTraffic ? false : true));
                        }
                    }
                    // The four remaining sections call execSQLProtocolApplication2 with modes 1 to
                    // 4 and the same sort type. Before each table, changeData2 fills a list from
                    // the result, with argument 2 for modes 1 and 3 and 1 for modes 2 and 4. That
                    // list is then passed to reportDNS.getIpHostDict.
                    if (portSrc)
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoProtoSrc(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        dataProtocolPorts = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sorttype, 1,
                            (uint)direc, datunt, rsd.top);

                        List<string> ipAdrs = new List<string>();
                        reportCD.changeData2(dataProtocolPorts, 2, ref ipAdrs);
                        logOption.reportDNS.getIpHostDict(ipAdrs);

                        insertTableDailyReport_BK3(htmlWriter, dataProtocolPorts, (int)title, true, 2 + plsDt, datunt, (logOption.isTraffic ? false : true));
                    }
                    // Mode 2 section, written as table kind 3 for count or 8 for band.
                    if (srcPort)
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoSrcProto(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        dataProtocolPorts = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sorttype, 2,
                            (uint)direc, datunt, rsd.top);

                        List<string> protocols = new List<string>();
                        reportCD.changeData2(dataProtocolPorts, 1, ref protocols);
                        logOption.reportDNS.getIpHostDict(protocols);

                        insertTableDailyReport_BK3(htmlWriter, dataProtocolPorts, (int)title, true, 3 + plsDt, datunt, (logOption.isTraffic ? false : true));
                    }
                    // Mode 3 section, written as table kind 4 for count or 9 for band.
                    if (dstPort)
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoProtoDst(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        dataProtocolPorts = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sorttype, 3,
                            (uint)direc, datunt, rsd.top);

                        List<string> ipAdrs = new List<string>();
                        reportCD.changeData2(dataProtocolPorts, 2, ref ipAdrs);
                        logOption.reportDNS.getIpHostDict(ipAdrs);

                        insertTableDailyReport_BK3(htmlWriter, dataProtocolPorts, (int)title, true, 4 + plsDt, datunt, (logOption.isTraffic ? false : true));
                    }
                    // Mode 4 section, written as table kind 5 for count or 10 for band.
                    if (portDst)
                    {
                        currentReportWord = ReportCreateUtil.getReportWordDoDstProto(strDirc, strBndCnt, logOption, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, currentReportWord);

                        dataProtocolPorts = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sorttype, 4,
                            (uint)direc, datunt, rsd.top);

                        List<string> protocols = new List<string>();
                        reportCD.changeData2(dataProtocolPorts, 1, ref protocols);
                        logOption.reportDNS.getIpHostDict(protocols);

                        insertTableDailyReport_BK3(htmlWriter, dataProtocolPorts, (int)title, true, 5 + plsDt, datunt, (logOption.isTraffic ? false : true));
                    }
                }
            }
            // close2 runs whether or not open2 returned a writer.
            close2(htmlWriter);
        }

        /// <summary>
        /// Builds a chart image path: the image template folder, then the title's enum name,
        /// keyName and the data unit's enum name joined by underscores, then a dot and the
        /// extension getImgTypeString gives for ImagePartType.Png. For key ChartPro and the Band
        /// unit, the name part ends in _ChartPro_Band before the extension.
        /// </summary>
        private String getImageFileName(String folderPath, FstaffGui.REPORT_TITLE_OMIT type, string keyName, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            return templateHtmlReportItemImgPath + System.IO.Path.DirectorySeparatorChar.ToString() + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type) + "_" + keyName + "_" + System.Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit) + "." + ReportCreateUtil.getImgTypeString(ImagePartType.Png);
        }
    }
}
