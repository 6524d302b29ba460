/*
 * Holds a prtGrp key string with its connection count and byte total, created empty or read from a
 * tab-separated line.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalReportCDSM
    {
        public string prtGrp { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public NormalReportCDSM()
        {
            this.prtGrp = "";
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// The line needs at least three fields or indexing throws, and unparsable numbers stay 0.
        /// execSQLRatio sums these rows per prtGrp key.
        /// </summary>
        public NormalReportCDSM(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal1 = 0;
            UInt64 sVal2 = 0;

            this.prtGrp = sData[0];

            sVal1 = 0;
            if (UInt32.TryParse(sData[1], out sVal1))
            { this.conCnt = sVal1; }

            sVal2 = 0;
            if (UInt64.TryParse(sData[2], out sVal2))
            { this.band = sVal2; }
        }
    }
}
