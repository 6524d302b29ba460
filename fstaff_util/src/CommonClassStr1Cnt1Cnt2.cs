/*
 * Holds one text value and two unsigned 64-bit counts, either empty or parsed from a tab-separated
 * line in the order text, first count, second count.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class CommonClassStr1Cnt1Cnt2
    {
        public string valStr1 { get; set; }
        public UInt64 valCnt1 { get; set; }
        public UInt64 valCnt2 { get; set; }

        public CommonClassStr1Cnt1Cnt2()
        {
            this.valStr1 = "";
            this.valCnt1 = 0;
            this.valCnt2 = 0;
        }

        /// <summary>
        /// A missing field leaves its count at 0 instead of throwing. A field that fails UInt64
        /// parsing also leaves 0, and anything after the third field is skipped.
        /// </summary>
        public CommonClassStr1Cnt1Cnt2(string line)
        {
            string[] sData = line.Split('\t');
            UInt64 sVal;

            for (int i = 0; i < sData.Length; i++)
            {
                sVal = 0;
                switch (i)
                {
                    case (0):
                        this.valStr1 = sData[0];
                        // continue moves on to the next field, which has the same effect as break
                        // here.
                        continue;

                    case (1):
                        if (UInt64.TryParse(sData[1], out sVal))
                        { this.valCnt1 = sVal; }
                        continue;

                    case (2):
                        if (UInt64.TryParse(sData[2], out sVal))
                        { this.valCnt2 = sVal; }
                        continue;
                }
            }
        }
    }
}
