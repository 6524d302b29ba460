/*
 * Holds a row of report type, connection type, source, destination, name and count. It is created
 * empty, from values, or from six tab-separated fields.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityDnyConReportCD
    {
        public UInt32 secRepType { get; set; }
        public UInt32 conType { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public string name { get; set; }
        public UInt32 conCnt { get; set; }

        public SecurityDnyConReportCD()
        {
            this.secRepType = 0;
            this.conType = 0;
            this.src = "";
            this.dst = "";
            this.name = "";
            this.conCnt = 0;
        }

        /// <summary>
        /// Stores the values unchanged, with no range check on the type codes.
        /// </summary>
        public SecurityDnyConReportCD(
            UInt32 secRepType,
            UInt32 conType,
            string src,
            string dst,
            string name,
            UInt32 conCnt)
        {
            this.secRepType = secRepType;
            this.conType = conType;
            this.src = src;
            this.dst = dst;
            this.name = name;
            this.conCnt = conCnt;
        }
        /// <summary>
        /// All six fields are indexed directly, so fewer than six throws IndexOutOfRangeException.
        /// The three text fields are kept as they are. The two type codes and the count become 0 if
        /// they are not valid unsigned integers.
        /// </summary>
        public SecurityDnyConReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.secRepType = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.conType = sVal; }

            this.src = sData[2];
            this.dst = sData[3];
            this.name = sData[4];
            
            sVal = 0;
            if (UInt32.TryParse(sData[5], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
