/*
 * Holds a prtGrp key with its before and current counts, created empty or from the three values.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SummaryReportDataSecurity
    {
        public string prtGrp{ get; set; }
        public UInt32 befCnt { get; set; }
        public UInt32 crtCnt { get; set; }

        public SummaryReportDataSecurity()
        {
            this.prtGrp = "";
            this.befCnt = 0;
            this.crtCnt = 0;
        }

        /// <summary>
        /// Values are stored as given, and no difference is computed.
        /// </summary>
        public SummaryReportDataSecurity(
            string prtGrp,
            UInt32 befCnt,
            UInt32 crtCnt)
        {
            this.prtGrp = prtGrp;
            this.befCnt = befCnt;
            this.crtCnt = crtCnt;
        }
    }
}
