/*
 * Builds the per-key counters behind a set of line graphs from a stream of firewall log records.
 * It keeps three stores keyed by graph type: permitted traffic, security events and denied
 * traffic, and traffic whatever its verdict. calcSummary hands each record to three sibling
 * methods. Each one re-checks the optional report filter and picks target buckets from the
 * record's securityType, deny flag, protocol and application groups, firewall type and report
 * settings, and often requires the record's direction to be a key in a CalcDirData dictionary. The
 * bucket's key1, key2 and key3 objects do the counting through calc or calcKeyLimit, usually under
 * DIRECTION.All plus one or two derived directions. makeTopDict then ranks every key for each
 * direction in ReportDataUtil.DIRECTIONS, working on the same instance-held stores that every calc
 * call has added to.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Accumulates per-record counts into line-graph buckets for three report families (normal,
    /// security, traffic) and then ranks each bucket's top entries. Call calcSummary once per log
    /// record, then makeTopDict once after all records are in; ranking before accumulation finishes
    /// would rank a partial set.
    /// </summary>
    public class PreAnalyzeLineGraphData
    {
        /// <summary>
        /// When true, every calcSummary* method first checks the record against repFilterData and
        /// drops it if it does not match. Setting this to true while repFilterData is still null
        /// leaves the outcome to ReportDataUtil.isValid.
        /// </summary>
        public bool isReportFilter { get; set; }
        /// <summary>
        /// Read only while isReportFilter is true. It goes to ReportDataUtil.isValid together with
        /// each record, and a false result makes the calc method return before any bucket is
        /// written. The constructor starts it as null, so a caller that wants filtering assigns
        /// both this and isReportFilter before feeding records.
        /// </summary>
        public RepFilterData repFilterData { get; set; }
        /// <summary>
        /// Holds the per-graph direction dictionaries; a graph is fed for a record only when the
        /// record's direction is a key in that graph's dictionary.
        /// </summary>
        public CalcDirData dirData { get; set; }
        /// <summary>
        /// Kept from the constructor's optionData and read only by makeTopDict, for lineGraphMax.
        /// The calc methods use the optionData passed on each call instead, for commonProtoLimit.
        /// If callers pass different OptionData objects here and there, the ranking limit and the
        /// key limit come from different objects.
        /// </summary>
        public OptionData localOptionData { get; set; }
        /// <summary>
        /// Every OPE_GRAPH_TYPE value has an entry from construction on, so indexing by any enum
        /// value never throws KeyNotFoundException.
        /// </summary>
        public Dictionary<NormalReportData.OPE_GRAPH_TYPE, PreLineGraphImplData> lineGraphDictNormal { get; set; }
        /// <summary>
        /// Every SEC_GRAPH_TYPE value has an entry from construction on, so the security lookups
        /// below never miss.
        /// </summary>
        public Dictionary<SecurityReportData.SEC_GRAPH_TYPE, PreLineGraphImplData> lineGraphDictSecurity { get; set; }
        /// <summary>
        /// Same key set as lineGraphDictNormal but a separate store, so traffic totals and normal
        /// (permit) totals never mix.
        /// </summary>
        public Dictionary<NormalReportData.OPE_GRAPH_TYPE, PreLineGraphImplData> lineGraphDictTraffic { get; set; }

        /// <summary>
        /// firewallData is accepted but not read here; the firewall type and report settings are
        /// read per record in the calc methods instead.
        /// </summary>
        public PreAnalyzeLineGraphData(FirewallData firewallData, OptionData optionData,
                                       CalcDirData dirData)
        {
            // init
            this.isReportFilter = false;
            // Filtering starts switched off, so a freshly built instance counts every record it is
            // given until a caller changes isReportFilter through its public setter.
            this.repFilterData = null;

            //lineGraphDict
            this.lineGraphDictNormal = new Dictionary<NormalReportData.OPE_GRAPH_TYPE, PreLineGraphImplData>();
            // Pre-filling one bucket per enum value is what lets the calc and makeTopDict methods
            // index without ContainsKey checks. An enum value added later gets its bucket
            // automatically.
            foreach (NormalReportData.OPE_GRAPH_TYPE graphType in Enum.GetValues(typeof(NormalReportData.OPE_GRAPH_TYPE)))
            {
                // Guards against enums that declare two names with the same numeric value;
                // Enum.GetValues returns both, and a second Add would throw.
                if (!this.lineGraphDictNormal.ContainsKey(graphType))
                {
                    // Each bucket is a new PreLineGraphImplData. Its key1, key2 and key3 members
                    // are what the calc methods write into and what makeTopDict ranks. The calc
                    // methods dereference these keys without null checks, so any bucket they
                    // target must have the keys they use set.
                    this.lineGraphDictNormal.Add(graphType, new PreLineGraphImplData());
                }
            }
            // This dictionary holds the security graphs. It also receives counts from
            // calcSummaryNormal, for the SonicWALL passed web-filter and FortiGate spam cases, so
            // it is not written by calcSummarySecurity alone.
            this.lineGraphDictSecurity = new Dictionary<SecurityReportData.SEC_GRAPH_TYPE, PreLineGraphImplData>();
            // Same pre-fill for the security graphs, including the per-application, per-risk and
            // per-deny-connection variants used below.
            foreach (SecurityReportData.SEC_GRAPH_TYPE graphType in Enum.GetValues(typeof(SecurityReportData.SEC_GRAPH_TYPE)))
            {
                // Guards against duplicate numeric values in the enum, as above.
                if (!this.lineGraphDictSecurity.ContainsKey(graphType))
                {
                    // One bucket object per SEC_GRAPH_TYPE value. The Virus, Spam and App buckets
                    // are reached from more than one branch below, so their counts are the sum of
                    // those sources.
                    this.lineGraphDictSecurity.Add(graphType, new PreLineGraphImplData());
                }
            }
            this.lineGraphDictTraffic = new Dictionary<NormalReportData.OPE_GRAPH_TYPE, PreLineGraphImplData>();
            // The traffic store reuses the normal graph enum, so it gets the same full set of
            // buckets.
            foreach (NormalReportData.OPE_GRAPH_TYPE graphType in Enum.GetValues(typeof(NormalReportData.OPE_GRAPH_TYPE)))
            {
                // Guards against duplicate numeric values in the enum, as above.
                if (!this.lineGraphDictTraffic.ContainsKey(graphType))
                {
                    // A separate PreLineGraphImplData instance from the one the normal store holds
                    // under the same graph type, so the traffic All, Proto, Rule and App buckets
                    // accumulate on their own.
                    this.lineGraphDictTraffic.Add(graphType, new PreLineGraphImplData());
                }
            }

            // dirData
            this.dirData = dirData;

            // optionData
            this.localOptionData = optionData;
        }

        /// <summary>
        /// Feeds one log record into all three graph families. The three calls are independent, and
        /// each applies the report filter on its own, so a filtered record is dropped from all
        /// three.
        /// </summary>
        public void calcSummary(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // Handles permitted traffic and permitted application use, plus the SonicWALL
            // web-filter pass and FortiGate spam extras, which write into the security store.
            this.calcSummaryNormal(logOption, logData, firewallData, optionData);
            // Handles denied traffic, attacks, viruses, spam, web filtering and denied application
            // use.
            this.calcSummarySecurity(logOption, logData, firewallData, optionData);
            // Handles all normal traffic whether permitted or denied, plus application use of any
            // kind.
            this.calcSummaryTraffic(logOption, logData, firewallData, optionData);
        }

        /// <summary>
        /// Routes one record into the security graphs according to its securityType. Attack, virus,
        /// spam and web-filter records go to a single graph each. AppControl records, and Normal
        /// records that were denied, can feed several graphs at once.
        /// </summary>
        public void calcSummarySecurity(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // The filter is checked here as well as in the sibling methods because each of them
            // can be called directly, not only through calcSummary.
            if (this.isReportFilter)
            {
                // isValid sees the filter object and the whole record. A false result here drops
                // the record before anything in the security store has been written for it.
                if (!ReportDataUtil.isValid(this.repFilterData, logData))
                {
                    // Returning here skips every branch below, including the FortiGate virus and
                    // spam extras that would otherwise be counted for a denied record.
                    return;
                }
            }
            // A local alias of the shared direction dictionaries. Every ContainsKey test below
            // reads the CalcDirData stored at construction or later assigned to dirData, so
            // replacing dirData between records changes which graphs later records reach.
            CalcDirData calcDirData = this.dirData;
            // Reassigned by each branch and, inside the loops, by each matching case. It is a
            // local, so nothing chosen for one record carries over to the next call.
            PreLineGraphImplData preLineGraphImplData = null;
            // A record can leave preLineGraphImplData null here when its severity is below the
            // configured threshold or its attackStatus is not listed. The null check after the
            // switch is what drops such records.
            if (logData.securityType == LogBaseData.SECURITY.Attack)
            {
                // Example: a Detection record whose severityNum meets cmbAtkSev lands in
                // AttackIds, and so does the same record on a NetScreen firewall, because the
                // NetScreen split by netScreenAttackType applies only under ATTACK_STATUS.Other.
                switch (logData.attackStatus)
                {
                    // On NetScreen, Screening attacks and Deep Inspection attacks go to separate
                    // graphs. Every other firewall's "Other" attack goes to the generic Attack
                    // graph, with no severity threshold applied.
                    case LogBaseData.ATTACK_STATUS.Other:
                        // Both NetScreen tests require fwType NetScreen. A NetScreen record whose
                        // netScreenAttackType is neither Screening nor DeepInspection matches
                        // neither test and falls through to the else branch and the generic Attack
                        // graph.
                        if((FstaffCommon.FW_TYPE.NetScreen == firewallData.fwType
                            && LogBaseData.NETSCREEN_ATTACK_TYPE.Screening == logData.netScreenAttackType))
                        {
                            // AttackScr then receives the same source, destination and attack-name
                            // counts as every other attack bucket once the null check after the
                            // switch passes.
                            preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AttackScr];
                        }
                        else if ((FstaffCommon.FW_TYPE.NetScreen == firewallData.fwType
                            && LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection == logData.netScreenAttackType))
                        {
                            // Only Deep Inspection is held to the severity threshold; Screening
                            // attacks are counted at any severity.
                            if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                            {
                                // A DeepInspection record that fails severityGreaterThanEqual
                                // against cmbAtkSev leaves the bucket null and is dropped by the
                                // check after the switch. One that passes is counted here under
                                // source, destination and attack name.
                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AttackDep];
                            }
                        }
                        else
                        {
                            // Reached for every firewall type other than NetScreen, and for
                            // NetScreen "Other" attacks of any netScreenAttackType not tested
                            // above.
                            preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Attack];
                        }
                        break;
                    case LogBaseData.ATTACK_STATUS.Detection:
                        // IDS-detected attacks below the configured attack severity (cmbAtkSev)
                        // are not graphed.
                        if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                        {
                            // AttackIds and AttackIps read the same cmbAtkSev from the firewall's
                            // security report items. Changing that one setting therefore moves
                            // records into or out of both graphs, and the Deep Inspection graph,
                            // at once.
                            preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AttackIds];
                        }
                        break;
                    case LogBaseData.ATTACK_STATUS.Prevention:
                        // IPS-prevented attacks use the same severity threshold as detections.
                        if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                        {
                            // A Prevention record that fails the threshold leaves the bucket null,
                            // like a failing Detection record, and is skipped by the check below.
                            preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AttackIps];
                        }
                        break;
                }
                // This check covers every attack case that assigns conditionally: Deep Inspection,
                // Detection and Prevention records under the threshold, and attackStatus values
                // the switch does not list.
                if (preLineGraphImplData != null)
                {
                    // Each key is counted twice: once under DIRECTION.All and once under the
                    // "from" direction that getFromDirection2 derives from the record's direction.
                    // This lets the graphs show a total view and a per-direction view.
                    preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    // The direction-specific count always uses getFromDirection2 here, with no
                    // isFromDirection test and no own-direction count. Attack graphs therefore get
                    // exactly two counts per key per record, whereas the traffic-style graphs
                    // further down get two or three.
                    preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                    // key2 counts the destination field the same two ways, so key1 and key2 of an
                    // attack bucket always advance together for each counted record.
                    preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                    // key3 holds the attack name. calcKeyLimit is passed commonProtoLimit, the
                    // same cap used for protocol, rule and application keys.
                    preLineGraphImplData.key3.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    // The All view and the from-direction view of the attack name both pass
                    // commonProtoLimit, so they are limited alike. The same limit is used for
                    // virus, spam, web-filter, protocol, rule and application keys in this class.
                    preLineGraphImplData.key3.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                }
            }

            else if (logData.securityType == LogBaseData.SECURITY.Virus)
            {
                // An attackStatus outside these three cases leaves preLineGraphImplData null, and
                // the calls below would then throw NullReferenceException, because this branch has
                // no null check.
                switch (logData.attackStatus)
                {
                    // Other, Detection and Prevention map one for one to Virus, VirusIds and
                    // VirusIps. No severity threshold and no direction dictionary is applied to
                    // virus graphs, unlike the attack graphs above.
                    case LogBaseData.ATTACK_STATUS.Other:
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Virus];
                        break;
                    case LogBaseData.ATTACK_STATUS.Detection:
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.VirusIds];
                        break;
                    case LogBaseData.ATTACK_STATUS.Prevention:
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.VirusIps];
                        break;
                }
                // Virus graphs record source and destination like attacks do, with the virus name
                // as key3.
                preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                // As with attacks, each key gets an All count and a getFromDirection2 count, so
                // virus and attack buckets hold the same directions and can be read the same way.
                preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                // key3 carries the virus name in this branch, where the attack branch used the
                // attack name. Both go through calcKeyLimit with the same commonProtoLimit.
                preLineGraphImplData.key3.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                preLineGraphImplData.key3.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData,ReportDataUtil.getFromDirection2(logData.direction));
            }

            else if (logData.securityType == LogBaseData.SECURITY.Spam)
            {
                // Spam is counted only when the spam mail report item is enabled, and only under
                // DIRECTION.All; no per-direction split is kept.
                if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid)
                {
                    // Because the branches test securityType in an if-else chain, a Spam record
                    // reaches only this branch and none of the attack, virus, application or
                    // denied-connection graphs. No direction dictionary gates it either, so every
                    // Spam record with the report item enabled is counted whatever its direction.
                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Spam];
                    // key1 is the sender and key2 is the mail subject/identifier, each capped by
                    // commonProtoLimit.
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    // Only key1 and key2 are written for spam. Any key3 of the Spam bucket
                    // receives nothing from this method or from the FortiGate spam paths.
                    preLineGraphImplData.key2.data.calcKeyLimit(logData.spamMail, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                }
            }

            else if (logData.securityType == LogBaseData.SECURITY.WebFilter)
            {
                // Blocked web-filter hits are counted only when that report item is enabled: key1
                // is the requester, key2 the domain and key3 the category, all under DIRECTION.All
                // only.
                if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFil).isValid)
                {
                    // The Webfiltering bucket is written only here, and only under DIRECTION.All.
                    // makeTopDict still ranks its keys for every direction in
                    // ReportDataUtil.DIRECTIONS.
                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Webfiltering];
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key2.data.calcKeyLimit(logData.webDomain, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    // Each counted record adds one entry to each of the three keys: requester,
                    // domain and category. The three keys therefore see the same number of
                    // records.
                    preLineGraphImplData.key3.data.calcKeyLimit(logData.webCategory, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.WebFilterPass)
            {
                // Passed web-filter hits use the same three keys as blocked hits, in their own
                // graph and behind their own enable flag.
                if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid)
                {
                    // WebfilteringPass is also fed by calcSummaryNormal for permitted SonicWALL
                    // Normal records that carry web fields, so this bucket adds up
                    // WebFilterPass-typed records and those SonicWALL records.
                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass];
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key2.data.calcKeyLimit(logData.webDomain, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key3.data.calcKeyLimit(logData.webCategory, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.AppControl)
            {
                // 応用プロトコルフィルタリングはfirewall共通なので、共通を1つだけ呼び出す。
                if (firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartApp
                 || firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartCat
                 || firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartPot)
                {
                    // appRisk is computed once and reused by every risk graph this record feeds,
                    // so risk classification runs at most once per record.
                    bool appRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                    // The overall App graph sees every qualifying record; the per-group App1–App8
                    // graphs below additionally see it for each group it belongs to.
                    if (calcDirData.secAppDict.ContainsKey(logData.direction))
                    {
                        // secAppDict gates only the overall security App graph. The per-group loop
                        // below tests its own dictionaries, so a record can land in App1 even when
                        // its direction is not a key in secAppDict.
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App];
                        calcImplApp(preLineGraphImplData, logData, optionData);
                    }

                    // Example: a risky record whose direction is a key in secAppDict but not in
                    // secAppRiskDict adds to App only. A non-risky record never reaches AppRisk
                    // whatever the dictionaries hold.
                    if (appRisk && calcDirData.secAppRiskDict.ContainsKey(logData.direction))
                    {
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk];
                        calcImplApp(preLineGraphImplData, logData, optionData);
                    }

                    // A record listed under several application groups is counted once in each of
                    // them. Duplicate entries in appGroupList would count it again in the same
                    // group.
                    for (int i = 0; i < logData.appGroupList.Count; i++)
                    {
                        // appGroupList may be empty. The record can then reach only the overall
                        // App and AppRisk graphs above, and the loop body never runs.
                        LogBaseData.APPLICATION application = logData.appGroupList[i];
                        // Values other than App1 through App8 match no case and add nothing, so
                        // the group graphs exist only for these eight groups.
                        switch (application)
                        {
                            // Each group case pairs an App graph with its AppRisk graph, each
                            // behind its own numbered dictionary. The eight cases differ only in
                            // those numbers, so a change to the counting in one case has to be
                            // copied to all eight, and to the copies in the denied block,
                            // calcSummaryNormal and calcSummaryTraffic, to keep the graphs
                            // consistent.
                            case LogBaseData.APPLICATION.App1:
                                if (calcDirData.secApp1Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App1];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                // The group's risk graph uses the same appRisk value computed once
                                // above, so a record is risky or not for every graph it feeds from
                                // this branch.
                                if (appRisk && calcDirData.secAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk1];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App2:
                                if (calcDirData.secApp2Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App2];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk2];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App3:
                                if (calcDirData.secApp3Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App3];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk3];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App4:
                                if (calcDirData.secApp4Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App4];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk4];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App5:
                                if (calcDirData.secApp5Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App5];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk5];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App6:
                                if (calcDirData.secApp6Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App6];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk6];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App7:
                                if (calcDirData.secApp7Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App7];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk7];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            // Each appGroupList entry is switched on independently, so the order
                            // of groups in the list does not change which graphs are reached.
                            case LogBaseData.APPLICATION.App8:
                                if (calcDirData.secApp8Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App8];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.secAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk8];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                        }
                    }
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.Normal)
            {
                // The deny check is made here rather than in calcSummary; calcSummaryNormal
                // handles the permitted (!isDeny) side of the same records.
                if (logData.isDeny)
                {
                    // A record can belong to several protocol groups and is counted once per
                    // group.
                    for (int i = 0; i < logData.protocolGroupList.Count; i++)
                    {
                        LogBaseData.PROTOCOL protocol = logData.protocolGroupList[i];
                        // isFlg is false only for protocols outside Con1–Con6, and such protocols
                        // are skipped. For Con1–Con6, preLineGraphImplData stays null when the
                        // direction check fails, and the record is then skipped for that group.
                        bool isFlg = true;
                        // Resetting here stops a Con group whose direction test fails from writing
                        // into the bucket chosen for the previous group in this loop.
                        preLineGraphImplData = null;
                        // Example: protocolGroupList {Web, Con2} with the record's direction a key
                        // in secDenyCon2Dict counts the record once, in DenyCon2. Web takes the
                        // default case and is skipped.
                        switch (protocol)
                        {
                            case LogBaseData.PROTOCOL.Con1:
                                // Each Con case tests its own secDenyConNDict, so the direction
                                // filter can differ from one connection group to the next.
                                if (calcDirData.secDenyCon1Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon1];
                                }
                                break;
                            case LogBaseData.PROTOCOL.Con2:
                                if (calcDirData.secDenyCon2Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon2];
                                }
                                break;
                            case LogBaseData.PROTOCOL.Con3:
                                if (calcDirData.secDenyCon3Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon3];
                                }
                                break;
                            case LogBaseData.PROTOCOL.Con4:
                                if (calcDirData.secDenyCon4Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon4];
                                }
                                break;
                            case LogBaseData.PROTOCOL.Con5:
                                if (calcDirData.secDenyCon5Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon5];
                                }
                                break;
                            case LogBaseData.PROTOCOL.Con6:
                                if (calcDirData.secDenyCon6Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon6];
                                }
                                break;
                            default:
                                isFlg = false;
                                break;
                        }

                        if (isFlg && null != preLineGraphImplData)
                        {
                            // Three counts per key: DIRECTION.All, then the record's own direction
                            // (the overload without a direction argument), then the derived "from"
                            // direction. The third count is skipped when the record's direction
                            // already is a "from" direction, so the same direction is not counted
                            // twice.
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                            if (!ReportDataUtil.isFromDirection(logData.direction))
                            {
                                preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                            }
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                            if (!ReportDataUtil.isFromDirection(logData.direction))
                            {
                                preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                            }
                        }
                    }

                    // Allデータ (Key1=送信元、Key2=送信先)
                    if (calcDirData.secDenyConDict.ContainsKey(logData.direction))
                    {
                        // DenyCon takes every denied Normal record whose direction is a key in
                        // secDenyConDict, independent of the protocol groups above. A record
                        // already counted in DenyCon3 is therefore counted again here.
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyCon];
                        preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                        preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }
                    // プロトコル別データ  (Key1=プロトコル)
                    if (calcDirData.secProtoDict.ContainsKey(logData.direction))
                    {
                        // This graph keys on the record's protocol string, not its group list, so
                        // a record is counted once here however many protocol groups it belongs
                        // to.
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.DenyProto];
                        // Protocol names are capped at commonProtoLimit distinct keys; how the
                        // excess is handled is up to calcKeyLimit.
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        // The three-argument form is the variant without a direction, placed
                        // between the All and derived-direction calls in the same pattern the calc
                        // calls use for source and destination.
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }
                    // セキュリティポリシー別データ  (Key1=セキュリティポリシー名)
                    if (calcDirData.secRuleDict.ContainsKey(logData.direction))
                    {
                        // Rule counts key on the record's rule name. secRuleDict gates this graph
                        // independently of secProtoDict and secDenyConDict, so a direction can be
                        // listed for one of them and not the others.
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Rule];
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }

                    // Always true at this point, because the enclosing branch already checked
                    // isDeny. Kept to match the permitted-side structure in calcSummaryNormal.
                    if (logData.isDeny) // 応用付きファイヤウォール対応
                    {
                        // Inside this branch securityType is always Normal, so the condition
                        // reduces to the firewall check: a PaloAlto record always qualifies, while
                        // SRX, IPCOM and FortiGate records qualify only when they carry an
                        // application name.
                        if (LogBaseData.SECURITY.AppControl == logData.securityType
                         || (LogBaseData.SECURITY.Normal == logData.securityType && (FstaffCommon.FW_TYPE.PaloAlto == firewallData.fwType
                                                                                   || (FstaffCommon.FW_TYPE.SRX == firewallData.fwType && string.Empty != logData.appName)
                                                                                   || (FstaffCommon.FW_TYPE.IPCOM == firewallData.fwType && string.Empty != logData.appName)
                                                                                   || (FstaffCommon.FW_TYPE.FortiGate == firewallData.fwType && string.Empty != logData.appName))))
                        {
                            // アプリケーション制御フィルタリングはfirewall共通なので、共通を1つだけ呼び出す。
                            if (firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartApp
                             || firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartCat
                             || firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartPot)
                            {
                                // This block repeats the AppControl logic from earlier in the
                                // method for denied Normal records that carry application data. It
                                // uses the same Esc settings, sec* dictionaries and security App,
                                // AppRisk and App1–App8 buckets, so both sources add up in those
                                // graphs.
                                bool appRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                                if (calcDirData.secAppDict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }

                                if (appRisk && calcDirData.secAppRiskDict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }

                                // Same per-group dispatch as in the AppControl branch, writing to
                                // the same security buckets.
                                for (int i = 0; i < logData.appGroupList.Count; i++)
                                {
                                    LogBaseData.APPLICATION application = logData.appGroupList[i];
                                    switch (application)
                                    {
                                        case LogBaseData.APPLICATION.App1:
                                            if (calcDirData.secApp1Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App1];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk1Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk1];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App2:
                                            if (calcDirData.secApp2Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App2];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk2Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk2];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App3:
                                            if (calcDirData.secApp3Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App3];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk3Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk3];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App4:
                                            if (calcDirData.secApp4Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App4];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk4Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk4];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App5:
                                            if (calcDirData.secApp5Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App5];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk5Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk5];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App6:
                                            if (calcDirData.secApp6Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App6];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk6Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk6];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App7:
                                            if (calcDirData.secApp7Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App7];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk7Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk7];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                        case LogBaseData.APPLICATION.App8:
                                            if (calcDirData.secApp8Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.App8];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            if (appRisk && calcDirData.secAppRisk8Dict.ContainsKey(logData.direction))
                                            {
                                                preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.AppRisk8];
                                                calcImplApp(preLineGraphImplData, logData, optionData);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // On FortiGate, a denied Normal record can also carry a virus or spam result,
                    // which is counted here in addition to the traffic graphs above. A virus takes
                    // precedence; spam is looked at only when no virus name is present.
                    if (FstaffCommon.FW_TYPE.FortiGate == firewallData.fwType)
                    {
                        // Computed once for the FortiGate virus counts. The spam counts below do
                        // not use it and write under DIRECTION.All only.
                        LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirection2(logData.direction);
                        // An attackStatus outside the three cases below leaves
                        // preLineGraphImplData holding whichever graph was last assigned above, or
                        // null.
                        if (null != logData.virus && string.Empty != logData.virus )
                        {
                            // Uses the same three-way mapping as the Virus branch, so a FortiGate
                            // virus found on a denied connection lands in the same bucket as a
                            // Virus-typed record with that attackStatus.
                            switch (logData.attackStatus)
                            {
                                case LogBaseData.ATTACK_STATUS.Other:
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Virus];
                                    break;
                                case LogBaseData.ATTACK_STATUS.Detection:
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.VirusIds];
                                    break;
                                case LogBaseData.ATTACK_STATUS.Prevention:
                                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.VirusIps];
                                    break;
                            }
                            // Each key receives an All count and a from-direction count, matching
                            // the Virus branch, with the direction taken from the precomputed
                            // fromDirection.
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, fromDirection);
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, fromDirection);
                            preLineGraphImplData.key3.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key3.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, fromDirection);
                        }
                        else if (null != logData.spamMail && string.Empty != logData.spamMail && firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid)
                        {
                            // The condition tests spamMail and the report item only. spamFrom is
                            // passed to calcKeyLimit as it is, and spam is reached only when the
                            // virus test above failed.
                            preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Spam];
                            preLineGraphImplData.key1.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key2.data.calcKeyLimit(logData.spamMail, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills one application graph: key1 is the application name, key2 its category and key3
        /// the port. The port is counted only when portStr is non-empty, so records without a port
        /// never add an empty key. The per-direction counts use getFromDirectionForApp, not
        /// getFromDirection2.
        /// </summary>
        private void calcImplApp(PreLineGraphImplData preLineGraphImplData, LogBaseData logData, OptionData optionData)
        {
            // Application name counts go under All and under getFromDirectionForApp of the
            // record's direction. There is no count under the record's own direction, so
            // application graphs get two counts per key where the traffic-style graphs get two or
            // three.
            preLineGraphImplData.key1.data.calcKeyLimit(logData.appName, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);

            preLineGraphImplData.key1.data.calcKeyLimit(logData.appName, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirectionForApp(logData.direction));
            // Category is counted in key2 under the same two directions as the application name,
            // so key1 and key2 always advance together for each call.
            preLineGraphImplData.key2.data.calcKeyLimit(logData.appCategory, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
            
            preLineGraphImplData.key2.data.calcKeyLimit(logData.appCategory, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirectionForApp(logData.direction));

            // portStr must not be null here; a null value throws at .Length.
            if (0 < logData.portStr.Length)
            {
                // Example: a record with a non-empty portStr adds one key3 entry under All and one
                // under the derived direction. A record with an empty portStr still adds its name
                // and category to key1 and key2 but leaves key3 unchanged.
                preLineGraphImplData.key3.data.calcKeyLimit(logData.portStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                preLineGraphImplData.key3.data.calcKeyLimit(logData.portStr, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirectionForApp(logData.direction));
            }
        }

        /// <summary>
        /// Handles permitted Normal traffic and permitted application use. The SonicWALL and
        /// FortiGate blocks at the end also take only permitted Normal records, and they write
        /// into the security store.
        /// </summary>
        public void calcSummaryNormal(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // Here dirData is read before the filter check. The order does not change results,
            // because nothing is written before the check.
            CalcDirData calcDirData = this.dirData;
            PreLineGraphImplData preLineGraphImplData = null;

            if (this.isReportFilter)
            {
                if (!ReportDataUtil.isValid(this.repFilterData, logData))
                {
                    return;
                }
            }
            // Only permitted records are counted here; denied Normal records are handled by
            // calcSummarySecurity.
            if (logData.securityType == LogBaseData.SECURITY.Normal)
            {
                // A denied Normal record skips this whole block but still reaches the application,
                // SonicWALL and FortiGate blocks below, each of which tests isDeny on its own.
                if (!logData.isDeny)
                {
                    // Permitted records are counted once per protocol group, like the denied Con
                    // groups in calcSummarySecurity, but with Web, FTP, Mail and Telnet added.
                    for (int i = 0; i < logData.protocolGroupList.Count; i++)
                    {
                        LogBaseData.PROTOCOL protocol = logData.protocolGroupList[i];
                        // isFlg is false only for protocols this switch does not list; those are
                        // skipped. Web, FTP, Mail and Telnet are graphed here but have no deny
                        // counterpart in the security graphs.
                        bool isFlg = true;
                        // The bucket is not reset per iteration here. isFlg alone decides whether
                        // counting happens, and every case that leaves isFlg true also assigns the
                        // bucket.
                        switch (protocol)
                        {
                            case LogBaseData.PROTOCOL.Web:
                                // Each PROTOCOL value maps to the OPE_GRAPH_TYPE with the matching
                                // name, for example FTP to Ftp. The two enums are separate types,
                                // so each pair has to be listed.
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Web];
                                break;
                            case LogBaseData.PROTOCOL.FTP:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Ftp];
                                break;
                            case LogBaseData.PROTOCOL.Mail:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Mail];
                                break;
                            case LogBaseData.PROTOCOL.Telnet:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Telnet];
                                break;
                            case LogBaseData.PROTOCOL.Con1:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con1];
                                break;
                            case LogBaseData.PROTOCOL.Con2:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con2];
                                break;
                            case LogBaseData.PROTOCOL.Con3:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con3];
                                break;
                            case LogBaseData.PROTOCOL.Con4:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con4];
                                break;
                            case LogBaseData.PROTOCOL.Con5:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con5];
                                break;
                            case LogBaseData.PROTOCOL.Con6:
                                preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Con6];
                                break;
                            default:
                                isFlg = false;
                                break;
                        }

                        // Unlike the other graphs, these protocol buckets are not checked against
                        // a direction dictionary; every listed protocol is counted for any
                        // direction.
                        if (isFlg)
                        {
                            // Example: a permitted record in groups {Web, Mail} adds source and
                            // destination counts to both the Web and Mail buckets, and may then
                            // also be counted in All, Proto and Rule below.
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                            if (!ReportDataUtil.isFromDirection(logData.direction))
                            {
                                preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                            }
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                            if (!ReportDataUtil.isFromDirection(logData.direction))
                            {
                                preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                            }
                        }
                    }
                    // Allデータ (Key1=送信元、Key2=送信先)
                    if (calcDirData.norAllDict.ContainsKey(logData.direction))
                    {
                        // All takes permitted Normal records whose direction is a key in
                        // norAllDict regardless of protocol group, so it also includes records
                        // whose groups matched none of the cases above.
                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.All];
                        preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                        preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }
                    // プロトコル別データ  (Key1=プロトコル)
                    if (calcDirData.norProtoDict.ContainsKey(logData.direction))
                    {
                        // norProtoDict gates this graph independently of norAllDict and
                        // norRuleDict, so a direction can be listed in one of them and not the
                        // others.
                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Proto];
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }
                    // セキュリティポリシー別データ  (Key1=セキュリティポリシー名)
                    if (calcDirData.norRuleDict.ContainsKey(logData.direction))
                    {
                        // Rule-name counts follow the same All, own-direction and
                        // derived-direction pattern as the protocol counts above.
                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.Rule];
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit,logData);
                        if (!ReportDataUtil.isFromDirection(logData.direction))
                        {
                            preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                        }
                    }
                }
            }

            // Unlike the deny side, this block sits outside the securityType == Normal branch, so
            // permitted AppControl records also reach it.
            if (!logData.isDeny) // 応用付きファイヤウォール対応
            {
                // AppControl records always qualify. Normal records qualify on PaloAlto always,
                // and on SRX, IPCOM and FortiGate only when they carry an application name.
                if (LogBaseData.SECURITY.AppControl == logData.securityType
                 || (LogBaseData.SECURITY.Normal == logData.securityType && (FstaffCommon.FW_TYPE.PaloAlto == firewallData.fwType
                                                                           || (FstaffCommon.FW_TYPE.SRX == firewallData.fwType && string.Empty != logData.appName)
                                                                           || (FstaffCommon.FW_TYPE.IPCOM == firewallData.fwType && string.Empty != logData.appName)
                                                                           || (FstaffCommon.FW_TYPE.FortiGate == firewallData.fwType && string.Empty != logData.appName))))
                {
                    // アプリケーション制御フィルタリングはfirewall共通なので、共通を1つだけ呼び出す。
                    if (firewallData.ucReportItemAppDataPas.cbApp_Line5ChartApp
                     || firewallData.ucReportItemAppDataPas.cbApp_Line5ChartCat
                     || firewallData.ucReportItemAppDataPas.cbApp_Line5ChartPot)
                    {
                        // This block reads the Pas report settings and the nor* dictionaries,
                        // while its denied counterpart in calcSummarySecurity reads the Esc
                        // settings and sec* dictionaries. Each side can be switched on separately.
                        bool appRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                        if (calcDirData.norAppDict.ContainsKey(logData.direction))
                        {
                            preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App];
                            calcImplApp(preLineGraphImplData, logData, optionData);
                        }

                        if (appRisk && calcDirData.norAppRiskDict.ContainsKey(logData.direction))
                        {
                            preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk];
                            calcImplApp(preLineGraphImplData, logData, optionData);
                        }

                        // Same per-group dispatch as in calcSummarySecurity, but writing to
                        // lineGraphDictNormal buckets.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            LogBaseData.APPLICATION application = logData.appGroupList[i];
                            switch (application)
                            {
                                case LogBaseData.APPLICATION.App1:
                                    if (calcDirData.norApp1Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App1];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk1Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk1];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App2:
                                    if (calcDirData.norApp2Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App2];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk2Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk2];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App3:
                                    if (calcDirData.norApp3Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App3];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk3Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk3];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App4:
                                    if (calcDirData.norApp4Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App4];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk4Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk4];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App5:
                                    if (calcDirData.norApp5Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App5];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk5Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk5];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App6:
                                    if (calcDirData.norApp6Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App6];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk6Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk6];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App7:
                                    if (calcDirData.norApp7Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App7];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk7Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk7];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                                case LogBaseData.APPLICATION.App8:
                                    if (calcDirData.norApp8Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.App8];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    if (appRisk && calcDirData.norAppRisk8Dict.ContainsKey(logData.direction))
                                    {
                                        preLineGraphImplData = this.lineGraphDictNormal[NormalReportData.OPE_GRAPH_TYPE.AppRisk8];
                                        calcImplApp(preLineGraphImplData, logData, optionData);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            // SonicWALL申請対応 185 冒頭パラメータなし、Webフィルタリング停止指向対応条件外
            if (FstaffCommon.FW_TYPE.SonicWALL == firewallData.fwType && LogBaseData.SECURITY.Normal == logData.securityType && !logData.isDeny)
            {
                // SONICWALL パターン以外は、webCategoryがnullになる。popupSec.Propertyの初回アクセス時に例外(NullReferenceException)発生。
                if (logData.webCategory != null && logData.webDomain != null && logData.webFrom != null)
                {
                    // This count is made in addition to the protocol, All, Proto and Rule counts
                    // the same permitted record may have received above.
                    if(firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid)
                    {
                        preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass];
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key2.data.calcKeyLimit(logData.webDomain, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        preLineGraphImplData.key3.data.calcKeyLimit(logData.webCategory, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    }
                }
            }
            // FortiGate spam is also picked up here, for permitted Normal records that carry spam
            // fields. The test checks spamFrom for null but spamMail only against the empty
            // string.
            if (FstaffCommon.FW_TYPE.FortiGate == firewallData.fwType && LogBaseData.SECURITY.Normal == logData.securityType && !logData.isDeny)
            {
                // When all conditions hold, the record goes into the same Spam bucket
                // calcSummarySecurity uses. Permitted FortiGate spam and Spam-typed or denied
                // FortiGate records therefore add up in one graph.
                if (null != logData.spamFrom && string.Empty != logData.spamMail && firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid)
                {
                    preLineGraphImplData = this.lineGraphDictSecurity[SecurityReportData.SEC_GRAPH_TYPE.Spam];
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key2.data.calcKeyLimit(logData.spamMail, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                }
            }
        }
        /// <summary>
        /// Counts all Normal traffic whether permitted or denied, and application use from any
        /// qualifying record, into the traffic store. Its application graphs follow the Ocr report
        /// settings.
        /// </summary>
        public void calcSummaryTraffic(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // Same filter rule as the sibling methods. Because each method checks on its own, a
            // filtered record is dropped from the traffic store even when this method is called
            // directly.
            CalcDirData calcDirData = this.dirData;
            PreLineGraphImplData preLineGraphImplData = null;

            if (this.isReportFilter)
            {
                if (!ReportDataUtil.isValid(this.repFilterData, logData))
                {
                    return;
                }
            }
            // This store has no per-protocol-group graphs. The Web, Ftp, Mail, Telnet and Con
            // buckets of lineGraphDictTraffic receive nothing from this method.
            if (logData.securityType == LogBaseData.SECURITY.Normal)
            {
                // OCRデータ (Key1=送信元、Key2=送信先)
                if (calcDirData.traAllDict.ContainsKey(logData.direction))
                {
                    // A permitted record whose direction is a key in both norAllDict and
                    // traAllDict is counted in the All bucket of both stores, once each.
                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.All];
                    preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                    if (!ReportDataUtil.isFromDirection(logData.direction))
                    {
                        preLineGraphImplData.key1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                    }
                    preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                    if (!ReportDataUtil.isFromDirection(logData.direction))
                    {
                        preLineGraphImplData.key2.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, ReportDataUtil.getFromDirection2(logData.direction));
                    }
                }
                // プロトコル別データ  (Key1=プロトコル)
                if (calcDirData.traProtoDict.ContainsKey(logData.direction))
                {
                    // traProtoDict gates this graph independently of norProtoDict and
                    // secProtoDict, so the traffic protocol view can follow its own direction set.
                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.Proto];
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                    if (!ReportDataUtil.isFromDirection(logData.direction))
                    {
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, ReportDataUtil.getFromDirection2(logData.direction));
                    }
                }
                // セキュリティポリシー別データ  (Key1=セキュリティポリシー名)
                if (calcDirData.traRuleDict.ContainsKey(logData.direction))
                {
                    // Rule counts here use traRuleDict with the same three-direction pattern as
                    // the normal and security Rule graphs.
                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.Rule];
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData);
                    if (!ReportDataUtil.isFromDirection(logData.direction))
                    {
                        preLineGraphImplData.key1.data.calcKeyLimit(logData.rule, optionData.commonProtoLimit,logData, ReportDataUtil.getFromDirection2(logData.direction));
                    }
                }
            }

            // Same qualification rule as in calcSummaryNormal, but with no deny check, so both
            // permitted and denied application records are counted.
            if (LogBaseData.SECURITY.AppControl == logData.securityType
             || (LogBaseData.SECURITY.Normal == logData.securityType && (FstaffCommon.FW_TYPE.PaloAlto == firewallData.fwType
                                                                       || (FstaffCommon.FW_TYPE.SRX == firewallData.fwType && string.Empty != logData.appName)
                                                                       || (FstaffCommon.FW_TYPE.IPCOM == firewallData.fwType && string.Empty != logData.appName)
                                                                       || (FstaffCommon.FW_TYPE.FortiGate == firewallData.fwType && string.Empty != logData.appName))))
            {
                // アプリケーション制御フィルタリングはfirewall共通なので、共通を1つだけ呼び出す。
                if (firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartApp
                 || firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartCat
                 || firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartPot)
                {
                    // This isAppRisk call passes the extra true argument, so the traffic graphs'
                    // risk classification can differ from that of the normal and security graphs.
                    bool appRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption, true);
                    // Uses the Ocr settings and ocr* dictionaries, separate from both the Pas and
                    // Esc ones, so the three application views can be enabled and filtered
                    // independently.
                    if (calcDirData.ocrAppDict.ContainsKey(logData.direction))
                    {
                        preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App];
                        calcImplApp(preLineGraphImplData, logData, optionData);
                    }

                    if (appRisk && calcDirData.ocrAppRiskDict.ContainsKey(logData.direction))
                    {
                        preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk];
                        calcImplApp(preLineGraphImplData, logData, optionData);
                    }

                    // Same per-group dispatch as the two other copies, writing to
                    // lineGraphDictTraffic buckets.
                    for (int i = 0; i < logData.appGroupList.Count; i++)
                    {
                        LogBaseData.APPLICATION application = logData.appGroupList[i];
                        switch (application)
                        {
                            case LogBaseData.APPLICATION.App1:
                                if (calcDirData.ocrApp1Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App1];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk1];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App2:
                                if (calcDirData.ocrApp2Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App2];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk2];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App3:
                                if (calcDirData.ocrApp3Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App3];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk3];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App4:
                                if (calcDirData.ocrApp4Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App4];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk4];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App5:
                                if (calcDirData.ocrApp5Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App5];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk5];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App6:
                                if (calcDirData.ocrApp6Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App6];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk6];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App7:
                                if (calcDirData.ocrApp7Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App7];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk7];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                            case LogBaseData.APPLICATION.App8:
                                if (calcDirData.ocrApp8Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.App8];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                if (appRisk && calcDirData.ocrAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    preLineGraphImplData = this.lineGraphDictTraffic[NormalReportData.OPE_GRAPH_TYPE.AppRisk8];
                                    calcImplApp(preLineGraphImplData, logData, optionData);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Run once after every record has been fed in. For each graph, key and direction it ranks
        /// the entries and keeps at most lineGraphMax of them. A key left null is skipped.
        /// </summary>
        public void makeTopDict(FirewallData firewallData)
        {
            // The starting zero is replaced at once. The value that takes effect is lineGraphMax
            // from localOptionData.
            int lineGraphTopMax = 0;

            // The limit comes from the options given to the constructor, not from firewallData.
            lineGraphTopMax = this.localOptionData.lineGraphMax;

            // Indexing cannot miss, because the constructor filled a bucket for every enum value.
            // ReportDataUtil.DIRECTIONS decides which directions are ranked, so a direction
            // written by the calc methods but missing from that list is never ranked.
            foreach (NormalReportData.OPE_GRAPH_TYPE graphType in Enum.GetValues(typeof(NormalReportData.OPE_GRAPH_TYPE)))
            {
                foreach (LogBaseData.DIRECTION direction in ReportDataUtil.DIRECTIONS)
                {
                    // A null key is skipped here. The calc methods have no such check and would
                    // dereference the key, so only non-null keys can hold counts.
                    if (null != this.lineGraphDictNormal[graphType].key1)
                    {
                        // Only the normal graphs pass true for the last flag; the security and
                        // traffic graphs pass false. Whatever that flag controls in
                        // makeTopNDictionary therefore applies only to permitted-traffic graphs.
                        this.lineGraphDictNormal[graphType].key1.makeTopNDictionary(direction, lineGraphTopMax, true, true);
                    }
                    if (null != this.lineGraphDictNormal[graphType].key2)
                    {
                        this.lineGraphDictNormal[graphType].key2.makeTopNDictionary(direction, lineGraphTopMax, true, true);
                    }
                    if (null != this.lineGraphDictNormal[graphType].key3)
                    {
                        this.lineGraphDictNormal[graphType].key3.makeTopNDictionary(direction, lineGraphTopMax, true, true);
                    }
                }
            }
            // Covers every security bucket, including DenyCon1–DenyCon6, App1–App8,
            // AppRisk1–AppRisk8 and the web-filter graphs, with the same direction list and the
            // same lineGraphTopMax.
            foreach (SecurityReportData.SEC_GRAPH_TYPE graphType in Enum.GetValues(typeof(SecurityReportData.SEC_GRAPH_TYPE)))
            {
                foreach (LogBaseData.DIRECTION direction in ReportDataUtil.DIRECTIONS)
                {
                    if (null != this.lineGraphDictSecurity[graphType].key1)
                    {
                        // Security graphs are ranked with the last flag false.
                        this.lineGraphDictSecurity[graphType].key1.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                    if (null != this.lineGraphDictSecurity[graphType].key2)
                    {
                        this.lineGraphDictSecurity[graphType].key2.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                    if (null != this.lineGraphDictSecurity[graphType].key3)
                    {
                        this.lineGraphDictSecurity[graphType].key3.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                }
            }
            // The traffic store is ranked with the same lineGraphTopMax as the other two stores.
            foreach (NormalReportData.OPE_GRAPH_TYPE graphType in Enum.GetValues(typeof(NormalReportData.OPE_GRAPH_TYPE)))
            {
                foreach (LogBaseData.DIRECTION direction in ReportDataUtil.DIRECTIONS)
                {
                    if (null != this.lineGraphDictTraffic[graphType].key1)
                    {
                        // Traffic graphs are ranked with the last flag false, like the security
                        // graphs, even though they share the normal graph enum.
                        this.lineGraphDictTraffic[graphType].key1.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                    if (null != this.lineGraphDictTraffic[graphType].key2)
                    {
                        this.lineGraphDictTraffic[graphType].key2.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                    if (null != this.lineGraphDictTraffic[graphType].key3)
                    {
                        this.lineGraphDictTraffic[graphType].key3.makeTopNDictionary(direction, lineGraphTopMax, true, false);
                    }
                }
            }
        }
    }
}
