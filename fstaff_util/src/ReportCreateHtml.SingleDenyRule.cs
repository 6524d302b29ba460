/*
 * Writes the HTML fragment files for daily security reports. One public method covers the
 * single-item pages: resource status, ping, HA change, link down, connection watch and login
 * result. The other builds the denied-connection-by-rule page. Each page method reads its title
 * and explanation by the report enum, opens a file named after that enum member, and writes
 * through the shared htmlWriter field. Title, explanation paragraphs, tables and chart images are
 * added by helper insert methods, and close2 finishes the page. The page methods can return before
 * opening any file: on HA change without HA, or when display9Direc rejects the direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;
namespace SytaZo.FIREWALLstaff.fstaff_util {
    public partial class ReportCreateHtml : ReportCreate {

        /// <summary>
        /// Counts how many of the nine summary security checkboxes in ucSummarySecData are set and
        /// returns true only when two or more are on. For example, cbPing and cbLogFai set gives a
        /// count of 2 and true, while cbPing alone gives 1 and false.
        /// </summary>
        private bool checkTwoOver() {
            bool rBln = false;
            int count = 0;
            if (firewallData.ucSummarySecData.cbWebFil) count++;
            if (firewallData.ucSummarySecData.cbPing) count++;
            if (firewallData.ucSummarySecData.cbLinkDown) count++;
            if (firewallData.ucSummarySecData.cbConWat) count++;
            if (firewallData.ucSummarySecData.cbLogFai) count++;
            if (firewallData.ucSummarySecData.cbDlpFileIds) count++;
            if (firewallData.ucSummarySecData.cbDlpFileIps) count++;
            if (firewallData.ucSummarySecData.cbDlpDataIds) count++;
            if (firewallData.ucSummarySecData.cbDlpDataIps) count++;
            if (count > 1) rBln = true;
            return rBln;
        }
        /// <summary>
        /// Picks the file-type DLP label for the firewall type: FortiGate and PaloAlto each get
        /// their own word, and any other type gets an empty string.
        /// </summary>
        private String getDlpFileName(FstaffCommon.FW_TYPE fwType) {
            String rStr = "";
            switch (fwType) {
                case FstaffCommon.FW_TYPE.FortiGate:
                    rStr = FstaffMLStatic.MW.WORD_DLP_FILE;
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    rStr = FstaffMLStatic.MW.WORD_DLP_FILE_PROTECTION;
                    break;
            }
            return rStr;
        }
        /// <summary>
        /// Works like getDlpFileName but for the data-type DLP label; types other than FortiGate
        /// and PaloAlto again yield an empty string.
        /// </summary>
        private String getDlpDataName(FstaffCommon.FW_TYPE fwType) {
            String rStr = "";
            switch (fwType) {
                case FstaffCommon.FW_TYPE.FortiGate:
                    rStr = FstaffMLStatic.MW.WORD_DLP_RULE;
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    rStr = FstaffMLStatic.MW.WORD_DLP_DATA_PROTECTION;
                    break;
            }
            return rStr;
        }
        /// <summary>
        /// セキュリティログ日付別単独ページ作成
        /// </summary>
        /// <param name="rsd">ReportStateData</param>
        /// <param name="dataSng">データ</param>
        public void createPageDS_single(ReportStateData rsd, List<SecurityDailySingleReportCD> dataSng) {

            // The enum value is used as an integer index into both REPORT_TITLE_DATA and
            // REPORT_EXPLANATION_DATA, so every title passed in must have an entry in each array.
            FstaffGui.REPORT_TITLE_OMIT omit = rsd.title;
            ReportCreateUtil.getOmit2Direction(omit);
            LogBaseData.DIRECTION direc = ReportCreateUtil.getOmit2Direction(omit);
            ReportCreateUtil.getSrcDst(omit);
            //タイトル取得
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omit];
            //説明
            string secDataExplanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)omit];

            string secDataExplanation2 = "";
            // The HA change page is dropped when isHaFlag is false. The check comes before open2,
            // so no file is created for it in that case.
            if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg) {
                if (!FstaffCommonStatic.isHaFlag) {
                    //HAC非接続時は印刷不要
                    return;
                }
            }
            // The file name is the enum member name plus ".html" inside the template item folder;
            // DS_Ping, for example, is written to DS_Ping.html.
            String htmlFilePath = templateHtmlReportItemRepsPath + System.IO.Path.DirectorySeparatorChar + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit) + ".html";
            this.htmlWriter = this.open2(htmlFilePath);
            //リスト作成
            string[,] result = null;
            // All content is written only when open2 returned a writer; close2 below is reached in
            // both cases.
            if (htmlWriter != null) {
                //タイトル出力
                string strDirect = FstaffGui.getDirectionStringForRepNonC(direc, firewallData);
                insertReportTitleDaily(htmlWriter, currentReportTitle);

                // Resource status writes a summary table first. It then writes three "recent" sub
                // tables for CPU, memory and sessions, in that order. Each one is headed by the
                // resource title joined with JP_GA and the recently string, and each is queried
                // with its own numeric key.
                if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts) {
                    secDataExplanation2 = secDataExplanation;
                    insertExplanationDaily(htmlWriter, secDataExplanation2);
                    result = reportCD.execSQLResource(dataSng, omit);
                    this.insertTableDailyReportResource(htmlWriter, result, (int)omit, false, 1);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceCPU) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, 3u);
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceMem) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, 4u);
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceSes) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, 5u);
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                } else if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_Ping) {
                    secDataExplanation2 = secDataExplanation;
                    insertExplanationDaily(htmlWriter, secDataExplanation2);
                    result = reportCD.execSQLCountOnlySecDaily(dataSng, 6u);
                    this.insertTableDailyReportResource(htmlWriter, result, (int)omit, false, 1);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)omit));
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                } else if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg) {
                    secDataExplanation2 = secDataExplanation;
                    insertExplanationDaily(htmlWriter, secDataExplanation2);
                    result = reportCD.execSQLCountOnlySecDaily(dataSng, 16u);
                    this.insertTableDailyReportResource(htmlWriter, result, (int)omit, false, 1);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)omit));
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                } else if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown) {
                    secDataExplanation2 = secDataExplanation;
                    insertExplanationDaily(htmlWriter, secDataExplanation2);
                    result = reportCD.execSQL021(dataSng, 8u, rsd.top);
                    this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, true, 1);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)omit));
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                } else if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_ConWat) {
                    secDataExplanation2 = secDataExplanation;
                    insertExplanationDaily(htmlWriter, secDataExplanation2);
                    result = reportCD.execSQL021(dataSng, 10u, rsd.top);
                    this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, true, 1);
                    insertCRLFDaily(htmlWriter);
                    insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
                    result = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)omit));
                    this.insertTableSubDailyReport(htmlWriter, result, omit);
                } else if (omit == FstaffGui.REPORT_TITLE_OMIT.DS_LogFai) {
                    // The explanation template gets an empty string for PaloAlto and
                    // REP_BODY_ACCESS_AND otherwise. Two texts are then cut from the result. su
                    // removes "/" plus the fail word, leaving the success wording, and fa removes
                    // the success word plus "/". For example, a text containing "Success/Fail"
                    // becomes "...Success..." in su and "...Fail..." in fa. If the pair is absent,
                    // both equal the full text.
                    secDataExplanation2 = string.Format(secDataExplanation, firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ? "" : FstaffMLStatic.MW.REP_BODY_ACCESS_AND);
                    string su = secDataExplanation2.Replace("/" + FstaffMLStatic.MW.WORD_FAIL, "");
                    string fa = secDataExplanation2.Replace(FstaffMLStatic.MW.WORD_SUCCESS + "/", "");
                    // For PaloAlto no ranked query is run: the success and fail totals are summed
                    // in memory from dataSng into a 1x1 table. The last argument to
                    // insertTableDailyReport_BK is 1 for success and 2 for fail.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        result = new string[1, 1];
                        string[,] subResult;
                        ulong count;
                        // Sums conCnt over the LoginSuccess records (secRepType).
                        // For example, records with counts 3 and 4 give "7"; no matching records
                        // give "0".
                        count = (ulong)Array.ConvertAll<SecurityDailySingleReportCD, long>(dataSng.Where(x => x.secRepType == SecurityReportData.SEC_REPORT_TYPE.LoginSuccess.ToString()).ToArray(), x => x.conCnt).Sum();
                        result[0, 0] = count.ToString();
                        insertExplanationDaily(htmlWriter, su);
                        this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, false, 1);
                        insertCRLFDaily(htmlWriter);
                        insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_SUCCESS);
                        subResult = reportCD.execSQLsingleTime(dataSng, 13u);
                        this.insertTableSubDailyReport(htmlWriter, subResult, omit);
                        // The same 1x1 array is reused for the fail total. Its cell is overwritten
                        // only after the success table has already been written, so the earlier
                        // output is unaffected.
                        count = (ulong)Array.ConvertAll<SecurityDailySingleReportCD, long>(dataSng.Where(x => x.secRepType == SecurityReportData.SEC_REPORT_TYPE.LoginFail.ToString()).ToArray(), x => x.conCnt).Sum();
                        result[0, 0] = count.ToString();
                        insertExplanationDaily(htmlWriter, fa);
                        this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, false, 2);
                        insertCRLFDaily(htmlWriter);
                        insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_FAIL);
                        subResult = reportCD.execSQLsingleTime(dataSng, 15u);
                        this.insertTableSubDailyReport(htmlWriter, subResult, omit);
                    } else {
                        result = reportCD.execSQL021(dataSng, 12u, rsd.top);
                        insertExplanationDaily(htmlWriter, su);
                        this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, true, 3);
                        insertCRLFDaily(htmlWriter);
                        insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_SUCCESS);
                        result = reportCD.execSQLsingleTime(dataSng, 13u);
                        this.insertTableSubDailyReport(htmlWriter, result, omit);
                        result = reportCD.execSQL021(dataSng, 14u, rsd.top);
                        insertExplanationDaily(htmlWriter, fa);
                        this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, true, 3);
                        insertCRLFDaily(htmlWriter);
                        insertExplanationDaily(htmlWriter, FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_FAIL);
                        result = reportCD.execSQLsingleTime(dataSng, 15u);
                        this.insertTableSubDailyReport(htmlWriter, result, omit);
                    }
                }
            }
            this.close2(htmlWriter);
        }
        /// <summary>
        /// セキュリティ「サブ」テーブル出力
        /// </summary>
        /// <param name="htmlWriter">HtmlTextWriter</param>
        /// <param name="result">データ</param>
        /// <param name="type">REPORT_TITLE_OMIT</param>
        private void insertTableSubDailyReport(HtmlTextWriter htmlWriter, string[,] result, FstaffGui.REPORT_TITLE_OMIT type) {
            // Writes a bordered table with one header row from getHeaderSubSecurity and then one
            // row per result entry. Column widths are matched to headers by index: a single header
            // gets 100%, and otherwise the widths array holds two 50% entries.
            int rRow = result.GetLength(0);
            int rCol = result.GetLength(1);
            string[] headers = ReportCreateUtil.getHeaderSubSecurity(type);
            string[] widths = null; ;
            if (headers.Length == 1) {
                widths = new string[] { "100%" };
            } else {
                widths = new string[] { "50%", "50%" };
            }
            // The table tag is opened by hand with WriteBeginTag, WriteAttribute and TagRightChar
            // so the border and cellspacing attributes can be added. Each Indent++ is paired with
            // an Indent-- before its closing tag so nesting stays even.
            htmlWriter.WriteBeginTag("table");
            htmlWriter.WriteAttribute("border", "1");
            htmlWriter.WriteAttribute("cellspacing", "0");
            htmlWriter.Write(HtmlTextWriter.TagRightChar);
            htmlWriter.WriteLine();
            htmlWriter.Indent++;
            { // <tr>
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                for (int cnt = 0; cnt < headers.Length; cnt++) {
                    htmlWriter.WriteBeginTag("th");
                    htmlWriter.WriteAttribute("valign", "middle");
                    htmlWriter.WriteAttribute("width", widths[cnt]);
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                    htmlWriter.Write(headers[cnt]);
                    htmlWriter.WriteEndTag("th");
                    htmlWriter.WriteLine();
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();//</tr>
            }
            //<tr></tr>
            if (rRow != 0) {
                for (int i = 0; i < rRow; i++) {
                    if (result[i, 0] != null) {
                        htmlWriter.WriteFullBeginTag("tr");
                        htmlWriter.WriteLine();
                        htmlWriter.Indent++;
                        for (int j = 0; j < rCol; j++) {
                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "left");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Cell values pass through htmlEscape, while header texts are written
                            // as they are.
                            htmlWriter.Write(FstaffGui.htmlEscape(result[i, j]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                        }
                        htmlWriter.Indent--;
                        htmlWriter.WriteEndTag("tr");
                        htmlWriter.WriteLine();
                    }
                }
            } else {//0件時
                // With zero rows, a single row holding WORD_MINUS in each header column is written
                // so the table is not left empty.
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;
                for (int cnt = 0; cnt < headers.Length; cnt++) {
                    htmlWriter.WriteBeginTag("td");
                    htmlWriter.WriteAttribute("valign", "middle");
                    htmlWriter.WriteAttribute("align", "left");
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                    htmlWriter.Write(FstaffMLStatic.MW.WORD_MINUS);
                    htmlWriter.WriteEndTag("td");
                    htmlWriter.WriteLine();
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            // The writer is flushed after each table so the table text reaches the output before
            // the next part of the page.
            htmlWriter.Flush();
        }
        /// <summary>
        /// 拒否接続テーブル作成単独ページ作成
        /// </summary>
        /// <param name="rsd">ReportStateData</param>
        /// <param name="dataDnyRule">データ</param>
        /// <param name="secGroup">拒否集計種別</param>
        /// <param name="dataLineGraph">グラフデータ</param>
        public void createPageDS_denyConnectionRule(ReportStateData rsd, List<ReportRuleCD> dataDnyRule, ReportCreateUtil.SEC_GRPOP secGroup, List<ReportLineGraphCD> dataLineGraph) {

            // The title comes from getSecGroup3 with the firewall data rather than from the title
            // array. The explanation is still looked up by the enum index.
            FstaffGui.REPORT_TITLE_OMIT omit = rsd.title;
            ReportCreateUtil.getOmit2Direction(omit);
            LogBaseData.DIRECTION direc = ReportCreateUtil.getOmit2Direction(omit);
            ReportCreateUtil.getSrcDst(omit);
            //タイトル取得
            currentReportTitle = ReportCreateUtil.getSecGroup3(omit, firewallData);
            //説明
            string secDataExplanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)omit];
            string secDataExplanation2 = "";
            // display9Direc decides, using the direction and the isExtZone option, whether this
            // page is produced at all. The check runs before open2, so a rejected direction leaves
            // no file.
            if (!ReportCreateUtil.display9Direc(omit, direc, logOption.optionData.isExtZone)) {
                return;
            }
            String htmlFilePath = templateHtmlReportItemRepsPath + System.IO.Path.DirectorySeparatorChar + System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit) + ".html";
            this.htmlWriter = this.open2(htmlFilePath);
            //リスト作成
            string[,] result = null;
            if (htmlWriter != null) {

                List<string[]> resultList = new List<string[]>();
                bool isTableOut, isBarChart, isLineChart;
                isTableOut = isBarChart = isLineChart = false;
                FstaffCommon.CHART_TYPE barChart = FstaffCommon.CHART_TYPE.Circle;
                bool isSrcNum = false, isDstNum = false;
                bool hasChartImage = false;
                bool isOmitInAll = ReportCreateUtil.isOmitInAll(omit);
                //対象方向
                string strDirect = FstaffGui.getDirectionStringForRepNonC(direc, firewallData);
                //取得回数
                List<ReportCreateUtil.DATA_UNIT> intervalLst = new List<ReportCreateUtil.DATA_UNIT>();
                //行回り設定
                isTableOut = firewallData.ucReportItemSecurityData.cbDnyRule_Rule;
                isLineChart = firewallData.ucReportItemSecurityData.cbDnyRule_Line5ChartRule;
                isBarChart = firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule; 
                barChart = firewallData.ucReportItemSecurityData.rbDnyRule_ChartRuleType;
                isSrcNum = firewallData.ucReportItemSecurityData.cbDnyRule_RuleSrc;
                isDstNum = firewallData.ucReportItemSecurityData.cbDnyRule_RuleDst;
                // intervalLst holds only Count, so the loop below runs once. The interval still
                // goes into image file names and chart calls.
                intervalLst.Add(ReportCreateUtil.DATA_UNIT.Count);
                //タイトル出力
                insertReportTitleDaily(htmlWriter, currentReportTitle);
                //グラフ用
                SecurityReportData.SEC_GRAPH_TYPE graphType = ReportCreateUtil.getSecGraphType(secGroup);
                // The hour list comes from the report interval and is passed to both the key query
                // and the series query of the line chart.
                List<string> hours = FstaffGui.getIntervalLst(this.logOption.reportInterval, logOption);
                foreach (ReportCreateUtil.DATA_UNIT interval in intervalLst) {
                    // The rule query runs once here and its result is shared by the bar or circle
                    // chart and the table. It runs only when at least one of those three parts is
                    // enabled.
                    if (isTableOut || isBarChart || isLineChart) {
                        secDataExplanation2 = ReportCreateUtil.getReportWordDsRule(strDirect, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, secDataExplanation2);
                        result = reportCD.execSQLRule1(dataDnyRule, 0, (uint)direc, rsd.top);
                        // The line chart is not drawn for a daily report. It is also
                        // skipped when no keys are found, so no empty chart is inserted.
                        if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily) {
                            if (isLineChart) {
                                string chartLine2 = getImageFileName(logOption.summaryFolderPath, omit, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), interval);
                                // Key1 selects which line-graph key set is charted. The same Key1
                                // name is appended to "ChartLine" when naming the image and when
                                // inserting it, so those two names match.
                                List<string> keyLst = reportCD.execSQLKeyLst(dataLineGraph, (uint)graphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, hours, logOption, ReportCreateUtil.DATA_UNIT.Count);
                                if (keyLst.Count > 0) {
                                    List<string[]> resultList2 = reportCD.execSQLAlllChart2(dataLineGraph, (uint)graphType, keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, hours, logOption, interval);
                                    chartLine2 = reportCD.makeChartLine(omit, resultList2, interval, keyLst, false, "", false, logOption, createReportType, this.isHtml, chartLine2, _chartData);
                                    this.insertChartReport2(htmlWriter, omit, interval, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), this.makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }
                        }
                        if (isBarChart) {
                            string chartRule = getImageFileName(logOption.summaryFolderPath, omit, "ChartRule", interval);
                            // Bar draws a bar chart limited by rsd.top; any other chart type
                            // setting draws a circle chart instead.
                            if (barChart == FstaffCommon.CHART_TYPE.Bar) {
                                hasChartImage = ReportCreateUtil.makeChartBar(omit, result, interval, createReportType, logOption, chartRule, FstaffMLStatic.MW.WORD_RULE, this.isHtml, rsd.top, _chartData);
                            } else {
                                hasChartImage = ReportCreateUtil.makeChartCircle(omit, result, interval, createReportType, logOption, chartRule, this.isHtml, _chartData.isUnitKB);
                            }
                            // The image is inserted only when the chart maker reports that it
                            // produced one, so no broken image reference is written for empty
                            // data.
                            if (hasChartImage) {
                                this.insertChartReport2(htmlWriter, omit, interval, "ChartRule", makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        //<TABLE 出力>
                        if (isTableOut) {
                            this.insertTableDailyReport_BK(htmlWriter, result, (int)omit, true, 1);
                        }
                        //</TABLE 出力>
                    }
                    //[送信元]
                    if (isSrcNum) {
                        // Source hosts are queried with key 1 and destination hosts with key 2,
                        // both limited by rsd.top. changeData2 collects the values of column 2
                        // into hosts, and getIpHostDict is called on them before
                        // insertTableDailyReportRule writes the table.
                        secDataExplanation2 = ReportCreateUtil.getReportWordDsRuleSrc(strDirect, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, secDataExplanation2);
                        resultList = reportCD.execSQLRule2(dataDnyRule, 1, (uint)direc, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> hosts = new List<string>();
                        reportCD.changeData2(resultList, 2, ref hosts);
                        logOption.reportDNS.getIpHostDict(hosts);
                        //<TABLE 出力>
                        this.insertTableDailyReportRule(htmlWriter, resultList, (int)omit, true, 2, ReportCreateUtil.DATA_UNIT.Count);
                        //</TABLE 出力>

                    }
                    //[宛先]
                    if (isDstNum) {
                        // The destination section repeats the source steps with its own
                        // explanation, query key and table variant.
                        secDataExplanation2 = ReportCreateUtil.getReportWordDsRuleDst(strDirect, isOmitInAll, direc);
                        insertExplanationDaily(htmlWriter, secDataExplanation2);
                        resultList = reportCD.execSQLRule2(dataDnyRule, 2, (uint)direc, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> hosts = new List<string>();
                        reportCD.changeData2(resultList, 2, ref hosts);
                        logOption.reportDNS.getIpHostDict(hosts);
                        //<TABLE 出力>
                        this.insertTableDailyReportRule(htmlWriter, resultList, (int)omit, true, 3, ReportCreateUtil.DATA_UNIT.Count);
                        //</TABLE 出力>
                    }
                }
            }
            // close2 runs on every path that passed the early return checks, including the one
            // where open2 gave no writer.
            this.close2(htmlWriter);
        }
    }
}
