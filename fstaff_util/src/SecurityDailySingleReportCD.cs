/*
 * Holds one security row of secRepType, mltVal, count and mltVal2. It is created empty, from
 * values, or from a tab-separated line, and virCnt is left for the caller to set.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SecurityDailySingleReportCD
    {
        public string secRepType { get; set; }
        public string mltVal { get; set; }
        public UInt32 conCnt { get; set; }
        public string mltVal2 { get; set; }
        /// <summary>
        /// 検知数（genSecDailySingularReport_v51 が集計結果に設定し、valueType が 0 以外のときは元の行の値を合計する。データファイルに列はない）
        /// </summary>
        public UInt32 virCnt { get; set; }

        public SecurityDailySingleReportCD()
        {
            this.secRepType = "";
            this.mltVal = "";
            this.conCnt = 0;
            this.mltVal2 = "";
        }

        /// <summary>
        /// virCnt is not a parameter, so it starts at 0.
        /// </summary>
        public SecurityDailySingleReportCD(string secRepType, string mltVal, UInt32 conCnt, string mltVal2)
        {
            this.secRepType = secRepType;
            this.mltVal = mltVal;
            this.conCnt = conCnt;
            this.mltVal2 = mltVal2;
        }

        /// <summary>
        /// Fields are read by position: 0 secRepType, 1 mltVal, 2 count, 3 mltVal2. A short line
        /// does not throw, but text fields it lacks stay null because the empty constructor is not
        /// chained. A bad count stays 0.
        /// </summary>
        public SecurityDailySingleReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            for (int i = 0; i < sData.Length; i++)
            {
                sVal = 0;
                switch (i)
                {
                    case (0):
                        this.secRepType = sData[i];
                        break;

                    case (1):
                        this.mltVal = sData[i];
                        break;

                    case (2):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conCnt = sVal; }
                        break;

                    case (3):
                        this.mltVal2 = sData[i];
                        break;
                }
            }
        }
    }
}
