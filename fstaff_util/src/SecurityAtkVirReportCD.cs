/*
 * Holds a detection row of count type, direction, status, name, source, destination and count. It
 * is created empty, from values, or from seven tab-separated fields. No constructor here sets
 * virCnt or logType.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityAtkVirReportCD
    {
        public UInt32 cntType { get; set; }
        public UInt32 direc { get; set; }
        public UInt32 atkStatus { get; set; }
        public string name { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public UInt32 conCnt { get; set; }
        /// <summary>
        /// 検知数とログの種類（genSecAtkVirDailyReport が集計結果に設定し、valType が 0 以外のときは元の行の検知数を合計する。データファイルに列はない）
        /// </summary>
        public UInt32 virCnt { get; set; }
        /// <summary>
        /// logType stays null until a caller assigns it, since neither constructor initialises it.
        /// </summary>
        public string logType { get; set; }

        public SecurityAtkVirReportCD()
        {
            this.cntType = 0;
            this.direc = 0;
            this.atkStatus = 0;
            this.name = "";
            this.src = "";
            this.dst = "";
            this.conCnt = 0;
        }

        /// <summary>
        /// secRepType is stored in cntType and conType in direc, so argument position, not
        /// parameter name, decides where each value lands.
        /// </summary>
        public SecurityAtkVirReportCD(
            UInt32 secRepType,
            UInt32 conType,
            UInt32 atkStatus,
            string name,
            string src,
            string dst,
            UInt32 conCnt)
        {
            this.cntType = secRepType;
            this.direc = conType;
            this.atkStatus = atkStatus;
            this.name = name;
            this.src = src;
            this.dst = dst;
            this.conCnt = conCnt;
        }
        /// <summary>
        /// The line needs at least seven fields or indexing throws. Numeric fields that fail to
        /// parse stay 0, and virCnt keeps its default 0.
        /// </summary>
        public SecurityAtkVirReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;


            sVal = 0;
            if (UInt32.TryParse(sData[0], out sVal))
            { this.cntType = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[1], out sVal))
            { this.direc = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[2], out sVal))
            { this.atkStatus = sVal; }

            this.name = sData[3];
            this.src = sData[4];
            this.dst = sData[5];

            sVal = 0;
            if (UInt32.TryParse(sData[6], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
