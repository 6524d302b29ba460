/*
 * Holds a prtGrp's connection type, count and byte total for one date-time, either created empty
 * or parsed from five tab-separated fields.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalPrtSumReportCD
    {
        public string prtGrp { get; set; }
        public string dateTime { get; set; }
        public UInt32 conType { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public NormalPrtSumReportCD()
        {
            this.prtGrp = "";
            this.dateTime = "";
            this.conType = 0;
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// The field order differs from the property order: prtGrp, connection type, date-time,
        /// count, bytes. Fewer than five fields throws IndexOutOfRangeException.
        /// </summary>
        public NormalPrtSumReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            this.prtGrp = sData[0];

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.conType = sVal; }

            // dateTime is kept as raw text and is not parsed into a date.
            this.dateTime = sData[2];

            sVal = 0;
            if (UInt32.TryParse(sData[3], out sVal))
            { this.conCnt = sVal; }

            sVal2 = 0;
            if (UInt64.TryParse(sData[4], out sVal2))
            { this.band = sVal2; }
        }
    }
}
