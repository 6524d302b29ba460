/*
 * Holds one item's count and bytes in one direction at one date-time. It is created empty or
 * parsed from five tab-separated fields: item name, direction, date-time, count, bytes.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ReportGraphCD
    {
        public string itemName { get; set; }
        public UInt32 direc { get; set; }
        public string dateTime { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public ReportGraphCD()
        {
            this.itemName = "";
            this.direc = 0;
            this.dateTime = "";
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// All five fields are indexed directly, so a shorter line throws IndexOutOfRangeException.
        /// direc, conCnt and band fall back to 0 when their text is not a valid unsigned integer.
        /// </summary>
        public ReportGraphCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal0 = 0;
            UInt64 sVal1 = 0;

            this.itemName = sData[0];

            if (UInt32.TryParse(sData[1], out sVal0))
            { this.direc = sVal0; }

            this.dateTime = sData[2];

            sVal0 = 0;
            if (UInt32.TryParse(sData[3], out sVal0))
            { this.conCnt = sVal0; }

            sVal1 = 0;
            if (UInt64.TryParse(sData[4], out sVal1))
            { this.band = sVal1; }
        }
    }
}
