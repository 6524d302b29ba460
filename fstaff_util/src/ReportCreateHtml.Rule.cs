/*
 * Writes one HTML page of rule sections for the report title in rsd. First it checks whether the
 * title's direction is shown at all, and only then opens an output file named after the title
 * enum. It reads which sections are enabled from either the traffic or the normal report option
 * data. It then writes a title, explanations, an optional line, bar or circle chart and tables,
 * all built from reportCD query results. The rule chart and rule table share one query result,
 * while the source and destination sections each run their own query and hand the collected list
 * to logOption.reportDNS before writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Web.UI;
using DocumentFormat.OpenXml;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// HTMLレポート生成クラス
    /// </summary>
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// DoRule
        /// </summary>
        /// <param name="rsd">レポートの内容を格納する構造体</param>
        /// <param name="dataRule">レポートデータ</param>
        /// <param name="opeGroup">グラフ種別(R1:完了型、R2:継続型)</param>
        /// <param name="dataLineGraph">折線用レポートデータ</param>
        public void createPageDO_rule(ReportStateData rsd, List<ReportRuleCD> dataRule, ReportCreateUtil.OPE_GRPOP opeGroup, List<ReportLineGraphCD> dataLineGraph)
        {
            FstaffGui.REPORT_TITLE_OMIT omit = rsd.title;
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(omit);
            ReportCreateUtil.getSrcDst(omit);
            // This title comes from a table indexed by the enum value, and it is replaced further
            // down for titles that isOmitInAll rejects.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omit];
           
            String currentReportExplanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)omit] ;

            String reportExplanationPre = "";
            String imageFileName = "";

            // When display9Direc rejects the direction (the isExtZone option also takes part), the
            // method returns before open2, so no file is created and nothing needs closing.
            if (!ReportCreateUtil.display9Direc(omit, direction, logOption.optionData.isExtZone))
            {
                return;
            }
            
            // The file name is the enum member name plus ".html" inside
            // templateHtmlReportItemRepsPath; a member named Foo gives
            // <templateHtmlReportItemRepsPath>/Foo.html where the separator is '/'.
            String outputFilePath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit) + ".html";

            // htmlWriter is a field, so the insert helpers below write through the same writer
            // that close2 later closes.
            htmlWriter = open2(outputFilePath);
            if (htmlWriter != null)
            {
                string[,] retArr = null;
                List<string[]> retArrLst = new List<string[]>();
                // All switches start off and the chart type starts as Circle, so only the title is
                // written unless the option data turns sections on.
                bool optRule = false;

                bool shi = false;
                bool optChartRule = false;
                FstaffCommon.CHART_TYPE chartRuleType = FstaffCommon.CHART_TYPE.Circle; /* Default Circle Chart */
                bool haiRuleSrc = false;
                bool haiRuleDst = false;
                bool retBool = false;

                bool isOmitInAll = ReportCreateUtil.isOmitInAll(omit);

                // For titles outside the "all" set, the title becomes the rule word followed by
                // the direction text in the multilingual parentheses strings.
                if (!isOmitInAll)
                {
                    currentReportTitle = FstaffMLStatic.MW.WORD_RULE + FstaffMLStatic.MW.JP_PARENTHESES_STR +
                        FstaffGui.getDirectionStringForRep(direction, firewallData) + FstaffMLStatic.MW.JP_PARENTHESES_END;
                }

                // This direction text is the one passed to the explanation builders; the title
                // uses getDirectionStringForRep instead.
                String reportDirection = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);

             
                List<ReportCreateUtil.DATA_UNIT> dataUnitLst = new List<ReportCreateUtil.DATA_UNIT>();
                // The same six settings are read from either the traffic or the normal option
                // data, chosen by logOption.isTraffic.
                if (logOption.isTraffic)
                {
                    UCReportItemTrafficData Tdata = firewallData.ucReportItemTrafficData;
                    optRule = Tdata.cbAlwRule_Rule;
                    optChartRule = Tdata.cbAlwRule_ChartRule;
                    shi = Tdata.cbAlwRule_Line5ChartRule;
                    chartRuleType = Tdata.rbAlwRule_ChartRuleType;
                    haiRuleSrc = Tdata.cbAlwRule_RuleSrc;
                    haiRuleDst = Tdata.cbAlwRule_RuleDst;

                }
                else
                {
                    UCReportItemNormalData NData = firewallData.ucReportItemNormalData;
                    optRule = NData.cbAlwRule_Rule;
                    shi = NData.cbAlwRule_Line5ChartRule;
                    optChartRule = NData.cbAlwRule_ChartRule;
                    chartRuleType = NData.rbAlwRule_ChartRuleType;
                    haiRuleSrc = NData.cbAlwRule_RuleSrc;
                    haiRuleDst = NData.cbAlwRule_RuleDst;
                }

                // Count is the only unit added, so the loop below runs exactly once.
                dataUnitLst.Add(ReportCreateUtil.DATA_UNIT.Count);

                NormalReportData.OPE_GRAPH_TYPE opeGraphType = ReportCreateUtil.getOpeGraphType(opeGroup);

                // intervalLst is used only by the line chart queries.
                List<String> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval,logOption);

                // The title is written before any section, so a page with every section switched
                // off still has its title.
                insertReportTitleDaily(htmlWriter, currentReportTitle);

                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnitLst)
                {
                    // The explanation and the rule query run once for the line chart, the rule
                    // chart and the rule table, and the chart and the table both read the same
                    // retArr.
                    if (optRule || optChartRule || shi)
                    {
                        reportExplanationPre = ReportCreateUtil.getReportWordDoRule(reportDirection, logOption, isOmitInAll, direction);
                        insertExplanationDaily(htmlWriter, reportExplanationPre);

                        // rsd.top is passed as the row limit, and the bar chart receives the same
                        // value.
                        retArr = reportCD.execSQLRule1(dataRule, (uint)ReportDataUtil.CNT_TYPE_RULE.Rule, (uint)direction, rsd.top);

                        // The trend line needs several intervals, so it is skipped for a daily
                        // report, even if the line chart option is on.
                        if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && shi)
                        {
                            // This name is only the starting value; makeChartLine's return value
                            // replaces it.
                            imageFileName = getImageFileName(logOption.summaryFolderPath, omit, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), dataUnit);

                            List<String> keyLst = reportCD.execSQLKeyLst(dataLineGraph, (uint)opeGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, intervalLst, logOption, dataUnit);

                            // With no keys, neither the line chart nor its line break is written.
                            if (keyLst.Count > 0)
                            {
                                List<String[]> retArr2 = reportCD.execSQLAlllChart2(dataLineGraph, (uint)opeGraphType, keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, intervalLst, logOption, dataUnit);
                                imageFileName = reportCD.makeChartLine(omit, retArr2, dataUnit, keyLst, false, "", false, logOption, createReportType, isHtml, imageFileName, _chartData);
                                insertChartReport2(htmlWriter, omit, dataUnit, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        // Bar takes the rule word as a label and rsd.top, while every other chart
                        // type falls through to the circle chart, which takes _chartData.isUnitKB.
                        if (optChartRule)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, omit, "ChartRule", dataUnit);
                            if (chartRuleType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                retBool = ReportCreateUtil.makeChartBar(omit, retArr, dataUnit, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_RULE, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                retBool = ReportCreateUtil.makeChartCircle(omit, retArr, dataUnit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                            }

                            // A failed chart build only skips the image and its line break; the
                            // rule table below is still written.
                            if (retBool)
                            {
                                insertChartReport2(htmlWriter, omit, dataUnit, "ChartRule", makeImageType);
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                        if (optRule)
                        {
                            insertTableDailyReport_BK(htmlWriter, retArr, (int)omit, true, 1);
                        }
                    }

                    // The source section depends only on its own switch, so it can appear even
                    // when every rule switch above is off.
                    if (haiRuleSrc)
                    {
                        reportExplanationPre = ReportCreateUtil.getReportWordDoRuleSrc(reportDirection, logOption, isOmitInAll, direction);
                        insertExplanationDaily(htmlWriter, reportExplanationPre);
                        retArrLst = reportCD.execSQLRule2(dataRule, (uint)ReportDataUtil.CNT_TYPE_RULE.RuleSrc, (uint)direction, ReportCreateUtil.DATA_UNIT.Count, rsd.top);

                        List<string> logIpLst = new List<string>();
                        // The list filled by changeData2 from the query rows goes to
                        // reportDNS.getIpHostDict before the table is written, so that lookup
                        // always runs first.
                        reportCD.changeData2(retArrLst, 2, ref logIpLst);
                        logOption.reportDNS.getIpHostDict(logIpLst);

                        // The source and destination tables differ in the call only by the numbers
                        // 2 and 3.
                        insertTableDailyReportRule(htmlWriter, retArrLst, (int)omit, true, 2, ReportCreateUtil.DATA_UNIT.Count);
                    }
                    if (haiRuleDst)
                    {
                        reportExplanationPre = ReportCreateUtil.getReportWordDoRuleDst(reportDirection, logOption, isOmitInAll, direction);
                        insertExplanationDaily(htmlWriter, reportExplanationPre);
                        // This repeats the source section with RuleDst and overwrites retArrLst.
                        retArrLst = reportCD.execSQLRule2(dataRule, (uint)ReportDataUtil.CNT_TYPE_RULE.RuleDst, (uint)direction, ReportCreateUtil.DATA_UNIT.Count, rsd.top);
                        List<string> logIpLst = new List<string>();
                        reportCD.changeData2(retArrLst, 2, ref logIpLst);
                        logOption.reportDNS.getIpHostDict(logIpLst);

                        insertTableDailyReportRule(htmlWriter, retArrLst, (int)omit, true, 3, ReportCreateUtil.DATA_UNIT.Count);
                    }
                }
            }
            // close2 runs after every pass through the open branch, and it also runs when open2
            // returned null.
            close2(htmlWriter);
        }
    }
}
