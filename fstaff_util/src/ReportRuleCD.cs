/*
 * Holds a rule report row of count type, prtGrp, numeric direction, source, destination, count and
 * bytes. It is created empty, from values, or from seven tab-separated fields.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ReportRuleCD
    {
        public UInt32 cntType { get; set; }
        public string prtGrp { get; set; }
        public UInt32 direc { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 conBnd { get; set; }

        public ReportRuleCD()
        {
            this.cntType = 0;
            this.prtGrp = "";
            this.direc = 0;
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
            this.conBnd = 0;
        }

        /// <summary>
        /// Arguments are copied as given; src and dst may be any text, including null.
        /// </summary>
        public ReportRuleCD(
            UInt32 cntType,
            string prtGrp,
            UInt32 direc,
            string src,
            string dst,
            UInt32 conCnt,
            UInt64 conBnd)
        {
            this.cntType = cntType;
            this.prtGrp = prtGrp;
            this.direc = direc;
            this.src = src;
            this.dst = dst;
            this.conCnt = conCnt;
            this.conBnd = conBnd;
        }

        /// <summary>
        /// Seven fields are required, in the order cntType, prtGrp, direc, src, dst, conCnt,
        /// conBnd. A shorter line throws IndexOutOfRangeException, and extra fields are ignored.
        /// </summary>
        public ReportRuleCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.cntType = sVal; }

            this.prtGrp = sData[1];

            sVal = 0;
            if (UInt32.TryParse(sData[2], out sVal))
            { this.direc = sVal; }

            this.src = sData[3];
            this.dst = sData[4];

            sVal = 0;
            if (UInt32.TryParse(sData[5], out sVal))
            { this.conCnt = sVal; }

            sVal2 = 0;
            // conBnd is read as UInt64, so a byte total such as 10000000000 parses, where UInt32
            // parsing would fail and leave 0.
            if (UInt64.TryParse(sData[6], out sVal2))
            { this.conBnd = sVal2; }
        }
    }
}
