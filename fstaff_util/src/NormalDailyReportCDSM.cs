/*
 * Pairs a numeric prtGrp with a connection count, read from the first two tab-separated fields of
 * a line.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalDailyReportCDSM
    {
        public UInt32 prtGrp { get; set; }
        public UInt32 conCnt { get; set; }

        public NormalDailyReportCDSM()
        {
            this.prtGrp = 0;
            this.conCnt = 0;
        }

        /// <summary>
        /// Both fields are indexed directly, so a line with no tab throws IndexOutOfRangeException.
        /// A field that is not a valid UInt32 leaves 0.
        /// </summary>
        public NormalDailyReportCDSM(string line)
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
