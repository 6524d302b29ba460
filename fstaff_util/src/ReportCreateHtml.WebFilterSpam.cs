/*
 * Builds the HTML pages for the daily web-filtering and spam-mail security sections, and copies
 * the HTML template assets into the output folder. Each page method opens a writer on a template
 * file named after the report title. It reads the section switches from the security report
 * settings and writes the title. It may add a summary chart. It then writes one block per ranking
 * key, each with an explanation, an optional line chart, a bar or circle chart and a table,
 * followed by cross tables. The methods share the class fields htmlWriter, currentReportTitle,
 * reportCD, logOption and _chartData. htmlReportCopy refreshes the stylesheet and then copies the
 * template tree recursively through copyFolder.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using DocumentFormat.OpenXml.Office.CustomUI;
    using DocumentFormat.OpenXml.Spreadsheet;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    public partial class ReportCreateHtml : ReportCreate
    {
        // public FirewallData firewallData { get; set; }  // repeat: built once in ReportCreateHtml.cs

        // public LogAnalyzeOption logOption { get; set; }  // repeat: built once in ReportCreateHtml.cs

        // public ReportCollectData reportCD { get; set; }  // repeat: built once in ReportCreateHtml.cs

        // private HtmlTextWriter htmlWriter;  // repeat: built once in ReportCreateHtml.cs

        // private ReportUtil.CREATE_REPORT_TYPE createReportType;  // repeat: built once in ReportCreateHtml.cs

        // public const string HTML_FOLDER = "html";  // repeat: built once in ReportCreateHtml.cs

        // private FstaffGui.IMAGE_TYPE makeImageType;  // repeat: built once in ReportCreateHtml.cs

        // private bool isHtml;  // repeat: built once in ReportCreateHtml.cs

        // private string currentReportTitle;  // repeat: built once in ReportCreateHtml.cs

        // private string templateHtmlPath;  // repeat: built once in ReportCreateHtml.cs

        // private string templateHtmlReportItemRepsPath;  // repeat: built once in ReportCreateHtml.cs

        // private string templateHtmlReportItemImgPath;  // repeat: built once in ReportCreateHtml.cs

        // private string FOLDER_REPORTS;   // repeat: built once in ReportCreateHtml.cs

        // private string lastFolderPath;  // repeat: built once in ReportCreateHtml.cs

        // private string templatePath;  // repeat: built once in ReportCreateHtml.cs

        // private ChartData _chartData;  // repeat: built once in ReportCreateHtml.cs

        public void createPageDS_WebFiltering(ReportStateData rsd,
            List<SecurityDailyFilCD> dataFil,
            ReportCreateUtil.SEC_GRPOP secGroup,
            List<ReportGraphCD> dataGraph,
            List<ReportLineGraphCD> dataLineGraph)
        {
            // The title value chooses four things: the template file name, the localized title and
            // explanation (both arrays are indexed by the enum's integer value), and which graph
            // table is queried below.
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            ReportCreateUtil.getOmit2Direction(title);

            // direction is derived from the title and is used only for the direction-string call
            // further down; every query in this method uses DIRECTION.All.
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(title);
            ReportCreateUtil.getSrcDst(title);
            // The array is indexed by the integer value of the title, so each REPORT_TITLE_OMIT
            // value used here needs a matching entry, or the indexer throws.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            // explan serves as a format template: the single-key sections pass it to the
            // getReportWord helpers, and the cross sections fill its placeholder through
            // string.Format.
            string explan = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)title];
            string explan2 = "";
            string imageFile = "";

            // The template path is the item folder, a separator, the enum name and ".html". For
            // example, the DS_WebFil title opens "DS_WebFil.html" under
            // templateHtmlReportItemRepsPath.
            htmlWriter = this.open2(this.templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html");
            // When open2 returns null, no section is queried or written, but close2 below still
            // runs with that null writer.
            if (htmlWriter != null)
            {

                // Holds the current single-key ranking. The source, page and category blocks each
                // re-query it before use, so overwriting it between blocks is harmless.
                string[,] secDayFilResultDataA = null;
                // Holds row lists for the summary chart and for the three cross tables, each
                // filled just before it is written.
                List<string[]> secDayFilResultData2 = new List<string[]>();
                bool board = false;
                bool doLineSrc = false;
                bool doChartSrc = false;
                FstaffCommon.CHART_TYPE chartSrcType = FstaffCommon.CHART_TYPE.Circle;
                bool doLinePage = false;
                bool doChartPage = false;
                FstaffCommon.CHART_TYPE chartPageType = FstaffCommon.CHART_TYPE.Circle;
                bool doLineCate = false;
                bool doChartCate = false;
                FstaffCommon.CHART_TYPE chartCateType = FstaffCommon.CHART_TYPE.Circle;
                bool doTableSrc = false;
                bool doTablePage = false;
                bool doTableCate = false;
                bool doTableSrcPage = false;
                bool doTableSrcCate = false;
                bool doTableCateSrc = false;

                // The settings are copied into locals. The three chart flags are later overwritten
                // with the result of chart creation, so they end up meaning "chart image was
                // produced".
                board = this.firewallData.ucReportItemSecurityData.cbWebFil_Chart;
                doLineSrc = this.firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartSrc;
                doChartSrc = this.firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc;
                chartSrcType = this.firewallData.ucReportItemSecurityData.rbWebFil_ChartSrcType;
                doLinePage = this.firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartPage;
                doChartPage = this.firewallData.ucReportItemSecurityData.cbWebFil_ChartPage;
                chartPageType = this.firewallData.ucReportItemSecurityData.rbWebFil_ChartPageType;
                doLineCate = this.firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartCate;
                doChartCate = this.firewallData.ucReportItemSecurityData.cbWebFil_ChartCate;
                chartCateType = this.firewallData.ucReportItemSecurityData.rbWebFil_ChartCateType;
                doTableSrc = this.firewallData.ucReportItemSecurityData.cbWebFil_Src;
                doTablePage = this.firewallData.ucReportItemSecurityData.cbWebFil_Page;
                doTableCate = this.firewallData.ucReportItemSecurityData.cbWebFil_Cate;
                doTableSrcPage = this.firewallData.ucReportItemSecurityData.cbWebFil_SrcPage;
                doTableSrcCate = this.firewallData.ucReportItemSecurityData.cbWebFil_SrcCate;
                doTableCateSrc = this.firewallData.ucReportItemSecurityData.cbWebFil_CateSrc;

                // The summary chart is turned off whenever the log options say daily filter charts
                // are not shown, whatever the checkbox says.
                if (ReportCreateUtil.notDisplyDailyFilterReportChart(this.logOption))
                {
                    board = false;
                }

                FstaffGui.getDirectionStringForRepNonC(direction, firewallData);

                // The list holds only Count, so the loop below runs exactly once, with DATA_UNIT
                // equal to Count.
                List<ReportCreateUtil.DATA_UNIT> DATA_UNITS = new List<ReportCreateUtil.DATA_UNIT>();
                DATA_UNITS.Add(ReportCreateUtil.DATA_UNIT.Count);

                string tableName = "";
                SecurityReportData.SEC_GRAPH_TYPE getType;
                // Only the DS_WebFil title reads the Webfiltering graph data; every other title
                // reads WebfilteringPass. tableName is the enum name as text for execSQLAlllChart,
                // and getType carries the numeric value for the line-graph queries.
                if (title == FstaffGui.REPORT_TITLE_OMIT.DS_WebFil)
                {
                    tableName = System.Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), SecurityReportData.SEC_GRAPH_TYPE.Webfiltering);
                    getType = SecurityReportData.SEC_GRAPH_TYPE.Webfiltering;
                }
                else
                {
                    tableName = System.Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass);
                    getType = SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass;
                }
                // The summary chart is queried for the All direction only.
                List<LogBaseData.DIRECTION> directions = new List<LogBaseData.DIRECTION>();
                directions.Add(LogBaseData.DIRECTION.All);

                // The interval labels are computed once and shared by the summary chart and all
                // three line charts.
                List<String> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

                // The page title is written before any block, so it stays at the top of the page
                // even when every section is switched off.
                insertReportTitleDaily(htmlWriter, currentReportTitle);

                // The flag only picks the summary chart wording: the blocked wording for
                // DS_WebFil, the allowed wording otherwise.
                int DS_WebFil = title == FstaffGui.REPORT_TITLE_OMIT.DS_WebFil ? 1 : 0;
                bool DS_isWebFil = DS_WebFil == 1 ? true : false;

                DS_isWebFil = DS_WebFil == 1 ? true : false;
                foreach (ReportCreateUtil.DATA_UNIT DATA_UNIT in DATA_UNITS)
                {
                    // The summary chart is rendered as an image file first and then referenced in
                    // the HTML. insertChartReport locates the image by title and unit, so
                    // makeChart must run before it.
                    if (board)
                    {
                        explan2 = DS_isWebFil ? FstaffMLStatic.MW.REP_BODY_SUM_CHART_FIL_BLK : FstaffMLStatic.MW.REP_BODY_SUM_CHART_FIL_ALW;
                        insertExplanationDaily(htmlWriter, explan2);

                        secDayFilResultData2 = this.reportCD.execSQLAlllChart(dataGraph, tableName, directions, intervalLst, logOption, DATA_UNIT);
                        this.reportCD.makeChart(title, secDayFilResultData2, DATA_UNIT, this.logOption, createReportType, this.templateHtmlReportItemImgPath, this.isHtml, _chartData);
                        insertChartReport(htmlWriter, title, DATA_UNIT);

                    }
                    // The ranking is fetched whenever any of the three outputs is selected, even
                    // if only the line chart is wanted, because the explanation and address
                    // collection always come first.
                    if (doTableSrc || doChartSrc || doLineSrc)
                    {
                        explan2 = ReportCreateUtil.getReportWordWebSrc(explan);
                        insertExplanationDaily(htmlWriter, explan2);
                        // The second argument selects the ranking key: 0 gives the source block, 1
                        // the page block and 2 the category block. rsd.top is handed through with
                        // each query.
                        secDayFilResultDataA = this.reportCD.execSQLFil1(dataFil, 0, title, rsd.top);

                        // Column 1 of the ranking is gathered into strs and passed to
                        // reportDNS.getIpHostDict before any chart or table from this ranking is
                        // written.
                        List<string> strs = new List<string>();
                        this.reportCD.changeData2(secDayFilResultDataA, 1, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);

                        // A zero reportInterval skips the line chart even when its checkbox is on;
                        // the other outputs of the block are unaffected.
                        if((uint)this.logOption.reportInterval != 0 && doLineSrc)
                        {
                            // The suffix "ChartLine" plus Key1 is also passed to
                            // insertChartReport2 below, so the HTML refers to the same file that
                            // this name describes. Key2 and Key3 play the same role in the page
                            // and category blocks.
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), DATA_UNIT);

                            // execSQLKeyLst supplies the keys to be plotted. An empty list
                            // produces no line chart and no HTML reference.
                            List<string> conMaxS = reportCD.execSQLKeyLst(dataLineGraph, (uint)getType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                            
                            if (conMaxS.Count > 0)
                            {
                                // The series is fetched for the same keys, graph type and
                                // intervals, and makeChartLine returns the image file name it
                                // wrote, which replaces imageFile.
                                List<string[]> secDayFilResultData4 = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)getType, conMaxS, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                                imageFile = this.reportCD.makeChartLine(title, secDayFilResultData4, DATA_UNIT, conMaxS,  false, "", false, this.logOption, this.createReportType, this.isHtml, imageFile,  _chartData);

                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        
                        if (doChartSrc)
                        {

                            // The "ChartSrc" suffix must match the one passed to
                            // insertChartReport2 further down.
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartSrc", DATA_UNIT);

                            // Bar is checked explicitly and every other chart type falls through
                            // to a circle chart. The bar chart also receives a label word and
                            // rsd.top, and the circle chart receives _chartData.isUnitKB.
                            if (chartSrcType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                doChartSrc = ReportCreateUtil.makeChartBar(title, secDayFilResultDataA, DATA_UNIT, createReportType, this.logOption, imageFile, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                doChartSrc = ReportCreateUtil.makeChartCircle(title, secDayFilResultDataA, DATA_UNIT, this.createReportType, this.logOption, imageFile, isHtml, _chartData.isUnitKB);
                            }

                            // The flag now holds the result of makeChartBar or makeChartCircle.
                            // When it is false, no image reference or line break is written for
                            // this chart.
                            if (doChartSrc)
                            {
                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartSrc", this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }

                        if (doTableSrc)
                        {
                            // The fourth argument is the table kind: 1 for source, 2 for page and
                            // 3 for category in the calls below. It is written after the charts,
                            // so the charts appear above the table.
                            insertTableDailyReport_BK(htmlWriter, secDayFilResultDataA, (int)title, true, 1, false);
                        }
                    }

                    if (doTablePage || doChartPage || doLinePage)
                    {
                        // Same sequence as the source block, but with ranking key 1, line key
                        // Key2, file suffix "ChartPage" and the URL label for bar charts.
                        explan2 = ReportCreateUtil.getReportWordWebPage(explan);
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultDataA = this.reportCD.execSQLFil1(dataFil, 1, title, rsd.top);
                        List<string> strs = new List<string>();
                        this.reportCD.changeData2(secDayFilResultDataA, 1, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);

                        if ((uint)this.logOption.reportInterval != 0 && doLinePage)
                        {
                            imageFile = getImageFileName(this.logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), DATA_UNIT);

                            List<string> conMaxS5 = reportCD.execSQLKeyLst(dataLineGraph, (uint)getType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                            if (conMaxS5.Count > 0)
                            {
                                List<string[]> secDayFilResultData6 = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)getType, conMaxS5, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                                imageFile = this.reportCD.makeChartLine(title, secDayFilResultData6, DATA_UNIT, conMaxS5, false, "", false, this.logOption, this.createReportType, this.isHtml, imageFile, _chartData);

                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }

                        if (doChartPage)
                        {
                            imageFile = getImageFileName(this.logOption.summaryFolderPath, title, "ChartPage", DATA_UNIT);
                            if (chartPageType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                doChartPage = ReportCreateUtil.makeChartBar(title, secDayFilResultDataA, DATA_UNIT, createReportType, this.logOption, imageFile, FstaffMLStatic.MW.WORD_URL, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                doChartPage = ReportCreateUtil.makeChartCircle(title, secDayFilResultDataA, DATA_UNIT, this.createReportType, this.logOption, imageFile, this.isHtml, _chartData.isUnitKB);
                            }

                            if (doChartPage)
                            {
                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartPage", this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        if (doTablePage)
                            insertTableDailyReport_BK(htmlWriter, secDayFilResultDataA, (int)title, true, 2, false);
                    }
                    // The category block uses ranking key 2, line key Key3 and suffix "ChartCat".
                    // It skips the address collection that the other two blocks perform.
                    if (doTableCate || doChartCate || doLineCate)
                    {
                        explan2 = ReportCreateUtil.getReportWordWebCate(explan);
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultDataA = reportCD.execSQLFil1(dataFil, 2, title, rsd.top);
                        
                        if ((uint)this.logOption.reportInterval != 0 && doLineCate)
                        {
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), DATA_UNIT);

                            List<string> conMaxS2 = reportCD.execSQLKeyLst(dataLineGraph, (uint)getType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                            if (conMaxS2.Count > 0)
                            {
                                List<string[]> secDayFilResultData3 = reportCD.execSQLAlllChart2(dataLineGraph, (uint)getType, conMaxS2, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                                imageFile = this.reportCD.makeChartLine(title, secDayFilResultData3, DATA_UNIT, conMaxS2, false, "", false, this.logOption, this.createReportType, this.isHtml, imageFile, _chartData);

                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }

                        if (doChartCate)
                        {
                            imageFile = getImageFileName(this.logOption.summaryFolderPath, title, "ChartCat", DATA_UNIT);
                            if (chartCateType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                doChartCate = ReportCreateUtil.makeChartBar(title, secDayFilResultDataA, DATA_UNIT, createReportType, this.logOption, imageFile, FstaffMLStatic.MW.WORD_CATEGORY, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                doChartCate = ReportCreateUtil.makeChartCircle(title, secDayFilResultDataA, DATA_UNIT, this.createReportType, this.logOption, imageFile, this.isHtml, _chartData.isUnitKB);
                            }

                            if (doChartCate)
                            {
                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartCat", this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        
                        if (doTableCate)
                        {
                            insertTableDailyReport_BK(htmlWriter, secDayFilResultDataA, (int)title, true, 3, false);
                        }
                    }

                    //送信元-URL
                    if (doTableSrcPage)
                    {
                        // The cross tables query execSQLFil2 with key 3, 4 or 5 and always pass
                        // DATA_UNIT.Count. They write only a table, through
                        // insertTableDailyReport_BK3, with kinds 4, 5 and 6.
                        explan2 = ReportCreateUtil.getReportWordSrcPage(explan);
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultData2 = reportCD.execSQLFil2(dataFil, 3, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> strs = new List<string>();
                        // Both columns 1 and 2 of the source-to-URL rows are added to strs before
                        // the lookup dictionary is built.
                        reportCD.changeData2(secDayFilResultData2, 1, ref strs);
                        reportCD.changeData2(secDayFilResultData2, 2, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);
                        insertTableDailyReport_BK3(htmlWriter, secDayFilResultData2, (int)title, true, 4, DATA_UNIT, false);
                    }

                    //送信元-カテゴリ
                    if (doTableSrcCate)
                    {
                        // The explanation is filled with the source word, JP_TO and the category
                        // word, in that order, to name the pair.
                        explan2 = string.Format(explan, FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CATEGORY);
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultData2 = this.reportCD.execSQLFil2(dataFil, 4, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> strs = new List<string>();
                        // Only column 1 is collected here; in the category-to-source table below,
                        // column 2 is collected instead.
                        this.reportCD.changeData2(secDayFilResultData2, 1, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);
                        insertTableDailyReport_BK3(htmlWriter, secDayFilResultData2, (int)title, true, 5, DATA_UNIT, false);
                    }
                    //カテゴリ-送信元
                    if (doTableCateSrc)
                    {
                        explan2 = string.Format(explan, FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC);
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultData2 = this.reportCD.execSQLFil2(dataFil, 5, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> strs = new List<string>();
                        // The source values sit in column 2 when category comes first, so column 2
                        // is the one collected for the lookup.
                        this.reportCD.changeData2(secDayFilResultData2, 2, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);
                        insertTableDailyReport_BK3(htmlWriter, secDayFilResultData2, (int)title, true, 6, DATA_UNIT, false);
                    }

                }
            }
            // close2 receives whatever open2 returned, including null when the template could not
            // be opened.
            close2(htmlWriter);
        }

        /// <summary>
        /// Writes the spam-mail page with the same pattern as the web-filtering page: a summary
        /// chart, a sender block, a sender-mail-address block and one cross table.
        /// </summary>
        public void createPageDS_SpamMail(ReportStateData rsd,
            List<SecurityDailySpmCD> dataSpm,
            ReportCreateUtil.SEC_GRPOP group,
            List<ReportGraphCD> dataGraph,
            List<ReportLineGraphCD> dataLineGraph)
        {

            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            ReportCreateUtil.getOmit2Direction(title);

            // dir is used only for the direction-string call; the queries below all use
            // DIRECTION.All.
            LogBaseData.DIRECTION dir = ReportCreateUtil.getOmit2Direction(title);
            ReportCreateUtil.getSrcDst(title);
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            string explan = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)title];
            string explan2 = "";
            string imageFile = "";
            // The template file is named after the title enum, for example "<title name>.html"
            // under the item folder; a null writer skips all writing.
            htmlWriter = this.open2(this.templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html");
            if (htmlWriter != null)
            {
                string[,] secDaySpamResultDataA = null;
                List<string[]> secDayFilResultData2 = new List<string[]>();
                bool board = false;
                bool doLineSrc = false;
                bool doChartSrc = false;
                FstaffCommon.CHART_TYPE chartSrcType = FstaffCommon.CHART_TYPE.Circle;
                bool doLineMail = false;
                bool doChartMail = false;
                FstaffCommon.CHART_TYPE chartMailType = FstaffCommon.CHART_TYPE.Circle;
                bool doTableSrc = false;
                bool doTableMail = false;
                bool doTableSrcMail = false;

                // These settings come from the spam fields of the same settings object, and the
                // chart flags are again overwritten with the chart creation results.
                board = this.firewallData.ucReportItemSecurityData.cbSpam_Chart;
                doLineSrc = this.firewallData.ucReportItemSecurityData.cbSpam_Line5ChartSrc;
                doChartSrc = this.firewallData.ucReportItemSecurityData.cbSpam_ChartSrc;
                chartSrcType = this.firewallData.ucReportItemSecurityData.rbSpam_ChartSrcType;
                doLineMail = this.firewallData.ucReportItemSecurityData.cbSpam_Line5ChartMail;
                doChartMail = this.firewallData.ucReportItemSecurityData.cbSpam_ChartMail;
                chartMailType = this.firewallData.ucReportItemSecurityData.rbSpam_ChartMailType;
                doTableSrc = this.firewallData.ucReportItemSecurityData.cbSpam_Src;
                doTableMail = this.firewallData.ucReportItemSecurityData.cbSpam_Mail;
                doTableSrcMail = this.firewallData.ucReportItemSecurityData.cbSpam_SrcMail;

                // The summary chart follows the same rule as on the web-filtering page: it is
                // turned off whenever the log options say daily filter charts are not shown.
                if (ReportCreateUtil.notDisplyDailyFilterReportChart(this.logOption))
                {
                    board = false;
                }

                FstaffGui.getDirectionStringForRepNonC(dir,firewallData);

                List<ReportCreateUtil.DATA_UNIT> DATA_UNITS = new List<ReportCreateUtil.DATA_UNIT>();
                // With only Count in the list, the loop runs once.
                DATA_UNITS.Add(ReportCreateUtil.DATA_UNIT.Count);

                // Unlike the web-filtering page, the graph table comes from the group argument
                // rather than from the title. The same groupType feeds both the summary chart and
                // the line-chart queries.
                SecurityReportData.SEC_GRAPH_TYPE groupType = ReportCreateUtil.getSecGraphType(group);

                string tableName = System.Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), groupType);
                List<LogBaseData.DIRECTION> directions = new List<LogBaseData.DIRECTION>();
                directions.Add(LogBaseData.DIRECTION.All);

                List<String> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

                insertReportTitleDaily(htmlWriter, currentReportTitle);

                foreach (ReportCreateUtil.DATA_UNIT DATA_UNIT in DATA_UNITS)
                {
                    if (board)
                    {
                        // The spam summary uses one fixed explanation, with no blocked or allowed
                        // variant.
                        explan2 = FstaffMLStatic.MW.REP_BODY_SUM_CHART_SPAM;
                        insertExplanationDaily(htmlWriter, explan2);
                        secDayFilResultData2 = this.reportCD.execSQLAlllChart(dataGraph, tableName, directions, intervalLst, logOption, DATA_UNIT);
                        this.reportCD.makeChart(title, secDayFilResultData2, DATA_UNIT, this.logOption, createReportType, this.templateHtmlReportItemImgPath, this.isHtml, _chartData);
                        insertChartReport(htmlWriter, title, DATA_UNIT);
                    }
                    if (doTableSrc || doChartSrc || doLineSrc)
                    {
                        // The explanation template is filled with the sender word. The same word
                        // labels the bar chart.
                        explan2 = string.Format(explan, FstaffMLStatic.MW.WORD_TRANS_SRC);
                        insertExplanationDaily(htmlWriter, explan2);

                        // Ranking key 0 selects senders. Column 1 is then gathered for the address
                        // lookup, as on the web-filtering page.
                        secDaySpamResultDataA = this.reportCD.execSQLSpm1(dataSpm, 0, title, rsd.top);

                        List<string> strs = new List<string>();
                        this.reportCD.changeData2(secDaySpamResultDataA, 1, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);

                        // As on the web-filtering page, a zero reportInterval or an empty key list
                        // means no line chart is written.
                        if ((uint)this.logOption.reportInterval != 0 && doLineSrc)
                        {
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), DATA_UNIT);
                            
                            List<string> conMaxS = reportCD.execSQLKeyLst(dataLineGraph, (uint)groupType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                            
                            if (conMaxS.Count > 0)
                            {
                                List<string[]> secDayFilResultData4 = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)groupType, conMaxS, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                                imageFile = this.reportCD.makeChartLine(title, secDayFilResultData4, DATA_UNIT, conMaxS, false, "", false, this.logOption, this.createReportType, this.isHtml, imageFile, _chartData);

                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        
                        if (doChartSrc)
                        {
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartSrc", DATA_UNIT);

                            // Bar is checked explicitly and every other type yields a circle
                            // chart; a false result suppresses the image reference.
                            if (chartSrcType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                doChartSrc = ReportCreateUtil.makeChartBar(title, secDaySpamResultDataA, DATA_UNIT, createReportType, this.logOption, imageFile, FstaffMLStatic.MW.WORD_TRANS_SRC, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                doChartSrc = ReportCreateUtil.makeChartCircle(title, secDaySpamResultDataA, DATA_UNIT, createReportType, this.logOption, imageFile, isHtml, _chartData.isUnitKB);
                            }

                            if (doChartSrc)
                            {
                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartSrc", this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        
                        if (doTableSrc)
                        {
                            insertTableDailyReport_BK(htmlWriter, secDaySpamResultDataA, (int)title, true, 1, false);
                        }
                    }
                    // The mail-address block is skipped for the firewall type checked here, even
                    // when its switches are on. The sender-to-mail cross table below has the same
                    // exclusion.
                    if ((doTableMail || doChartMail || doLineMail) && firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
                    {
                        explan2 = string.Format(explan, FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR);
                        insertExplanationDaily(htmlWriter, explan2);

                        // Ranking key 1 selects sender mail addresses. No address lookup is
                        // collected for this ranking.
                        secDaySpamResultDataA = this.reportCD.execSQLSpm1(dataSpm, 1, title, rsd.top);

                        if ((uint)this.logOption.reportInterval != 0 && doLineMail)
                        {
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), DATA_UNIT);

                            // The key list is queried for Key2, and the same Key2 is used in the
                            // file name suffix and in the reference passed to insertChartReport2.
                            List<string> conMaxS5 = reportCD.execSQLKeyLst(dataLineGraph, (uint)groupType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, intervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                            if (conMaxS5.Count > 0)
                            {
                                List<string[]> secDayFilResultData6 = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)groupType, conMaxS5, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, intervalLst, logOption, DATA_UNIT);
                                imageFile = this.reportCD.makeChartLine(title, secDayFilResultData6, DATA_UNIT, conMaxS5, false, "", false, this.logOption, this.createReportType,  this.isHtml, imageFile, _chartData);

                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }

                        if (doChartMail)
                        {
                            imageFile = this.getImageFileName(this.logOption.summaryFolderPath, title, "ChartMail", DATA_UNIT);

                            // The "ChartMail" image is produced as a bar chart with the mail
                            // address label, or otherwise as a circle chart; the reference is
                            // written only if creation returned true.
                            if (chartMailType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                doChartMail = ReportCreateUtil.makeChartBar(title, secDaySpamResultDataA, DATA_UNIT, this.createReportType, this.logOption, imageFile, FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                doChartMail = ReportCreateUtil.makeChartCircle(title, secDaySpamResultDataA, DATA_UNIT, this.createReportType, this.logOption, imageFile, isHtml, _chartData.isUnitKB);
                            }

                            if (doChartMail)
                            {
                                insertChartReport2(htmlWriter, title, DATA_UNIT, "ChartMail", this.makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        
                        if (doTableMail)
                        {
                            // Table kind 2 marks the mail-address ranking, after the sender table
                            // of kind 1.
                            insertTableDailyReport_BK(htmlWriter, secDaySpamResultDataA, (int)title, true, 2, false);
                        }
                    }
                    if (doTableSrcMail && firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
                    {
                        // The explanation names the pair as sender, JP_TO, then mail address.
                        explan2 = string.Format(explan, FstaffMLStatic.MW.WORD_TRANS_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR);
                        insertExplanationDaily(htmlWriter, explan2);
                        // Key 2 selects the sender-to-mail rows. Only column 1 is collected for
                        // the lookup before the table of kind 3 is written.
                        secDayFilResultData2 = this.reportCD.execSQLSpm2(dataSpm, 2, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> strs = new List<string>();
                        this.reportCD.changeData2(secDayFilResultData2, 1, ref strs);
                        logOption.reportDNS.getIpHostDict(strs);
                        insertTableDailyReport_BK3(htmlWriter, secDayFilResultData2, (int)title, true, 3, DATA_UNIT, false);
                    }
                }

            }
            // close2 runs with the writer from open2 whether or not it was null.
            close2(htmlWriter);
        }

        public void createPageDS_Dlp(ReportStateData rsd,
            List<SecurityAtkVirReportCD> dataDlp,
            ReportCreateUtil.SEC_GRPOP group,
            List<ReportGraphCD> dataGraph)
        {
        }

        public void createPageDS_ContentFiltering(ReportStateData rsd,
            List<SecurityDailySpmCD> dataConFil,
            ReportCreateUtil.SEC_GRPOP group,
            List<ReportGraphCD> dataGraph)
        {
        }

        /// <summary>
        /// The stylesheet in the template reports folder is refreshed first, and then the whole
        /// template tree is copied. This order lets the copied output carry the refreshed
        /// style.css.
        /// </summary>
        public void htmlReportCopy()
        {
            string iss = FstaffUtil.geHtmlStyleFilePath();
            // The target is templatePath, then HTML_FOLDER, then FOLDER_REPORTS, then "style.css",
            // joined with the platform separator.
            string excFileName = this.templatePath + Path.DirectorySeparatorChar + HTML_FOLDER + Path.DirectorySeparatorChar + FOLDER_REPORTS + Path.DirectorySeparatorChar + "style.css";

            // The stylesheet is replaced only when a style.css already exists in the template;
            // otherwise none is created there.
            if (File.Exists(excFileName))
            {
                File.Copy(iss, excFileName, true);
            }
            // overwrite is true, so every file under templateHtmlPath replaces any same-named file
            // under lastFolderPath.
            copyFolder(templateHtmlPath, lastFolderPath, true);
        }

        /// <summary>
        /// Copies src into dst recursively. When overwrite is false, files that already exist at
        /// dst are kept and only missing ones are copied; when it is true, every file is replaced.
        /// </summary>
        private void copyFolder(string src, string dst, bool overwrite)
        {
            // A destination that does not exist is created with the attributes of the source
            // directory. overwrite is then forced to true for this level and all levels below,
            // since the new folder holds no files that could be kept.
            if (!System.IO.Directory.Exists(dst))
            {
                System.IO.Directory.CreateDirectory(dst);
                File.SetAttributes(dst, File.GetAttributes(src));
                overwrite = true;
            }

            if (overwrite)
            {
                // Only files directly in src are copied at this level; subfolders are handled by
                // the recursion at the end.
                foreach (string file in System.IO.Directory.GetFiles(src))
                {
                    string destFile = System.IO.Path.Combine(dst, System.IO.Path.GetFileName(file));
                    File.Copy(file, destFile, true);
                }
            }
            else
            {
                foreach (string file in System.IO.Directory.GetFiles(src))
                {
                    string destFile = System.IO.Path.Combine(dst, System.IO.Path.GetFileName(file));

                    // In no-overwrite mode, a file present at the destination is left untouched
                    // even if its contents differ from the source.
                    if (!System.IO.File.Exists(destFile))
                    {
                        System.IO.File.Copy(file, destFile, false);
                    }
                }
            }

            // Each subfolder maps to the same name under dst and receives the current overwrite
            // flag. For example, src/img is copied to dst/img, and recursion depth equals the
            // depth of the folder tree.
            foreach (string dir in System.IO.Directory.GetDirectories(src))
            {
                string destDir = System.IO.Path.Combine(dst, System.IO.Path.GetFileName(dir));
                copyFolder(dir, destDir, overwrite);
            }
        }

        /// <summary>
        /// Deletes a folder tree after clearing read-only flags, because Directory.Delete raises an
        /// error on read-only entries. Files are cleared first, then subfolders are deleted
        /// depth-first, then this folder itself.
        /// </summary>
        private void deleteFolder(System.IO.DirectoryInfo directoryInfo)
        {
            foreach (var file in directoryInfo.GetFiles())
            {
                // Only read-only files are touched, and they are reset to Normal, which drops
                // every other attribute. For example, ReadOnly plus Archive becomes Normal.
                if ((file.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    file.Attributes = System.IO.FileAttributes.Normal;
                }
            }

            foreach (var dir in directoryInfo.GetDirectories())
            {
                deleteFolder(dir);
            }

            // A read-only directory has its attributes replaced with plain Directory, so ReadOnly
            // and any other flags are dropped before deletion.
            if ((directoryInfo.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
            {
                directoryInfo.Attributes = System.IO.FileAttributes.Directory;
            }
            // By this point every subfolder has been removed by the recursion, so the recursive
            // delete only removes the files left at this level.
            directoryInfo.Delete(true);
        }

        /// <summary>
        /// JavaScript source lines for exMenu, which toggles the display of element tName between
        /// none and block and sets element id's text to the localized minus word when shown and the
        /// plus word when hidden. The localized words are taken once, when the static field is
        /// initialized.
        /// </summary>
        private static String[] WAWA = {
							   "function exMenu(tName, id)",
							   "{",
							   "\ttMenu = document.getElementById(tName).style;",
							   "\tif (tMenu.display == 'none')",
							   "\t{",
							   "\t\ttMenu.display = \"block\";",
							   "\t\tdocument.getElementById(id).innerHTML = \"" + FstaffMLStatic.MW.WORD_MINUS + "\";",
							   "\t}",
							   "\telse",
							   "\t{",
							   "\t\ttMenu.display = \"none\";",
							   "\t\tdocument.getElementById(id).innerHTML = \"" + FstaffMLStatic.MW.WORD_PLUS + "\";",
							   "\t}",
							   "}"
						   };

        /// <summary>
        /// Same toggle as WAWA under the name exMenu2, except that the minus or plus word is
        /// preceded by four &amp;nbsp; entities, so the marker appears indented.
        /// </summary>
        private static String[] WAWA2 = {
							   "function exMenu2(tName, id)",
							   "{",
							   "\ttMenu = document.getElementById(tName).style;",
							   "\tif (tMenu.display == 'none')",
							   "\t{",
							   "\t\ttMenu.display = \"block\";",
							   "\t\tdocument.getElementById(id).innerHTML = \"&nbsp;&nbsp;&nbsp;&nbsp;" + FstaffMLStatic.MW.WORD_MINUS + "\";",
							   "\t}",
							   "\telse",
							   "\t{",
							   "\t\ttMenu.display = \"none\";",
							   "\t\tdocument.getElementById(id).innerHTML = \"&nbsp;&nbsp;&nbsp;&nbsp;" + FstaffMLStatic.MW.WORD_PLUS + "\";",
							   "\t}",
							   "}"
						   };

        /// <summary>
        /// JavaScript source lines for change, which returns "+" when element tName is hidden and
        /// "-" otherwise, using literal characters rather than the localized words.
        /// </summary>
        private static String[] KIKI = {
							   "function change(tName)",
							   "{",
							   "\ttMenu = document.getElementById(tName).style;",
							   "\tvar ret;",
							   "\tif (tMenu.display == 'none') ret = \"+\"; else ret = \"-\";",
							   "",
							   "\treturn ret;",
							   "}",
						   };
    }
}
