/*
 * Declares one part of the partial ReportDataUtil2 class, with an empty parameterless constructor
 * that sets no state.
 */
using System.IO.Compression;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportDataUtil2
    {
        public ReportDataUtil2()
        {
        }
    }
}
