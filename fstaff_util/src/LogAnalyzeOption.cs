/*
 * Carries the settings and state of one analysis run and builds its file lists. makeLogPathList2
 * walks each day of the range and either reuses that day's SIW file or gathers the log files of
 * the day and its neighbours into date-keyed AnalyzeLogInfo entries. It then blanks paths repeated
 * across dates. For '*' patterns, checkFile and checkFileMain open each candidate and read its
 * head or tail for a record date inside the range, and that date orders the file. checkedDict is
 * shared across days, so each resolved folder and pattern pair is scanned once.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary>
	/// ログ解析に使用するオプション
	/// </summary>
	public class LogAnalyzeOption {
		/// <summary>
		/// Creates every list and dictionary that makeLogPathList2 and makeMonthYearDict clear, so
		/// those Clear calls find objects. The range, firewall and most other settings stay unset
		/// until callers assign them.
		/// </summary>
		public LogAnalyzeOption(AnalyzeType analyzeType) {
			this.analyzeType        = analyzeType;
			logPathList             = new List<string>();
			logPathList2            = new List<AnalyzeLogInfo>();
			siwPathList             = new List<string>();
			createSiwKeyList        = new List<string>();
			checkedDict             = new Dictionary<string, string>();
			monthYearDict           = new Dictionary<int, int>();
			isAsterisk              = false;
			reportFNameData         = new ReportFNameData();
		}

		public DateTime rangeStart   { get; set; }   // 解析開始日
		public DateTime rangeStop { get; set; }   // 解析終了日

		public List<string>            logPathList     { get; set; }   // 解析対象となるログファイルのリスト
		/// <summary>
		/// makeLogPathList2 fills this with one AnalyzeLogInfo per date key that passed isValid, in
		/// ascending key order, after paths repeated under earlier keys were blanked.
		/// </summary>
		public List<AnalyzeLogInfo>    logPathList2    { get; set; }          // It is after lists of log files are made.
		public List<string>            siwPathList     { get; set; }   // 解析対象となるSIWファイルのリスト
		/// <summary>
		/// SIW dictionary keys, from FstaffUtil.getSIWDictKey, of the days whose SIW file has to be
		/// generated rather than reused.
		/// </summary>
		public List<string>            createSiwKeyList    { get; set; }

		/// <summary>
		/// setMainLogPathForAsterisk sets this to the scanned day in yyyy_MM_dd form.
		/// </summary>
		public string                  currentLogFile  { get; set; }
		public string                  logFileYear     { get; set; }   // ログファイルの年
		public string                  logFileMonth    { get; set; }   // ログファイルの月
		public string                  logFileDay      { get; set; }   // ログファイルの日
		public ReportKind              reportKind      { get; set; }    // レポートの種類
		public LogJudgeWords           logJudgeWords   { get; set; }    // ログ判定用ワード群
		public string                  summaryFolderPath    { get; set; }    // SiwSummaryファイルのフォルダパス

		public ReportInterval          reportInterval    { get; set; }    // レポートの間隔
		public PeriodType              periodType        { get; set; }
		public Dictionary<string, string> periodMiddleDict { get; set; }

		public AnalyzeType             analyzeType       { get; set; }    // 解析の種類

		public string                  preSummaryFilePath { get; set; }    // 前処理ファイルパス

		/// <summary>
		/// Holds at most one year per month number, because an existing month is never overwritten.
		/// A range longer than a year therefore keeps the earliest year for each month.
		/// </summary>
		public Dictionary<int, int>    monthYearDict { get; set; } // '12-Month  yyyy-MM
		/// <summary>
		/// Set to true by addLogPathList2 when a Local pattern for some day contains '*'.
		/// makeLogPathList2 does not reset it.
		/// </summary>
		public bool                    isAsterisk { get; set; }
		public DateRepStrData          dateRepStrData { get; set; }

		public SchedulerReportData schedulerReportData { get; set; }
		public PaloAltoDataMain paloAltoDataMain { get; set; }
		public OptionData optionData { get; set; }
		public FirewallData firewallData { get; set; }
		public Boolean isTraffic { get; set; }
		public ReportDNS reportDNS { get; set; }
		public CheckPointDataMain checkPointDataMain { get; set; }

		public Boolean isFilterReport { get; set; }
		public UCReportFilterData ucReportFilterData { get; set; }

		public GraphData2.REPORT_GEN_TYPE reportGenType { get; set; }
		public Dictionary<GraphData2.REPORT_GEN_TYPE, RepFilterData> reportFilterDataDict { get; set; }

		public ReportFNameData reportFNameData { get; set; }

		public SummaryData2 preSummaryData { get; set; }
		public Boolean isPreSummary { get; set; }

		public int analyzedSiwFileCount { get; set; }

		public enum AnalyzeType {
			forNotify,
			forReport
		}

		public enum PeriodType {
			Short,
			Middle,
			Long
		}

		public enum ReportInterval {
			daily,
			weekly,
			monthly,
			yearly,
			period
		}

		/// <summary>
		/// レポート動作の種類（事前解析か、メイン解析か、アプリケーションメイン解析か）を保存
		/// </summary>
		public enum ReportKind {
			preAnalyze,    // 事前解析
			mainAnalyze,   // メイン解析
			mainAppAnalyze // アプリケーションメイン解析
		}

		/// <summary>
		/// Keys are "folder:pattern" after date substitution. A day whose pair is already present
		/// is not scanned again. makeLogPathList2 clears this dictionary and also passes it to
		/// setMainLogPathForFTP.
		/// </summary>
		Dictionary<string, string> checkedDict; // データの為に解析際の重複確認Dict

		/// <summary>
		/// Adds the existing yyyy_MM_dd.log files in the syslog folder for each day from the day
		/// before rangeStart through rangeStop. Example: midnight dates for the 5th to the 7th
		/// check the 4th through the 7th. An empty range leaves the list empty.
		/// </summary>
		public void makeLogPathList_old(FirewallData firewallData) {
			this.logPathList.Clear();
			if (this.rangeStart.CompareTo(this.rangeStop) > 0) { return; }

			DateTime target = this.rangeStart.AddDays(-1);
			string syslogDirPath = FstaffUtil.getSyslogDirPath(firewallData);
			while (target.CompareTo(this.rangeStop.AddDays(1)) < 0) {
				string path = syslogDirPath + System.IO.Path.DirectorySeparatorChar + target.ToString("yyyy_MM_dd") + ".log";
				if (System.IO.File.Exists(path)) {
					this.logPathList.Add(path);
				}
				target = target.AddDays(1);
			}
		}

		/// <summary>
		/// Records the year of each month from rangeStart's month through rangeStop's month. If
		/// fewer than 12 months result, it adds the month before rangeStart and then the months
		/// after rangeStop until there are 12. Example: March to May of year Y gives 3, 4 and 5
		/// mapped to Y, then 2 mapped to Y, then 6 to 12 mapped to Y and 1 mapped to Y+1.
		/// </summary>
		public void makeMonthYearDict() {
			string firstStr = FstaffUtil.getCommonDateTime(this.rangeStart, "yyyy/MM");
			string lastStr = FstaffUtil.getCommonDateTime(this.rangeStop, "yyyy/MM");
			DateTime target = new DateTime(this.rangeStart.Year, this.rangeStart.Month, 1, 0, 0, 0);
			this.monthYearDict.Clear();
			while (firstStr.CompareTo(lastStr) <= 0) {
				if (!this.monthYearDict.ContainsKey(target.Month)) {
					this.monthYearDict.Add(target.Month,target.Year);
				}
				target = target.AddMonths(1);
				firstStr = FstaffUtil.getCommonDateTime(target, "yyyy/MM");
			}
			if (this.monthYearDict.Count < 12) {
				// month count is less than 12.
				target = new DateTime(this.rangeStart.Year, this.rangeStart.Month, 1, 0, 0, 0);
				target = target.AddMonths(-1);
				if (!this.monthYearDict.ContainsKey(target.Month)) {
					this.monthYearDict.Add(target.Month, target.Year);
				}
				target = new DateTime(this.rangeStop.Year, this.rangeStop.Month, 1, 0, 0, 0);
				target = target.AddMonths(1);
				// This loop ends because stepping forward one month at a time reaches every
				// missing month number within a year.
				while (this.monthYearDict.Count < 12) {
					if (!this.monthYearDict.ContainsKey(target.Month)) {
						this.monthYearDict.Add(target.Month, target.Year);
					}
					target = target.AddMonths(1);
				}
			}
		}

		public void makeLogPathList2(FirewallData firewallData, OptionData optionData, LogAnalyzeOption logOption) {
			this.logPathList2.Clear();
			this.siwPathList.Clear();
			this.createSiwKeyList.Clear();
			this.checkedDict.Clear();
			// With an inverted range, the lists are left cleared, and monthYearDict and
			// dateRepStrData are left as they were.
			if (this.rangeStart.CompareTo(this.rangeStop) > 0) {
				return; 
			}

			this.makeMonthYearDict();
			// The passed logOption builds its month map from its own range. It also receives the
			// same dateRepStrData object built here.
			logOption.makeMonthYearDict();

			// dateRepStrData
			this.dateRepStrData = new DateRepStrData(firewallData.ucBaseData.dstFolder, firewallData.ucBaseData.readFileFormat);
			logOption.dateRepStrData = this.dateRepStrData;

			// Some adjustment
			DateTime target = this.rangeStart;
			DateTime dateLast = this.rangeStop;
			SortedDictionary<string, AnalyzeLogInfo> sortedDict = new SortedDictionary<string, AnalyzeLogInfo>();
			LogInfoForSystemLog logInfoForSystemLog = new LogInfoForSystemLog();

			SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "10-0000", new object[]{"SIW files information:"});
			// Days run from rangeStart up to, but excluding, rangeStop. Each day's .gz SIW path
			// goes into siwPathList whether or not the file exists.
			while (target.CompareTo(dateLast) < 0) {
				// SIW
				string siwPath = FstaffUtil.getSIWFilePath(firewallData, target) + ".gz";
				this.siwPathList.Add(siwPath);
				if (System.IO.File.Exists(siwPath)) {
					System.IO.FileInfo siwFileInfo = new System.IO.FileInfo(siwPath);
					int latestHour = getLatestHour(firewallData);
					DateTime visibleDateTime = new DateTime(target.Year, target.Month, target.Day, latestHour, 0, 0).AddDays(1);
					// An existing SIW file is reused only if it was last written at or after
					// latestHour on the following day. An earlier write time sends the day to
					// generation, just like a missing file. Example: with latestHour 6 for day D,
					// a file written before 06:00 on D+1 is regenerated.
					if (siwFileInfo.LastWriteTime.CompareTo(visibleDateTime) < 0) {
						this.createSiwKeyList.Add(FstaffUtil.getSIWDictKey(target));
						this.addLogPathList2(sortedDict, firewallData, optionData, target, logOption, logInfoForSystemLog);
						SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0110", new object[] { FstaffUtil.getCommonDateTime(target, "yyyy/MM/dd"), "exist. but generate" });
					} else {
						SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0110", new object[] { FstaffUtil.getCommonDateTime(target, "yyyy/MM/dd"), "use SIW file." });
					}
				} else {
					this.createSiwKeyList.Add(FstaffUtil.getSIWDictKey(target));
					this.addLogPathList2(sortedDict, firewallData, optionData, target, logOption, logInfoForSystemLog);
					SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0110", new object[] { FstaffUtil.getCommonDateTime(target, "yyyy/MM/dd"), "generate" });
				}
				target = target.AddDays(1);
			}

			// Log files
			if (logInfoForSystemLog.logList.Count > 0) {
				SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "10-0000", new object[]{"Log files information:"});

				// The folder and file patterns are logged only for non-Syslog types, and the FTP
				// host is logged only for Ftp.
				if (firewallData.ucBaseData.logtype != FstaffCommon.LOG_TYPE.Syslog) {
					if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.Ftp) {
						SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "10-0000", new object[] { "  FTP server=" + firewallData.ucBaseData.connectionHost });
					}
					SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "10-0000", new object[] { "  Folder pattern=" + firewallData.ucBaseData.dstFolder });
					SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "10-0000", new object[] { "  File pattern=" + firewallData.ucBaseData.readFileFormat });
				}

				for (int i = 0; i < logInfoForSystemLog.logList.Count; i++) {
					LogInfoForSystemLogBase logInfo = logInfoForSystemLog.logList[i];
					SystemLogScheduler.log.writeLog(SystemLog.STATUS.Progress, firewallData, "11-0111", new object[] { logInfo.path + "(" + System.Enum.GetName(typeof(LogInfoForSystemLogBase.TYPE), logInfo.type) + ")"});
				}
			}

			// Duplicate
			Dictionary<string, bool> existPath = new Dictionary<string, bool>();
			foreach (KeyValuePair<string, AnalyzeLogInfo> kvp in sortedDict) {
				AnalyzeLogInfo analyzeLogInfo = kvp.Value;
				if (analyzeLogInfo.isValid()) {
					// checked list
					for (int i = 0; i < analyzeLogInfo.mainLogPathList.Count; i++) {
						string aliPath = analyzeLogInfo.mainLogPathList[i];
						if (aliPath != null && aliPath.Length > 0) {
							string dupStr = FstaffUtil.getDuplicationPathString(aliPath, firewallData);
							if (existPath.ContainsKey(dupStr)) {
								analyzeLogInfo.mainLogPathList[i] = string.Empty;
							}
							else {
								existPath.Add(dupStr, true);
							}
						}
					}
					if (analyzeLogInfo.subLogPath != null && analyzeLogInfo.subLogPath.Length > 0) {
						string dupStr = FstaffUtil.getDuplicationPathString(analyzeLogInfo.subLogPath, firewallData);
						if (existPath.ContainsKey(dupStr)) {
							analyzeLogInfo.subLogPath = string.Empty;
						}
						else {
							existPath.Add(dupStr, true);
						}
					}
					if (analyzeLogInfo.monitorLogPath != null && analyzeLogInfo.monitorLogPath.Length > 0) {
						string dupStr = FstaffUtil.getDuplicationPathString(analyzeLogInfo.monitorLogPath, firewallData);
						if (existPath.ContainsKey(dupStr)) {
							analyzeLogInfo.monitorLogPath = string.Empty;
						}
						else {
							existPath.Add(dupStr, true);
						}
					}
					this.logPathList2.Add(analyzeLogInfo);
				}
			}
		}

		/// <summary>
		/// Covers the day before, the day itself and the day after, and creates an entry only for
		/// date keys not yet in sortedDict. Example: generating the 10th and the 11th builds the
		/// 9th, 10th and 11th, then adds only the 12th, giving four entries.
		/// </summary>
		void addLogPathList2(SortedDictionary<string, AnalyzeLogInfo> sortedDict, FirewallData firewallData, OptionData optionData, DateTime date, LogAnalyzeOption logOption, LogInfoForSystemLog logInfoForSystemLog) {
			for (DateTime target = date.AddDays(-1); target.CompareTo(date.AddDays(1)) <= 0; target = target.AddDays(1)) {
				string  dateStr = target.ToString("yyyyMMdd");
				if (!sortedDict.ContainsKey(dateStr)) {
					AnalyzeLogInfo analyzeLogInfo = new AnalyzeLogInfo();
					analyzeLogInfo.dateKey = dateStr;
					// Only Syslog, Local, LocalCPExport and Ftp get a main path. Every type still
					// gets a sub path and a monitor path below.
					if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.Syslog) {
						analyzeLogInfo.setMainLogPath(FstaffUtil.getSyslogFilePath(firewallData, target, true), firewallData, logInfoForSystemLog);
					}
					else if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.Local ||
						     firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.LocalCPExport) {
						string dstFolder        = FstaffUtil.replaceDateStr(firewallData.ucBaseData.dstFolder, target);
						string readFileFormat   = FstaffUtil.replaceDateStr(firewallData.ucBaseData.readFileFormat, target);
						// A '*' in the day's resolved file pattern switches to a directory scan
						// with date probing. It also marks isAsterisk on both this and logOption.
						if (isAsteriskPath(readFileFormat)) {
							this.isAsterisk = true;
							logOption.isAsterisk = true;
							this.setMainLogPathForAsterisk(analyzeLogInfo, firewallData, optionData, target, logOption, logInfoForSystemLog);
						}
						else {
							analyzeLogInfo.setMainLogPathForLocal(dstFolder, readFileFormat, firewallData, logInfoForSystemLog);
						}
					}
					else if (firewallData.ucBaseData.logtype == FstaffCommon.LOG_TYPE.Ftp) {
						// Ftp
						analyzeLogInfo.setMainLogPathForFTP(firewallData, optionData, target, this.checkedDict, logInfoForSystemLog);
					}
					// Sub
					analyzeLogInfo.setSubLogPath(FstaffUtil.getSyslogFilePath(firewallData, target, true), firewallData, logInfoForSystemLog);
					// Monitor
					analyzeLogInfo.setMonitorLogPath(FstaffUtil.getMonitorFilePath(firewallData, target, true), firewallData, logInfoForSystemLog);

					sortedDict.Add(dateStr, analyzeLogInfo);
				}
			}
		}

		bool isAsteriskPath(string pattern) {
			bool ret = false;
			if (pattern != null && pattern.IndexOf('*') >= 0) {
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Collects the files matching the day's resolved pattern and appends them to
		/// mainLogPathList in ascending key order. The folder:pattern pair is recorded first, so a
		/// later day resolving to the same pair returns at once with no main files added.
		/// </summary>
		void setMainLogPathForAsterisk(AnalyzeLogInfo analyzeLogInfo, FirewallData firewallData, OptionData optionData, DateTime date, LogAnalyzeOption logOption, LogInfoForSystemLog logInfoForSystemLog) {
			SortedDictionary<string, string> mainLogPathList    = new SortedDictionary<string, string>();
			logOption.currentLogFile = date.ToString("yyyy_MM_dd");
			string dstFolder        = FstaffUtil.replaceDateStr(firewallData.ucBaseData.dstFolder, date);
			string readFileFormat   = FstaffUtil.replaceDateStr(firewallData.ucBaseData.readFileFormat, date);

			string checkStr = dstFolder + ":" + readFileFormat;
			if (!this.checkedDict.ContainsKey(checkStr)) {
				this.checkedDict.Add(checkStr, string.Empty);
			}
			else {
				// nothing
				return;
			}

			// The resolved folder setting may list several folders separated by '|'. Folders that
			// do not exist are skipped without a log entry.
			string[] dstFolderArr = dstFolder.Split('|');
			for (int id1 = 0; id1 < dstFolderArr.Length; id1++) {
				string targetFolder = dstFolderArr[id1];
				if (System.IO.Directory.Exists(targetFolder)) {
					string[] filesPathArr = System.IO.Directory.GetFiles(targetFolder, readFileFormat, System.IO.SearchOption.TopDirectoryOnly);
					for (int id2 = 0; id2 < filesPathArr.Length; id2++) {
						bool isReadHead         = false;
						string targetFilePath   = filesPathArr[id2];
						// Directory.GetFiles applies its own wildcard rules, so each hit is
						// checked again with FstaffUtil.extensionMatch against the same pattern.
						bool hitOK = FstaffUtil.extensionMatch(targetFilePath, readFileFormat);
						if (hitOK) {
							string key              = string.Empty;
							// When dateRepStrData.isAll is set, files are not opened. The key is
							// the day plus the folder and file indices, so the day's files are
							// kept in folder-then-listing order. Otherwise checkFile opens the
							// file, and an empty key leaves the file out.
							if (this.dateRepStrData != null && this.dateRepStrData.isAll) {
								key = date.ToString("yyyyMMddHHmmss") + "_" + id1.ToString("D2") + "_" + id2.ToString("D5");
							}
							else {
								key = this.checkFile(targetFilePath, firewallData, optionData, id1, id2, logOption);
								isReadHead = true;
							}
							if (key.Length > 0) {
								// Keys cannot collide here because the folder and file indices end
								// every key. Example: folder 1, file 3 ends in _01_00003, so equal
								// timestamps sort by folder and then by file.
								mainLogPathList.Add(key, targetFilePath);
								// Files that were opened and produced a key are logged as
								// include_valid_data. Files keyed without opening are logged as
								// exist. Files without a key are logged as not_include_valid_data.
								if (isReadHead) {
									logInfoForSystemLog.setData(targetFilePath, firewallData, LogInfoForSystemLogBase.TYPE.include_valid_data);
								}
								else {
									logInfoForSystemLog.setData(targetFilePath, firewallData, LogInfoForSystemLogBase.TYPE.exist);
								}
							} else {
								logInfoForSystemLog.setData(targetFilePath, firewallData, LogInfoForSystemLogBase.TYPE.not_include_valid_data);
							}
						}
					}
				}
			}

			foreach (KeyValuePair<string, string> kvp in mainLogPathList) {
				analyzeLogInfo.mainLogPathList.Add(kvp.Value);
			}
		}

		/// <summary>
		/// Chooses how to read the candidate from its lower-cased extension. A .zip is extracted,
		/// and its files are tried until one yields a key. A .gz is decompressed into the temp
		/// folder. Anything else is read directly. An InvalidDataException sends the original file
		/// to checkFileMain instead. Any other failure is logged and returns an empty key.
		/// Temporary output is deleted afterwards, and errors during that deletion are ignored.
		/// </summary>
		string checkFile(string path, FirewallData firewallData, OptionData optionData, int id1, int id2, LogAnalyzeOption logOption) {
			string ret = string.Empty;

			string tmpDir               = FstaffUtil.getReportTmpTmpDirPath();

			System.IO.FileInfo fiMain   = new System.IO.FileInfo(path);
			string ext                  = fiMain.Extension.ToLower();
			if (ext == ".zip") {
				List<string> unzipList  = new List<string>();

				string tmpZipDir = FstaffUtil.getReportTmpZipDirPath();
				try {
					unzipList       = FstaffUtil.unzip(tmpZipDir, path);
					foreach (string unZipPath in unzipList) {
						if (System.IO.File.Exists(unZipPath)) {
							ret = this.checkFileMain(unZipPath, firewallData, optionData, id1, id2, logOption);
							if (0 < ret.Length) { break; }
						}
					}
				}
				catch (System.IO.InvalidDataException) {
					ret = this.checkFileMain(path, firewallData, optionData, id1, id2, logOption);
				}
				catch (System.Exception) {
					SystemLogScheduler.etc.writeLog(SystemLog.STATUS.Error, firewallData, "10-0000", new object[] { "Can't unzip: " + path });
				}
				finally {
					try {
						if (System.IO.Directory.Exists(tmpZipDir)) {
							System.IO.Directory.Delete(tmpZipDir, true);
						}
					}
					catch (System.Exception) {
					}
				}
			}
			else if (ext == ".gz") {
				// The decompressed copy drops the last extension. Example: fw.log.gz becomes
				// fw.log in the temp folder.
				string tmpFile              = tmpDir + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(fiMain.Name);
				try {
					FstaffUtil.decompressFile(path, tmpFile);
					ret             = this.checkFileMain(tmpFile, firewallData, optionData, id1, id2, logOption);
				}
				catch (System.IO.InvalidDataException) {
					ret = this.checkFileMain(path, firewallData, optionData, id1, id2, logOption);
				}
				catch (System.Exception ex) {
					SystemLogScheduler.etc.writeLog(ex);
					SystemLogScheduler.etc.writeLog(SystemLog.STATUS.Error, firewallData, "10-0000", new object[] { "Can't ungzip: " + path });
				}
				finally {
					try {
						if (System.IO.File.Exists(tmpFile)) {
							System.IO.File.Delete(tmpFile);
						}
					}
					catch (System.Exception) {
					}
				}
			}
			else {
				ret = this.checkFileMain(path, firewallData, optionData, id1, id2, logOption);
			}

			return ret;
		}

		/// <summary>
		/// Returns the earliest record date inside rangeStart..rangeStop, inclusive, as a
		/// yyyyMMddHHmmss key with the folder and file indices, or an empty string. It first reads
		/// up to optionData.asteriskStartCheckLine lines. If the file ends within that limit, it
		/// counts as fully read. Otherwise the method rereads the last asteriskEndCheckKB
		/// kilobytes. Out-of-range dates still feed minDateTime from the head and maxDateTime from
		/// the tail for the fallback below.
		/// </summary>
		string checkFileMain(string path, FirewallData firewallData, OptionData optionData, int id1, int id2, LogAnalyzeOption logOption) {
			string ret              = string.Empty;

			DateTime minDateTime    = DateTime.MaxValue;
			DateTime maxDateTime    = DateTime.MinValue;
			DateTime returnDateTime  = DateTime.MaxValue;

			LogAnalyzeUtil logAnalyzeUtil   = new LogAnalyzeUtil(logOption.logJudgeWords, firewallData);
			logAnalyzeUtil.isDateOnly       = true; // For speed up
			string targetStr                = string.Empty;
			System.Text.Encoding encoding   = FstaffUtil.getFtpInputEncoding(optionData);
			System.IO.FileStream targetFS   = null;
			System.IO.StreamReader targetSR = null;
			bool isRecord                   = false;
			Dictionary<string, int> countDict = new Dictionary<string, int>();
			try {
				targetFS  = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
				targetSR = new System.IO.StreamReader(targetFS, encoding);
				int lineCnt         = 0;
				bool isLastHop      = false;
				while ((targetStr = targetSR.ReadLine()) != null) {
					lineCnt++;
					if (optionData.asteriskStartCheckLine < lineCnt) {
						isLastHop = true;
						break;
					}
					LogBaseData logBaseData = logAnalyzeUtil.analyzeRecord(targetStr, logOption, firewallData,countDict);
					if (logBaseData != null) {
						if (!(logBaseData.date < logOption.rangeStart) && !(logOption.rangeStop < logBaseData.date)) {
							if (logBaseData.date < returnDateTime) {
								returnDateTime = logBaseData.date;
							}
						}
						if (logBaseData.date < minDateTime) {
							minDateTime = logBaseData.date;
						}
					}
				}
				if (!isLastHop) {
					// All data is read
					isRecord = true;
				}
			}
			catch (System.Exception) {
			}
			finally {
				try {
					if (targetSR != null) { targetSR.Close(); }
					if (targetFS != null) { targetFS.Close(); }
				}
				catch (System.Exception) {
				}
			}

			// A head read that stopped at the line limit, or that threw, leaves isRecord false and
			// triggers the tail read.
			if (!isRecord) {
				targetFS = null;
				targetSR = null;
				try {
					targetFS    = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
					targetSR    = new System.IO.StreamReader(targetFS, encoding);
					// Example: asteriskEndCheckKB 64 on a 100000-byte file seeks to byte 34464. A
					// file smaller than the window is read from its start. After a seek, the first
					// line read may be a partial one.
					long targetFSPosition = targetFS.Length - (1024 * optionData.asteriskEndCheckKB);
					if (targetFSPosition < 0) { targetFSPosition = 0; }
					targetFS.Seek(targetFSPosition, System.IO.SeekOrigin.Begin);
					while ((targetStr = targetSR.ReadLine()) != null) {
						LogBaseData logBaseData = logAnalyzeUtil.analyzeRecord(targetStr, logOption, firewallData, countDict);
						if (logBaseData != null) {
							if (!(logBaseData.date < logOption.rangeStart) && !(logOption.rangeStop < logBaseData.date)) {
								if (logBaseData.date < returnDateTime) {
									returnDateTime = logBaseData.date;
								}
							}
							if (maxDateTime < logBaseData.date) {
								maxDateTime = logBaseData.date;
							}
						}
					}
				}
				catch (System.Exception) {
				}
				finally {
					try {
						if (targetSR != null) { targetSR.Close(); }
						if (targetFS != null) { targetFS.Close(); }
					}
					catch (System.Exception) {
					}
				}
			}

			if (returnDateTime != DateTime.MaxValue) {
				ret = returnDateTime.ToString("yyyyMMddHHmmss") + "_" + id1.ToString("D2") + "_" + id2.ToString("D5");
			}
			else {
				// With no date inside the range, a partly read file is still kept, keyed at
				// rangeStart, in three cases. The first is when only tail dates exist and the
				// latest is not before rangeStart. The second is when only head dates exist and
				// the earliest is not after rangeStop. The third is when the head starts before
				// the range and the tail ends after it. Example: head dates on day 1, tail dates
				// on day 9 and a range of days 4 to 5 give a rangeStart key.
				bool isExistCandidates = false;
				if (!isRecord) {
					if ((minDateTime != DateTime.MaxValue) || (maxDateTime != DateTime.MinValue)) {
						if (minDateTime == DateTime.MaxValue && maxDateTime != DateTime.MinValue) {
							if (!(maxDateTime < logOption.rangeStart)) {
								isExistCandidates = true;
							}
						}
						else if (minDateTime != DateTime.MaxValue && maxDateTime == DateTime.MinValue) {
							if (!(logOption.rangeStop < minDateTime)) {
								isExistCandidates = true;
							}
						}
						else if ((minDateTime < logOption.rangeStart) && (logOption.rangeStop < maxDateTime)) {
							isExistCandidates = true;
						}
					}
				}
				if (isExistCandidates) {
					// special case
					returnDateTime = logOption.rangeStart;
					ret = returnDateTime.ToString("yyyyMMddHHmmss") + "_" + id1.ToString("D2") + "_" + id2.ToString("D5");
				}
			}

			return ret;
		}

		/// <summary>
		/// Returns the smallest next-time setting among the enabled daily, weekly, monthly and
		/// yearly reports, or 0 when none is enabled. Each setting is parsed as an integer, and
		/// text that does not parse counts as 0. Example: daily "6" and weekly "3" give 3.
		/// </summary>
		public static int getLatestHour(FirewallData firewallData) {
			int ret = 0;
			List<int> timeList = new List<int>();
			if (firewallData.ucReportGeneralData.daily) {
				int dailyRepDate = 0;
				int.TryParse(firewallData.ucReportGeneralData.nextDailyTime, out dailyRepDate);

				timeList.Add(dailyRepDate);
			}

			if (firewallData.ucReportGeneralData.weekly) {
				int weeklyRepDate = 0;
				int.TryParse(firewallData.ucReportGeneralData.nextWeeklyTime, out weeklyRepDate);
				timeList.Add(weeklyRepDate);
			}

			if (firewallData.ucReportGeneralData.monthly) {
				int monthlyRepDate = 0;
				int.TryParse(firewallData.ucReportGeneralData.nextMonthlyTime, out monthlyRepDate);
				timeList.Add(monthlyRepDate);
			}

			if (firewallData.ucReportGeneralData.yearly) {
				int yearlyRepDate = 0;
				int.TryParse(firewallData.ucReportGeneralData.nextYearlyTime, out yearlyRepDate);
				timeList.Add(yearlyRepDate);
			}

			if (timeList.Count > 0) {
				timeList.Sort();
				return timeList[0];
			}

			return ret;
		}

		public void setLogFileDate(DateTime logFileDate) {
			this.logFileYear  = logFileDate.ToString("yyyy");   // ログファイルの年
			this.logFileMonth = logFileDate.ToString("MM");   // ログファイルの月
			this.logFileDay   = logFileDate.ToString("dd");   // ログファイルの日
		}

		/// <summary>
		/// File.Exists returns false for a null or empty path, so an unset preSummaryFilePath falls
		/// through to the isPreSummary flag.
		/// </summary>
		public bool getIsFile() {
			if (System.IO.File.Exists(this.preSummaryFilePath)) {
				return true;
			}
			if (this.isPreSummary) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Maps the report type to a graph data type: Operation and ApplicationPass map to normal,
		/// Security and ApplicationEscape to security, Traffic to traffic, ApplicationOccur to
		/// appOcr, and any other type to normal. It then looks that type up under the current
		/// reportGenType in preSummaryData. The method returns null when preSummaryData is unset.
		/// </summary>
		public OneDictData getPreSummaryDict(ReportUtil.CREATE_REPORT_TYPE createReportType) {
			GraphData2.REPORT_GEN_TYPE reportGenType2               = this.reportGenType;
			GraphDataImpl.GRAPH_DATA_TYPE ApplicationAnalyzeMin     = GraphDataImpl.GRAPH_DATA_TYPE.normal;
			switch (createReportType) {
				case ReportUtil.CREATE_REPORT_TYPE.OperationDaily:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.normal;
				break;
				case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.security;
				break;
				case ReportUtil.CREATE_REPORT_TYPE.TrafficDaily:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.traffic;
				break;
				case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.normal;
				break;
				case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.security;
				break;
				case ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur:
				ApplicationAnalyzeMin = GraphDataImpl.GRAPH_DATA_TYPE.appOcr;
				break;
			}
			if (this.preSummaryData != null) {
				return this.preSummaryData.summaryDict[reportGenType2].graphDataImplDict[ApplicationAnalyzeMin];
			}
			return null;
		}

		/// <summary>
		/// Reads the pre-summary file through ReportCollectData when the file exists. Otherwise it
		/// turns each key and count of the in-memory dictionary into one entry. The list is empty
		/// when neither source yields data.
		/// </summary>
		public List<SecurityReportCDSM> getPreSummaryDataSec(ReportUtil.CREATE_REPORT_TYPE createReportType) {
			List<SecurityReportCDSM> retList = new List<SecurityReportCDSM>();

			if (System.IO.File.Exists(this.preSummaryFilePath)) {
				ReportCollectData reportCollectData = new ReportCollectData();
				retList = reportCollectData.execLinqSecurityDailyCDSM(this.summaryFolderPath, preSummaryFilePath);
			}
			else {
				OneDictData oneDictData = getPreSummaryDict(createReportType);
				if (oneDictData != null) {
					foreach (KeyValuePair<string, CountBandData> kvp in oneDictData.dict) {
						SecurityReportCDSM securityReportCDSM = new SecurityReportCDSM();
						securityReportCDSM.prtGrp = kvp.Key;
						securityReportCDSM.conCnt       = kvp.Value.count;
						retList.Add(securityReportCDSM);
					}
				}
			}

			return retList;
		}

		/// <summary>
		/// Follows the same order of sources as getPreSummaryDataSec, and additionally copies each
		/// entry's band value.
		/// </summary>
		public List<NormalReportCDSM> getPreSummaryDataNor(ReportUtil.CREATE_REPORT_TYPE createReportType) {
			List<NormalReportCDSM> retList = new List<NormalReportCDSM>();

			if (System.IO.File.Exists(this.preSummaryFilePath)) {
				ReportCollectData reportCollectData = new ReportCollectData();
				retList = reportCollectData.execLinqNormalCDSM(this.summaryFolderPath, preSummaryFilePath);
			}
			else {
				OneDictData oneDictData = getPreSummaryDict(createReportType);
				if (oneDictData != null) {
					foreach (KeyValuePair<string, CountBandData> kvp in oneDictData.dict) {
						NormalReportCDSM securityReportCDSM = new NormalReportCDSM();
						securityReportCDSM.prtGrp = kvp.Key;
						securityReportCDSM.conCnt       = kvp.Value.count;
						securityReportCDSM.band         = kvp.Value.band;
						retList.Add(securityReportCDSM);
					}
				}
			}

			return retList;
		}
	}
}
