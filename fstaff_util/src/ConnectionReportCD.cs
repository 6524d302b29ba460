/*
 * Plain record of one connection report row: text sort, combo, name, direction, source and
 * destination, plus a connection count and a byte total, all starting empty or zero.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ConnectionReportCD
    {
        public string sort { get; set; }
        public string combo { get; set; }
        public string name { get; set; }
        public string direc { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        /// <summary>
        /// conCnt is 32-bit while band is 64-bit, so band can hold totals above UInt32.MaxValue.
        /// </summary>
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public ConnectionReportCD()
        {
            this.sort = "";
            this.combo = "";
            this.name = "";
            this.direc = "";
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
            this.band = 0;
        }
    }
}
