/*
 * Builds every path under the install folder, under the data folder and in the per-device log
 * folders, reading the two root folders from HKLM in the registry. Nothing is cached: each path
 * call reads the registry again. A missing key or value yields an empty root, and Path.Combine
 * then returns a path relative to the current directory. All per-device file paths (daily syslog,
 * monitor, extract log, SIW) come from getSyslogDirPath, so a device's custom save folder moves
 * all of them together.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通ユーティリティ（フォルダ・ファイルのパス）
    /// インストールフォルダとデータフォルダはレジストリ（HKLM REG_HLM_PATH）から読む
    /// </summary>
    public static partial class FstaffUtil
    {
        #region レジストリ

        /// <summary>
        /// HKLMのキーの値を読む。キーか値がない場合は空文字
        /// </summary>
        private static string getRegistryValue(string keyPath, string name)
        {
            // Any exception, such as a denied registry access, is swallowed, so callers see only
            // an empty string.
            try
            {
                // OpenSubKey opens the key read-only and returns null when the key doesn't exist.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    if (key != null)
                    {
                        object value = key.GetValue(name);
                        if (value != null)
                        {
                            // A string value is returned as it is; a value of any other type is
                            // returned as its ToString text.
                            return value.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// インストールフォルダ
        /// </summary>
        public static string getFstaffInstallFolderPath()
        {
            // With an empty result, Path.Combine("", "x") gives "x", so every path built from it
            // becomes relative.
            return getRegistryValue(FstaffCommon.REG_HLM_PATH, FstaffCommon.REG_INSTALLFOLDER);
        }

        /// <summary>
        /// データフォルダ
        /// </summary>
        public static string getFstaffDataFolderPath()
        {
            return getRegistryValue(FstaffCommon.REG_HLM_PATH, FstaffCommon.REG_DATAFOLDER);
        }

        /// <summary>
        /// JP1/Baseのイベント送信コマンド（jevsendd.exe）のパス。JP1/Baseがない場合は空文字
        /// </summary>
        public static string getJP1BaseCommandPath()
        {
            // The native registry path is tried first, then the WOW64 path where 32-bit
            // installations register.
            string path = getRegistryValue(FstaffCommon.REG_HLM_JP1_PATH, FstaffCommon.REG_PATH00);
            if (path.Length == 0)
            {
                path = getRegistryValue(FstaffCommon.REG_HLM_JP1_WOW64_PATH, FstaffCommon.REG_PATH00);
            }
            if (path.Length == 0)
            {
                return string.Empty;
            }
            // The command file sits in the bin subfolder of the registered path.
            return Path.Combine(path, "bin", FstaffCommon.JP1_COMMAND_FILE);
        }

        #endregion

        #region インストールフォルダ以下

        public static string getReportTemplateDirPath()
        {
            return Path.Combine(getFstaffInstallFolderPath(), FstaffCommon.INSTALL_REPORT_TEMPLATE_DIR);
        }

        public static string getHtmlReportTemplateDirPath()
        {
            return Path.Combine(getFstaffInstallFolderPath(), FstaffCommon.INSTALL_REPORT_HTML_TEMPLATE_DIR);
        }

        /// <summary>
        /// Wordレポートのヘッダー・フッター画像のフォルダ
        /// </summary>
        public static string getWordReportTemplateImgPath()
        {
            // Returns the same folder as the report templates.
            return getReportTemplateDirPath();
        }

        public static string getSystemLogMessagesFilePath()
        {
            // The messages file is in the system subfolder of the install folder.
            return Path.Combine(getFstaffInstallFolderPath(), FstaffCommon.INSTALL_SYSTEM_DIR, FstaffCommon.SYSTEM_LOG_MESSAGES_FILE);
        }

        /// <summary>
        /// CheckPointポートリスト（システム提供分）
        /// </summary>
        public static string getCheckPointDataFilePath()
        {
            // The system-supplied port list; the user's own list comes from
            // getCheckPointDataUserFilePath under the data folder.
            return Path.Combine(getFstaffInstallFolderPath(), FstaffCommon.INSTALL_SYSTEM_DIR, FstaffCommon.CHECKPOINT_PORT_FILE);
        }

        public static string getLeaCommandFilePath()
        {
            // The LEA command in the install folder's LEA subfolder.
            return Path.Combine(getFstaffInstallFolderPath(), FstaffCommon.INSTALL_LEA_DIR, FstaffCommon.LEA_COMMAND_FILE);
        }

        #endregion

        #region データフォルダ以下

        /// <summary>
        /// All user data files share one subfolder of the data folder.
        /// </summary>
        private static string getUserDataFilePath(string fileName)
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_USER_DATA_DIR, fileName);
        }

        public static string getFstaffDataFilePath()
        {
            return getUserDataFilePath(FstaffCommon.USER_DATA_FILE);
        }

        /// <summary>
        /// user_data.xmlの更新日時（ファイルがない場合はDateTime.MinValue）
        /// </summary>
        public static DateTime getFstaffDataFileLastUpdate()
        {
            string path = getFstaffDataFilePath();
            // DateTime.MinValue is earlier than any real write time, so a missing file compares as
            // older than everything.
            if (!File.Exists(path))
            {
                return DateTime.MinValue;
            }
            // Returns the last write time in local time.
            return File.GetLastWriteTime(path);
        }

        public static string getSchedulerFilePath()
        {
            return getUserDataFilePath(FstaffCommon.SCHEDULER_FILE);
        }

        public static string getSchedulerLockFilePath()
        {
            return getUserDataFilePath(FstaffCommon.SCHEDULER_LOCK_FILE);
        }

        public static string getLogJudgeWordsFilePath()
        {
            return getUserDataFilePath(FstaffCommon.LOGJUDGEWORDS_FILE);
        }

        public static string getNotifyManagementFilePath()
        {
            return getUserDataFilePath(FstaffCommon.NOTIFY_MANAGEMENT_FILE);
        }

        public static string getNotifyManagementLockFilePath()
        {
            return getUserDataFilePath(FstaffCommon.NOTIFY_MANAGEMENT_LOCK_FILE);
        }

        /// <summary>
        /// The style sheet is in the user data folder, not among the install templates.
        /// </summary>
        public static string geHtmlStyleFilePath()
        {
            return getUserDataFilePath(FstaffCommon.HTML_STYLE_SHEET_FILE);
        }

        public static string getAppControlDataFilePath()
        {
            return getUserDataFilePath(FstaffCommon.PALOALTO_APP_FILE);
        }

        public static string getAppControlDataUserFilePath()
        {
            return getUserDataFilePath(FstaffCommon.PALOALTO_USER_APP_FILE);
        }

        public static string getPaloAltoDataFilePath()
        {
            return getUserDataFilePath(FstaffCommon.PALOALTO_APP_RISK_FILE);
        }

        public static string getPaloAltoDataUserFilePath()
        {
            return getUserDataFilePath(FstaffCommon.PALOALTO_USER_APP_RISK_FILE);
        }

        public static string getCheckPointDataUserFilePath()
        {
            return getUserDataFilePath(FstaffCommon.CHECKPOINT_USER_PORT_FILE);
        }

        public static string getReportTmpDirPath()
        {
            // The first of three report work folders directly under the data folder, alongside the
            // tmp and zip folders below.
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSTEM_REPORT_TMP_DIR);
        }

        public static string getReportTmpTmpDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSTEM_REPORT_TMP_TMP_DIR);
        }

        public static string getReportTmpZipDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSTEM_REPORT_TMP_ZIP_DIR);
        }

        public static string getSystemLogBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSTEM_LOG_BASE_DIR);
        }

        public static string getSystemLogEtcBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSTEM_LOG_ETC_BASE_DIR);
        }

        public static string getSyslogBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_SYSLOG_BASE_DIR);
        }

        public static string getLeaBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_LEA_BASE_DIR);
        }

        public static string getReportBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_REPORT_BASE_DIR);
        }

        /// <summary>
        /// 集計途中ファイルのフォルダ（機器ごと）
        /// </summary>
        public static string getPreSummaryDirPath(string fwId)
        {
            // Each device ID gets its own subfolder under the pre-summary folder.
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_REPORT_PRE_SUMMARY_DIR, fwId);
        }

        public static string getCsvBaseDirPath()
        {
            return Path.Combine(getFstaffDataFolderPath(), FstaffCommon.DATA_CSV_BASE_DIR);
        }

        #endregion

        #region 機器ごとのログ

        /// <summary>
        /// 機器のsyslog保存フォルダ（既定: syslogフォルダ\FWID、指定: logSaveFolder）
        /// </summary>
        public static string getSyslogDirPath(FirewallData firewallData)
        {
            // The custom folder is used only when the default is turned off and the folder text is
            // non-empty; turning the default off with an empty folder still falls back to the
            // default.
            if (!firewallData.ucBaseData.isLogSaveDefault && firewallData.ucBaseData.logSaveFolder != null && firewallData.ucBaseData.logSaveFolder.Length > 0)
            {
                return firewallData.ucBaseData.logSaveFolder;
            }
            // For a device whose fwId is FW01, this gives the syslog base folder followed by FW01.
            return Path.Combine(getSyslogBaseDirPath(), firewallData.fwId);
        }

        /// <summary>
        /// 日ごとのsyslogファイル（yyyy_MM_dd.log、isLogがfalseなら圧縮済みのyyyy_MM_dd.zip）
        /// </summary>
        public static string getSyslogFilePath(FirewallData firewallData, DateTime date, bool isLog)
        {
            // The file name is the date text from getCommonDateTime with pattern yyyy_MM_dd, plus
            // .log when isLog is true or .zip otherwise.
            return Path.Combine(getSyslogDirPath(firewallData), getCommonDateTime(date, "yyyy_MM_dd") + (isLog ? FstaffCommon.EXTENSION_LOG : FstaffCommon.EXTENSION_ZIP));
        }

        /// <summary>
        /// 監視サービスが書く日ごとのファイル（monitor\yyyy_MM_dd.log、isLogがfalseなら.zip）
        /// </summary>
        public static string getMonitorFilePath(FirewallData firewallData, DateTime date, bool isLog)
        {
            // The monitor folder sits inside the device's syslog folder, so it follows a custom
            // save folder too.
            return Path.Combine(getSyslogDirPath(firewallData), FstaffCommon.DATA_MONITOR_BASE_DIR, getCommonDateTime(date, "yyyy_MM_dd") + (isLog ? FstaffCommon.EXTENSION_LOG : FstaffCommon.EXTENSION_ZIP));
        }

        /// <summary>
        /// 抽出ログ（ext\ext_yyyy_MM_dd.log）
        /// </summary>
        private static string getExtractLogFilePath(FirewallData firewallData, DateTime date)
        {
            // The extract log uses the same date pattern with a prefix, inside the device's
            // extract subfolder.
            return Path.Combine(getSyslogDirPath(firewallData), FstaffCommon.EXTRACT_FOLDER_NAME, FstaffCommon.EXTRACT_FILE_PREFIX + getCommonDateTime(date, "yyyy_MM_dd") + FstaffCommon.EXTENSION_LOG);
        }

        /// <summary>
        /// SIWファイル（siw\yyyy_MM_dd.siw）
        /// </summary>
        public static string getSIWFilePath(FirewallData firewallData, DateTime date)
        {
            // Always gives the finished file, never the temporary one.
            return getSIWFilePath(firewallData, false, date);
        }

        /// <summary>
        /// SIWファイル。isTmpのときは作成途中の一時ファイル（siw\yyyy_MM_dd_tmp.siw）
        /// </summary>
        public static string getSIWFilePath(FirewallData firewallData, bool isTmp, DateTime date)
        {
            // isTmp inserts the temporary postfix before the extension. The base name is
            // getSIWDictKey, so a file's name matches its dictionary key.
            return Path.Combine(getSyslogDirPath(firewallData), FstaffCommon.SIW_FOLDER_NAME, getSIWDictKey(date) + (isTmp ? FstaffCommon.TMP_FILE_POSTFIX : "") + FstaffCommon.EXTENSION_SIW);
        }

        public static string getSIWDictKey(DateTime date)
        {
            // Uses the same pattern as the daily log names, so a day's SIW key matches that day's
            // .log name without its extension.
            return getCommonDateTime(date, "yyyy_MM_dd");
        }

        /// <summary>
        /// 同じファイルか判定するための文字列（機器ID＋区切りをそろえた小文字のパス）
        /// </summary>
        public static string getDuplicationPathString(string path, FirewallData firewallData)
        {
            // Slashes are turned into backslashes and the text is lowercased, so "C:/Logs/A.log"
            // and "c:\logs\a.log" give the same string. The fwId prefix keeps one path used by two
            // devices distinct.
            return firewallData.fwId + FstaffCommon.DELIM + path.Replace('/', '\\').ToLower();
        }

        #endregion
    }
}
