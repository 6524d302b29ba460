/*
 * Pairs a prtGrp key with a count; execSQLRatio matches prtGrp against its deny keys and sums
 * conCnt.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityReportCDSM
    {
        public string prtGrp { get; set; }
        public UInt32 conCnt { get; set; }

        public SecurityReportCDSM()
        {
            this.prtGrp = "";
            this.conCnt = 0;
        }

        /// <summary>
        /// A line without a tab throws IndexOutOfRangeException, and an invalid count stays 0.
        /// </summary>
        public SecurityReportCDSM(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            this.prtGrp = sData[0];

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
