/*
 * Holds an itemStr, a name and a count, created empty, from values, or from the first three
 * tab-separated fields of a line.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityWeekMonthReportCD
    {
        public string itemStr { get; set; }
        public string name { get; set; }
        public UInt32 conCnt { get; set; }


        public SecurityWeekMonthReportCD()
        {
            this.itemStr = "";
            this.name = "";
            this.conCnt = 0;
        }

        public SecurityWeekMonthReportCD(string itemStr, string name, UInt32 conCnt)
        {
            this.itemStr = itemStr;
            this.name = name;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// Fewer than three fields throws IndexOutOfRangeException. Extra fields are ignored, and
        /// an unparsable count stays 0.
        /// </summary>
        public SecurityWeekMonthReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            this.itemStr = sData[0];
            this.name = sData[1];

            sVal = 0;
            if (UInt32.TryParse(sData[2], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
