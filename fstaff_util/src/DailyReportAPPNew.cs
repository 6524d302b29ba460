/*
 * Holds one row of daily per-application session data: direction, port/protocol, application,
 * source name, source address and session count. The line constructor reads six tab-separated
 * columns in that order, and the other constructors set the same fields directly.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// アプリケーション使用状況 トップ10 未使用のアプリケーションでグルーピング
    /// </summary>
    public class DailyReportAPPNew
    {
        // セキュリティレポート
        // 日次
        // アプリケーション使用状況 トップ10 未使用のアプリケーションでグルーピング

        // get、set必要！
        public uint conType { get; set; }       // (1:外部→内部, 0:内部→外部)
        public string portPro { get; set; }         // ポート/プロトコル
        public string appName { get; set; }         // アプリケーション
        public string src { get; set; }               // 送信元アドレス名
        public string srcAd { get; set; }             // 送信元アドレス
        public uint conCnt { get; set; }        // セッション数

        public DailyReportAPPNew()
        {
            this.conType = 0;
            this.portPro = "";
            this.appName = "";
            this.src = "";
            this.srcAd = "";
            this.conCnt = 0;
        }

        public DailyReportAPPNew(
                uint conType,       // (1:外部→内部, 0:内部→外部)
                string portPro,         // ポート/プロトコル
                string appName,         // アプリケーション
                string src,               // 送信元アドレス名
                string srcAd,             // 送信元アドレス
                uint conCnt        // セッション数
            ){

            this.conType = conType;
            this.portPro = portPro;
            this.appName = appName;
            this.src = src;
            this.srcAd = srcAd;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Needs at least six columns; fewer throw IndexOutOfRangeException and extra ones are
        /// ignored. Text columns are kept as they are, including empty strings.
        /// </summary>
        public DailyReportAPPNew(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            uint tryVal = 0;

            // (1:外部→内部, 0:内部→外部)(  conType   )
            tryVal = 0;
            // A non-numeric or negative direction leaves conType at 0, which reads as internal to
            // external.
            if (UInt32.TryParse(lineLst[0], out tryVal)) {
                this.conType = tryVal;
            }
            // ポート/プロトコル
            this.portPro = lineLst[1];
            // アプリケーション
            this.appName = lineLst[2];
            // 送信元アドレス名
            this.src = lineLst[3];
            // 送信元アドレス
            this.srcAd = lineLst[4];
            // セッション数(  conCnt   )
            tryVal = 0;
            // A session count that cannot be parsed leaves conCnt at 0, so the row still exists
            // but adds nothing to sums.
            if (UInt32.TryParse(lineLst[5], out tryVal)) {
                this.conCnt = tryVal;
            }
        }
    }
}
