/*
 * Holds one line-graph point keyed by graph type, key type, ranking type (ctbdType), direction,
 * item name and date-time, with its count and bytes. execSQLKeyLst filters and sums these rows.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ReportLineGraphCD
    {
        public UInt32 graType { get; set; }
        public UInt32 keyType { get; set; }
        public UInt32 ctbdType { get; set; }
        public UInt32 direc { get; set; }
        public string itemName { get; set; }
        public string dateTime { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public ReportLineGraphCD()
        {
            this.graType = 0;
            this.keyType = 0;
            this.ctbdType = 0;
            this.direc = 0;
            this.itemName = "";
            this.dateTime = "";
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// Field order is graType, keyType, ctbdType, direc, itemName, dateTime, conCnt, band.
        /// Fewer than eight fields throws IndexOutOfRangeException.
        /// </summary>
        public ReportLineGraphCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal0 = 0;
            UInt64 sVal1 = 0;

            if (UInt32.TryParse(sData[0], out sVal0))
            { this.graType = sVal0; }

            sVal0 = 0;
            if (UInt32.TryParse(sData[1], out sVal0))
            { this.keyType = sVal0; }

            sVal0 = 0;
            // execSQLKeyLst compares ctbdType with SORT_TYPE values cast to uint, so the field
            // must hold the numeric code.
            if (UInt32.TryParse(sData[2], out sVal0))
            { this.ctbdType = sVal0; }

            sVal0 = 0;
            if (UInt32.TryParse(sData[3], out sVal0))
            { this.direc = sVal0; }

            this.itemName = sData[4];
            this.dateTime = sData[5];

            sVal0 = 0;
            if (UInt32.TryParse(sData[6], out sVal0))
            { this.conCnt = sVal0; }

            sVal1 = 0;
            if (UInt64.TryParse(sData[7], out sVal1))
            { this.band = sVal1; }
        }
    }
}
