/*
 * Holds the SIW header version; a new instance starts with FstaffCommon.fstaffVersion, and the
 * public setter can replace it.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// SIWファイルのヘッダー情報
    /// </summary>
    public class SIWData
    {
        /// <summary>SIWファイルを作成したバージョン（Header_version）</summary>
        public string siwVersion { get; set; }

        public SIWData()
        {
            siwVersion = FstaffCommon.fstaffVersion;
        }

        public string getSIWVersion()
        {
            return siwVersion;
        }
    }
}
