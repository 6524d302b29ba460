/*
 * Holds one prtGrp's count and byte figures for a before and a current period, plus incDec values.
 * It is filled only through the constructors, and nothing here computes the incDec values.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SummaryReportDataOperation
    {
        public string prtGrp { get; set; }
        public UInt32 befConCnt { get; set; }
        public UInt64 befBand { get; set; }
        public UInt32 crtConCnt { get; set; }
        public UInt64 crtBand { get; set; }
        /// <summary>
        /// incDecConCnt and incDecBnad are unsigned, so any value stored in them is never negative.
        /// </summary>
        public UInt32 incDecConCnt { get; set; }
        public UInt64 incDecBnad { get; set; }

        public SummaryReportDataOperation()
        {
            this.prtGrp = "";
            this.befConCnt = 0;
            this.befBand = 0;
            this.crtConCnt = 0;
            this.crtBand = 0;
            this.incDecConCnt = 0;
            this.incDecBnad = 0;
        }

        /// <summary>
        /// Copies all seven values in parameter order, with no arithmetic.
        /// </summary>
        public SummaryReportDataOperation(
            string prtGrp,
            UInt32 befConCnt,
            UInt64 befBand,
            UInt32 crtConCnt,
            UInt64 crtBand,
            UInt32 incDecConCnt,
            UInt64 incDecBnad)
        {
            this.prtGrp = prtGrp;
            this.befConCnt = befConCnt;
            this.befBand = befBand;
            this.crtConCnt = crtConCnt;
            this.crtBand = crtBand;
            this.incDecConCnt = incDecConCnt;
            this.incDecBnad = incDecBnad;
        }
    }
}
