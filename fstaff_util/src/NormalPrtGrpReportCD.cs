/*
 * Holds one row of prtGrp, connection type, source, destination, count and bytes. It is empty,
 * built from values, or parsed from six tab-separated fields in that order.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalPrtGrpReportCD
    {
        public UInt32 prtGrp { get; set; }
        public UInt32 conType { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public NormalPrtGrpReportCD()
        {
            this.prtGrp = 0;
            this.conType = 0;
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
            this.band = 0;
        }

        public NormalPrtGrpReportCD(
            UInt32 prtGrp,
            UInt32 conType,
            string src,
            string dst,
            UInt32 conCnt,
            UInt64 band)
        {
            this.prtGrp = prtGrp;
            this.conType = conType;
            this.src = src;
            this.dst = dst;
            this.conCnt = conCnt;
            this.band = band;
        }


        /// <summary>
        /// Every field is indexed directly, so a line with fewer than six fields throws
        /// IndexOutOfRangeException. Numbers that fail to parse stay 0, while src and dst are taken
        /// as they are.
        /// </summary>
        public NormalPrtGrpReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.prtGrp = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.conType = sVal; }

            this.src = sData[2];
            this.dst = sData[3];

            sVal = 0;
            if (UInt32.TryParse(sData[4], out sVal))
            { this.conCnt = sVal; }

            sVal2 = 0;
            // Bytes use UInt64, so a value such as 5000000000, above UInt32.MaxValue, still
            // parses.
            if (UInt64.TryParse(sData[5], out sVal2))
            { this.band = sVal2; }
        }
    }
}
