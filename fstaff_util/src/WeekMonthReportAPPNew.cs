/*
 * Holds one row of per-day application session data for week and month reports: date string,
 * port/protocol, application, direction and session count. The line constructor reads five
 * tab-separated columns in that order.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// アプリケーション使用状況 トップ10 未使用のアプリケーションでグルーピング
    /// </summary>
    public class WeekMonthReportAPPNew
    {
        // セキュリティレポート
        // 日次
        // アプリケーション使用状況 トップ10 未使用のアプリケーションでグルーピング

        // get、set必要！
        public string dayStr { get; set; }       // 日付
        public string portPro { get; set; }        // ポート/プロトコル
        public string appName { get; set; }        // アプリケーション
        public uint conType { get; set; }       // (1:外部→内部,0:内部→外部) 対象外
        public uint conCnt { get; set; }      // セッション数      

        public WeekMonthReportAPPNew()
        {
            this.dayStr = "";
            this.portPro = "";
            this.appName = "";
            this.conType = 0;
            this.conCnt = 0;
        }

        public WeekMonthReportAPPNew(
                string dayStr,       // 日付
                string portPro,        // ポート/プロトコル
                string appName,       // アプリケーション
                uint conType,        // (1:外部→内部,0:内部→外部)
                uint conCnt       // セッション数      
            ){

            this.dayStr = dayStr;
            this.portPro = portPro;
            this.appName = appName;
            this.conType = conType;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Needs at least five columns or the indexing throws; extra columns are ignored.
        /// </summary>
        public WeekMonthReportAPPNew(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            uint tryVal = 0;

            // 日付(  dayStr   )
            this.dayStr = lineLst[0];
            // ポート/プロトコル
            this.portPro = lineLst[1];
            // アプリケーション
            this.appName = lineLst[2];
            // (1:外部→内部,0:内部→外部)(すべて)(  conType   )
            tryVal = 0;
            // A non-numeric direction leaves conType at 0.
            if (UInt32.TryParse(lineLst[3], out tryVal)) {
                this.conType = tryVal;
            }
            // セッション数(  conCnt   )
            tryVal = 0;
            // A session count that cannot be parsed leaves conCnt at 0; for example, "1,234" fails
            // UInt32.TryParse with its default style because thousands separators are not allowed.
            if (UInt32.TryParse(lineLst[4], out tryVal)) {
                this.conCnt = tryVal;
            }
        }
    }
}
