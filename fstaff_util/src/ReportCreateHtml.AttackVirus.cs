/*
 * Writes one HTML page for an attack, WAF or virus section of a security report. The report title
 * from the state data picks the settings group, the label for the explanation text, the graph type
 * and the attack status. A summary title produces one chart that splits its counts by traffic
 * direction. Other titles go through a fixed series of blocks: the overall trend, then name,
 * source and destination rankings, then the six pair tables. Each block is switched on by its own
 * saved setting. One HTML writer, opened at the start and closed at the end, takes all the output
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    public partial class ReportCreateHtml : ReportCreate {

        /// <summary>
        /// The report title in rsd drives almost every choice here, and group decides which saved
        /// settings are read. dataAtkVir feeds the ranking tables and charts, dataGraph feeds the
        /// total and summary charts, and dataLineGraph feeds the top-key line charts. rsd.top is
        /// passed to every ranking query and bar chart to limit their size. The method uses and
        /// updates the instance members htmlWriter and currentReportTitle, and it reads reportCD,
        /// logOption and the chart settings.
        /// </summary>
        public void createPageDS_attackVirus(ReportStateData rsd, List<SecurityAtkVirReportCD> dataAtkVir, ReportCreateUtil.SEC_GRPOP group, List<ReportGraphCD> dataGraph, List<ReportLineGraphCD> dataLineGraph) {
            // rto is used as an enum name, a numeric index and a switch key. If the title enum is
            // renamed or reordered, the template file name and the explanation lookup change with
            // it.
            FstaffGui.REPORT_TITLE_OMIT rto = rsd.title;
            ReportCreateUtil.getOmit2Direction(rto);
            // dir is the single direction used by every non-summary query, both ranking and line
            // chart. It also produces the direction text in omitPrev.
            LogBaseData.DIRECTION dir = ReportCreateUtil.getOmit2Direction(rto);
            ReportCreateUtil.getSrcDst(rto);
            // The title is kept in the member currentReportTitle because insertReportTitleDaily
            // reads it back once the writer is open.
            currentReportTitle = ReportCreateUtil.getSecGroup3(rto, firewallData);
            string str_0 = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)rto];
            // explanation_0 is overwritten before every block, so each block writes its own text.
            // dataName holds the image file name of the chart currently being built.
            string explanation_0 = "";
            string dataName = "";
            // showDescription only reaches the summary and total-chart explanations. The per-block
            // explanations don't receive it.
            bool showDescription = ReportCreateUtil.isOmitInAll(rto);
            // The page file is named after the title enum member. For example, DS_AtkAll becomes
            // DS_AtkAll.html inside the template folder, joined with the platform's directory
            // separator.
            string filePath = templateHtmlReportItemRepsPath + System.IO.Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), rto) + ".html";
            // Every insert call below writes through this.htmlWriter, so it must be set here
            // before any content is produced.
            this.htmlWriter = open2(filePath);
            // When open2 yields no writer, nothing is written. close2 is still called with that
            // null, and the method returns before reading any settings.
            if (this.htmlWriter == null) {
                this.close2(this.htmlWriter);
                return;
            }
            //データ取得
            string[,] data = null;
            // linegraphData is reused: it first holds the trend chart rows and later holds the
            // rows of each pair table.
            List<string[]> linegraphData = new List<string[]>();

            // All visibility flags start false. A group other than Atk, Waf or Vir therefore
            // reaches the output stage with everything off, and the page gets only its title.
            bool isVisibleComment = false;
            bool isVisibleSumChart = false;
            bool isVisibleChart = false;
            bool isVisibleLine5ChartAtkVir = false;
            bool isVisibleChartAtkVir = false;
            // Only CHART_TYPE.Bar selects the bar renderer further down. Circle and any other
            // value fall through to the circle renderer.
            FstaffCommon.CHART_TYPE typeChartAtkVir = FstaffCommon.CHART_TYPE.Circle;
            bool isVisibleLine5ChartAtkVirSrc = false;
            bool isVisibleChartAtkVirSrc = false;
            FstaffCommon.CHART_TYPE typeChartAtkVirSrc = FstaffCommon.CHART_TYPE.Circle;
            bool isVisibleLine5ChartAtkVirDst = false;
            bool isVisibleChartAtkVirDst = false;
            FstaffCommon.CHART_TYPE typeChartAtkVirDst = FstaffCommon.CHART_TYPE.Circle;
            bool isVisibleCountAtkVir = false;
            bool isVisibleSrcAtkVir = false;
            bool isVisibleDstAtkVir = false;
            bool isVisibleSrcVirDstVir = false;
            bool isVisibleSrcVir = false;
            bool isVisibleVirSrc = false;
            bool isVisibleVirDst = false;
            bool isVisibleDstVir = false;
            bool isVisibleSrcDst = false;
            bool isVisibleDstSrc = false;
            // isSummary splits the output into two branches: the summary chart branch and the
            // per-block branch. isChart carries the result of the most recent bar or circle
            // render. isWaf changes the wording of the per-block explanations.
            bool isSummary = false;
            bool isChart = false;
            bool isWaf = false;
            // omitPrev is the direction text passed to every explanation builder below, so all
            // explanations on one page share one direction.
            string omitPrev = FstaffGui.getDirectionStringForRepNonC(dir, firewallData);
            // Each known group adds DATA_UNIT.Count exactly once, so the block loop runs once. The
            // default group leaves the list empty, and then no block is written.
            List<ReportCreateUtil.DATA_UNIT> lstCountData = new List<ReportCreateUtil.DATA_UNIT>();
            // If the title matches no case in the group's inner switch, TARGET_DATA_TYPE stays
            // empty and the explanations are built without a data label.
            string TARGET_DATA_TYPE = "";
            isSummary = ReportCreateUtil.isOmitInSum(rto);
            // These are the defaults for an unmatched title. graphType is used both as an enum
            // name to select summary and trend rows and as a number for the line chart keys.
            // status is cast to a number for the ranking queries.
            SecurityReportData.SEC_GRAPH_TYPE graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
            LogBaseData.ATTACK_STATUS status = LogBaseData.ATTACK_STATUS.Other;

            // Atk and Waf share one case, so both read the cbAtk_/rbAtk_ settings. They are told
            // apart only by the title switch below, which sets isWaf.
            switch (group) {
                case ReportCreateUtil.SEC_GRPOP.Atk:
                case ReportCreateUtil.SEC_GRPOP.Waf:
                    // isVisibleComment does two things later: it changes the category order of the
                    // summary chart, and it is passed to makeChart2.
                    isVisibleComment = firewallData.ucReportItemSecurityData.cbAtk_NotDmz;
                    isVisibleChart = firewallData.ucReportItemSecurityData.cbAtk_Chart;
                    isVisibleLine5ChartAtkVir = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtk;
                    isVisibleChartAtkVir = firewallData.ucReportItemSecurityData.cbAtk_ChartAtk;
                    typeChartAtkVir = firewallData.ucReportItemSecurityData.rbAtk_ChartAtkType;
                    isVisibleLine5ChartAtkVirSrc = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkSrc;
                    isVisibleChartAtkVirSrc = firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc;
                    typeChartAtkVirSrc = firewallData.ucReportItemSecurityData.rbAtk_ChartAtkSrcType;
                    isVisibleLine5ChartAtkVirDst = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkDst;
                    isVisibleChartAtkVirDst = firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst;
                    typeChartAtkVirDst = firewallData.ucReportItemSecurityData.rbAtk_ChartAtkDstType;
                    isVisibleCountAtkVir = firewallData.ucReportItemSecurityData.cbAtk_Atk;
                    isVisibleSrcAtkVir = firewallData.ucReportItemSecurityData.cbAtk_Src;
                    isVisibleDstAtkVir = firewallData.ucReportItemSecurityData.cbAtk_Dst;
                    isVisibleVirSrc = firewallData.ucReportItemSecurityData.cbAtk_AtkSrc;
                    isVisibleSrcVir = firewallData.ucReportItemSecurityData.cbAtk_SrcAtk;
                    isVisibleVirDst = firewallData.ucReportItemSecurityData.cbAtk_AtkDst;
                    isVisibleDstVir = firewallData.ucReportItemSecurityData.cbAtk_DstAtk;
                    isVisibleSrcDst = firewallData.ucReportItemSecurityData.cbAtk_SrcDst;
                    isVisibleDstSrc = firewallData.ucReportItemSecurityData.cbAtk_DstSrc;

                    // This value differs by group: true here and false for Vir. It is passed to
                    // every explanation builder, so attack and virus pages differ in wording even
                    // when every other flag is the same.
                    isVisibleSrcVirDstVir = true;//合計項目を省略するか               
                    // DATA_UNIT.Count is the only unit added, so each block below is produced once
                    // and measured in counts.
                    lstCountData.Add(ReportCreateUtil.DATA_UNIT.Count);
                    // The title decides three things: the label, the graph type and the status.
                    // Status is Detection for the IDS-type titles, Prevention for the IPS-type
                    // titles, and Other for the rest. Only the titles ending in Sum set
                    // isVisibleSumChart.
                    switch (rto) {
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_SCREENING_ATTACK;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackScr;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_DEEP_INSPECTION_ATTACK;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackDep;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_IDS_IPS;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsSum:
                            // For these summary titles the label wording depends on the firewall
                            // type. SRX and SonicWALL each get their own label, and every other
                            // type falls back to STR_ATTACK_DID_IDS. The graph type and Detection
                            // status are the same for all three.
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            } else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IDS;
                            } else {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS;
                            }
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsSum:
                            // This mirrors the IDS summary case with the IPS labels: SRX and
                            // SonicWALL get their own wording, any other type gets
                            // STR_ATTACK_DID_IPS, and the status is Prevention.
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            } else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IPS;
                            } else {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IPS;
                            }
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        // The WAF summary uses the generic Attack graph type and Other status.
                        // isWaf changes only the total-chart and per-block explanations, because
                        // the summary explanation builder takes no WAF argument.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_WAF;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            isWaf = true;
                            break;
                        // Each non-summary family below lists four titles: All, FromExt, FromDmz
                        // and FromInt. They differ only in the direction taken from the title
                        // earlier, so one case body serves all four.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_SCREENING_ATTACK;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackScr;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_DEEP_INSPECTION_ATTACK;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackDep;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_IDS_IPS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.WORD_WAF;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            isWaf = true;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromInt:
                            // Unlike the IDS summary case, only SRX gets its own label here. Every
                            // other firewall type, SonicWALL included, uses STR_ATTACK_DID_IDS.
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            } else {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS;
                            }
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromInt:
                            // Only SRX gets its own IPS label for these titles. Any other type
                            // uses STR_ATTACK_DID_IPS.
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            } else {
                                TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IPS;
                            }
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        // These titles share the SRX IDS label but keep the generic Attack graph
                        // type and Other status rather than AttackIds and Detection. Their line
                        // charts and rankings are therefore not filtered to detection records.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        // These titles use the IDS graph type and Detection status with their own
                        // IDP label.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IDS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        // These titles use the IPS graph type and Prevention status with their own
                        // IDP label.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        // The invasion titles take fixed labels without checking the firewall
                        // type. Their graph types and statuses match the other IDS and IPS
                        // families.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IDS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IPS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        // An unmatched attack title keeps the default label, graph type and
                        // status, while the visibility flags read above still apply.
                        default:
                            break;
                    }
                    break;
                // The virus group reads the cbVir_/rbVir_ settings. These are the same kinds of
                // switches as the attack group, so the block structure below is shared.
                case ReportCreateUtil.SEC_GRPOP.Vir:
                    isVisibleComment = firewallData.ucReportItemSecurityData.cbVir_NotDmz;
                    isVisibleChart = firewallData.ucReportItemSecurityData.cbVir_Chart;
                    isVisibleLine5ChartAtkVir = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVir;
                    isVisibleChartAtkVir = firewallData.ucReportItemSecurityData.cbVir_ChartVir;
                    typeChartAtkVir = firewallData.ucReportItemSecurityData.rbVir_ChartVirType;
                    isVisibleLine5ChartAtkVirSrc = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirSrc;
                    isVisibleChartAtkVirSrc = firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc;
                    typeChartAtkVirSrc = firewallData.ucReportItemSecurityData.rbVir_ChartVirSrcType;
                    isVisibleLine5ChartAtkVirDst = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirDst;
                    isVisibleChartAtkVirDst = firewallData.ucReportItemSecurityData.cbVir_ChartVirDst;
                    typeChartAtkVirDst = firewallData.ucReportItemSecurityData.rbVir_ChartVirDstType;
                    isVisibleCountAtkVir = firewallData.ucReportItemSecurityData.cbVir_Vir;
                    isVisibleSrcAtkVir = firewallData.ucReportItemSecurityData.cbVir_Src;
                    isVisibleDstAtkVir = firewallData.ucReportItemSecurityData.cbVir_Dst;
                    isVisibleVirSrc = firewallData.ucReportItemSecurityData.cbVir_VirSrc;
                    isVisibleSrcVir = firewallData.ucReportItemSecurityData.cbVir_SrcVir;
                    isVisibleVirDst = firewallData.ucReportItemSecurityData.cbVir_VirDst;
                    isVisibleDstVir = firewallData.ucReportItemSecurityData.cbVir_DstVir;
                    isVisibleSrcDst = firewallData.ucReportItemSecurityData.cbVir_SrcDst;
                    isVisibleDstSrc = firewallData.ucReportItemSecurityData.cbVir_DstSrc;

                    isVisibleSrcVirDstVir = false;//合計項目を省略するか
                    lstCountData.Add(ReportCreateUtil.DATA_UNIT.Count);

                    // Virus titles follow the same pattern as attack titles. Plain virus titles
                    // use the Virus graph type with Other status, IDS titles use Detection, and
                    // IPS titles use Prevention, with no firewall-type branching.
                    switch (rto) {
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Virus;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS_DID_IDS;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsSum:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS_DID_IPS;
                            isVisibleSumChart = true;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.Virus;
                            status = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS_DID_IDS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIds;
                            status = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromInt:
                            TARGET_DATA_TYPE = FstaffMLStatic.MW.STR_VIRUS_DID_IPS;
                            graphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIps;
                            status = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        // An unmatched virus title keeps the default Attack graph type, Other
                        // status and an empty label.
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // For the filtered daily case this switches off only the trend chart and the summary
            // chart. The ranking charts, line charts and tables in each block keep their own
            // settings.
            if (ReportCreateUtil.notDisplyDailyFilterReportChart(this.logOption)) {
                isVisibleChart = false;
                isVisibleSumChart = false;
            }
            // The earlier return means the writer is already known to be set here. The title is
            // written first, so it always comes before any explanation or chart.
            if (this.htmlWriter != null) {
                this.insertReportTitleDaily(this.htmlWriter, this.currentReportTitle);
                string titleWord = "";
                // The enum name selects the chart rows in dataGraph. For example, the IDS attack
                // titles use the name AttackIds.
                string graphName = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), graphType);
                List<LogBaseData.DIRECTION> lstDirection = new List<LogBaseData.DIRECTION>();
                List<LogBaseData.DIRECTION> lstCategory = new List<LogBaseData.DIRECTION>();
                // A summary chart plots several direction categories at once, so lstCategory is
                // filled. A normal page queries a single direction through lstDirection.
                if (isSummary) {
                    //リスクが右側にくるのでExt,Int,Other,Dmzで
                    if (isVisibleComment) {
                        lstCategory.Add(LogBaseData.DIRECTION.FromExt);
                        lstCategory.Add(LogBaseData.DIRECTION.FromInt);
                        lstCategory.Add(LogBaseData.DIRECTION.Other);
                        lstCategory.Add(LogBaseData.DIRECTION.FromDmz);
                    } else {
                        lstCategory.Add(LogBaseData.DIRECTION.FromExt);
                        lstCategory.Add(LogBaseData.DIRECTION.FromDmz);
                        lstCategory.Add(LogBaseData.DIRECTION.FromInt);
                        lstCategory.Add(LogBaseData.DIRECTION.Other);
                    }
                } else {
                    // Non-summary pages use a one-element list holding the direction taken from
                    // the title.
                    lstDirection.Add(dir);
                }
                bool isShowValue = false;
                // interList holds the time intervals of the report period. Every chart query takes
                // it, so all charts on the page share the same intervals.
                List<string> interList = FstaffGui.getIntervalLst(this.logOption.reportInterval, this.logOption);
                if (isSummary) {
                    // When the summary chart is off, either by title or by the daily filter, a
                    // summary page ends with just its title.
                    if (isVisibleSumChart) {
                        explanation_0 = ReportCreateUtil.getReportWordDsAtkVirSumChart(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, showDescription, isVisibleSrcVirDstVir);
                        this.insertExplanationDaily(this.htmlWriter, explanation_0);
                        // Three steps run in order. The rows for each category and interval are
                        // queried first, then makeChart2 renders the image, and then
                        // insertChartReport places it in the page. Changing the order would insert
                        // an image that has not been built yet.
                        List<string[]> dataByLst = this.reportCD.execSQLAlllChart(dataGraph, graphName, lstCategory, interList, this.logOption, ReportCreateUtil.DATA_UNIT.Count);
                        this.reportCD.makeChart2(rto, dataByLst, ReportCreateUtil.DATA_UNIT.Count
                           , lstCategory, true, isShowValue, "", isVisibleComment, true, this.logOption, this.createReportType, this.templateHtmlReportItemImgPath, isHtml, this._chartData, firewallData);
                        this.insertChartReport(htmlWriter, rto, ReportCreateUtil.DATA_UNIT.Count, "");
                    }
                } else {
                    // Blocks are written in a fixed order: trend chart, name ranking, source
                    // ranking, destination ranking, and then the six pair tables. Each block
                    // writes its own explanation before its chart or table.
                    foreach (ReportCreateUtil.DATA_UNIT d in lstCountData) {
                        if (isVisibleChart) {
                            // The trend chart explanation is the only per-block text that receives
                            // showDescription. It uses the single direction list with the Attack,
                            // AttackIds or similar graph name.
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirTotalChart(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, showDescription, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAlllChart(dataGraph, graphName, lstDirection, interList, this.logOption, d);
                            this.reportCD.makeChart(rto, linegraphData, d, this.logOption, this.createReportType, this.templateHtmlReportItemImgPath, isHtml, this._chartData);
                            this.insertChartReport(htmlWriter, rto, d);
                        }
                        // The name block runs if its table, chart or line chart is enabled. It
                        // always writes its explanation and runs its ranking query, even when only
                        // the line chart is on.
                        if (isVisibleCountAtkVir || isVisibleChartAtkVir || isVisibleLine5ChartAtkVir) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_NAME;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            // The ranking query is selected by its second argument: 6 here, 7 in
                            // the source block and 8 in the destination block. The result in data
                            // is shared by the bar or circle chart and the table of this block.
                            data = this.reportCD.execSQLAtkVirSolo(dataAtkVir, 6, (uint)status, (uint)dir, d, rsd.top);
                            // The top-lines chart only appears for reports over several intervals; a
                            // daily report has no trend to plot.
                            if (this.logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isVisibleLine5ChartAtkVir) {
                                // The image name is built from the title, the unit and a fixed
                                // tag, here "ChartLine" plus "Key3". makeChartLine later replaces
                                // dataName with its own return value.
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, ("ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString()), d);
                                // The top keys are fetched first. When the list is empty, the line
                                // chart and its line break are skipped but the rest of the block
                                // still runs.
                                List<string> lstKey = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)graphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, dir, interList, this.logOption, ReportCreateUtil.DATA_UNIT.Count);
                                if (lstKey.Count > 0) {
                                    List<string[]> dataByLst = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)graphType, lstKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, dir, interList, this.logOption, d);
                                    dataName = this.reportCD.makeChartLine(rto, dataByLst, d, lstKey, false, "", false, this.logOption, createReportType, isHtml, dataName, this._chartData);
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            // The chart shape comes from the group's radio setting. Only the bar
                            // renderer takes titleWord and rsd.top; the circle renderer takes the
                            // KB unit flag.
                            if (isVisibleChartAtkVir) {
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, "ChartAtkVir", d);
                                if (typeChartAtkVir == FstaffCommon.CHART_TYPE.Bar) {
                                    isChart = ReportCreateUtil.makeChartBar(rto, data, d, this.createReportType, this.logOption
                                        , dataName, titleWord, isHtml, rsd.top, this._chartData);
                                } else {
                                    isChart = ReportCreateUtil.makeChartCircle(rto, data, d, this.createReportType, this.logOption
                                        , dataName, isHtml, this._chartData.isUnitKB);
                                }
                                // The image is inserted only when the renderer reports success. A
                                // failed or empty render leaves no chart tag and no extra line
                                // break in the page.
                                if (isChart) {
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartAtkVir", makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            if (isVisibleCountAtkVir) {
                                // This table uses kind 7, and the source and destination tables
                                // use 8 and 9. Each kind is paired with the ranking query run just
                                // above it.
                                this.insertTableDailyReport_BK(htmlWriter, data, (int)rto, true, 7, true);
                            }
                        }
                        // titleWord switches between connection and attack wording by group, so
                        // virus pages label sources as connection sources.
                        if (isVisibleSrcAtkVir || isVisibleChartAtkVirSrc || isVisibleLine5ChartAtkVirSrc) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_SRC : FstaffMLStatic.MW.WORD_ATTACK_SRC;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            data = this.reportCD.execSQLAtkVirSolo(dataAtkVir, 7, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLst = new List<string>();
                            // Column 1 of the ranking rows goes through changeData2 into keyLst.
                            // Those keys are handed to getIpHostDict before the chart and table
                            // are built, so the host lookups are ready for the output that
                            // follows.
                            this.reportCD.changeData2(data, 1, ref keyLst);
                            this.logOption.reportDNS.getIpHostDict(keyLst);
                            if (this.logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isVisibleLine5ChartAtkVirSrc) {
                                // This block is the same as the name block but uses the Key1 line
                                // graph keys and the "ChartAtkVirSrc" image tag.
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, ("ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString()), d);
                                List<string> lstKey = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)graphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, dir, interList, this.logOption, ReportCreateUtil.DATA_UNIT.Count);
                                if (lstKey.Count > 0) {
                                    List<string[]> dataByLst = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)graphType, lstKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, dir, interList, this.logOption, d);
                                    dataName = this.reportCD.makeChartLine(rto, dataByLst, d, lstKey, false, "", false, this.logOption, createReportType, isHtml, dataName, this._chartData);
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            if (isVisibleChartAtkVirSrc) {
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, "ChartAtkVirSrc", d);
                                if (typeChartAtkVirSrc == FstaffCommon.CHART_TYPE.Bar) {
                                    isChart = ReportCreateUtil.makeChartBar(rto, data, d, this.createReportType, this.logOption
                                        , dataName, titleWord, isHtml, rsd.top, this._chartData);
                                } else {
                                    isChart = ReportCreateUtil.makeChartCircle(rto, data, d, this.createReportType, this.logOption
                                        , dataName, isHtml, this._chartData.isUnitKB);
                                }
                                if (isChart) {
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartAtkVirSrc", makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            // The source table uses kind 8 with the rows from ranking query 7.
                            if (isVisibleSrcAtkVir) {
                                this.insertTableDailyReport_BK(htmlWriter, data, (int)rto, true, 8, true);
                            }
                        }
                        // The destination block repeats the source block with query 8, the Key2
                        // line graph keys, the "ChartAtkVirDst" image tag and table kind 9.
                        if (isVisibleDstAtkVir || isVisibleChartAtkVirDst || isVisibleLine5ChartAtkVirDst) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_DST : FstaffMLStatic.MW.WORD_ATTACK_DST;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            // data is replaced here, so the earlier ranking rows are no longer
                            // available once this block starts.
                            data = this.reportCD.execSQLAtkVirSolo(dataAtkVir, 8, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLst = new List<string>();
                            this.reportCD.changeData2(data, 1, ref keyLst);
                            this.logOption.reportDNS.getIpHostDict(keyLst);
                            if (this.logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isVisibleLine5ChartAtkVirDst) {
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, ("ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString()), d);
                                List<string> lstKey = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)graphType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, dir, interList, this.logOption, ReportCreateUtil.DATA_UNIT.Count);
                                if (lstKey.Count > 0) {
                                    List<string[]> dataByLst = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)graphType, lstKey, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, dir, interList, this.logOption, d);
                                    dataName = this.reportCD.makeChartLine(rto, dataByLst, d, lstKey, false, "", false, this.logOption, createReportType, isHtml, dataName, this._chartData);
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            if (isVisibleChartAtkVirDst) {
                                dataName = this.getImageFileName(this.logOption.summaryFolderPath, rto, "ChartAtkVirDst", d);
                                if (typeChartAtkVirDst == FstaffCommon.CHART_TYPE.Bar) {
                                    isChart = ReportCreateUtil.makeChartBar(rto, data, d, this.createReportType, this.logOption
                                        , dataName, titleWord, isHtml, rsd.top, this._chartData);
                                } else {
                                    isChart = ReportCreateUtil.makeChartCircle(rto, data, d, this.createReportType, this.logOption
                                        , dataName, isHtml, this._chartData.isUnitKB);
                                }
                                if (isChart) {
                                    this.insertChartReport2(htmlWriter, rto, d, "ChartAtkVirDst", makeImageType);
                                    this.insertCRLFDaily(this.htmlWriter);
                                }
                            }
                            if (isVisibleDstAtkVir) {
                                this.insertTableDailyReport_BK(htmlWriter, data, (int)rto, true, 9, true);
                            }
                        }
                        // The pair tables have no charts. Each one runs execSQLAttackVirus with
                        // selectors 0 to 5 and writes tables of kinds 1 to 6, in that order.
                        if (isVisibleVirSrc) {
                            // The title joins two words with JP_TO. For example, on a virus page
                            // this gives the virus name word, JP_TO, and then the connection
                            // source word.
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC : FstaffMLStatic.MW.WORD_ATTACK_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_SRC;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 0, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLstIP = new List<string>();
                            // For this pair, the IP keys for host lookup come from column 2. The
                            // source-first pair below takes them from column 1.
                            this.reportCD.changeData2(linegraphData, 2, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 1, d, false);
                        }
                        if (isVisibleSrcVir) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_NAME;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 1, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLstIP = new List<string>();
                            // Here the source comes first, so column 1 is collected for host
                            // lookup.
                            this.reportCD.changeData2(linegraphData, 1, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 2, d, false);
                        }
                        // The destination pair mirrors the source pair: the name-first table
                        // collects column 2, and the destination-first table below collects column
                        // 1.
                        if (isVisibleVirDst) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_DST : FstaffMLStatic.MW.WORD_ATTACK_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_DST;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 2, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLstIP = new List<string>();
                            this.reportCD.changeData2(linegraphData, 2, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 3, d, false);
                        }
                        if (isVisibleDstVir) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_DST + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_DST + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_NAME;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 3, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLstIP = new List<string>();
                            this.reportCD.changeData2(linegraphData, 1, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 4, d, false);
                        }
                        // Both pair columns hold addresses here, so columns 1 and 2 are both
                        // collected into one key list before the lookup. The title comes from
                        // fixed FstaffGui strings rather than from the MW word table.
                        if (isVisibleSrcDst) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffGui.CONNECTION_SRC_AND_DST : FstaffGui.ATTACK_SRC_AND_DST;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            List<string> keyLstIP = new List<string>();
                            // keyLstIP is created before the query in this block, and after it in
                            // the others. Either way it starts empty for each table.
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 4, (uint)status, (uint)dir, d, rsd.top);
                            this.reportCD.changeData2(linegraphData, 1, ref keyLstIP);
                            this.reportCD.changeData2(linegraphData, 2, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 5, d, false);
                        }
                        // This is the reverse of the previous pair. It uses selector 5 and table
                        // kind 6, and collects both address columns for host lookup.
                        if (isVisibleDstSrc) {
                            titleWord = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffGui.CONNECTION_DST_AND_SRC : FstaffGui.ATTACK_DST_AND_SRC;
                            explanation_0 = ReportCreateUtil.getReportWordDsAtkVirChart3(firewallData.fwType, omitPrev, TARGET_DATA_TYPE, titleWord, isVisibleSrcVirDstVir, isWaf);
                            this.insertExplanationDaily(this.htmlWriter, explanation_0);
                            linegraphData = this.reportCD.execSQLAttackVirus(dataAtkVir, 5, (uint)status, (uint)dir, d, rsd.top);
                            List<string> keyLstIP = new List<string>();
                            this.reportCD.changeData2(linegraphData, 1, ref keyLstIP);
                            this.reportCD.changeData2(linegraphData, 2, ref keyLstIP);
                            this.logOption.reportDNS.getIpHostDict(keyLstIP);
                            this.insertTableDailyReport_BK3(htmlWriter, linegraphData, (int)rto, true, 6, d, false);
                        }
                    }
                }
            }
            // Every path that gets past the open check ends here, so the writer is closed once
            // after the last block has been written.
            this.close2(this.htmlWriter);
            return;
        }
    }
}
