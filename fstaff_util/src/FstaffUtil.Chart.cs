using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通ユーティリティ（グラフ画像）
    /// </summary>
    public static partial class FstaffUtil
    {
        /// <summary>
        /// Wordレポートに貼るグラフ画像の形式
        /// </summary>
        public static ChartImageFormat getWordExtensionImageFormat()
        {
            return ChartImageFormat.Png;
        }

        /// <summary>
        /// グラフ画像形式の拡張子
        /// </summary>
        public static string getExtensionImageFormatString(ChartImageFormat format)
        {
            switch (format)
            {
                case ChartImageFormat.Png:
                    return FstaffCommon.EXTENSION_PNG;
                case ChartImageFormat.Emf:
                case ChartImageFormat.EmfDual:
                case ChartImageFormat.EmfPlus:
                    return FstaffCommon.EXTENSION_EMF;
            }
            return "." + format.ToString().ToLower();
        }
    }
}
