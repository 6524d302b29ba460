/*
 * Turns one attack, WAF or virus report title into one page of the Word document being built. The
 * title id and group are first mapped to a set of locals: the direction, the detection label, the
 * graph type, the attack status, and the option flags copied from the security report settings.
 * The method then writes the page break and title. After that it either emits one four-direction
 * summary chart and returns, or runs the per-direction sections. Each section writes an
 * explanation, queries reportCD into a result variable that later sections reuse, resolves address
 * columns through reportDNS, and then inserts its charts and tables, so the sections must keep
 * their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// Builds one report page for attack (including WAF) or virus detections and appends it to
        /// the Word document. The title id in rsd decides three things: the traffic direction,
        /// whether this is a summary page, and which detection type is counted. The group picks
        /// which block of user options applies. A summary page emits one combined chart and
        /// returns. Any other page emits the sections enabled in the options, in a fixed order:
        /// total chart, then name, source, destination, and finally the paired ranking tables.
        /// </summary>
        public void createPageDS_attackVirus(ReportStateData rsd, List<SecurityAtkVirReportCD> dataAtkVir,
                ReportCreateUtil.SEC_GRPOP group,
                List<ReportGraphCD> dataGraph, List<ReportLineGraphCD> dataLineGraph
        )
        {
            // The title id drives every later choice. It is read as an enum in the switches, cast
            // to int to index the explanation table and to identify each inserted table, and
            // passed as-is to every chart builder.
            FstaffGui.REPORT_TITLE_OMIT reportid = rsd.title;
            // The direction is derived only from the title id, never from the group. It is cast to
            // uint for every solo and pair ranking query, and passed uncast to the trend line key
            // and data queries.
            LogBaseData.DIRECTION _540_direction = ReportCreateUtil.getOmit2Direction(reportid);
            ReportCreateUtil.SRC_DST _543_srcDst = ReportCreateUtil.getSrcDst(reportid);
            // currentReportTitle is an instance field. It is set here, before any output, so that
            // insertReportTitleDaily below writes this page's title. It keeps this value after the
            // method returns.
            this.currentReportTitle = ReportCreateUtil.getSecGroup3(reportid, this.firewallData);
            string _550_info = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)(reportid)];
            // _552_desc is reassigned before every insertExplanationDaily call. Each section
            // builds its own text from the shared direction string, type label and category label,
            // so no section relies on an earlier section's text.
            string _552_desc = "";
            // _553_title_sup holds the image file path of the chart built most recently. It is set
            // either from makeChartLine's return value or from getImageFileName, and is then
            // handed to insertImage3.
            string _553_title_sup = "";
            // _559_isOmitInAll reaches only the summary chart and total chart explanations. The
            // per-section explanations built with getReportWordDsAtkVirChart3 do not receive it.
            bool _559_isOmitInAll = ReportCreateUtil.isOmitInAll(reportid);
            // _563_data_week_result holds the current single-column ranking (name, source or
            // destination), which its section's chart and table share. It starts null and is read
            // only after a ranking query has assigned it in the same section.
            string[,] _563_data_week_result = null;
            // _568_uc_month_result is reused for three kinds of result: the total chart data, the
            // trend line data and the paired ranking tables. Every use assigns it before reading
            // it, so no step depends on what an earlier step left in it.
            List<string[]> _568_uc_month_result = new List<string[]>();
            // The option locals that follow start false, and the three chart types start as
            // Circle. Only the Atk/Waf case or the Vir case fills them, so the output code after
            // the switch never needs to know which option block they came from.
            bool _585_reportAtk_NotDmz = false;
            // _606_isSumChart is set only by title ids ending in Sum. The daily filter check below
            // can clear it, and it alone decides whether the summary chart is drawn.
            bool _606_isSumChart = false;
            bool _586_reportAtk_Chart = false;
            bool _587_reportAtk_Line5ChartAtk = false;
            bool _588_reportAtk_ChartAtk = false;
            // Circle is only the starting value. Any chart type other than Bar is later drawn with
            // the pie builder, so leaving a type at its default gives a pie chart.
            FstaffCommon.CHART_TYPE _589_reportAtk_ChartAtkType = FstaffCommon.CHART_TYPE.Circle;
            bool _590_reportAtk_Line5ChartAtkSrc = false;
            bool _592_reportAtk_ChartAtkSrc = false;
            FstaffCommon.CHART_TYPE _593_reportAtk_ChartAtkSrcType = FstaffCommon.CHART_TYPE.Circle;
            bool _594_reportAtk_Line5ChartAtkDst = false;
            bool _595_reportAtk_ChartAtkDst = false;
            FstaffCommon.CHART_TYPE _596_reportAtk_ChartAtkDstType = FstaffCommon.CHART_TYPE.Circle;
            bool _597_reportAtk_Atk = false;
            bool _598_reportAtk_Src = false;
            bool _599_reportAtk_Dst = false;
            bool _600_reportAtk_AtkSrc = false;
            bool _601_reportAtk_SrcAtk = false;
            bool _602_reportAtk_AtkDst = false;
            bool _603_reportAtk_DstAtk = false;
            bool _604_reportAtk_SrcDst = false;
            bool _605_reportAtk_DstSrc = false;
            // _608_isOmitInSum is set from the title id a few lines below. It is the first test on
            // the output path, choosing between the four-direction summary and the per-direction
            // sections.
            bool _608_isOmitInSum = false;
            // _610_repCate_tf records whether the last bar or pie builder succeeded. Every chart
            // branch assigns it immediately before the check that reads it, so a failure in one
            // section does not carry over into the next.
            bool _610_repCate_tf = false;
            bool _609_isAtk = false;
            // _607_isWaf is set only by the WAF title ids. It changes the wording of the total
            // chart and section explanations but reaches none of the queries or chart builders.
            bool _607_isWaf = false;
            // The direction string is computed once from the derived direction and the firewall
            // data. Every explanation on the page reuses it.
            string _612_directionString = FstaffGui.getDirectionStringForRepNonC(_540_direction, this.firewallData);
            // _613_dataUnits drives the outer loop of the per-direction path. Each entry would
            // rerun every enabled section in that unit, so adding a second unit would duplicate
            // the whole page body.
            List<ReportCreateUtil.DATA_UNIT> _613_dataUnits = new List<ReportCreateUtil.DATA_UNIT>();
            // _616_typeStr is the detection type label shown in the explanations. It stays empty
            // when the title id matches no inner case.
            string _616_typeStr = "";
            // This value is computed from the title id alone, before the group switch, so a
            // summary title takes the summary path whatever the group.
            _608_isOmitInSum = ReportCreateUtil.isOmitInSum(reportid);
            // Attack and Other are the defaults kept when the title id matches no inner case of
            // the group switch.
            SecurityReportData.SEC_GRAPH_TYPE _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
            LogBaseData.ATTACK_STATUS _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
            // Atk and Waf read the same cbAtk option block. The two groups differ only in
            // _607_isWaf, which the WAF title ids set below.
            switch (group)
            {
                case ReportCreateUtil.SEC_GRPOP.Atk:
                case ReportCreateUtil.SEC_GRPOP.Waf:
                {
                    // The not-DMZ option matters only on the summary path. There it reorders the
                    // four directions and is passed to makeChart2.
                    _585_reportAtk_NotDmz = this.firewallData.ucReportItemSecurityData.cbAtk_NotDmz;
                    // cbAtk_Chart is the total chart option. The daily filter check below can
                    // still switch it off after it is loaded here.
                    _586_reportAtk_Chart = this.firewallData.ucReportItemSecurityData.cbAtk_Chart;
                    // Each of the name, source and destination sections has three options: a trend
                    // line, a bar or pie chart with its type, and a table. A section runs when any
                    // one of the three is set.
                    _587_reportAtk_Line5ChartAtk = this.firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtk;
                    _588_reportAtk_ChartAtk = this.firewallData.ucReportItemSecurityData.cbAtk_ChartAtk;
                    _589_reportAtk_ChartAtkType = this.firewallData.ucReportItemSecurityData.rbAtk_ChartAtkType;
                    _590_reportAtk_Line5ChartAtkSrc = this.firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkSrc;
                    _592_reportAtk_ChartAtkSrc = this.firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc;
                    _593_reportAtk_ChartAtkSrcType = this.firewallData.ucReportItemSecurityData.rbAtk_ChartAtkSrcType;
                    _594_reportAtk_Line5ChartAtkDst = this.firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkDst;
                    _595_reportAtk_ChartAtkDst = this.firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst;
                    _596_reportAtk_ChartAtkDstType = this.firewallData.ucReportItemSecurityData.rbAtk_ChartAtkDstType;
                    // The table options for name, source and destination also open their sections,
                    // so a table can appear without its chart or trend line.
                    _597_reportAtk_Atk = this.firewallData.ucReportItemSecurityData.cbAtk_Atk;
                    _598_reportAtk_Src = this.firewallData.ucReportItemSecurityData.cbAtk_Src;
                    _599_reportAtk_Dst = this.firewallData.ucReportItemSecurityData.cbAtk_Dst;
                    // Each of the six pair options adds one two-column table to the page, with its
                    // own explanation and no chart.
                    _600_reportAtk_AtkSrc = this.firewallData.ucReportItemSecurityData.cbAtk_AtkSrc;
                    _601_reportAtk_SrcAtk = this.firewallData.ucReportItemSecurityData.cbAtk_SrcAtk;
                    _602_reportAtk_AtkDst = this.firewallData.ucReportItemSecurityData.cbAtk_AtkDst;
                    _603_reportAtk_DstAtk = this.firewallData.ucReportItemSecurityData.cbAtk_DstAtk;
                    _604_reportAtk_SrcDst = this.firewallData.ucReportItemSecurityData.cbAtk_SrcDst;
                    _605_reportAtk_DstSrc = this.firewallData.ucReportItemSecurityData.cbAtk_DstSrc;
                    // _609_isAtk is true for Atk and Waf and false for Vir. It selects the attack
                    // or virus wording in every explanation text.
                    _609_isAtk = true;
                    // Count is the only unit added, so every query and chart on a per-direction
                    // page uses Count units.
                    _613_dataUnits.Add(ReportCreateUtil.DATA_UNIT.Count);
                    // In every branch below, titles ending in Sum also set _606_isSumChart. The
                    // Ids variants count Detection status, the Ips variants count Prevention, and
                    // the rest count Other.
                    switch (reportid)
                    {
                        // The screening summary uses the AttackScr graph type. That type reaches
                        // the summary query by its enum name.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_SCREENING_ATTACK;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackScr;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // The deep inspection summary uses AttackDep in the same way, with the
                        // deep inspection label.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_DEEP_INSPECTION_ATTACK;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackDep;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // The combined IDS/IPS summary counts the plain Attack graph type with
                        // Other status.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_IDS_IPS;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // This summary uses the SRX-style IDS label with no firewall type check.
                        // It counts the plain Attack graph type, not AttackIds.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsSum:
                        {
                            // For these summary ids the label also depends on the firewall type.
                            // SRX, SonicWALL and all other types each get their own wording.
                            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                            {
                                // Example: with fwType SRX, a DS_AtkIdsSum page gets the same
                                // label as DS_AtkIdsdSum but counts the AttackIds graph with
                                // Detection status.
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            }
                            else if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
                            {
                                // On SonicWALL the Ids summaries take the invasion wording, the
                                // same label that the DS_InvIds direction pages use.
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IDS;
                            }
                            else
                            {
                                // Every firewall type other than SRX and SonicWALL falls through
                                // to the generic IDS label.
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS;
                            }
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        // These summaries follow the same firewall type split as the Ids
                        // summaries, with IPS labels, the AttackIps graph type and Prevention
                        // status.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsSum:
                        {
                            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            }
                            else if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IPS;
                            }
                            else
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IPS;
                            }
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                        // The WAF summary shares the Attack graph type and Other status with the
                        // IDS/IPS summary, so only the label and _607_isWaf tell the two apart.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_WAF;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            _607_isWaf = true;
                            break;
                        }
                        // Direction pages have no Sum suffix and leave _606_isSumChart false.
                        // Their direction comes from _540_direction, so all four variants of one
                        // kind share a single case.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_SCREENING_ATTACK;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackScr;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // The deep inspection direction pages mirror the screening ones, using the
                        // AttackDep graph type.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_DEEP_INSPECTION_ATTACK;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackDep;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // The IDS/IPS direction pages count the plain Attack graph type with Other
                        // status, like their summary.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_IDS_IPS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // WAF direction pages set _607_isWaf, which changes the total chart and
                        // section explanations but none of the queries.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.WORD_WAF;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            _607_isWaf = true;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromInt:
                        {
                            // The per-direction Ids pages pick their label by checking only for
                            // SRX. Every other type, SonicWALL included, gets the generic IDS
                            // wording.
                            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            }
                            else
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS;
                            }
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        // As with the Ids pages, only SRX gets a specific label. SonicWALL and
                        // every other type use the generic IPS wording on direction pages.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromInt:
                        {
                            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            }
                            else
                            {
                                _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IPS;
                            }
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDS_IDS;
                            // Unlike DS_AtkIdsAll, this id counts the Attack graph with Other
                            // status, so it is not restricted to detections.
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Attack;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        // The Idpd and Idpp direction pages use fixed IDP labels, with no firewall
                        // type check.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IDS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_IDP_IPS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                        // The Inv direction pages use the invasion labels on every firewall type,
                        // whereas the Inv summaries check the firewall type.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IDS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_ATTACK_DID_INVASION_IPS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.AttackIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                    }
                    // This leaves the group switch. A title id that matched no inner case still
                    // has its options loaded, but keeps an empty label and the Attack and Other
                    // defaults.
                    break;
                }
                // Vir reads the cbVir option block into the same locals as Atk. Everything after
                // the switch therefore treats the two groups alike.
                case ReportCreateUtil.SEC_GRPOP.Vir:
                {
                    // The cbVir option names say Vir where the Atk block says Atk. Each maps one
                    // to one onto the same local, so the virus sections reuse the attack output
                    // code unchanged.
                    _585_reportAtk_NotDmz = this.firewallData.ucReportItemSecurityData.cbVir_NotDmz;
                    _586_reportAtk_Chart = this.firewallData.ucReportItemSecurityData.cbVir_Chart;
                    _587_reportAtk_Line5ChartAtk = this.firewallData.ucReportItemSecurityData.cbVir_Line5ChartVir;
                    _588_reportAtk_ChartAtk = this.firewallData.ucReportItemSecurityData.cbVir_ChartVir;
                    _589_reportAtk_ChartAtkType = this.firewallData.ucReportItemSecurityData.rbVir_ChartVirType;
                    _590_reportAtk_Line5ChartAtkSrc = this.firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirSrc;
                    _592_reportAtk_ChartAtkSrc = this.firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc;
                    _593_reportAtk_ChartAtkSrcType = this.firewallData.ucReportItemSecurityData.rbVir_ChartVirSrcType;
                    _594_reportAtk_Line5ChartAtkDst = this.firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirDst;
                    _595_reportAtk_ChartAtkDst = this.firewallData.ucReportItemSecurityData.cbVir_ChartVirDst;
                    _596_reportAtk_ChartAtkDstType = this.firewallData.ucReportItemSecurityData.rbVir_ChartVirDstType;
                    _597_reportAtk_Atk = this.firewallData.ucReportItemSecurityData.cbVir_Vir;
                    _598_reportAtk_Src = this.firewallData.ucReportItemSecurityData.cbVir_Src;
                    _599_reportAtk_Dst = this.firewallData.ucReportItemSecurityData.cbVir_Dst;
                    _600_reportAtk_AtkSrc = this.firewallData.ucReportItemSecurityData.cbVir_VirSrc;
                    _601_reportAtk_SrcAtk = this.firewallData.ucReportItemSecurityData.cbVir_SrcVir;
                    _602_reportAtk_AtkDst = this.firewallData.ucReportItemSecurityData.cbVir_VirDst;
                    _603_reportAtk_DstAtk = this.firewallData.ucReportItemSecurityData.cbVir_DstVir;
                    _604_reportAtk_SrcDst = this.firewallData.ucReportItemSecurityData.cbVir_SrcDst;
                    _605_reportAtk_DstSrc = this.firewallData.ucReportItemSecurityData.cbVir_DstSrc;
                    // A false value here selects virus wording in every explanation that receives
                    // it.
                    _609_isAtk = false;
                    // As in the Atk block, Count is the only unit, so the per-direction loop also
                    // runs once for virus pages.
                    _613_dataUnits.Add(ReportCreateUtil.DATA_UNIT.Count);
                    switch (reportid)
                    {
                        // The virus summary uses the Virus graph type with Other status. The Ids
                        // and Ips virus summaries below switch to VirusIds with Detection and
                        // VirusIps with Prevention.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Virus;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS_DID_IDS;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsSum:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS_DID_IPS;
                            _606_isSumChart = true;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                        // The virus direction pages do not branch on firewall type. Each kind has
                        // one fixed label.
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.Virus;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Other;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS_DID_IDS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIds;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Detection;
                            break;
                        }
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromInt:
                        {
                            _616_typeStr = FstaffMLStatic.MW.STR_VIRUS_DID_IPS;
                            _682_secGraphType = SecurityReportData.SEC_GRAPH_TYPE.VirusIps;
                            _684_atkDstatuscc = LogBaseData.ATTACK_STATUS.Prevention;
                            break;
                        }
                    }
                    break;
                }
                // For an unrecognized group every option stays false and _613_dataUnits stays
                // empty. The page then holds only its title.
                default:
                {
                    break;
                }
            }
            // Under this log option the daily filter report shows neither the total chart nor the
            // summary chart. Both flags must be cleared here, before any output is written,
            // because the branches below only read them.
            if (ReportCreateUtil.notDisplyDailyFilterReportChart(this.logOption))
            {
                // Example: when this check is true on a direction page, the total chart is skipped
                // but the name, source, destination and pair sections still run. On a summary page
                // nothing but the page break, paragraphs and title is written.
                _586_reportAtk_Chart = false;
                _606_isSumChart = false;
            }
            // The page break, the opening paragraphs and the title must come before any
            // explanation or chart. Every later insert appends after whatever was written last.
            this.insertBreakPageDaily(this.getWordDoc());
            this.getFirstAndSecondParagraph(false);
            // The title written here is the value stored in currentReportTitle at the top of the
            // method.
            this.insertReportTitleDaily(this.getWordDoc(), this.currentReportTitle);
            // _757_ccategory is reset by each section to the label of the column or pair being
            // ranked. Besides the explanation, it also goes to makeChartBar as the category label.
            string _757_ccategory = "";
            // The enum member name, not its numeric value, is passed as the graph type to
            // execSQLAlllChart.
            string _758_sql_graphType = System.Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), _682_secGraphType);
            // On the summary path only _760_sql_direction_addlst is filled. On the per-direction
            // path only _759_sql_direction_lst is filled. The other list stays empty.
            List<LogBaseData.DIRECTION> _759_sql_direction_lst = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> _760_sql_direction_addlst = new List<LogBaseData.DIRECTION>();
            // A summary page queries all four directions at once, while a direction page queries
            // only its own direction. When the not-DMZ option is set, FromDmz is moved to the end
            // of the list. makeChart2 also receives that flag, so the list order and the flag are
            // passed in together.
            if (_608_isOmitInSum)
            {
                // Example: with the not-DMZ option the list is FromExt, FromInt, Other, FromDmz.
                // Without it the list is FromExt, FromDmz, FromInt, Other.
                if (_585_reportAtk_NotDmz)
                {
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromExt);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromInt);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.Other);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromDmz);
                }
                else
                {
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromExt);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromDmz);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.FromInt);
                    _760_sql_direction_addlst.Add(LogBaseData.DIRECTION.Other);
                }
            }
            else
            {
                // A direction page's list holds exactly one entry: the direction derived from the
                // title id.
                _759_sql_direction_lst.Add(_540_direction);
            }
            // This flag stays false throughout and is only passed to makeChart2.
            bool _779_isRealTime = false;
            // The time buckets come from the report interval. The total, summary and trend queries
            // all share them, so these charts cover the same time axis.
            List<string> _783_time_lst = FstaffGui.getIntervalLst(this.logOption.reportInterval, this.logOption);
            // A summary page is finished once its combined chart is written, and the early return
            // skips every per-direction section. If the daily filter has cleared _606_isSumChart,
            // a summary page falls through both branches and ends with only its title.
            if (_608_isOmitInSum)
            {
                if (_606_isSumChart)
                {
                    // The summary explanation receives the label and direction string but not
                    // _607_isWaf, so a WAF summary's text differs from an IDS/IPS summary's only
                    // through the label.
                    _552_desc = ReportCreateUtil.getReportWordDsAtkVirSumChart(this.firewallData.fwType, _612_directionString, _616_typeStr, _559_isOmitInAll, _609_isAtk);
                    this.insertExplanationDaily(this.getWordDoc(), _552_desc);
					// The summary query and chart use the four-direction list and always count in
					// Count units, whatever _613_dataUnits holds.
					List<string[]> _711_list = this.reportCD.execSQLAlllChart(dataGraph, _758_sql_graphType, _760_sql_direction_addlst, _783_time_lst, this.logOption, ReportCreateUtil.DATA_UNIT.Count);
                    // makeChart2 receives the same direction list and not-DMZ flag that built the
                    // query, so the chart and the query data agree on the direction order.
                    reportCD.makeChart2(reportid, _711_list, ReportCreateUtil.DATA_UNIT.Count, _760_sql_direction_addlst,
                        true, _779_isRealTime,
                        "", _585_reportAtk_NotDmz, true, logOption, createReportType, logOption.summaryFolderPath,
                        isHtml, _chartData
                 , firewallData
                    );
                    // insertChartReport gets the title id and Count unit with an empty suffix, the
                    // same title id and unit given to makeChart2 just above.
                    this.insertChartReport(this.getWordDoc(), reportid, ReportCreateUtil.DATA_UNIT.Count, "");
                    this.insertCRLFDaily(this.getWordDoc());
                    return;
                }
            }
            else
            {
                // For both Atk and Vir, _613_dataUnits holds only Count, so this loop runs once.
                // For any other group the list stays empty, and the page gets a title but no
                // sections.
                foreach (ReportCreateUtil.DATA_UNIT _767_data_unit in _613_dataUnits)
                {
                    // The total chart uses makeChart with the single-direction query result and
                    // the data unit of this loop pass, unlike the summary path, which fixes Count.
                    if (_586_reportAtk_Chart)
                    {
                        // Unlike the section explanations, the total chart text receives
                        // _559_isOmitInAll as well as _607_isWaf.
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirTotalChart(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _559_isOmitInAll, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
						// The total chart covers only this page's single direction.
						_568_uc_month_result = this.reportCD.execSQLAlllChart(dataGraph, _758_sql_graphType,
                                _759_sql_direction_lst, _783_time_lst, this.logOption, _767_data_unit);
                        // The total chart data in _568_uc_month_result is read only by makeChart.
                        // A trend line or pair query later replaces it.
                        this.reportCD.makeChart(reportid, _568_uc_month_result, _767_data_unit, this.logOption,
                            createReportType, logOption.summaryFolderPath, isHtml, _chartData);
                        this.insertChartReport(this.getWordDoc(), reportid, _767_data_unit, "");
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    // The single | on bools evaluates all three flags and gives the same result as
                    // ||, so any one option opens the name section.
                    if (_597_reportAtk_Atk | _588_reportAtk_ChartAtk | _587_reportAtk_Line5ChartAtk)
                    {
                        // The category label names the column being ranked and feeds the
                        // explanation text. Virus pages use virus wording and attack pages use
                        // attack wording.
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_NAME;
                        // The category label set just above is what makes this explanation name
                        // the ranked column.
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // Query kind 6 ranks by name. Its result is kept in _563_data_week_result,
                        // and the bar or pie chart and the table below both draw from it, so this
                        // query must run before them.
                        _563_data_week_result = this.reportCD.execSQLAtkVirSolo(
                            dataAtkVir, 6,
                             (uint)_684_atkDstatuscc
                            , (uint)_540_direction, _767_data_unit, rsd.top);

                        // Trend lines are drawn only when the report interval is non-zero. The
                        // single & evaluates both operands, which has no effect here because both
                        // are plain values.
                        if ((uint)(this.logOption.reportInterval) != 0 & _587_reportAtk_Line5ChartAtk)
                        {
                            // The key list names the trend series. It is built from dataLineGraph
                            // using the graph type cast to uint, this page's direction and the
                            // shared time buckets.
                            List<string> _859_m_step_info_lst = this.reportCD.execSQLKeyLst(dataLineGraph,
                                    (uint)_682_secGraphType,
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3,
                                    _540_direction,
                                    _783_time_lst, logOption, _767_data_unit);
                            // If no keys fall within the time range, the line chart and its image
                            // are skipped entirely, so no empty trend chart is inserted.
                            if (_859_m_step_info_lst.Count > 0)
                            {
                                // execSQLAlllChart2 receives the same key list, key type,
                                // direction and time buckets as the key query, so the line data
                                // matches the keys found.
                                _568_uc_month_result = this.reportCD.execSQLAlllChart2(dataLineGraph,
                                        (uint)_682_secGraphType,
                                        _859_m_step_info_lst,
                                        ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3,
                                        _540_direction,
                                        _783_time_lst,
                                        this.logOption, _767_data_unit);
                                // makeChartLine returns the image path that insertImage3 then
                                // inserts. Example: the name trend is tagged "ChartLine" plus
                                // Key3.ToString(), giving ChartLineKey3.
                                _553_title_sup = reportCD.makeChartLine(
                                    reportid, _568_uc_month_result, _767_data_unit,
                                    _859_m_step_info_lst,
                                    false, "ChartLine" +
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(),
                                    false, this.logOption,
                                    createReportType,
                                    isHtml, "", this._chartData);
                                // makeImageType and isHtml are instance state shared with every
                                // other image insert on the page.
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        // The chart image file name includes the title id, a fixed tag and the
                        // data unit. This keeps the name, source and destination charts of one
                        // page in separate files.
                        if (_588_reportAtk_ChartAtk)
                        {
                            // Example: within one page the name chart uses the tag ChartAtkVir,
                            // the source chart ChartAtkVirSrc and the destination chart
                            // ChartAtkVirDst, all under the summary folder path.
                            _553_title_sup = getImageFileName(logOption.summaryFolderPath, reportid, "ChartAtkVir", _767_data_unit);
                            // Any chart type other than Bar is drawn as a pie chart.
                            if (_589_reportAtk_ChartAtkType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                // The bar builder also receives the category label and rsd.top,
                                // the same top count that limited the ranking query.
                                _610_repCate_tf = ReportCreateUtil.makeChartBar(reportid,
                                    _563_data_week_result, _767_data_unit, createReportType, this.logOption, _553_title_sup, _757_ccategory, isHtml, rsd.top, this._chartData);
                            }
                            else
                            {
                                // The pie builder receives neither the category label nor the top
                                // count. Of _chartData it is passed only the isUnitKB flag.
                                _610_repCate_tf = ReportCreateUtil.makeChartCircle(
                                reportid, _563_data_week_result, _767_data_unit, createReportType,
                                this.logOption, _553_title_sup, isHtml, this._chartData.isUnitKB);
                               
                            }
                            // An image is inserted only when the chart builder reports success.
                            // When a chart is not built, the section continues straight on to the
                            // table without a gap line.
                            if (_610_repCate_tf)
                            {
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        // The table depends only on the table option and the ranking result. It is
                        // drawn whether or not a chart image was built.
                        if (_597_reportAtk_Atk)
                        {
                            // Table kind 7 matches the name ranking from query kind 6. The source
                            // section uses the pair 7 and 8, and the destination section uses 8
                            // and 9. Each table kind must stay paired with its query kind.
                            this.insertTableDailyReport(this.getWordDoc(), _563_data_week_result,
                                    (int)reportid, true,
                                    7, _767_data_unit, true);
                            this.insertCRLFDaily(this.getWordDoc());
                        }
                    }
                    //src
                    if (_598_reportAtk_Src | _592_reportAtk_ChartAtkSrc | _590_reportAtk_Line5ChartAtkSrc)
                    {
                        // On virus pages the source is labelled as a connection source rather than
                        // an attack source.
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_SRC : FstaffMLStatic.MW.WORD_ATTACK_SRC;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // Query kind 7 ranks by source. This overwrites _563_data_week_result, so
                        // the name section's data is no longer available after this point.
                        _563_data_week_result = this.reportCD.execSQLAtkVirSolo(
                        dataAtkVir,
                         7,
                         (uint)_684_atkDstatuscc
                        , (uint)_540_direction, _767_data_unit, rsd.top);
                        // Column 1 of the source ranking holds the addresses. They are collected
                        // and passed to the DNS resolver before any chart or table is drawn, so
                        // host names are known when the rows are rendered.
                        List<string> _937_src_ipaddrs = new List<string>();
                        // changeData2 adds the column's values to the list passed by ref. A fresh
                        // list for each section keeps each DNS lookup to that section's addresses.
                        this.reportCD.changeData2(_563_data_week_result, 1, ref _937_src_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_937_src_ipaddrs);
                        // As in the name section, the source trend line needs both a non-zero
                        // report interval and its own option.
                        if ((uint)(this.logOption.reportInterval) != 0 & _590_reportAtk_Line5ChartAtkSrc)
                        {
                            // Key1 selects source keys for the trend line. The name section uses
                            // Key3 and the destination section uses Key2.
                            List<string> _941_m_step_info_lst = this.reportCD.execSQLKeyLst(dataLineGraph,
                                    (uint)_682_secGraphType,
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                    _540_direction,
                                    _783_time_lst, logOption, _767_data_unit);
                            // An empty source key list skips the source trend chart and its gap
                            // line.
                            if (_941_m_step_info_lst.Count > 0)
                            {

                                _568_uc_month_result = this.reportCD.execSQLAlllChart2(dataLineGraph,
                                        (uint)_682_secGraphType,
                                        _941_m_step_info_lst,
                                        ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                        _540_direction,
                                        _783_time_lst,
                                        this.logOption, _767_data_unit);
                                // The returned path overwrites _553_title_sup. If the source bar
                                // or pie chart is also enabled, getImageFileName sets it again.
                                _553_title_sup = reportCD.makeChartLine(
                                    reportid, _568_uc_month_result, _767_data_unit,
                                    _941_m_step_info_lst,
                                    false, "ChartLine" +
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(),
                                    false, this.logOption,
                                    createReportType,
                                    isHtml, "", this._chartData);
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        if (_592_reportAtk_ChartAtkSrc)
                        {
                            _553_title_sup = getImageFileName(logOption.summaryFolderPath, reportid, "ChartAtkVirSrc", _767_data_unit);
                            // The source chart's bar or pie choice comes from its own type option,
                            // independent of the name chart's type.
                            if (_593_reportAtk_ChartAtkSrcType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                _610_repCate_tf = ReportCreateUtil.makeChartBar(reportid,
                                    _563_data_week_result, _767_data_unit, createReportType, this.logOption,
                                    _553_title_sup, _757_ccategory, isHtml, rsd.top, this._chartData);
                            }
                            else
                            {
                                _610_repCate_tf = ReportCreateUtil.makeChartCircle(reportid,
                                    _563_data_week_result, _767_data_unit, createReportType,
                                    this.logOption, _553_title_sup, isHtml, this._chartData.isUnitKB);
                            }
                            if (_610_repCate_tf)
                            {
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        if (_598_reportAtk_Src)
                        {
                            this.insertTableDailyReport(this.getWordDoc(), _563_data_week_result,
                                    (int)reportid, true,
                                    8, _767_data_unit, true);
                            this.insertCRLFDaily(this.getWordDoc());
                        }
                    }
                    //dest
                    if (_599_reportAtk_Dst | _595_reportAtk_ChartAtkDst | _594_reportAtk_Line5ChartAtkDst)
                    {
                        // Destination labels follow the same split as source: connection wording
                        // for virus pages and attack wording otherwise.
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_DST : FstaffMLStatic.MW.WORD_ATTACK_DST;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // Query kind 8 ranks by destination. As in the source section, the
                        // addresses are in column 1 and are resolved before output.
                        _563_data_week_result = this.reportCD.execSQLAtkVirSolo(
                        dataAtkVir,
                         8,
                         (uint)_684_atkDstatuscc
                        , (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1061_dst_ipaddrs = new List<string>();
                        this.reportCD.changeData2(_563_data_week_result, 1, ref _1061_dst_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1061_dst_ipaddrs);
                        if ((uint)(this.logOption.reportInterval) != 0 & _594_reportAtk_Line5ChartAtkDst)
                        {
                            // The destination trend runs the same sequence as the source trend:
                            // the key list, then the line data, then makeChartLine, then the image
                            // insert.
                            List<string> _1065_m_step_info_lst = this.reportCD.execSQLKeyLst(dataLineGraph,
                                    (uint)_682_secGraphType,
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2,
                                    _540_direction,
                                    _783_time_lst, logOption, _767_data_unit);
                            if (_1065_m_step_info_lst.Count > 0)
                            {

                                _568_uc_month_result = this.reportCD.execSQLAlllChart2(dataLineGraph,
                                        (uint)_682_secGraphType,
                                        _1065_m_step_info_lst,
                                        ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2,
                                        _540_direction,
                                        _783_time_lst,
                                        this.logOption, _767_data_unit);
                                // Example: the destination trend image is tagged "ChartLine" plus
                                // Key2.ToString(), giving ChartLineKey2.
                                _553_title_sup = reportCD.makeChartLine(
                                    reportid, _568_uc_month_result, _767_data_unit, _1065_m_step_info_lst,
                                    false, "ChartLine" +
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(),
                                    false, this.logOption,
                                    createReportType,
                                    isHtml, "", this._chartData);
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        if (_595_reportAtk_ChartAtkDst)
                        {
                            _553_title_sup = getImageFileName(logOption.summaryFolderPath, reportid, "ChartAtkVirDst", _767_data_unit);
                            // The destination chart's bar or pie choice comes from its own type
                            // option.
                            if (_596_reportAtk_ChartAtkDstType == FstaffCommon.CHART_TYPE.Bar)
                            {
                                _610_repCate_tf = ReportCreateUtil.makeChartBar(reportid,
                                    _563_data_week_result, _767_data_unit, createReportType, this.logOption,
                                    _553_title_sup, _757_ccategory, isHtml, rsd.top, this._chartData);
                            }
                            else
                            {
                                _610_repCate_tf = ReportCreateUtil.makeChartCircle(reportid,
                                    _563_data_week_result, _767_data_unit, createReportType,
                                    this.logOption, _553_title_sup, isHtml, this._chartData.isUnitKB);
                            }
                            if (_610_repCate_tf)
                            {
                                insertImage3(this.getWordDoc(), _553_title_sup, makeImageType, isHtml);
                                this.insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        if (_599_reportAtk_Dst)
                        {
                            this.insertTableDailyReport(this.getWordDoc(), _563_data_week_result,
                                    (int)reportid, true,
                                    9, _767_data_unit, true);
                            this.insertCRLFDaily(this.getWordDoc());
                        }
                    }
                    //src,dest
                    if (_600_reportAtk_AtkSrc)
                    {
                        // The label joins the two ranked columns in table order with the JP_TO
                        // connector. For virus pages it uses the connection source wording.
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC : FstaffMLStatic.MW.WORD_ATTACK_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_SRC;
                        // Pair sections draw no chart and no trend line. Each writes only an
                        // explanation and one table.
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // The paired tables use execSQLAttackVirus kinds 0 to 5, matched to BK4
                        // table kinds 1 to 6. Each result replaces _568_uc_month_result, and the
                        // sections run one after another.
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                0,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1176_src_ipaddrs = new List<string>();
                        // In the name-then-source result, the source address is in column 2, so
                        // only that column is resolved.
                        this.reportCD.changeData2(_568_uc_month_result, 2, ref _1176_src_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1176_src_ipaddrs);
                        // The pair table is drawn from _568_uc_month_result, not
                        // _563_data_week_result, so the pair sections never touch the
                        // single-column rankings.
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 1, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    // Source-then-name reverses the label order to match the reversed columns of
                    // its result.
                    if (_601_reportAtk_SrcAtk)
                    {
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_NAME;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // Query kind 1 ranks source then name, and its result is shown with BK4
                        // table kind 2.
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                1,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1230_src_ipaddrs = new List<string>();
                        // In the source-then-name result, the address comes first, in column 1.
                        this.reportCD.changeData2(_568_uc_month_result, 1, ref _1230_src_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1230_src_ipaddrs);
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 2, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    // Name-then-destination uses query kind 2, shown with BK4 table kind 3.
                    if (_602_reportAtk_AtkDst)
                    {
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_VIRUS_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_DST : FstaffMLStatic.MW.WORD_ATTACK_NAME + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_DST;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                2,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1284_dst_ipaddrs = new List<string>();
                        // In the name-then-destination result, the destination address is in
                        // column 2.
                        this.reportCD.changeData2(_568_uc_month_result, 2, ref _1284_dst_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1284_dst_ipaddrs);
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 3, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    // Destination-then-name uses query kind 3, shown with BK4 table kind 4.
                    if (_603_reportAtk_DstAtk)
                    {
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffMLStatic.MW.WORD_CONNE_DST + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_VIRUS_NAME : FstaffMLStatic.MW.WORD_ATTACK_DST + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_ATTACK_NAME;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                3,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1338_src_ipaddrs = new List<string>();
                        // In the destination-then-name result, the address is in column 1.
                        this.reportCD.changeData2(_568_uc_month_result, 1, ref _1338_src_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1338_src_ipaddrs);
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 4, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    //s,d
                    if (_604_reportAtk_SrcDst)
                    {
                        // For the combined pair tables, virus pages use the connection wording and
                        // attack pages use the attack wording.
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffGui.CONNECTION_SRC_AND_DST : FstaffGui.ATTACK_SRC_AND_DST;
                        // The combined pair labels are single FstaffGui constants rather than two
                        // MW words joined with JP_TO.
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        // Query kind 4 ranks source and destination pairs, shown with BK4 table
                        // kind 5.
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                4,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1392_src_ipaddrs = new List<string>();
                        // Both columns hold addresses in a source and destination pair, so both
                        // are added to one list and resolved in a single call.
                        this.reportCD.changeData2(_568_uc_month_result, 1, ref _1392_src_ipaddrs);
                        this.reportCD.changeData2(_568_uc_month_result, 2, ref _1392_src_ipaddrs);
                        // An address found in both columns appears in the list twice, and
                        // getIpHostDict receives the list exactly as it was built.
                        this.logOption.reportDNS.getIpHostDict(_1392_src_ipaddrs);
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 5, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                    // Destination then source is the last section of the page. It uses query kind
                    // 5 with BK4 table kind 6.
                    if (_605_reportAtk_DstSrc)
                    {
                        _757_ccategory = group == ReportCreateUtil.SEC_GRPOP.Vir ? FstaffGui.CONNECTION_DST_AND_SRC : FstaffGui.ATTACK_DST_AND_SRC;
                        _552_desc = ReportCreateUtil.getReportWordDsAtkVirChart3(this.firewallData.fwType,
                            _612_directionString, _616_typeStr, _757_ccategory, _609_isAtk, _607_isWaf);
                        this.insertExplanationDaily(this.getWordDoc(), _552_desc);
                        _568_uc_month_result = this.reportCD.execSQLAttackVirus(
                                dataAtkVir,
                                5,
                                    (uint)_684_atkDstatuscc,
                             (uint)_540_direction, _767_data_unit, rsd.top);
                        List<string> _1446_src_ipaddrs = new List<string>();
                        // Both columns are addresses here too. They are added to one list, with
                        // column 1 first and then column 2.
                        this.reportCD.changeData2(_568_uc_month_result, 1, ref _1446_src_ipaddrs);
                        this.reportCD.changeData2(_568_uc_month_result, 2, ref _1446_src_ipaddrs);
                        this.logOption.reportDNS.getIpHostDict(_1446_src_ipaddrs);
                        this.insertTableDailyReport_BK4(this.getWordDoc(), _568_uc_month_result,
                                (int)reportid, true, 6, _767_data_unit);
                        this.insertCRLFDaily(this.getWordDoc());
                    }
                }
            }
        }
    }
}
