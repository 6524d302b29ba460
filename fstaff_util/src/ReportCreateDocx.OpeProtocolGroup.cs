/*
 * Writes one protocol-group section of the Word report, covering web, FTP, mail, telnet, the six
 * other-connection groups, all communication, or protocol. createPageDO_protocolGroup turns the
 * title and the user's report-item settings into local flags, labels and direction lists. For each
 * view that is switched on, it queries through reportCD, renders a chart image into
 * logOption.summaryFolderPath, and appends explanation text, the image and a table to the document
 * from getWordDoc. insertChartReport reads a chart image back from that folder by a name built
 * from title, data unit and suffix, so the makeChart or makeChart2 call that writes the file must
 * come first. State such as currentReportTitle, logOption, firewallData and _chartData is shared
 * with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SytaZo.FIREWALLstaff;
using System.Windows.Forms;
using System.Drawing;
using Ap = DocumentFormat.OpenXml.ExtendedProperties;
using Vt = DocumentFormat.OpenXml.VariantTypes;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Op = DocumentFormat.OpenXml.Office2010.Drawing.ChartDrawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        // public FirewallData firewallData { get; set; }  // repeat: built once in ReportCreateDocx.cs
        // public LogAnalyzeOption logOption { get; set; }  // repeat: built once in ReportCreateDocx.cs
        // public ReportCollectData reportCD { get; set; }  // repeat: built once in ReportCreateDocx.cs

        // private bool isHtml;  // repeat: built once in ReportCreateDocx.cs
        // private ReportUtil.CREATE_REPORT_TYPE createReportType;  // repeat: built once in ReportCreateDocx.cs
        // private FstaffGui.IMAGE_TYPE makeImageType;  // repeat: built once in ReportCreateDocx.cs
        // private string currentReportTitle;  // repeat: built once in ReportCreateDocx.cs
        // private ChartData _chartData;  // repeat: built once in ReportCreateDocx.cs

        public void createPageDO_protocolGroup(ReportStateData rsd,
                                                List<NormalPrtGrpReportCD2> dataPrtGrp,
                                                ReportCreateUtil.OPE_GRPOP opeGroup,
                                                List<ReportGraphCD> dataGraph,
                                                int unitNum,
                                                bool isFirst,
                                                List<NormalReportCDSM> sumDataCrtAlw,
                                                List<SecurityReportCDSM> sumDataCrtDny,
                                                List<ReportLineGraphCD> dataLineGraph)
        {
            // The protocol, the direction and the source/destination kind are all derived from the
            // single rsd.title value, so one title selects both the query filters and the labels
            // used below.
            FstaffGui.REPORT_TITLE_OMIT omitTitle = rsd.title;
            LogBaseData.PROTOCOL protocolType = ReportCreateUtil.getPrtGrp2(omitTitle);
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(omitTitle);
            ReportCreateUtil.SRC_DST srcDstType = ReportCreateUtil.getSrcDst(omitTitle);

            // This lookup is replaced before it is written out, because both branches of the
            // summary test further down assign currentReportTitle again.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omitTitle];
            string explStr = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)omitTitle];
            string explanation = "";
            string imageFileName = "";
            // Returns before anything is written when display9Direc rejects this title and
            // direction under the external-zone option. A skipped section therefore leaves no page
            // break or heading behind.
            if (!ReportCreateUtil.display9Direc(omitTitle, direction, logOption.optionData.isExtZone))
            {
                return;
            }
            // Sections tied to an other-connection entry are written only if an entry in
            // otherConLst has the number from getOtherConNum and is checked. The loop keeps
            // scanning past a matching but unchecked entry, so with duplicate numbers any checked
            // one is enough. When no entry matches at all, isCreateCon stays false and the method
            // returns.
            if (ReportCreateUtil.isOmitInCon(omitTitle))
            {
                bool isCreateCon = false;
                int i = FstaffGui.getOtherConNum(omitTitle);
                foreach (OtherConnection oca in firewallData.ucReportItemNormalData.otherConLst)
                {
                    if (oca.num == i)
                    {
                        if (oca.isCheck)
                        {
                            isCreateCon = true;
                            break;
                        }
                    }
                }
                if (!isCreateCon)
                {
                    return;
                }
            }
            // sqlResult holds the rectangular single-side results, and the fallbacks below read
            // column 3 of its last row. execSQLResult holds the list-shaped results used for the
            // time charts and the pair tables.
            string[,] sqlResult = null;
            List<string[]> execSQLResult = new List<string[]>();
            string itemWebOrMail = "";
            string itemPass = "";
            // Every switch starts false and both chart types start at a default. An opeGroup that
            // the next switch does not list, such as Pro, therefore keeps all views off and writes
            // at most the heading.
            bool isChartZoneSep = false;
            bool isChartZoneBet = false;
            bool isChart = false;
            bool isChartRatio = false;
            FstaffCommon.CHART_TYPE chartRatioChartType = FstaffCommon.CHART_TYPE.Circle;
            bool isChartSrc = false;
            bool isLine5ChartSrc = false;
            bool isChartSrcAndLine5ChartSrc = false;
            FstaffCommon.CHART_TYPE srcChartType = FstaffCommon.CHART_TYPE.Bar;
            bool isChartDst = false;
            bool isLine5ChartDst = false;
            bool isChartDstAndLine5ChartDst = false;
            FstaffCommon.CHART_TYPE dstChartType = FstaffCommon.CHART_TYPE.Bar;
            bool isRatio = false;
            bool isSrc = false;
            bool isSrcDst = false;
            bool isDst = false;
            bool isDstSrc = false;
            bool isCnt = false;
            bool isBnd = false;
            bool isNotDmz = false;
            bool isNotVpn = false;
            bool isNotZon = false;
            bool isSrcOrDst;
            bool isSrcOrDstOrLine5;
            bool isOmitInSum;
            bool isOmitInAll;
            // tgtUnit is filled from unitNum below. Only the per-direction branch iterates it; the
            // summary branch picks its units itself.
            List<ReportCreateUtil.DATA_UNIT> tgtUnit = new List<ReportCreateUtil.DATA_UNIT>();
            NormalReportData.OPE_GRAPH_TYPE opeGraphType;
            string opeGraphTypeStr;
            isOmitInSum = ReportCreateUtil.isOmitInSum(omitTitle);
            isOmitInAll = ReportCreateUtil.isOmitInAll(omitTitle);
            // Web, FTP, mail, telnet and the six other-connection groups read their switches from
            // the normal report-item settings. All reads the traffic settings when the log is a
            // traffic log and the normal ones otherwise. Only the traffic path can turn on the
            // ratio table and ratio chart; the normal paths force both to false.
            switch (opeGroup)
            {
                case ReportCreateUtil.OPE_GRPOP.Web:
                case ReportCreateUtil.OPE_GRPOP.Ftp:
                case ReportCreateUtil.OPE_GRPOP.Mail:
                case ReportCreateUtil.OPE_GRPOP.Tel:
                case ReportCreateUtil.OPE_GRPOP.Con1:
                case ReportCreateUtil.OPE_GRPOP.Con2:
                case ReportCreateUtil.OPE_GRPOP.Con3:
                case ReportCreateUtil.OPE_GRPOP.Con4:
                case ReportCreateUtil.OPE_GRPOP.Con5:
                case ReportCreateUtil.OPE_GRPOP.Con6:
                    isChartZoneSep = firewallData.ucReportItemNormalData.cbPrg_ZonSep;
                    isChartZoneBet = firewallData.ucReportItemNormalData.cbPrg_ZonBet;
                    isChart = firewallData.ucReportItemNormalData.cbPrg_Chart;
                    isChartRatio = false;
                    isLine5ChartSrc = firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc;
                    isChartSrc = firewallData.ucReportItemNormalData.cbPrg_ChartSrc;
                    srcChartType = firewallData.ucReportItemNormalData.rbPrg_ChartSrcType;
                    isLine5ChartDst = firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst;
                    isChartDst = firewallData.ucReportItemNormalData.cbPrg_ChartDst;
                    dstChartType = firewallData.ucReportItemNormalData.rbPrg_ChartDstType;
                    isRatio = false;
                    isSrc = firewallData.ucReportItemNormalData.cbPrg_Src;
                    isSrcDst = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
                    isDst = firewallData.ucReportItemNormalData.cbPrg_Dst;
                    isDstSrc = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
                    isCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
                    isBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
                    isNotDmz = firewallData.ucReportItemNormalData.cbPrg_NotDmz;
                    // When VPN handling is off in the options, isNotVpn is forced to true whatever
                    // the checkbox holds. VPN directions are then left out of the zone-between
                    // list, and true is passed to the chart and table builders.
                    isNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemNormalData.cbPrg_NotVpn : true;
                    isNotZon = firewallData.ucReportItemNormalData.cbPrg_NotZon;
                    break;
                case ReportCreateUtil.OPE_GRPOP.All:
                    if (logOption.isTraffic)
                    {
                        isChartZoneSep = firewallData.ucReportItemTrafficData.cbAlwCon_ZonSep;
                        isChartZoneBet = firewallData.ucReportItemTrafficData.cbAlwCon_ZonBet;
                        isChart = firewallData.ucReportItemTrafficData.cbAlwCon_Chart;
                        isChartRatio = firewallData.ucReportItemTrafficData.cbAlwCon_ChartRatio;
                        isLine5ChartSrc = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartSrc;
                        isChartSrc = firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc;
                        srcChartType = firewallData.ucReportItemTrafficData.rbAlwCon_ChartSrcType;
                        isLine5ChartDst = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartDst;
                        isChartDst = firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst;
                        dstChartType = firewallData.ucReportItemTrafficData.rbAlwCon_ChartDstType;
                        isRatio = firewallData.ucReportItemTrafficData.cbAlwCon_Ratio;
                        isSrc = firewallData.ucReportItemTrafficData.cbAlwCon_Src;
                        isSrcDst = firewallData.ucReportItemTrafficData.cbAlwCon_SrcDst;
                        isDst = firewallData.ucReportItemTrafficData.cbAlwCon_Dst;
                        isDstSrc = firewallData.ucReportItemTrafficData.cbAlwCon_DstSrc;
                        isCnt = firewallData.ucReportItemTrafficData.cbAlwCon_Cnt;
                        isNotDmz = firewallData.ucReportItemTrafficData.cbAlwCon_NotDmz;
                        // Same rule as the normal settings: without the VPN option, VPN directions
                        // are always excluded on the traffic path too.
                        isNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemTrafficData.cbAlwCon_NotVpn : true;
                        isNotZon = firewallData.ucReportItemTrafficData.cbAlwCon_NotZon;
                    }
                    else
                    {
                        isChartZoneSep = firewallData.ucReportItemNormalData.cbPrg_ZonSep;
                        isChartZoneBet = firewallData.ucReportItemNormalData.cbPrg_ZonBet;
                        isChart = firewallData.ucReportItemNormalData.cbPrg_Chart;
                        isChartRatio = false;
                        isLine5ChartSrc = firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc;
                        isChartSrc = firewallData.ucReportItemNormalData.cbPrg_ChartSrc;
                        srcChartType = firewallData.ucReportItemNormalData.rbPrg_ChartSrcType;
                        isLine5ChartDst = firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst;
                        isChartDst = firewallData.ucReportItemNormalData.cbPrg_ChartDst;
                        dstChartType = firewallData.ucReportItemNormalData.rbPrg_ChartDstType;
                        isRatio = false;
                        isSrc = firewallData.ucReportItemNormalData.cbPrg_Src;
                        isSrcDst = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
                        isDst = firewallData.ucReportItemNormalData.cbPrg_Dst;
                        isDstSrc = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
                        isCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
                        isBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
                        isNotDmz = firewallData.ucReportItemNormalData.cbPrg_NotDmz;
                        isNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemNormalData.cbPrg_NotVpn : true;
                        isNotZon = firewallData.ucReportItemNormalData.cbPrg_NotZon;
                    }
                    break;
            }
            // A unitNum of 1 selects the count view and 2 the bandwidth view. Any other value
            // leaves tgtUnit empty, so the per-direction loop writes nothing; the summary branch
            // does not depend on unitNum.
            switch (unitNum)
            {
                case 1:
                    tgtUnit.Add(ReportCreateUtil.DATA_UNIT.Count);
                    break;
                case 2:
                    tgtUnit.Add(ReportCreateUtil.DATA_UNIT.Band);
                    break;
            }
            // When notDisplyDailyFilterReportChart reports that charts are suppressed for these
            // options, the zone-separated, zone-between and time-series charts are switched off.
            // The source, destination, line and ratio charts are not touched by this test.
            if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption))
            {
                isChartZoneSep = false;
                isChartZoneBet = false;
                isChart = false;
            }
            // itemWebOrMail becomes the heading text and itemPass is the label handed to the
            // explanation builders. Both get the same value for every group except Pro, where
            // itemPass stays empty.
            switch (opeGroup)
            {
                case ReportCreateUtil.OPE_GRPOP.Web:
                    itemWebOrMail = firewallData.ucReportGeneralData.pgWebRep;
                    itemPass = firewallData.ucReportGeneralData.pgWebRep;
                    break;
                case ReportCreateUtil.OPE_GRPOP.Ftp:
                    itemWebOrMail = firewallData.ucReportGeneralData.pgFtpRep;
                    itemPass = firewallData.ucReportGeneralData.pgFtpRep;
                    break;
                case ReportCreateUtil.OPE_GRPOP.Mail:
                    itemWebOrMail = firewallData.ucReportGeneralData.pgMailRep;
                    itemPass = firewallData.ucReportGeneralData.pgMailRep;
                    break;
                case ReportCreateUtil.OPE_GRPOP.Tel:
                    itemWebOrMail = firewallData.ucReportGeneralData.pgTelnetRep;
                    itemPass = firewallData.ucReportGeneralData.pgTelnetRep;
                    break;
                case ReportCreateUtil.OPE_GRPOP.All:
                    if (logOption.isTraffic)
                    {
                        // For All, the label depends on whether the log is a traffic log or not,
                        // matching the settings choice made in the first switch.
                        itemWebOrMail = FstaffMLStatic.MW.WORD_COMMUNICATION;
                        itemPass = FstaffMLStatic.MW.WORD_COMMUNICATION;
                    }
                    else
                    {
                        itemWebOrMail = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION;
                        itemPass = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION;
                    }
                    break;
                case ReportCreateUtil.OPE_GRPOP.Pro:
                    itemWebOrMail = FstaffMLStatic.MW.WORD_PROTOCOL;
                    break;
                case ReportCreateUtil.OPE_GRPOP.Con1:
                case ReportCreateUtil.OPE_GRPOP.Con2:
                case ReportCreateUtil.OPE_GRPOP.Con3:
                case ReportCreateUtil.OPE_GRPOP.Con4:
                case ReportCreateUtil.OPE_GRPOP.Con5:
                case ReportCreateUtil.OPE_GRPOP.Con6:
                    // The first otherConLst entry whose num equals the title's connection number
                    // supplies both labels through repName. If no entry matches, both labels stay
                    // empty strings.
                    int i = FstaffGui.getOtherConNum(omitTitle);
                    for (int j = 0; j < firewallData.ucReportItemNormalData.otherConLst.Count; j++)
                    {
                        if (firewallData.ucReportItemNormalData.otherConLst[j].num == i)
                        {
                            itemWebOrMail = firewallData.ucReportItemNormalData.otherConLst[j].repName;
                            itemPass = firewallData.ucReportItemNormalData.otherConLst[j].repName;
                            break;
                        }
                    }
                    break;
            }
            // The graph type derives from opeGroup. Its member name goes to execSQLAlllChart,
            // while its numeric value goes to the line-chart queries execSQLKeyLst and
            // execSQLAlllChart2.
            opeGraphType = ReportCreateUtil.getOpeGraphType(opeGroup);
            opeGraphTypeStr = Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), opeGraphType);
            string subTitle = "";
            // A summary section is titled with the item label plus the summary word and no
            // direction. Otherwise subTitle keeps the direction text for the explanations, and the
            // title adds the direction between the parenthesis strings unless the title is an
            // all-direction kind. For example, item "Web" with direction text "D" becomes "Web",
            // then the open string, "D" and the close string.
            if (isOmitInSum)
            {
                currentReportTitle = itemWebOrMail + FstaffMLStatic.MW.WORD_SUMMARY;
            }
            else
            {
                subTitle = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);
                currentReportTitle = itemWebOrMail;
                if (!isOmitInAll)
                {
                    currentReportTitle += FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffGui.getDirectionStringForRep(direction, firewallData) + FstaffMLStatic.MW.JP_PARENTHESES_END;
                }
            }
            // Only the first call for a group starts a new page and writes the heading; later
            // calls with isFirst false append to the same section. The heading written here is the
            // title computed just above.
            if (isFirst)
            {
                insertBreakPageDaily(getWordDoc());
                getFirstAndSecondParagraph(false);
                insertReportTitleDaily(getWordDoc(), currentReportTitle);               
            }
            // Every direction from getDirection(true) is a candidate for the zone-between list
            // built below.
            LogBaseData.DIRECTION[] allDirecs = ReportCreateUtil.getDirection(true);
            List<LogBaseData.DIRECTION> direcZoneSep = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> direcZoneBet = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> localHdl = new List<LogBaseData.DIRECTION>();
            // For a summary, direcZoneSep comes from getZoneSepDirection. localHdl keeps each
            // direction left after dropping DMZ, VPN and same-zone directions as isNotDmz,
            // isNotVpn and isNotZon ask. For a single direction, direcZoneSep holds just that
            // direction and localHdl stays empty.
            if (isOmitInSum)
            {
                direcZoneSep = ReportCreateUtil.getZoneSepDirection(isNotDmz);
                foreach (LogBaseData.DIRECTION dic in allDirecs)
                {
                    if (isNotDmz && FstaffGui.isDmzDirection(dic))
                    {
                        continue;
                    }
                    if (isNotVpn && FstaffGui.isVpnDirection(dic))
                    {
                        continue;
                    }
                    if (isNotZon && FstaffGui.isSameDirection(dic))
                    {
                        continue;
                    }
                    localHdl.Add(dic);
                }
            }
            else
            {
                direcZoneSep.Add(direction);
            }
            // This interval list covers the report range in logOption. Every time-based chart
            // query and line-chart query in this call shares it.
            List<string> fgintervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);
            if (isOmitInSum)
            {
                // The zone-separated summary is drawn once per group, only on the first call. The
                // count chart always appears, and a bandwidth chart follows it only for
                // non-traffic logs.
                if (isChartZoneSep && isFirst)
                {
                    explanation = ReportCreateUtil.getReportWordPrgSumZoneSep(omitTitle, itemPass, logOption, ReportCreateUtil.DATA_UNIT.Count);
                    insertExplanationDaily(getWordDoc(), explanation);
                    List<string[]> chartDataZone2 = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr, direcZoneSep, fgintervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
               // makeChart2 writes the image under suffix "ZS", and insertChartReport reopens it
               // by the same title, unit and suffix. All three must agree, or the file open fails.
               reportCD.makeChart2(omitTitle, chartDataZone2, ReportCreateUtil.DATA_UNIT.Count, direcZoneSep, true, true, "ZS", isNotDmz, isNotVpn, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
               insertChartReport(getWordDoc(), omitTitle, ReportCreateUtil.DATA_UNIT.Count, "ZS");
                    insertCRLFDaily(getWordDoc());

                    List<string[]> chartDataZone3 = null;
                    // chartDataZone3 stays null for traffic logs, and makeTableForGraph receives
                    // that null in place of bandwidth data.
                    if (!logOption.isTraffic)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgSumZoneSep(omitTitle, itemPass, logOption, ReportCreateUtil.DATA_UNIT.Band);
                        insertExplanationDaily(getWordDoc(), explanation);
                        chartDataZone3 = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr, direcZoneSep, fgintervalLst, logOption, ReportCreateUtil.DATA_UNIT.Band);
                        reportCD.makeChart2(omitTitle, chartDataZone3, ReportCreateUtil.DATA_UNIT.Band, direcZoneSep, true, true, "ZS", isNotDmz, isNotVpn, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                        insertChartReport(getWordDoc(), omitTitle, ReportCreateUtil.DATA_UNIT.Band, "ZS");
                        insertCRLFDaily(getWordDoc());
                       insertBreakPageWithParagraph(getWordDoc());
                    }

                    // The table merges the count and bandwidth series per direction. The true flag
                    // here and false in the zone-between block pick the zone-separated or
                    // zone-between layout in makeTableForGraph and in the table writer.
                    List<string[]> sqlResultZone = ReportCreateUtil.makeTableForGraph(direcZoneSep, chartDataZone2, chartDataZone3, true, firewallData);
                    // The table kind argument is 1 for non-traffic logs and 1 + 2 = 3 for traffic
                    // logs. The zone-between block below uses 2 and 4 in the same way.
                    insertTableDailyReport_BK5(getWordDoc(), sqlResultZone, FstaffGui.getDirection2ListString2(direcZoneSep), (int)omitTitle, logOption.isTraffic ? 1 + 2 : 1, true, isNotDmz, isNotVpn);
                    insertCRLFDaily(getWordDoc());
                }
                // The zone-between summary also requires the system-wide flag from
                // getSysZoneBetFlag. When the zone-separated block was also drawn, isFirst is true
                // for both, so a page break separates them.
                if (isChartZoneBet && isFirst && FstaffCommon.getSysZoneBetFlag())
                {
                    if (isChartZoneSep)
                    {
                        insertBreakPageDaily(getWordDoc());
                    }
                    explanation = ReportCreateUtil.getReportWordPrgSumZoneBet(omitTitle, itemPass, logOption, ReportCreateUtil.DATA_UNIT.Count);
                    insertExplanationDaily(getWordDoc(), explanation);
                    // The zone-between queries and charts use localHdl, the filtered direction
                    // list, instead of direcZoneSep, and the chart files carry the suffix "ZB".
                    List<string[]> chartDataZone2 = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr, localHdl, fgintervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                    reportCD.makeChart2(omitTitle, chartDataZone2, ReportCreateUtil.DATA_UNIT.Count, localHdl, false, true, "ZB", isNotDmz, isNotVpn, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                    insertChartReport(getWordDoc(), omitTitle, ReportCreateUtil.DATA_UNIT.Count, "ZB");
                    insertCRLFDaily(getWordDoc());

                    List<string[]> chartDataZone3 = null;
                    if (!logOption.isTraffic)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgSumZoneBet(omitTitle, itemPass, logOption, ReportCreateUtil.DATA_UNIT.Band);
                        insertExplanationDaily(getWordDoc(), explanation);
                        chartDataZone3 = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr, localHdl, fgintervalLst, logOption, ReportCreateUtil.DATA_UNIT.Band);
                        reportCD.makeChart2(omitTitle, chartDataZone3, ReportCreateUtil.DATA_UNIT.Band, localHdl, false, true, "ZB", isNotDmz, isNotVpn, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                        insertChartReport(getWordDoc(), omitTitle, ReportCreateUtil.DATA_UNIT.Band, "ZB");
                       insertBreakPageWithParagraph(getWordDoc());
                    }

                    List<string[]> sqlResultZone = ReportCreateUtil.makeTableForGraph(localHdl, chartDataZone2, chartDataZone3, false, firewallData);
                    insertTableDailyReport_BK5(getWordDoc(), sqlResultZone, FstaffGui.getDirection2ListString2(localHdl), (int)omitTitle, logOption.isTraffic ? 2 + 2 : 2, false, isNotDmz, isNotVpn);
                    insertCRLFDaily(getWordDoc());
                }
            }
            else
            {
                // Each unit in tgtUnit writes a full set of views for this one direction.
                // sheetsCount offsets the table numbers so that count views use 1 to 4 and
                // bandwidth views use 5 to 8. For example, the bandwidth destination table gets 3
                // + 4 = 7.
                foreach (ReportCreateUtil.DATA_UNIT du in tgtUnit)
                {
                    int sheetsCount = 0;
                    ReportDataUtil.SORT_TYPE sortType;
                    string ss2 = "";
                    if (du == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        sheetsCount = 0;
                        ss2 = FstaffMLStatic.MW.CONNECTION_COUNT;
                        sortType = ReportDataUtil.SORT_TYPE.Count;
                    }
                    else
                    {
                        sheetsCount = 4;
                        ss2 = FstaffMLStatic.MW.CONNECTION_BAND;
                        sortType = ReportDataUtil.SORT_TYPE.Band;
                    }
                    // The time chart for this direction queries direcZoneSep, which holds only
                    // that direction here. makeChart saves its image without a suffix, which
                    // matches the empty addStr passed to insertChartReport.
                    if (isChart)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgChart(omitTitle, itemPass, subTitle, ss2, logOption, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        execSQLResult = reportCD.execSQLAlllChart(dataGraph, opeGraphTypeStr, direcZoneSep, fgintervalLst, logOption, du);
                        reportCD.makeChart(omitTitle, execSQLResult, du, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData);
                        insertChartReport(getWordDoc(), omitTitle, du, "");
                        insertCRLFDaily(getWordDoc());
                    }
                    // The ratio view can only run on the traffic path of All, because every other
                    // path forces both switches to false. Its rows come from sumDataCrtAlw and
                    // sumDataCrtDny rather than dataPrtGrp, and the ratio table uses the fixed
                    // number 5 for both units.
                    if (isRatio || isChartRatio)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgChartRatio(subTitle, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        sqlResult = reportCD.execSQLRatio(sumDataCrtAlw, sumDataCrtDny, direction, 2);
                        if (isChartRatio)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, omitTitle, "ChartRatio", du);
                            bool sucsessFlag1;
                            if (chartRatioChartType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                sucsessFlag1 = ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                sucsessFlag1 = ReportCreateUtil.makeChartCircle(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                            }
                            // When the chart builder returns false, a bandwidth view whose last
                            // row has something other than "0" in column 3 still gets output. A
                            // bar chart is rebuilt with the extra true argument and inserted,
                            // while a circle chart gets the no-band-data text. A count view, or a
                            // "0" there, gets nothing.
                            if (sucsessFlag1)
                            {
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                            }
                            else if (du == ReportCreateUtil.DATA_UNIT.Band && sqlResult[sqlResult.GetLength(0) - 1, 3] != "0")
                            {
                                if (chartRatioChartType == FstaffCommon.CHART_TYPE.Bar)
                                {
                                    ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, true, _chartData);
                                    insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                }
                                else
                                {
                                    insertExplanationBodyDaily(getWordDoc(), FstaffMLStatic.MW.STR_NO_DATA_BAND);
                                }
                            }
                            insertCRLFDaily(getWordDoc());
                        }
                        if (isRatio)
                        {
                            insertTableDailyReport(getWordDoc(), sqlResult, (int)omitTitle, true, 5, du);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // The table, the bar or circle chart and the line chart all come from this one
                    // source query with rsd.top. The query runs once and each enabled view reuses
                    // sqlResult.
                    if (isSrc || isChartSrc || isLine5ChartSrc)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgSrc(omitTitle, itemPass, subTitle, ss2, logOption, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        // The destination query further down differs only in its third argument, 2
                        // instead of 0, and in SRC_DST.dst.
                        sqlResult = reportCD.execSQLProtocolGroup1(dataPrtGrp, 2, 0, ((uint)protocolType).ToString(), (uint)direction, ReportCreateUtil.SRC_DST.src, du, rsd.top);
                        List<string> ipLstInSqlResult2 = new List<string>();
                        // changeData2 collects the addresses found in column 1 into
                        // ipLstInSqlResult2. That list goes to logOption.reportDNS.getIpHostDict
                        // before any chart or table built from these rows is written.
                        reportCD.changeData2(sqlResult, 1, ref ipLstInSqlResult2);
                        logOption.reportDNS.getIpHostDict(ipLstInSqlResult2);

                        // The line chart of leading sources over time is skipped for daily
                        // reports, and also when execSQLKeyLst returns no keys. Key1 is used on
                        // the source side here, and Key2 on the destination side below.
                        if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isLine5ChartSrc)
                        {
                            List<string> lineHostNames = reportCD.execSQLKeyLst(dataLineGraph, (uint)opeGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, fgintervalLst, logOption, du);
                            if (lineHostNames.Count > 0)
                            {
                                List<string[]> lineChartData = reportCD.execSQLAlllChart2(dataLineGraph, (uint)opeGraphType, lineHostNames, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, fgintervalLst, logOption, du);
                                // makeChartLine returns the file name of the image it wrote, and
                                // that name is inserted directly. The image does not go through
                                // getImageFileName.
                                imageFileName = reportCD.makeChartLine(omitTitle, lineChartData, du, lineHostNames, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                insertCRLFDaily(getWordDoc());
                            }
                        }
                        if (isChartSrc)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, omitTitle, "ChartSrc", du);
                            if (srcChartType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                // isSrcOrDstOrLine5 only records whether the chart was built. The
                                // insert-or-fallback rule that follows is the same as for the
                                // ratio chart.
                                isSrcOrDstOrLine5 = ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                isSrcOrDstOrLine5 = ReportCreateUtil.makeChartCircle(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                            }
                            // On failure with bandwidth data whose last-row column 3 is not "0", a
                            // bar chart is redrawn with the extra true argument. A circle chart
                            // prints the no-band-data text instead.
                            if (isSrcOrDstOrLine5)
                            {
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                insertCRLFDaily(getWordDoc());
                            }
                            else if (du == ReportCreateUtil.DATA_UNIT.Band && sqlResult[sqlResult.GetLength(0) - 1, 3] != "0")
                            {
                                if (srcChartType == FstaffCommon.CHART_TYPE.Bar)
                                {
                                    ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, true, _chartData);
                                    insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                }
                                else
                                {
                                    insertExplanationBodyDaily(getWordDoc(), FstaffMLStatic.MW.STR_NO_DATA_BAND);
                                }
                                insertCRLFDaily(getWordDoc());
                            }
                        }
                        if (isSrc)
                        {
                            // The source table is number 1 + sheetsCount, and its last argument is
                            // true only for non-traffic logs.
                            insertTableDailyReport(getWordDoc(), sqlResult, (int)omitTitle, true, 1 + sheetsCount, du, logOption.isTraffic ? false : true);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // Source-to-destination pairs are ordered by sortType, count or band to match
                    // the unit. Addresses from both column 1 and column 2 go into one list for
                    // getIpHostDict.
                    if (isSrcDst)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgSrcDst(omitTitle, itemPass, subTitle, ss2, logOption, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        execSQLResult = reportCD.execSQLProtocolGroup2(dataPrtGrp, (uint)sortType, 1, ((uint)protocolType).ToString(), (uint)direction, du, rsd.top);
                        List<string> ipLstInSqlResult = new List<string>();
                        reportCD.changeData2(execSQLResult, 1, ref ipLstInSqlResult);
                        reportCD.changeData2(execSQLResult, 2, ref ipLstInSqlResult);
                        logOption.reportDNS.getIpHostDict(ipLstInSqlResult);
                        // Traffic logs use the BK4 layout with the fixed number 2. Other logs use
                        // BK3 with 2 + sheetsCount, giving 2 for count and 6 for bandwidth.
                        if (logOption.isTraffic)
                        {
                            insertTableDailyReport_BK4(getWordDoc(), execSQLResult, (int)omitTitle, true, 2, du);
                        }
                        else
                        {
                            insertTableDailyReport_BK3(getWordDoc(), execSQLResult, (int)omitTitle, true, 2 + sheetsCount, du);
                        }

                        insertCRLFDaily(getWordDoc());
                    }
                    if (isDst || isChartDst || isLine5ChartDst)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgDst(omitTitle, itemPass, subTitle, ss2, logOption, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        // This query overwrites sqlResult from the source block, so the
                        // destination chart and table always read destination rows.
                        sqlResult = reportCD.execSQLProtocolGroup1(dataPrtGrp, 2, 2, ((uint)protocolType).ToString(), (uint)direction, ReportCreateUtil.SRC_DST.dst, du, rsd.top);
                        List<string> ipLstInSqlResult2 = new List<string>();
                        reportCD.changeData2(sqlResult, 1, ref ipLstInSqlResult2);
                        logOption.reportDNS.getIpHostDict(ipLstInSqlResult2);

                        if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isLine5ChartDst)
                        {
                            List<string> lineHostNames = reportCD.execSQLKeyLst(dataLineGraph, (uint)opeGraphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direction, fgintervalLst, logOption, du);
                            if (lineHostNames.Count > 0)
                            {
                                List<string[]> lineChartData = reportCD.execSQLAlllChart2(dataLineGraph, (uint)opeGraphType, lineHostNames, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direction, fgintervalLst, logOption, du);
                                imageFileName = reportCD.makeChartLine(omitTitle, lineChartData, du, lineHostNames, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                insertCRLFDaily(getWordDoc());
                            }
                        }

                        // The destination chart follows the same build, insert and fallback rule
                        // as the source chart, labeled with the destination word.
                        if (isChartDst)
                        {
                            imageFileName = getImageFileName(logOption.summaryFolderPath, omitTitle, "ChartDst", du);
                            if (dstChartType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                isSrcOrDst = ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_DST, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                isSrcOrDst = ReportCreateUtil.makeChartCircle(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);
                            }
                            // A failed bandwidth chart with a non-"0" last-row column 3 gets a
                            // redrawn bar chart or the no-band-data text. A count chart that fails
                            // is simply left out.
                            if (isSrcOrDst)
                            {
                                insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                insertCRLFDaily(getWordDoc());
                            }
                            else if (du == ReportCreateUtil.DATA_UNIT.Band && sqlResult[sqlResult.GetLength(0) - 1, 3] != "0")
                            {
                                if (dstChartType == FstaffCommon.CHART_TYPE.Bar)
                                {
                                    ReportCreateUtil.makeChartBar(omitTitle, sqlResult, du, createReportType, logOption, imageFileName, FstaffMLStatic.MW.WORD_CONNE_DST, isHtml, rsd.top, true, _chartData);
                                    insertImage3(getWordDoc(), imageFileName, makeImageType, isHtml);
                                }
                                else
                                {
                                    insertExplanationBodyDaily(getWordDoc(), FstaffMLStatic.MW.STR_NO_DATA_BAND);
                                }
                                insertCRLFDaily(getWordDoc());
                            }
                        }
                        if (isDst)
                        {
                            // The destination table is number 3 + sheetsCount, and its last
                            // argument is true only for non-traffic logs.
                            insertTableDailyReport(getWordDoc(), sqlResult, (int)omitTitle, true, 3 + sheetsCount, du, logOption.isTraffic ? false : true);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // Destination-to-source pairs use the third-argument value 3 and collect
                    // addresses from both columns, like the source-to-destination block. Their
                    // table number is 4 for traffic logs and 4 + sheetsCount otherwise.
                    if (isDstSrc)
                    {
                        explanation = ReportCreateUtil.getReportWordPrgDstSrc(omitTitle, itemPass, subTitle, ss2, logOption, isOmitInAll, direction);
                        insertExplanationDaily(getWordDoc(), explanation);
                        execSQLResult = reportCD.execSQLProtocolGroup2(dataPrtGrp, (uint)sortType, 3, ((uint)protocolType).ToString(), (uint)direction, du, rsd.top);
                        List<string> ipLstInSqlResult = new List<string>();
                        reportCD.changeData2(execSQLResult, 1, ref ipLstInSqlResult);
                        reportCD.changeData2(execSQLResult, 2, ref ipLstInSqlResult);
                        logOption.reportDNS.getIpHostDict(ipLstInSqlResult);
                        if (logOption.isTraffic)
                        {
                            insertTableDailyReport_BK4(getWordDoc(), execSQLResult, (int)omitTitle, true, 4, du);
                        }
                        else
                        {
                            insertTableDailyReport_BK3(getWordDoc(), execSQLResult, (int)omitTitle, true, 4 + sheetsCount, du);
                        }

                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
        }

        /// <summary>
        /// Embeds a chart image that an earlier makeChart or makeChart2 call saved in
        /// logOption.summaryFolderPath, then places it in the document body. The image part is
        /// added as EMF before the file is read. GenerateImagePart3 fills the width and height
        /// through its ref arguments, and AddImageToBody3 uses them together with the relationship
        /// id of the new part.
        /// </summary>
        private void insertChartReport(WordprocessingDocument wordprocessingDocument, FstaffGui.REPORT_TITLE_OMIT type, ReportCreateUtil.DATA_UNIT dataUnit, string addStr)
        {
            MainDocumentPart mainPart = wordprocessingDocument.MainDocumentPart;
            ImagePartType type2 = ImagePartType.Emf;
            // Add Image part
            ImagePart imagePart = mainPart.AddImagePart(type2);
            string saveImageFileName = "";
            string typeStr = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type);
            string dataUnitStr = Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit);
            ChartImageFormat saveExt = FstaffUtil.getWordExtensionImageFormat();
            // The name joins the folder, the separator, the title enum name, "_" and the data unit
            // name. It then adds "_" plus addStr when addStr is non-empty, and ends with the
            // extension of the configured Word image format. For example, unit Count with addStr
            // "ZS" gives a name ending in "_Count_ZS" plus that extension.
            if (addStr != null && addStr.Length > 0)
            {
                saveImageFileName = logOption.summaryFolderPath + Path.DirectorySeparatorChar + typeStr + "_" + dataUnitStr + "_" + addStr + FstaffUtil.getExtensionImageFormatString(saveExt);
            }
            else
            {
                saveImageFileName = logOption.summaryFolderPath + Path.DirectorySeparatorChar + typeStr + "_" + dataUnitStr + FstaffUtil.getExtensionImageFormatString(saveExt);
            }
            // FileMode.Open throws when the file does not exist, so the chart must already be
            // saved under exactly this name. The using block closes the file once FeedData has
            // copied it into the part.
            using (FileStream fileStream = new FileStream(saveImageFileName, FileMode.Open))
            {
                imagePart.FeedData(fileStream);
            }
            // Generate Image Header
            long Cx = 0;
            // Cx and Cy start at zero and are set by GenerateImagePart3 before AddImageToBody3
            // reads them.
            long Cy = 0;
            GenerateImagePart3(imagePart, saveImageFileName, ref Cx, ref Cy);
            // Insert Image to Body
            AddImageToBody3(wordprocessingDocument, mainPart.GetIdOfPart(imagePart), Cx, Cy, type2);
        }

        /// <summary>
        /// Returns true only for a period report of type Short spanning at least 21 whole days.
        /// TimeSpan.Days drops the partial day, so 20 days and 23 hours gives 20 and the method
        /// returns false.
        /// </summary>
        private bool isResetAxisXItems()
        {
            bool isR = false;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                if (logOption.periodType == LogAnalyzeOption.PeriodType.Short)
                {
                    // If rangeStop is earlier than rangeStart, the span is negative, so Days is
                    // negative and the method keeps returning false.
                    TimeSpan t = (logOption.rangeStop - logOption.rangeStart);
                    if (t.Days >= 21)
                    {
                        isR = true;
                    }
                }
            }
            return isR;
        }

        /// <summary>
        /// Returns 1 for weekly or yearly reports and 2 for any other interval, so daily and period
        /// reports both give 2.
        /// </summary>
        private int getInterval(LogAnalyzeOption.ReportInterval reportInterval)
        {
            int r = 0;
            LogAnalyzeOption.ReportInterval gy = logOption.reportInterval;
            if (gy == LogAnalyzeOption.ReportInterval.weekly || gy == LogAnalyzeOption.ReportInterval.yearly)
            {
                r = 1;
            }
            else
            {
                r = 2;
            }
            return r;
        }
    }
}
