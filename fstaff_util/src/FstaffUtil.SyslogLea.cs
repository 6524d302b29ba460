/*
 * Writes received syslog records into daily files for each device, writes notification results
 * into each device's extract log, and builds Check Point LEA folders and command-line arguments.
 * Both writeSyslog overloads pass each accepted record to addSyslogRecord, which buffers it under
 * its target file path. writeSyslogFiles then flushes each buffer with one appendToFile call, so a
 * file is opened once per batch however many records it gets. appendToFile creates the folder and
 * retries on IOException. A failure that outlasts the retries propagates out of writeSyslog, while
 * writeExtractLog catches it and sends it to the system log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通ユーティリティ（syslog・抽出ログの書き込み、LEA）
    /// </summary>
    public static partial class FstaffUtil
    {
        #region syslog

        /// <summary>
        /// 受信した文字列（"yyyy/MM/dd HH:mm:ss\t送信元IP\tメッセージ"、CRLF区切りで複数可）を、送信元の機器の日ごとのsyslogファイルに書き込む
        /// </summary>
        /// <param name="recordArray">受信文字列の配列</param>
        /// <param name="fwDataDict">送信元IPアドレスをキーにした機器情報</param>
        public static void writeSyslog(string[] recordArray, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // Keyed by full file path, with one buffer per target file, so records for the same
            // device and day are joined into a single append.
            Dictionary<string, StringBuilder> fileDict = new Dictionary<string, StringBuilder>();
            // The pattern's length is used as the length of the date text at the start of each
            // record. This works only for a fixed-width pattern such as the summary's yyyy/MM/dd
            // HH:mm:ss, which is 19 characters both as a pattern and as formatted text.
            int dateStrLen = FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS.Length;
            foreach (string allStr in recordArray)
            {
                // One received string can carry several records. StringSplitOptions.None keeps
                // empty pieces, such as the one after a trailing CRLF, and the length check below
                // drops them.
                foreach (string record in allStr.Split(new string[] { FstaffCommon.CRLF }, StringSplitOptions.None))
                {
                    // Skips empty pieces and records that hold nothing beyond the date.
                    if (record.Length <= dateStrLen)
                    {
                        continue;
                    }
                    string rest = record.Substring(dateStrLen).TrimStart(FstaffCommon.CHAR_TAB);
                    int idx = rest.IndexOf(FstaffCommon.CHAR_TAB);
                    // Leading tabs were already trimmed, so idx is -1 when no tab separates the IP
                    // from the message; such records are skipped.
                    if (idx <= 0)
                    {
                        continue;
                    }
                    // The date text is passed unparsed and isFromMonitor is false, so records from
                    // this overload always go to the normal syslog file and never to the monitor
                    // folder.
                    addSyslogRecord(fileDict, fwDataDict, record.Substring(0, dateStrLen), rest.Substring(0, idx), rest.Substring(idx).TrimStart(FstaffCommon.CHAR_TAB), false);
                }
            }
            // Runs only after every record is buffered, so nothing is written while parsing is
            // still under way.
            writeSyslogFiles(fileDict);
        }

        /// <summary>
        /// 受信データ（レポート対象のもの）を送信元の機器の日ごとのsyslogファイルに書き込む。監視サービスのデータはmonitorフォルダに書き込む
        /// </summary>
        /// <param name="syslogDataArray">受信データの配列</param>
        /// <param name="fwDataDict">送信元IPアドレスをキーにした機器情報</param>
        public static void writeSyslog(SyslogData[] syslogDataArray, SortedDictionary<string, FirewallData> fwDataDict)
        {
            Dictionary<string, StringBuilder> fileDict = new Dictionary<string, StringBuilder>();
            foreach (SyslogData data in syslogDataArray)
            {
                // Records not flagged for reporting are dropped here and never reach a file.
                if (data.isReport)
                {
                    addSyslogRecord(fileDict, fwDataDict, data.dateStr, data.ipAddr, data.message, data.isFromMonitor);
                }
            }
            writeSyslogFiles(fileDict);
        }

        /// <summary>
        /// Picks the target file from the device and the record's date, then appends only the
        /// message and a CRLF; the date and IP are not written to the file.
        /// </summary>
        private static void addSyslogRecord(Dictionary<string, StringBuilder> fileDict, SortedDictionary<string, FirewallData> fwDataDict, string dateStr, string ipAddr, string message, bool isFromMonitor)
        {
            // 登録されていない送信元は書き込まない
            if (ipAddr == null || !fwDataDict.ContainsKey(ipAddr))
            {
                return;
            }
            FirewallData firewallData = fwDataDict[ipAddr];
            DateTime date;
            // An exact parse with the invariant culture. If the date text doesn't match, the
            // current time is used instead, so the record goes to today's file rather than being
            // lost.
            if (!DateTime.TryParseExact(dateStr, FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                date = DateTime.Now;
            }
            // true selects the .log name rather than the .zip name.
            string path = isFromMonitor ? getMonitorFilePath(firewallData, date, true) : getSyslogFilePath(firewallData, date, true);
            if (!fileDict.ContainsKey(path))
            {
                fileDict.Add(path, new StringBuilder());
            }
            fileDict[path].Append(message).Append(FstaffCommon.CRLF);
        }

        /// <summary>
        /// Files are written one at a time. An IOException that remains after retries ends the
        /// loop, so the remaining buffers in the dictionary are not written.
        /// </summary>
        private static void writeSyslogFiles(Dictionary<string, StringBuilder> fileDict)
        {
            foreach (KeyValuePair<string, StringBuilder> kvp in fileDict)
            {
                appendToFile(kvp.Key, kvp.Value.ToString(), FstaffCommon.DEFAULT_ENCODING);
            }
        }

        /// <summary>
        /// ファイルに追記する（BOMなし）。フォルダがなければ作り、使用中ならWRITE_RETRY_DEFAULT回まで待って再試行する
        /// </summary>
        private static void appendToFile(string path, string text, Encoding encoding)
        {
            // The text is encoded once, before the loop, so every retry writes the same bytes.
            byte[] bytes = encoding.GetBytes(text);
            // retry starts at 0, so there are up to WRITE_RETRY_DEFAULT + 1 attempts; with a value
            // of 3 that means four attempts and three waits.
            for (int retry = 0; ; retry++)
            {
                try
                {
                    // CreateDirectory also creates missing parent folders and does nothing when
                    // the folder already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // FileMode.Append creates the file if it is missing and writes at its end.
                    // FileShare.Read lets readers in, but another open writer makes this open
                    // throw IOException, which triggers a retry.
                    using (FileStream fs = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                    }
                    return;
                }
                catch (IOException)
                {
                    // A bare throw rethrows the original exception with its stack trace.
                    if (retry >= FstaffCommon.WRITE_RETRY_DEFAULT)
                    {
                        throw;
                    }
                    Thread.Sleep(FstaffCommon.WRITE_RETRY_WAIT_MILLISEC);
                }
            }
        }

        #endregion

        #region 抽出ログ

        /// <summary>
        /// 通知の結果を機器の抽出ログ（ext\ext_yyyy_MM_dd.log）に書き込む
        /// </summary>
        public static void writeExtractLog(NotifyExec notifyExec)
        {
            // Passing null makes the record text come from the notification's own log data, if it
            // has any.
            writeExtractLog(notifyExec, null);
        }

        /// <summary>
        /// 通知の結果と元のsyslogを機器の抽出ログ（ext\ext_yyyy_MM_dd.log）に書き込む
        /// 書式: 日時 TAB 通知種別 TAB 結果 TAB [受信日時 ip=送信元] レコード
        /// </summary>
        public static void writeExtractLog(NotifyExec notifyExec, SyslogData syslogData)
        {
            // The file path depends on the device, so without device data nothing is written.
            if (notifyExec == null || notifyExec.firewallData == null)
            {
                return;
            }
            // Stays empty when neither source exists, so the line still has all its delimited
            // fields.
            string record = string.Empty;
            if (syslogData != null)
            {
                // When syslogData is given it takes precedence over notifyInfo.logBaseData.
                record = string.Format(FstaffCommon.LOG_HEADER_FORMAT, syslogData.dateStr, syslogData.ipAddr, syslogData.message);
            }
            else if (notifyExec.notifyInfo != null && notifyExec.notifyInfo.logBaseData != null)
            {
                record = notifyExec.notifyInfo.logBaseData.record;
            }
            // The leading timestamp is the time of writing, not the time the record was received.
            string line = getCommonDateTimeNow(FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS) + FstaffCommon.LOG_DELIM
                + FstaffGui.getNotifyKindString(notifyExec.kind) + FstaffCommon.LOG_DELIM
                + FstaffGui.getNotifyResultString(notifyExec.result) + FstaffCommon.LOG_DELIM
                + record + FstaffCommon.LOG_RETURN_CODE;
            // Errors are logged rather than rethrown, so a failed write never interrupts the
            // caller's notification flow.
            try
            {
                // The file is chosen by today's date, not by the date of the syslog record.
                appendToFile(getExtractLogFilePath(notifyExec.firewallData, DateTime.Now), line, FstaffCommon.DEFAULT_ENCODING);
            }
            catch (Exception e)
            {
                SystemLogFstaff.etc.writeLog(e);
            }
        }

        #endregion

        #region LEA

        /// <summary>
        /// CheckPointのLEA用フォルダ（LEAフォルダ\FWID\FW1、冗長構成ならFW2も）を作る
        /// </summary>
        public static void createCheckPointFolder(FirewallData firewallData)
        {
            // Folders go under the LEA base folder, in a subfolder named by the device ID.
            string fwDir = Path.Combine(getLeaBaseDirPath(), firewallData.fwId);
            Directory.CreateDirectory(Path.Combine(fwDir, "FW1"));
            // Any composition other than single also gets an FW2 folder.
            if (firewallData.fwComposition != FstaffCommon.FW_COMPOSITION.single)
            {
                Directory.CreateDirectory(Path.Combine(fwDir, "FW2"));
            }
        }

        /// <summary>
        /// LEAコマンドの引数（-m モード -c 設定ファイル -l 取得ログ -e エラーログ）
        /// </summary>
        /// <param name="leaMode">動作モード</param>
        /// <param name="leaConfData">接続設定</param>
        /// <param name="confDirPath">lea.confのフォルダ（FW1かFW2）</param>
        public static string getLeaCommandParameter(FstaffCommon.LEA_MODE leaMode, LeaConfData leaConfData, string confDirPath)
        {
            // The defaults are the notify-mode files. Test replaces all three names, Report
            // replaces only the log and error-log names and keeps the notify conf file, and any
            // other mode keeps all the defaults.
            string confFile = FstaffCommon.LEA_CONF_FILE;
            string logFile = FstaffCommon.LEA_LOG_NOTIFY_FILE;
            string errorLogFile = FstaffCommon.LEA_ERRORLOG_NOTIFY_FILE;
            switch (leaMode)
            {
                case FstaffCommon.LEA_MODE.Test:
                    confFile = FstaffCommon.LEA_CONF_TEST_FILE;
                    logFile = FstaffCommon.LEA_LOG_TEST_FILE;
                    errorLogFile = FstaffCommon.LEA_ERRORLOG_TEST_FILE;
                    break;
                case FstaffCommon.LEA_MODE.Report:
                    logFile = FstaffCommon.LEA_LOG_REPORT_FILE;
                    errorLogFile = FstaffCommon.LEA_ERRORLOG_REPORT_FILE;
                    break;
            }
            // The file names are joined by concatenation, so a confDirPath that already ends in a
            // separator ends up with two.
            string dir = confDirPath + Path.DirectorySeparatorChar;
            // The mode argument is the enum member name, such as "-m Test". The three paths are
            // quoted so that spaces survive, but the host is appended unquoted.
            return "-m " + leaMode.ToString()
                + " -c " + FstaffCommon.CHAR_DQUOT + dir + confFile + FstaffCommon.CHAR_DQUOT
                + " -l " + FstaffCommon.CHAR_DQUOT + dir + logFile + FstaffCommon.CHAR_DQUOT
                + " -e " + FstaffCommon.CHAR_DQUOT + dir + errorLogFile + FstaffCommon.CHAR_DQUOT
                + " -h " + leaConfData.host;
        }

        /// <summary>
        /// LEAコマンドの引数（レポート用: 取得間隔と時刻のずれを付ける）
        /// </summary>
        public static string getLeaCommandParameter(FstaffCommon.LEA_MODE leaMode, LeaConfData leaConfData, string confDirPath, OptionData optionData)
        {
            // The interval and time-lag options are appended after all the base arguments.
            return getLeaCommandParameter(leaMode, leaConfData, confDirPath)
                + " -i " + optionData.leaReportInterval + " -t " + optionData.leaReportTimeLag;
        }

        /// <summary>
        /// LEAコマンドのエラーログを読み、各行をシステムログ（syslogのetc）に書く
        /// </summary>
        public static void readLeaErrorLog(string path, FirewallData firewallData, OptionData optionData)
        {
            // A missing error log means nothing is reported.
            if (!File.Exists(path))
            {
                return;
            }
            // The whole file is read with the encoding chosen in the options.
            foreach (string line in File.ReadAllLines(path, getLeaInputEncoding(optionData)))
            {
                // Blank and whitespace-only lines are skipped. Each other line becomes one error
                // entry with message code 20-0000 and the line as its parameter.
                if (line.Trim().Length > 0)
                {
                    SystemLogSyslog.etc.writeLog(SystemLog.STATUS.Error, firewallData, "20-0000", new object[] { line });
                }
            }
        }

        #endregion
    }
}
