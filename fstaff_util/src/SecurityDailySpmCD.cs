/*
 * Holds one row of count type, source, name and count, created empty or parsed from a
 * tab-separated line in that field order.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityDailySpmCD
    {
        public UInt32 cntType { get; set; }
        public string src { get; set; }
        public string name { get; set; }
        public UInt32 conCnt { get; set; }

        public SecurityDailySpmCD()
        {
            this.cntType = 0;
            this.src = "";
            this.name = "";
            this.conCnt = 0;
        }

        /// <summary>
        /// Missing fields do not throw: an absent src or name stays null and an absent number stays
        /// 0. Anything after the fourth field is ignored.
        /// </summary>
        public SecurityDailySpmCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            for (int i = 0; i < sData.Length; i++)
            {
                sVal = 0;
                switch (i)
                {
                    case (0):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.cntType = sVal; }
                        break;

                    case (1):
                        this.src = sData[i];
                        break;

                    case (2):
                        this.name = sData[i];
                        break;


                    case (3):
                        // A count such as 4294967296, one above UInt32.MaxValue, fails to parse
                        // and leaves conCnt at 0.
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conCnt = sVal; }
                        break;
                }
            }
        }
    }
}
