/*
 * Plain record of a rule report row: text combo, rule, direction, source and destination, plus a
 * connection count and byte total. The only constructor starts everything empty or zero.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class RuleReportCD
    {
        public string combo { get; set; }
        public string rule { get; set; }
        public string direc { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public RuleReportCD()
        {
            this.combo = "";
            this.rule = "";
            this.direc = "";
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
            this.band = 0;
        }
    }
}
