/*
 * Counts rule log rows by rule number and by rule paired with the source or destination address,
 * each split by direction. Every count is written as a seven-column tab-separated line that also
 * carries the band value. calc records a row under its own direction, unless that is Other. When
 * the caller's dirDict maps the direction to something other than None, calc also records it under
 * that border direction. calcAll records all three views under All. No pre-analysis tables are
 * used, so every pair keeps its real keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //集計（Rule）処理の実処理部分
    public class CalcImplRule
    {
        // ルール番号＋定義適用境界別正常アクセス数
        public ByDirectionImplData cntRule { get; set; }
        // 仕様方向のアドレス＋定義適用境界別正常アクセス数
        public ByDirection2ImplData cntRuleSrc { get; set; }
        // 外部方向のアドレス＋定義適用境界別正常アクセス数
        public ByDirection2ImplData cntRuleDst { get; set; }

        /// <summary>
        /// Unlike the other aggregators, this constructor takes no pre-analysis tables, because no
        /// view here falls back to a shared bucket.
        /// </summary>
        public CalcImplRule()
        {
            cntRule = new ByDirectionImplData();
            cntRuleSrc = new ByDirection2ImplData();
            cntRuleDst = new ByDirection2ImplData();
        }

        //集計メイン
        //logData  LogBaseData : ログの1行分のデータ
        public void calc(LogBaseData logData, OptionData optionData,
            Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isRule, bool isRuleSrc, bool isRuleDst, bool isNormal)
        {
			// A direction that has no dirDict entry, or that maps to None, gets only the direct
			// count. For example, if dirDict maps D1 to B1, a row with direction D1 is recorded
			// under D1 and B1. A row whose direction is Other and is mapped to B1 is recorded only
			// under B1.
			LogBaseData.DIRECTION dir = logData.direction;
            bool isBorder = false;
            LogBaseData.DIRECTION borderDir = LogBaseData.DIRECTION.None;
            if (dirDict.ContainsKey(dir) == true &&
                dirDict[dir] != LogBaseData.DIRECTION.None)
            {
                isBorder = true;
                borderDir = dirDict[dir];
            }

            if (isRule)
            {
				// The rule value is the whole key of the single view and the first key of both
				// pair views.
				string key = logData.rule;

				// Each of the three views repeats the same pair of steps: record under the row's
				// own direction unless it is Other, then record under borderDir when one was
				// found.
				if (logData.direction != LogBaseData.DIRECTION.Other)
				{
					cntRule.calcKeyLimit(key, optionData.commonProtoLimit, logData, dir);
				}
				if (isBorder == true)
				{
					cntRule.calcKeyLimit(key, optionData.commonProtoLimit, logData, borderDir);
				}
            }
			if (isRuleSrc)
			{
				if (logData.direction != LogBaseData.DIRECTION.Other)
				{
					cntRuleSrc.calcByLimit(logData.rule, logData.src, logData, optionData, dir);
				}
				if (isBorder == true)
				{
					cntRuleSrc.calcByLimit(logData.rule, logData.src, logData, optionData, borderDir);
				}
			}
            if (isRuleDst)
            {
				if (logData.direction != LogBaseData.DIRECTION.Other)
				{
					cntRuleDst.calcByLimit(logData.rule, logData.dst, logData, optionData, dir);
				}
				if (isBorder == true)
				{
					cntRuleDst.calcByLimit(logData.rule, logData.dst, logData, optionData, borderDir);
				}
            }
        }

        /// <summary>
        /// 全方向で集計する
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="optionData"></param>
		public void calcAll(LogBaseData logData, OptionData optionData)
		{
			// calcAll ignores the view flags and dirDict and always records all three views under
			// All.
			cntRule.calcKeyLimit(logData.rule, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
			cntRuleSrc.calcByLimit(logData.rule, logData.src, logData, optionData, LogBaseData.DIRECTION.All);
			cntRuleDst.calcByLimit(logData.rule, logData.dst, logData, optionData, LogBaseData.DIRECTION.All);
        }

        /// <summary>
        /// Rule用、csvデータ群Writeファイルへのwriteメソッド
        /// </summary>
        /// <param name="sw">書込先ファイル</param>
        public void writeData(StreamWriter sw)
        {
            // ルール番号＋定義適用境界別正常アクセス数
            writeOneItemData(sw, cntRule, ReportDataUtil.CNT_TYPE_RULE.Rule);
            // 仕様方向のアドレス＋定義適用境界別正常アクセス数
            writeTwoItemData(sw, cntRuleSrc, ReportDataUtil.CNT_TYPE_RULE.RuleSrc);
            // 外部方向のアドレス＋定義適用境界別正常アクセス数
            writeTwoItemData(sw, cntRuleDst, ReportDataUtil.CNT_TYPE_RULE.RuleDst);
        }

        /// <summary>
        /// Builds type, rule, direction (as an integer), the address pair, count and band,
        /// tab-separated. srcDstStr must contain exactly one tab so both address columns exist. For
        /// example, a RuleSrc entry gives "T\tR\tD\t&lt;ip&gt;\t\tC\tB".
        /// </summary>
        private String getLine(ReportDataUtil.CNT_TYPE_RULE type, string key,
            LogBaseData.DIRECTION direction, String srcDstStr, CountBandData cntBand)
        {
            char sep = '\t';
            StringBuilder str = new StringBuilder();
            str.Append((int)type); str.Append(sep);
            str.Append(key); str.Append(sep);
            str.Append((int)direction); str.Append(sep);
            str.Append(srcDstStr); str.Append(sep);
            str.Append(cntBand.count); str.Append(sep);
            str.Append(cntBand.band);
            return str.ToString();
        }

        private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_RULE type)
        {
            char sep = '\t';

            foreach (KeyValuePair<LogBaseData.DIRECTION, OneDictData> toData in data.oneItemDict)
            {
                foreach (KeyValuePair<String, CountBandData> ipCntBand in toData.Value.dict)
                {
                    // A lone tab leaves both the source and destination columns empty for the
                    // rule-only view.
                    String otherStr = sep + "";
                    sw.WriteLine(getLine(type, ipCntBand.Key, toData.Key, otherStr, ipCntBand.Value));
                }

            }

        }

        private void writeTwoItemData(StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.CNT_TYPE_RULE type)
        {
            char sep = '\t';

            foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> incToData in data.twoItemDict)
            {
                foreach (KeyValuePair<String, OneDictData> atkToData in incToData.Value.incDict)
                {
                    foreach (KeyValuePair<String, CountBandData> tgtToData in atkToData.Value.dict)
                    {
                        String key1 = "";
                        String key2 = "";
                        // The outer key is always the rule. RuleSrc puts the address in the source
                        // column with a trailing tab, and RuleDst puts it in the destination
                        // column with a leading tab, so the columns line up across views.
                        switch (type)
                        {
                            case ReportDataUtil.CNT_TYPE_RULE.RuleSrc:
                                key1 = atkToData.Key;
                                key2 = FstaffUtil.convertIPv4ZeroFill(tgtToData.Key) + sep;
                                break;
                            case ReportDataUtil.CNT_TYPE_RULE.RuleDst:
                                key1 = atkToData.Key;
                                key2 = sep + FstaffUtil.convertIPv4ZeroFill(tgtToData.Key);
                                break;
                            default:
                                break;
                        }
                        sw.WriteLine(getLine(type, key1, incToData.Key, key2, tgtToData.Value));
                    }

                }

            }

        }

    }



}
