/*
 * Holds one web-filtering row of count type, source, two item texts and a count, parsed from a
 * tab-separated line. execSQLFil2 chooses from src, item1 and item2 for each side of its table
 * according to cntType.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityDailyFilCD
    {
        public UInt32 cntType { get; set; }
        public string src { get; set; }
        public string item1 { get; set; }
        public string item2 { get; set; }
        public UInt32 conCnt { get; set; }

        public SecurityDailyFilCD()
        {
            this.cntType = 0;
            this.src = "";
            this.item1 = "";
            this.item2 = "";
            this.conCnt = 0;
        }

        /// <summary>
        /// The positional loop tolerates short lines. Text fields the line lacks stay null rather
        /// than "", because this constructor does not run the empty one.
        /// </summary>
        public SecurityDailyFilCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            for (int i = 0; i < sData.Length; i++)
            {
                sVal = 0;
                switch (i)
                {
                    case (0):
                        // A cntType that fails to parse stays 0, so the row then matches only a
                        // requested cntType of 0 in execSQLFil2.
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.cntType = sVal; }
                        break;

                    case (1):
                        this.src = sData[i];
                        break;

                    case (2):
                        this.item1 = sData[i];
                        break;

                    case (3):
                        this.item2 = sData[i];
                        break;

                    case (4):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conCnt = sVal; }
                        break;
                }
            }
        }
    }
}
