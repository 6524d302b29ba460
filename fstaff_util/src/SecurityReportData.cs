/*
 * Turns parsed firewall security log records into per-category tallies and writes them out as
 * tab-separated text files for the security report. The constructor ties each detail aggregator to
 * its slice of pre-analysis data. calcSummary then routes each record by security type, attack
 * status, firewall type and protocol groups. Each routed record adds to a summary row keyed by
 * category and direction, to time-bucketed graph counts through calcGraph, and to a detail
 * aggregator when the matching report item or a pre-analysis direction asks for it. summaryDict
 * and graphDict are shared by every branch and gain keys on first use. writeSummary runs once
 * after all records are fed and emits one file per tally in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// Accumulates per-log security figures (summary totals, time-series graph buckets and
    /// per-category breakdowns) and writes each set to its own tab-separated file. One instance
    /// collects for one report run: calcSummary is called once per log record, then writeSummary
    /// once at the end.
    /// </summary>
    public class SecurityReportData {
        /// <summary>
        /// Read only by the single-event calcSec calls in calcSummary. Every other tally uses the
        /// optionData argument of that call, so a caller passing different options per call affects
        /// only those other tallies.
        /// </summary>
        private OptionData optionData;
        /// <summary>
        /// calcSummary reads only dirData from this object, on every record, to learn which extra
        /// directions each detail tally must keep.
        /// </summary>
        private PreAnalyzeData preAnalyzeData;

        #region ファイル名定数
        /// <summary>
        /// Each name is joined to the output folder with Path.DirectorySeparatorChar in
        /// writeSummary. Being public const, the values are compiled into any calling assembly, so
        /// a changed name only reaches those callers once they are rebuilt.
        /// </summary>
        public const string file_security_summary = "security_summary.txt";
        public const string file_security_graph = "security_graph.txt";
        /// <summary>
        /// Filled by lineGraph.writeDataSec, not by the tab-joined rows this class formats itself.
        /// </summary>
        public const string file_security_line_graph = "security_line_graph.txt";
        /// <summary>
        /// This name and the next are written only when writeSummary is given FW_TYPE.NetScreen.
        /// </summary>
        public const string file_security_attackScr = "security_attackScr.txt";
        public const string file_security_attackDep = "security_attackDep.txt";
        /// <summary>
        /// One file holds plain, IDS and IPS attack rows, told apart by the attack status each
        /// writer is given.
        /// </summary>
        public const string file_security_attack = "security_attack.txt";
        public const string file_security_virus = "security_virus.txt";
        public const string file_security_spam = "security_spam.txt";
        public const string file_security_webfiltering = "security_webfiltering.txt";
        /// <summary>
        /// Holds every resource, ping, link-down, connection-failure, login and HA event that
        /// single2Data collected.
        /// </summary>
        public const string file_security_single = "security_single.txt";
        /// <summary>
        /// Holds the all-protocols deny block followed by the blocks for groups 1 to 6.
        /// </summary>
        public const string file_security_denyConnect = "security_denyConnect.txt";
        public const string file_security_protocol = "security_protocol.txt";
        public const string file_security_rule = "security_rule.txt";
        public const string file_security_app = "security_app.txt";
        public const string file_security_appRisk = "security_appRisk.txt";
        public const string file_security_dlpFile = "security_dlpFile.txt";
        public const string file_security_dlpData = "security_dlpData.txt";
        public const string file_security_contentFiltering = "security_contentFiltering.txt";
        public const string file_security_webfilteringPass = "security_webfilteringPass.txt";
        #endregion

        /// <summary>
        /// レポートはドリルダウンによるフィルタかどうか
        /// </summary>
        public bool isReportFilter { get; set; }

        /// <summary>
        /// ドリルダウンのフィルタ情報
        /// </summary>
        public RepFilterData repFilterData { get; set; }

        /// <summary>
        /// サマリレポートのデータ
        /// </summary>
        public Dictionary<string, CountBandData> summaryDict { get; set; }

        /// <summary>
        /// グラフのデータ
        /// </summary>
        public Dictionary<string, CountBandData> graphDict { get; set; }

        /// <summary>
        /// スクリーニングの集計データ
        /// </summary>
        public CalcImplAttack attackScr { get; set; }

        /// <summary>
        /// 詳細分析の集計データ
        /// </summary>
        public CalcImplAttack attackDep { get; set; }

        /// <summary>
        /// 脅威防御の集計データ
        /// </summary>
        public CalcImplAttack attack { get; set; }

        /// <summary>
        /// IDSの集計データ
        /// </summary>
        public CalcImplAttack attackIds { get; set; }

        /// <summary>
        /// IPSの集計データ
        /// </summary>
        public CalcImplAttack attackIps { get; set; }

        /// <summary>
        /// 感染防御の集計データ
        /// </summary>
        public CalcImplAttack virus { get; set; }

        /// <summary>
        /// IDSの集計データ
        /// </summary>
        public CalcImplAttack virusIds { get; set; }

        /// <summary>
        /// IPSの集計データ
        /// </summary>
        public CalcImplAttack virusIps { get; set; }

        /// <summary>
        /// スパムメール検知の集計データ
        /// </summary>
        public CalcImplSpam spam { get; set; }

        /// <summary>
        /// Webフィルタリングの集計データ
        /// </summary>
        public CalcImplWebF webf { get; set; }

        /// <summary>
        /// リソース、Ping、リンクダウン、セッション集計データ
        /// </summary>
        public BySingle2Data single2Data { get; set; }

        /// <summary>
        /// 通信拒否の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ1(VPN以外）)の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon1 { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ2(VPNを除く)）の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon2 { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ3(外部⇒DMZ)）の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon3 { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ4(外部⇒外部)）の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon4 { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ5(DMZ⇒外部)）の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon5 { get; set; }
        
        /// <summary>
        /// 通信拒否（グループ6(不明（eStream(送信元)->不明（iStream(宛先)）)の集計データ
        /// </summary>
        public CalcImplPrtGrp denyCon6 { get; set; }

        /// <summary>
        /// プロトコルの集計データ
        /// </summary>
        public CalcImplKeySrcDst proto { get; set; }

        /// <summary>
        /// ルール集計データ
        /// </summary>
        public CalcImplRule rule { get; set; }
        
        /// <summary>
        /// DLPファイルIDSの集計データ
        /// </summary>
        public CalcImplAttack dlpFileIds { get; set; }
        
        /// <summary>
        /// DLPファイルIPSの集計データ
        /// </summary>
        public CalcImplAttack dlpFileIps { get; set; }
        
        /// <summary>
        /// DLPデータIDSの集計データ
        /// </summary>
        public CalcImplAttack dlpDataIds { get; set; }
        
        /// <summary>
        /// DPLデータIPSの集計データ
        /// </summary>
        public CalcImplAttack dlpDataIps { get; set; }
        
        /// <summary>
        /// コンテンツフィルタリングの集計データ
        /// </summary>
        public CalcImplContentFiltering dlpConFil { get; set; }
        
        /// <summary>
        /// Webフィルタリング（通過）の集計データ
        /// </summary>
        public CalcImplWebF webfPass { get; set; }

        /// <summary>
        /// 折れ線グラフの集計データ
        /// </summary>
        public CalcImplLineGraph lineGraph { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SecurityReportData(OptionData optionData, PreAnalyzeData pre) {

            // optionData is kept because single-event counting uses this stored copy, while the
            // other tallies use the optionData passed to calcSummary.
            this.optionData = optionData;
            // Kept so calcSummary can read pre.dirData for each record. Every aggregator below
            // also reads from this object, so it must be fully built before the constructor runs.
            this.preAnalyzeData = pre;

            // Drill-down filtering starts off, and every record is counted. A caller turns it on
            // by setting this flag and repFilterData together, because calcSummary hands
            // repFilterData to ReportDataUtil.isValid whenever the flag is true.
            this.isReportFilter = false;

            // Stays null until a caller assigns a drill-down filter. Nothing in this class reads
            // it while isReportFilter is false.
            this.repFilterData = null;

            // Both dictionaries start empty. init seeds zero summary rows, and
            // calcSummaryLocalForSummaryReport and calcGraph add further keys as records arrive.
            this.summaryDict = new Dictionary<string, CountBandData>();
            // Keys are the "Type|direction|timeKey" strings built by getGraphKey. writeSummary
            // splits them back into three columns.
            this.graphDict = new Dictionary<string, CountBandData>();

            // Each aggregator takes the pre-analysis data for its category, so pre must already be
            // filled in before this object is built.
            this.attackScr = new CalcImplAttack(pre.secAtkScrSrc, pre.secSrcAtkScr, pre.secAtkScrDst, pre.secDstAtkScr, pre.secAtkScrSrcDst, pre.secAtkScrDstSrc);
            // Each CalcImplAttack receives six inputs in one fixed order: item-source,
            // source-item, item-destination, destination-item, source-destination and
            // destination-source. calcSummary later passes its six detail flags in the same order
            // (atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc), so the two lists must stay
            // aligned.
            this.attackDep = new CalcImplAttack(pre.secAtkDepSrc, pre.secSrcAtkDep, pre.secAtkDepDst, pre.secDstAtkDep, pre.secAtkDepSrcDst, pre.secAtkDepDstSrc);
            this.attack = new CalcImplAttack(pre.secAtkSrc, pre.secSrcAtk, pre.secAtkDst, pre.secDstAtk, pre.secAtkSrcDst, pre.secAtkDstSrc);
            // IDS and IPS attacks get their own instances, so Detection and Prevention records
            // never share counts with the plain attack tally.
            this.attackIds = new CalcImplAttack(pre.secAtkIdsSrc, pre.secSrcAtkIds, pre.secAtkIdsDst, pre.secDstAtkIds, pre.secAtkIdsSrcDst, pre.secAtkIdsDstSrc);
            this.attackIps = new CalcImplAttack(pre.secAtkIpsSrc, pre.secSrcAtkIps, pre.secAtkIpsDst, pre.secDstAtkIps, pre.secAtkIpsSrcDst, pre.secAtkIpsDstSrc);
            // Virus tallies follow the same six-input layout as the attack tallies, with separate
            // instances for plain, IDS and IPS statuses.
            this.virus = new CalcImplAttack(pre.secVirSrc, pre.secSrcVir, pre.secVirDst, pre.secDstVir, pre.secVirSrcDst, pre.secVirDstSrc);
            this.virusIds = new CalcImplAttack(pre.secVirIdsSrc, pre.secSrcVirIds, pre.secVirIdsDst, pre.secDstVirIds, pre.secVirIdsSrcDst, pre.secVirIdsDstSrc);
            this.virusIps = new CalcImplAttack(pre.secVirIpsSrc, pre.secSrcVirIps, pre.secVirIpsDst, pre.secDstVirIps, pre.secVirIpsSrcDst, pre.secVirIpsDstSrc);
            // Spam takes a single source-by-mail input, matching the single combined flag
            // cbSpam_SrcMail that calcSummary passes last.
            this.spam = new CalcImplSpam(pre.secSpamSrcMail);
            // Blocked web filtering takes source-by-site and source-by-category inputs. webfPass
            // is a separate instance of the same class fed from the passed-traffic inputs, so
            // blocked and passed counts stay apart.
            this.webf = new CalcImplWebF(pre.secWebFSrcWeb, pre.secWebFSrcCat);
            this.single2Data = new BySingle2Data();
            // Every deny aggregator takes source-destination and destination-source inputs. The
            // overall tally and the six group tallies are separate instances filled independently
            // in calcSummary.
            this.denyCon = new CalcImplPrtGrp(pre.secDenySrcDst, pre.secDenyDstSrc);
            // Groups 1 to 6 each get their own instance, matched one-to-one with PROTOCOL.Con1 to
            // Con6 in calcSummary's switch and in writeSummary.
            this.denyCon1 = new CalcImplPrtGrp(pre.secDenyCon1SrcDst, pre.secDenyCon1DstSrc);
            this.denyCon2 = new CalcImplPrtGrp(pre.secDenyCon2SrcDst, pre.secDenyCon2DstSrc);
            this.denyCon3 = new CalcImplPrtGrp(pre.secDenyCon3SrcDst, pre.secDenyCon3DstSrc);
            this.denyCon4 = new CalcImplPrtGrp(pre.secDenyCon4SrcDst, pre.secDenyCon4DstSrc);
            this.denyCon5 = new CalcImplPrtGrp(pre.secDenyCon5SrcDst, pre.secDenyCon5DstSrc);
            this.denyCon6 = new CalcImplPrtGrp(pre.secDenyCon6SrcDst, pre.secDenyCon6DstSrc);
            // The four inputs run protocol-source, source-protocol, protocol-destination,
            // destination-protocol. calcSummary passes the matching flags in that order:
            // cbDnyPrt_PrtSrc, protSrc, cbDnyPrt_PrtDst, protDst.
            this.proto = new CalcImplKeySrcDst(pre.secProtoSrc, pre.secSrcProto, pre.secProtoDst, pre.secDstProto);
            // The rule tally and the single-event data take no pre-analysis input; their direction
            // filtering comes from the arguments passed at calc time.
            this.rule = new CalcImplRule();
            // The four DLP tallies and content filtering below are built like the others, but
            // calcSummary has no branch that feeds them.
            this.dlpFileIds = new CalcImplAttack(pre.secDlpFileIdsSrc, pre.secSrcDlpFileIds, pre.secDlpFileIdsDst, pre.secDstDlpFileIds, pre.secDlpFileIdsSrcDst, pre.secDlpFileIdsDstSrc);
            this.dlpFileIps = new CalcImplAttack(pre.secDlpFileIpsSrc, pre.secSrcDlpFileIps, pre.secDlpFileIpsDst, pre.secDstDlpFileIps, pre.secDlpFileIpsSrcDst, pre.secDlpFileIpsDstSrc);
            this.dlpDataIds = new CalcImplAttack(pre.secDlpDataIdsSrc, pre.secSrcDlpDataIds, pre.secDlpDataIdsDst, pre.secDstDlpDataIds, pre.secDlpDataIdsSrcDst, pre.secDlpDataIdsDstSrc);
            this.dlpDataIps = new CalcImplAttack(pre.secDlpDataIpsSrc, pre.secSrcDlpDataIps, pre.secDlpDataIpsDst, pre.secDstDlpDataIps, pre.secDlpDataIpsSrcDst, pre.secDlpDataIpsDstSrc);
            // Content filtering takes source-by-item and item-by-source inputs.
            this.dlpConFil = new CalcImplContentFiltering(pre.secContentFilteringSrcFac, pre.secContentFilteringFacSrc);
            this.webfPass = new CalcImplWebF(pre.secWebFPassSrcWeb, pre.secWebFPassSrcCat);
            // The line-graph aggregator receives the whole pre-analysis object rather than
            // selected parts. It is fed only through calcGraph.
            this.lineGraph = new CalcImplLineGraph(pre);
        }

        /// <summary>
        /// Seeds summaryDict with a zero entry for every SEC_REPORT_TYPE_SUMMARY name, so those
        /// rows appear in the summary file even when no log matched. Existing entries are left
        /// untouched, so a repeat call does not reset counts. firewallData is not used here.
        /// </summary>
        public void init(FirewallData firewallData) {

            // サマリレポート
            foreach (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY enm in Enum.GetValues(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY))) {

                // Enum.GetName yields the member name, for example "SpamMail". The Spam, web
                // filtering, resource, ping, link, login and HA branches of calcSummary build
                // their keys the same way, so seeded rows and counted rows merge into one entry.
                string str = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), enm);
                // Without this check, Dictionary.Add would throw ArgumentException for a name
                // already present on a second call.
                if (!this.summaryDict.ContainsKey(str)) {

                    // Starts at count 0, band 0 so that a later calcSummaryLocalForSummaryReport
                    // only adds to it.
                    CountBandData data = new CountBandData(0, 0);
                    // The same CountBandData object is later updated in place through the
                    // dictionary indexer, so seeding it at zero gives correct totals.
                    this.summaryDict.Add(str, data);
                }
            }
        }

        /// <summary>
        /// 集計
        /// </summary>
        /// <param name="logOption">レポート出力単位などのオプション情報</param>
        /// <param name="logData">ログの集計単位のデータ</param>
        /// <param name="firewallData">FW設定</param>
        /// <param name="optionData">オプション情報</param>
        public void calcSummary(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData) {

            // In drill-down mode a record outside the filter is dropped before anything is
            // counted, so every tally, including the summary, reflects only the filtered subset.
            if(this.isReportFilter) {
                // Decides per record whether it matches the drill-down filter. A false result
                // leaves summaryDict, graphDict and every detail aggregator untouched for this
                // record.
                if(!ReportDataUtil.isValid(this.repFilterData, logData)) {
                    return;
                }
            }

            // summaryKey is reassigned before every use; its empty start value is never written.
            CalcDirData dirData = this.preAnalyzeData.dirData;
            // items gates the non-directional categories through getReportStateData(...).isValid.
            // items04 holds detail flags that force extra breakdowns on or enable collection of
            // single events.
            UCReportItemData items = firewallData.ucReportItemData;
            UCReportItemDetail04Data items04 = firewallData.ucReportItemDetail04Data;
            string summaryKey = "";

            // The branches form one if/else chain on securityType, so each record enters at most
            // one branch. A type with no branch, such as an unlisted value, is counted nowhere.
            // Normal records are split by isDeny, and the FortiGate and SonicWALL extras live
            // inside those two Normal branches.
            if(logData.securityType == LogBaseData.SECURITY.Attack) {

                // 脅威防御
                bool chart = firewallData.ucReportItemSecurityData.cbAtk_Chart;
                // These six paired-breakdown flags are read once here and handed unchanged to
                // whichever attack aggregator the switch below picks.
                bool atkSrc = firewallData.ucReportItemSecurityData.cbAtk_AtkSrc;
                bool srcAtk = firewallData.ucReportItemSecurityData.cbAtk_SrcAtk;
                bool atkDst = firewallData.ucReportItemSecurityData.cbAtk_AtkDst;
                bool dstAtk = firewallData.ucReportItemSecurityData.cbAtk_DstAtk;
                bool srcDst = firewallData.ucReportItemSecurityData.cbAtk_SrcDst;
                bool dstSrc = firewallData.ucReportItemSecurityData.cbAtk_DstSrc;
                // Each of these flags is set when either the table option or the matching chart
                // option is on, because a chart needs the same per-item counts as the table.
                bool atk = firewallData.ucReportItemSecurityData.cbAtk_Atk || firewallData.ucReportItemSecurityData.cbAtk_ChartAtk;
                bool src = firewallData.ucReportItemSecurityData.cbAtk_Src || firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc;
                bool dst = firewallData.ucReportItemSecurityData.cbAtk_Dst || firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst;

                // Any of these inbound-source detail items needs the attack-by-source and
                // attack-by-destination breakdowns, so those two flags are forced on whatever the
                // screen checkboxes say.
                if(items04.attackFromDmz ||
                    items04.attackFromInt ||
                    items04.attackFromExt) {
                    // The override is applied before the switch, so it reaches the plain, IDS,
                    // IPS, Screening and Deep Inspection tallies alike.
                    atkSrc = true;
                    atkDst = true;
                }

                // Records with attack status Detection or Prevention are counted only under IDS or
                // IPS and never also under the plain attack total.
                switch (logData.attackStatus) {
                    // Other is the plain status, whose counting depends on firewall type. The
                    // switch has no default case, so a status other than Other, Detection or
                    // Prevention adds nothing for this record.
                    case LogBaseData.ATTACK_STATUS.Other:
                        {
                            // 脅威防御
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen) {

                                 // ScreeningとDeep Inspectionに分けて集計
                                if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening) {

                                    // Screeningサマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_SCR, logData.direction);
                                    // The key combines the category with the record direction. A
                                    // Screening record with direction d is added to the
                                    // SEC_ATK_SCR row for d, with no severity test.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                    // Screeningグラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.AttackScr, logData, logOption, optionData);

                                    // getData(...).isValid reflects whether the report item for
                                    // this type and direction is enabled; isAddDir adds directions
                                    // that the pre-analysis collected. Either one is enough to
                                    // keep the detail counts.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_SCR, logData.direction, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secAtkScrDict, logData.direction)) {
                                        // logData.attack is the item key for every attack
                                        // breakdown. The same record value is used whichever of
                                        // the NetScreen tallies receives it.
                                        this.attackScr.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                    }
                                }

                                // Deep Inspection records count only when severityNum is at or
                                // above the configured cmbAtkSev. A record below that level skips
                                // the Deep Inspection tally and the combined attack tally.
                                if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection
                                    && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev)) {
                                    // Deep Inspectionサマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_DEP, logData.direction);
                                    // Counted into the SEC_ATK_DEP row for the record direction,
                                    // separately from the Screening row.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                    // Deep Inspectionグラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.AttackDep, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_DEP, logData.direction, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secAtkDepDict, logData.direction)) {
                                        // Uses the same detail flags as Screening but its own
                                        // pre-analysis direction dictionary, secAtkDepDict, in the
                                        // gate above.
                                        this.attackDep.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                    }
                                }

                                // This condition must stay the union of the two conditions above,
                                // so that the combined attack figures equal Screening plus
                                // qualifying Deep Inspection.
                                if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening
                                    || (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection
                                    && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))) {

                                    // 脅威防御サマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK, logData.direction);
                                    // A qualifying NetScreen record is therefore added to the
                                    // summary twice: once under Screening or Deep Inspection, and
                                    // once here under plain attack. Reading both rows together
                                    // double-counts it.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                    // 脅威防御グラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.Attack, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK, logData.direction, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secAtkDict, logData.direction)) {
                                        // The combined attack tally receives the same record and
                                        // flags as the Screening or Deep Inspection tally it
                                        // already went into.
                                        this.attack.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                    }
                                }
                            } else {

                                // 脅威防御サマリレポート
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK, logData.direction);
                                // For firewalls other than NetScreen, every Other-status attack
                                // record counts here, with no severity threshold. The IDS and IPS
                                // cases below do apply one.
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                // 脅威防御グラフ
                                this.calcGraph(SEC_GRAPH_TYPE.Attack, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secAtkDict, logData.direction)) {
                                    // The gate uses secAtkDict, the same dictionary as the
                                    // NetScreen combined tally, so both firewall paths share one
                                    // direction rule for plain attacks.
                                    this.attack.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                }
                            }

                        }
                        break;
                    // Detection is counted as IDS. A record below cmbAtkSev is dropped from the
                    // IDS summary, graph and detail alike, and is not moved into the plain attack
                    // tally.
                    case LogBaseData.ATTACK_STATUS.Detection:
                        {
                            // （NX）IDS
                            if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev)) {

                                // サマリレポート
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_IDS, logData.direction);
                                // Keyed by SEC_ATK_IDS and direction, so IDS rows sit beside plain
                                // attack rows in the summary file without merging.
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                // グラフ
                                this.calcGraph(SEC_GRAPH_TYPE.AttackIds, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_IDS, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secAtkIdsDict, logData.direction)) {
                                    this.attackIds.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                }
                            }
                        }
                        break;
                    // Prevention is counted as IPS under the same severity rule as Detection.
                    case LogBaseData.ATTACK_STATUS.Prevention:
                        {
                            // （NX）IPS

                            if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev)) {

                                // サマリレポート
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_ATK_IPS, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                // グラフ
                                this.calcGraph(SEC_GRAPH_TYPE.AttackIps, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_IPS, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secAtkIpsDict, logData.direction)) {
                                    // attackIps receives the same flag set as every other attack
                                    // tally, so forcing atkSrc and atkDst above also applies here.
                                    this.attackIps.calc(logData.attack, logData, optionData, atkSrc, srcAtk, atkDst, dstAtk, srcDst, dstSrc, atk, src, dst);
                                }
                            }
                        }
                        break;
                }

            } else if(logData.securityType == LogBaseData.SECURITY.Virus) {

                // 感染防御
                bool chart = firewallData.ucReportItemSecurityData.cbVir_Chart;
                bool virSrc = firewallData.ucReportItemSecurityData.cbVir_VirSrc;
                bool srcVir = firewallData.ucReportItemSecurityData.cbVir_SrcVir;
                bool virDst = firewallData.ucReportItemSecurityData.cbVir_VirDst;
                bool dstVir = firewallData.ucReportItemSecurityData.cbVir_DstVir;
                bool srcDst = firewallData.ucReportItemSecurityData.cbVir_SrcDst;
                bool dstSrc = firewallData.ucReportItemSecurityData.cbVir_DstSrc;
                // vir, src and dst merge table and chart options, as in the attack branch. The six
                // paired flags come straight from the table checkboxes.
                bool vir = firewallData.ucReportItemSecurityData.cbVir_Vir || firewallData.ucReportItemSecurityData.cbVir_ChartVir;
                bool src = firewallData.ucReportItemSecurityData.cbVir_Src || firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc;
                bool dst = firewallData.ucReportItemSecurityData.cbVir_Dst || firewallData.ucReportItemSecurityData.cbVir_ChartVirDst;

                // Same rule as for attacks: any virus inbound-source detail item forces the
                // virus-by-source and virus-by-destination breakdowns on.
                if(items04.virusFromDmz ||
                    items04.virusFromInt ||
                    items04.virusFromExt) {
                    // Forced before the switch, so plain, IDS and IPS virus tallies all receive
                    // the extra breakdowns.
                    virSrc = true;
                    virDst = true;
                }

                // Unlike attacks, virus records have no severity threshold in any status and no
                // firewall-type split. Statuses outside these three add nothing.
                switch (logData.attackStatus) {
                    case LogBaseData.ATTACK_STATUS.Other:
                        {
                            // 感染防御サマリレポート
                            summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR, logData.direction);
                            // Keyed by SEC_VIR and the record's raw direction. The FortiGate
                            // denied-traffic path uses the grouped direction for this same
                            // category.
                            this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                            // 感染防御グラフ
                            this.calcGraph(SEC_GRAPH_TYPE.Virus, logData, logOption, optionData);

                            if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR, logData.direction, firewallData).isValid
                                || CalcDirData.isAddDir(dirData.secVirDict, logData.direction)) {
                                // logData.virus is the item key for every virus breakdown.
                                this.virus.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, srcDst, dstSrc, vir, src, dst);
                            }
                        }
                        break;
                    case LogBaseData.ATTACK_STATUS.Detection:
                        {
                            // （NX）IDS

                            // サマリレポート
                            summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IDS, logData.direction);
                            // Detection-status virus records form the IDS row, counted even when
                            // their breakdown gate below fails.
                            this.calcSummaryLocalForSummaryReport(summaryKey, logData);


                            // グラフ
                            this.calcGraph(SEC_GRAPH_TYPE.VirusIds, logData, logOption, optionData);

                            if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IDS, logData.direction, firewallData).isValid
                                || CalcDirData.isAddDir(dirData.secVirIdsDict, logData.direction)) {
                                // Gated by SEC_VIR_IDS and secVirIdsDict, independent of the plain
                                // virus gate.
                                this.virusIds.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, srcDst, dstSrc, vir, src, dst);
                            }
                        }
                        break;
                    case LogBaseData.ATTACK_STATUS.Prevention:
                        {
                            // （NX）IPS

                            // サマリレポート
                            summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IPS, logData.direction);
                            // Prevention-status virus records form the IPS row.
                            this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                            // グラフ
                            this.calcGraph(SEC_GRAPH_TYPE.VirusIps, logData, logOption, optionData);

                            if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IPS, logData.direction, firewallData).isValid
                                || CalcDirData.isAddDir(dirData.secVirIpsDict, logData.direction)) {
                                // virusIps gets the same flags as virus and virusIds, so a change
                                // to the forced flags affects all three.
                                this.virusIps.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, srcDst, dstSrc, vir, src, dst);
                            }
                        }
                        break;
                }

            } else if(logData.securityType == LogBaseData.SECURITY.Spam) {

                // スパムメール
                if(items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid) {

                    // グラフ
                    this.calcGraph(SEC_GRAPH_TYPE.Spam, logData, logOption, optionData);

                    // Flags in order: by source (table or chart), by mail (table or chart), and
                    // the source-by-mail table. The graph and detail run only when the spam report
                    // item is enabled.
                    this.spam.calc(logData, optionData, firewallData.ucReportItemSecurityData.cbSpam_Src || firewallData.ucReportItemSecurityData.cbSpam_ChartSrc,
                        firewallData.ucReportItemSecurityData.cbSpam_Mail || firewallData.ucReportItemSecurityData.cbSpam_ChartMail,
                        firewallData.ucReportItemSecurityData.cbSpam_SrcMail);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                // The spam summary is added even when the report item is off, so the summary row
                // still reflects every spam record.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if (logData.securityType == LogBaseData.SECURITY.WebFilter) {

                // Webフィルタリング
                if(items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFil).isValid) {

                    // グラフ
                    this.calcGraph(SEC_GRAPH_TYPE.Webfiltering, logData, logOption, optionData);

                    // Flags in order: source, page and category (each table or chart), then the
                    // source-page, source-category and category-source tables.
                    this.webf.calc(logData, optionData, 
                        firewallData.ucReportItemSecurityData.cbWebFil_Src || firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc,
                        firewallData.ucReportItemSecurityData.cbWebFil_Page || firewallData.ucReportItemSecurityData.cbWebFil_ChartPage,
                        firewallData.ucReportItemSecurityData.cbWebFil_Cate || firewallData.ucReportItemSecurityData.cbWebFil_ChartCate,
                        firewallData.ucReportItemSecurityData.cbWebFil_SrcPage,
                        firewallData.ucReportItemSecurityData.cbWebFil_SrcCate,
                        firewallData.ucReportItemSecurityData.cbWebFil_CateSrc);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering);
                // As with spam, the summary counts web-filtering records whether or not the report
                // item is enabled.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if (logData.securityType == LogBaseData.SECURITY.WebFilterPass) {

                // Webフィルタリング（通過）
                if(items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid) {

                    // グラフ
                    this.calcGraph(SEC_GRAPH_TYPE.WebfilteringPass, logData, logOption, optionData);

                    // The passed tally reads the same cbWebFil options as blocked filtering, so
                    // table selections cannot differ between the two. Only the DS_WebFilPass
                    // report item gates it separately.
                    this.webfPass.calc(logData, optionData, 
                        firewallData.ucReportItemSecurityData.cbWebFil_Src || firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc,
                        firewallData.ucReportItemSecurityData.cbWebFil_Page || firewallData.ucReportItemSecurityData.cbWebFil_ChartPage,
                        firewallData.ucReportItemSecurityData.cbWebFil_Cate || firewallData.ucReportItemSecurityData.cbWebFil_ChartCate,
                        firewallData.ucReportItemSecurityData.cbWebFil_SrcPage,
                        firewallData.ucReportItemSecurityData.cbWebFil_SrcCate,
                        firewallData.ucReportItemSecurityData.cbWebFil_CateSrc);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass);
                // Counted under WebFilteringPass, the same summary key used by the SonicWALL
                // allowed-traffic path further down.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if (logData.securityType == LogBaseData.SECURITY.Resource) {

                // リソース
                if(logData.isResourceCpuOver) {
                    // The memory and session branches test the same two report items as this CPU
                    // branch, so enabling either item also collects memory and session counts.
                    if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResSts).isValid
                        || items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu).isValid) {

                        // Uses the stored this.optionData, not the optionData argument, like every
                        // single-event call below.
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceCPU, logData, this.optionData);
                        // Each single event is counted twice: once as a total and once by date,
                        // through the paired *Date type.
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceCPUDate, logData, this.optionData);
                    }

                    // サマリレポート
                    summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU);
                    // The CPU summary counts whenever isResourceCpuOver is set, even when both
                    // resource report items are off.
                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                }

                // The three over-flags are tested independently. One record with CPU, memory and
                // session all over is counted once in each of the three summaries and detail
                // types.
                if(logData.isResourceMemOver) {

                    if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResSts).isValid
                        || items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu).isValid) {

                        // Memory counts go into the ResourceMem total and its ResourceMemDate
                        // by-date pair.
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceMem, logData, this.optionData);
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceMemDate, logData, this.optionData);
                    }

                    // サマリレポート
                    summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem);
                    // Counted whenever isResourceMemOver is set, regardless of the report items.
                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                }
                
                // A record with none of the three flags set reaches this branch but adds nothing
                // anywhere.
                if(logData.isResourceSesOver) {

                    if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResSts).isValid
                        || items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu).isValid) {

                        // Session counts use the ResourceSes and ResourceSesDate pair.
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceSes, logData, this.optionData);
                        this.single2Data.calcSec(SEC_REPORT_TYPE.ResourceSesDate, logData, this.optionData);
                    }

                    // サマリレポート
                    summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes);
                    // Counted whenever isResourceSesOver is set.
                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                }
                
            } else if(logData.securityType == LogBaseData.SECURITY.PingFail) {

                // otherPing also enables link-down and connection-failure collection below, not
                // only ping.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_Ping).isValid
                    || items04.otherPing) {

                    // Ping
                    this.single2Data.calcSec(SEC_REPORT_TYPE.PingFail, logData, this.optionData);
                    // The by-date pair is recorded on the same gate as the total, so the two stay
                    // in step.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.PingFailDate, logData, this.optionData);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail);
                // The ping summary counts every ping-failure record, whatever the gate above
                // decides.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if(logData.securityType == LogBaseData.SECURITY.LinkDown) {

                // Gated by the link-down report item or otherPing. With otherPing set, link-down
                // events are collected even when DS_LinkDown is off.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown).isValid
                    || items04.otherPing) {

                    // リンクダウン
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LinkDown, logData, this.optionData);
                    // LinkDownDate holds the same events keyed by date.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LinkDownDate, logData, this.optionData);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown);
                // Summary counting is ungated, as for every single-event type.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if(logData.securityType == LogBaseData.SECURITY.ConnectionFail) {

                // Connection failures use the DS_ConWat item or otherPing as their gate.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_ConWat).isValid
                    || items04.otherPing) {

                    // 接続失敗
                    this.single2Data.calcSec(SEC_REPORT_TYPE.ConnectionFail, logData, this.optionData);
                    // Paired by-date count for connection failures.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.ConnectionFailDate, logData, this.optionData);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail);
                // Added to the ConnectionFail summary row for every such record.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if(logData.securityType == LogBaseData.SECURITY.LoginSuccess) {

                // Login successes are gated by the login-failure report item or otherLogin, the
                // same gate as login failures.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_LogFai).isValid
                    || items04.otherLogin) {

                    // ログイン成功
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LoginSuccess, logData, this.optionData);
                    // Successes use their own LoginSuccess types, so they stay separate from
                    // failure counts despite the shared gate.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LoginSuccessDate, logData, this.optionData);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess);
                // The success summary counts every login-success record.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

            } else if(logData.securityType == LogBaseData.SECURITY.LoginFail) {

                // The same gate as login success: DS_LogFai or otherLogin.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_LogFai).isValid
                    || items04.otherLogin) {

                    // ログイン失敗
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LoginFail, logData, this.optionData);
                    // Failure total and its by-date pair.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.LoginFailDate, logData, this.optionData);
                }

                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail);
                // Added to the LoginFail summary row for every login-failure record.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                
            } else if(logData.securityType == LogBaseData.SECURITY.HAdisconnect) {

                // HA disconnects are gated by the HA change report item or otherHa.
                if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_HaChg).isValid
                    || items04.otherHa) {

                    // HAログ切断
                    this.single2Data.calcSec(SEC_REPORT_TYPE.HADown, logData, this.optionData);
                    // Total and by-date HA disconnect counts.
                    this.single2Data.calcSec(SEC_REPORT_TYPE.HADownDate, logData, this.optionData);
                }
                
                // サマリレポート
                summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown);
                // The HADown summary counts every HA disconnect record.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

            } else if(logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny) {

                // 通信拒否
                bool chart = firewallData.ucReportItemSecurityData.cbDnyCon_Chart;
                // src and dst merge table and chart options, while srcDst and dstSrc are
                // table-only. All four are passed unchanged to the overall and per-group deny
                // tallies.
                bool src = firewallData.ucReportItemSecurityData.cbDnyCon_Src || firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc;
                bool srcDst = firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst;
                bool dst = firewallData.ucReportItemSecurityData.cbDnyCon_Dst || firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst;
                bool dstSrc = firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc;

                // Groups not in Con1–Con6 are ignored here but still count toward the overall deny
                // total.
                for (int i = 0; i < logData.protocolGroupList.Count; i++) {

                    // Each listed group gets its own summary row, graph bucket and detail count,
                    // so one record can add to several groups. The list is not de-duplicated, so a
                    // group listed twice is counted twice.
                    switch (logData.protocolGroupList[i]) {
                        case LogBaseData.PROTOCOL.Con1:
                            {
                                // Keyed by SEC_DENY_CON1 and the record's raw direction.
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON1, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                // Graph buckets for this group follow the same direction and
                                // grouping rules as every directional graph in calcGraph.
                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon1, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON1, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon1Dict, logData.direction)) {
                                    // The final two boolean arguments are the same for every deny
                                    // and protocol tally and must stay in step across groups so
                                    // that group and overall counts match.
                                    this.denyCon1.calc(logData, optionData, dirData.secDenyCon1Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            // Each case breaks, so one list element updates exactly one group.
                            break;
                        case LogBaseData.PROTOCOL.Con2:
                            {
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON2, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon2, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON2, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon2Dict, logData.direction)) {
                                    // Each group tally receives the same pre-analysis dictionary
                                    // used in its isAddDir test.
                                    this.denyCon2.calc(logData, optionData, dirData.secDenyCon2Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            break;
                        case LogBaseData.PROTOCOL.Con3:
                            {
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON3, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon3, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON3, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon3Dict, logData.direction)) {
                                    // Same pattern as the other groups, with its own type, graph
                                    // and dictionary.
                                    this.denyCon3.calc(logData, optionData, dirData.secDenyCon3Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            break;
                        case LogBaseData.PROTOCOL.Con4:
                            {
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON4, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon4, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON4, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon4Dict, logData.direction)) {
                                    this.denyCon4.calc(logData, optionData, dirData.secDenyCon4Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            break;
                        case LogBaseData.PROTOCOL.Con5:
                            {
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON5, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon5, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON5, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon5Dict, logData.direction)) {
                                    // Group 5 follows the same pattern.
                                    this.denyCon5.calc(logData, optionData, dirData.secDenyCon5Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            break;
                        case LogBaseData.PROTOCOL.Con6:
                            {
                                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON6, logData.direction);
                                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                this.calcGraph(SEC_GRAPH_TYPE.DenyCon6, logData, logOption, optionData);

                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON6, logData.direction, firewallData).isValid
                                    || CalcDirData.isAddDir(dirData.secDenyCon6Dict, logData.direction)) {
                                    // Group 6 follows the same pattern.
                                    this.denyCon6.calc(logData, optionData, dirData.secDenyCon6Dict, src, srcDst, dst, dstSrc, true, false);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                // The overall deny tally is built separately from the per-group tallies, not
                // summed from them, so it counts each record once even when it belongs to several
                // groups.
                summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_DENY_CON, logData.direction);
                // Example: a denied record in groups Con1 and Con3 gets one addition to each group
                // row and one here, three summary additions in all. The record's times and band
                // enter each row in full.
                this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                // The overall deny graph is bucketed once per record, independent of how many
                // groups it listed.
                this.calcGraph(SEC_GRAPH_TYPE.DenyCon, logData, logOption, optionData);

                if (CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON, logData.direction, firewallData).isValid
                    || CalcDirData.isAddDir(dirData.secDenyConDict, logData.direction)) {
                    // Receives secDenyConDict, matching its own gate.
                    this.denyCon.calc(logData, optionData, dirData.secDenyConDict, src, srcDst, dst, dstSrc, true, false);
                }

                // The protocol graph is counted for every denied record, before and regardless of
                // the protocol report-item check below.
                this.calcGraph(SEC_GRAPH_TYPE.DenyProto, logData, logOption, optionData);

                // Gated by SEC_PROTO for the record's direction or by secProtoDict. A failed gate
                // skips only the protocol detail, not the rule handling after it.
                if (CalcDirData.getData(CalcDirData.TYPE.SEC_PROTO, logData.direction, firewallData).isValid
                    || CalcDirData.isAddDir(dirData.secProtoDict, logData.direction)) {
                    
                    // protSrc and protDst are the source-by-protocol and destination-by-protocol
                    // table options before any forcing.
                    bool protSrc = firewallData.ucReportItemSecurityData.cbDnyPrt_SrcPrt;
                    bool protDst = firewallData.ucReportItemSecurityData.cbDnyPrt_DstPrt;

                    // Any denied-connection direction detail item needs the protocol-by-source and
                    // protocol-by-destination breakdowns, so both are forced on.
                    if(items04.dnyConExtExt ||
                        items04.dnyConExtDmz ||
                        items04.dnyConExtInt ||
                        items04.dnyConDmzExt ||
                        items04.dnyConDmzDmz ||
                        items04.dnyConDmzInt ||
                        items04.dnyConIntExt ||
                        items04.dnyConIntDmz ||
                        items04.dnyConIntInt ||
                        items04.dnyConVpn) {

                        // Forcing happens only inside the protocol gate, so it never affects the
                        // deny tallies above.
                        protSrc = true;
                        protDst = true;
                    }

                    // logData.protocol is the item key. After the dictionary come protocol (table
                    // or chart), protocol-by-source, source-by-protocol, protocol-by-destination
                    // and destination-by-protocol, then the same true,false pair as the deny
                    // tallies.
                    this.proto.calc(logData.protocol, logData, optionData, dirData.secProtoDict,
                        firewallData.ucReportItemSecurityData.cbDnyPrt_Prt || firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt,
                        firewallData.ucReportItemSecurityData.cbDnyPrt_PrtSrc,
                        protSrc,
                        firewallData.ucReportItemSecurityData.cbDnyPrt_PrtDst,
                        protDst,
                        true, false);
                }

                // 通信拒否ルール
                if(firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_RuleAll).isValid) {
                    // calcAll is gated only by the DS_RuleAll item, not by direction, so it sees
                    // every denied record that reaches here.
                    this.rule.calcAll(logData, optionData);
                }

                // グラフ
                this.calcGraph(SEC_GRAPH_TYPE.Rule, logData, logOption, optionData);

                // The per-direction rule breakdown has its own gate, separate from the calcAll
                // gate above.
                if (CalcDirData.getData(CalcDirData.TYPE.SEC_RULE, logData.direction, firewallData).isValid
                    || CalcDirData.isAddDir(dirData.secRuleDict, logData.direction)) {
                    
                    // The flags are rule (table or chart), rule-by-source and rule-by-destination.
                    // Unlike the deny and protocol calls, only one trailing boolean is passed.
                    this.rule.calc(logData, optionData, dirData.secRuleDict,
                        firewallData.ucReportItemSecurityData.cbDnyRule_Rule || firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule,
                        firewallData.ucReportItemSecurityData.cbDnyRule_RuleSrc,
                        firewallData.ucReportItemSecurityData.cbDnyRule_RuleDst,
                        false);
                }
                
                // FortiGate puts virus and spam findings on denied traffic records, so the same
                // record is counted a second time under virus and spam, on top of the deny figures
                // above.
                if(firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate) {

                    // Virus counts from denied FortiGate traffic are keyed by the grouped "from"
                    // direction from getFromDirection2, not by the raw direction. The virus graph,
                    // however, is still keyed inside calcGraph by the record's own direction.
                    LogBaseData.DIRECTION dirFrom = ReportDataUtil.getFromDirection2(logData.direction);

                    // A null or empty virus name skips virus counting. The deny, protocol and rule
                    // counts for this record have already been made either way.
                    if(logData.virus != null && logData.virus != string.Empty) {

                        // 感染防御
                        bool virChart = firewallData.ucReportItemSecurityData.cbVir_Chart;
                        // These read the same cbVir options as the Virus branch. The flags are
                        // recomputed for each record that has a virus name.
                        bool virSrc = firewallData.ucReportItemSecurityData.cbVir_VirSrc;
                        bool srcVir = firewallData.ucReportItemSecurityData.cbVir_SrcVir;
                        bool virDst = firewallData.ucReportItemSecurityData.cbVir_VirDst;
                        bool dstVir = firewallData.ucReportItemSecurityData.cbVir_DstVir;
                        bool virSrcDst = firewallData.ucReportItemSecurityData.cbVir_SrcDst;
                        bool virDstSrc = firewallData.ucReportItemSecurityData.cbVir_DstSrc;
                        bool vir = firewallData.ucReportItemSecurityData.cbVir_Vir || firewallData.ucReportItemSecurityData.cbVir_ChartVir;
                        bool virSrcAll = firewallData.ucReportItemSecurityData.cbVir_Src || firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc;
                        bool virDstAll = firewallData.ucReportItemSecurityData.cbVir_Dst || firewallData.ucReportItemSecurityData.cbVir_ChartVirDst;

                        // These copies of the virus flags are needed because the names used in the
                        // virus branch above belong to another branch scope and are not visible
                        // here.
                        if(items04.virusFromDmz ||
                        items04.virusFromInt ||
                        items04.virusFromExt) {
                            // The same inbound-source override as in the Virus branch, applied
                            // before the status switch.
                            virSrc = true;
                            virDst = true;
                        }

                        // Attack status splits virus findings into plain, IDS and IPS exactly as
                        // in the dedicated virus branch.
                        switch (logData.attackStatus) {
                            // With no default case, a status outside these three adds no virus
                            // count, though the record still adds to spam below if spamMail is
                            // set.
                            case LogBaseData.ATTACK_STATUS.Other:
                                {
                                    // 感染防御サマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR, dirFrom);
                                    // The summary key uses dirFrom. Virus findings on denied
                                    // FortiGate traffic therefore add to the grouped direction's
                                    // virus row, while the Virus branch adds to the raw
                                    // direction's row.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                    // 感染防御グラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.Virus, logData, logOption, optionData);

                                    // Both the report-item check and isAddDir use dirFrom,
                                    // consistent with the summary key above.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR, dirFrom, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secVirDict, dirFrom)) {
                                        // virSrcAll and virDstAll stand where src and dst stand in
                                        // the Virus branch, keeping the argument order identical.
                                        this.virus.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, virSrcDst, virDstSrc, vir, virSrcAll, virDstAll);
                                    }
                                }
                                break;
                            case LogBaseData.ATTACK_STATUS.Detection:
                                {
                                    // （NX）IDS

                                    // サマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IDS, dirFrom);
                                    // IDS virus summary on denied traffic, again keyed by dirFrom.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);


                                    // グラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.VirusIds, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IDS, dirFrom, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secVirIdsDict, dirFrom)) {
                                        // Same flags and item key as the plain case, written into
                                        // the IDS instance.
                                        this.virusIds.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, virSrcDst, virDstSrc, vir, virSrcAll, virDstAll);
                                    }
                                }
                                break;
                            case LogBaseData.ATTACK_STATUS.Prevention:
                                {
                                    // （NX）IPS

                                    // サマリレポート
                                    summaryKey = ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_VIR_IPS, dirFrom);
                                    // IPS virus summary on denied traffic, keyed by dirFrom.
                                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                                    // グラフ
                                    this.calcGraph(SEC_GRAPH_TYPE.VirusIps, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IPS, dirFrom, firewallData).isValid
                                        || CalcDirData.isAddDir(dirData.secVirIpsDict, dirFrom)) {
                                        // Writes into the same virusIps instance the Virus branch
                                        // uses, so both sources merge into one IPS tally.
                                        this.virusIps.calc(logData.virus, logData, optionData, virSrc, srcVir, virDst, dstVir, virSrcDst, virDstSrc, vir, virSrcAll, virDstAll);
                                    }
                                }
                                break;
                        }
                    }
                    
                    // FortiGate spam on a denied record needs only a non-empty spamMail. The
                    // allowed-traffic case further down also requires spamFrom.
                    if(logData.spamMail != null && logData.spamMail != string.Empty) {

                        // スパムメール
                        if (items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid) {

                            // グラフ
                            this.calcGraph(SEC_GRAPH_TYPE.Spam, logData, logOption, optionData);

                            // Same three spam flags as the Spam branch, so denied and dedicated
                            // spam records feed one spam tally.
                            this.spam.calc(logData, optionData, firewallData.ucReportItemSecurityData.cbSpam_Src || firewallData.ucReportItemSecurityData.cbSpam_ChartSrc,
                                firewallData.ucReportItemSecurityData.cbSpam_Mail || firewallData.ucReportItemSecurityData.cbSpam_ChartMail,
                                firewallData.ucReportItemSecurityData.cbSpam_SrcMail);
                        }

                        // サマリレポート
                        summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                        // Counted under SpamMail whatever the report item says, matching the
                        // dedicated Spam branch.
                        this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                    }
                }

            } else if(logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny) {

                // SonicWALL reports passed web access as Normal traffic carrying a domain, so such
                // a record is counted as web filtering (passed). The securityType test repeats the
                // outer condition and is always true here.
                if(firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL &&
                        logData.securityType == LogBaseData.SECURITY.Normal &&
                        logData.webDomain != null &&
                        logData.webDomain != string.Empty) {

                    // Webフィルタリング（通過）
                    if(items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid) {

                        // グラフ
                        this.calcGraph(SEC_GRAPH_TYPE.WebfilteringPass, logData, logOption, optionData);

                        // Same flag set as the WebFilterPass branch, feeding the same webfPass
                        // instance, so both sources merge.
                        this.webfPass.calc(logData, optionData
                            , firewallData.ucReportItemSecurityData.cbWebFil_Src || firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc
                            , firewallData.ucReportItemSecurityData.cbWebFil_Page || firewallData.ucReportItemSecurityData.cbWebFil_ChartPage
                            , firewallData.ucReportItemSecurityData.cbWebFil_Cate || firewallData.ucReportItemSecurityData.cbWebFil_ChartCate
                            , firewallData.ucReportItemSecurityData.cbWebFil_SrcPage
                            , firewallData.ucReportItemSecurityData.cbWebFil_SrcCate
                            , firewallData.ucReportItemSecurityData.cbWebFil_CateSrc);
                    }

                    // サマリレポート
                    summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass);
                    // When the SonicWALL case matches, the FortiGate spam case below is not
                    // checked. An allowed Normal record that fits neither case adds nothing to any
                    // tally.
                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);

                } else if(firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate &&
                        logData.securityType == LogBaseData.SECURITY.Normal &&
                        logData.spamFrom != null &&
                        logData.spamFrom != string.Empty &&
                        logData.spamMail != null &&
                        logData.spamMail != string.Empty) {

                    // スパムメール
                    if(items.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid) {

                        // グラフ
                        this.calcGraph(SEC_GRAPH_TYPE.Spam, logData, logOption, optionData);

                        // Reached only for FortiGate records with both spamFrom and spamMail
                        // non-empty. Counts go into the same spam tally and SpamMail summary row
                        // as the other spam paths.
                        this.spam.calc(logData, optionData, firewallData.ucReportItemSecurityData.cbSpam_Src || firewallData.ucReportItemSecurityData.cbSpam_ChartSrc,
                            firewallData.ucReportItemSecurityData.cbSpam_Mail || firewallData.ucReportItemSecurityData.cbSpam_ChartMail,
                            firewallData.ucReportItemSecurityData.cbSpam_SrcMail);
                    }
                    
                    // サマリレポート
                    summaryKey = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail);
                    // Added whether or not the spam report item is enabled.
                    this.calcSummaryLocalForSummaryReport(summaryKey, logData);
                }
            }
        }
        
        /// <summary>
        /// Maps each graph type to the fixed name used as the first field of a graph key and of the
        /// graph file rows. These strings are written to output, so renaming an enum member does
        /// not change them, and changing a string changes the file format. An unlisted type returns
        /// an empty string, giving a key that starts with '|'.
        /// </summary>
        public static string getEnumStrSecGrapthType(SEC_GRAPH_TYPE secGraphType) {

            // Every SEC_GRAPH_TYPE member currently has a case, so the empty default is reached
            // only by an undefined int value or by a member added later without a case here.
            switch (secGraphType) {
                case SEC_GRAPH_TYPE.AttackScr:
                    return "AttackScr";
                case SEC_GRAPH_TYPE.AttackDep:
                    return "AttackDep";
                case SEC_GRAPH_TYPE.Attack:
                    return "Attack";
                case SEC_GRAPH_TYPE.AttackIds:
                    return "AttackIds";
                case SEC_GRAPH_TYPE.AttackIps:
                    return "AttackIps";
                case SEC_GRAPH_TYPE.Virus:
                    return "Virus";
                case SEC_GRAPH_TYPE.VirusIds:
                    return "VirusIds";
                case SEC_GRAPH_TYPE.VirusIps:
                    return "VirusIps";
                case SEC_GRAPH_TYPE.Spam:
                    return "Spam";
                case SEC_GRAPH_TYPE.Webfiltering:
                    return "Webfiltering";
                case SEC_GRAPH_TYPE.WebfilteringPass:
                    return "WebfilteringPass";
                case SEC_GRAPH_TYPE.DlpFileIds:
                    return "DlpFileIds";
                case SEC_GRAPH_TYPE.DlpFileIps:
                    return "DlpFileIps";
                case SEC_GRAPH_TYPE.DlpDataIds:
                    return "DlpDataIds";
                case SEC_GRAPH_TYPE.DlpDataIps:
                    return "DlpDataIps";
                case SEC_GRAPH_TYPE.ContentFiltering:
                    return "ContentFiltering";
                case SEC_GRAPH_TYPE.DenyCon:
                    return "DenyCon";
                // DenyProto is the graph written for the protocol tally. calcGraph receives it
                // once per denied record.
                case SEC_GRAPH_TYPE.DenyProto:
                    return "DenyProto";
                case SEC_GRAPH_TYPE.DenyCon1:
                    return "DenyCon1";
                case SEC_GRAPH_TYPE.DenyCon2:
                    return "DenyCon2";
                case SEC_GRAPH_TYPE.DenyCon3:
                    return "DenyCon3";
                case SEC_GRAPH_TYPE.DenyCon4:
                    return "DenyCon4";
                case SEC_GRAPH_TYPE.DenyCon5:
                    return "DenyCon5";
                case SEC_GRAPH_TYPE.DenyCon6:
                    return "DenyCon6";
                case SEC_GRAPH_TYPE.App:
                    return "App";
                case SEC_GRAPH_TYPE.App1:
                    return "App1";
                case SEC_GRAPH_TYPE.App2:
                    return "App2";
                case SEC_GRAPH_TYPE.App3:
                    return "App3";
                case SEC_GRAPH_TYPE.App4:
                    return "App4";
                case SEC_GRAPH_TYPE.App5:
                    return "App5";
                case SEC_GRAPH_TYPE.App6:
                    return "App6";
                case SEC_GRAPH_TYPE.App7:
                    return "App7";
                case SEC_GRAPH_TYPE.App8:
                    return "App8";
                case SEC_GRAPH_TYPE.AppRisk:
                    return "AppRisk";
                case SEC_GRAPH_TYPE.AppRisk1:
                    return "AppRisk1";
                case SEC_GRAPH_TYPE.AppRisk2:
                    return "AppRisk2";
                case SEC_GRAPH_TYPE.AppRisk3:
                    return "AppRisk3";
                case SEC_GRAPH_TYPE.AppRisk4:
                    return "AppRisk4";
                case SEC_GRAPH_TYPE.AppRisk5:
                    return "AppRisk5";
                case SEC_GRAPH_TYPE.AppRisk6:
                    return "AppRisk6";
                case SEC_GRAPH_TYPE.AppRisk7:
                    return "AppRisk7";
                case SEC_GRAPH_TYPE.AppRisk8:
                    return "AppRisk8";
                case SEC_GRAPH_TYPE.Rule:
                    return "Rule";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Keys by the record's own direction.
        /// </summary>
        public static string getGraphKey(SEC_GRAPH_TYPE secGraphType, LogAnalyzeOption logOption, LogBaseData logData, bool isSIW) {
            // Passing None makes the overload below keep logData.direction.
            return getGraphKey(secGraphType, logOption, logData, isSIW, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// Builds the graph-dictionary key "Type|direction|timeKey", with the direction written as
        /// its integer value. writeSummary splits on '|' and expects exactly these three parts, so
        /// no part may itself contain '|'. Example: Attack, direction value 3, time key "2" gives
        /// "Attack|3|2".
        /// </summary>
        public static string getGraphKey(SEC_GRAPH_TYPE secGraphType, LogAnalyzeOption logOption, LogBaseData logData, bool isSIW, LogBaseData.DIRECTION addDirection) {

            // The record's own direction is the default key direction.
            LogBaseData.DIRECTION direction = logData.direction;

            // DIRECTION.None means "use the record's own direction", so None can never be forced
            // as a key direction through this parameter.
            if (addDirection != LogBaseData.DIRECTION.None) {
                // calcGraph passes DIRECTION.All or a grouped "from" direction here, giving a
                // second bucket beside the raw-direction one.
                direction = addDirection;
            }

            // Both branches below assign this, so the empty start value never reaches the key.
            string timeKey = string.Empty;
            // isSIW selects a daily time key; otherwise the key follows the report interval in
            // logOption.
            if(isSIW) {
                // Daily keys come straight from the record. calcGraph always passes false, so this
                // path is taken only by other callers.
                timeKey = ReportDataUtil.getTimeKeyDaily(logData);
            } else {
                // The interval in logOption decides how coarse the bucket is, so records in the
                // same interval share one key.
                timeKey = ReportDataUtil.getTimeKey(logOption, logData);
            }


            StringBuilder sb = new StringBuilder();
            // The first field is the fixed name from getEnumStrSecGrapthType, not the enum's int
            // value.
            sb.Append(SecurityReportData.getEnumStrSecGrapthType(secGraphType));
            sb.Append('|');
            // The cast writes the numeric enum value, so reordering DIRECTION members would change
            // keys and the direction column of the graph file.
            sb.Append((int)direction);
            sb.Append('|');
            sb.Append(timeKey);

            // Example: type DenyCon1, direction value 5 and time key "7" give "DenyCon1|5|7".
            return sb.ToString();
        }

        /// <summary>
        /// Adds the record's times and band to the summary entry for summaryKey, creating it on
        /// first use. A key never seen by init is still added, so the summary file can hold keys
        /// beyond the SEC_REPORT_TYPE_SUMMARY names. Example: an entry at count 3, band 1200
        /// becomes count 5, band 1700 after a record with times 2 and band 500.
        /// </summary>
        private void calcSummaryLocalForSummaryReport(string summaryKey, LogBaseData logData) {

            // Updating count through the indexer compiles only because CountBandData is a class.
            // The stored object itself is changed, with no copy written back.
            if (this.summaryDict.ContainsKey(summaryKey)) {
                // count and band are accumulated independently; a record with times 0 still adds
                // its band.
                this.summaryDict[summaryKey].count += logData.times;
                // Band grows by the record's band alone, never multiplied by times.
                this.summaryDict[summaryKey].band += logData.band;

            } else {
                // The first use creates the entry from this record's own values. Example: times 2
                // and band 500 start it at count 2, band 500.
                CountBandData data = new CountBandData(logData.times, logData.band);
                this.summaryDict.Add(summaryKey, data);
            }
        }

        /// <summary>
        /// グラフ集計
        /// </summary>
        /// <param name="graphType">グラフの種別</param>
        /// <param name="logData">ログのパースデータ</param>
        /// <param name="logOption">ログのレポート出力単位などの画面情報</param>
        /// <param name="optionData">オプション情報</param>
        private void calcGraph(SEC_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData) {

            // グラフの集計単位がなしの場合、集計しないで終了
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily && !optionData.isAnalyzeOldType) {
                // Daily reports therefore fill graphs only in the old analysis mode, while other
                // intervals always do. Returning here also skips the line graph at the end of the
                // method.
                return;
            }

            // These four graph types are keyed only under DIRECTION.All, never by direction, so
            // their graph rows carry one bucket per time key regardless of the record's direction.
            if(graphType == SEC_GRAPH_TYPE.Spam
            || graphType == SEC_GRAPH_TYPE.Webfiltering
            || graphType == SEC_GRAPH_TYPE.WebfilteringPass
            || graphType == SEC_GRAPH_TYPE.ContentFiltering) {

                // Passing DIRECTION.All overrides logData.direction inside getGraphKey, because
                // All is not None.
                string graphKey = SecurityReportData.getGraphKey(graphType, logOption, logData, false, LogBaseData.DIRECTION.All);
                // calcCountBandDict adds to or creates the bucket for graphKey. Two spam records
                // in one time slot but with different directions land in the same bucket.
                ReportDataUtil.calcCountBandDict(this.graphDict, graphKey, logData);

            } else {

                // Every other graph type is counted twice when the direction has a "from"
                // grouping: once under the record's own direction and once under the grouped
                // direction from getFromDirection. Totals read across both directions of one type
                // would therefore double-count such records.
                string graphKey = SecurityReportData.getGraphKey(graphType, logOption, logData, false);
                // The first bucket always uses the raw direction.
                ReportDataUtil.calcCountBandDict(this.graphDict, graphKey, logData);

                // Example: if getFromDirection maps direction d to group g, the record adds to
                // both the d and g buckets of the same type and time slot.
                LogBaseData.DIRECTION dirFrom = ReportDataUtil.getFromDirection(logData.direction);
                // getFromDirection returns None when there is no grouping for this direction; the
                // second bucket is then skipped.
                if(dirFrom != LogBaseData.DIRECTION.None) {
                    // Same type and time key as the first bucket, with only the direction replaced
                    // by dirFrom.
                    graphKey = SecurityReportData.getGraphKey(graphType, logOption, logData, false, dirFrom);
                    ReportDataUtil.calcCountBandDict(this.graphDict, graphKey, logData);
                }
            }

            // The line graph is fed for every graph type that passes the interval check, including
            // the four all-direction types.
            this.lineGraph.calc(graphType, logData, logOption, optionData);
        }
        
        /// <summary>
        /// Writes every tally to its own file under folderPath, overwriting earlier output. Files
        /// are written in a fixed order, and an I/O failure stops the sequence, so the later files
        /// are then missing or stale. Each writer is closed in its finally block before the next
        /// one is opened.
        /// </summary>
        public void writeSummary(string folderPath, FstaffCommon.FW_TYPE fwType) {
            
            // One writer variable is reused for every file in turn. Each block assigns a new
            // StreamWriter before writing.
            StreamWriter sw = null;
            // Used only for the summary and graph rows formatted here. The aggregators format
            // their own rows in writeData.
            char delimiter = '\t';

            // サマリレポート
            try {
                // Summary rows are "key<TAB>count<TAB>band", in dictionary enumeration order.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_summary, false, FstaffCommon.DEFAULT_ENCODING);
                // Example: a SpamMail entry at count 5, band 1700 is written as SpamMail, 5 and
                // 1700 separated by tabs.
                foreach (KeyValuePair<string, CountBandData> pair in this.summaryDict) {
                    sw.WriteLine(pair.Key + delimiter + pair.Value.count + delimiter + pair.Value.band);
                }
            } catch (Exception) {
                // Rethrows the same exception with its stack intact. The finally still closes the
                // file first.
                throw;
            } finally {
                // Closing flushes buffered text to disk, so the file is complete before the next
                // one is opened.
                if (sw != null) sw.Close();
            }

            // グラフ
            try {
                // Passing false for append makes each run overwrite the file rather than extend
                // it. Every file uses FstaffCommon.DEFAULT_ENCODING.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_graph, false, FstaffCommon.DEFAULT_ENCODING);
                foreach (KeyValuePair<string, CountBandData> pair in this.graphDict) {
                    // Relies on every graph key having the three '|' parts built by getGraphKey; a
                    // key with fewer parts would throw IndexOutOfRangeException here.
                    string[] keys = pair.Key.Split('|');
                    // Example: key "Attack|3|2" with count 4 and band 900 becomes Attack, 3, 2, 4
                    // and 900 separated by tabs.
                    sw.WriteLine(keys[0] + delimiter + keys[1] + delimiter +
                    keys[2] + delimiter + pair.Value.count + delimiter + pair.Value.band);
                }
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // 折れ線グラフ
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_line_graph, false, FstaffCommon.DEFAULT_ENCODING);
                // The line-graph aggregator writes its own rows into the open writer. This class
                // adds no header.
                this.lineGraph.writeDataSec(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // The Screening and Deep Inspection files are written only for NetScreen, the only
            // type that fills them. For other types, files left by an earlier run are not removed.
            if(fwType == FstaffCommon.FW_TYPE.NetScreen) {
                
                // スクリーニング
                try {
                    // Screening rows are written with status Other, the only status they were
                    // collected under.
                    sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_attackScr, false, FstaffCommon.DEFAULT_ENCODING);
                    this.attackScr.writeData(sw, LogBaseData.ATTACK_STATUS.Other);
                } catch (Exception) {
                    throw;
                } finally {
                    if (sw != null) sw.Close();
                }

                // 詳細分析
                try {
                    // Deep Inspection rows likewise use status Other.
                    sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_attackDep, false, FstaffCommon.DEFAULT_ENCODING);
                    this.attackDep.writeData(sw, LogBaseData.ATTACK_STATUS.Other);
                } catch (Exception) {
                    throw;
                } finally {
                    if (sw != null) sw.Close();
                }
            }

            // 脅威防御
            try {
                // Plain, IDS and IPS attack rows share one file; the status passed to each writer
                // distinguishes them.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_attack, false, FstaffCommon.DEFAULT_ENCODING);
                this.attack.writeData(sw, LogBaseData.ATTACK_STATUS.Other);
                this.attackIds.writeData(sw, LogBaseData.ATTACK_STATUS.Detection);
                this.attackIps.writeData(sw, LogBaseData.ATTACK_STATUS.Prevention);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // 感染防御
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_virus, false, FstaffCommon.DEFAULT_ENCODING);
                // Plain, IDS and IPS virus rows share one file, distinguished by the status passed
                // to each writer, including the counts added from denied FortiGate traffic.
                this.virus.writeData(sw, LogBaseData.ATTACK_STATUS.Other);
                this.virusIds.writeData(sw, LogBaseData.ATTACK_STATUS.Detection);
                this.virusIps.writeData(sw, LogBaseData.ATTACK_STATUS.Prevention);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // スパムメール検知
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_spam, false, FstaffCommon.DEFAULT_ENCODING);
                // One spam tally holds counts from the Spam branch and both FortiGate paths.
                this.spam.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // Webフィルタリング
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_webfiltering, false, FstaffCommon.DEFAULT_ENCODING);
                // Only blocked web-filtering counts go here. Passed counts get their own file
                // next.
                this.webf.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }
            
            // Webフィルタリング（通過）
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_webfilteringPass, false, FstaffCommon.DEFAULT_ENCODING);
                // Holds passed counts from the WebFilterPass branch and the SonicWALL
                // allowed-traffic path.
                this.webfPass.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // DLPファイル
            try {
                // The DLP and content-filtering tallies are never filled by calcSummary, so these
                // files contain only whatever the aggregators write while empty.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_dlpFile, false, FstaffCommon.DEFAULT_ENCODING);
                this.dlpFileIds.writeData(sw, LogBaseData.ATTACK_STATUS.Detection);
                this.dlpFileIps.writeData(sw, LogBaseData.ATTACK_STATUS.Prevention);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }
            
            // データDLP
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_dlpData, false, FstaffCommon.DEFAULT_ENCODING);
                // Data DLP rows follow the same IDS-then-IPS layout as file DLP.
                this.dlpDataIds.writeData(sw, LogBaseData.ATTACK_STATUS.Detection);
                this.dlpDataIps.writeData(sw, LogBaseData.ATTACK_STATUS.Prevention);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }
            
            // コンテンツフィルタリング
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_contentFiltering, false, FstaffCommon.DEFAULT_ENCODING);
                // Content filtering has a single writer with no status argument.
                this.dlpConFil.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }
            
            // 単発系（リソース・Ping・リンクダウン・接続失敗・ログイン成功・ログイン失敗・HAログ切断）
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_single, false, FstaffCommon.DEFAULT_ENCODING);
                // One file holds every single-event type, both totals and by-date pairs, in the
                // layout single2Data writes.
                this.single2Data.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // 通信拒否
            try {
                // The all-protocols block is written first, then groups 1–6, each tagged with its
                // protocol value, into one file.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_denyConnect, false, FstaffCommon.DEFAULT_ENCODING);
                this.denyCon.writeData(sw, LogBaseData.PROTOCOL.All);
                this.denyCon1.writeData(sw, LogBaseData.PROTOCOL.Con1);
                this.denyCon2.writeData(sw, LogBaseData.PROTOCOL.Con2);
                this.denyCon3.writeData(sw, LogBaseData.PROTOCOL.Con3);
                this.denyCon4.writeData(sw, LogBaseData.PROTOCOL.Con4);
                this.denyCon5.writeData(sw, LogBaseData.PROTOCOL.Con5);
                this.denyCon6.writeData(sw, LogBaseData.PROTOCOL.Con6);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // プロトコル
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_protocol, false, FstaffCommon.DEFAULT_ENCODING);
                // Protocol detail rows come only from denied records that passed the protocol
                // gate.
                this.proto.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }

            // ルール
            try {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + SecurityReportData.file_security_rule, false, FstaffCommon.DEFAULT_ENCODING);
                // The rule file carries both the calcAll totals and the per-direction rule
                // breakdown, since both live in this one aggregator.
                this.rule.writeData(sw);
            } catch (Exception) {
                throw;
            } finally {
                if (sw != null) sw.Close();
            }
        }
        
        
        /// <summary>
        /// セキュリティレポートのグラフで使用する種別
        /// </summary>
        public enum SEC_GRAPH_TYPE : int {
            /// <summary>
            /// The graph key and graph file use the name returned by getEnumStrSecGrapthType, not
            /// this int value.
            /// </summary>
            Attack,
            AttackIds,
            AttackIps,
            Virus,
            VirusIds,
            VirusIps,
            Spam,
            Webfiltering,
            DenyCon,
            DenyProto,
            DenyCon1,
            DenyCon2,
            DenyCon3,
            DenyCon4,
            DenyCon5,
            DenyCon6,
            App,
            App1,
            App2,
            App3,
            App4,
            App5,
            App6,
            App7,
            App8,
            AppRisk,
            AppRisk1,
            AppRisk2,
            AppRisk3,
            AppRisk4,
            AppRisk5,
            AppRisk6,
            AppRisk7,
            AppRisk8,
            DlpFileIds,
            DlpFileIps,
            DlpDataIds,
            DlpDataIps,
            ContentFiltering,
            WebfilteringPass,
            AttackScr,
            AttackDep,
            Rule
        }

        /// <summary>
        /// セキュリティレポートで集計するログの種別
        /// </summary>
        public enum SEC_REPORT_TYPE : int {
            /// <summary>
            /// Each event has a plain member for totals and a Date member for by-date counts.
            /// calcSummary always calls calcSec with both members of a pair on the same gate.
            /// </summary>
            ResourceCPU, ResourceMem, ResourceSes,
            ResourceCPUDate, ResourceMemDate, ResourceSesDate,
            PingFail, PingFailDate,
            LinkDown, LinkDownDate,
            ConnectionFail, ConnectionFailDate,
            LoginSuccess, LoginSuccessDate,
            LoginFail, LoginFailDate,
            HADown, HADownDate
        }
        
    }
}
