/*
 * Accumulates per-application counts and bands from firewall log records and writes them out as
 * tab-separated report files. The constructor uses isTraffic to pick which family of
 * PreAnalyzeData collections, ocr-prefixed or nor-prefixed, backs eighteen CalcImplApp
 * aggregators: an overall one, eight group ones, and a risk counterpart for each. It also builds
 * one CalcImplLineGraph. Callers run init to seed summaryDict with zero entries, call calcSummary
 * once per record, and finish with writeSummary, which writes the summary, graph and line-graph
 * files and then one file per aggregator. summaryDict, graphDict and the aggregators are filled
 * during calcSummary and only read when writing. calcSummary picks its branch from
 * logOption.isTraffic; that flag should match the constructor's, so that ocr-built aggregators
 * receive ocr dirData dictionaries.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class AppPasReportData
    {
        /// <summary>
        /// Stored by the constructor. calcSummary, calcGraph, writeSummary and writeApp each take
        /// an optionData parameter with the same name, and inside those methods the bare name
        /// refers to the parameter, not this field.
        /// </summary>
        OptionData optionData;
        /// <summary>
        /// Read in two places: the constructor takes its ocr/nor collections from it to build the
        /// aggregators, and calcSummary reads its dirData on every record to get the per-direction
        /// dictionaries passed to each aggregator's calc.
        /// </summary>
        PreAnalyzeData preAnalyzeData;

#region // local data default

        /// <summary>
        /// Each file name is appended to folderPath with the platform separator and opened with
        /// append set to false, so every writeSummary run overwrites the previous file instead of
        /// adding to it.
        /// </summary>
        public const string file_normal_summary = "normal_summary.txt";
        /// <summary>
        /// Holds graphDict, one line per key. writeSummary splits each key into three '|'-separated
        /// parts and follows them with count and band, giving five tab-separated columns.
        /// </summary>
        public const string file_normal_graph = "normal_graph.txt";

        /// <summary>
        /// Its content comes entirely from lineGraph. writeSummary chooses writeDataTra or
        /// writeDataNor by its isTraffic argument, and this class adds no rows of its own.
        /// </summary>
        public const string file_normal_app_line_graph = "normal_line_graph.txt";
        // A: すべて | communication の合計
        public const string file_normal_app = "normal_app.txt";
        // N: 機能不明 | 機能状態不明
        public const string file_normal_app1 = "normal_app1.txt";
        // F: ファイル | ファイル
        public const string file_normal_app2 = "normal_app2.txt";
        // I: IM | 交流
        public const string file_normal_app3 = "normal_app3.txt";
        // SN: SNS | ソーシャル
        public const string file_normal_app4 = "normal_app4.txt";
        // S: メール | 途中経路
        public const string file_normal_app5 = "normal_app5.txt";
        // V: 映像 | 映像
        public const string file_normal_app6 = "normal_app6.txt";
        // M: 音声 | 音声
        public const string file_normal_app7 = "normal_app7.txt";
        // O: その他 | その他
        public const string file_normal_app8 = "normal_app8.txt";

        // App-A: 総数 | 機能状態異常 +「危険」
        public const string file_normal_appRisk = "normal_appRisk.txt";
        // App-N: 機能不明 | 機能状態異常 + 機能不明
        public const string file_normal_appRisk1 = "normal_appRisk1.txt";
        // App-F: ファイル | 機能状態異常 + ファイル
        public const string file_normal_appRisk2 = "normal_appRisk2.txt";
        // App-I: IM | 機能状態異常 + 交流
        public const string file_normal_appRisk3 = "normal_appRisk3.txt";
        // App-SN: SNS | 機能状態異常 + ソーシャル
        public const string file_normal_appRisk4 = "normal_appRisk4.txt";
        // App-S: メール | 機能状態異常 + 途中経路
        public const string file_normal_appRisk5 = "normal_appRisk5.txt";
        // App-V: 映像 | 機能状態異常 + 映像
        public const string file_normal_appRisk6 = "normal_appRisk6.txt";
        // App-M: 音声 | 機能状態異常 + 音声
        public const string file_normal_appRisk7 = "normal_appRisk7.txt";
        // App-O: その他 | 機能状態異常 + その他
        public const string file_normal_appRisk8 = "normal_appRisk8.txt";
#endregion

#region // public data default

        /// <summary>
        /// False after construction. When a caller sets it to true, calcSummary drops every record
        /// for which ReportDataUtil.isValid(repFilterData, logData) returns false, before any
        /// summary, graph or aggregator update runs.
        /// </summary>
        public bool isReportFilter { get; set; }

        /// <summary>
        /// Null after construction and read only when isReportFilter is true. Set both together,
        /// because enabling the flag alone passes a null filter to ReportDataUtil.isValid.
        /// </summary>
        public RepFilterData repFilterData { get; set; }

        // 通信件数合計
        // key: ReportDataUtil.OPE_REPORT_TYPE_SUMMARY
        // value: int count, long band
        public Dictionary<string, CountBandData> summaryDict { get; set; }
        /// <summary>
        /// Keys come from NormalReportData.getGraphKey in calcGraph, and values accumulate through
        /// ReportDataUtil.calcCountBandDict. writeSummary reads parts 0 to 2 of each key split on
        /// '|', so a key with fewer than three parts makes writing throw IndexOutOfRangeException.
        /// </summary>
        public Dictionary<string, CountBandData> graphDict { get; set; }

        /// <summary>
        /// The overall aggregator. calcSummary passes it every record that passes the filter and
        /// the application condition, provided the record's direction is enabled for the App type
        /// or listed in its dirData dictionary. writeApp writes it to file_normal_app.
        /// </summary>
        public CalcImplApp app { get; set; }
        /// <summary>
        /// app1 to app8 are fed only for records whose group list contains the matching App1 to
        /// App8 value. Each one is written to the file with the same digit suffix.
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
        /// Fed only when ReportDataUtil.isAppRisk is true for the record. Every record it sees has
        /// therefore also passed through the same direction checks for app, so its totals are a
        /// subset of the overall totals whenever both direction checks accept that record.
        /// </summary>
        public CalcImplApp appRisk { get; set; }
        /// <summary>
        /// appRisk1 to appRisk8 need both conditions: the matching group in the record's group list
        /// and a true isAppRisk result. They are written to the appRisk files with the same suffix.
        /// </summary>
        public CalcImplApp appRisk1 { get; set; }
        public CalcImplApp appRisk2 { get; set; }
        public CalcImplApp appRisk3 { get; set; }
        public CalcImplApp appRisk4 { get; set; }
        public CalcImplApp appRisk5 { get; set; }
        public CalcImplApp appRisk6 { get; set; }
        public CalcImplApp appRisk7 { get; set; }
        public CalcImplApp appRisk8 { get; set; }

        /// <summary>
        /// Updated once per calcGraph call, with that call's graph type. It is therefore skipped
        /// whenever calcGraph returns early on the interval check.
        /// </summary>
        public CalcImplLineGraph lineGraph { get; set; }

#endregion

        /// <summary>
        /// Only the source collections differ between the two branches below. Field names, file
        /// names and all later method calls are the same for traffic and log data.
        /// </summary>
        public AppPasReportData(OptionData optionData, PreAnalyzeData pre, bool isTraffic)
        {
            this.optionData = optionData;
            this.preAnalyzeData = pre;
            // Report filtering starts off. A caller enables it by setting repFilterData and
            // isReportFilter after construction and before the first calcSummary call.
            this.isReportFilter = false;
            this.repFilterData = null;

            // 通信件数合計
            this.summaryDict = new Dictionary<string, CountBandData>();
            // graphDict starts empty and init does not seed it, so the graph file lists only keys
            // that at least one record actually reached.
            this.graphDict = new Dictionary<string, CountBandData>();

            // traffic
            if (isTraffic)
            {
                // Each aggregator receives four collections from pre, always in the order AppSrc,
                // SrcApp, PortApp, AppPort. Both branches keep this order, and swapping two
                // arguments would mix up the views an aggregator reads.
                this.app = new CalcImplApp(pre.ocrAppSrc, pre.ocrSrcApp, pre.ocrPortApp, pre.ocrAppPort);
                this.app1 = new CalcImplApp(pre.ocrAppSrc1, pre.ocrSrcApp1, pre.ocrPortApp1, pre.ocrAppPort1);
                this.app2 = new CalcImplApp(pre.ocrAppSrc2, pre.ocrSrcApp2, pre.ocrPortApp2, pre.ocrAppPort2);
                this.app3 = new CalcImplApp(pre.ocrAppSrc3, pre.ocrSrcApp3, pre.ocrPortApp3, pre.ocrAppPort3);
                this.app4 = new CalcImplApp(pre.ocrAppSrc4, pre.ocrSrcApp4, pre.ocrPortApp4, pre.ocrAppPort4);
                this.app5 = new CalcImplApp(pre.ocrAppSrc5, pre.ocrSrcApp5, pre.ocrPortApp5, pre.ocrAppPort5);
                this.app6 = new CalcImplApp(pre.ocrAppSrc6, pre.ocrSrcApp6, pre.ocrPortApp6, pre.ocrAppPort6);
                this.app7 = new CalcImplApp(pre.ocrAppSrc7, pre.ocrSrcApp7, pre.ocrPortApp7, pre.ocrAppPort7);
                this.app8 = new CalcImplApp(pre.ocrAppSrc8, pre.ocrSrcApp8, pre.ocrPortApp8, pre.ocrAppPort8);
                // The risk aggregators take the Risk-suffixed collections. The digit still sits
                // after Risk, for example ocrAppSrcRisk3 goes to appRisk3.
                this.appRisk = new CalcImplApp(pre.ocrAppSrcRisk, pre.ocrSrcAppRisk, pre.ocrPortAppRisk, pre.ocrAppPortRisk);
                this.appRisk1 = new CalcImplApp(pre.ocrAppSrcRisk1, pre.ocrSrcAppRisk1, pre.ocrPortAppRisk1, pre.ocrAppPortRisk1);
                this.appRisk2 = new CalcImplApp(pre.ocrAppSrcRisk2, pre.ocrSrcAppRisk2, pre.ocrPortAppRisk2, pre.ocrAppPortRisk2);
                this.appRisk3 = new CalcImplApp(pre.ocrAppSrcRisk3, pre.ocrSrcAppRisk3, pre.ocrPortAppRisk3, pre.ocrAppPortRisk3);
                this.appRisk4 = new CalcImplApp(pre.ocrAppSrcRisk4, pre.ocrSrcAppRisk4, pre.ocrPortAppRisk4, pre.ocrAppPortRisk4);
                this.appRisk5 = new CalcImplApp(pre.ocrAppSrcRisk5, pre.ocrSrcAppRisk5, pre.ocrPortAppRisk5, pre.ocrAppPortRisk5);
                this.appRisk6 = new CalcImplApp(pre.ocrAppSrcRisk6, pre.ocrSrcAppRisk6, pre.ocrPortAppRisk6, pre.ocrAppPortRisk6);
                this.appRisk7 = new CalcImplApp(pre.ocrAppSrcRisk7, pre.ocrSrcAppRisk7, pre.ocrPortAppRisk7, pre.ocrAppPortRisk7);
                this.appRisk8 = new CalcImplApp(pre.ocrAppSrcRisk8, pre.ocrSrcAppRisk8, pre.ocrPortAppRisk8, pre.ocrAppPortRisk8);
            }
            // log
            else
            {
                // Log branch: the same layout and argument order as above, built from the
                // nor-prefixed collections instead of the ocr-prefixed ones.
                this.app = new CalcImplApp(pre.norAppSrc, pre.norSrcApp, pre.norPortApp, pre.norAppPort);
                this.app1 = new CalcImplApp(pre.norAppSrc1, pre.norSrcApp1, pre.norPortApp1, pre.norAppPort1);
                this.app2 = new CalcImplApp(pre.norAppSrc2, pre.norSrcApp2, pre.norPortApp2, pre.norAppPort2);
                this.app3 = new CalcImplApp(pre.norAppSrc3, pre.norSrcApp3, pre.norPortApp3, pre.norAppPort3);
                this.app4 = new CalcImplApp(pre.norAppSrc4, pre.norSrcApp4, pre.norPortApp4, pre.norAppPort4);
                this.app5 = new CalcImplApp(pre.norAppSrc5, pre.norSrcApp5, pre.norPortApp5, pre.norAppPort5);
                this.app6 = new CalcImplApp(pre.norAppSrc6, pre.norSrcApp6, pre.norPortApp6, pre.norAppPort6);
                this.app7 = new CalcImplApp(pre.norAppSrc7, pre.norSrcApp7, pre.norPortApp7, pre.norAppPort7);
                this.app8 = new CalcImplApp(pre.norAppSrc8, pre.norSrcApp8, pre.norPortApp8, pre.norAppPort8);
                // The nor risk aggregators follow the same Risk-then-digit naming, for example
                // norPortAppRisk5 goes to appRisk5.
                this.appRisk = new CalcImplApp(pre.norAppSrcRisk, pre.norSrcAppRisk, pre.norPortAppRisk, pre.norAppPortRisk);
                this.appRisk1 = new CalcImplApp(pre.norAppSrcRisk1, pre.norSrcAppRisk1, pre.norPortAppRisk1, pre.norAppPortRisk1);
                this.appRisk2 = new CalcImplApp(pre.norAppSrcRisk2, pre.norSrcAppRisk2, pre.norPortAppRisk2, pre.norAppPortRisk2);
                this.appRisk3 = new CalcImplApp(pre.norAppSrcRisk3, pre.norSrcAppRisk3, pre.norPortAppRisk3, pre.norAppPortRisk3);
                this.appRisk4 = new CalcImplApp(pre.norAppSrcRisk4, pre.norSrcAppRisk4, pre.norPortAppRisk4, pre.norAppPortRisk4);
                this.appRisk5 = new CalcImplApp(pre.norAppSrcRisk5, pre.norSrcAppRisk5, pre.norPortAppRisk5, pre.norAppPortRisk5);
                this.appRisk6 = new CalcImplApp(pre.norAppSrcRisk6, pre.norSrcAppRisk6, pre.norPortAppRisk6, pre.norAppPortRisk6);
                this.appRisk7 = new CalcImplApp(pre.norAppSrcRisk7, pre.norSrcAppRisk7, pre.norPortAppRisk7, pre.norAppPortRisk7);
                this.appRisk8 = new CalcImplApp(pre.norAppSrcRisk8, pre.norSrcAppRisk8, pre.norPortAppRisk8, pre.norAppPortRisk8);
            }

            // Built from the whole PreAnalyzeData whatever isTraffic is. The traffic-or-log choice
            // for this object is made only when writing, through writeDataTra or writeDataNor.
            this.lineGraph = new CalcImplLineGraph(pre);
        }

        /// <summary>
        /// Seeds summaryDict with a CountBandData(0, 0) for every name in OPE_REPORT_TYPE_SUMMARY,
        /// so those names appear in the summary file even when no record hits them. Keys already
        /// present are left alone, so calling init after calcSummary does not reset totals.
        /// </summary>
        public void init(FirewallData firewallData)
        {
            foreach (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY key in System.Enum.GetValues(
                            typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)))
            {
                // The dictionary key is the enum member's name. calcSummary builds its keys with
                // ReportDataUtil.getNormalSumKeyStr, and only keys equal to these names add into
                // the seeded entries; any other key is created fresh by
                // calcSummaryLocalForSummaryReport.
                string keyStr = System.Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), key);
                // Dictionary.Add throws on an existing key, so this check both avoids that
                // exception and keeps any totals already gathered under the name.
                if (this.summaryDict.ContainsKey(keyStr) == false)
                {
                    CountBandData et = new CountBandData(0, 0);
                    this.summaryDict.Add(keyStr, et);
                }
            }
        }

        // ocr or nor
        public void calcSummary(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
        {
            // traffic
            if (logOption.isTraffic)
            {
                // The filter runs before everything else, so a rejected record changes none of
                // summaryDict, graphDict, lineGraph or the aggregators.
                if (this.isReportFilter && !ReportDataUtil.isValid(this.repFilterData, logData))
                {
                    return;
                }

                // The condition below admits a record if its securityType is AppControl, or if it
                // is Normal on the first listed fwType. For the three other listed fwTypes a
                // Normal record also needs a non-empty appName. Every other record is skipped with
                // no counting at all.
                CalcDirData dirData = this.preAnalyzeData.dirData;

                // APPのみを計算
                if (
                    (logData.securityType == LogBaseData.SECURITY.AppControl)
                    || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto))
                    || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) && (logData.appName != string.Empty))
                    || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM) && (logData.appName != string.Empty))
                    || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate) && (logData.appName != string.Empty))
                )
                {
                    // The traffic branch takes its report-item settings from
                    // ucReportItemAppDataOcr, and that object is what every aggregator calc below
                    // receives. The log branch uses ucReportItemAppDataPas instead.
                    UCReportItemData ucReportItemData = firewallData.ucReportItemData;
                    bool cbAppGraph = firewallData.ucReportItemAppDataOcr.cbApp_Chart;
                    UCReportItemAppData ucReportItemAppData = firewallData.ucReportItemAppDataOcr;

                    // 危険であるか計算
                    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                    ////////////
                    // App(App) -- 通信件数合計
                    string keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP, logData.direction);
                    // isAppRisk is computed once per record and reused for the overall risk step
                    // and for each group's risk step. The overall App key is counted for every
                    // admitted record, before any group handling.
                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                    // App(App) --  時間グラフ
                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App, logData, logOption, optionData);

                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP, logData.direction, firewallData).isValid == true
                        || CalcDirData.isAddDir(dirData.ocrAppDict, logData.direction))
                    {
                        // The summary and graph above are counted for any direction, but the
                        // detail aggregator runs only when the direction is enabled for this type
                        // or listed in ocrAppDict. A record from a disabled, unlisted direction
                        // therefore raises summary totals without adding detail rows.
                        this.app.calc(logData, optionData,
                                dirData.ocrAppDict, ucReportItemAppData);
                    }

                    ////////////
                    // App(App危険オブジェクト) -- 通信件数合計
                    if (isAppRisk)
                    {
                        // A risk record is counted twice: once under the plain OCR_APP key above
                        // and again here under OCR_APP_RISK. Risk totals are therefore contained
                        // in the overall totals.
                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK, logData.direction);
                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                        // App(App危険オブジェクト) --  時間グラフ
                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk, logData, logOption, optionData);

                        if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK, logData.direction, firewallData).isValid == true
                            || CalcDirData.isAddDir(dirData.ocrAppRiskDict, logData.direction))
                        {
                            // This uses the same two-part gate as the plain aggregator, but checks
                            // the OCR_APP_RISK type and ocrAppRiskDict. A direction can thus be
                            // detailed for plain data and not for risk data, or the other way
                            // round.
                            this.appRisk.calc(logData, optionData,
                                    dirData.ocrAppRiskDict, ucReportItemAppData);
                        }
                    }

                    ////////////
                    // App1-8 --  通信件数合計、時間グラフ、app file
                    for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                    {
                        // Each entry in appOcrGroupList triggers its own case. A record in three
                        // groups counts into all three, and a group value listed twice counts
                        // twice. Values other than App1 to App8, such as All, match no case and
                        // are ignored.
                        switch (logData.appOcrGroupList[i])
                        {
                            // App1 repeats the overall sequence with App1 types: summary key,
                            // graph, gated app1.calc, and then the same three risk steps when
                            // isAppRisk is true. Its group counts are added on top of the overall
                            // App counts already recorded.
                            case LogBaseData.APPLICATION.App1:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP1, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App1, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP1, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp1Dict, logData.direction))
                                {
                                    // The gate checks OCR_APP1 with ocrApp1Dict. When copying a
                                    // case, the TYPE value, dictionary, graph type and aggregator
                                    // digit must all agree.
                                    this.app1.calc(logData, optionData,
                                            dirData.ocrApp1Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App1(App1危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    // The risk check is the record-level isAppRisk and not a
                                    // per-group test, so a risky record is counted as risky in
                                    // every group it belongs to.
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK1, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App1(App1危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk1, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK1, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk1Dict, logData.direction))
                                    {
                                        // appRisk1 gets ocrAppRisk1Dict. This is the only place in
                                        // the traffic branch that feeds appRisk1.
                                        this.appRisk1.calc(logData, optionData,
                                                dirData.ocrAppRisk1Dict, ucReportItemAppData);
                                    }
                                }

                                // Each case ends with break, as C# requires, so control returns to
                                // the loop for the next group entry.
                                break;
                            // App2 uses OCR_APP2, App2, app2 and ocrApp2Dict for the plain steps,
                            // and OCR_APP_RISK2, AppRisk2, appRisk2 and ocrAppRisk2Dict for the
                            // risk steps.
                            case LogBaseData.APPLICATION.App2:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP2, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App2, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP2, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp2Dict, logData.direction))
                                {
                                    // The detail file for App2 gets rows only for directions that
                                    // pass the OCR_APP2 gate.
                                    this.app2.calc(logData, optionData,
                                            dirData.ocrApp2Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App2(App2危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK2, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App2(App2危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk2, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK2, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk2Dict, logData.direction))
                                    {
                                        this.appRisk2.calc(logData, optionData,
                                                dirData.ocrAppRisk2Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App3 uses the same sequence with the suffix 3 on every type, graph
                            // type, aggregator and dictionary.
                            case LogBaseData.APPLICATION.App3:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP3, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App3, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP3, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp3Dict, logData.direction))
                                {
                                    // app3 receives ocrApp3Dict, and it is fed only when the gate
                                    // passes for the record's direction.
                                    this.app3.calc(logData, optionData,
                                            dirData.ocrApp3Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App3(App3危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK3, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App3(App3危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk3, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK3, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk3Dict, logData.direction))
                                    {
                                        this.appRisk3.calc(logData, optionData,
                                                dirData.ocrAppRisk3Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App4 uses the same sequence with the suffix 4 throughout.
                            case LogBaseData.APPLICATION.App4:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP4, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App4, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP4, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp4Dict, logData.direction))
                                {
                                    this.app4.calc(logData, optionData,
                                            dirData.ocrApp4Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App4(App4危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK4, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App4(App4危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk4, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK4, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk4Dict, logData.direction))
                                    {
                                        this.appRisk4.calc(logData, optionData,
                                                dirData.ocrAppRisk4Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App5 uses the same sequence with the suffix 5 throughout.
                            case LogBaseData.APPLICATION.App5:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP5, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App5, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP5, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp5Dict, logData.direction))
                                {
                                    this.app5.calc(logData, optionData,
                                            dirData.ocrApp5Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App5(App5危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK5, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App5(App5危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk5, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK5, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk5Dict, logData.direction))
                                    {
                                        this.appRisk5.calc(logData, optionData,
                                                dirData.ocrAppRisk5Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App6 uses the same sequence with the suffix 6 throughout.
                            case LogBaseData.APPLICATION.App6:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP6, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App6, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP6, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp6Dict, logData.direction))
                                {
                                    this.app6.calc(logData, optionData,
                                            dirData.ocrApp6Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App6(App6危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK6, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App6(App6危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk6, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK6, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk6Dict, logData.direction))
                                    {
                                        this.appRisk6.calc(logData, optionData,
                                                dirData.ocrAppRisk6Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App7 uses the same sequence with the suffix 7 throughout.
                            case LogBaseData.APPLICATION.App7:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP7, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App7, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP7, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp7Dict, logData.direction))
                                {
                                    this.app7.calc(logData, optionData,
                                            dirData.ocrApp7Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App7(App7危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK7, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App7(App7危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk7, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK7, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk7Dict, logData.direction))
                                    {
                                        this.appRisk7.calc(logData, optionData,
                                                dirData.ocrAppRisk7Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                            // App8 uses the same sequence with the suffix 8, the last group the
                            // switch handles.
                            case LogBaseData.APPLICATION.App8:
                                // App(App) -- 通信件数合計
                                keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP8, logData.direction);
                                this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                // App(App) -- 時間グラフ
                                this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App8, logData, logOption, optionData);

                                // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP8, logData.direction, firewallData).isValid == true
                                    || CalcDirData.isAddDir(dirData.ocrApp8Dict, logData.direction))
                                {
                                    this.app8.calc(logData, optionData,
                                            dirData.ocrApp8Dict, ucReportItemAppData);
                                }

                                ////////////
                                // App8(App8危険オブジェクト) -- 通信件数合計
                                if (isAppRisk)
                                {
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.OCR_APP_RISK8, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App8(App8危険オブジェクト) --  時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk8, logData, logOption, optionData);

                                    if (CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK8, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.ocrAppRisk8Dict, logData.direction))
                                    {
                                        // appRisk8 is fed only for records that list App8, are
                                        // risky, and come from a direction that passes the
                                        // OCR_APP_RISK8 gate.
                                        this.appRisk8.calc(logData, optionData,
                                                dirData.ocrAppRisk8Dict, ucReportItemAppData);
                                    }
                                }

                                break;
                        }
                    }
                }
            }
            // log
            else
            {
                // The log branch applies the same report filter first, so filtered records are
                // excluded the same way for both data kinds.
                if (this.isReportFilter && !ReportDataUtil.isValid(this.repFilterData, logData))
                {
                    return;
                }

                // Unlike the traffic branch, this one skips records whose isDeny is true before
                // the application condition is checked. A denied log record therefore reaches no
                // summary, graph or aggregator, while a denied traffic record is still counted.
                CalcDirData dirData = this.preAnalyzeData.dirData;

                // deny以外のみを計算
                if (logData.isDeny == false)
                {
                    // APPのみを計算
                    if (
                        (logData.securityType == LogBaseData.SECURITY.AppControl)
                        || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto))
                        || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.SRX) && (logData.appName != string.Empty))
                        || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM) && (logData.appName != string.Empty))
                        || ((logData.securityType == LogBaseData.SECURITY.Normal) && (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate) && (logData.appName != string.Empty))
                    )
                    {
                        // Log data takes its settings from ucReportItemAppDataPas. That object is
                        // the one passed to every aggregator calc in this branch.
                        UCReportItemData ucReportItemData = firewallData.ucReportItemData;
                        bool cbAppGraph = firewallData.ucReportItemAppDataPas.cbApp_Chart;
                        UCReportItemAppData ucReportItemAppData = firewallData.ucReportItemAppDataPas;

                        // 危険であるか計算
                        bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                        ////////////
                        // App(App) -- 通信件数合計
                        string keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP, logData.direction);
                        // The summary key uses NOR_APP. The graph types passed to calcGraph are
                        // the same OPE_GRAPH_TYPE values as in the traffic branch, so graph keys
                        // differ between the two branches only where getGraphKey or the records
                        // make them differ.
                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                        // App(App) --  時間グラフ
                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App, logData, logOption, optionData);

                        // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP, logData.direction, firewallData).isValid == true
                            || CalcDirData.isAddDir(dirData.norAppDict, logData.direction))
                        {
                            // app.calc receives norAppDict. The aggregator itself was built from
                            // nor collections when the constructor ran with isTraffic false.
                            this.app.calc(logData, optionData,
                                    dirData.norAppDict, ucReportItemAppData);
                        }

                        ////////////
                        // App(App危険オブジェクト) -- 通信件数合計
                        if (isAppRisk)
                        {
                            // A risky log record is counted under both NOR_APP and NOR_APP_RISK,
                            // just as in the traffic branch.
                            keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK, logData.direction);
                            this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                            // App(App危険オブジェクト) --  時間グラフ
                            this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk, logData, logOption, optionData);

                            if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK, logData.direction, firewallData).isValid == true
                                || CalcDirData.isAddDir(dirData.norAppRiskDict, logData.direction))
                            {
                                // The risk detail gate uses NOR_APP_RISK and norAppRiskDict.
                                this.appRisk.calc(logData, optionData,
                                        dirData.norAppRiskDict, ucReportItemAppData);
                            }
                        }

                        ////////////
                        // App1-8 --  通信件数合計、時間グラフ、app file
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            // Log records are grouped by appGroupList, not appOcrGroupList.
                            // Duplicate entries and values outside App1 to App8 behave as in the
                            // traffic loop.
                            switch (logData.appGroupList[i])
                            {
                                // App1 for log data uses NOR_APP1, app1 and norApp1Dict, and when
                                // isAppRisk is true also NOR_APP_RISK1, appRisk1 and
                                // norAppRisk1Dict.
                                case LogBaseData.APPLICATION.App1:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP1, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App1, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP1, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp1Dict, logData.direction))
                                    {
                                        // Detail rows for App1 are added only for directions that
                                        // pass the NOR_APP1 gate.
                                        this.app1.calc(logData, optionData,
                                                dirData.norApp1Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App1(App1危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK1, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App1(App1危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk1, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK1, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk1Dict, logData.direction))
                                        {
                                            this.appRisk1.calc(logData, optionData,
                                                    dirData.norAppRisk1Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App2 for log data uses the same sequence with NOR-prefixed types
                                // and the suffix 2.
                                case LogBaseData.APPLICATION.App2:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP2, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App2, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP2, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp2Dict, logData.direction))
                                    {
                                        this.app2.calc(logData, optionData,
                                                dirData.norApp2Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App2(App2危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK2, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App2(App2危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk2, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK2, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk2Dict, logData.direction))
                                        {
                                            this.appRisk2.calc(logData, optionData,
                                                    dirData.norAppRisk2Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App3 for log data uses the same sequence with the suffix 3.
                                case LogBaseData.APPLICATION.App3:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP3, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App3, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP3, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp3Dict, logData.direction))
                                    {
                                        this.app3.calc(logData, optionData,
                                                dirData.norApp3Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App3(App3危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK3, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App3(App3危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk3, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK3, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk3Dict, logData.direction))
                                        {
                                            this.appRisk3.calc(logData, optionData,
                                                    dirData.norAppRisk3Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App4 for log data uses the same sequence with the suffix 4.
                                case LogBaseData.APPLICATION.App4:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP4, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App4, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP4, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp4Dict, logData.direction))
                                    {
                                        this.app4.calc(logData, optionData,
                                                dirData.norApp4Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App4(App4危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK4, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App4(App4危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk4, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK4, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk4Dict, logData.direction))
                                        {
                                            this.appRisk4.calc(logData, optionData, 
                                                    dirData.norAppRisk4Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App5 for log data uses the same sequence with the suffix 5.
                                case LogBaseData.APPLICATION.App5:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP5, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App5, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP5, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp5Dict, logData.direction))
                                    {
                                        this.app5.calc(logData, optionData,
                                                dirData.norApp5Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App5(App5危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK5, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App5(App5危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk5, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK5, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk5Dict, logData.direction))
                                        {
                                            this.appRisk5.calc(logData, optionData,
                                                    dirData.norAppRisk5Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App6 for log data uses the same sequence with the suffix 6.
                                case LogBaseData.APPLICATION.App6:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP6, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App6, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP6, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp6Dict, logData.direction))
                                    {
                                        this.app6.calc(logData, optionData,
                                                dirData.norApp6Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App6(App6危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK6, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App6(App6危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk6, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK6, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk6Dict, logData.direction))
                                        {
                                            this.appRisk6.calc(logData, optionData,
                                                    dirData.norAppRisk6Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App7 for log data uses the same sequence with the suffix 7.
                                case LogBaseData.APPLICATION.App7:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP7, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App7, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP7, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp7Dict, logData.direction))
                                    {
                                        this.app7.calc(logData, optionData,
                                                dirData.norApp7Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App7(App7危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK7, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App7(App7危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk7, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK7, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk7Dict, logData.direction))
                                        {
                                            this.appRisk7.calc(logData, optionData,
                                                    dirData.norAppRisk7Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                                // App8 for log data uses the same sequence with the suffix 8.
                                case LogBaseData.APPLICATION.App8:
                                    // App(App) -- 通信件数合計
                                    keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP8, logData.direction);
                                    this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                    // App(App) -- 時間グラフ
                                    this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.App8, logData, logOption, optionData);

                                    // ファイル・指定拠点の場合だけ、詳細ファイルを作る
                                    if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP8, logData.direction, firewallData).isValid == true
                                        || CalcDirData.isAddDir(dirData.norApp8Dict, logData.direction))
                                    {
                                        this.app8.calc(logData, optionData,
                                                dirData.norApp8Dict, ucReportItemAppData);
                                    }

                                    ////////////
                                    // App8(App8危険オブジェクト) -- 通信件数合計
                                    if (isAppRisk)
                                    {
                                        keyForSummary = ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_APP_RISK8, logData.direction);
                                        this.calcSummaryLocalForSummaryReport(keyForSummary, logData);

                                        // App8(App8危険オブジェクト) --  時間グラフ
                                        this.calcGraph(NormalReportData.OPE_GRAPH_TYPE.AppRisk8, logData, logOption, optionData);

                                        if (CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK8, logData.direction, firewallData).isValid == true
                                            || CalcDirData.isAddDir(dirData.norAppRisk8Dict, logData.direction))
                                        {
                                            // appRisk8 in the log branch requires a non-denied
                                            // record that lists App8, is risky, and passes the
                                            // NOR_APP_RISK8 gate.
                                            this.appRisk8.calc(logData, optionData,
                                                    dirData.norAppRisk8Dict, ucReportItemAppData);
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ・条件に合うログ1本ごとにキーの数値を加算する、項目の少ない場合
        /// </summary>
        private void calcSummaryLocalForSummaryReport(
                    string summaryKey,
                    LogBaseData logData)
        {
            // A record adds its times to count and its band to band, so a record already
            // aggregated upstream weighs by its times value. For example, an entry at (3, 1200)
            // plus a record with times 2 and band 500 becomes (5, 1700). An absent key is created
            // with the record's own values.
            if (this.summaryDict.ContainsKey(summaryKey))
            {
                this.summaryDict[summaryKey].count += logData.times;
                this.summaryDict[summaryKey].band += logData.band;
            }
            else
            {
                CountBandData countBandData = new CountBandData(logData.times, logData.band);
                this.summaryDict.Add(summaryKey, countBandData);
            }
        }

        /// <summary>
        /// Each call may add to graphDict under up to two keys and then always updates lineGraph,
        /// unless the interval check returns first.
        /// </summary>
        private void calcGraph(NormalReportData.OPE_GRAPH_TYPE graphType,
                LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData)
        {
            // 1時間（デフォルト値）かつ旧バージョンの場合はグラフ情報は保持しない
            if ((logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily) &&
                                    (!(optionData.isAnalyzeOldType)))
            {
                // Returning here also skips lineGraph.calc below. For a daily interval without
                // isAnalyzeOldType, neither graphDict nor the line graph receives anything for any
                // graph type.
                return;
            }

            // Records with direction Other get a key built without a direction argument. This
            // check is independent of the mapped-direction step below, which runs either way.
            if (logData.direction == LogBaseData.DIRECTION.Other)
            {
                string keyStr = NormalReportData.getGraphKey(
                                        graphType, logOption, logData, false);

                // ReportDataUtil.calcCountBandDict accumulates this record into graphDict under
                // keyStr.
                ReportDataUtil.calcCountBandDict(this.graphDict, keyStr, logData);
            }

            LogBaseData.DIRECTION dir = ReportDataUtil.getFromDirectionForApp(logData.direction);
            // getFromDirectionForApp maps the record's direction, and None means there is no
            // direction-specific key. Depending on its result, a record is added under the plain
            // key, a direction key, both, or neither, before the line graph update that always
            // follows.
            if (dir != LogBaseData.DIRECTION.None)
            {
                string keyStr = NormalReportData.getGraphKey(
                                        graphType, logOption, logData, false, dir);

                ReportDataUtil.calcCountBandDict(this.graphDict, keyStr, logData);
            }

            // 折れ線グラフ
            this.lineGraph.calc(graphType, logData, logOption, optionData);
        }

        /// <summary>
        /// タブ区切り
        /// </summary>
        public void writeSummary(string folderPath, OptionData optionData, bool isTraffic)
        {
            // Each of the three files below is opened, written and closed in its own try/finally.
            // An exception is rethrown after the writer is closed, so any failure stops the
            // remaining files. If the summary file cannot be created, for example, neither the
            // graph, line-graph nor app files are written.
            StreamWriter sw = null;
            char delimiter = '\t';

            ////////////
            sw = null;
            try
            {
                // The path is folderPath, the platform separator and the file name. With append
                // set to false the file is truncated and written using
                // FstaffCommon.DEFAULT_ENCODING.
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_summary, false,
                        FstaffCommon.DEFAULT_ENCODING);
                // One line per key, in the dictionary's enumeration order with no sorting: key,
                // count and band, separated by tabs.
                foreach (KeyValuePair<string, CountBandData> kvp in this.summaryDict)
                {
                    sw.WriteLine(
                                kvp.Key + delimiter
                                + kvp.Value.count + delimiter
                                + kvp.Value.band
                            );
                }
            }
            catch (System.Exception ex)
            {
                // A bare throw rethrows the caught exception with its stack trace, and finally
                // still runs first.
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    // Close flushes buffered text to disk. The null check covers a failed
                    // constructor, where sw was never assigned.
                    sw.Close();
                }
            }

            ////////////
            // key項目が三つになった
            sw = null;
            try
            {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_graph, false,
                        FstaffCommon.DEFAULT_ENCODING);
                foreach (KeyValuePair<string, CountBandData> kvp in this.graphDict)
                {
                    // A key "a|b|c" gives a line of a, b, c, count and band separated by tabs.
                    // Parts beyond the third are dropped, and a key with fewer parts throws.
                    string[] buff = kvp.Key.Split(new char[] { '|' });
                    sw.WriteLine(
                                buff[0] + delimiter
                                + buff[1] + delimiter
                                + buff[2] + delimiter
                                + kvp.Value.count + delimiter
                                + kvp.Value.band
                            );
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }

            ////////////
            sw = null;
            try
            {
                sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app_line_graph, false,
                        FstaffCommon.DEFAULT_ENCODING);
                // This flag alone picks the line-graph writer. Passing a value that differs from
                // the one used at construction writes that data with the other format's method.
                if (isTraffic)
                {
                    lineGraph.writeDataTra(sw);
                }
                else
                {
                    lineGraph.writeDataNor(sw);
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }

            ////////////
            this.writeApp(folderPath, LogBaseData.APPLICATION.All, false, optionData);
            // Eighteen writeApp calls produce eighteen files: the nine plain files from All to
            // App8 first, then the nine risk files. Each call opens and closes its own writer, so
            // a failure partway leaves the earlier files written.
            this.writeApp(folderPath, LogBaseData.APPLICATION.App1, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App2, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App3, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App4, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App5, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App6, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App7, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.App8, false, optionData);
            this.writeApp(folderPath, LogBaseData.APPLICATION.All, true, optionData);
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
        /// The isRisk flag and the application value together choose the target file and
        /// aggregator. An application other than All or App1 to App8 matches no case, so no writer
        /// is opened, no file is created, and finally skips Close because sw is still null.
        /// </summary>
        private void writeApp(string folderPath, LogBaseData.APPLICATION application, bool isRisk, OptionData optionData)
        {
            StreamWriter sw = null;

            sw = null;
            try
            {
                if (isRisk)
                {
                    switch (application)
                    {
                        case LogBaseData.APPLICATION.All:
                            // All with isRisk set writes appRisk to file_normal_appRisk. The
                            // application value is passed through so writeData knows which group
                            // it is writing.
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App1:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk1, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            // appRisk1.writeData writes into the stream this case just opened. The
                            // same pairing of suffix, file and aggregator holds for the cases
                            // through App8.
                            this.appRisk1.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App2:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk2, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk2.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App3:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk3, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk3.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App4:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk4, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk4.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App5:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk5, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk5.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App6:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk6, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk6.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App7:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk7, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk7.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App8:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_appRisk8, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.appRisk8.writeData(sw, application, optionData);
                            break;
                    }
                }
                else
                {
                    switch (application)
                    {
                        case LogBaseData.APPLICATION.All:
                            // All without isRisk writes the overall aggregator to file_normal_app.
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App1:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app1, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            // Each plain case pairs the aggregator with the same digit and
                            // file_normal_app file of that digit. Changing one name without the
                            // others would write one group's data under another group's file name.
                            this.app1.writeData(sw, application, optionData);
                            break;
                        case LogBaseData.APPLICATION.App2:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app2, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app2.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App3:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app3, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app3.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App4:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app4, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app4.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App5:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app5, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app5.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App6:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app6, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app6.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App7:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app7, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app7.writeData(sw, application, optionData);

                            break;
                        case LogBaseData.APPLICATION.App8:
                            sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_app8, false,
                                    FstaffCommon.DEFAULT_ENCODING);
                            this.app8.writeData(sw, application, optionData);

                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception from a failed open or write propagates to writeSummary, which
                // stops there. Files for later groups in the sequence are not written.
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    // Close runs on success and on failure alike, so a file opened before an
                    // exception is not left open.
                    sw.Close();
                }
            }
        }
    }
}
