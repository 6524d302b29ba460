/*
 * Holds per-rule connection type, count and bytes. It is created empty, from explicit values, or
 * from a tab-separated line of rule, type, count and bytes.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalRuleReportCD
    {
        public string rule { get; set; }
        public UInt32 conType { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public NormalRuleReportCD()
        {
            this.rule = "";
            this.conType = 0;
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// Stores the arguments unchanged; nothing is validated.
        /// </summary>
        public NormalRuleReportCD(
            string rule,
            UInt32 conType,
            UInt32 conCnt,
            UInt64 band)
        {
            this.rule = rule;
            this.conType = conType;
            this.conCnt = conCnt;
            this.band = band;
        }

        /// <summary>
        /// Parses by position inside a loop. A line holding only the rule name yields type, count
        /// and bytes of 0 instead of an exception, and fields after the fourth are ignored.
        /// </summary>
        public NormalRuleReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            for (int i = 0; i < sData.Length; i++)
            {
                sVal = 0;
                sVal2 = 0;
                switch (i)
                {
                    case (0):
                        this.rule = sData[i];
                        break;

                    case (1):
                        // A value such as "abc" or "-1" fails UInt32.TryParse and leaves conType
                        // at 0.
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conType = sVal; }

                        break;
                    case (2):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conCnt = sVal; }

                        break;
                    case (3):
                        if (UInt64.TryParse(sData[i], out sVal2))
                        { this.band = sVal2; }

                        break;
                }
            }
        }
    }
}
