/*
 * Holds one viewer log entry. The line constructor fills time, view name, threat class, alert
 * flag, count, threat name, source and destination from eight tab-separated columns in that order.
 * Port, log kind, contents and flags are not read from the line.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// ビューアのログ情報を格納するクラス
    /// </summary>
    public class ViewerLog
    {
        public string dateTimeStr { get; set; }       // 時刻
        public string fwName { get; set; }        // View 名
        public string kind { get; set; }     // 脅威の分類
        public string name { get; set; }        // 脅威の名称
        public string src { get; set; }        // 送信元
        public string dst { get; set; }        // 送信先
        public string notify { get; set; }       // アラート要否
        public uint times { get; set; }       // レコード回数
        public string port { get; set; }        // ポート
        public int logKind { get; set; }        // ログの種類
        public string logContents { get; set; }        // ログの内容
        public string flags { get; set; }        // フラグ（3文字目 'S' はサーバ）

        public ViewerLog()
        {
            this.dateTimeStr = "";
            this.fwName = "";
            this.kind = "";
            this.name = "";
            this.src = "";
            this.dst = "";
            this.notify = "";
            this.times = 1;
        }

        /// <summary>
        /// Needs at least eight columns or the indexing throws. This constructor does not run the
        /// parameterless one, so times starts at 0, not 1.
        /// </summary>
        public ViewerLog(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            this.dateTimeStr = lineLst[0];
            this.fwName = lineLst[1];
            this.kind = lineLst[2];
            this.notify = lineLst[3];

            uint tryVal = 1;
            // TryParse overwrites tryVal even when it fails, so a missing or bad count leaves
            // times at 0.
            if (UInt32.TryParse(lineLst[4], out tryVal)) {
                this.times = tryVal;
            }
            this.name = lineLst[5];
            this.src = lineLst[6];
            this.dst = lineLst[7];
        }
    }
}
