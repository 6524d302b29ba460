/*
 * Records which log files a run looked at and the first status found for each file. setData
 * appends a LogInfoForSystemLogBase entry to logList and marks the path's
 * FstaffUtil.getDuplicationPathString form in checkDict. Later calls whose path has the same form
 * are ignored, so logList keeps discovery order with one entry per form.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// ログ解析収集用テンポラリクラス
    /// </summary>
    public class LogInfoForSystemLogBase {
        /// <summary>
        /// An entry made without arguments has an empty path and type other.
        /// </summary>
        public LogInfoForSystemLogBase() {
            this.path = string.Empty;
            this.type = TYPE.other;
        }

        public LogInfoForSystemLogBase(string tmpPath, TYPE tmpType) {
            this.path = tmpPath;
            this.type = tmpType;
        }

        // ログ収集種類
        public enum TYPE {
            other, // その他
            exist, // 存在した
            not_exist, // 存在しない
            include_valid_data, // 正常データ
            not_include_valid_data, // 異常データ
        }

        public string path { get; set; } // ログファイル, SIW

        public TYPE type { get; set; }
    }

    /// <summary>
    /// ログ解析収集用クラス
    /// </summary>
    public class LogInfoForSystemLog {
        public LogInfoForSystemLog() {
            this.logList = new List<LogInfoForSystemLogBase>();
            this.checkDict = new Dictionary<string, bool>();
        }

        /// <summary>
        /// This overload maps true to exist and false to not_exist. It shares checkDict with the
        /// TYPE overload, so whichever call comes first decides the status.
        /// </summary>
        public void setData(string path, FirewallData firewallData, bool isExist) {
            string fileName = FstaffUtil.getDuplicationPathString(path, firewallData);
            if (!this.checkDict.ContainsKey(fileName)) {
                if (isExist) {
                    this.logList.Add(new LogInfoForSystemLogBase(path, LogInfoForSystemLogBase.TYPE.exist));
                }
                else {
                    this.logList.Add(new LogInfoForSystemLogBase(path, LogInfoForSystemLogBase.TYPE.not_exist));
                }
                // The check uses the duplication form rather than the raw path, so two different
                // paths that map to the same form produce only one entry.
                this.checkDict.Add(fileName, true);
            }
        }

        /// <summary>
        /// Takes the status directly, which lets callers record include_valid_data or
        /// not_include_valid_data.
        /// </summary>
        public void setData(string path, FirewallData firewallData, LogInfoForSystemLogBase.TYPE type) {
            string fileName = FstaffUtil.getDuplicationPathString(path, firewallData);
            if (!this.checkDict.ContainsKey(fileName)) {
                this.logList.Add(new LogInfoForSystemLogBase(path, type));
                this.checkDict.Add(fileName, true);
            }
        }

        /// <summary>
        /// 読み込んだログファイルのパス
        /// </summary>
        public List<LogInfoForSystemLogBase> logList { get; set; }

        /// <summary>
        /// パスを取得したか判定に使用
        /// </summary>
        public Dictionary<string, bool> checkDict { get; set; }
    }
}
