/*
 * Holds one report row of sort type, count type, prtGrp text, numeric direction, source,
 * destination, count and bytes. It is empty, built from values, or parsed from eight tab-separated
 * fields.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalPrtGrpReportCD2
    {
        /// <summary>
        /// sortType and cntType are numeric codes taken from the data; nothing in this class
        /// interprets them.
        /// </summary>
        public UInt32 sortType { get; set; }
        public UInt32 cntType { get; set; }
        public string prtGrp { get; set; }
        public UInt32 direc { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 conBnd { get; set; }

        public NormalPrtGrpReportCD2()
        {
            this.sortType = 0;
            this.cntType = 0;
            this.prtGrp = "";
            this.direc = 0;
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
            this.conBnd = 0;
        }

        public NormalPrtGrpReportCD2(
            UInt32 sortType,
            UInt32 cntType,
            string prtGrp,
            UInt32 direc,
            string src,
            string dst,
            UInt32 conCnt,
            UInt64 conBnd)
        {
            this.sortType = sortType;
            this.cntType = cntType;
            this.prtGrp = prtGrp;
            this.direc = direc;
            this.src = src;
            this.dst = dst;
            this.conCnt = conCnt;
            this.conBnd = conBnd;
        }


        /// <summary>
        /// Field order is sortType, cntType, prtGrp, direc, src, dst, conCnt, conBnd. All eight
        /// fields are indexed directly, so a shorter line throws IndexOutOfRangeException.
        /// </summary>
        public NormalPrtGrpReportCD2(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            // A numeric field that is empty or not a valid unsigned integer leaves its property at
            // 0 rather than failing the line.
            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.sortType = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.cntType = sVal; }

            this.prtGrp = sData[2];

            sVal = 0;
            if (UInt32.TryParse(sData[3], out sVal))
            { this.direc = sVal; }

            this.src = sData[4];

            this.dst = sData[5];

            sVal = 0;
            if (UInt32.TryParse(sData[6], out sVal))
            { this.conCnt = sVal; }

            sVal2 = 0;
            if (UInt64.TryParse(sData[7], out sVal2))
            { this.conBnd = sVal2; }
        }
    }
}
