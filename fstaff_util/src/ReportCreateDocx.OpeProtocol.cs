/*
 * Builds the per-protocol section of a Word report from already aggregated firewall log data.
 * createPageDO_protocol works out the direction and title from the report title value, reads the
 * chosen items from the traffic or normal report settings, and then runs once per requested data
 * unit. Each selected block inserts an explanation paragraph, then a chart image or a table, then
 * a line break, into the document from getWordDoc. Rows come from reportCD query methods and go to
 * chart builders and table inserters. The fields result, rowLst and imageFileName are reused from
 * block to block, so each block must set them before it reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using Justification = DocumentFormat.OpenXml.Wordprocessing.Justification;
using TableStyle = DocumentFormat.OpenXml.Wordprocessing.TableStyle;
using SytaZo.FIREWALLstaff;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using System.Windows.Forms.DataVisualization.Charting;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //Use DocumentFormat.OpenXml Library
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// プロトコル別レポートのページを作成する
        /// </summary>
        /// <param name="rsd"></param>
        /// <param name="dataProtocol"></param>
        /// <param name="dataGraph"></param>
        public void createPageDO_protocol(ReportStateData rsd, List<NormalPrtGrpReportCD2> dataProtocol,
                                         ReportCreateUtil.OPE_GRPOP opeGroup, List<ReportGraphCD> dataGraph,
                                         int unitNum, bool isFirst,
                                         List<NormalReportCDSM> sumDataCrtAlw, List<SecurityReportCDSM> sumDataCrtDny,
                                         List<ReportLineGraphCD> dataLineGraph)
        {
            // The title value is cast to int to index REPORT_TITLE_DATA and
            // REPORT_EXPLANATION_DATA, so it must fall within both arrays.
            FstaffGui.REPORT_TITLE_OMIT rto = rsd.title;
            ReportCreateUtil.getOmit2Direction(rto);                                            //Except ALL
            // This direction drives the display check, the heading text and every query below,
            // where it is passed cast to uint.
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(rto);

            // currentReportTitle is a class field used by insertReportTitleDaily, and it may be
            // replaced a few lines below.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)rto];
            string explanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)rto];

            string replaceReportStr = "";
            string imageFileName = "";
            // Nothing has been inserted yet, so returning here leaves the document untouched when
            // display9Direc rejects this title and direction for the current isExtZone setting.
            if (!ReportCreateUtil.display9Direc(rto, direction, logOption.optionData.isExtZone)) { return; }


            // result holds the grid from the ratio or ranking query and is read both by the chart
            // builders and by the table inserters of the same block.
            string[,] result = null;
            List<string[]> rowLst = new List<string[]>();
            // Every display flag starts false and is set from the report settings below, so a
            // block runs only when its setting is ticked.
            bool isCah = false;
            bool isChtDc = false;
            bool isChtCh = false;
            bool isChtDr = false;
            // No line in this method reassigns chtTypeDR, so the ratio chart always takes the
            // circle branch, and its band fallback writes the no-data text.
            FstaffCommon.CHART_TYPE chtTypeDR = CHART_TYPE.Circle;
            bool isChtSrc = false;
            bool isRtSrc = false;
            bool isSrc = false;
            bool isSrcPrt = false;
            bool isPrtSrc = false;
            bool isPrtDst = false;
            bool isDstPrt = false;

            // The Bar default is overwritten a few lines below from the normal settings in both
            // traffic and normal mode.
            FstaffCommon.CHART_TYPE chtTypeCn = CHART_TYPE.Bar;
            bool isChtDnyCh = false;

            // When isOmitInAll returns false, the title becomes the protocol word followed by the
            // direction text in parentheses. The flag is also passed to every explanation builder.
            bool openFileDialogFlg = ReportCreateUtil.isOmitInAll(rto);
            if (!openFileDialogFlg) { currentReportTitle = FstaffMLStatic.MW.WORD_PROTOCOL + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffGui.getDirectionStringForRep(direction, firewallData) + FstaffMLStatic.MW.JP_PARENTHESES_END; }
            // This is the direction text without the C variant, and it is filled into each
            // explanation string.
            string curDirectStr = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);
            // execSQLAlllChart takes a list of directions, so the single direction is wrapped in a
            // one-element list.
            List<LogBaseData.DIRECTION> dil = new List<LogBaseData.DIRECTION>() { direction };
            List<ReportCreateUtil.DATA_UNIT> lstdataUnit = new List<ReportCreateUtil.DATA_UNIT>();
            // The protocol chart type always comes from the normal item settings, even for traffic
            // logs.
            chtTypeCn = firewallData.ucReportItemNormalData.rbAlwPrt_ChartPrtType;
            // Traffic logs take every flag from the traffic settings. Normal logs force the ratio
            // chart and ratio table off, so the ratio block never runs for them.
            if (logOption.isTraffic)
            {
                isChtDc = firewallData.ucReportItemTrafficData.cbAlwPrt_Chart;
                isChtCh = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartRatio;
                isChtDr = firewallData.ucReportItemTrafficData.cbAlwPrt_Line5ChartPrt;

                isChtSrc = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt;
                isRtSrc = firewallData.ucReportItemTrafficData.cbAlwPrt_Ratio;
                isSrc = firewallData.ucReportItemTrafficData.cbAlwPrt_Prt;
                isPrtSrc = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtSrc;
                isSrcPrt = firewallData.ucReportItemTrafficData.cbAlwPrt_SrcPrt;
                isPrtDst = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtDst;
                isDstPrt = firewallData.ucReportItemTrafficData.cbAlwPrt_DstPrt;
                isCah = firewallData.ucReportItemTrafficData.cbAlwPrt_Cnt;
            }
            else
            {
                isChtDc = firewallData.ucReportItemNormalData.cbAlwPrt_Chart;
                isChtCh = false;
                isChtDr = firewallData.ucReportItemNormalData.cbAlwPrt_Line5ChartPrt;

                isChtSrc = firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt;
                isRtSrc = false;
                isSrc = firewallData.ucReportItemNormalData.cbAlwPrt_Prt;
                isPrtSrc = firewallData.ucReportItemNormalData.cbAlwPrt_PrtSrc;
                isSrcPrt = firewallData.ucReportItemNormalData.cbAlwPrt_SrcPrt;
                isPrtDst = firewallData.ucReportItemNormalData.cbAlwPrt_PrtDst;
                isDstPrt = firewallData.ucReportItemNormalData.cbAlwPrt_DstPrt;
                isCah = firewallData.ucReportItemNormalData.cbAlwPrt_Cnt;
            }

            // unitNum 1 gives Count and 2 gives Band. Any other value leaves the list empty, so
            // the loop adds nothing, although the isFirst heading is still inserted.
            switch (unitNum)
            {
                case 1: lstdataUnit.Add(ReportCreateUtil.DATA_UNIT.Count); break;
                case 2: lstdataUnit.Add(ReportCreateUtil.DATA_UNIT.Band); break;
            }

            //ログファイル連携・フィルタレポートの単位指定なしチャート出力しない
            if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption)) { isChtDc = false; }

            // Only the first call inserts the page break, the opening paragraphs and the title, so
            // later calls add their blocks under the same heading.
            if (isFirst)
            {
                insertBreakPageDaily(getWordDoc());
                getFirstAndSecondParagraph(false);
                insertReportTitleDaily(getWordDoc(), currentReportTitle);
            }

            // The graph type derived from opeGroup is used only by the line graph queries.
            NormalReportData.OPE_GRAPH_TYPE opeGraphType = ReportCreateUtil.getOpeGraphType(opeGroup);
            // These are the interval labels for the report period, and each chart query takes
            // them.
            List<string> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);
            foreach (ReportCreateUtil.DATA_UNIT dataUnit in lstdataUnit)
            {
                // protoIndex shifts the header number of the non-traffic tables, 0 for Count and 5
                // for Band. For example, the protocol-by-source table uses header 2 for Count and
                // 7 for Band.
                int protoIndex = 0;
                string dataStr = "";
                ReportDataUtil.SORT_TYPE sortType;
                // sortType follows the unit, so the four combination tables rank by count or by
                // band to match the heading text in dataStr.
                if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                {
                    protoIndex = 0;
                    dataStr = FstaffMLStatic.MW.CONNECTION_COUNT;
                    sortType = ReportDataUtil.SORT_TYPE.Count;
                }
                else
                {
                    protoIndex = 5;
                    dataStr = FstaffMLStatic.MW.CONNECTION_BAND;
                    sortType = ReportDataUtil.SORT_TYPE.Band;
                }

                // The protocol chart rows are queried for the Proto graph type, and makeChart
                // builds the chart. insertChartReport then places the chart for this title and
                // unit.
                if (isChtDc)           //Protocol Chart
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoProtoChart(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    var opeGraphTypeStr = Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), NormalReportData.OPE_GRAPH_TYPE.Proto);
                    rowLst = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr,
                        dil, intervalLst, logOption, dataUnit);
                    reportCD.makeChart(rto, rowLst, dataUnit, logOption, createReportType,
                        logOption.summaryFolderPath, isHtml, _chartData);
                    insertChartReport(getWordDoc(), rto, dataUnit, "");                                                //チャートの挿入
                    insertCRLFDaily(getWordDoc());
                }
                // A single ratio query serves both the ratio chart and the ratio table, so it runs
                // when either of them is selected.
                if (isRtSrc | isChtCh)
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoProtoCharRatiot(curDirectStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    // The allowed and denied summaries are combined per direction. The last row of
                    // the grid is read below to decide the band fallback.
                    result = reportCD.execSQLRatio(sumDataCrtAlw, sumDataCrtDny, direction, 2);

                    if (isChtCh)                //Protocol Chart卒
                    {
                        // The image path is built from the summary folder, the title, the
                        // ChartRatio tag and the unit, and the same name is used when the chart is
                        // retried.
                        imageFileName = getImageFileName(logOption.summaryFolderPath, rto, "ChartRatio", dataUnit);

                        // Bar and circle call different builders, and only the bar builder takes
                        // the header word and the top count.
                        if (chtTypeDR == CHART_TYPE.Bar)
                        {
                            //チャートBAR
                            isChtDnyCh = ReportCreateUtil.makeChartBar(rto, result, dataUnit, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC,
                       isHtml, rsd.top, _chartData);
                        }
                        else
                        {
                            //チャートCircle
                            isChtDnyCh = ReportCreateUtil.makeChartCircle(rto, result, dataUnit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                        }

                        // The image is inserted only when the builder reports success. Otherwise
                        // the fallback runs only for Band, and only when column 3 of the last
                        // result row is not "0".
                        if (isChtDnyCh)
                        {
                            //コネクション伝送量の比率（送信元軸）
                            insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                        else if (dataUnit == ReportCreateUtil.DATA_UNIT.Band && result[result.GetLength(0) - 1, 3] != "0")
                        {
                            // In the bar fallback the chart is rebuilt with an extra true argument
                            // and inserted without checking its return value. The circle path
                            // writes the no-band-data text instead.
                            if (chtTypeDR == CHART_TYPE.Bar)
                            {
                                //チャートBAR
                                //なければ帯域単位でもう一度
                                ReportCreateUtil.makeChartBar(rto, result, dataUnit, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC,
                           isHtml, rsd.top, true, _chartData);

                                //コネクション伝送量の比率（送信元軸）
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                            }
                            else
                            {
                                // The no-data text stands in place of the chart image, so the
                                // section still has body text after its explanation.
                                insertExplanationBodyDaily(getWordDoc(), FstaffMLStatic.MW.STR_NO_DATA_BAND);
                            }
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // The ratio table always uses header number 6, whatever the unit.
                    if (isRtSrc)
                    {
                        // The ratio table is built from the same result grid that the ratio chart
                        // used, so it must run after the ratio query in this block.
                        insertTableDailyReport(getWordDoc(), result, (int)rto, true, 6, dataUnit);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                // The ranking query runs once on the source axis, limited to rsd.top rows, and its
                // result feeds the bar or circle chart and the ranking table. The line graph runs
                // its own queries.
                if (isSrc | isChtSrc | isChtDr)
                {
                    // The explanation is inserted before any of the chart, line graph or table, so
                    // it heads whichever of them are selected.
                    replaceReportStr = ReportCreateUtil.getReportWordDoProto(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入
                    // The result grid is overwritten here, so the ratio block's grid is no longer
                    // available to anything that runs after this call.
                    result = reportCD.execSQLProtocolApplication1(dataProtocol, 2, 0, (uint)direction,
                       ReportCreateUtil.SRC_DST.src, dataUnit, rsd.top);

                    // The line graph is skipped for a daily report even when it is ticked. It is
                    // drawn only for reports over several intervals.
                    if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isChtDr)
                    {
                        // The keys are queried first. The line chart is drawn and inserted only
                        // when at least one key comes back.
                        List<string> keyLst = reportCD.execSQLKeyLst(dataLineGraph, (uint)opeGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                            direction, intervalLst, logOption, dataUnit);
                        if (keyLst.Count > 0)
                        {
                            // Rows are fetched per key over every interval, and the same key list
                            // is passed to makeChartLine for the series.
                            List<string[]> rtnLstLine = reportCD.execSQLAlllChart2(dataLineGraph, (uint)opeGraphType, keyLst,
                                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, intervalLst, logOption, dataUnit);
                            // makeChartLine returns the image path, and that path is what gets
                            // inserted.
                            imageFileName = reportCD.makeChartLine(rto, rtnLstLine, dataUnit, keyLst, false,
                                "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false,
                                logOption, createReportType, isHtml, "", _chartData);
                            //コネクション伝送量（送信元軸、宛先軸）の折れ線グラフ
                            insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                            // The line break follows the line chart only when a chart was
                            // inserted, so an empty key list adds nothing to the document.
                            insertCRLFDaily(getWordDoc());
                        }
                    }

                    // The protocol ranking chart follows chtTypeCn, which comes from the settings,
                    // so bar and circle can both occur here.
                    if (isChtSrc)                //Protocol Chart
                    {
                        // A distinct ChartPro tag keeps this image file apart from the ratio
                        // chart's image for the same title and unit.
                        imageFileName = getImageFileName(logOption.summaryFolderPath, rto, "ChartPro", dataUnit);

                        if (chtTypeCn == CHART_TYPE.Bar)
                        {
                            //チャートBAR
                            isChtDnyCh = ReportCreateUtil.makeChartBar(rto, result, dataUnit, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_PROTOCOL,
                   isHtml, rsd.top, _chartData);
                        }
                        else
                        {
                            //チャートCircle
                            isChtDnyCh = ReportCreateUtil.makeChartCircle(rto, result, dataUnit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                        }

                        // The fallback rule is the same as for the ratio chart: Band only, and
                        // only when column 3 of the last row is not "0".
                        if (isChtDnyCh)
                        {
                            //送信元別通信数ランキング
                            insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                        else if (dataUnit == ReportCreateUtil.DATA_UNIT.Band && result[result.GetLength(0) - 1, 3] != "0")
                        {
                            // The bar fallback retries with the extra true argument and inserts
                            // the file whatever the retry returns.
                            if (chtTypeCn == CHART_TYPE.Bar)
                            {
                                //チャートBAR
                                //なければ帯域単位でもう一度
                                ReportCreateUtil.makeChartBar(rto, result, dataUnit, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_PROTOCOL,
                                 isHtml, rsd.top, true, _chartData);

                                //コネクション伝送量の比率（送信元軸）
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);

                            }
                            else
                            {
                                // The circle path gives no retry here and writes the no-band-data
                                // text instead.
                                insertExplanationBodyDaily(getWordDoc(), FstaffMLStatic.MW.STR_NO_DATA_BAND);
                            }
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (isSrc)
                    {
                        // Header 1 plus protoIndex is used. The final argument is true only for
                        // normal logs.
                        insertTableDailyReport(getWordDoc(), result, (int)rto, true, 1 + protoIndex, dataUnit,
                            logOption.isTraffic ? false : true);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                // Each of the four combination blocks queries with sortType and its own mode
                // number (1 to 4). Values from one result column are collected with changeData2
                // and passed to getIpHostDict before the table is inserted.
                if (isPrtSrc)
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoProtoSrc(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    rowLst = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sortType, 1, (uint)direction, dataUnit,
                        rsd.top);

                    List<string> ips = new List<string>();
                    // For this protocol-by-source table, the values are collected from column 2.
                    reportCD.changeData2(rowLst, 2, ref ips);
                    logOption.reportDNS.getIpHostDict(ips);
                    // Traffic logs use BK4 with a header number that ignores protoIndex. Normal
                    // logs use BK3 with protoIndex added, for example header 2 for Count and 7 for
                    // Band.
                    if (logOption.isTraffic) insertTableDailyReport_BK4(getWordDoc(), rowLst, (int)rto, true, 2, dataUnit);
                    else insertTableDailyReport_BK3(getWordDoc(), rowLst, (int)rto, true, 2 + protoIndex, dataUnit);
                    insertCRLFDaily(getWordDoc());
                }
                // Source-by-protocol uses mode 2 and collects from column 1. Its header base is 3.
                if (isSrcPrt)
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoSrcProto(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    // sortType is passed as uint, so the ranking order follows the unit chosen at
                    // the top of the loop.
                    rowLst = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sortType, 2, (uint)direction, dataUnit,
                        rsd.top);

                    List<string> ips = new List<string>();
                    // Column 1 is read here, not column 2, because this block uses mode 2.
                    reportCD.changeData2(rowLst, 1, ref ips);
                    logOption.reportDNS.getIpHostDict(ips);
                    if (logOption.isTraffic) insertTableDailyReport_BK4(getWordDoc(), rowLst, (int)rto, true, 3, dataUnit);
                    else insertTableDailyReport_BK3(getWordDoc(), rowLst, (int)rto, true, 3 + protoIndex, dataUnit);
                    insertCRLFDaily(getWordDoc());
                }
                // Protocol-by-destination uses mode 3 and collects from column 2. Its header base
                // is 4.
                if (isPrtDst)
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoProtoDst(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    // Mode 3 and the same top count as the other ranking blocks are passed, so
                    // every combination table is limited to rsd.top rows.
                    rowLst = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sortType, 3, (uint)direction, dataUnit,
                        rsd.top);

                    List<string> ips = new List<string>();
                    // The collected values are passed to getIpHostDict before the table is
                    // inserted, as in the other combination blocks.
                    reportCD.changeData2(rowLst, 2, ref ips);
                    logOption.reportDNS.getIpHostDict(ips);
                    if (logOption.isTraffic) insertTableDailyReport_BK4(getWordDoc(), rowLst, (int)rto, true, 4, dataUnit);
                    else insertTableDailyReport_BK3(getWordDoc(), rowLst, (int)rto, true, 4 + protoIndex, dataUnit);
                    insertCRLFDaily(getWordDoc());
                }
                // Destination-by-protocol uses mode 4 and collects from column 1. Its header base
                // is 5.
                if (isDstPrt)
                {
                    replaceReportStr = ReportCreateUtil.getReportWordDoDstProto(curDirectStr, dataStr, logOption, openFileDialogFlg, direction);
                    insertExplanationDaily(getWordDoc(), replaceReportStr);                                             //説明の挿入

                    // Mode 4 is the last of the four modes these blocks pass to
                    // execSQLProtocolApplication2.
                    rowLst = reportCD.execSQLProtocolApplication2(dataProtocol, (uint)sortType, 4, (uint)direction, dataUnit,
                        rsd.top);

                    List<string> ips = new List<string>();
                    // Column 1 is read here, as in the source-by-protocol block.
                    reportCD.changeData2(rowLst, 1, ref ips);
                    logOption.reportDNS.getIpHostDict(ips);
                    // With Band on a normal log, this header resolves to 10, which is 5 plus the
                    // protoIndex of 5.
                    if (logOption.isTraffic) insertTableDailyReport_BK4(getWordDoc(), rowLst, (int)rto, true, 5, dataUnit);
                    else insertTableDailyReport_BK3(getWordDoc(), rowLst, (int)rto, true, 5 + protoIndex, dataUnit);
                    insertCRLFDaily(getWordDoc());
                }
            }
        }
        /// <summary>
        /// 挿入テーブルを作成する（BK4未対応。プロトコル別グループ帯域・パケットレポート等用）
        /// </summary>
        /// <param name="myWordDoc"></param>
        /// <param name="resultLst"></param>
        /// <param name="rankFlag"></param>
        /// <param name="dataUnit"></param>
        void insertTableDailyReport_BK3(WordprocessingDocument myWordDoc, List<string[]> resultLst, int reportNum,
            bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            // Callers that pass six arguments get true as the trailing argument of the
            // seven-argument overload.
            insertTableDailyReport_BK3(myWordDoc, resultLst, reportNum, rankFlag, hdNum, dataUnit, true);
        }
    }
}
