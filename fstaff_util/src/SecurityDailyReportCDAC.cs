using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 脅威から保護  遮断トップ10 未使用のアドレスオブジェクトグループでグルーピング
    /// </summary>
    public class SecurityDailyReportCDAC
    {
        // セキュリティレポート 日次
        // 遮断トップ10 脅威から保護 Firewall rule 未使用のアドレスオブジェクトグループでグルーピング

        // get、set必要！
        public string category { get; set; }        // 脅威から保護
        public string appName { get; set; }     // 対象ポリシー (ルール名)
        public string src { get; set; }        // 送信元アドレス
        public string dst { get; set; }        // 送信先アドレス
        public uint conCnt { get; set; }       // セッション数

        public SecurityDailyReportCDAC()
        {
            this.category = "";
            this.appName = "";
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
        }

        public SecurityDailyReportCDAC(
                string category,         // 脅威から保護
                string appName,         // 対象ポリシー (ルール名)
                string src,        // 送信元アドレス
                string dst,        // 送信先アドレス
                uint conCnt        // セッション数
            ){

            this.category = category;
            this.appName = appName;
            this.src = src;
            this.dst = dst;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Needs at least five tab-separated fields, or indexing throws. Only the last field is
        /// numeric.
        /// </summary>
        public SecurityDailyReportCDAC(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            uint tryVal = 0;

            // 脅威から保護 (category...)
            this.category = lineLst[0];
            // 対象ポリシー (ルール名) (appName...)
            this.appName = lineLst[1];
            // 送信元アドレス (src...)
            this.src = lineLst[2];
            // 送信先アドレス (dst...)
            this.dst = lineLst[3];
            // セッション数(conCnt...)
            tryVal = 0;
            // An unparsable or negative session count silently becomes 0, so a bad row still shows
            // in the ranking with no sessions.
            if (UInt32.TryParse(lineLst[4], out tryVal)) {
                this.conCnt = tryVal;
            }
        }
    }
}
