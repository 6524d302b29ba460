/*
 * Turns firewall log lines into report aggregates, either for one device or for several devices
 * whose syslog is received together. analyzeLog creates the accumulator for logOption.reportKind,
 * then either parses dated log files directly or first writes per-day SIW gz files from raw logs
 * and reads SIW files back. Each accepted record goes through calcSummary to that accumulator. A
 * preAnalyze run keeps its result in preAnalyzeData, which later mainAnalyze and mainAppAnalyze
 * runs on the same instance pass to their report data, so it must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// ログ解析ユーティリティ（本体：生成、機種別の振り分け、ログファイル解析）
    /// </summary>
    public partial class LogAnalyzeUtil
    {
        #region フィールド

        /// <summary>日付評価のみ（ログファイルが解析範囲を含むかの判定用）</summary>
        public bool isDateOnly { get; set; }

        /// <summary>機種別の正規表現</summary>
        public LogRegexData logRegexData { get; set; }

        // syslogヘッダーの日付 (e.g. "Mar  5 10:02:07")
        private Regex regDate = new Regex(@"[A-Z][a-z]{2} +\d{1,2} \d{1,2}:\d{2}:\d{2}");
        // SRXの日付 (e.g. "Mar  5 10:02:07", "Jan 5 0:19:11.33 2020")
        private Regex regDate2 = new Regex(@"[A-Z][a-z]{2} +\d{1,2} +\d{1,2}:\d{2}:\d{2}(\.\d+)?( \d{4})?");
        // IPCOMのメッセージID (e.g. "[00300007]:")
        private Regex regForIPCOM_MsgId = new Regex(@"\[[0-9A-Za-z]{8}\]:?");
        /// <summary>
        /// Matches a string made only of digits: "123" matches, while "12a" and the empty string do
        /// not.
        /// </summary>
        private Regex regForNumOnly = new Regex(@"^\d+$");
        // SRXの送受信バイト数 (packets(bytes), e.g. "10(1234)")
        private Regex regSRXBytePattern = new Regex(@"^\d+\(\d+\)$");

        // 事前解析（管理者用試行）の結果。以降のメイン解析はこれの上位データを使う
        private PreAnalyzeData preAnalyzeData;
        /// <summary>
        /// The accumulators below are replaced on each analyzeLog call for their report kind and
        /// stay referenced until setNullNormalSecurity or setNullAppPasAppEsc drops them.
        /// </summary>
        private NormalReportData normalReportData;
        private SecurityReportData securityReportData;
        private AppPasReportData appPasReportData;
        private AppEscReportData appEscReportData;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 1機器のログを解析する
        /// </summary>
        public LogAnalyzeUtil(LogJudgeWords logJudgeWords, FirewallData firewallData)
        {
            // Builds the regular expressions for the single device's type from the judge words.
            this.logRegexData = new LogRegexData(logJudgeWords, firewallData);
        }

        /// <summary>
        /// 複数機器（syslog受信）のログを解析する。登録されている機種すべての正規表現を用意する
        /// </summary>
        public LogAnalyzeUtil(LogJudgeWords logJudgeWords, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // Builds regular expressions for every device in the dictionary, so one instance can
            // parse lines of different types.
            this.logRegexData = new LogRegexData(logJudgeWords, fwDataDict);
        }

        #endregion

        #region 1行の解析

        /// <summary>
        /// 機種に応じて1行のログを解析する。対象外のときはnull
        /// </summary>
        public LogBaseData analyzeRecord(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // Passes no field map, so no header state carries over between lines; analyzeLogLines
            // uses the overload below with one map per file.
            return analyzeRecord(line, logOption, firewallData, null);
        }

        /// <summary>
        /// 機種に応じて1行のログを解析する。CheckPointのエクスポートファイルは cpExportFieldDict
        /// （1ファイルで同じインスタンス、初めの行がヘッダー）を使う
        /// </summary>
        public LogBaseData analyzeRecord(string line, LogAnalyzeOption logOption, FirewallData firewallData, Dictionary<string, int> cpExportFieldDict)
        {
            // Null or empty lines are rejected before the type switch.
            if (line == null || line.Length == 0)
            {
                return null;
            }

            // 形式の崩れた行（値の途中で切れた行など）は対象外とする
            try
            {
                // Any exception from a type parser, such as one from a line cut off mid-value,
                // becomes null, so callers treat broken lines like lines that are out of scope.
                switch (firewallData.fwType)
                {
                    case FstaffCommon.FW_TYPE.NetScreen:
                        return analyzeRecordNetscreen(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.FortiGate:
                        return analyzeRecordFortigate(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        return analyzeRecordPaloAlto(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.SonicWALL:
                        return analyzeRecordSonicWALL(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        // This type has two line formats; logtype decides which parser reads the
                        // line, and only the LocalCPExport parser receives cpExportFieldDict.
                        if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.LocalCPExport)
                        {
                            return analyzeRecordCheckPointExport(line, logOption, firewallData, cpExportFieldDict);
                        }
                        return analyzeRecordCheckPoint(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.SRX:
                        return analyzeRecordSRX(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.IPCOM:
                        return analyzeRecordIPCOM(line, logOption, firewallData);
                    case FstaffCommon.FW_TYPE.Cisco:
                        return analyzeRecordCisco(line, logOption, firewallData);
                    // An unlisted fwType yields null for every line, so each line is counted as
                    // unusable.
                    default:
                        return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region ログファイルの解析

        /// <summary>
        /// 統計期間のログを解析し、レポートの種類（logOption.reportKind）に応じた集計結果を作る。
        /// 事前解析は上位データ、メイン解析は集計ファイル（logOption.summaryFolderPath）
        /// </summary>
        public bool analyzeLog(LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData)
        {
            // Any exception during setup, reading or writing is logged and reported as false;
            // per-file read errors are caught inside analyzeLogFile and do not reach here.
            try
            {
                RepFilterData repFilterData = null;
                // A filter applies only when filter reports are on and the dictionary has an entry
                // for the current reportGenType; otherwise repFilterData stays null and
                // isReportFilter is false.
                if (logOption.isFilterReport && logOption.reportFilterDataDict != null && logOption.reportFilterDataDict.ContainsKey(logOption.reportGenType))
                {
                    repFilterData = logOption.reportFilterDataDict[logOption.reportGenType];
                }
                bool isReportFilter = (repFilterData != null);

                // 集計先
                switch (logOption.reportKind)
                {
                    case LogAnalyzeOption.ReportKind.preAnalyze:
                        // A new pre-analysis replaces the one kept from a previous call, and later
                        // main runs on this instance use the new one.
                        this.preAnalyzeData = new PreAnalyzeData(firewallData, optionData);
                        this.preAnalyzeData.isReportFilter = isReportFilter;
                        this.preAnalyzeData.repFilterData = repFilterData;
                        this.preAnalyzeData.preAnalyzeLineGraphData.isReportFilter = isReportFilter;
                        this.preAnalyzeData.preAnalyzeLineGraphData.repFilterData = repFilterData;
                        break;
                    case LogAnalyzeOption.ReportKind.mainAnalyze:
                        // Receives the preAnalyzeData left by an earlier preAnalyze run on this
                        // instance, or null if none ran.
                        this.normalReportData = new NormalReportData(optionData, this.preAnalyzeData, logOption.isTraffic);
                        this.normalReportData.isReportFilter = isReportFilter;
                        this.normalReportData.repFilterData = repFilterData;
                        this.normalReportData.init(firewallData);
                        // トラフィックレポートも許可と遮断の比率に遮断の集計（security_summary）を読む
                        this.securityReportData = new SecurityReportData(optionData, this.preAnalyzeData);
                        this.securityReportData.isReportFilter = isReportFilter;
                        this.securityReportData.repFilterData = repFilterData;
                        this.securityReportData.init(firewallData);
                        break;
                    case LogAnalyzeOption.ReportKind.mainAppAnalyze:
                        this.appPasReportData = new AppPasReportData(optionData, this.preAnalyzeData, logOption.isTraffic);
                        this.appPasReportData.isReportFilter = isReportFilter;
                        this.appPasReportData.repFilterData = repFilterData;
                        this.appPasReportData.init(firewallData);
                        // アプリ発生レポート（isTraffic）はアプリ不許可の集計を使わない
                        if (!logOption.isTraffic)
                        {
                            // When isTraffic is true this field is not replaced, so calcSummary
                            // and the writing step both check isTraffic before using it.
                            this.appEscReportData = new AppEscReportData(optionData, this.preAnalyzeData);
                            this.appEscReportData.isReportFilter = isReportFilter;
                            this.appEscReportData.repFilterData = repFilterData;
                            this.appEscReportData.init(firewallData);
                        }
                        break;
                }

                // Old-type analysis parses each dated raw log file in logPathList directly and
                // makes no SIW files.
                if (optionData.isAnalyzeOldType)
                {
                    // 旧フォルダ：日ごとのsyslogファイルを直接集計する
                    foreach (string path in logOption.logPathList)
                    {
                        string fileName = Path.GetFileNameWithoutExtension(path);
                        DateTime fileDate;
                        // A name like "2020_03_05" sets the file date to 5 March 2020; a name that
                        // does not parse leaves the previous file date in logOption.
                        if (DateTime.TryParseExact(fileName, "yyyy_MM_dd", FstaffCommonStatic.cultureInfoEnUS, System.Globalization.DateTimeStyles.None, out fileDate))
                        {
                            logOption.setLogFileDate(fileDate);
                        }
                        logOption.currentLogFile = Path.GetFileName(path);
                        this.analyzeLogFile(path, FstaffCommon.DEFAULT_ENCODING, logOption, firewallData, optionData, null);
                        // Counted for each path even when analyzeLogFile caught a read error.
                        logOption.analyzedSiwFileCount++;
                    }
                }
                else
                {
                    // SIWファイルのない日（または古い日）を先に作る。作ったら同じ統計期間の後の解析では作らない
                    if (logOption.createSiwKeyList.Count > 0)
                    {
                        // Clearing the list makes later analyses that share this logOption read
                        // the new SIW files instead of creating them again.
                        this.createSIW(logOption, firewallData, optionData);
                        logOption.createSiwKeyList.Clear();
                    }

                    // Pre-summary data is reset for each run; readSIW refills it from the summary
                    // sections and sets isPreSummary when it finds any.
                    logOption.preSummaryData = new SummaryData2();
                    logOption.isPreSummary = false;
                    foreach (string siwPath in logOption.siwPathList)
                    {
                        // Only SIW files that exist are counted.
                        if (this.readSIW(siwPath, logOption, firewallData, optionData))
                        {
                            logOption.analyzedSiwFileCount++;
                        }
                    }
                }

                // 集計結果
                string folderPath = logOption.summaryFolderPath;
                switch (logOption.reportKind)
                {
                    case LogAnalyzeOption.ReportKind.preAnalyze:
                        // Pre-analysis keeps its results in memory as top dictionaries instead of
                        // writing files.
                        this.preAnalyzeData.makeTopDict(firewallData);
                        this.preAnalyzeData.preAnalyzeLineGraphData.makeTopDict(firewallData);
                        break;
                    case LogAnalyzeOption.ReportKind.mainAnalyze:
                        // The output folder is created before the summary files are written into
                        // it.
                        Directory.CreateDirectory(folderPath);
                        this.normalReportData.writeSummary(folderPath, logOption.isTraffic);
                        this.securityReportData.writeSummary(folderPath, firewallData.fwType);
                        break;
                    case LogAnalyzeOption.ReportKind.mainAppAnalyze:
                        Directory.CreateDirectory(folderPath);
                        this.appPasReportData.writeSummary(folderPath, optionData, logOption.isTraffic);
                        if (!logOption.isTraffic)
                        {
                            this.appEscReportData.writeSummary(folderPath, optionData);
                        }
                        break;
                }
                return true;
            }
            catch (Exception e)
            {
                SystemLogScheduler.etc.writeLog(e);
                SystemLogScheduler.log.writeLog(SystemLog.STATUS.Error, firewallData, "10-0000", new object[] { "Log analysis failed." });
                return false;
            }
        }

        /// <summary>
        /// 使用状況・セキュリティの集計データを解放する
        /// </summary>
        public void setNullNormalSecurity()
        {
            this.normalReportData = null;
            this.securityReportData = null;
        }

        /// <summary>
        /// アプリ通過・アプリ不許可の集計データを解放する
        /// </summary>
        public void setNullAppPasAppEsc()
        {
            this.appPasReportData = null;
            this.appEscReportData = null;
        }

        /// <summary>
        /// 1件のデータをレポートの種類に応じて集計する
        /// </summary>
        private void calcSummary(LogBaseData logData, LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData)
        {
            // Routes one record to the accumulators that analyzeLog created for the current report
            // kind; the security and app-escape accumulators are skipped when absent.
            switch (logOption.reportKind)
            {
                case LogAnalyzeOption.ReportKind.preAnalyze:
                    this.preAnalyzeData.calcSummary(logData, firewallData, optionData, logOption);
                    this.preAnalyzeData.preAnalyzeLineGraphData.calcSummary(logOption, logData, firewallData, optionData);
                    break;
                case LogAnalyzeOption.ReportKind.mainAnalyze:
                    this.normalReportData.calcSummary(logOption, logData, firewallData, optionData);
                    if (this.securityReportData != null)
                    {
                        this.securityReportData.calcSummary(logOption, logData, firewallData, optionData);
                    }
                    break;
                case LogAnalyzeOption.ReportKind.mainAppAnalyze:
                    this.appPasReportData.calcSummary(logOption, logData, firewallData, optionData);
                    if (this.appEscReportData != null && !logOption.isTraffic)
                    {
                        this.appEscReportData.calcSummary(logOption, logData, firewallData, optionData);
                    }
                    break;
            }
        }

        /// <summary>
        /// SIWファイルを作る日のログ（本体・syslog・監視）を読み、日ごとに集約してSIWファイル（gz）に書き込む
        /// </summary>
        private void createSIW(LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData)
        {
            // Builds one aggregation per requested day, keyed as "yyyy_MM_dd" (for example
            // "2020_03_05"); a duplicate key is added once, and a key in another format makes
            // ParseExact throw.
            Dictionary<string, AggregationData> aggregationDict = new Dictionary<string, AggregationData>();
            foreach (string key in logOption.createSiwKeyList)
            {
                DateTime date = DateTime.ParseExact(key, "yyyy_MM_dd", FstaffCommonStatic.cultureInfoEnUS);
                if (!aggregationDict.ContainsKey(key))
                {
                    aggregationDict.Add(key, new AggregationData(firewallData, date));
                }
            }

            // Main logs of the Syslog type use the default encoding, and main logs of other types
            // use the FTP input encoding; sub and monitor logs below always use the default
            // encoding.
            Encoding mainEncoding = FstaffCommon.DEFAULT_ENCODING;
            if (firewallData.ucBaseData.logtype != FstaffCommon.LOG_TYPE.Syslog)
            {
                mainEncoding = FstaffUtil.getFtpInputEncoding(optionData);
            }
            foreach (AnalyzeLogInfo analyzeLogInfo in logOption.logPathList2)
            {
                // 年のないログの日付はファイルの日とする
                DateTime fileDate = DateTime.ParseExact(analyzeLogInfo.dateKey, "yyyyMMdd", FstaffCommonStatic.cultureInfoEnUS);
                logOption.setLogFileDate(fileDate);
                // currentLogFile names the day by its SIW key plus the log extension, not by the
                // real file path.
                logOption.currentLogFile = FstaffUtil.getSIWDictKey(fileDate) + FstaffCommon.EXTENSION_LOG;
                foreach (string path in analyzeLogInfo.mainLogPathList)
                {
                    if (path != null && path.Length > 0)
                    {
                        // Records go into aggregationDict by their own date, so a file listed
                        // under one day can feed another requested day.
                        this.analyzeLogFile(path, mainEncoding, logOption, firewallData, optionData, aggregationDict);
                    }
                }
                if (analyzeLogInfo.subLogPath != null && analyzeLogInfo.subLogPath.Length > 0)
                {
                    this.analyzeLogFile(analyzeLogInfo.subLogPath, FstaffCommon.DEFAULT_ENCODING, logOption, firewallData, optionData, aggregationDict);
                }
                if (analyzeLogInfo.monitorLogPath != null && analyzeLogInfo.monitorLogPath.Length > 0)
                {
                    this.analyzeLogFile(analyzeLogInfo.monitorLogPath, FstaffCommon.DEFAULT_ENCODING, logOption, firewallData, optionData, aggregationDict);
                }
            }

            // データのない日はSIWファイルを作らない（集計するデータなしとなる）
            foreach (AggregationData aggregationData in aggregationDict.Values)
            {
                // Only mainData is checked, so graph or summary data alone does not produce a
                // file.
                if (aggregationData.mainData.dict.Count > 0)
                {
                    this.writeSIW(aggregationData);
                }
            }
        }

        /// <summary>
        /// SIWファイル（ヘッダー、グラフ、事前集計、集約データの順）を一時ファイルに書き、gzに圧縮する
        /// </summary>
        private void writeSIW(AggregationData aggregationData)
        {
            // The write order is version header, header end marker, graph lines, summary lines,
            // then records; readSIW parses in that order.
            char tab = '\t';
            Directory.CreateDirectory(Path.GetDirectoryName(aggregationData.siwFile));
            using (StreamWriter sw = new StreamWriter(aggregationData.siwTmpFile, false, FstaffCommon.DEFAULT_ENCODING))
            {
                // The version written here reaches SIWUtil through siwData when readSIW parses
                // record lines.
                sw.WriteLine(FstaffCommon.SIW_HEADER_VERSION + FstaffCommon.SIW_DELEM + new SIWData().getSIWVersion());
                sw.WriteLine(FstaffCommon.SIW_HEADER_END);
                foreach (string line in aggregationData.graphData2.getGraphList())
                {
                    sw.WriteLine(line);
                }
                foreach (string line in aggregationData.summaryData2.getSummaryList())
                {
                    sw.WriteLine(line);
                }
                foreach (KeyValuePair<string, CountBandData> kvp in aggregationData.mainData.dict)
                {
                    // Each record line is key, count and band separated by tabs; readSIW treats
                    // any non-section line after the header as such a record.
                    sw.WriteLine(kvp.Key + tab + kvp.Value.count + tab + kvp.Value.band);
                }
            }
            // The plain text goes to a temporary file and is then compressed into siwFile plus the
            // gz extension; the uncompressed siwFile name itself is never written.
            using (FileStream inFs = new FileStream(aggregationData.siwTmpFile, FileMode.Open, FileAccess.Read))
            using (FileStream outFs = new FileStream(aggregationData.siwFile + FstaffCommon.EXTENSION_GZ, FileMode.Create, FileAccess.Write))
            using (GZipStream gz = new GZipStream(outFs, CompressionMode.Compress))
            {
                inFs.CopyTo(gz);
            }
            // The temporary file is deleted only after compression has finished.
            File.Delete(aggregationData.siwTmpFile);
        }

        /// <summary>
        /// SIWファイル1日分を読み、集約データを集計する。日次レポートのグラフ、事前集計（preSummaryData）も取り込む。
        /// ファイルがなければfalse
        /// </summary>
        private bool readSIW(string siwPath, LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData)
        {
            // A missing file is logged as progress with the not_exist type name, and analyzeLog
            // does not count it.
            if (!File.Exists(siwPath))
            {
                SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0111", new object[] { siwPath + "(" + Enum.GetName(typeof(LogInfoForSystemLogBase.TYPE), LogInfoForSystemLogBase.TYPE.not_exist) + ")" });
                return false;
            }
            // 集約データの日付（時刻なし）はファイルの日とする
            DateTime siwDate = DateTime.ParseExact(Path.GetFileName(siwPath).Substring(0, "yyyy_MM_dd".Length), "yyyy_MM_dd", FstaffCommonStatic.cultureInfoEnUS);

            // グラフと事前集計のセクション（開始行 → 終了行, データ種別, 生成タイプ）
            Dictionary<string, SIWSection> sectionDict = new Dictionary<string, SIWSection>();
            // Registers eight start markers per generation type, four graph and four summary data
            // types; DefaultReport uses the bare markers, and every other type appends "_" and its
            // enum name to both the start and end markers.
            foreach (GraphData2.REPORT_GEN_TYPE genType in Enum.GetValues(typeof(GraphData2.REPORT_GEN_TYPE)))
            {
                string suffix = (genType == GraphData2.REPORT_GEN_TYPE.DefaultReport) ? string.Empty : "_" + Enum.GetName(typeof(GraphData2.REPORT_GEN_TYPE), genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_GRAPH_NOR_START, FstaffCommon.SIW_GRAPH_NOR_END, suffix, true, GraphDataImpl.GRAPH_DATA_TYPE.normal, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_GRAPH_SEC_START, FstaffCommon.SIW_GRAPH_SEC_END, suffix, true, GraphDataImpl.GRAPH_DATA_TYPE.security, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_GRAPH_TRA_START, FstaffCommon.SIW_GRAPH_TRA_END, suffix, true, GraphDataImpl.GRAPH_DATA_TYPE.traffic, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_GRAPH_OCR_START, FstaffCommon.SIW_GRAPH_OCR_END, suffix, true, GraphDataImpl.GRAPH_DATA_TYPE.appOcr, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_SUMMARY_NOR_START, FstaffCommon.SIW_SUMMARY_NOR_END, suffix, false, GraphDataImpl.GRAPH_DATA_TYPE.normal, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_SUMMARY_SEC_START, FstaffCommon.SIW_SUMMARY_SEC_END, suffix, false, GraphDataImpl.GRAPH_DATA_TYPE.security, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_SUMMARY_TRA_START, FstaffCommon.SIW_SUMMARY_TRA_END, suffix, false, GraphDataImpl.GRAPH_DATA_TYPE.traffic, genType);
                addSIWSection(sectionDict, FstaffCommon.SIW_SUMMARY_OCR_START, FstaffCommon.SIW_SUMMARY_OCR_END, suffix, false, GraphDataImpl.GRAPH_DATA_TYPE.appOcr, genType);
            }

            SIWData siwData = new SIWData();
            using (FileStream fs = new FileStream(siwPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(gz, FstaffCommon.DEFAULT_ENCODING))
            {
                // Lines are read as a small state machine: header lines until SIW_HEADER_END, then
                // either inside a section until its end marker, or outside, where a start marker
                // opens a section and any other non-empty line is a record.
                bool isHeader = true;
                SIWSection section = null;
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (isHeader)
                    {
                        if (line == FstaffCommon.SIW_HEADER_END)
                        {
                            isHeader = false;
                        }
                        else if (line.StartsWith(FstaffCommon.SIW_HEADER_VERSION + FstaffCommon.SIW_DELEM))
                        {
                            // The version is the text after the header name and one delimiter
                            // character.
                            siwData.siwVersion = line.Substring(FstaffCommon.SIW_HEADER_VERSION.Length + 1);
                        }
                        continue;
                    }
                    if (section != null)
                    {
                        if (line == section.endLine)
                        {
                            section = null;
                        }
                        else
                        {
                            this.addSIWSectionLine(line, section, logOption);
                        }
                        continue;
                    }
                    if (sectionDict.ContainsKey(line))
                    {
                        section = sectionDict[line];
                        continue;
                    }
                    // Blank lines are checked only after the section tests, so a blank line inside
                    // a section goes to addSIWSectionLine, which ignores it for having too few
                    // fields.
                    if (line.Length == 0)
                    {
                        continue;
                    }

                    // A line that SIWUtil cannot turn into a record is skipped without being
                    // counted.
                    LogBaseData logData = SIWUtil.getLogBaseData(line, siwData, firewallData.fwType, logOption, optionData);
                    if (logData == null)
                    {
                        continue;
                    }
                    // Only records whose date is unset (MinValue) take siwDate; records with a
                    // date keep it.
                    if (logData.date == DateTime.MinValue)
                    {
                        logData.date = siwDate;
                    }
                    this.calcSummary(logData, logOption, firewallData, optionData);
                }
            }
            // Reaching here logs the file with the exist type name after all of its lines were
            // read.
            SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0111", new object[] { siwPath + "(" + Enum.GetName(typeof(LogInfoForSystemLogBase.TYPE), LogInfoForSystemLogBase.TYPE.exist) + ")" });
            return true;
        }

        /// <summary>
        /// SIWファイルのグラフ・事前集計セクション
        /// </summary>
        private class SIWSection
        {
            /// <summary>
            /// The start marker is the dictionary key, so only the end marker is stored; isGraph
            /// chooses between graph handling and pre-summary handling in addSIWSectionLine.
            /// </summary>
            public string endLine;
            public bool isGraph;
            public GraphDataImpl.GRAPH_DATA_TYPE dataType;
            public GraphData2.REPORT_GEN_TYPE genType;
        }

        private static void addSIWSection(Dictionary<string, SIWSection> sectionDict, string startLine, string endLine, string suffix, bool isGraph, GraphDataImpl.GRAPH_DATA_TYPE dataType, GraphData2.REPORT_GEN_TYPE genType)
        {
            SIWSection section = new SIWSection();
            section.endLine = endLine + suffix;
            section.isGraph = isGraph;
            section.dataType = dataType;
            section.genType = genType;
            // Assigning by indexer means a repeated start marker replaces the earlier section
            // instead of throwing.
            sectionDict[startLine + suffix] = section;
        }

        /// <summary>
        /// セクションの1行（キー…\t回数\t通信量）を取り込む。グラフは日次レポートの時間別グラフ（現在の生成タイプのみ）、
        /// 事前集計は全生成タイプ
        /// </summary>
        private void addSIWSectionLine(string line, SIWSection section, LogAnalyzeOption logOption)
        {
            string[] array = line.Split('\t');
            // Lines with fewer than three tab fields carry no count and band and are ignored.
            if (array.Length < 3)
            {
                return;
            }
            // The last two fields are count and band and the rest form the key: "10\tA\t5\t300"
            // gives count 5, band 300, graph key "10|A" and summary key "10\tA".
            CountBandData cbd = new CountBandData(SIWUtil.getCountFromSIW(array[array.Length - 2]), SIWUtil.getBandFromSIW(array[array.Length - 1]));
            string key = string.Join("|", array, 0, array.Length - 2);
            if (!section.isGraph)
            {
                // Summary lines are added for the section's own generation and data type whatever
                // the report kind, so preSummaryData collects every generation type from all SIW
                // files read.
                addCountBand(logOption.preSummaryData.summaryDict[section.genType].graphDataImplDict[section.dataType].dict, string.Join("\t", array, 0, array.Length - 2), cbd);
                logOption.isPreSummary = true;
                return;
            }

            // 日次以外のグラフは集約データの日付から集計する
            if (section.genType != logOption.reportGenType || logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily)
            {
                return;
            }
            switch (logOption.reportKind)
            {
                case LogAnalyzeOption.ReportKind.mainAnalyze:
                    // && binds tighter than ||, so this reads (normal section and not traffic) or
                    // (traffic section and traffic report): a usage report takes normal graphs and
                    // a traffic report takes traffic graphs.
                    if (section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.normal && !logOption.isTraffic
                        || section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.traffic && logOption.isTraffic)
                    {
                        addCountBand(this.normalReportData.graphDict, key, cbd);
                    }
                    else if (section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.security && this.securityReportData != null)
                    {
                        addCountBand(this.securityReportData.graphDict, key, cbd);
                    }
                    break;
                case LogAnalyzeOption.ReportKind.mainAppAnalyze:
                    // Same pattern for app reports: normal graphs when isTraffic is false, appOcr
                    // graphs when it is true.
                    if (section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.normal && !logOption.isTraffic
                        || section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.appOcr && logOption.isTraffic)
                    {
                        addCountBand(this.appPasReportData.graphDict, key, cbd);
                    }
                    else if (section.dataType == GraphDataImpl.GRAPH_DATA_TYPE.security && this.appEscReportData != null)
                    {
                        addCountBand(this.appEscReportData.graphDict, key, cbd);
                    }
                    break;
            }
        }

        private static void addCountBand(Dictionary<string, CountBandData> dict, string key, CountBandData cbd)
        {
            // An existing entry is summed in place; a new key stores the passed object itself,
            // which is why addSIWSectionLine creates a new one on each call.
            if (dict.ContainsKey(key))
            {
                dict[key].count += cbd.count;
                dict[key].band += cbd.band;
            }
            else
            {
                dict.Add(key, cbd);
            }
        }

        /// <summary>
        /// ログファイル1つ（zip・gz・FTP上のファイルも可）の各行を解析する。aggregationDictがあればSIWを作る日の分を集約し、
        /// なければ統計期間内のデータを集計する
        /// </summary>
        private void analyzeLogFile(string path, Encoding encoding, LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData, Dictionary<string, AggregationData> aggregationDict)
        {
            // Both stay empty unless a temporary file or folder is made, and the finally block
            // deletes only non-empty ones.
            string tmpFile = string.Empty;
            string tmpZipDir = string.Empty;
            try
            {
                string readPath = path;
                // For the Ftp log type, a path that is not a local file is taken as a remote path
                // and downloaded under the same file name into the report temp folder.
                if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.Ftp && !File.Exists(path))
                {
                    // FTPサーバー上のファイル（フォルダ/ファイル名）は一時フォルダに取得してから読む
                    Directory.CreateDirectory(FstaffUtil.getReportTmpTmpDirPath());
                    tmpFile = FstaffUtil.getReportTmpTmpDirPath() + Path.DirectorySeparatorChar + Path.GetFileName(path);
                    FtpUtil.downloadFile(firewallData, path, tmpFile);
                    readPath = tmpFile;
                }

                // The extension is taken from the file actually read, so a downloaded .gz file is
                // still decompressed.
                string ext = Path.GetExtension(readPath).ToLower();
                if (ext == FstaffCommon.EXTENSION_ZIP)
                {
                    tmpZipDir = FstaffUtil.getReportTmpZipDirPath();
                    // Every extracted file is parsed, and each is reported under the original path
                    // in the system log.
                    foreach (string unZipPath in FstaffUtil.unzip(tmpZipDir, readPath))
                    {
                        this.analyzeLogLines(path, unZipPath, encoding, logOption, firewallData, optionData, aggregationDict);
                    }
                }
                else if (ext == FstaffCommon.EXTENSION_GZ)
                {
                    Directory.CreateDirectory(FstaffUtil.getReportTmpTmpDirPath());
                    // The gz output drops the last extension, so "a.log.gz" becomes "a.log"; the
                    // downloaded file is deleted first, and tmpFile then tracks the output so the
                    // finally block removes it.
                    string gzFile = FstaffUtil.getReportTmpTmpDirPath() + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(readPath);
                    FstaffUtil.decompressFile(readPath, gzFile);
                    if (tmpFile.Length > 0) { File.Delete(tmpFile); }
                    tmpFile = gzFile;
                    this.analyzeLogLines(path, gzFile, encoding, logOption, firewallData, optionData, aggregationDict);
                }
                else
                {
                    this.analyzeLogLines(path, readPath, encoding, logOption, firewallData, optionData, aggregationDict);
                }
            }
            catch (Exception e)
            {
                // 読めないファイルは飛ばして次のファイルを解析する
                SystemLogScheduler.etc.writeLog(e);
                // Logging and returning here lets analyzeLog go on with the next file.
                SystemLogScheduler.etc.writeLog(SystemLog.STATUS.Error, firewallData, "10-0000", new object[] { "Can't read: " + path });
            }
            finally
            {
                // Cleanup failures are ignored so they cannot hide the analysis result.
                try
                {
                    if (tmpFile.Length > 0 && File.Exists(tmpFile)) { File.Delete(tmpFile); }
                    if (tmpZipDir.Length > 0 && Directory.Exists(tmpZipDir)) { Directory.Delete(tmpZipDir, true); }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 1ファイルの各行を解析して集計し、結果の件数をシステムログに書く。解析できない行は数えて飛ばす
        /// </summary>
        private void analyzeLogLines(string logPath, string readPath, Encoding encoding, LogAnalyzeOption logOption, FirewallData firewallData, OptionData optionData, Dictionary<string, AggregationData> aggregationDict)
        {
            LogAnalyzeInfoForSystemLogBase info = new LogAnalyzeInfoForSystemLogBase();
            // A new field map for each file, so export header state from one file never applies to
            // the next.
            Dictionary<string, int> cpExportFieldDict = new Dictionary<string, int>();
            UCReportGeneralData generalData = firewallData.ucReportGeneralData;
            // Include and exclude words are active only when the filter is enabled, their own
            // switch is on and the keyword is non-empty; "deny|drop" splits into "deny" and
            // "drop".
            string[] includeWords = (generalData.isReportFilterEnabled && generalData.isReportFilterIncludeEnabled && generalData.reportFilterKeyword != null && generalData.reportFilterKeyword.Length > 0) ? generalData.reportFilterKeyword.Split('|') : null;
            string[] excludeWords = (generalData.isReportFilterEnabled && generalData.isReportFilterExcludeEnabled && generalData.reportFilterExKeyword != null && generalData.reportFilterExKeyword.Length > 0) ? generalData.reportFilterExKeyword.Split('|') : null;

            using (FileStream fs = new FileStream(readPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs, encoding))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Whitespace-only lines are skipped before counting, so they appear in no
                    // counter.
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    info.allRecordCount++;

                    // キーワードフィルター（含む・含まない）
                    if ((includeWords != null && !isContainWord(line, includeWords)) || (excludeWords != null && isContainWord(line, excludeWords)))
                    {
                        info.keyWordSkipCount++;
                        continue;
                    }

                    // 形式の崩れた行は analyzeRecord が null（対象外）を返す
                    LogBaseData logData = this.analyzeRecord(line, logOption, firewallData, cpExportFieldDict);
                    if (logData == null)
                    {
                        // A second parse in date-only mode separates lines that have a readable
                        // date but no usable data from lines with no readable date.
                        if (this.isDateOnlyValid(line, logOption, firewallData, cpExportFieldDict))
                        {
                            info.noDataCount++;
                        }
                        else
                        {
                            info.noDateCount++;
                        }
                        continue;
                    }

                    if (aggregationDict != null)
                    {
                        string siwKey = FstaffUtil.getSIWDictKey(logData.date);
                        string aggregationKey = SIWUtil.getAggregationKey(logData, firewallData.fwType);
                        // Only days in createSiwKeyList have an aggregation, so records dated on
                        // any other day count as out of range.
                        if (!aggregationDict.ContainsKey(siwKey))
                        {
                            info.outOfRangeCount++;
                            continue;
                        }
                        // A record with an empty aggregation key cannot be stored in a SIW file
                        // and is counted as having no data.
                        if (aggregationKey == null || aggregationKey.Length == 0)
                        {
                            info.noDataCount++;
                            continue;
                        }
                        AggregationData aggregationData = aggregationDict[siwKey];
                        aggregationData.mainData.calcLocal(aggregationKey, logData);
                        aggregationData.graphData2.calcSummaryEnter(logOption, logData, firewallData, true);
                        aggregationData.summaryData2.calcSummaryEnter(logOption, logData, firewallData);
                    }
                    else
                    {
                        // The range is half-open: a record exactly at rangeStart counts, while one
                        // exactly at rangeStop does not.
                        if (logData.date < logOption.rangeStart || !(logData.date < logOption.rangeStop))
                        {
                            info.outOfRangeCount++;
                            continue;
                        }
                        this.calcSummary(logData, logOption, firewallData, optionData);
                    }
                    // Reached only by records that were aggregated or summarized.
                    info.validRecordCount++;
                }
            }
            // One progress entry per file with its counters, logged under the original path rather
            // than any temporary one.
            SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0111", new object[] { logPath + "(" + info.getSystemLogInfo() + ")" });
        }

        /// <summary>
        /// 対象外の行が、日付は読める行かどうか
        /// </summary>
        private bool isDateOnlyValid(string line, LogAnalyzeOption logOption, FirewallData firewallData, Dictionary<string, int> cpExportFieldDict)
        {
            // The flag is switched on only for this parse and restored in finally, so the next
            // line is parsed in the caller's mode.
            bool isDateOnlyBak = this.isDateOnly;
            try
            {
                this.isDateOnly = true;
                return this.analyzeRecord(line, logOption, firewallData, cpExportFieldDict) != null;
            }
            finally
            {
                this.isDateOnly = isDateOnlyBak;
            }
        }

        private static bool isContainWord(string line, string[] words)
        {
            foreach (string word in words)
            {
                // Matching is an ordinal, case-sensitive substring search; empty words, such as
                // the one from "a||b", are ignored.
                if (word.Length > 0 && line.IndexOf(word, StringComparison.Ordinal) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
