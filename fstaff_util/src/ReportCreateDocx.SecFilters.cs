/*
 * Builds the spam-mail and web-filtering pages of the daily security report inside the Word
 * document, and keeps the body's section properties at the end of the body. Each of the two
 * populated page builders first reads its checkbox and chart-type options from
 * firewallData.ucReportItemSecurityData. It then writes a page break, the header paragraphs and
 * the title. After that it emits sections in a fixed order: a summary chart, then per-key
 * sections, then pair tables. Each per-key section runs one query and reuses its rows for an
 * optional trend line, a bar or pie chart, and a table. Address columns are passed to
 * logOption.reportDNS before that section's charts and tables are inserted, and every insert
 * targets the document returned by getWordDoc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.IO.Compression;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;

using SytaZo.FIREWALLstaff;
using SytaZo.FIREWALLstaff.fstaff_util;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// Writes the spam page. The rows for each section are fetched once into dataX or dataXX
        /// and then shared by that section's chart and table. dataX is overwritten by the
        /// mail-address section, so the source section must finish all of its inserts before the
        /// mail-address query runs.
        /// </summary>
        internal void createPageDS_SpamMail(ReportStateData rsd, 
            List<SecurityDailySpmCD> dataSpm, ReportCreateUtil.SEC_GRPOP group,
            List<ReportGraphCD> dataGraph, List<ReportLineGraphCD> dataLineGraph)
        {
            // The title enum drives everything that follows. Its integer value indexes both
            // REPORT_TITLE_DATA and REPORT_EXPLANATION_DATA, so it must be in range for both
            // arrays.
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            LogBaseData.DIRECTION dr = ReportCreateUtil.getOmit2Direction(title);
            LogBaseData.DIRECTION dr2 = ReportCreateUtil.getOmit2Direction(title);
            ReportCreateUtil.getSrcDst(title);

            // Stored in the field rather than a local because insertReportTitleDaily below
            // receives this same value.
            this.currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            // Holds a format string with a placeholder. Each section fills it with its own key
            // wording through string.Format, so one text serves the source, mail-address and pair
            // sections.
            string explanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)title];

            // displyExp and imgFullPath are reassigned by every section that uses them, so no
            // value carries over between sections.
            string displyExp = "", imgFullPath = "";
            string[,] dataX = null;
            List<string[]> dataXX = new List<string[]>();

            bool chartmsgSum = false;
            bool srmsgList = false, chartSrm5 = false, chartSrm = false;
            FstaffCommon.CHART_TYPE chartSrmType = FstaffCommon.CHART_TYPE.Circle;
            bool mailList = false, chartMm5 = false, chartMm = false;
            FstaffCommon.CHART_TYPE chartMmType = FstaffCommon.CHART_TYPE.Circle;
            bool smailList = false, chartMade = false;

            // All options are read once here, and the loop below consults only these locals. A
            // change to the settings object while the page is being built has no effect on this
            // page.
            chartmsgSum = firewallData.ucReportItemSecurityData.cbSpam_Chart;
            chartSrm5 = firewallData.ucReportItemSecurityData.cbSpam_Line5ChartSrc;
            chartSrm = firewallData.ucReportItemSecurityData.cbSpam_ChartSrc;
            chartSrmType = firewallData.ucReportItemSecurityData.rbSpam_ChartSrcType;
            chartMm5 = firewallData.ucReportItemSecurityData.cbSpam_Line5ChartMail;
            chartMm = firewallData.ucReportItemSecurityData.cbSpam_ChartMail;
            chartMmType = firewallData.ucReportItemSecurityData.rbSpam_ChartMailType;
            srmsgList = firewallData.ucReportItemSecurityData.cbSpam_Src;
            mailList = firewallData.ucReportItemSecurityData.cbSpam_Mail;
            smailList = firewallData.ucReportItemSecurityData.cbSpam_SrcMail;

            if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption))
            {
                // フィルタレポートは出さない
                chartmsgSum = false;
            }

            FstaffGui.getDirectionStringForRepNonC(dr2, firewallData);

            // The unit list holds only Count, so the loop below runs exactly once. The pair
            // sections later pass DATA_UNIT.Count directly, which equals du in that single pass.
            List<ReportCreateUtil.DATA_UNIT> ltDU = new List<ReportCreateUtil.DATA_UNIT>();
            ltDU.Add(ReportCreateUtil.DATA_UNIT.Count);

            // secGraphType is used in two forms. The enum name (for example "Webfiltering" if that
            // member were returned) goes to the summary-chart query, and the numeric value cast to
            // uint goes to the line-graph queries.
            SecurityReportData.SEC_GRAPH_TYPE secGraphType = ReportCreateUtil.getSecGraphType(group);
            string secGraphStr = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), secGraphType);

            // Summary and line-graph queries are always made over the All direction only.
            List<LogBaseData.DIRECTION> ltDr = new List<LogBaseData.DIRECTION>();
            ltDr.Add(LogBaseData.DIRECTION.All);
            // The interval labels come from logOption.reportInterval. They are shared by the
            // summary chart and every trend-line query on this page.
            List<string> ltInterval = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

            // Page break, header paragraphs and title must come first, in this order, so every
            // section lands below the new page's title.
            this.insertBreakPageDaily(getWordDoc());       // 改ページ    // ヘッダー 12-07  
            this.getFirstAndSecondParagraph(false); // ヘッダー 12-08
            this.insertReportTitleDaily(getWordDoc(), currentReportTitle);    // タイトル

            foreach (ReportCreateUtil.DATA_UNIT du in ltDU)
            {

                // This flag may already have been forced off by the filter-report check above, in
                // which case the summary chart is skipped even when its checkbox is set.
                if (chartmsgSum)
                {
                    displyExp = FstaffMLStatic.MW.REP_BODY_SUM_CHART_SPAM;
                    this.insertExplanationDaily(getWordDoc(), displyExp);

                    // insertChartReport receives only title and du, not the rows. makeChart
                    // therefore has to run first for the same title and unit so the chart it
                    // prepares is the one inserted.
                    dataXX = reportCD.execSQLAlllChart(dataGraph, secGraphStr, ltDr, ltInterval, logOption, du);
                    reportCD.makeChart(title, dataXX, du, logOption, this.createReportType, this.logOption.summaryFolderPath, this.isHtml, this._chartData);
                    this.insertChartReport(getWordDoc(), title, du, "");    // chart表
                    this.insertCRLFDaily(getWordDoc());         // 空行
                }

                // Any of the three source options opens this section, and the single query result
                // feeds whichever of them are set. The output order is fixed: trend line, then pie
                // or bar chart, then table.
                if (srmsgList | chartSrm | chartSrm5)
                {
                    displyExp = string.Format(explanation, FstaffMLStatic.MW.WORD_TRANS_SRC);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    // The 0 selects the per-source aggregation. The mail-address section passes 1
                    // and the pair section calls execSQLSpm2 with 2. rsd.top is passed both here
                    // and to the bar chart.
                    dataX = reportCD.execSQLSpm1(dataSpm, 0, title, rsd.top);

                    List<string> ltIp = new List<string>();
                    // Fills ltIp from column 1 of dataX. The list is then handed to the DNS helper
                    // before any chart or table of this section is inserted.
                    reportCD.changeData2(dataX, 1, ref ltIp);   // 翻訳用に変換０

                    logOption.reportDNS.getIpHostDict(ltIp);

                    // The trend line needs several intervals. A daily report draws no line chart
                    // even when the checkbox is set. & evaluates both operands,
                    // which makes no difference here because both are plain bools.
                    if (LogAnalyzeOption.ReportInterval.daily != logOption.reportInterval & chartSrm5)
                    {
                        // Looks up the keys of the Key1 line series. With no keys, the line-chart
                        // step is skipped entirely and nothing is inserted.
                        List<string> ltKey = reportCD.execSQLKeyLst(dataLineGraph, (uint)secGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                        if (0 < ltKey.Count)
                        {
                            List<string[]> ltGdata = reportCD.execSQLAlllChart2(dataLineGraph, (uint)secGraphType, ltKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                            // Line生成
                            imgFullPath = reportCD.makeChartLine(title, ltGdata, du, ltKey, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, this.createReportType, this.isHtml, "", this._chartData);
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }

                    if (chartSrm)
                    {
                        // The path is derived from the summary folder, title, the "ChartSrc" tag
                        // and the unit. The same path is handed to the chart builder and then to
                        // insertImage3.
                        imgFullPath = getImageFileName(logOption.summaryFolderPath, title, "ChartSrc", du);
                        // Bar is the only type that gets the bar builder. Any other CHART_TYPE
                        // value, including the default Circle, draws a pie chart.
                        if (FstaffCommon.CHART_TYPE.Bar == chartSrmType)
                        {
                            // The bar builder takes the axis label and rsd.top. The pie builder
                            // instead takes the KB-unit flag from _chartData.
                            chartMade = ReportCreateUtil.makeChartBar(title, dataX, du, this.createReportType, logOption, imgFullPath, FstaffMLStatic.MW.WORD_TRANS_SRC, this.isHtml, rsd.top , this._chartData);
                        }
                        else
                        {
                            chartMade = ReportCreateUtil.makeChartCircle(title, dataX, du, this.createReportType, logOption, imgFullPath, this.isHtml, this._chartData.isUnitKB);
                        }
                        // The image and the blank line are inserted only when the builder reports
                        // success, so a failed chart leaves no empty picture or extra spacing.
                        if (chartMade)
                        {
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }

                    if (srmsgList)
                    {
                        // The 1 selects the source layout of the table. The mail-address section
                        // passes 2 for its own layout.
                        this.insertTableDailyReport(getWordDoc(), dataX, (int)title, true, 1, du, false);  // 通信元
                        this.insertCRLFDaily(getWordDoc());         // 空行
                    }
                }

                // Because | binds tighter than &&, this reads as (any of the three mail options)
                // && fwType differs from the excluded firewall type. On that type the whole
                // mail-address section is skipped.
                if (mailList | chartMm | chartMm5 && firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
                {
                    displyExp = string.Format(explanation, FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    // Unlike the source section, no address list is collected here and reportDNS
                    // is not called for these rows.
                    dataX = reportCD.execSQLSpm1(dataSpm, 1, title, rsd.top);

                    // Same interval guard as the source trend line, but it uses Key2 so the
                    // mail-address series is drawn.
                    if (LogAnalyzeOption.ReportInterval.daily != logOption.reportInterval & chartMm5)
                    {
                        List<string> ltKey = reportCD.execSQLKeyLst(dataLineGraph, (uint)secGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                        if (0 < ltKey.Count)
                        {
                            List<string[]> ltGdata = reportCD.execSQLAlllChart2(dataLineGraph, (uint)secGraphType, ltKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                            // Line生成
                            imgFullPath = reportCD.makeChartLine(title, ltGdata, du, ltKey, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), false, logOption, this.createReportType, this.isHtml, "", this._chartData);
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }


                    if (chartMm)
                    {
                        // The "ChartMail" tag keeps this image path distinct from the source
                        // chart's "ChartSrc" for the same title and unit.
                        imgFullPath = getImageFileName(logOption.summaryFolderPath, title, "ChartMail", du);
                        if (FstaffCommon.CHART_TYPE.Bar == chartMmType)
                        {
                            // Same success-gated insert as the source chart, but labelled with the
                            // mail-address wording.
                            chartMade = ReportCreateUtil.makeChartBar(title, dataX, du, this.createReportType, logOption, imgFullPath, FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR, this.isHtml, rsd.top, this._chartData);
                        }
                        else
                        {
                            chartMade = ReportCreateUtil.makeChartCircle(title, dataX, du, this.createReportType, logOption, imgFullPath, this.isHtml, this._chartData.isUnitKB);
                        }
                        if (chartMade)
                        {
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc()); // 空行
                        }
                    }

                    if (mailList)
                    {
                        // The 2 selects the mail-address layout of insertTableDailyReport.
                        this.insertTableDailyReport(getWordDoc(), dataX, (int)title, true, 2, du, false);    // 通信先
                        this.insertCRLFDaily(getWordDoc());         // 空行
                    }
                }

                // The pair table is also withheld for the excluded firewall type. It depends only
                // on its own checkbox and has no chart.
                if (smailList && firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
                {
                    // The placeholder receives one concatenated phrase, source wording + JP_TO +
                    // mail-address wording, so the pair is named in a single sentence.
                    displyExp = string.Format(explanation, FstaffMLStatic.MW.WORD_TRANS_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    // The pair rows come back as a list of string arrays rather than a 2-D array.
                    // That is why the _BK4 table writer is used below.
                    dataXX = reportCD.execSQLSpm2(dataSpm, 2, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                    List<string> ltIp = new List<string>();
                    reportCD.changeData2(dataXX, 1, ref ltIp);   // 翻訳用に変換０
                    logOption.reportDNS.getIpHostDict(ltIp);
                    // Table kind 3 of the _BK4 writer is the spam source-to-mail-address pair
                    // layout.
                    this.insertTableDailyReport_BK4(getWordDoc(), dataXX, (int)title, true, 3, du);    // 通信先
                    this.insertCRLFDaily(getWordDoc());       // 空行
                }
            }
        }

        /// <summary>
        /// Writes the web-filtering page for either the block or the pass title. Only rsd.title
        /// decides which one, and it steers both the graph type and the summary wording. The source
        /// and page sections look up host names for their rows, while the category section does
        /// not.
        /// </summary>
        internal void createPageDS_WebFiltering(ReportStateData rsd,
            List<SecurityDailyFilCD> dataFil, ReportCreateUtil.SEC_GRPOP secGroup,
            List<ReportGraphCD> dataGraph, List<ReportLineGraphCD> dataLineGraph)
        {
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            LogBaseData.DIRECTION dr2 = ReportCreateUtil.getOmit2Direction(title);
            LogBaseData.DIRECTION dr = ReportCreateUtil.getOmit2Direction(title);
            ReportCreateUtil.getSrcDst(title);

            this.currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            string explanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)title];

            // dataX is reassigned by the source, page and category queries in turn. Each section
            // draws its chart and table from its own rows before the next query runs.
            string displyExp = "", imgFullPath = "";
            string[,] dataX = null;
            List<string[]> dataXX = new List<string[]>();

            bool chartWebFilSum = false;
            bool webFilSrc = false, webFilSrc5 = false, chartWebFilSrc = false;
            FstaffCommon.CHART_TYPE chartWebFilSrcType = FstaffCommon.CHART_TYPE.Circle;
            bool webFilPage = false, webFilPage5 = false, chartWebFilPage = false;
            FstaffCommon.CHART_TYPE chartWebFilPageType = FstaffCommon.CHART_TYPE.Circle;
            bool webFilCate = false, webFilCate5 = false, chartWebFilCate = false;
            FstaffCommon.CHART_TYPE chartWebFilCateType = FstaffCommon.CHART_TYPE.Circle;
            bool webFilSrcPage = false, webFilSrcCate = false, webFilCateSrc = false;
            bool chartMade = false;

            // Reads all eleven checkbox and chart-type options once, so later settings changes do
            // not affect this page.
            chartWebFilSum = firewallData.ucReportItemSecurityData.cbWebFil_Chart;
            webFilSrc = firewallData.ucReportItemSecurityData.cbWebFil_Src;
            webFilSrc5 = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartSrc;
            chartWebFilSrc = firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc;
            chartWebFilSrcType = firewallData.ucReportItemSecurityData.rbWebFil_ChartSrcType;
            webFilPage = firewallData.ucReportItemSecurityData.cbWebFil_Page;
            webFilPage5 = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartPage;
            chartWebFilPage = firewallData.ucReportItemSecurityData.cbWebFil_ChartPage;
            chartWebFilPageType = firewallData.ucReportItemSecurityData.rbWebFil_ChartPageType;
            webFilCate = firewallData.ucReportItemSecurityData.cbWebFil_Cate;
            webFilCate5 = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartCate;
            chartWebFilCate = firewallData.ucReportItemSecurityData.cbWebFil_ChartCate;
            chartWebFilCateType = firewallData.ucReportItemSecurityData.rbWebFil_ChartCateType;
            webFilSrcPage = firewallData.ucReportItemSecurityData.cbWebFil_SrcPage;
            webFilSrcCate = firewallData.ucReportItemSecurityData.cbWebFil_SrcCate;
            webFilCateSrc = firewallData.ucReportItemSecurityData.cbWebFil_CateSrc;

            if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption))
            {
                // フィルタレポートは出さない
                chartWebFilSum = false;
            }

            FstaffGui.getDirectionStringForRepNonC(dr2, firewallData);


            // Only the Count unit is listed, so the section loop runs once.
            List<ReportCreateUtil.DATA_UNIT> ltDU = new List<ReportCreateUtil.DATA_UNIT>();
            ltDU.Add(ReportCreateUtil.DATA_UNIT.Count);

            string secGraphStr;
            SecurityReportData.SEC_GRAPH_TYPE secGraphType;
            // DS_WebFil selects the Webfiltering graph type, and any other title falls back to
            // WebfilteringPass. The name form feeds the summary query and the numeric form feeds
            // the line-graph queries.
            if (rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_WebFil)
            {
                secGraphStr = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE),
                    SecurityReportData.SEC_GRAPH_TYPE.Webfiltering);
                secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Webfiltering;
            }
            else
            {
                secGraphStr = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE),
                    SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass);
                secGraphType = SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass;
            }

            // Summary and trend-line data are read over the All direction only.
            List<LogBaseData.DIRECTION> ltDr = new List<LogBaseData.DIRECTION>();
            ltDr.Add(LogBaseData.DIRECTION.All);
            List<string> ltInterval = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);
            

            // Break, header and title are written before any section, in that order.
            this.insertBreakPageDaily(getWordDoc());       // 改ページ    // ヘッダー 12-07  
            this.getFirstAndSecondParagraph(false); // ヘッダー 12-08
            this.insertReportTitleDaily(getWordDoc(), currentReportTitle);    // タイトル

            // block条件かどうか
            bool isBlk = (FstaffGui.REPORT_TITLE_OMIT.DS_WebFil == title) ? true : false;

            foreach (ReportCreateUtil.DATA_UNIT du in ltDU)
            {

                if (chartWebFilSum)
                {
                    // The block or allow wording is chosen here, and the summary chart then
                    // follows the same query, make and insert order as on the spam page.
                    displyExp = isBlk ? FstaffMLStatic.MW.REP_BODY_SUM_CHART_FIL_BLK : FstaffMLStatic.MW.REP_BODY_SUM_CHART_FIL_ALW;
                    this.insertExplanationDaily(getWordDoc(), displyExp);

                    dataXX = reportCD.execSQLAlllChart(dataGraph, secGraphStr, ltDr, ltInterval, logOption, du);
                    reportCD.makeChart(title, dataXX, du, logOption, this.createReportType, this.logOption.summaryFolderPath, this.isHtml, this._chartData);
                    this.insertChartReport(getWordDoc(), title, du, "");    // chart表

                    this.insertCRLFDaily(getWordDoc());         // 空行
                }

                // Per-source section. The 0 passed to execSQLFil1 selects source rows, and those
                // rows serve the line chart, the pie or bar chart, and the table.
                if (webFilSrc | chartWebFilSrc | webFilSrc5)
                {
                    displyExp = ReportCreateUtil.getReportWordWebSrc(explanation);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataX = reportCD.execSQLFil1(dataFil, 0, title, rsd.top);

                    List<string> ltIp = new List<string>();
                    // Collects column 1 addresses into ltIp and passes them to the DNS helper
                    // before this section's chart and table are inserted.
                    reportCD.changeData2(dataX, 1, ref ltIp);   // 翻訳用に変換０
                    logOption.reportDNS.getIpHostDict(ltIp);


                    // Trend lines are drawn only for non-daily intervals and only when the series
                    // has at least one key. Key1 is the source series.
                    if (LogAnalyzeOption.ReportInterval.daily != logOption.reportInterval & webFilSrc5)
                    {
                        List<string> ltKey = reportCD.execSQLKeyLst(dataLineGraph, (uint)secGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                        if (0 < ltKey.Count)
                        {
                            List<string[]> ltGdata = reportCD.execSQLAlllChart2(dataLineGraph, (uint)secGraphType, ltKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                            // Line生成
                            imgFullPath = reportCD.makeChartLine(title, ltGdata, du, ltKey, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, this.createReportType, this.isHtml, "", this._chartData);
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }

                    if (chartWebFilSrc)
                    {
                        // The "ChartSrc" tag names this image. The page and category charts use
                        // "ChartPage" and "ChartCate", so the three images of one page get
                        // separate paths.
                        imgFullPath = getImageFileName(logOption.summaryFolderPath, title, "ChartSrc", du);
                        if (FstaffCommon.CHART_TYPE.Bar == chartWebFilSrcType)
                        {
                            chartMade = ReportCreateUtil.makeChartBar(title, dataX, du, this.createReportType, logOption, imgFullPath, FstaffMLStatic.MW.WORD_CONNE_SRC, this.isHtml, rsd.top, this._chartData);
                        }
                        else
                        {
                            chartMade = ReportCreateUtil.makeChartCircle(title, dataX, du, this.createReportType, logOption, imgFullPath, this.isHtml, this._chartData.isUnitKB);
                        }
                        if (chartMade)
                        {
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc()); // 空行
                        }
                    }

                    if (webFilSrc)
                    {
                        this.insertTableDailyReport(getWordDoc(), dataX, (int)title, true, 1, du, false);  // 通信元
                        this.insertCRLFDaily(getWordDoc());         // 空行
                    }
                }

                // Per-page section. The 1 passed to execSQLFil1 selects page rows, and Key2
                // supplies its trend series.
                if (webFilPage | chartWebFilPage | webFilPage5)
                {
                    displyExp = ReportCreateUtil.getReportWordWebPage(explanation);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataX = reportCD.execSQLFil1(dataFil, 1, title, rsd.top);

                    List<string> ltIp = new List<string>();
                    // Column 1 of the page rows is also sent through the address collection and
                    // DNS request before the chart and table.
                    reportCD.changeData2(dataX, 1, ref ltIp);   // 翻訳用に変換０
                    logOption.reportDNS.getIpHostDict(ltIp);


                    if (LogAnalyzeOption.ReportInterval.daily != logOption.reportInterval & webFilPage5)
                    {
                        List<string> ltKey = reportCD.execSQLKeyLst(dataLineGraph, (uint)secGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                        if (0 < ltKey.Count)
                        {
                            List<string[]> ltGdata = reportCD.execSQLAlllChart2(dataLineGraph, (uint)secGraphType, ltKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                            // Line生成
                            imgFullPath = reportCD.makeChartLine(title, ltGdata, du, ltKey, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), false, logOption, this.createReportType, this.isHtml, "", this._chartData);
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }

                    if (chartWebFilPage)
                    {
                        imgFullPath = getImageFileName(logOption.summaryFolderPath, title, "ChartPage", du);
                        if (FstaffCommon.CHART_TYPE.Bar == chartWebFilPageType)
                        {
                            // The URL wording is used as the bar-chart label for this section.
                            chartMade = ReportCreateUtil.makeChartBar(title, dataX, du, this.createReportType, logOption, imgFullPath, FstaffMLStatic.MW.WORD_URL, this.isHtml, rsd.top, this._chartData);
                        }
                        else
                        {
                            chartMade = ReportCreateUtil.makeChartCircle(title, dataX, du, this.createReportType, logOption, imgFullPath, this.isHtml, this._chartData.isUnitKB);
                        }
                        if (chartMade)
                        {
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc()); // 空行
                        }
                    }

                    if (webFilPage)
                    {
                        // Table kind 2 is the page layout.
                        this.insertTableDailyReport(getWordDoc(), dataX, (int)title, true, 2, du, false);    // 通信先
                        this.insertCRLFDaily(getWordDoc());         // 空行
                    }
                }

                // Per-category section. The 2 passed to execSQLFil1 selects category rows and Key3
                // supplies its trend series. No address lookup is made for these rows.
                if (webFilCate | chartWebFilCate| webFilCate5)
                {
                    displyExp = ReportCreateUtil.getReportWordWebCate(explanation);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataX = reportCD.execSQLFil1(dataFil, 2, title, rsd.top);

                    if (LogAnalyzeOption.ReportInterval.daily != logOption.reportInterval & webFilCate5)
                    {
                        List<string> ltKey = reportCD.execSQLKeyLst(dataLineGraph, (uint)secGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                        if (0 < ltKey.Count)
                        {
                            List<string[]> ltGdata = reportCD.execSQLAlllChart2(dataLineGraph, (uint)secGraphType, ltKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, LogBaseData.DIRECTION.All, ltInterval, logOption, du);
                            // Line生成
                            imgFullPath = reportCD.makeChartLine(title, ltGdata, du, ltKey, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), false, logOption, this.createReportType, this.isHtml, "", this._chartData);
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }

                    if (chartWebFilCate)
                    {
                        imgFullPath = getImageFileName(logOption.summaryFolderPath, title, "ChartCate", du);
                        if (FstaffCommon.CHART_TYPE.Bar == chartWebFilCateType)
                        {
                            // The bar chart for categories is labelled with the category wording.
                            // As in the other sections, any chart type except Bar falls to the pie
                            // builder.
                            chartMade = ReportCreateUtil.makeChartBar(title, dataX, du, this.createReportType, logOption, imgFullPath, FstaffMLStatic.MW.WORD_CATEGORY, this.isHtml, rsd.top , this._chartData);
                        }
                        else
                        {
                            chartMade = ReportCreateUtil.makeChartCircle(title, dataX, du, this.createReportType, logOption, imgFullPath, this.isHtml , this._chartData.isUnitKB );
                        }
                        if (chartMade)
                        {
                            insertImage3(getWordDoc(), imgFullPath, this.makeImageType, this.isHtml);
                            this.insertCRLFDaily(getWordDoc());         // 空行
                        }
                    }
                    if (webFilCate)
                    {
                        // Table kind 3 is the category layout.
                        this.insertTableDailyReport(getWordDoc(), dataX, (int)title, true, 3, du, false);  // 分類
                        this.insertCRLFDaily(getWordDoc());         // 空行
                    }
                }

                // Source-to-page pairs come from execSQLFil2 with 3, and both columns 1 and 2 are
                // collected before the DNS request.
                if (webFilSrcPage)
                {
                    displyExp = ReportCreateUtil.getReportWordSrcPage(explanation);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataXX = reportCD.execSQLFil2(dataFil, 3, ReportCreateUtil.DATA_UNIT.Count, rsd.top);

                    List<string> ltIp = new List<string>();
                    reportCD.changeData2(dataXX, 1, ref ltIp);   // 翻訳用に変換０
                    reportCD.changeData2(dataXX, 2, ref ltIp);   // 翻訳用に変換2 // URl filterはStringが入っている

                    logOption.reportDNS.getIpHostDict(ltIp);

                    // Kind 4 of the _BK4 writer is the source-to-page pair layout.
                    this.insertTableDailyReport_BK4(getWordDoc(), dataXX, (int)title, true, 4, du);  
                    this.insertCRLFDaily(getWordDoc());         // 空行
                }
                // Source-to-category pairs come from execSQLFil2 with 4. Only column 1 is sent for
                // lookup, and kind 5 of the _BK4 writer renders the table.
                if (webFilSrcCate)
                {
                    displyExp = string.Format(explanation, FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CATEGORY);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataXX = reportCD.execSQLFil2(dataFil, 4, ReportCreateUtil.DATA_UNIT.Count, rsd.top);

                    List<string> ltIp = new List<string>();
                    reportCD.changeData2(dataXX, 1, ref ltIp);   // 翻訳用に変換０
                    logOption.reportDNS.getIpHostDict(ltIp);

                    this.insertTableDailyReport_BK4(getWordDoc(), dataXX, (int)title, true, 5, du);
                    this.insertCRLFDaily(getWordDoc());       // 空行
                }
                // Category-to-source pairs come from execSQLFil2 with 5, and kind 6 of the _BK4
                // writer renders the table.
                if (webFilCateSrc)
                {
                    displyExp = string.Format(explanation, FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC);
                    this.insertExplanationDaily(getWordDoc(), displyExp);
                    dataXX = reportCD.execSQLFil2(dataFil, 5, ReportCreateUtil.DATA_UNIT.Count, rsd.top);

                    List<string> ltIp = new List<string>();
                    // Reads column 2 rather than column 1, matching the reversed
                    // category-then-source order of this table's key columns.
                    reportCD.changeData2(dataXX, 2, ref ltIp);   // 翻訳用に変換０
                    logOption.reportDNS.getIpHostDict(ltIp);

                    this.insertTableDailyReport_BK4(getWordDoc(), dataXX, (int)title, true, 6, du);
                    this.insertCRLFDaily(getWordDoc());       // 空行
                }
            }
        }//createPageDS_WebFiltering

        /// <summary>
        /// Has the same parameter shape as the other page builders but inserts nothing. Calling it
        /// adds no page break, title or section to the document.
        /// </summary>
        public void createPageDS_Dlp(ReportStateData rsd,
            List<SecurityAtkVirReportCD> dataDlp, 
            ReportCreateUtil.SEC_GRPOP group, List<ReportGraphCD> dataGraph)
        {
            // nothing to do 
        }

        /// <summary>
        /// Also inserts nothing, so a content-filtering page produces no output in the document.
        /// </summary>
        internal void createPageDS_ContentFiltering(ReportStateData rsd,
            List<SecurityDailySpmCD> dataConFil, ReportCreateUtil.SEC_GRPOP group,
            List<ReportGraphCD> dataGraph)
        {
            // nothing to do 
        }

        /// <summary>
        /// Applies the section-properties move to the document currently returned by getWordDoc.
        /// </summary>
        public void removeSectPr()
        {
            removeSectPr2(getWordDoc());
        }

        /// <summary>
        /// WordprocessingML expects a body-level sectPr to be the last child of the body. After
        /// content has been appended behind it, this moves it back to the end.
        /// </summary>
        public void removeSectPr2(WordprocessingDocument myWordDoc)
        {
            //sectPr でテーブルを末尾に挿入できない問題対策
            Body body = myWordDoc.MainDocumentPart.Document.Body;

            // Stays null when the body has no sectPr child, and in that case the body is left
            // unchanged.
            OpenXmlElement sectPr = null;
            foreach (var childelement in body.ChildElements)
            {
                // Matches on the local name only, so any body child named sectPr qualifies
                // whatever its namespace prefix.
                if (childelement.LocalName == "sectPr")
                {
                    // A deep clone keeps the page size, margins and other child settings. The
                    // original is then removed, and the loop breaks at once so the collection is
                    // not enumerated again after that change and only the first match is moved.
                    sectPr = childelement.CloneNode(true);
                    childelement.Remove();
                    break;
                }
            }
            if (sectPr != null)
            {
                // Appending after the removal leaves exactly one copy, now positioned as the
                // body's final child.
                body.Append(sectPr);
            }
        }




        /// <summary>
        /// The WordprocessingML main namespace, held as an XNamespace through the implicit
        /// conversion from string so it can prefix element names in LINQ to XML queries.
        /// </summary>
        public static System.Xml.Linq.XNamespace ns = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        /// <summary>
        /// Public, static and mutable, so a single value starting at 10000 is shared by every
        /// ReportCreateDocx instance in the process. Nothing in these methods changes it.
        /// </summary>
        public static uint docImgId = 10000;


    }
}
