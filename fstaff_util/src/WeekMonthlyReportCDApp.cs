/*
 * Holds an application row of portPro, category, application name, connection type and count. It
 * is created empty, from values, or from five tab-separated fields.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class WeekMonthlyReportCDApp
    {

        public string portPro { get; set; }
        public string category { get; set; }
        public string appName { get; set; }
        public UInt32 conType { get; set; }
        public UInt32 conCnt { get; set; }

        public WeekMonthlyReportCDApp()
        {
            this.portPro = "";
            this.category = "";
            this.appName = "";
            this.conType = 0;
            this.conCnt = 0;
        }

        public WeekMonthlyReportCDApp(string portPro, string category, string appName, UInt32 conType, UInt32 conCnt)
        {
            this.portPro = portPro;
            this.category = category;
            this.appName = appName;
            this.conType = conType;
            this.conCnt = conCnt;
        }

        /// <summary>
        /// The three text fields come first and are kept as they are. conType and conCnt follow and
        /// become 0 when their text is not a valid UInt32. A line with fewer than five fields
        /// throws IndexOutOfRangeException.
        /// </summary>
        public WeekMonthlyReportCDApp(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;

            this.portPro = sData[0];
            this.category = sData[1];
            this.appName = sData[2];

            sVal = 0;
            if (UInt32.TryParse(sData[3], out sVal))
            { this.conType = sVal; }

            sVal = 0;
            if (UInt32.TryParse(sData[4], out sVal))
            { this.conCnt = sVal; }
        }
    }
}
