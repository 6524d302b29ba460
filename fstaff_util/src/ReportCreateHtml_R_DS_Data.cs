/*
 * Builds one HTML page of the denied-connection report for a single report title, covering the
 * deny, protocol and application security groups. createPageDS_denyConProApp first checks the
 * title against the direction and individual-report settings, and returns before any file is
 * opened if the page must not appear. Otherwise it opens the page with open2 and copies the
 * display flags for the given SEC_GRPOP from firewallData.ucReportItemSecurityData. It then writes
 * the page title and emits either the zone charts of a summary page or the ranked sections of a
 * normal page. Each section writes its explanation, runs its reportCD query, sends addresses to
 * logOption.reportDNS, then writes charts and the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Web.UI;


using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// Htmlレポート作成クラス <br />
    /// </summary>
    public partial class ReportCreateHtml : ReportCreate{

        // 通信拒否解析結果 create...ProtoAndApp
        public void createPageDS_denyConProApp(
            ReportStateData rsd,
            List<NormalPrtGrpReportCD2> dataDnyCon,
            ReportCreateUtil.SEC_GRPOP secGroup,
            List<ReportGraphCD> dataGraph,
            List<ReportLineGraphCD> dataLineGraph
            ) {
            // The report title drives everything below. It yields the protocol group passed to the
            // protocol-group queries, the direction used by every query and heading, and the
            // indexes into the MW text tables.
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            LogBaseData.PROTOCOL prtGrp = ReportCreateUtil.getPrtGrp2(title);
            LogBaseData.DIRECTION omitDir = ReportCreateUtil.getOmit2Direction(title);

            ReportCreateUtil.getSrcDst(title); // omitSrcDst

            // currentReportTitle starts as the generic text for this title. Once the file is open,
            // it is replaced by the group-specific title built after the second switch.
            currentReportTitle = MW.REPORT_TITLE_DATA[(int)title];
            string reportExp = MW.REPORT_EXPLANATION_DATA[(int)title];

            string reportDayDesc = "";
            string stcStr_RI = "";

            // Leaves before open2 is called, so a title whose direction is not to be shown
            // produces no HTML file at all. The isExtZone log option takes part in this decision.
            if (!ReportCreateUtil.display9Direc(title, omitDir, logOption.optionData.isExtZone))
                return;

            // 個別レポートで出力するかどうかの判定
            if (ReportCreateUtil.isOmitInDny(title)) {
                // For titles that isOmitInDny selects, the page is written only when the
                // user-defined deny list holds a checked entry whose num equals the number
                // getOtherConNum derives from the title. The first match ends the search. An empty
                // list, no matching number, or a matching entry that is unchecked all return
                // before any file is created. For example, if the title maps to 3 and the list
                // holds entries 1 and 3 with only 1 checked, nothing is written.
                List<OtherConnection> l = firewallData.ucReportItemSecurityData.otherDnyLst;
                bool isExportOK = false;
                int num = FstaffGui.getOtherConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);

                foreach (OtherConnection c in l) {
                    if (c.num == num && c.isCheck) {
                        isExportOK = true;
                        break;
                    }
                }
                if (!isExportOK) return;

            }

            // The path is the report-item folder, the platform separator, the enum member name of
            // the title and ".html". Each title therefore writes its own file, and a second call
            // for the same title targets the same path. If the title value has no enum name,
            // Enum.GetName returns null and the name part is empty.
            string outputFilePath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html";
            // When open2 returns null, the whole report body is skipped and execution falls
            // straight through to close2 with that null writer.
            htmlWriter =
                    open2(outputFilePath);

                // ファイルオープン
                if (htmlWriter != null) {
                    // 変数初期化
                    // 通信拒否・プロトコル
                    string[,] dat = null;
                    // dat and dats are shared by several sections in turn. Each section assigns
                    // them from its own query before reading them, so no section reads rows left
                    // by an earlier one.
                    List<string[]> dats = new List<string[]>();

                    // ここから、レポート詳細ロジック
                    // ダイレクションの取得
                    LogBaseData.DIRECTION gDir = omitDir;
                    // Every display flag defaults to false, so a flag that the chosen group does
                    // not set keeps its section off. Only the Dny groups set the source and
                    // destination flags, and only Pro sets the protocol chart flags.
                    bool isDispChartS1 = false;
                    bool isDispChartS2 = false;
                    bool isDispChart = false;
                    bool is9DispIn = false;
                    bool is9DispExt = false;
                    bool is9DispVpn = false;
                    bool isDispListS = false;
                    bool isDispLine5ChartSrc = false;
                    bool isDispChartSrc = false;
                   
                    // A chart type stays Circle unless the group copies a radio-button value over
                    // it.
                    FstaffCommon.CHART_TYPE chartSrcType = FstaffCommon.CHART_TYPE.Circle;
                    bool isDispSrcDst = false;
                    bool isDispListD = false;
                    bool isDispLine5ChartDst = false;
                    bool isDispChartDst = false;
                    FstaffCommon.CHART_TYPE chartDstType = FstaffCommon.CHART_TYPE.Circle;
                    bool isDispDstSrc = false;
                    bool isDispListP = false;
                    bool isDispLine5ChartPrt = false;
                    bool isDispChartPrt = false;
                    FstaffCommon.CHART_TYPE chartPrtType = FstaffCommon.CHART_TYPE.Circle;
                    bool isDispAppSrc = false;
                    bool isDispSrcApp = false;
                    bool isDispAppDst = false;
                    bool isDispDstApp = false;
                    bool isUseCustomGraphitle = false;

                    // srcDstStr is the direction wording placed inside every section explanation
                    // of a normal page.
                    string srcDstStr = FstaffGui.getDirectionStringForRepNonC(gDir, firewallData);
                    List<ReportCreateUtil.DATA_UNIT> cnts = new List<ReportCreateUtil.DATA_UNIT>();
                    string graphTitle = "";


                    // isSummary picks one of two exclusive layouts further down: a summary page
                    // shows only the zone charts, and any other page shows the per-direction chart
                    // and ranking sections. isAll drops the direction suffix from the page title.
                    bool isSummary = ReportCreateUtil.isOmitInSum(title);
                    bool isAll = ReportCreateUtil.isOmitInAll(title);
                    // The first switch copies the user's check boxes for this group into the local
                    // flags and fills cnts with the count unit. For a secGroup value not listed
                    // here, every flag stays false and cnts stays empty, so the page ends up with
                    // only its title.
                    switch (secGroup) {
                        case ReportCreateUtil.SEC_GRPOP.Dny:
                        case ReportCreateUtil.SEC_GRPOP.Dny1:
                        case ReportCreateUtil.SEC_GRPOP.Dny2:
                        case ReportCreateUtil.SEC_GRPOP.Dny3:
                        case ReportCreateUtil.SEC_GRPOP.Dny4:
                        case ReportCreateUtil.SEC_GRPOP.Dny5:
                        case ReportCreateUtil.SEC_GRPOP.Dny6:
                            // Dny and Dny1 to Dny6 read the same check boxes, so the user-defined
                            // deny pages get the same sections as the standard deny page.
                            isDispChartS1 = firewallData.ucReportItemSecurityData.cbDnyCon_ZonSep;
                            isDispChartS2 = firewallData.ucReportItemSecurityData.cbDnyCon_ZonBet;

                            is9DispIn = firewallData.ucReportItemSecurityData.cbDnyCon_NotDmz;
                            // Without the VPN option, is9DispExt is forced to true, which later
                            // removes every direction that isVpnDirection accepts from the
                            // zone-between list. With the option on, the user's check box decides.
                            is9DispExt = logOption.optionData.isVpn ? firewallData.ucReportItemSecurityData.cbDnyCon_NotVpn : true;
                            is9DispVpn = firewallData.ucReportItemSecurityData.cbDnyCon_NotZon;

                            // isDispChart governs only the overall chart of a normal page; summary
                            // pages use the two zone flags instead.
                            isDispChart = firewallData.ucReportItemSecurityData.cbDnyCon_Chart;

                            isDispListS = firewallData.ucReportItemSecurityData.cbDnyCon_Src;
                            isDispLine5ChartSrc = firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartSrc;
                            isDispChartSrc = firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc;
                            chartSrcType = firewallData.ucReportItemSecurityData.rbDnyCon_ChartSrcType;
                            isDispSrcDst = firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst;

                            isDispListD = firewallData.ucReportItemSecurityData.cbDnyCon_Dst;
                            isDispLine5ChartDst = firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartDst;
                            isDispChartDst = firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst;
                            chartDstType = firewallData.ucReportItemSecurityData.rbDnyCon_ChartDstType;
                            isDispDstSrc = firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc;

                            // cnts receives exactly one entry in each case, DATA_UNIT.Count, so
                            // the section loop of a normal page runs once.
                            cnts.Add(ReportCreateUtil.DATA_UNIT.Count);

                            graphTitle = MW.WORD_DENY_COMMUNICATION;
                            break;
                        // Pro reads the DnyPrt check boxes. The four pairing flags receive the
                        // PrtSrc, SrcPrt, PrtDst and DstPrt boxes in the order written here, which
                        // decides which query mode each box triggers below.
                        case ReportCreateUtil.SEC_GRPOP.Pro:
                            // 共通
                            isDispChart = firewallData.ucReportItemSecurityData.cbDnyPrt_Chart;

                            // プロトコル
                            isDispListP = firewallData.ucReportItemSecurityData.cbDnyPrt_Prt;
                            isDispLine5ChartPrt = firewallData.ucReportItemSecurityData.cbDnyPrt_Line5ChartPrt;
                            isDispChartPrt = firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt;
                            chartPrtType = firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType;
                            isDispSrcApp = firewallData.ucReportItemSecurityData.cbDnyPrt_PrtSrc;

                            isDispAppSrc = firewallData.ucReportItemSecurityData.cbDnyPrt_SrcPrt;
                            isDispAppDst = firewallData.ucReportItemSecurityData.cbDnyPrt_PrtDst;
                            isDispDstApp = firewallData.ucReportItemSecurityData.cbDnyPrt_DstPrt;

                            cnts.Add(ReportCreateUtil.DATA_UNIT.Count);
                            graphTitle = MW.WORD_PROTOCOL;
                            break;
                        // App turns on only the list and the four pairing tables. Its chart, line
                        // chart and zone flags stay false, so an application page contains no
                        // graphs.
                        case ReportCreateUtil.SEC_GRPOP.App:
                            // アプリケーション
                            isDispListP = firewallData.ucReportItemSecurityData.cbDnyApp_App;
                            isDispSrcApp = firewallData.ucReportItemSecurityData.cbDnyApp_AppSrc;
                            isDispAppSrc = firewallData.ucReportItemSecurityData.cbDnyApp_SrcApp;
                            isDispAppDst = firewallData.ucReportItemSecurityData.cbDnyApp_AppDst;
                            isDispDstApp = firewallData.ucReportItemSecurityData.cbDnyApp_DstApp;
                            cnts.Add(ReportCreateUtil.DATA_UNIT.Count);
                            graphTitle = FstaffMLStatic.MW.WORD_APPLICATION;
                            break;
                    }
                    // サマリーレポートのチャート表示はなし
                    if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption)) {
                        // When notDisplyDailyFilterReportChart holds for the log options, only the
                        // zone charts and the overall chart are cleared; the source, destination
                        // and protocol charts keep their settings.
                        isDispChartS1 = false;
                        isDispChartS2 = false;
                        isDispChart = false;
                    }

                    // When no case below assigns them, titleName01 and itemTitle stay empty. The
                    // page title and the item wording of the explanations are then empty as well.
                    string titleName01 = "";
                    string itemTitle = "";
                    // The second switch sets the title text. Only Dny, Pro and App use a fixed word.
                    // Dny1 to Dny6 take their name from the user-defined entry with the matching
                    // number.
                    switch (secGroup) {
                        case ReportCreateUtil.SEC_GRPOP.Dny:
                            // The plain Dny group titles its page with WORD_ESCAPE_COMMUNICATION
                            // and leaves itemTitle empty; Pro and App do the same with their own
                            // words.
                            titleName01 = MW.WORD_ESCAPE_COMMUNICATION;
                            itemTitle = "";
                            break;
                        case ReportCreateUtil.SEC_GRPOP.Pro:
                            titleName01 = MW.WORD_PROTOCOL;
                            itemTitle = "";
                            break;
                        case ReportCreateUtil.SEC_GRPOP.App:
                            titleName01 = MW.WORD_APPLICATION;
                            itemTitle = "";
                            break;
                        case ReportCreateUtil.SEC_GRPOP.Dny1:
                        case ReportCreateUtil.SEC_GRPOP.Dny2:
                        case ReportCreateUtil.SEC_GRPOP.Dny3:
                        case ReportCreateUtil.SEC_GRPOP.Dny4:
                        case ReportCreateUtil.SEC_GRPOP.Dny5:
                        case ReportCreateUtil.SEC_GRPOP.Dny6:
                            // getOtherConNum is called with the same arguments as in the export
                            // check near the top, so for those titles the entry found here carries
                            // the number that allowed the page.
                            int idOthCon = FstaffGui.getOtherConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
                            int num9DnyCon = firewallData.ucReportItemSecurityData.otherDnyLst.Count;
                            // The list is searched by num, not by position, and the first entry
                            // with the title's number supplies the report name. If nothing
                            // matches, titleName01, itemTitle and graphTitle are left as they
                            // were, so graphTitle keeps the deny word from the first switch.
                            for(int i = 0; i < num9DnyCon; i++){
                                OtherConnection otherCon = firewallData.ucReportItemSecurityData.otherDnyLst[i];
                                if (otherCon.num == idOthCon){
                                    titleName01 = otherCon.repName;
                                    itemTitle = otherCon.repName;
                                    graphTitle = MW.WORD_DENIED + itemTitle;
                                    isUseCustomGraphitle = true;
                                    break;
                                }
                            }
                            break;
                    }

                    // For example, if titleName01 holds a report name, a summary page gets that
                    // name followed by WORD_SUMMARY. A normal page gets the name and, unless
                    // isAll, the getDirectionStringForRep text wrapped by plusKakko.
                    if (isSummary)
                        currentReportTitle = titleName01 + FstaffMLStatic.MW.WORD_SUMMARY;
                    else {
                        srcDstStr = FstaffGui.getDirectionStringForRepNonC(gDir, firewallData);

                        currentReportTitle = titleName01;
                        if (!isAll)
                            currentReportTitle += ReportCreateUtil.plusKakko(
                                FstaffGui.getDirectionStringForRep(gDir, firewallData)
                            );
                    }

                    // The page title is written before any section, so every explanation, chart
                    // and table follows it.
                    insertReportTitleDaily(htmlWriter, currentReportTitle);

                    #region 5分析グラフとCSVを作成
                    // 通信拒否解析用5分析グラフ種類取得
                    SecurityReportData.SEC_GRAPH_TYPE graph5Type = ReportCreateUtil.getSecGraphType(secGroup);
                    // graphName is the enum member name of the graph type chosen for this group.
                    // It is passed as the key to the overall and zone chart queries.
                    string graphName = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), graph5Type);

                    // 日ごとの集計で取得するダイレクション
                    LogBaseData.DIRECTION[] dayDir = 
                        FstaffGui.isDnyConVpn(firewallData.fwType) ? ReportCreateUtil.idxDirectionWithVpn : ReportCreateUtil.idxDirectionNonVpn;

                    // x帯のレポートの場合は、グループ化が必要
                    List<LogBaseData.DIRECTION> dirsAll = new List<LogBaseData.DIRECTION>();
                    // dirsZS and dirsZB feed only the summary charts, and dirsAll only the overall
                    // chart of a normal page. All three start empty, so the lists of the unused
                    // layout stay empty.
                    List<LogBaseData.DIRECTION> dirsZS = new List<LogBaseData.DIRECTION>();
                    List<LogBaseData.DIRECTION> dirsZB = new List<LogBaseData.DIRECTION>();

                    if (isSummary) {
                        // ゾーン間とかそういうやつ
                        dirsZS = ReportCreateUtil.getZoneSepDirection(is9DispIn);
                        // The zone-between directions start from the VPN or non-VPN direction set
                        // chosen by firewall type. A direction is dropped if any one filter hits
                        // it: DMZ directions when is9DispIn, VPN directions when is9DispExt, and
                        // directions that isSameDirection accepts when is9DispVpn.
                        foreach (LogBaseData.DIRECTION dir in dayDir) {
                            if (is9DispIn && FstaffGui.isDmzDirection(dir)) continue;
                            if (is9DispExt && FstaffGui.isVpnDirection(dir)) continue;
                            if (is9DispVpn && FstaffGui.isSameDirection(dir)) continue;
                            dirsZB.Add(dir);
                        }
                    }
                    else {
                        // A normal page covers exactly one direction, the one derived from the
                        // title.
                        dirsAll.Add(gDir);
                    }

                    // 出力するレポートが表すインターバル
                    List<string> srcIntervals = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

                    // On a summary page, each zone block is queried in counts only and drawn by
                    // makeChart2 under a fixed tag. The chart is inserted under that tag, and a
                    // table built from the same rows follows after two line breaks.
                    if (isSummary) {
                        if (isDispChartS1) {
                            reportDayDesc = ReportCreateUtil.getReportWordDsZoneSep(itemTitle);
                            // The explanation goes first, so each block reads text, chart, table.
                            insertExplanationDaily(htmlWriter, reportDayDesc);
                            // 件数しか扱わない
                            List<string[]> zsFiveDats = reportCD.execSQLAlllChart(dataGraph, graphName,
                                            dirsZS, srcIntervals, logOption, ReportCreateUtil.DATA_UNIT.Count);

                            // makeChart2 and insertChartReport receive the same tag, "ZS" here and
                            // "ZB" in the next block. Keep the two equal within a block when
                            // changing either one.
                            reportCD.makeChart2(title, zsFiveDats, ReportCreateUtil.DATA_UNIT.Count, dirsZS,
                                    true, true, "ZS", is9DispIn, is9DispExt, logOption,
                                    createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);

                            insertChartReport(htmlWriter, title, ReportCreateUtil.DATA_UNIT.Count, "ZS");

                            // The zone-separated table is built with the flag true and inserted
                            // with layout number 1. The zone-between table uses false and 2,
                            // matching the first boolean passed to makeChart2 in each block.
                            List<string[]> zsTable = ReportCreateUtil.makeTableForGraph(dirsZS, zsFiveDats, null, true, firewallData);
                            setTagBr(htmlWriter, 2);
                            insertTableAfterGraph(htmlWriter, zsTable, 1, false, is9DispIn, is9DispExt);
                        }
                        // The zone-between block needs both the user's check box and the
                        // getSysZoneBetFlag system flag; if either is false, the block is left
                        // out.
                        if (isDispChartS2 && FstaffCommon.getSysZoneBetFlag()) {
                            reportDayDesc = ReportCreateUtil.getReportWordDsZoneBet(itemTitle);
                            insertExplanationDaily(htmlWriter, reportDayDesc);
                            List<string[]> zbFiveDats = reportCD.execSQLAlllChart(dataGraph, graphName,
                                            dirsZB, srcIntervals, logOption, ReportCreateUtil.DATA_UNIT.Count);

                            reportCD.makeChart2(title, zbFiveDats, ReportCreateUtil.DATA_UNIT.Count, dirsZB,
                                false, true, "ZB", is9DispIn, is9DispExt, logOption,
                                createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);

                            insertChartReport(htmlWriter, title, ReportCreateUtil.DATA_UNIT.Count, "ZB");

                            List<string[]> zbTable = ReportCreateUtil.makeTableForGraph(dirsZB, zbFiveDats, null, false, firewallData);
                            setTagBr(htmlWriter, 2);
                            insertTableAfterGraph(htmlWriter, zbTable, 2, false, is9DispIn, is9DispExt);
                        }
                    }
                    else {
                        // The body runs once per unit in cnts, which in every case above is a
                        // single pass with Count. Pair queries always sort by count.
                        foreach (ReportCreateUtil.DATA_UNIT cnt in cnts) {
                            ReportDataUtil.SORT_TYPE SortType = ReportDataUtil.SORT_TYPE.Count;

                            // The overall chart is queried over dirsAll, which holds only gDir. It
                            // is drawn with makeChart and inserted without a tag, unlike the zone
                            // blocks.
                            if (isDispChart) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsSum(srcDstStr, itemTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                List<string[]> datsChart = reportCD.execSQLAlllChart(dataGraph, graphName,
                                                dirsAll, srcIntervals, logOption, cnt);

                                reportCD.makeChart(title, datsChart, cnt, logOption,
                                        createReportType, templateHtmlReportItemImgPath, isHtml, _chartData);
                                insertChartReport(htmlWriter, title, cnt);
                            }
                            // Any of the three source options opens this section, because the
                            // explanation and the ranking query are shared. Each option then
                            // decides only whether its own part is written.
                            if (isDispListS | isDispChartSrc | isDispLine5ChartSrc) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsSrc(srcDstStr, itemTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                // The source ranking passes the protocol group as a decimal
                                // string, the direction as an unsigned number, SRC_DST.src and
                                // rsd.top. The destination ranking below differs only in its
                                // second number, 2 instead of 0, and in SRC_DST.dst.
                                dat = reportCD.execSQLProtocolGroup1(dataDnyCon,
                                                            2, 0
                                                            , ((UInt32)prtGrp).ToString(),
                                                            (UInt32)gDir, ReportCreateUtil.SRC_DST.src, cnt, rsd.top);  // 送信数

                                // Column 1 of the result is gathered into lstAdrOrIp and handed to
                                // reportDNS.getIpHostDict before any chart or table is written
                                // from dat.
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dat, 1, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);

                                #region 送信元5分析グラフ
                                // The line chart is skipped on daily reports even when its option
                                // is set. Its key list is always queried with the count unit,
                                // while the plotted data uses cnt. An empty key list leaves out
                                // both the chart and its line break.
                                if(logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily &&
                                    isDispLine5ChartSrc){
                                    string filePathLineGraph = 
                                        getImageFileName(
                                            logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, cnt);
                                    List<string> kLst =
                                        reportCD.execSQLKeyLst(dataLineGraph, (UInt32)graph5Type,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, gDir,
                                            srcIntervals, logOption, ReportCreateUtil.DATA_UNIT.Count);
                                    if (kLst.Count > 0) {
                                        List<string[]> lineDats =
                                            reportCD.execSQLAlllChart2(dataLineGraph, (UInt32)graph5Type, kLst,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, gDir, srcIntervals,
                                            logOption, cnt);

                                        // makeChartLine receives the path built by
                                        // getImageFileName. insertChartReport2 is then called with
                                        // the same title, unit and name string that built that
                                        // path.
                                        filePathLineGraph = reportCD.makeChartLine(title, lineDats,
                                                                cnt, kLst, false, "", false,
                                                                logOption, createReportType, isHtml, filePathLineGraph, _chartData);

                                        // The name "ChartLine" plus Key1 is also used by the
                                        // protocol section below. Both cannot be active in one
                                        // call, because only the Dny groups set the source flags
                                        // and only Pro sets the protocol chart flags.
                                        insertChartReport2(htmlWriter, title, cnt, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }

                                // This chart draws from dat, the same rows the source table below
                                // uses, so chart and table show the same ranking.
                                if (isDispChartSrc) {
                                    string filePathChartSrc =
                                        getImageFileName(
                                        logOption.summaryFolderPath, title, "ChartSrc", cnt);

                                    bool visFlag;
                                    // Any chart type other than Bar draws a circle chart. The bar
                                    // chart also receives WORD_CONNE_SRC and rsd.top, while the
                                    // circle chart receives _chartData.isUnitKB.
                                    if (chartSrcType == FstaffCommon.CHART_TYPE.Bar) {
                                        visFlag = ReportCreateUtil.makeChartBar(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc, 
                                                FstaffMLStatic.MW.WORD_CONNE_SRC,
                                            isHtml, rsd.top, _chartData);
                                    } else {
                                        visFlag = ReportCreateUtil.makeChartCircle(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc, isHtml, _chartData.isUnitKB);
                                    }

                                    // When the chart maker returns false, no chart reference and
                                    // no line break are written for this part.
                                    if (visFlag) {
                                        insertChartReport2(htmlWriter, title, cnt, "ChartSrc", makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }
                                #endregion

                                if (isDispListS) {
                                    // The source ranking table comes after its charts and uses
                                    // layout number 1; the destination table uses 3.
                                    insertTableDailyReport_BK(htmlWriter, dat, (int)title, true, 1, false);
                                }
                            }
                            
                            // Source-to-destination pairs come from execSQLProtocolGroup2 in mode
                            // 1. Both address columns, 1 and 2, go into one lookup list, and the
                            // table uses layout 2. The destination-to-source section uses mode 3
                            // and layout 4.
                            if (isDispSrcDst) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsSrcDst(srcDstStr, itemTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolGroup2(dataDnyCon,
                                            (UInt32)SortType, 1, ((UInt32)prtGrp).ToString(),
                                            (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 1, ref lstAdrOrIp);
                                reportCD.changeData2(dats, 2, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 2, cnt, false);
                            }
                            
                            // Same structure as the source section, but the ranking is on the
                            // destination side and the line chart uses Key2, so its image name
                            // differs from the source one.
                            if (isDispListD | isDispChartDst | isDispLine5ChartDst) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsDst(srcDstStr, itemTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dat = reportCD.execSQLProtocolGroup1(dataDnyCon,
                                                                2, 2, ((UInt32)prtGrp).ToString(),
                                                            (UInt32)gDir, ReportCreateUtil.SRC_DST.dst,cnt, rsd.top);  // 送信数

                                List<string> lstAdrOrIp = new List<string>();
                                // Only column 1 of the destination rows is sent to the lookup.
                                reportCD.changeData2(dat, 1, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);

                                #region 送信元5分析グラフ
                                // Apart from Key2, the conditions match the source line chart: it
                                // is skipped on daily reports and when no keys come back.
                                if(logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily &&
                                    isDispLine5ChartDst){
                                    string filePathLineGraph =
                                        getImageFileName(
                                            logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, cnt);
                                    List<string> kLst =
                                        reportCD.execSQLKeyLst(dataLineGraph, (UInt32)graph5Type,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, gDir,
                                            srcIntervals, logOption, ReportCreateUtil.DATA_UNIT.Count);
                                    if (kLst.Count > 0) {
                                        List<string[]> lineDats =
                                            reportCD.execSQLAlllChart2(dataLineGraph, (UInt32)graph5Type, kLst,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, gDir, srcIntervals,
                                            logOption, cnt);

                                        filePathLineGraph = reportCD.makeChartLine(title, lineDats,
                                                                cnt, kLst, false, "", false,
                                                                logOption, createReportType, isHtml, filePathLineGraph, _chartData);

                                        insertChartReport2(htmlWriter, title, cnt, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }

                                if (isDispChartDst) {
                                     // The key "ChartDst" goes to both getImageFileName and
                                     // insertChartReport2 and has to match in both calls.
                                     string filePathChartSrc =
                                        getImageFileName(
                                        logOption.summaryFolderPath, title, "ChartDst", cnt);

                                    bool visFlag;
                                    if (chartDstType == FstaffCommon.CHART_TYPE.Bar) {
                                        visFlag = ReportCreateUtil.makeChartBar(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc,
                                                FstaffMLStatic.MW.WORD_CONNE_DST,
                                            isHtml, rsd.top, _chartData);
                                    }
                                    else {
                                        visFlag = ReportCreateUtil.makeChartCircle(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc, isHtml, _chartData.isUnitKB);
                                    }
                                    if (visFlag) {
                                        insertChartReport2(htmlWriter, title, cnt, "ChartDst", makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }
                                #endregion

                                // The table reuses dat from this section's query, so it lists the
                                // same rows as the destination charts above.
                                if (isDispListD) {
                                    insertTableDailyReport_BK(htmlWriter, dat, (int)title, true, 3, false);
                                }
                            }
                            
                            // Both address columns of each pair are sent to the lookup before the
                            // table is written with layout 4.
                            if (isDispDstSrc) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsDstSrc(srcDstStr, itemTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolGroup2(dataDnyCon,
                                            (UInt32)SortType, 3, ((UInt32)prtGrp).ToString(),
                                            (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 1, ref lstAdrOrIp);
                                reportCD.changeData2(dats, 2, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 4, cnt, false);
                            }
                            
                            // Any of the three options opens the protocol or application ranking.
                            // Its explanation uses graphTitle rather than itemTitle, its query
                            // takes no protocol group, and its rows are not sent to the address
                            // lookup.
                            if (isDispListP | isDispChartPrt | isDispLine5ChartPrt) {
                                reportDayDesc = ReportCreateUtil.getwordReportAppPro(srcDstStr, graphTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                // execSQLProtocolApplication1 receives 2, 0 and SRC_DST.src, the
                                // same values as the source ranking, plus the direction and
                                // rsd.top.
                                dat = reportCD.execSQLProtocolApplication1(dataDnyCon,
                                                    2, 0, (UInt32)gDir, ReportCreateUtil.SRC_DST.src, cnt, rsd.top
                                                );  // SQLで送信数

                                #region 送信元5分析グラフ
                                // Uses Key1 and the name "ChartLine" plus Key1, like the source
                                // section; only Pro can set isDispLine5ChartPrt.
                                if(logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily &&
                                    isDispLine5ChartPrt){
                                    string filePathLineGraph =
                                        getImageFileName(
                                            logOption.summaryFolderPath, title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, cnt);
                                    List<string> kLst =
                                        reportCD.execSQLKeyLst(dataLineGraph, (UInt32)graph5Type,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, gDir,
                                            srcIntervals, logOption, ReportCreateUtil.DATA_UNIT.Count);
                                    if (kLst.Count > 0) {
                                        List<string[]> lineDats =
                                            reportCD.execSQLAlllChart2(dataLineGraph, (UInt32)graph5Type, kLst,
                                            ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, gDir, srcIntervals,
                                            logOption, cnt);

                                        filePathLineGraph = reportCD.makeChartLine(title, lineDats,
                                                                cnt, kLst, false, "", false,
                                                                logOption, createReportType, isHtml, filePathLineGraph, _chartData);

                                        insertChartReport2(htmlWriter, title, cnt, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }

                                if (isDispChartPrt) {
                                     // "ChartTar" names this chart in both getImageFileName and
                                     // insertChartReport2. Only Pro sets isDispChartPrt, so the
                                     // bar label WORD_PROTOCOL always goes with a protocol page.
                                     string filePathChartSrc =
                                        getImageFileName(
                                        logOption.summaryFolderPath, title, "ChartTar", cnt);

                                    bool visFlag;
                                    if (chartPrtType == FstaffCommon.CHART_TYPE.Bar) {
                                        visFlag = ReportCreateUtil.makeChartBar(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc,
                                                FstaffMLStatic.MW.WORD_PROTOCOL,
                                            isHtml, rsd.top, _chartData);
                                    }
                                    else {
                                        visFlag = ReportCreateUtil.makeChartCircle(title, dat, cnt, createReportType,
                                            logOption, filePathChartSrc, isHtml, _chartData.isUnitKB);
                                    }
                                    if (visFlag) {
                                        insertChartReport2(htmlWriter, title, cnt, "ChartTar", makeImageType);
                                        insertCRLFDaily(htmlWriter);
                                    }
                                }
                                #endregion

                                // The list reuses layout 1, like the source ranking. App pages
                                // reach this table with every chart flag off.
                                if (isDispListP) {
                                    insertTableDailyReport_BK(htmlWriter, dat, (int)title, true, 1, false);
                                }
                            }
                            // The four pairing tables call execSQLProtocolApplication2 with modes
                            // 1 to 4 and are written with layouts 2 to 5 in that order. Modes 1
                            // and 3 send column 2 to the lookup and modes 2 and 4 send column 1,
                            // so exactly one address column per table is resolved.
                            if (isDispSrcApp) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsTarSrc(srcDstStr, graphTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolApplication2(dataDnyCon,
                                                (UInt32)SortType, 1,
                                                (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 2, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 2, cnt, false);
                            }
                            
                            // Mode 2 sends column 1 to the lookup and writes with layout 3.
                            if (isDispAppSrc) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsSrcTar(srcDstStr, graphTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolApplication2(dataDnyCon,
                                (UInt32)SortType, 2,
                                (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 1, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 3, cnt, false);
                            }
                            
                            // Mode 3 sends column 2 to the lookup and writes with layout 4.
                            if (isDispAppDst) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsTarDst(srcDstStr, graphTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolApplication2(dataDnyCon,
                                (UInt32)SortType, 3,
                                (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 2, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 4, cnt, false);
                            }
                            
                            // Mode 4 sends column 1 and writes with layout 5. This is the last
                            // section, after which the loop ends and the page is closed.
                            if (isDispDstApp) {
                                reportDayDesc = ReportCreateUtil.getReportWordDsDstTar(srcDstStr, graphTitle, isAll, gDir);
                                insertExplanationDaily(htmlWriter, reportDayDesc);

                                dats = reportCD.execSQLProtocolApplication2(dataDnyCon,
                                (UInt32)SortType, 4,
                                (UInt32)gDir, cnt, rsd.top);
                                List<string> lstAdrOrIp = new List<string>();
                                reportCD.changeData2(dats, 1, ref lstAdrOrIp);
                                logOption.reportDNS.getIpHostDict(lstAdrOrIp);
                                insertTableDailyReport_BK3(htmlWriter, dats, (int)title, true, 5, cnt, false);
                            }
                        }
                    }
                    #endregion
                }

                // HTMLを閉じる
                close2(htmlWriter);
        }
    }
}
