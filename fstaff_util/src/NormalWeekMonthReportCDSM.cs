/*
 * Pairs a numeric prtGrp with a connection count taken from the first two tab-separated fields of
 * a line.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalWeekMonthReportCDSM
    {
        public UInt32 prtGrp { get; set; }
        public UInt32 conCnt { get; set; }

        public NormalWeekMonthReportCDSM()
        {
            this.prtGrp = 0;
            this.conCnt = 0;
        }

        /// <summary>
        /// A line without a tab throws IndexOutOfRangeException, and a field that is not a valid
        /// UInt32 leaves 0.
        /// </summary>
        public NormalWeekMonthReportCDSM(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.prtGrp = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
