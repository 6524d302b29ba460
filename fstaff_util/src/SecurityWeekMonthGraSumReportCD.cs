/*
 * Defines weekly and monthly report rows and totals. SecurityWeekMonthGraSumReportCD reads four
 * tab-separated columns: an item label, a day string, a type number and a count.
 * ProtocolGroupForTable reads two names and two decimal counts by position. CountBandDataReport
 * and CountBandDataReport2 hold a session total and a decimal traffic total, the second with one
 * extra number, and do no summing themselves.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityWeekMonthGraSumReportCD
    {
        public string itemStr { get; set; }
        public string dayStr { get; set; }
        public uint conType { get; set; }
        public uint conCnt { get; set; }

        public SecurityWeekMonthGraSumReportCD()
        {
            this.itemStr = "";
            this.dayStr = "";
            this.conType = 0;
            this.conCnt = 0;
        }

        public SecurityWeekMonthGraSumReportCD(
                string itemStr,
                string dayStr,
                uint conType,
                uint conCnt
            ){
            this.itemStr = itemStr;
            this.dayStr = dayStr;
            this.conType = conType;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Needs at least four columns or the indexing throws. A column that fails UInt32.TryParse
        /// leaves its property at 0.
        /// </summary>
        public SecurityWeekMonthGraSumReportCD(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            uint tryVal = 0;

            this.itemStr = lineLst[0];
            this.dayStr = lineLst[1];

            tryVal = 0;
            if (UInt32.TryParse(lineLst[2], out tryVal)) {
                this.conType = tryVal;
            }
            tryVal = 0;
            if (UInt32.TryParse(lineLst[3], out tryVal)) {
                this.conCnt = tryVal;
            }
        }
    }


    public class CountBandDataReport
    {
        /// <summary>
        /// ulong can hold the sum of many uint session counts; for example, two rows of
        /// 4,000,000,000 give 8,000,000,000.
        /// </summary>
        public ulong cntAll { get; set; }       // 合計値
        /// <summary>
        /// decimal keeps traffic totals exact, avoiding the binary rounding that double would add.
        /// </summary>
        public decimal bndAll { get; set; }     // 合計値(帯域)

        public CountBandDataReport()
        {
            this.cntAll = 0;
            this.bndAll = 0m;
        }

        public CountBandDataReport(
                ulong cntAll,
                decimal bndAll
            ){
            this.cntAll = cntAll;
            this.bndAll = bndAll;
        }
    }
    

    /// <summary>
    /// 送信元ユーザー[週次] (上り)(下り) で使用
    /// </summary>
    public class CountBandDataReport2
    {
        public ulong numAll { get; set; }       // No.トップ10以下の値
        public ulong cntAll { get; set; }       // 合計値
        public decimal bndAll { get; set; }     // 合計値(帯域)

        public CountBandDataReport2()
        {
            this.numAll = 0;
            this.cntAll = 0;
            this.bndAll = 0m;
        }

        public CountBandDataReport2(
                ulong numAll,
                ulong cntAll,
                decimal bndAll
            ){
            this.numAll = numAll;
            this.cntAll = cntAll;
            this.bndAll = bndAll;
        }
    }

    /// <summary>
    /// プロトコルグループ で使用
    /// </summary>
    public class ProtocolGroupForTable
    {
        public string name1 { get; set; }
        public string name2 { get; set; }
        public decimal cnt1 { get; set; }
        public decimal cnt2 { get; set; }

        public ProtocolGroupForTable()
        {
            this.name1 = "";
            this.name2 = "";
            this.cnt1 = 0;
            this.cnt2 = 0;
        }

        /// <summary>
        /// The parameter names differ from the properties: itemStr goes to name1, dayStr to name2,
        /// conCnt to cnt1 and band to cnt2. Both counts widen to decimal without loss.
        /// </summary>
        public ProtocolGroupForTable(
                string itemStr,
                string dayStr,
                uint conCnt,
                ulong band
            ){
            this.name1 = itemStr;
            this.name2 = dayStr;
            this.cnt1 = conCnt;
            this.cnt2 = band;
        }

        /// <summary>
        /// Parses by position like ApplicationForTable, so a short line does not throw. Absent
        /// names stay null, absent counts stay 0, and columns after the fourth are ignored.
        /// </summary>
        public ProtocolGroupForTable(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            decimal tryVal = 0m;

            for (int i = 0; i < lineLst.Length; i++) {
                tryVal = 0m;
                switch (i) {
                    case 0:
                        this.name1 = lineLst[i];
                        break;
                    case 1:
                        this.name2 = lineLst[i];
                        break;
                    
                    case 2:
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt1 = tryVal;
                        }
                        break;
                    
                    case 3:
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt2 = tryVal;
                        }
                        break;
                    
                    default:
                        break;
                }
            }
        }
    }
}
