/*
 * Accumulates per-record summary figures from parsed firewall log records into one set of graph
 * buckets for the whole report and one set for each filtered report, then writes them out as
 * tab-separated text blocks. calcSummaryEnter is the entry point for each record: it always feeds
 * the default report, and feeds a filtered report only when that report's filter accepts the
 * record. calcSummary sorts the record by security type, deny flag, firewall type, protocol groups
 * and application groups into string keys. The private calcSummary* helpers add the record under
 * each key to one of four graph types: normal, security, traffic or appOcr. getSummaryList reads
 * those same four graph types back for every report type, in a fixed order.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Holds the running summary totals; a caller creates one instance, passes every log record
    /// through calcSummaryEnter, and then calls getSummaryList.
    /// </summary>
    public class SummaryData2
    {
        /// <summary>
        /// Maps each report kind to its own GraphDataImpl, so the default report and each filtered
        /// report keep separate totals for the same records.
        /// </summary>
        public Dictionary<GraphData2.REPORT_GEN_TYPE, GraphDataImpl> summaryDict { get; set; }
        
        public SummaryData2()
        {
            // Every report kind that calcSummary or getSummaryList looks up must be added here,
            // because both index summaryDict directly and a missing key throws
            // KeyNotFoundException instead of being skipped.
            summaryDict = new Dictionary<GraphData2.REPORT_GEN_TYPE, GraphDataImpl>();
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.DefaultReport, new GraphDataImpl());
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport1, new GraphDataImpl());
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport2, new GraphDataImpl());
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport3, new GraphDataImpl());
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport4, new GraphDataImpl());
            summaryDict.Add(GraphData2.REPORT_GEN_TYPE.FilterReport5, new GraphDataImpl());
        }

        //計算
        public void calcSummaryEnter(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData)
        {
            //全体
            calcSummary(GraphData2.REPORT_GEN_TYPE.DefaultReport, logOption, logData, firewallData);

            //filter
            foreach (GraphData2.REPORT_GEN_TYPE val in Enum.GetValues(typeof(GraphData2.REPORT_GEN_TYPE)))
            {
                // The default report was already fed unconditionally above, so it is skipped here;
                // without this check the record would be counted twice in the default report.
                if (val == GraphData2.REPORT_GEN_TYPE.DefaultReport) continue;

                // A filter report with no entry in reportFilterDataDict is not configured, so the
                // record goes only to the default report and to any other filters that match. For
                // example, if only FilterReport1 and FilterReport3 are present and only
                // FilterReport3's filter accepts the record, the record is counted in
                // DefaultReport and FilterReport3.
                if (logOption.reportFilterDataDict.ContainsKey(val))
                {
                    RepFilterData repFilterData = logOption.reportFilterDataDict[val];
                    // Both a null filter and a filter that ReportDataUtil.isValid rejects for this
                    // record leave that report's totals unchanged.
                    if (repFilterData != null && ReportDataUtil.isValid(repFilterData, logData))
                    {
                        // The whole classification runs again for this report kind, so one record
                        // can add to up to six separate GraphDataImpl sets.
                        calcSummary(val, logOption, logData, firewallData);
                    }
                }
            }
        }

        ////計算
        public void calcSummary(GraphData2.REPORT_GEN_TYPE reportGenType, LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData)
        {
            //定通
            if (logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny)
            {
                // Allowed normal traffic is counted once for each protocol group the record
                // belongs to. A record in both Web and Mail adds to NOR_WEB and NOR_MAIL, and a
                // protocol group with no case below adds nothing here. A group that appears twice
                // in the list is counted twice.
                for (int i = 0; i < logData.protocolGroupList.Count; i++)
                {
                    LogBaseData.PROTOCOL tmpProto = logData.protocolGroupList[i];
                    // Each protocol maps to its own NOR_* bucket; all of them go through
                    // calcSummaryNormal, so they share the same direction rule and the normal
                    // graph type.
                    switch (tmpProto)
                    {
                        case LogBaseData.PROTOCOL.Web:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_WEB, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.FTP:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_FTP, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Mail:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_MAIL, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Telnet:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_TEL, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con1:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON1, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con2:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON2, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con3:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON3, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con4:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON4, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con5:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON5, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con6:
                            calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_CON6, logData, logOption);
                            break;
                    }
                }
                //定通トラフィック
                calcSummaryNormal(reportGenType, CalcDirData.TYPE.NOR_ALL, logData, logOption);
                // After the per-protocol buckets, the record is also counted once in the NOR_ALL
                // total and once in the traffic graph. For example, a Web and Mail record with VPN
                // off adds three normal keys and one traffic key, all built from directionPure.
                calcSummaryTraffic(reportGenType, CalcDirData.TYPE.TRA_ALL, logData, logOption);
            }
            //不正通信
            else if (logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny)
            {
                // Denied normal traffic is counted only for the Con1 to Con6 groups; Web, FTP,
                // Mail and Telnet have no denied bucket here.
                for (int i = 0; i < logData.protocolGroupList.Count; i++)
                {
                    switch (logData.protocolGroupList[i])
                    {
                        case LogBaseData.PROTOCOL.Con1:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON1, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con2:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON2, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con3:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON3, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con4:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON4, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con5:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON5, logData, logOption);
                            break;
                        case LogBaseData.PROTOCOL.Con6:
                            calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON6, logData, logOption);
                            break;
                    }
                }
                // SEC_DENY_CON is the overall denied total. It is added once per record, even when
                // the record belongs to none of the Con groups above.
                calcSummarySec1(reportGenType, CalcDirData.TYPE.SEC_DENY_CON, logData, logOption);
                // Denied records feed the same TRA_ALL traffic bucket as allowed ones, so the
                // traffic graph counts both.
                calcSummaryTraffic(reportGenType, CalcDirData.TYPE.TRA_ALL, logData, logOption);

                //ウイルス通信・SPAMメール
                if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
                {
                    // For FortiGate, virus and spam details can arrive on a denied normal record.
                    // Here the direction follows the same VPN rule as the normal helpers, because
                    // calcSummarySec2 takes a finished key and applies no direction rule of its
                    // own.
                    LogBaseData.DIRECTION dir = logData.direction;
                    if (!logOption.optionData.isVpn)
                    {
                        dir = logData.directionPure;
                    }

                    // The virus key below is built from this converted direction rather than from
                    // dir itself.
                    LogBaseData.DIRECTION from_direction = ReportDataUtil.getFromDirection2(dir);

                    // Only a non-empty virus name with attack status Other counts as a virus hit;
                    // both null and the empty string are rejected.
                    if (logData.virus != null && logData.virus != string.Empty && logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
                    {
                        calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR, from_direction), logData, logOption);
                    }
                    // Any non-empty spamMail value on a denied FortiGate record adds to the
                    // SpamMail security bucket. This check is independent of the virus check, so
                    // one record can count in both.
                    if (logData.spamMail != null && logData.spamMail != string.Empty)
                    {
                        // The summary key for this bucket is the enum member's name text, so
                        // renaming SEC_REPORT_TYPE_SUMMARY.SpamMail changes the key in the output.
                        string spamStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                        calcSummarySec2(reportGenType, spamStr, logData, logOption);
                    }
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.Attack)
            {
                // Attack records are split by how the attack was handled; an attack status with no
                // case here adds nothing for this record.
                switch (logData.attackStatus)
                {
                    case LogBaseData.ATTACK_STATUS.Other:
                        // NetScreen attack records with status Other are divided into Screening
                        // and DeepInspection. Every other firewall type puts them straight into
                        // the SEC_ATK total.
                        if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                        {
                            //もともと
                            if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening)
                            {
                                // Screening attacks are counted without any severity check.
                                calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_SCR, logData.direction), logData, logOption);
                            }

                            //Deep Inspection
                            if ((logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection) && 
                                FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                            {
                                // Deep Inspection attacks count only when
                                // FstaffUtil.severityGreaterThanEqual accepts the record's
                                // severityNum against the configured cmbAtkSev threshold.
                                calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_DEP, logData.direction), logData, logOption);
                            }

                            //もともともしくはDeep Inspection
                            if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening || 
                                (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection && (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))))
                            {
                                // This condition matches either of the two cases above, so every
                                // NetScreen attack counted in SEC_ATK_SCR or SEC_ATK_DEP is also
                                // added to the combined SEC_ATK bucket.
                                calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK, logData.direction), logData, logOption);
                            } 
                        }
                        else
                        {
                            // For firewalls other than NetScreen, attacks with status Other have
                            // no severity filter.
                            calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK, logData.direction), logData, logOption);
                        }
                        break;

                    case LogBaseData.ATTACK_STATUS.Detection:
                        // Detection (IDS) attacks pass through the same severity threshold as Deep
                        // Inspection before they are counted.
                        if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                        {
                            calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_IDS, logData.direction), logData, logOption);
                        }
                        break;

                    case LogBaseData.ATTACK_STATUS.Prevention:
                        // Prevention (IPS) attacks use the same threshold; below it, the record
                        // adds nothing to the summary from this branch.
                        if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                        {
                            calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_IPS, logData.direction), logData, logOption);
                        }
                        break;
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.Virus)
            {
                // Virus records use the same three statuses as attacks, but they have no severity
                // filter. Their keys use logData.direction as it is, whatever the VPN setting.
                switch (logData.attackStatus)
                {
                    case LogBaseData.ATTACK_STATUS.Other:
                        calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR, logData.direction), logData, logOption); 
                        break;

                    case LogBaseData.ATTACK_STATUS.Detection:
                        calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IDS, logData.direction), logData, logOption);
                        break;

                    case LogBaseData.ATTACK_STATUS.Prevention:
                        calcSummarySec2(reportGenType, ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IPS, logData.direction), logData, logOption);
                        break;
                }

            }
            else if (logData.securityType == LogBaseData.SECURITY.Spam)
            {
                // This and the single-key branches below add the record to one fixed security
                // bucket, named by the SEC_REPORT_TYPE_SUMMARY member's name.
                string spamStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                calcSummarySec2(reportGenType, spamStr, logData, logOption);
            }
            else if (logData.securityType == LogBaseData.SECURITY.WebFilter)
            {
                string webStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering);
                calcSummarySec2(reportGenType, webStr, logData, logOption);
            }
            else if (logData.securityType == LogBaseData.SECURITY.WebFilterPass)
            {
                string webStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass);
                calcSummarySec2(reportGenType, webStr, logData, logOption);				
            }
            else if (logData.securityType == LogBaseData.SECURITY.Resource)
            {
                // The three resource flags are checked separately rather than as alternatives, so
                // a record over both its CPU and memory limits adds to both buckets.
                if (logData.isResourceCpuOver)
                {
                    string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU);
                    calcSummarySec2(reportGenType, resourceStr, logData, logOption);
                }

                if (logData.isResourceMemOver)
                {
                    string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem);
                    calcSummarySec2(reportGenType, resourceStr, logData, logOption);
                }

                if (logData.isResourceSesOver)
                {
                    string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes);
                    calcSummarySec2(reportGenType, resourceStr, logData, logOption);
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.PingFail)
            {
                // PingFail, LinkDown, ConnectionFail, LoginSuccess, LoginFail and HAdisconnect
                // each add to one bucket named after the matching enum member. A security type
                // with no branch in this chain, such as AppControl, adds nothing here and can
                // reach the summary only through the application sections below.
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }
            else if (logData.securityType == LogBaseData.SECURITY.LinkDown)
            {
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }
            else if (logData.securityType == LogBaseData.SECURITY.ConnectionFail)
            {
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }
			else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess)
            {
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }
            else if (logData.securityType == LogBaseData.SECURITY.LoginFail)
            {
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }
			else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect)
            {
                string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown);
                calcSummarySec2(reportGenType, resourceStr, logData, logOption);
            }

            //定通かつFW SonicWALL

            if (logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny)
            {
                // This check runs after the chain above, so an allowed SonicWALL normal record
                // with a non-empty webDomain is counted twice: in the normal buckets and in the
                // WebFilteringPass security bucket.
                if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL &&
                logData.securityType == LogBaseData.SECURITY.Normal && 
                logData.webDomain != null && logData.webDomain != string.Empty)
                {
                    string resourceStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass);
                    calcSummarySec2(reportGenType, resourceStr, logData, logOption);
                }
            }
            //定通かつFW FortiGate
            if(logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny)
            {
                // An allowed FortiGate normal record counts as spam only when both spamFrom and
                // spamMail are non-empty. Denied records are handled in the deny branch, which
                // needs only spamMail.
                if(firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate &&
                    logData.spamFrom != null && logData.spamFrom != string.Empty && logData.spamMail != null && logData.spamMail != string.Empty)
                {
                    string spamStr = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                    calcSummarySec2(reportGenType, spamStr, logData, logOption);
                }
            }

            //定通-アプリケーションコントロール
            if (!logData.isDeny)
            {
                //定通かつアプリケーション集計
                if (logData.securityType == LogBaseData.SECURITY.AppControl ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty))
                {
                    // The risk result is worked out once and reused for the overall bucket and for
                    // each application group below.
                    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                    // Allowed application records always add to the overall NOR_APP bucket. They
                    // add to NOR_APP_RISK as well only when ReportDataUtil.isAppRisk accepts them.
                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                    if (isAppRisk)
                    {
                        calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                    }
                    //脅威度別の集計
                    for (int i = 0; i < logData.appGroupList.Count; i++)
                    {
                        // Each application group in appGroupList adds to its own NOR_APPn bucket
                        // and, when risky, to NOR_APP_RISKn. Groups with no case below are
                        // skipped, and a repeated group is counted again.
                        LogBaseData.APPLICATION tmpApp = logData.appGroupList[i];
                        switch (tmpApp)
                        {
                            case LogBaseData.APPLICATION.App1:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                            case LogBaseData.APPLICATION.App2:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                            case LogBaseData.APPLICATION.App3:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                            case LogBaseData.APPLICATION.App4:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                            case LogBaseData.APPLICATION.App5:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                            case LogBaseData.APPLICATION.App6:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.NOR_APP_RISK6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.normal);
                                }
                                break;
                        }
                    }
                }
            }

            //不正通信
            if (logData.isDeny)
            {
                //定通かつアプリケーション集計
                if (logData.securityType == LogBaseData.SECURITY.AppControl ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty))
                {
                    // Denied application records use the same entry test as allowed ones, but they
                    // go to the security graph type. As a result, calcSummaryApp builds their keys
                    // with getSecuritySumKeyStr.
                    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                    // The buckets mirror the allowed section: one SEC_APP total, an optional
                    // SEC_APP_RISK total, then one SEC_APPn and SEC_APP_RISKn pair per group.
                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                    if (isAppRisk)
                    {
                        calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                    }

                    //脅威度
                    for (int i = 0; i < logData.appGroupList.Count; i++)
                    {
                        // A group with no case below adds nothing; the per-group buckets are built
                        // the same way as in the allowed section.
                        LogBaseData.APPLICATION tmpApp = logData.appGroupList[i];
                        switch (tmpApp)
                        {
                            case LogBaseData.APPLICATION.App1:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                            case LogBaseData.APPLICATION.App2:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                            case LogBaseData.APPLICATION.App3:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                            case LogBaseData.APPLICATION.App4:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                            case LogBaseData.APPLICATION.App5:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                            case LogBaseData.APPLICATION.App6:
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                if (isAppRisk)
                                {
                                    calcSummaryApp(reportGenType, CalcDirData.TYPE.SEC_APP_RISK6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.security);
                                }
                                break;
                        }
                    }
                }
            }

            //アプリケーションコントロール（定通オーバーライド）
            if (logData.securityType == LogBaseData.SECURITY.AppControl ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                    (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty))
            {
                // This section runs whether or not the record is denied, so every record that
                // passes the application test is counted both here and in exactly one of the two
                // sections above.
                bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                // appOcr keys are built with getNormalSumKeyStr, because calcSummaryApp uses the
                // security key builder only for the security graph type.
                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                if (isAppRisk)
                {
                    calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                }

                //アプリケーション重複
                for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                {
                    // The per-group split here reads appOcrGroupList, not appGroupList, so the
                    // application groups counted in this graph can differ from those in the normal
                    // and security graphs.
                    LogBaseData.APPLICATION tmpApp = logData.appOcrGroupList[i];
                    switch (tmpApp)
                    {
                        case LogBaseData.APPLICATION.App1:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK1, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                        case LogBaseData.APPLICATION.App2:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK2, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                        case LogBaseData.APPLICATION.App3:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK3, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                        case LogBaseData.APPLICATION.App4:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK4, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                        case LogBaseData.APPLICATION.App5:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK5, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                        case LogBaseData.APPLICATION.App6:
                            calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            if (isAppRisk)
                            {
                                calcSummaryApp(reportGenType, CalcDirData.TYPE.OCR_APP_RISK6, logData, logOption, GraphDataImpl.GRAPH_DATA_TYPE.appOcr);
                            }
                            break;
                    }
                }
            }
        }

        //定通グラフ用の情報を加算
        private void calcSummaryNormal(GraphData2.REPORT_GEN_TYPE reportGenType, CalcDirData.TYPE type, LogBaseData logData, LogAnalyzeOption logOption)
        {
            // With the VPN option on, the record's direction is used; with it off, directionPure
            // is used. The same record can therefore land under different keys depending on the
            // option.
            LogBaseData.DIRECTION dir = logData.direction;
            if (!logOption.optionData.isVpn)
            {
                dir = logData.directionPure;
            }

            // The key combines the bucket type and the chosen direction, so each NOR_* bucket is
            // kept separately for each direction.
            string key = ReportDataUtil.getNormalSumKeyStr(type, dir);

            // The record is handed to calcLocal under this key in the normal graph of the given
            // report kind. getSummaryList later reads the count and band stored per key in that
            // graph's dict.
            summaryDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].calcLocal(key, logData);
        }

        //定通グラフ用の情報を加算
        private void calcSummaryTraffic(GraphData2.REPORT_GEN_TYPE reportGenType, CalcDirData.TYPE type, LogBaseData logData, LogAnalyzeOption logOption)
        {
            // This uses the same direction rule and key builder as calcSummaryNormal, so a traffic
            // key matches the layout of a normal key and differs only by the graph it is stored
            // in.
            LogBaseData.DIRECTION dir = logData.direction;
            if (!logOption.optionData.isVpn)
            {
                dir = logData.directionPure;
            }

            string key = ReportDataUtil.getNormalSumKeyStr(type, dir);

            // Only the traffic graph type is written here; getSummaryList prints it in its own
            // Presum_tra block.
            summaryDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].calcLocal(key, logData);
        }

        //不正グラフ用の情報を加算
        private void calcSummarySec1(GraphData2.REPORT_GEN_TYPE reportGenType, CalcDirData.TYPE type, LogBaseData logData, LogAnalyzeOption logOption)
        {
            // directionPure replaces direction only for Normal records with VPN off. Any other
            // security type keeps direction, whatever the option.
            LogBaseData.DIRECTION dir = logData.direction;
            if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
            {
                dir = logData.directionPure;
            }

            // Security keys come from getSecuritySumKeyStr, which is also how calcSummary builds
            // the keys it passes to calcSummarySec2 for attacks and viruses.
            string key = ReportDataUtil.getSecuritySumKeyStr(type, dir);

            
            summaryDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(key, logData);
        }

        //不正グラフ用の情報を加算
        private void calcSummarySec2(GraphData2.REPORT_GEN_TYPE reportGenType, string key, LogBaseData logData, LogAnalyzeOption logOption)
        {
            // The key is used exactly as the caller built it, with no direction adjustment here.
            // Callers that need a direction must already have included it in the key.
            summaryDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(key, logData);
        }

        //アプリケーションコントロールグラフ用の情報を加算
        private void calcSummaryApp(GraphData2.REPORT_GEN_TYPE reportGenType, CalcDirData.TYPE type, LogBaseData logData, LogAnalyzeOption logOption, GraphDataImpl.GRAPH_DATA_TYPE dataType)
        {
            // This uses the same direction rule as calcSummarySec1. AppControl records therefore
            // always use direction, while Normal application records use directionPure when VPN is
            // off.
            LogBaseData.DIRECTION dir = logData.direction;
            if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
            {
                dir = logData.directionPure;
            }

            string key = string.Empty;
            // The key builder follows the target graph: security uses the security key format,
            // while normal and appOcr both use the normal key format.
            if (dataType == GraphDataImpl.GRAPH_DATA_TYPE.security)
            {
                key = ReportDataUtil.getSecuritySumKeyStr(type, dir);
            }
            else
            {
                key = ReportDataUtil.getNormalSumKeyStr(type, dir);
            }

            // dataType selects which of the four graphs receives the record, so the same bucket
            // type could go to a different graph depending on the caller's argument.
            summaryDict[reportGenType].graphDataImplDict[dataType].calcLocal(key, logData);
        }
    
        /// <summary>
        /// Produces the text form of every accumulated total. For each report kind it writes four
        /// marked blocks (normal, security, traffic, appOcr), and each block lists one
        /// tab-separated line of key, count and band per stored key.
        /// </summary>
        public List<string> getSummaryList()
        {
            // Fields on each data line are separated by a tab character, despite the variable's
            // name.
            char br = '\t';
            List<string> list = new List<string>();

            string modeStr = string.Empty;

            // Report kinds are written in enum order, and each one is looked up directly in
            // summaryDict. That lookup relies on the constructor having added an entry for every
            // enum value.
            foreach (GraphData2.REPORT_GEN_TYPE val in Enum.GetValues(typeof(GraphData2.REPORT_GEN_TYPE)))
            {
                if (val == GraphData2.REPORT_GEN_TYPE.DefaultReport)
                {
                    // The default report's markers carry no suffix. For example, its first marker
                    // is exactly "Presum_nor_start".
                    modeStr = string.Empty;
                }
                else
                {
                    // Filtered reports get "_" plus the enum name. For example, FilterReport2
                    // produces "Presum_nor_start_FilterReport2", so a reader can tell apart blocks
                    // that would otherwise share a marker.
                    modeStr = "_" + Enum.GetName(typeof(GraphData2.REPORT_GEN_TYPE), val);
                }

                // A graph that was never fed still produces its start and end markers, with no
                // data lines between them.
                list.Add("Presum_nor_start" + modeStr);
                foreach (KeyValuePair<string, CountBandData> pair in summaryDict[val].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].dict)
                {
                    // Lines within a block follow the dictionary's enumeration order, not a sorted
                    // order, so consumers should match lines by key rather than by position.
                    list.Add(pair.Key + br + pair.Value.count + br + pair.Value.band);
                }
                list.Add("Presum_nor_end" + modeStr);

                // The security block follows the normal block. It holds the SEC_* keys and the
                // keys built from enum names, such as SpamMail and ResourceCPU.
                list.Add("Presum_sec_start" + modeStr);
                foreach (KeyValuePair<string, CountBandData> pair in summaryDict[val].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].dict)
                {
                    list.Add(pair.Key + br + pair.Value.count + br + pair.Value.band);
                }
                list.Add("Presum_sec_end" + modeStr);

                // The traffic block holds only what calcSummaryTraffic added, which is the TRA_ALL
                // bucket for each direction.
                list.Add("Presum_tra_start" + modeStr);
                foreach (KeyValuePair<string, CountBandData> pair in summaryDict[val].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].dict)
                {
                    list.Add(pair.Key + br + pair.Value.count + br + pair.Value.band);
                }
                list.Add("Presum_tra_end" + modeStr);

                // The appOcr block comes last for each report kind. It is filled only by the
                // application section, which runs for both allowed and denied records.
                list.Add("Presum_ocr_start" + modeStr);
                foreach (KeyValuePair<string, CountBandData> pair in summaryDict[val].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.appOcr].dict)
                {
                    list.Add(pair.Key + br + pair.Value.count + br + pair.Value.band);
                }
                list.Add("Presum_ocr_end" + modeStr);
            }

            // The list holds four start markers and four end markers per report kind, plus one
            // line per stored key; it is returned without being written anywhere here.
            return list;
        }
    }
}
