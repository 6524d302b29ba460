using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 脅威から保護  遮断トップ10 ルールでグルーピング
    /// </summary>
    public class SecurityDailyDnyRuleReportCD
    {
        // セキュリティレポート 日次
        // 遮断トップ10 脅威から保護 Firewall rule ルールでグルーピング

        // get、set必要！
        public string rule { get; set; }         // 対象ポリシー (ルール名)
        public uint conType { get; set; }       // 対象 (0:内部→外部, 1:外部→内部, 2:その他)
        public string name { get; set; }         // 脅威から保護 (IPS、ウィルス、SPYWARE、URL フィルタリング、DNS セキュリティ、アプリケーションフィルタリング、その他)
        public uint conCnt { get; set; }        // セッション数

        public SecurityDailyDnyRuleReportCD()
        {
            this.rule = "";
            this.conType = 0;
            this.name = "";
            this.conCnt = 0;
        }

        public SecurityDailyDnyRuleReportCD(
                string rule,         // 対象ポリシー (ルール名)
                uint conType,       // 対象 (0:内部→外部, 1:外部→内部, 2:その他)
                string name,         // 脅威から保護 (IPS、ウィルス、SPYWARE、URL フィルタリング、DNS セキュリティ、アプリケーションフィルタリング、その他)
                uint conCnt        // セッション数
            ){

            this.rule = rule;
            this.conType = conType;
            this.name = name;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Splits on tab only. Fields 0 to 3 are indexed directly, so a line with fewer than four
        /// fields throws IndexOutOfRangeException. Extra fields are ignored.
        /// </summary>
        public SecurityDailyDnyRuleReportCD(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            uint tryVal = 0;

            // 対象ポリシー (ルール名) (  rule   )
            this.rule = lineLst[0];
            // 対象 (0:内部→外部, 1:外部→内部, 2:その他)(  conType   )
            tryVal = 0;
            // A conType that is blank, negative, non-numeric or above UInt32.MaxValue leaves the
            // value at 0. Such a line cannot be told apart from 0 (内部→外部).
            if (UInt32.TryParse(lineLst[1], out tryVal)) {
                this.conType = tryVal;
            }
            // 脅威から保護 (IPS、ウィルス、SPYWARE、URL フィルタリング、DNS セキュリティ、アプリケーションフィルタリング、その他)(  name   )
            this.name = lineLst[2];
            // セッション数(  conCnt   )
            tryVal = 0;
            // An unparsable count leaves conCnt at 0 rather than failing the line.
            if (UInt32.TryParse(lineLst[3], out tryVal)) {
                this.conCnt = tryVal;
            }
        }
    }
}
