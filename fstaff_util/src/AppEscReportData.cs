/*
 * Adds up denied application-control logs into count and bandwidth totals per key and writes them
 * as tab-separated text files. The constructor connects eighteen CalcImplApp instances and one
 * line graph to matching sets in the given PreAnalyzeData, and init then presets the summary rows.
 * calcSummary takes one log per call and spreads it across several places: the summary dictionary,
 * the graph buckets and the line graph through calcGraph, and the overall, risk and per-group
 * CalcImplApp tables, each of which sits behind its own direction check. writeSummary runs after
 * that and writes the summary, graph and line-graph files, then nine plain and nine risk
 * application files through writeApp. All totals live on the instance and no shown method clears
 * them, so one object collects a whole run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Holds the totals for blocked application-control traffic: summary counts and bandwidth per
    /// key, graph buckets, a line graph, and one CalcImplApp for the overall total and for each of
    /// groups 1 to 8, in both a plain and a risk version. Each CalcImplApp writes its own file.
    /// </summary>
    public class AppEscReportData
    {
        /// <summary>
        /// When true, calcSummary skips logs that repFilterData does not match.
        /// </summary>
        public bool isReportFilter { get; set; }
        /// <summary>
        /// The constructor leaves this null. It is read only while isReportFilter is true, when it
        /// is passed with each log to ReportDataUtil.isValid.
        /// </summary>
        public RepFilterData repFilterData { get; set; }
        /// <summary>
        /// Keyed by strings from getSecuritySumKeyStr for a type and direction, plus the enum names
        /// that init presets. Each value sums the times of its logs into count and their band into
        /// band.
        /// </summary>
        public Dictionary<string, CountBandData> summaryDict { get; set; }
        /// <summary>
        /// Keyed by strings from SecurityReportData.getGraphKey and filled through
        /// ReportDataUtil.calcCountBandDict. writeSummary later splits each key on '|' into three
        /// columns.
        /// </summary>
        public Dictionary<string, CountBandData> graphDict { get; set; }
        /// <summary>
        /// Overall table for every denied log that passes the application-control test and the
        /// SEC_APP direction check. It is written to security_app.txt.
        /// </summary>
        public CalcImplApp app { get; set; }
        /// <summary>
        /// app1 to app8 are fed only by logs whose appGroupList holds the App value with the same
        /// digit. Each is written to the file with that digit.
        /// </summary>
        public CalcImplApp app1 { get; set; }
        public CalcImplApp app2 { get; set; }
        public CalcImplApp app3 { get; set; }
        public CalcImplApp app4 { get; set; }
        public CalcImplApp app5 { get; set; }
        public CalcImplApp app6 { get; set; }
        public CalcImplApp app7 { get; set; }
        public CalcImplApp app8 { get; set; }
        /// <summary>
        /// The risk tables are fed only when ReportDataUtil.isAppRisk returned true for the log.
        /// appRisk covers all risk logs, and appRisk1 to appRisk8 split them by group in the same
        /// way as the plain tables.
        /// </summary>
        public CalcImplApp appRisk { get; set; }
        public CalcImplApp appRisk1 { get; set; }
        public CalcImplApp appRisk2 { get; set; }
        public CalcImplApp appRisk3 { get; set; }
        public CalcImplApp appRisk4 { get; set; }
        public CalcImplApp appRisk5 { get; set; }
        public CalcImplApp appRisk6 { get; set; }
        public CalcImplApp appRisk7 { get; set; }
        public CalcImplApp appRisk8 { get; set; }
        /// <summary>
        /// Updated from calcGraph for every call that passes its interval check. It writes its own
        /// content into security_line_graph.txt.
        /// </summary>
        public CalcImplLineGraph lineGraph { get; set; }

        // 保存ファイル名
        public const string file_security_summary = "security_summary.txt";
        /// <summary>
        /// writeSummary writes the summary name above and these two directly. writeApp picks the
        /// app and appRisk names below by group number and risk flag.
        /// </summary>
        public const string file_security_graph   = "security_graph.txt";
        public const string file_security_app_line_graph = "security_line_graph.txt";
        /// <summary>
        /// Each file name is joined to the folder path with the platform's directory separator. A
        /// name and the instance it pairs with in writeApp must change together.
        /// </summary>
        public const string file_security_app     = "security_app.txt";
        public const string file_security_app1    = "security_app1.txt";
        public const string file_security_app2    = "security_app2.txt";
        public const string file_security_app3    = "security_app3.txt";
        public const string file_security_app4    = "security_app4.txt";
        public const string file_security_app5    = "security_app5.txt";
        public const string file_security_app6    = "security_app6.txt";
        public const string file_security_app7    = "security_app7.txt";
        public const string file_security_app8    = "security_app8.txt";
        public const string file_security_appRisk = "security_appRisk.txt";
        public const string file_security_appRisk1 = "security_appRisk1.txt";
        public const string file_security_appRisk2 = "security_appRisk2.txt";
        public const string file_security_appRisk3 = "security_appRisk3.txt";
        public const string file_security_appRisk4    = "security_appRisk4.txt";
        public const string file_security_appRisk5    = "security_appRisk5.txt";
        public const string file_security_appRisk6    = "security_appRisk6.txt";
        public const string file_security_appRisk7    = "security_appRisk7.txt";
        public const string file_security_appRisk8    = "security_appRisk8.txt";

        /// <summary>
        /// Set from the constructor argument. calcSummary, calcGraph, writeSummary and writeApp
        /// each take their own optionData parameter, which hides this field inside them.
        /// </summary>
        private OptionData optionData;
        /// <summary>
        /// Kept so that calcSummary can read dirData on every call. The same object supplied the
        /// CalcImplApp inputs in the constructor.
        /// </summary>
        private PreAnalyzeData preAnalyzeData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppEscReportData(OptionData optionData, PreAnalyzeData pre)
        {
            // pre is dereferenced for every CalcImplApp and for lineGraph, so a null pre throws
            // NullReferenceException once these first two fields are set.
            this.optionData                 = optionData;
            this.preAnalyzeData             = pre;

            // Filtering starts off. A caller turns it on through the isReportFilter and
            // repFilterData properties.
            this.isReportFilter = false;
            repFilterData = null;
            // Both dictionaries start empty. Summary rows come from init or calcSummary, and
            // graphDict gains a key only when calcGraph first meets it.
            summaryDict         = new Dictionary<string, CountBandData>();
            graphDict           = new Dictionary<string,CountBandData>();
            // Each CalcImplApp takes the four matching sets from the pre-analysis data, in the
            // order AppSrc, SrcApp, PortApp, AppPort. Mixing up the group numbers would put one
            // group's data into another group's file.
            app                 = new CalcImplApp(pre.secAppSrc, pre.secSrcApp,pre.secPortApp,pre.secAppPort);
            app1                = new CalcImplApp(pre.secAppSrc1, pre.secSrcApp1,pre.secPortApp1,pre.secAppPort1);
            app2                = new CalcImplApp(pre.secAppSrc2, pre.secSrcApp2, pre.secPortApp2, pre.secAppPort2);
            app3                = new CalcImplApp(pre.secAppSrc3, pre.secSrcApp3,pre.secPortApp3,pre.secAppPort3);
            app4                = new CalcImplApp(pre.secAppSrc4, pre.secSrcApp4,pre.secPortApp4,pre.secAppPort4);
            app5                = new CalcImplApp(pre.secAppSrc5, pre.secSrcApp5,pre.secPortApp5,pre.secAppPort5);
            app6                = new CalcImplApp(pre.secAppSrc6, pre.secSrcApp6, pre.secPortApp6, pre.secAppPort6);
            app7                = new CalcImplApp(pre.secAppSrc7, pre.secSrcApp7, pre.secPortApp7, pre.secAppPort7);
            app8                = new CalcImplApp(pre.secAppSrc8, pre.secSrcApp8, pre.secPortApp8, pre.secAppPort8);
            // The risk instances draw on the sets with the Risk suffix, so risk traffic builds
            // tables apart from the plain sets above.
            appRisk             = new CalcImplApp(pre.secAppSrcRisk, pre.secSrcAppRisk, pre.secPortAppRisk, pre.secAppPortRisk);
            appRisk1            = new CalcImplApp(pre.secAppSrcRisk1, pre.secSrcAppRisk1, pre.secPortAppRisk1, pre.secAppPortRisk1);
            appRisk2            = new CalcImplApp(pre.secAppSrcRisk2, pre.secSrcAppRisk2, pre.secPortAppRisk2, pre.secAppPortRisk2);
            appRisk3            = new CalcImplApp(pre.secAppSrcRisk3, pre.secSrcAppRisk3, pre.secPortAppRisk3, pre.secAppPortRisk3);
            appRisk4                = new CalcImplApp(pre.secAppSrcRisk4, pre.secSrcAppRisk4, pre.secPortAppRisk4, pre.secAppPortRisk4);
            appRisk5                = new CalcImplApp(pre.secAppSrcRisk5, pre.secSrcAppRisk5, pre.secPortAppRisk5, pre.secAppPortRisk5);
            appRisk6                = new CalcImplApp(pre.secAppSrcRisk6, pre.secSrcAppRisk6, pre.secPortAppRisk6, pre.secAppPortRisk6);
            appRisk7                = new CalcImplApp(pre.secAppSrcRisk7, pre.secSrcAppRisk7, pre.secPortAppRisk7, pre.secAppPortRisk7);
            appRisk8                = new CalcImplApp(pre.secAppSrcRisk8, pre.secSrcAppRisk8, pre.secPortAppRisk8, pre.secAppPortRisk8);
            // lineGraph receives the whole pre-analysis object rather than a single group's four
            // sets.
            lineGraph          = new CalcImplLineGraph(pre);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="firewallData"></param>
        public void init(FirewallData firewallData)
        {
            // Every summary type is preset to 0/0, so the summary file lists each type even when
            // no log matched it. Keys already present keep their totals, so calling init again
            // does not reset anything.
            foreach(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY type in Enum.GetValues(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)))
            {
                // The key is the member's name as text. A preset row collects totals only when
                // getSecuritySumKeyStr later returns that same string.
                string key = System.Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), type);
                // The ContainsKey check keeps Dictionary.Add from throwing ArgumentException on a
                // duplicate key when init runs more than once.
                if (summaryDict.ContainsKey(key) == false)
                {
                    CountBandData countBand = new CountBandData(0, 0);
                    summaryDict.Add(key, countBand);
                }
            }
        }

        /// <summary>
        /// サマリーレポート集計計算
        /// </summary>
        /// <param name="logOption"></param>
        /// <param name="logData"></param>
        /// <param name="firewallData"></param>
        /// <param name="optionData"></param>
        public void calcSummary(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // レポートフィルタ関数項目かつフィルタ条件に当てはまらない場合は集計から除外
            if(isReportFilter == true
                && ReportDataUtil.isValid(repFilterData,logData) == false )
            {
                // A log that the filter rejects changes no total, graph bucket, line graph or
                // CalcImplApp table.
                return;
            }
            // The per-direction dictionaries in dirData decide which directions reach the
            // CalcImplApp tables.
            CalcDirData calcDir = preAnalyzeData.dirData;

            // Only denied traffic is counted here; permitted traffic adds nothing to any
            // dictionary or CalcImplApp.
            if (logData.isDeny == true)
            {
                // アプリケーション制御 or FortiGate, PA のアプリ制御項目、IPCOMのアプリ項目、SRXのアプリ項目
                if (logData.securityType == LogBaseData.SECURITY.AppControl
                    || (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                    || (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty)
                    || (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty)
                    || (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty))
                {
                    // The same chart data object is passed to every CalcImplApp call below,
                    // whether plain, risk or group.
                    UCReportItemAppData app_chart_data = firewallData.ucReportItemAppDataEsc;
                    // Risk is decided once per log and reused for the overall risk totals and for
                    // every group in appGroupList, so all risk figures for one log agree.
                    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                    // サマリ集計
                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP, logData.direction), logData);

                    // グラフ化集計
                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App, logData, logOption, optionData);

                    // アプリアクセス集計
                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP, logData.direction, firewallData).isValid == true
                        || CalcDirData.isAddDir(calcDir.secAppDict, logData.direction))
                    {
                        // Reached when the SEC_APP settings for this direction are valid or
                        // isAddDir accepts the direction. Otherwise the log still counts in the
                        // summary and graph above but not in app, and every table gate below
                        // splits the same way.
                        app.calc(logData, optionData, calcDir.secAppDict, app_chart_data);
                    }

                    // アプリリスクアクセス
                    if (isAppRisk == true)
                    {
                        // サマリ集計
                        this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK, logData.direction), logData);

                        // グラフ化集計
                        this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk, logData, logOption, optionData);

                        // Risk traffic is counted twice on purpose: once in the plain App totals
                        // above and again under the risk keys here.
                        if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK, logData.direction, firewallData).isValid == true
                            || CalcDirData.isAddDir(calcDir.secAppRiskDict, logData.direction))
                        {
                            // アプリアクセス集計
                            appRisk.calc(logData, optionData, calcDir.secAppRiskDict, app_chart_data);
                        }
                    }

                    // グループ制御
                    for (int i = 0; i < logData.appGroupList.Count; i++)
                    {
                        // Values other than App1 to App8 match no case and add nothing to the
                        // group totals.
                        switch (logData.appGroupList[i])
                        {
                            // Each entry in appGroupList is handled on its own. For example, a
                            // list holding App1 and App3 adds the log to both groups, and App1
                            // listed twice adds it to group 1 twice.
                            case LogBaseData.APPLICATION.App1:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP1, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App1, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP1, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp1Dict, logData.direction))
                                {
                                    // The check here uses secApp1Dict, not secAppDict, so the
                                    // direction choice for group 1 is judged apart from the
                                    // overall one.
                                    app1.calc(logData, optionData, calcDir.secApp1Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK1, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk1, logData, logOption, optionData);

                                    // The risk flag is the one worked out once above. The risk
                                    // table for group 1 still has its own direction check against
                                    // secAppRisk1Dict.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK1, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk1Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk1.calc(logData, optionData, calcDir.secAppRisk1Dict, app_chart_data);
                                    }
                                }

                                // C# does not let one case section fall through into the next, so
                                // each group's steps end with a break.
                                break;

                            // Group 2 repeats the group-1 steps with SEC_APP2, App2, secApp2Dict
                            // and app2. All four group-specific names must carry the same number,
                            // or group-2 logs land in another group's output.
                            case LogBaseData.APPLICATION.App2:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP2, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App2, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP2, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp2Dict, logData.direction))
                                {
                                    // Reached only when the group-2 direction check passes. The
                                    // summary and graph additions just above happen either way.
                                    app2.calc(logData, optionData, calcDir.secApp2Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK2, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk2, logData, logOption, optionData);

                                    // This check reads the SEC_APP_RISK2 settings and
                                    // secAppRisk2Dict and is evaluated apart from the plain
                                    // group-2 check, so the two results need not agree.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK2, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk2Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk2.calc(logData, optionData, calcDir.secAppRisk2Dict, app_chart_data);
                                    }
                                }
                                // Ends group 2. The loop then moves on to the next entry in
                                // appGroupList.
                                break;

                            // A log reaches group 3 only through an App3 entry. It has already
                            // passed the deny and application-control tests and been added to the
                            // overall totals.
                            case LogBaseData.APPLICATION.App3:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP3, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App3, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP3, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp3Dict, logData.direction))
                                {
                                    // app3 receives the same app_chart_data as the overall and
                                    // risk tables.
                                    app3.calc(logData, optionData, calcDir.secApp3Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK3, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk3, logData, logOption, optionData);

                                    // Within group 3, a risk log has already been added to the
                                    // plain SEC_APP3 summary key in this same pass, just as the
                                    // overall risk totals follow the overall App totals.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK3, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk3Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk3.calc(logData, optionData, calcDir.secAppRisk3Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-3 section.
                                break;

                            // For example, a denied risk log in group 4 with times 2 and band 30
                            // adds 2 and 30 under the App, AppRisk, App4 and AppRisk4 summary keys
                            // for its direction, and calcGraph runs four times for it.
                            case LogBaseData.APPLICATION.App4:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP4, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App4, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP4, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp4Dict, logData.direction))
                                {
                                    // Uses secApp4Dict for the decision and app4 for the totals.
                                    // The two must match the App4 case label.
                                    app4.calc(logData, optionData, calcDir.secApp4Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK4, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk4, logData, logOption, optionData);

                                    // Gate for the group-4 risk table. Summary and graph risk
                                    // totals for group 4 were added whether or not it passes.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK4, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk4Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk4.calc(logData, optionData, calcDir.secAppRisk4Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-4 section.
                                break;

                            // Group 5 follows the same order as every other group: summary, then
                            // graph, then the plain table, then the three risk steps.
                            case LogBaseData.APPLICATION.App5:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP5, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App5, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP5, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp5Dict, logData.direction))
                                {
                                    // Group-5 plain totals go to app5, which writeApp later writes
                                    // to security_app5.txt.
                                    app5.calc(logData, optionData, calcDir.secApp5Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK5, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk5, logData, logOption, optionData);

                                    // Reached only for risk logs whose direction the group-5 risk
                                    // settings or secAppRisk5Dict accept.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK5, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk5Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk5.calc(logData, optionData, calcDir.secAppRisk5Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-5 section.
                                break;

                            // Group 6 uses SEC_APP6, App6, secApp6Dict and app6, plus the matching
                            // risk names below.
                            case LogBaseData.APPLICATION.App6:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP6, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App6, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP6, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp6Dict, logData.direction))
                                {
                                    // app6 receives the same log and option data as every other
                                    // table fed by this call.
                                    app6.calc(logData, optionData, calcDir.secApp6Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK6, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk6, logData, logOption, optionData);

                                    // The group-6 risk table is gated on SEC_APP_RISK6 and
                                    // secAppRisk6Dict.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK6, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk6Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk6.calc(logData, optionData, calcDir.secAppRisk6Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-6 section.
                                break;

                            // Group 7 uses SEC_APP7, App7, secApp7Dict and app7 for the plain
                            // steps.
                            case LogBaseData.APPLICATION.App7:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP7, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App7, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP7, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp7Dict, logData.direction))
                                {
                                    // Group-7 plain totals, which writeApp later writes to
                                    // security_app7.txt.
                                    app7.calc(logData, optionData, calcDir.secApp7Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK7, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk7, logData, logOption, optionData);

                                    // The group-7 risk table is gated on SEC_APP_RISK7 and
                                    // secAppRisk7Dict.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK7, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk7Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk7.calc(logData, optionData, calcDir.secAppRisk7Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-7 section.
                                break;

                            // App8 is the last group this switch handles. Any other APPLICATION
                            // value in the list adds nothing.
                            case LogBaseData.APPLICATION.App8:

                                // サマリ集計
                                this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP8, logData.direction), logData);

                                // グラフ化集計
                                this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.App8, logData, logOption, optionData);

                                // アプリアクセス集計
                                if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP8, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(calcDir.secApp8Dict, logData.direction))
                                {
                                    // Group-8 plain totals, which writeApp later writes to
                                    // security_app8.txt.
                                    app8.calc(logData, optionData, calcDir.secApp8Dict, app_chart_data);
                                }

                                // アプリリスクアクセス
                                if (isAppRisk == true)
                                {
                                    // サマリ集計
                                    this.calcSummaryLocalForSummaryReport(ReportDataUtil.getSecuritySumKeyStr(CalcDirData.TYPE.SEC_APP_RISK8, logData.direction), logData);

                                    // グラフ化集計
                                    this.calcGraph(SecurityReportData.SEC_GRAPH_TYPE.AppRisk8, logData, logOption, optionData);

                                    // The group-8 risk table is gated on SEC_APP_RISK8 and
                                    // secAppRisk8Dict.
                                    if (CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK8, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(calcDir.secAppRisk8Dict, logData.direction))
                                    {
                                        // アプリアクセス集計
                                        appRisk8.calc(logData, optionData, calcDir.secAppRisk8Dict, app_chart_data);
                                    }
                                }
                                // Closes the group-8 section and the last case of the switch.
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// サマリーレポートの集計
        /// </summary>
        /// <param name="summaryKey"></param>
        /// <param name="logData"></param>
        private void calcSummaryLocalForSummaryReport(string summaryKey, LogBaseData logData)
        {
            // Keys are created on demand, so a direction that init did not preset still gets its
            // own row. For example, two logs with times 3 and 5 and band 100 and 40 under one key
            // give count 8 and band 140.
            if (summaryDict.ContainsKey(summaryKey) == true)
            {
                // count grows by times rather than by 1, so a single log line carrying a repeat
                // count adds all of its repeats.
                summaryDict[summaryKey].count += logData.times;
                summaryDict[summaryKey].band += logData.band;
            }
            else
            {
                // A new key starts from this log's values straight away. For example, a first log
                // with times 2 and band 10 gives count 2 and band 10.
                CountBandData countBand = new CountBandData(logData.times, logData.band);
                summaryDict.Add(summaryKey, countBand);
            }
        }


        /// <summary>
        /// グラフ化対象の集計
        /// </summary>
        /// <param name="graphType"></param>
        /// <param name="logData"></param>
        /// <param name="logOption"></param>
        /// <param name="optionData"></param>
        private void calcGraph(SecurityReportData.SEC_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData)
        {
            // With no report interval and without the old analysis type, neither graph buckets nor
            // line-graph totals are kept.
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily
                && optionData.isAnalyzeOldType == false)
            {
                // Both conditions must hold to return here. A daily interval with the old analysis
                // type turned on still goes on to the buckets, and any other interval always does.
                return;
            }

            // 通信方向:指定なしの場合の集計
            if (graphType == SecurityReportData.SEC_GRAPH_TYPE.Spam
                || graphType == SecurityReportData.SEC_GRAPH_TYPE.Webfiltering)
            {
                // 1種目
                string key1 = SecurityReportData.getGraphKey(graphType, logOption, logData, false, LogBaseData.DIRECTION.All);
                // calcSummary passes only App, AppRisk and their numbered types, so this Spam and
                // Webfiltering branch is not taken from within this class.
                ReportDataUtil.calcCountBandDict(graphDict, key1, logData);
            }
            else
            {
                // ipcomの不明(通信方向無し)の場合は指定無しの集計に加算
                if (logData.direction == LogBaseData.DIRECTION.Other)
                {
                    // An Other direction is added under the key that getGraphKey builds without a
                    // direction argument. It may also get a directional key below if
                    // getFromDirectionForApp does not map it to None.
                    string key2 = SecurityReportData.getGraphKey(graphType, logOption, logData, false);
                    ReportDataUtil.calcCountBandDict(graphDict, key2, logData);
                }

                // 内部->外部 or 外部->内部
                LogBaseData.DIRECTION dir1 = ReportDataUtil.getFromDirectionForApp(logData.direction);
                // A direction that maps to None gets no directional graph bucket. The line graph
                // is still updated.
                if (dir1 != LogBaseData.DIRECTION.None)
                {
                    // calcCountBandDict adds the log into graphDict under key1. A log with
                    // direction Other can therefore add to two keys in one call.
                    string key1 = SecurityReportData.getGraphKey(graphType, logOption, logData, false, dir1);
                    ReportDataUtil.calcCountBandDict(graphDict, key1, logData);
                }
            }

            // The line graph is updated for every call that passes the interval check, whatever
            // the direction.
            this.lineGraph.calc(
                graphType,
                logData,
                logOption,
                optionData);
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="optionData"></param>
        public void writeSummary(string folderPath, OptionData optionData)
        {
            // The three direct files below reuse this one variable one after another.
            StreamWriter writer = null;
            // Tab is the column separator for every row of the summary and graph files.
            char delimit = '\t';

            // サマリ
            try
            {
                // Each file is opened with append set to false, so an earlier run's output is
                // replaced, not extended.
                writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_summary, false, FstaffCommon.DEFAULT_ENCODING);
                // Each line holds key, count and band separated by tabs. Rows follow the
                // dictionary's enumeration order, which is not sorted.
                foreach (KeyValuePair<string, CountBandData> item in summaryDict)
                {
                    // Joining a char with a string gives text, so a row reads key, tab, count,
                    // tab, band. For example, key K with count 8 and band 140 gives K, tab, 8,
                    // tab, 140.
                    writer.WriteLine(item.Key + delimit + item.Value.count + delimit + item.Value.band);
                }
            }
            catch (Exception)
            {
                // The original exception is rethrown. The finally still closes the file, and the
                // graph, line-graph and application files after it are not written.
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    // Close flushes buffered text to disk and releases the file.
                    writer.Close();
                }
            }
            // Clearing writer means that if the next StreamWriter constructor throws, the finally
            // below sees null and does not close the writer already closed above.
            writer = null;

            // グラフ項目
            try
            {
                // The summary file has been fully closed before this one is opened.
                writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_graph, false, FstaffCommon.DEFAULT_ENCODING);
                foreach (KeyValuePair<string, CountBandData> item in graphDict)
                {
                    // Graph keys must contain at least two '|' characters. The first three parts
                    // become columns, so a key with fewer parts throws IndexOutOfRangeException
                    // and the graph file stays partly written.
                    string[] str = item.Key.Split('|');
                    // For example, key a|b|c with count 2 and band 50 gives the columns a, b, c, 2
                    // and 50. Any parts after the third are left out.
                    writer.WriteLine(str[0] + delimit + str[1] + delimit + str[2] + delimit + item.Value.count + delimit + item.Value.band);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
            writer = null;


            // グラフ項目・アプリケーション利用状況
            try
            {
                // This method only opens and closes the file. lineGraph writes the content through
                // the writer it is handed.
                writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app_line_graph, false, FstaffCommon.DEFAULT_ENCODING);
                lineGraph.writeDataSec(writer);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }

            // アプリケーション制御用
            this.writeApp(folderPath, LogBaseData.APPLICATION.All, false, optionData);
            // The nine plain files, the overall one first and then groups 1 to 8, are written in
            // this order. An exception from any call stops the ones after it, including all the
            // risk files.
            this.writeApp(folderPath, LogBaseData.APPLICATION.App1, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App2, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App3, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App4, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App5, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App6, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App7, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App8, false, optionData);

            // アプリケーションリスク制御用
            this.writeApp(folderPath, LogBaseData.APPLICATION.All, true, optionData);
            // The risk files mirror the plain ones, with isRisk set to true choosing the appRisk
            // instances and file names.
            this.writeApp(folderPath, LogBaseData.APPLICATION.App1, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App2, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App3, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App4, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App5, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App6, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App7, true, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App8, true, optionData);
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="application"></param>
        /// <param name="isRisk"></param>
        /// <param name="optionData"></param>
        private void writeApp(string folderPath, LogBaseData.APPLICATION application, bool isRisk, OptionData optionData)
        {
            StreamWriter writer = null;
            // An APPLICATION value outside All and App1 to App8 opens no file, so writer stays
            // null and nothing is written or closed.
            writer = null;

            // One file is opened per call, chosen first by isRisk and then by application. The
            // chosen instance writes its own rows and is given the same application value.
            try
            {
                // リスク指定でない場合
                if (isRisk == false)
                {
                    switch (application)
                    {
                        case LogBaseData.APPLICATION.All:
                            // All pairs with app and security_app.txt. The file is created, or
                            // emptied, before app writes anything to it.
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app, false, FstaffCommon.DEFAULT_ENCODING);
                            app.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App1:
                            // Each group case pairs one number with the file and instance that
                            // carry the same number. A case naming another instance would fill one
                            // group's file with another group's data.
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app1, false, FstaffCommon.DEFAULT_ENCODING);
                            app1.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App2:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app2, false, FstaffCommon.DEFAULT_ENCODING);
                            app2.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App3:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app3, false, FstaffCommon.DEFAULT_ENCODING);
                            app3.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App4:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app4, false, FstaffCommon.DEFAULT_ENCODING);
                            app4.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App5:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app5, false, FstaffCommon.DEFAULT_ENCODING);
                            app5.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App6:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app6, false, FstaffCommon.DEFAULT_ENCODING);
                            app6.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App7:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app7, false, FstaffCommon.DEFAULT_ENCODING);
                            app7.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App8:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_app8, false, FstaffCommon.DEFAULT_ENCODING);
                            app8.writeData(writer, application, optionData);
                            break;
                    }
                }
                else
                {
                    switch (application)
                    {
                        case LogBaseData.APPLICATION.All:
                            // With isRisk true, All pairs with appRisk and security_appRisk.txt.
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App1:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk1, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk1.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App2:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk2, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk2.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App3:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk3, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk3.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App4:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk4, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk4.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App5:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk5, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk5.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App6:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk6, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk6.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App7:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk7, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk7.writeData(writer, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App8:
                            writer = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_security_appRisk8, false, FstaffCommon.DEFAULT_ENCODING);
                            appRisk8.writeData(writer, application, optionData);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // The exception goes on to writeSummary, which then skips the files after this
                // one.
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    // Closes whichever file this call opened, even when writeData throws.
                    writer.Close();
                }
            }
        }
    }
}
