/*
 * Holds report filter settings. RepFilterData turns the item list of a UCReportFilterData into a
 * dictionary of RepFilterSubData keyed by setName, along with its condition strings. Each
 * RepFilterSubData keeps one value, turns * and ? wildcards into an anchored regular expression,
 * and records whether the item includes or excludes. RepFilterJudgeData holds a judgement result:
 * a flag, a comparison word and a field kind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class RepFilterJudgeData
    {
        /// <summary>
        /// 判定結果
        /// </summary>
        public bool isJudge { get; set; }

        /// <summary>
        /// 比較対象文字
        /// </summary>
        public string hikakuWord { get; set; }

        /// <summary>
        /// 対象列
        /// </summary>
        public FIELD_TYPE type { get; set; }

        /// <summary>
        /// 対象列種別
        /// </summary>
        public enum FIELD_TYPE
        {
            other,
            src,
            dst,
            proto
        }

        /// <summary>
        /// Defaults are not judged, an empty word and the other field kind.
        /// </summary>
        public RepFilterJudgeData()
        {
            isJudge = false;
            hikakuWord = string.Empty;
            type = FIELD_TYPE.other;
        }
    }

    public class RepFilterData
    {
        /// <summary>
        /// フィルタ辞書
        /// </summary>
        public Dictionary<string, RepFilterSubData> filterDict { get; set; }

        /// <summary>
        /// フィルタ文字列
        /// </summary>
        public string condtionStr { get; set; }

        /// <summary>
        /// フィルタ文字列(フィルタ区切り文字変換前)
        /// </summary>
        public string condtionStrOrg { get; set; }

        public RepFilterData(UCReportFilterData ucReportFilterData)
        {
            // With no filter input, filterDict stays null while both condition strings become
            // empty.
            if (null == ucReportFilterData)
            {
                condtionStr = "";
                condtionStrOrg = "";
            }
            else
            {
                // フィルタ設定
                FstaffGui.makeFilterData(ucReportFilterData);

                // FstaffGui.makeFilterData has already been called on the input before
                // makeFilterItemLst is read here.
                filterDict = new Dictionary<string, RepFilterSubData>();

                for (int i = 0; i < ucReportFilterData.makeFilterItemLst.Count; i++)
                {
                    MakeFilterItem it = ucReportFilterData.makeFilterItemLst[i];

                    // When a setName repeats, the first item wins and later ones are dropped.
                    if (!filterDict.ContainsKey(it.setName))
                    {
                        filterDict.Add(it.setName, new RepFilterSubData(it.value, it.incDecStr));
                    }
                }

                condtionStr = ucReportFilterData.condtionStr;
                condtionStrOrg = ucReportFilterData.condtionStrOrg;
            }
        }
    }

    public class RepFilterSubData
    {
        /// <summary>
        /// 値
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 包含タイプ
        /// </summary>
        public ReportDataUtil.INCLUDE_TYPE incType { get; set; }

        /// <summary>
        /// 正規表現使用の有無
        /// </summary>
        public bool isRegex { get; set; }

        public RepFilterSubData(string val, string incTypeStr)
        {
            value = val;

            // Without a wildcard, isRegex stays false and value is kept verbatim.
            if (null != value)
            {// '*'または'?'を含む場合は、正規表現で判定
                if (0 <= value.IndexOf('*') || 0 <= value.IndexOf('?'))
                {
                    isRegex = true;
                    // Escaping first keeps other regex characters such as '.' literal, and only
                    // the escaped \* and \? are turned back into wildcards. Example: "10.0.*"
                    // becomes "^10\.0\..*$", and "a?" becomes "^a.?$", where ? matches zero or one
                    // character.
                    value = System.Text.RegularExpressions.Regex.Escape(value);
                    value = value.Replace("\\?", ".?");
                    value = value.Replace("\\*", ".*");
                    value = "^" + value + "$";
                }
            }

            // Only an exact match with FstaffMLStatic.MW.WORD_INCLUDE gives Include; null or any
            // other string gives Exclude.
            if (null != incTypeStr && incTypeStr == FstaffMLStatic.MW.WORD_INCLUDE)
            {
                incType = ReportDataUtil.INCLUDE_TYPE.Include;
            }
            else
            {
                incType = ReportDataUtil.INCLUDE_TYPE.Exclude;
            }
        }
    }
}
