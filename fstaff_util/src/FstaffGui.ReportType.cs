/*
 * Declares two enumerations nested in the partial class FstaffGui, each member given an explicit
 * integer value so that casts between the enums and int stay fixed.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class FstaffGui
    {
        /// <summary>
        /// The values run without gaps from 0 to 13, so any int in that range casts to a defined
        /// member.
        /// </summary>
        public enum REPORT_TYPE
        {
            DailyOperation       = 0,
            DailySecurity        = 1,
            DoForNorReport       = 2,
            DoForSecReport       = 3,
            WeekMonthlyOperation = 4,
            WeekMonthlySecurity  = 5,
            DoForAppPasReport    = 6,
            DoForAppEscReport    = 7,
            DoForAppPasGui       = 8,
            DoForAppEscGui       = 9,
            DailyTraffic         = 10,
            DoForTraReport       = 11,
            DoForAppOcrReport    = 12,
            DoForAppOcrGui       = 13,
        }
        /// <summary>
        /// Members pair up: each even value ends in Hd and the next odd value ends in Ft, covering
        /// 0 through 7.
        /// </summary>
        public enum REPORT_TYPE_HEADER_FOOTER
        {
            OpeHd = 0,
            OpeFt = 1,
            SecHd = 2,
            SecFt = 3,
            AppPasHd = 4,
            AppPasFt = 5,
            AppEscHd = 6,
            AppEscFt = 7,
        }
    }
}
