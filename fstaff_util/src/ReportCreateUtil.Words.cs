/*
 * Builds the Japanese sentences that explain report charts and tables, and the sentences of the
 * analysis-result page. Small private helpers build a direction prefix, join two words with
 * MW.JP_TO, and choose a traffic template or a general template from LogAnalyzeOption.isTraffic.
 * The public getReportWord* methods differ mostly in the subject, unit and target they pass to
 * those helpers. createComment reads an AnalysisResultData against the sections selected in a
 * UCReportItemDetail04Data and returns one AnalyzeResult per section, always in the same order.
 * Fixed wording comes from MW constants, and no method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポートの説明文（グラフ・表の前に入れる文）と解析結果の文。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        #region 共通
        // 方向の文言に「の」を付けた連体修飾。全方向・方向のない項目は空
        private static string getDirecPrefix(string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Any of the four conditions gives an empty prefix, so callers can concatenate the
            // result without checking it. Example: direcStr "X", isOmitInAll false and a direction
            // other than All give "X" + MW.JP_NO.
            if (isOmitInAll || direction == LogBaseData.DIRECTION.All || direcStr == null || direcStr.Length == 0)
            {
                return "";
            }
            return direcStr + MW.JP_NO;
        }

        // 2つの項目を「と」でつなぐ
        private static string joinTo(string word1, string word2)
        {
            // Nothing is trimmed, so an empty word1 or word2 still leaves MW.JP_TO at that end of
            // the result.
            return word1 + MW.JP_TO + word2;
        }

        // 時系列のグラフの説明。通信は回数だけ
        private static string getWordDoChart(string subject, string unit, LogAnalyzeOption logOption)
        {
            // The traffic template takes only the subject and the time-series word, so unit is
            // ignored for traffic reports.
            if (logOption.isTraffic)
            {
                return string.Format(MW.REP2_BODY_TRA1, subject, MW.WORD_TIME_SYSTEM);
            }
            // The general template gets an empty second argument and the unit before the
            // time-series word. This argument order has to match the placeholders of
            // MW.REP2_BODY_ALW1.
            return string.Format(MW.REP2_BODY_ALW1, subject, "", unit, MW.WORD_TIME_SYSTEM);
        }

        // 順位の表・グラフの説明。通信は回数の多い順だけ
        private static string getWordDoRank(string subject, string unit, string target, LogAnalyzeOption logOption)
        {
            // As in getWordDoChart, traffic reports drop the unit and pass only the subject and
            // the ranked target.
            if (logOption.isTraffic)
            {
                return string.Format(MW.REP2_BODY_TRA3, subject, target);
            }
            return string.Format(MW.REP2_BODY_ALW2, subject, "", unit, target);
        }

        // 遮断した通信の名前（その他の遮断通信の表示名など）は（）を付けて通信の後に置く
        private static string getDsName(string name)
        {
            // Null and empty both give an empty string, so a deny template's name slot stays blank
            // rather than holding an empty plusKakko result.
            return (name == null || name.Length == 0) ? "" : plusKakko(name);
        }

        /// <summary>
        /// 概要表の説明。
        /// </summary>
        public static string getSummaryExplanation()
        {
            // Returns the fixed summary text and needs no options.
            return MW.REP4_BODY_SUMMARY;
        }
        #endregion

        #region 許可した通信（プロトコルグループ）
        // 項目名。全体のグループは「通信」が文の中にあるので付けない
        private static string getPrgSubject(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // When getOpeGroup maps omit to OPE_GRPOP.All, the item name is dropped and only the
            // direction prefix remains, which may itself be empty.
            string item = (getOpeGroup(omit) == OPE_GRPOP.All) ? "" : itemName;
            return getDirecPrefix(direcStr, isOmitInAll, direction) + item;
        }

        // 概要の説明（ゾーン別・ゾーン間）
        private static string getWordPrgSum(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, LogAnalyzeOption logOption, DATA_UNIT dataUnit, string zone)
        {
            // isOmitInAll is passed as true, so getDirecPrefix returns empty here and the subject
            // is at most the item name.
            string subject = getPrgSubject(omit, itemName, "", true, LogBaseData.DIRECTION.All);
            // The zone word plus MW.WORD_SEPARATE fills the slot where chart explanations put the
            // time-series word.
            string by = zone + MW.WORD_SEPARATE;
            if (logOption.isTraffic)
            {
                return string.Format(MW.REP2_BODY_TRA1, subject, by);
            }
            // Band data is worded with MW.CONNECTION_BAND and every other DATA_UNIT with
            // MW.CONNECTION_COUNT. The traffic branch above returns before a unit is needed.
            string unit = (dataUnit == DATA_UNIT.Band) ? MW.CONNECTION_BAND : MW.CONNECTION_COUNT;
            return string.Format(MW.REP2_BODY_ALW1, subject, "", unit, by);
        }

        /// <summary>
        /// Per-source-zone summary, which passes MW.WORD_SRC_ZONE as the zone word.
        /// </summary>
        public static string getReportWordPrgSumZoneSep(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, LogAnalyzeOption logOption, DATA_UNIT dataUnit)
        {
            return getWordPrgSum(omit, itemName, logOption, dataUnit, MW.WORD_SRC_ZONE);
        }

        /// <summary>
        /// Between-zone summary, which passes MW.WORD_ZONE_BETWEEN as the zone word.
        /// </summary>
        public static string getReportWordPrgSumZoneBet(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, LogAnalyzeOption logOption, DATA_UNIT dataUnit)
        {
            return getWordPrgSum(omit, itemName, logOption, dataUnit, MW.WORD_ZONE_BETWEEN);
        }

        /// <summary>
        /// Time-series explanation whose subject is the direction prefix plus the item name, unless
        /// getPrgSubject drops the name.
        /// </summary>
        public static string getReportWordPrgChart(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoChart(getPrgSubject(omit, itemName, direcStr, isOmitInAll, direction), unit, logOption);
        }

        /// <summary>
        /// 許可した通信と遮断した通信の比率の説明（通信のレポート）。
        /// </summary>
        public static string getReportWordPrgChartRatio(string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Uses the traffic ratio template without checking any option.
            // getReportWordDoProtoCharRatiot also handles non-traffic reports.
            return string.Format(MW.REP2_BODY_TRA2, getDirecPrefix(direcStr, isOmitInAll, direction), MW.WORD_TRAFFIC_RATIO);
        }

        /// <summary>
        /// Ranking by connection source. The unit is used only when the report is not a traffic
        /// report.
        /// </summary>
        public static string getReportWordPrgSrc(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoRank(getPrgSubject(omit, itemName, direcStr, isOmitInAll, direction), unit, MW.WORD_CONNE_SRC, logOption);
        }

        /// <summary>
        /// The target is source and destination joined by MW.JP_TO, with source first;
        /// getReportWordPrgDstSrc reverses the order.
        /// </summary>
        public static string getReportWordPrgSrcDst(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoRank(getPrgSubject(omit, itemName, direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_CONNE_SRC, MW.WORD_CONNE_DST), logOption);
        }

        /// <summary>
        /// Ranking by connection destination.
        /// </summary>
        public static string getReportWordPrgDst(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoRank(getPrgSubject(omit, itemName, direcStr, isOmitInAll, direction), unit, MW.WORD_CONNE_DST, logOption);
        }

        /// <summary>
        /// Destination comes first, then source.
        /// </summary>
        public static string getReportWordPrgDstSrc(FstaffGui.REPORT_TITLE_OMIT omit, string itemName, string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoRank(getPrgSubject(omit, itemName, direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_CONNE_DST, MW.WORD_CONNE_SRC), logOption);
        }
        #endregion

        #region 許可した通信（プロトコル・ルール）
        /// <summary>
        /// The subject is only the direction prefix and can be empty, for example when direction is
        /// All.
        /// </summary>
        public static string getReportWordDoProtoChart(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDoChart(getDirecPrefix(direcStr, isOmitInAll, direction), unit, logOption);
        }

        /// <summary>
        /// 許可した通信と遮断した通信の比率の説明。
        /// </summary>
        public static string getReportWordDoProtoCharRatiot(string direcStr, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // The same prefix serves both templates below.
            string subject = getDirecPrefix(direcStr, isOmitInAll, direction);
            if (logOption.isTraffic)
            {
                return string.Format(MW.REP2_BODY_TRA2, subject, MW.WORD_TRAFFIC_RATIO);
            }
            // A non-traffic ratio uses MW.REP2_BODY_ALW0 with an empty second argument and
            // MW.WORD_RATIO, and no unit.
            return string.Format(MW.REP2_BODY_ALW0, subject, "", MW.WORD_RATIO);
        }

        public static string getReportWordDoProto(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Ranks protocols; the subject is only the direction prefix.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), unit, MW.WORD_PROTOCOL, logOption);
        }

        public static string getReportWordDoProtoSrc(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Protocol first, then connection source.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_PROTOCOL, MW.WORD_CONNE_SRC), logOption);
        }

        public static string getReportWordDoSrcProto(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Connection source first, then protocol.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_CONNE_SRC, MW.WORD_PROTOCOL), logOption);
        }

        public static string getReportWordDoProtoDst(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Protocol first, then connection destination.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_PROTOCOL, MW.WORD_CONNE_DST), logOption);
        }

        public static string getReportWordDoDstProto(string direcStr, string unit, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Connection destination first, then protocol.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), unit, joinTo(MW.WORD_CONNE_DST, MW.WORD_PROTOCOL), logOption);
        }

        public static string getReportWordDoRule(string direcStr, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule rankings always count connections, so MW.CONNECTION_COUNT is passed and the
            // caller supplies no unit.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), MW.CONNECTION_COUNT, MW.WORD_RULE, logOption);
        }

        public static string getReportWordDoRuleSrc(string direcStr, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule first, then connection source; the unit is fixed to connection count.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), MW.CONNECTION_COUNT, joinTo(MW.WORD_RULE, MW.WORD_CONNE_SRC), logOption);
        }

        public static string getReportWordDoRuleDst(string direcStr, LogAnalyzeOption logOption, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule first, then connection destination; the unit is fixed to connection count.
            return getWordDoRank(getDirecPrefix(direcStr, isOmitInAll, direction), MW.CONNECTION_COUNT, joinTo(MW.WORD_RULE, MW.WORD_CONNE_DST), logOption);
        }
        #endregion

        #region 遮断した通信
        /// <summary>
        /// Zone summaries of denied traffic leave the direction slot empty. They put the zone word
        /// where getReportWordDsSum puts the time-series word.
        /// </summary>
        public static string getReportWordDsZoneSep(string name)
        {
            return string.Format(MW.REP2_BODY_DNY1, "", getDsName(name), MW.WORD_SRC_ZONE + MW.WORD_SEPARATE);
        }

        public static string getReportWordDsZoneBet(string name)
        {
            // Same as getReportWordDsZoneSep but with the between-zone word.
            return string.Format(MW.REP2_BODY_DNY1, "", getDsName(name), MW.WORD_ZONE_BETWEEN + MW.WORD_SEPARATE);
        }

        public static string getReportWordDsSum(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Time-series explanation of denied traffic. The prefix goes in slot 0, the bracketed
            // name in slot 1 and the time-series word in slot 2.
            return string.Format(MW.REP2_BODY_DNY1, getDirecPrefix(direcStr, isOmitInAll, direction), getDsName(name), MW.WORD_TIME_SYSTEM);
        }

        // 遮断した通信の順位の説明
        private static string getWordDsRank(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction, string target)
        {
            // Every deny ranking uses MW.REP2_BODY_DNY2 with the connection-count unit. No
            // LogAnalyzeOption is read, so traffic and non-traffic reports get the same wording.
            return string.Format(MW.REP2_BODY_DNY2, getDirecPrefix(direcStr, isOmitInAll, direction), getDsName(name), MW.CONNECTION_COUNT, target);
        }

        public static string getReportWordDsSrc(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDsRank(direcStr, name, isOmitInAll, direction, MW.WORD_CONNE_SRC);
        }

        public static string getReportWordDsSrcDst(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDsRank(direcStr, name, isOmitInAll, direction, joinTo(MW.WORD_CONNE_SRC, MW.WORD_CONNE_DST));
        }

        public static string getReportWordDsDst(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDsRank(direcStr, name, isOmitInAll, direction, MW.WORD_CONNE_DST);
        }

        public static string getReportWordDsDstSrc(string direcStr, string name, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            return getWordDsRank(direcStr, name, isOmitInAll, direction, joinTo(MW.WORD_CONNE_DST, MW.WORD_CONNE_SRC));
        }

        /// <summary>
        /// 遮断したプロトコル・アプリケーション（target）の順位の説明。
        /// </summary>
        public static string getwordReportAppPro(string direcStr, string target, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Passes an empty name so getDsName adds nothing. target is used as the caller gives
            // it.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, target);
        }

        public static string getReportWordDsTarSrc(string direcStr, string target, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // The caller's target comes first, then connection source.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(target, MW.WORD_CONNE_SRC));
        }

        public static string getReportWordDsSrcTar(string direcStr, string target, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Connection source comes first, then the caller's target.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(MW.WORD_CONNE_SRC, target));
        }

        public static string getReportWordDsTarDst(string direcStr, string target, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // The caller's target comes first, then connection destination.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(target, MW.WORD_CONNE_DST));
        }

        public static string getReportWordDsDstTar(string direcStr, string target, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Connection destination comes first, then the caller's target.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(MW.WORD_CONNE_DST, target));
        }

        public static string getReportWordDsRule(string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule ranking for denied traffic, with no name slot.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, MW.WORD_RULE);
        }

        public static string getReportWordDsRuleSrc(string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule first, then connection source.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(MW.WORD_RULE, MW.WORD_CONNE_SRC));
        }

        public static string getReportWordDsRuleDst(string direcStr, bool isOmitInAll, LogBaseData.DIRECTION direction)
        {
            // Rule first, then connection destination.
            return getWordDsRank(direcStr, "", isOmitInAll, direction, joinTo(MW.WORD_RULE, MW.WORD_CONNE_DST));
        }
        #endregion

        #region Webフィルタ
        // 説明の雛形（{0} に表の項目）に項目を入れる
        private static string formatExplanation(string explanation, string item)
        {
            // A null explanation comes back as null, and text without "{0}" comes back unchanged.
            // Templates therefore do not need a placeholder.
            if (explanation == null || !explanation.Contains("{0}"))
            {
                return explanation;
            }
            // Only one argument is supplied, so an explanation that also holds "{1}" or an
            // unmatched brace makes string.Format throw FormatException.
            return string.Format(explanation, item);
        }

        public static string getReportWordWebSrc(string explanation)
        {
            // Fills the caller's template with the connection-source word.
            return formatExplanation(explanation, MW.WORD_CONNE_SRC);
        }

        public static string getReportWordWebPage(string explanation)
        {
            // Fills the template with the URL word.
            return formatExplanation(explanation, MW.WORD_URL);
        }

        public static string getReportWordWebCate(string explanation)
        {
            // Fills the template with the category word.
            return formatExplanation(explanation, MW.WORD_CATEGORY);
        }

        public static string getReportWordSrcPage(string explanation)
        {
            // Fills the template with source and URL joined by MW.JP_TO.
            return formatExplanation(explanation, joinTo(MW.WORD_CONNE_SRC, MW.WORD_URL));
        }
        #endregion

        #region 攻撃・ウイルス
        // 対象（検知した{0}攻撃 など）。WAF は「WAF攻撃」
        private static string getAtkVirTarget(string targetType, bool isWaf)
        {
            // For non-WAF calls the "{0}" in targetType is filled with an empty string, and for
            // WAF calls with MW.WORD_ATTACK. A targetType without "{0}" is returned unchanged.
            return formatExplanation(targetType, isWaf ? MW.WORD_ATTACK : "");
        }

        /// <summary>
        /// 攻撃（isAtk）・ウイルスの回数を攻撃元・接続元ゾーン別に示す概要の説明。
        /// </summary>
        public static string getReportWordDsAtkVirSumChart(FW_TYPE fwType, string direcStr, string targetType, bool isOmitInAll, bool isAtk)
        {
            // The summary always uses the non-WAF target. Only isAtk chooses between the attack
            // template with the attack-zone word and the virus template with the source-zone word.
            string target = getAtkVirTarget(targetType, false);
            if (isAtk)
            {
                return string.Format(MW.REP3_BODY_ATK_SUM, target, MW.WORD_ATTACK_ZONE);
            }
            return string.Format(MW.REP3_BODY_VIR_SUM, target, MW.WORD_SRC_ZONE);
        }

        /// <summary>
        /// 攻撃・ウイルスの回数（時系列）の説明。
        /// </summary>
        public static string getReportWordDsAtkVirTotalChart(FW_TYPE fwType, string direcStr, string targetType, bool isOmitInAll, bool isAtk, bool isWaf)
        {
            // The prefix is built inline and checks only isOmitInAll and direcStr, not a DIRECTION
            // value. A non-empty direcStr therefore gets MW.JP_NO unless isOmitInAll is set.
            string subject = ((isOmitInAll || direcStr == null || direcStr.Length == 0) ? "" : direcStr + MW.JP_NO) + getAtkVirTarget(targetType, isWaf);
            // isAtk picks the attack or virus time-series template. Both take the single combined
            // subject.
            return string.Format(isAtk ? MW.REP3_BODY_ATK_TOTAL : MW.REP3_BODY_VIR_TOTAL, subject);
        }

        /// <summary>
        /// 攻撃・ウイルスのうち回数の多い item（名前・送信元・送信先など）の説明。
        /// </summary>
        public static string getReportWordDsAtkVirChart3(FW_TYPE fwType, string direcStr, string targetType, string item, bool isAtk, bool isWaf)
        {
            // The three branches below use the target's emptiness first, then direcStr's.
            string target = getAtkVirTarget(targetType, isWaf);
            if (target == null || target.Length == 0)
            {
                // An empty or null target gives the _ALL wording with only the item.
                return string.Format(isAtk ? MW.REP3_BODY_ATK_CHART_ALL : MW.REP3_BODY_VIR_CHART_ALL, item);
            }
            if (direcStr == null || direcStr.Length == 0)
            {
                // A target with no direction gives the _DIR2 wording with target and item.
                return string.Format(isAtk ? MW.REP3_BODY_ATK_CHART_DIR2 : MW.REP3_BODY_VIR_CHART_DIR2, target, item);
            }
            // Otherwise _DIR also gets direcStr. It is inserted as given, without MW.JP_NO.
            return string.Format(isAtk ? MW.REP3_BODY_ATK_CHART_DIR : MW.REP3_BODY_VIR_CHART_DIR, direcStr, target, item);
        }
        #endregion

        #region アプリケーション
        /// <summary>
        /// アプリケーションのページのタイトル。アプリケーション（接続名）の後に、
        /// 概要は「概要」、方向の項目は（方向）、ハイリスクは（ハイリスク）を付ける。
        /// </summary>
        public static string getAppConRepTitle(bool isSum, FstaffGui.OTHER_CONNECTION_TYPE otherCon, string connection, string direcStr, bool isHiRisk)
        {
            // The application word and the connection name always start the title.
            string title = MW.WORD_APPLICATION + connection;
            // isSum wins over direcStr, so a summary title never shows a direction. The high-risk
            // mark is added in both cases. Example: isSum false, direcStr "X" and isHiRisk true
            // give application + connection + plusKakko("X") + plusKakko(MW.WORD_HI_RISK).
            if (isSum)
            {
                title += MW.WORD_SUMMARY;
            }
            else if (direcStr != null && direcStr.Length > 0)
            {
                title += plusKakko(direcStr);
            }
            if (isHiRisk)
            {
                title += plusKakko(MW.WORD_HI_RISK);
            }
            return title;
        }
        #endregion

        #region 解析結果
        // 一覧を「、」でつなぐ。上限で打ち切った一覧には「など」を付ける
        private static string joinList(List<string> lst, bool isOver, LogAnalyzeOption logOption, bool isHost)
        {
            // Builds a new list, so the caller's lst is not changed.
            List<string> names = new List<string>();
            foreach (string str in lst)
            {
                // Only host lists are passed through reportDNS.getHostName, and only when
                // reportDNS is set. Names, ports and all other entries are used as they are.
                names.Add((isHost && logOption.reportDNS != null) ? logOption.reportDNS.getHostName(str) : str);
            }
            // An empty lst gives an empty string. Entries are separated by MW.JP_TOUTEN.
            string ret = string.Join(MW.JP_TOUTEN, names.ToArray());
            // isOver means the list was cut at its limit. Example: ["a","b"] with isOver true
            // gives "a" + MW.JP_TOUTEN + "b" + MW.JAPANESE_ETC.
            return isOver ? ret + MW.JAPANESE_ETC : ret;
        }

        // 攻撃・ウイルスの接続元ゾーンごとの解析文
        private static void addAtkVirComment(AnalyzeResult result, Dictionary<string, AnalysisResult> dict, bool isAtk,
            bool isExt, bool isDmz, bool isInt, FirewallData firewallData, LogAnalyzeOption logOption)
        {
            // Runs through the directions in ReportCollectData.logBaseDataDirectionThreeForCmt in
            // that order, and only selected zones produce text.
            foreach (LogBaseData.DIRECTION direc in ReportCollectData.logBaseDataDirectionThreeForCmt)
            {
                string zone;
                // The switch picks the zone title from ucBaseData and skips zones the caller did
                // not select.
                switch (direc)
                {
                    case LogBaseData.DIRECTION.FromExt:
                        if (!isExt) { continue; }
                        zone = firewallData.ucBaseData.ifExtTitle;
                        break;
                    case LogBaseData.DIRECTION.FromDmz:
                        if (!isDmz) { continue; }
                        zone = firewallData.ucBaseData.ifDmzTitle;
                        break;
                    // Every direction other than FromExt and FromDmz is worded as the internal
                    // zone.
                    default:
                        if (!isInt) { continue; }
                        zone = firewallData.ucBaseData.ifIntTitle;
                        break;
                }
                AnalysisResult ar;
                // dict is keyed by the enum name string. A missing key means nothing was recorded,
                // and the zero sentence names the zone.
                if (!dict.TryGetValue(Enum.GetName(typeof(LogBaseData.DIRECTION), direc), out ar))
                {
                    result.strLst.Add(string.Format(isAtk ? MW.ANALIZE_ATTACK_ZERO : MW.ANALIZE_VIRUS_ZERO, zone));
                }
                else if (direc == LogBaseData.DIRECTION.FromExt)
                {
                    // 外部からは攻撃先（接続先）を示す
                    result.strLst.Add(string.Format(isAtk ? MW.ANALIZE_ATTACK_EXT_MORE1 : MW.ANALIZE_VIRUS_EXT_MORE1, zone, ar.conCnt));
                    // For attacks from outside, the second sentence lists attack or virus names,
                    // then destination hosts. Only the host list is resolved through DNS.
                    result.strLst.Add(string.Format(isAtk ? MW.ANALIZE_ATTACK_EXT_MORE2 : MW.ANALIZE_VIRUS_EXT_MORE2,
                        joinList(ar.atkVirLst, ar.atkVirOver, logOption, false), joinList(ar.dstLst, ar.dstOver, logOption, true)));
                }
                else
                {
                    // For DMZ and internal sources, the count sentence has the same shape as for
                    // outside, with its own templates.
                    result.strLst.Add(string.Format(isAtk ? MW.ANALIZE_ATTACK_DMZ_INT_MORE1 : MW.ANALIZE_VIRUS_DMZ_INT_MORE1, zone, ar.conCnt));
                    // This second sentence lists names and then source hosts rather than
                    // destinations, because the traffic starts inside.
                    result.strLst.Add(string.Format(isAtk ? MW.ANALIZE_ATTACK_DMZ_INT_MORE2 : MW.ANALIZE_VIRUS_DMZ_INT_MORE2,
                        joinList(ar.atkVirLst, ar.atkVirOver, logOption, false), joinList(ar.srcLst, ar.srcOver, logOption, true)));
                }
                // Each zone's block, including the zero case, ends with a blank line.
                result.strLst.Add(FSTAFF_BLANK_LINE);
            }
        }

        /// <summary>
        /// 解析結果のページの文。攻撃・ウイルス・遮断通信は選んだ方向ごと、その他はping監視など
        /// （isExtNotice のとき ping監視・コネクション監視を含む）、ログイン、HA構成（冗長構成のとき）。
        /// </summary>
        public static List<AnalyzeResult> createComment(UCReportItemDetail04Data detail, AnalysisResultData ard, FW_TYPE fwType, FW_COMPOSITION fwComposition,
            bool isExtNotice, FirewallData firewallData, LogAnalyzeOption logOption)
        {
            // Sections are added in this order: attack, virus, denied traffic, ping and related
            // checks, login, and HA. Each is added only when it applies.
            List<AnalyzeResult> ret = new List<AnalyzeResult>();

            // 攻撃
            if (detail.attackFromExt || detail.attackFromDmz || detail.attackFromInt)
            {
                // The attack section exists only when at least one zone flag is set. Its heading
                // is MW.JP_ZENKAKU_TEN followed by the attack word.
                AnalyzeResult atk = new AnalyzeResult();
                atk.index = MW.JP_ZENKAKU_TEN + MW.WORD_ATTACK;
                addAtkVirComment(atk, ard.attackDict, true, detail.attackFromExt, detail.attackFromDmz, detail.attackFromInt, firewallData, logOption);
                ret.Add(atk);
            }

            // ウイルス
            if (detail.virusFromExt || detail.virusFromDmz || detail.virusFromInt)
            {
                // The virus section works like the attack section but uses virusDict and the virus
                // templates.
                AnalyzeResult vir = new AnalyzeResult();
                vir.index = MW.JP_ZENKAKU_TEN + MW.WORD_VIRUS;
                addAtkVirComment(vir, ard.virusDict, false, detail.virusFromExt, detail.virusFromDmz, detail.virusFromInt, firewallData, logOption);
                ret.Add(vir);
            }

            // 遮断通信
            KeyValuePair<LogBaseData.DIRECTION, bool>[] dnyDirecs = {
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.ExtExt, detail.dnyConExtExt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.ExtDmz, detail.dnyConExtDmz),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.ExtInt, detail.dnyConExtInt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.DmzExt, detail.dnyConDmzExt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.DmzDmz, detail.dnyConDmzDmz),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.DmzInt, detail.dnyConDmzInt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.IntExt, detail.dnyConIntExt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.IntDmz, detail.dnyConIntDmz),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.IntInt, detail.dnyConIntInt),
                new KeyValuePair<LogBaseData.DIRECTION, bool>(LogBaseData.DIRECTION.VPN, detail.dnyConVpn) };
            // The deny section is filled first and then kept only if some direction added lines.
            AnalyzeResult dny = new AnalyzeResult();
            dny.index = MW.JP_ZENKAKU_TEN + MW.WORD_DENY_COMMUNICATION;
            foreach (KeyValuePair<LogBaseData.DIRECTION, bool> kv in dnyDirecs)
            {
                // Unselected directions add nothing.
                if (!kv.Value)
                {
                    continue;
                }
                LogBaseData.DIRECTION direc = kv.Key;
                bool isVpn = (direc == LogBaseData.DIRECTION.VPN);
                string direcStr = FstaffGui.getDirectionStringForRepNonC(direc, firewallData);
                AnalysisResult ar;
                // A direction with no entry gives the zero sentence, with VPN using its own zero
                // template.
                if (!ard.dnyConDict.TryGetValue(Enum.GetName(typeof(LogBaseData.DIRECTION), direc), out ar))
                {
                    dny.strLst.Add(string.Format(isVpn ? MW.ANALIZE_DNYCON_VPN_ZERO : MW.ANALIZE_DNYCON_DIRECTION6_ZERO, direcStr));
                }
                else if (direc == LogBaseData.DIRECTION.ExtDmz || direc == LogBaseData.DIRECTION.ExtInt)
                {
                    // 外部からの通信は遮断された接続先とサービス（ポート）を示す
                    dny.strLst.Add(string.Format(MW.ANALIZE_DNYCON_EXT_MORE1, direcStr, ar.conCnt));
                    // Traffic from outside into the DMZ or inside lists destination hosts and then
                    // ports. Ports are not resolved through DNS.
                    dny.strLst.Add(string.Format(MW.ANALIZE_DNYCON_EXT_MORE2,
                        joinList(ar.dstLst, ar.dstOver, logOption, true), joinList(ar.prtLst, ar.prtOver, logOption, false)));
                }
                else
                {
                    // Every other direction, ExtExt and VPN included, lists source hosts and then
                    // destination hosts, both resolved. VPN uses its own templates.
                    dny.strLst.Add(string.Format(isVpn ? MW.ANALIZE_DNYCON_VPN_MORE1 : MW.ANALIZE_DNYCON_DMZ_INT_MORE1, direcStr, ar.conCnt));
                    dny.strLst.Add(string.Format(isVpn ? MW.ANALIZE_DNYCON_VPN_MORE2 : MW.ANALIZE_DNYCON_DMZ_INT_MORE2,
                        joinList(ar.srcLst, ar.srcOver, logOption, true), joinList(ar.dstLst, ar.dstOver, logOption, true)));
                }
                // A blank line ends each selected direction's block.
                dny.strLst.Add(FSTAFF_BLANK_LINE);
            }
            // Each selected direction adds at least two lines, so this holds exactly when at least
            // one deny direction was selected.
            if (dny.strLst.Count > 0)
            {
                ret.Add(dny);
            }

            // ping監視・リンクダウン・コネクション監視
            bool isLinkDown = logOption.optionData.isExtLinkDown;
            // The section appears only when requested and when external notice or link-down
            // detection is on. Each count below is reported only if its check is on.
            if (detail.otherPing && (isExtNotice || isLinkDown))
            {
                AnalyzeResult ping = new AnalyzeResult();
                ping.index = MW.REP_BODY_ANA_TITLE_PING;
                List<string> clause = new List<string>();
                if (isExtNotice && ard.cntPingFail > 0)
                {
                    // Example: isExtNotice true, cntPingFail 3 and the other counts 0 give one
                    // clause, MW.REP_BODY_ANA_DETAIL_PING + 3 + MW.WORD_CNT.
                    clause.Add(MW.REP_BODY_ANA_DETAIL_PING + ard.cntPingFail + MW.WORD_CNT);
                }
                if (isLinkDown && ard.cntLinkDown > 0)
                {
                    // Link-down counts are reported only when link-down detection is on.
                    clause.Add(MW.REP_BODY_ANA_DETAIL_LINKDOWN + ard.cntLinkDown + MW.WORD_CNT);
                }
                if (isExtNotice && ard.cntConFail > 0)
                {
                    // Connection-watch failures share the isExtNotice condition with ping.
                    clause.Add(MW.REP_BODY_ANA_DETAIL_WATCH + ard.cntConFail + MW.WORD_CNT);
                }
                if (clause.Count > 0)
                {
                    // Clauses are joined with MW.JP_TOUTEN into a single sentence.
                    ping.strLst.Add(string.Format(MW.ANALIZE_OTHER_PING_MORE, string.Join(MW.JP_TOUTEN, clause.ToArray())));
                }
                else if (isExtNotice && isLinkDown)
                {
                    // With nothing counted, the wording depends on which checks were on. Both on
                    // gives ZERO, only isExtNotice gives ZERO3, and only link-down, the last
                    // branch, gives ZERO2.
                    ping.strLst.Add(MW.ANALIZE_OTHER_PING_ZERO);
                }
                else if (isExtNotice)
                {
                    ping.strLst.Add(MW.ANALIZE_OTHER_PING_ZERO3);
                }
                else
                {
                    ping.strLst.Add(MW.ANALIZE_OTHER_PING_ZERO2);
                }
                ping.strLst.Add(FSTAFF_BLANK_LINE);
                ret.Add(ping);
            }

            // ログイン成功・失敗
            if (detail.otherLogin)
            {
                AnalyzeResult login = new AnalyzeResult();
                login.index = MW.REP_BODY_ANA_TITLE_LOGIN;
                List<string> clause = new List<string>();
                if (ard.cntLoginSucs > 0)
                {
                    // Each clause is the label, MW.JP_GA, the count and MW.WORD_CNT. Zero counts
                    // are left out.
                    clause.Add(MW.WORD_LOGIN_SUCCESS + MW.JP_GA + ard.cntLoginSucs + MW.WORD_CNT);
                }
                if (ard.cntLoginFail > 0)
                {
                    clause.Add(MW.WORD_LOGIN_FAIL + MW.JP_GA + ard.cntLoginFail + MW.WORD_CNT);
                }
                if (clause.Count > 0)
                {
                    // One or two clauses are joined with MW.JP_TOUTEN.
                    login.strLst.Add(string.Format(MW.ANALIZE_OTHER_LOGIN_MORE, string.Join(MW.JP_TOUTEN, clause.ToArray())));
                }
                else
                {
                    // With no success and no failure, a single fixed sentence is added.
                    login.strLst.Add(MW.ANALIZE_OTHER_LOGIN_ZERO);
                }
                login.strLst.Add(FSTAFF_BLANK_LINE);
                ret.Add(login);
            }

            // HA構成の切り替え（冗長構成のときだけ）
            if (detail.otherHa && fwComposition == FW_COMPOSITION.redundant)
            {
                AnalyzeResult ha = new AnalyzeResult();
                ha.index = MW.REP_BODY_ANA_TITLE_HA;
                // The HA section appears only for a redundant composition. A positive cntHADown is
                // formatted into the MORE text, and zero uses the fixed ZERO text.
                ha.strLst.Add(ard.cntHADown > 0 ? string.Format(MW.ANALIZE_OTHER_HA_MORE, ard.cntHADown) : MW.ANALIZE_OTHER_HA_ZERO);
                ha.strLst.Add(FSTAFF_BLANK_LINE);
                ret.Add(ha);
            }
            // The list is empty when detail selects nothing that applies.
            return ret;
        }
        #endregion
    }
}
