/*
 * Counts attack log rows in nine views: the attack key, the source address and the destination
 * address alone, plus the six ordered pairs of these, each split by direction. Every count is then
 * written as a tab-separated line. The caller builds the object with six pre-analysis tables,
 * calls calc once per row, and calls writeData at the end with the attack status to stamp on every
 * line. calc passes each row to calcMain twice, once under the row's mapped direction and once
 * under All. For the pair views, calcMain checks the view's first key against its pre-analysis
 * table and sends misses to a shared "%Fstaff_OTHER%" bucket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    //集計（Attack）処理の実処理部分
    public class CalcImplAttack
    {
        // 攻撃の種別+定義適用境界別件数
        public ByDirectionImplData atk { get; set; }
        // 攻撃元IPアドレスの種別+定義適用境界別件数
        public ByDirectionImplData src { get; set; }
        // 攻撃先IPアドレスの種別+定義適用境界別件数
        public ByDirectionImplData dst { get; set; }
        // 攻撃の種別+攻撃元IPアドレス+定義適用境界別件数
        public ByDirection2ImplData atkSrc { get; set; }
        // 攻撃元IPアドレス+攻撃の種別+定義適用境界別件数
        public ByDirection2ImplData srcAtk { get; set; }
        // 攻撃の種別+攻撃先IPアドレス+定義適用境界別件数
        public ByDirection2ImplData atkDst { get; set; }
        // 攻撃先IPアドレス+攻撃の種別+定義適用境界別件数
        public ByDirection2ImplData dstAtk { get; set; }
        // 攻撃元IPアドレス+攻撃先IPアドレス+定義適用境界別件数
        public ByDirection2ImplData srcDst { get; set; }
        // 攻撃先IPアドレス+攻撃元IPアドレス+定義適用境界別件数
        public ByDirection2ImplData dstSrc { get; set; }

        /// <summary>
        /// The six pre-analysis tables are only read here. calcMain indexes each table's countDict
        /// by the current direction and checks whether the view's first key is present, which
        /// decides whether the row keeps its own pair or joins the "%Fstaff_OTHER%" bucket.
        /// </summary>
        public PreAnalyzeImplData preAtkSrc { get; set; }
        public PreAnalyzeImplData preSrcAtk { get; set; }
        public PreAnalyzeImplData preAtkDst { get; set; }
        public PreAnalyzeImplData preDstAtk { get; set; }
        public PreAnalyzeImplData preSrcDst { get; set; }
        public PreAnalyzeImplData preDstSrc { get; set; }
 
        public CalcImplAttack(PreAnalyzeImplData preAtkSrc, PreAnalyzeImplData preSrcAtk,
            PreAnalyzeImplData preAtkDst, PreAnalyzeImplData preDstAtk, 
            PreAnalyzeImplData preSrcDst, PreAnalyzeImplData preDstSrc)
        {
            // The nine count stores start empty. Only calcMain adds to them, and writeData reads
            // them back, so writeData must come after all calc calls for the output to be
            // complete.
            atk = new ByDirectionImplData();
            src = new ByDirectionImplData();
            dst = new ByDirectionImplData();
            atkSrc = new ByDirection2ImplData();
            srcAtk = new ByDirection2ImplData();
            atkDst = new ByDirection2ImplData();
            dstAtk = new ByDirection2ImplData();
            srcDst = new ByDirection2ImplData();
            dstSrc = new ByDirection2ImplData();
            
            // The tables are stored by reference with no null check, so a null table is only
            // dereferenced when the matching pair flag is true in calcMain.
            this.preAtkSrc = preAtkSrc;
            this.preSrcAtk = preSrcAtk;
            this.preAtkDst = preAtkDst;
            this.preDstAtk = preDstAtk;
            this.preSrcDst = preSrcDst;
            this.preDstSrc = preDstSrc;

        }

        /// <summary>
        /// 計算中核処理
        /// 
        /// isXXXXX　：　集計するならtrue
        /// addDirection　：　外部→内部の集計の場合、Extern2Intern。内部→外部の場合、Intern2Extern。
        /// 　　　　　　　　内部間あるいは外部間の場合、Intern2Intern, Extern2Extern
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="optionData"></param>
        /// <param name="isAtkSrc"></param>
        /// <param name="isSrcAtk"></param>
        /// <param name="isAtkDst"></param>
        /// <param name="isDstAtk"></param>
        /// <param name="isSrcDst"></param>
        /// <param name="isDstSrc"></param>
        /// <param name="isAtk"></param>
        /// <param name="isSrc"></param>
        /// <param name="isDst"></param>
        public void calcMain(String key, LogBaseData logData, OptionData optionData, bool isAtkSrc, bool isSrcAtk, bool isAtkDst,
           bool isDstAtk, bool isSrcDst, bool isDstSrc, bool isAtk, bool isSrc, bool isDst,
           LogBaseData.DIRECTION addDirection)
        {
            // The attack view is keyed by the caller-supplied key with
            // optionData.commonProtoLimit. The source and destination views instead receive a
            // field selector and the whole optionData, so those stores read the address from
            // logData themselves.
            if (isAtk == true)
            {
                atk.calcKeyLimit(key, optionData.commonProtoLimit, logData, addDirection);
            }
            if (isSrc == true)
            {
                src.calc(ReportDataUtil.FIELD.src, logData, optionData, addDirection);
            }
            if (isDst == true)
            {
                dst.calc(ReportDataUtil.FIELD.dst, logData, optionData, addDirection);
            }

            // Each pair view looks up its own first key: the attack key for atkSrc and atkDst, the
            // source for srcAtk and srcDst, the destination for dstAtk and dstSrc. On a miss both
            // keys become "%Fstaff_OTHER%", whatever the second key is. For example, if key "A" is
            // absent from preAtkSrc for this direction, the row is recorded under
            // ("%Fstaff_OTHER%", "%Fstaff_OTHER%") rather than ("A", its source).
            if (isAtkSrc == true)
            {
                if (preAtkSrc.countDict[addDirection].dict.ContainsKey(key))
				{
                    atkSrc.calcByLimit(key, logData.src, logData, optionData, addDirection);
                }
                else
                {
                    atkSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
				}
            }
            if (isSrcAtk == true)
            {
                // The first key here is logData.src, so the table is looked up with the source and
                // the attack key becomes the second element of the pair.
                if (preSrcAtk.countDict[addDirection].dict.ContainsKey(logData.src))
				{
                    srcAtk.calcByLimit(logData.src, key, logData, optionData, addDirection);
                }
                else
                {
                    srcAtk.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
				}
            }
            if (isAtkDst == true)
            {
                if (preAtkDst.countDict[addDirection].dict.ContainsKey(key))
				{
                    atkDst.calcByLimit(key, logData.dst, logData, optionData, addDirection);
                }
                else
                {
                    atkDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
				}
            }
            if (isDstAtk == true)
            {
                // This is the destination-first counterpart of the srcAtk case: preDstAtk is
                // looked up with logData.dst, and the attack key is the second element.
                if (preDstAtk.countDict[addDirection].dict.ContainsKey(logData.dst))
				{
                    dstAtk.calcByLimit(logData.dst, key, logData, optionData, addDirection);
                }
                else
                {
                    dstAtk.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
				}
            }
            if (isSrcDst == true)
            {
                // For srcDst and dstSrc no attack key is involved. Only the first address decides
                // between the real address pair and the "%Fstaff_OTHER%" bucket.
                if (preSrcDst.countDict[addDirection].dict.ContainsKey(logData.src))
				{
                    srcDst.calcByLimit(logData.src, logData.dst, logData, optionData, addDirection);
                }
                else
                {
                    srcDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                }
            }
            if (isDstSrc == true)
            {
                if (preDstSrc.countDict[addDirection].dict.ContainsKey(logData.dst))
				{
                    dstSrc.calcByLimit(logData.dst, logData.src, logData, optionData, addDirection);
                }
                else
                {
                    dstSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                }
            }

        }

        /// <summary>
        /// 計算処理
        /// 
        /// isXXXXX　：　集計するならtrue
        /// addDirection　：　外部→内部の集計の場合、Extern2Intern。内部→外部の場合、Intern2Extern。
        /// 　　　　　　　　内部間あるいは外部間の場合、Intern2Intern, Extern2Extern
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="optionData"></param>
        /// <param name="isAtkSrc"></param>
        /// <param name="isSrcAtk"></param>
        /// <param name="isAtkDst"></param>
        /// <param name="isDstAtk"></param>
        /// <param name="isSrcDst"></param>
        /// <param name="isDstSrc"></param>
        /// <param name="isAtk"></param>
        /// <param name="isSrc"></param>
        /// <param name="isDst"></param>
        public void calc(String key, LogBaseData logData, OptionData optionData, bool isAtkSrc, bool isSrcAtk, bool isAtkDst,
           bool isDstAtk, bool isSrcDst, bool isDstSrc, bool isAtk, bool isSrc, bool isDst)
        {
            // A row is recorded under a specific direction only when its direction is not Other.
            // The bucket used is the value returned by getFromDirection2 for that direction, not
            // logData.direction itself.
            if (logData.direction != LogBaseData.DIRECTION.Other)
            {
                calcMain(key, logData, optionData, isAtkSrc, isSrcAtk, isAtkDst, isDstAtk,
                    isSrcDst, isDstSrc, isAtk, isSrc, isDst,
                    ReportDataUtil.getFromDirection2(logData.direction));
            }
            // Every row, Other included, is also recorded under All, so All holds rows that no
            // directional bucket receives. For example, a row with direction Other appears only
            // under All, while any other row appears once under its mapped direction and once
            // under All.
            calcMain(key, logData, optionData, isAtkSrc, isSrcAtk, isAtkDst, isDstAtk,
                isSrcDst, isDstSrc, isAtk, isSrc, isDst,
                 LogBaseData.DIRECTION.All);
        }

        /// <summary>
        /// Attack用、csvデータ群Writeファイルへのwriteメソッド
        /// </summary>
        /// <param name="sw">書込先ファイル</param>
        /// <param name="atkStatus">攻撃状態（数値の場合はdefine定義で記入している文言を集計）(Info:情報、Warning:警告、Critical:重要)</param>
        public void writeData(StreamWriter sw, LogBaseData.ATTACK_STATUS atkStatus)
        {
            // attackname
            writeOneItemData(sw, atk, ReportDataUtil.CNT_TYPE_ATTACK.Atk, atkStatus);
            // srcip
            writeOneItemData(sw, src, ReportDataUtil.CNT_TYPE_ATTACK.Src, atkStatus);
            // dstip
            writeOneItemData(sw, dst, ReportDataUtil.CNT_TYPE_ATTACK.Dst, atkStatus);
            // attackname + srcip
            writeTwoItemData(sw, atkSrc, ReportDataUtil.CNT_TYPE_ATTACK.AtkSrc, atkStatus);
            // srcip + attackname
            writeTwoItemData(sw, srcAtk, ReportDataUtil.CNT_TYPE_ATTACK.SrcAtk, atkStatus);
            // attackname + dstip
            writeTwoItemData(sw, atkDst, ReportDataUtil.CNT_TYPE_ATTACK.AtkDst, atkStatus);
            // dstip + attackname
            writeTwoItemData(sw, dstAtk, ReportDataUtil.CNT_TYPE_ATTACK.DstAtk, atkStatus);
            // srcip + dstip
            writeTwoItemData(sw, srcDst, ReportDataUtil.CNT_TYPE_ATTACK.SrcDst, atkStatus);
            // dstip + srcip
            writeTwoItemData(sw, dstSrc, ReportDataUtil.CNT_TYPE_ATTACK.DstSrc, atkStatus);
            
        }

        /// <summary>
        /// Builds one line of seven tab-separated columns: view type, direction and status as enum
        /// integers, then the attack key, source, destination and count. srcDstStr must already
        /// contain exactly one tab to supply the source and destination columns. For example, a
        /// source-only row gives "T\tD\tS\t\t&lt;ip&gt;\t\tC", with empty attack and destination
        /// columns. Only the count of cntBand is written; its band is not.
        /// </summary>
        private String getLine(ReportDataUtil.CNT_TYPE_ATTACK type, LogBaseData.DIRECTION direction, LogBaseData.ATTACK_STATUS atkStatus,
            String key, String srcDstStr, CountBandData cntBand)
        {
            char sep = '\t';
            StringBuilder str = new StringBuilder();
            str.Append((int)type); str.Append(sep);
            str.Append((int)direction); str.Append(sep);
            str.Append((int)atkStatus); str.Append(sep);
            str.Append(key); str.Append(sep);
            str.Append(srcDstStr); str.Append(sep);
            str.Append(cntBand.count);

            return str.ToString();
        }

        private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_ATTACK type, LogBaseData.ATTACK_STATUS atkStatus)
        {
            char sep = '\t';

            // Walks each direction bucket and each key in it, writing lines in whatever order the
            // stores enumerate. Nothing is sorted here.
            foreach (KeyValuePair<LogBaseData.DIRECTION, OneDictData> toData in data.oneItemDict)
            {
                foreach (KeyValuePair<String, CountBandData> ipCntBand in toData.Value.dict)
                {
                    
                    String atk = "";
                    String otherStr = "";
                    // The key goes to a different column per view so that attack, source and
                    // destination stay aligned. Atk fills the attack column and uses a lone tab
                    // for the empty address pair. Src adds a trailing tab to leave the destination
                    // empty. Dst adds a leading tab to leave the source empty.
                    switch (type)
                    {
                        case ReportDataUtil.CNT_TYPE_ATTACK.Atk:
                            atk = ipCntBand.Key;
                            otherStr = sep + "";
                            break;
                        case ReportDataUtil.CNT_TYPE_ATTACK.Src:
                            otherStr = FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key) + sep;
                            break;
                        case ReportDataUtil.CNT_TYPE_ATTACK.Dst:
                            otherStr = sep + FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key);
                            break;
                        default:
                            break;
                    }

                    sw.WriteLine(getLine(type, toData.Key, atkStatus, atk, otherStr, ipCntBand.Value));
                }

            }

        }

        private void writeTwoItemData(StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.CNT_TYPE_ATTACK type, LogBaseData.ATTACK_STATUS atkStatus)
        {
            char sep = '\t';

            // Three nested levels are walked: direction, then the outer key (the view's first key
            // as given to calcByLimit), then the inner key (the second key) with its count.
            foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> incToData in data.twoItemDict)
            {
                foreach (KeyValuePair<String, OneDictData> inc in incToData.Value.incDict)
                {
                    foreach (KeyValuePair<String, CountBandData> tgtToData in inc.Value.dict)
                    {
                        String atkOrSrc = "";
                        String srcDstStr = "";
                        // The outer and inner keys are mapped back to fixed attack, source and
                        // destination columns, so mirrored views such as atkSrc and srcAtk produce
                        // the same layout and differ only in the type column. For example, in
                        // srcAtk the outer key is the source address and the inner key is the
                        // attack name.
                        switch (type)
                        {
                            case ReportDataUtil.CNT_TYPE_ATTACK.AtkSrc:
                                atkOrSrc = inc.Key;
                                srcDstStr = FstaffUtil.convertIPv4ZeroFill(tgtToData.Key) + sep;
                                break;
                            case ReportDataUtil.CNT_TYPE_ATTACK.SrcAtk:
                                atkOrSrc = tgtToData.Key;
                                srcDstStr = FstaffUtil.convertIPv4ZeroFill(inc.Key) + sep;
                                break;
                            case ReportDataUtil.CNT_TYPE_ATTACK.AtkDst:
                                atkOrSrc = inc.Key;
                                srcDstStr = sep + FstaffUtil.convertIPv4ZeroFill(tgtToData.Key);
                                break;
                            case ReportDataUtil.CNT_TYPE_ATTACK.DstAtk:
                                atkOrSrc = tgtToData.Key;
                                srcDstStr = sep + FstaffUtil.convertIPv4ZeroFill(inc.Key);
                                break;
                            // The pure address pairs leave the attack column empty. dstSrc swaps
                            // its keys back, so the source always comes before the destination on
                            // the line.
                            case ReportDataUtil.CNT_TYPE_ATTACK.SrcDst:
                                srcDstStr = FstaffUtil.convertIPv4ZeroFill(inc.Key) + sep +
                                    FstaffUtil.convertIPv4ZeroFill(tgtToData.Key);
                                break;
                            case ReportDataUtil.CNT_TYPE_ATTACK.DstSrc:
                                srcDstStr = FstaffUtil.convertIPv4ZeroFill(tgtToData.Key) + sep +
                                    FstaffUtil.convertIPv4ZeroFill(inc.Key);
                                break;
                            default:
                                break;
                        }
                        sw.WriteLine(getLine(type, incToData.Key, atkStatus, atkOrSrc, srcDstStr, tgtToData.Value));
                    }

                }

            }

        }

    }



}
