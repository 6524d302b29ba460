/*
 * Holds one text value and one unsigned 64-bit count. They start empty and zero, or are read from
 * a tab-separated line whose first field is the text and whose second is the count.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class CommonClassStr1Cnt1
    {
        public string valStr1 { get; set; }
        public UInt64 valCnt1 { get; set; }

        public CommonClassStr1Cnt1()
        {
            this.valStr1 = "";
            this.valCnt1 = 0;
        }

        /// <summary>
        /// Split always returns at least one field, so valStr1 is always set. A missing or
        /// non-numeric second field leaves valCnt1 at 0, and any later fields are ignored.
        /// </summary>
        public CommonClassStr1Cnt1(string line)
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
                        break;

                    case (1):
                        if (UInt64.TryParse(sData[1], out sVal))
                        { this.valCnt1 = sVal; }
                        break;
                }
            }
        }
    }
}
