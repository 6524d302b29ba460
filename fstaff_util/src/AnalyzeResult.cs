using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Webブラウザ通信情報分析結果
    /// </summary>
    public class AnalyzeResult
    {
        /// <summary>
        /// 分析対象行
        /// </summary>
        public string index { get; set; }
        /// <summary>
        /// 分析結果
        /// </summary>
        public List<string> strLst { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnalyzeResult()
        {
            // Both members start non-null so callers can append to strLst without a null check.
            index = "";
            strLst = new List<string>();
        }
    }
}
