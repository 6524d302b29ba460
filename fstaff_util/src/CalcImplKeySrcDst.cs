/*
 * Accumulates per-key traffic totals from log records and writes them out as tab-separated report
 * lines. Each call to calc routes one record into up to three directions, and calcMain then adds
 * it, under each direction, to a one-item total for the key and to paired totals of key with
 * source or destination. Paired totals are kept twice, once for count ordering and once for band
 * ordering. The four pre-analysis objects given to the constructor decide which first keys keep
 * their own pair rows; any other record is folded into a shared "%Fstaff_OTHER%" row. After all
 * records are added, writeData emits every total in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Holds nine accumulators that start empty and are only ever added to through calc; no method
    /// in this class clears them, so one instance covers one aggregation run.
    /// </summary>
    public class CalcImplKeySrcDst
    {
        /// <summary>
        /// <para>Keyで集計したデータ。</para>
        /// </summary>
        public ByDirectionImplData key { get; set; }
        /// <summary>
        /// <para>KeySrcで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntKeySrc { get; set; }
        /// <summary>
        /// <para>SrcKeyで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntSrcKey { get; set; }
        /// <summary>
        /// <para>KeyDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntKeyDst { get; set; }
        /// <summary>
        /// <para>DstKeyで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntDstKey { get; set; }
        /// <summary>
        /// <para>KeySrcで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandKeySrc { get; set; }
        /// <summary>
        /// <para>SrcKeyで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandSrcKey { get; set; }
        /// <summary>
        /// <para>KeyDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandKeyDst { get; set; }
        /// <summary>
        /// <para>DstKeyで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandDstKey { get; set; }

        /// <summary>
        /// Pre-analysis results for the four pair orders. calcMain reads countDict for the count
        /// totals and bandDict for the band totals, each indexed by the current direction, to
        /// decide whether a pair's first key keeps its own entry.
        /// </summary>
        public PreAnalyzeImplData preKeySrc { get; set; }
        public PreAnalyzeImplData preSrcKey { get; set; }
        public PreAnalyzeImplData preKeyDst { get; set; }
        public PreAnalyzeImplData preDstKey { get; set; }


        /// <summary>
        /// Starts all nine accumulators empty and stores the four pre-analysis objects as given. A
        /// null pre-analysis object is accepted here and only fails when calcMain first
        /// dereferences it with the matching flag set.
        /// </summary>
        public CalcImplKeySrcDst(PreAnalyzeImplData preKeySrc, PreAnalyzeImplData preSrcKey, PreAnalyzeImplData preKeyDst, PreAnalyzeImplData preDstKey)
        {
            this.key = new ByDirectionImplData();
            this.cntKeySrc = new ByDirection2ImplData();
            this.cntSrcKey = new ByDirection2ImplData();
            this.cntKeyDst = new ByDirection2ImplData();
            this.cntDstKey = new ByDirection2ImplData();
            this.bandKeySrc = new ByDirection2ImplData();
            this.bandSrcKey = new ByDirection2ImplData();
            this.bandKeyDst = new ByDirection2ImplData();
            this.bandDstKey = new ByDirection2ImplData();


            this.preKeySrc = preKeySrc;
            this.preSrcKey = preSrcKey;
            this.preKeyDst = preKeyDst;
            this.preDstKey = preDstKey;
        }

        /// <summary>
        /// Adds one record to every requested total under the single direction addDirection. The
        /// key total is updated when either isCount or isBand is set. The pair totals go into the
        /// cnt accumulators under isCount and into the band accumulators under isBand, so with both
        /// flags set each enabled pair order is updated twice, once per accumulator.
        /// </summary>
        public void calcMain(string key, LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isKey, bool isKeySrc, bool isSrcKey, bool isKeyDst, bool isDstKey, bool isCount, bool isBand, LogBaseData.DIRECTION addDirection)
        {
            // The non-short-circuit | gives the same result as || here because both operands are
            // plain bools with no side effects.
            if (isCount | isBand)
            {
                if (isKey)
                {
                    // The limit for the one-item total comes from optionData.commonProtoLimit; how
                    // it is applied is decided inside calcKeyLimit.
                    this.key.calcKeyLimit(key, optionData.commonProtoLimit, logData, addDirection);
                }
            }

            if (isCount)
            {
                if (isKeySrc)
                {
                    // Only keys that the pre-analysis kept for this direction get their own
                    // key/source pair. Any other record is added under ("%Fstaff_OTHER%",
                    // "%Fstaff_OTHER%"), so it still reaches the totals without creating a row per
                    // source. For example, if countDict for this direction holds keys A and B and
                    // the record's key is C, the record lands in the OTHER pair whatever its
                    // source. countDict must hold an entry for addDirection.
                    if (preKeySrc.countDict[addDirection].dict.ContainsKey(key))
                    {
                        cntKeySrc.calcByLimit(key, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntKeySrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if(isSrcKey)
                {
                    // The lookup is by source address, not by key, because this order stores the
                    // source as the outer key and the key as the inner one.
                    if (preSrcKey.countDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        cntSrcKey.calcByLimit(logData.src, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntSrcKey.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
                if (isKeyDst)
                {
                    // Same gating as KeySrc, with the destination in place of the source.
                    if (preKeyDst.countDict[addDirection].dict.ContainsKey(key))
                    {
                        cntKeyDst.calcByLimit(key, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntKeyDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (isDstKey)
                {
                    // Gated on the destination because the destination is the outer key in this
                    // order.
                    if (preDstKey.countDict[addDirection].dict.ContainsKey(logData.dst))
                    {
                        cntDstKey.calcByLimit(logData.dst, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntDstKey.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }

            if (isBand)
            {
                if (isKeySrc)
                {
                    // Band totals consult bandDict instead of countDict. A key can therefore keep
                    // its own row in the count totals and fall into the OTHER row in the band
                    // totals, or the other way round.
                    if (preKeySrc.bandDict[addDirection].dict.ContainsKey(key))
                    {
                        bandKeySrc.calcByLimit(key, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandKeySrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if(isSrcKey)
                {
                    if (preSrcKey.bandDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        bandSrcKey.calcByLimit(logData.src, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandSrcKey.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
                if (isKeyDst)
                {
                    if (preKeyDst.bandDict[addDirection].dict.ContainsKey(key))
                    {
                        bandKeyDst.calcByLimit(key, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandKeyDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (isDstKey)
                {
                    if (preDstKey.bandDict[addDirection].dict.ContainsKey(logData.dst))
                    {
                        bandDstKey.calcByLimit(logData.dst, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandDstKey.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }
        }

        /// <summary>
        /// <para>各合計値にプロトコルを加え、合計値を計算する。</para>
        /// </summary>
        public void calc(string key, LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isKey, bool isKeySrc, bool isSrcKey, bool isKeyDst, bool isDstKey, bool isCount, bool isBand)
        {
            // One record can be added up to three times: under its own direction unless that is
            // Other, under the direction dirDict maps it to unless that mapping is None or absent,
            // and under All whenever dirDict holds an All key. For example, a record with
            // direction D, where dirDict maps D to E and also holds All, is added once each under
            // D, E and All.
            if (logData.direction != LogBaseData.DIRECTION.Other)
            {
                calcMain(key, logData, optionData, dirDict, isKey, isKeySrc, isSrcKey, isKeyDst, isDstKey, isCount, isBand, logData.direction);
            }

            if (dirDict.ContainsKey(logData.direction) && dirDict[logData.direction] != LogBaseData.DIRECTION.None)
            {
                calcMain(key, logData, optionData, dirDict, isKey, isKeySrc, isSrcKey, isKeyDst, isDstKey, isCount, isBand, dirDict[logData.direction]);
            }

            // Only the presence of the All key matters; its mapped value is not read.
            if (dirDict.ContainsKey(LogBaseData.DIRECTION.All))
            {
                calcMain(key, logData, optionData, dirDict, isKey, isKeySrc, isSrcKey, isKeyDst, isDstKey, isCount, isBand, LogBaseData.DIRECTION.All);
            }
        }
        /// <summary>
        /// Writes the key total first, then the four count pair totals, then the four band pair
        /// totals. The sort type in the first column (Common, Count or Band) keeps the blocks
        /// apart. An accumulator that received nothing writes no lines.
        /// </summary>
        public void writeData(System.IO.StreamWriter sw)
        {
            writeOneItemData(sw, key, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_KEY_SRCDST.Key);
            writeTwoItemData(sw, cntKeySrc, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeySrc);
            writeTwoItemData(sw, cntSrcKey, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_KEY_SRCDST.SrcKey);
            writeTwoItemData(sw, cntKeyDst, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeyDst);
            writeTwoItemData(sw, cntDstKey, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_KEY_SRCDST.DstKey);
            writeTwoItemData(sw, bandKeySrc, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeySrc);
            writeTwoItemData(sw, bandSrcKey, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_KEY_SRCDST.SrcKey);
            writeTwoItemData(sw, bandKeyDst, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeyDst);
            writeTwoItemData(sw, bandDstKey, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_KEY_SRCDST.DstKey);
        }

        /// <summary>
        /// Builds one tab-separated line with these columns: sort type, total type, key, direction,
        /// the source/destination text, count and band. Enums are written as their integer values.
        /// srcDstStr carries its own inner tab, so it fills two columns, source then destination.
        /// For example, a KeySrc count row for key K from source S under direction value 2 reads
        /// sort type, type, K, 2, S, an empty column, count and band: eight columns in all.
        /// </summary>
        private string getLine(ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_KEY_SRCDST type, string key, LogBaseData.DIRECTION direction, string srcDstStr, CountBandData cntBand)
        {
            var sp = '\t';
            var line = new StringBuilder();
            line.Append((int)sortType);
            line.Append(sp);
            line.Append((int)type);
            line.Append(sp);
            line.Append(key);
            line.Append(sp);
            line.Append((int)direction);
            line.Append(sp);
            line.Append(srcDstStr);
            line.Append(sp);
            line.Append(cntBand.count);
            line.Append(sp);
            line.Append(cntBand.band);
            return line.ToString();
        }
        private void writeOneItemData(System.IO.StreamWriter sw, ByDirectionImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_KEY_SRCDST type)
        {
            var sp = '\t';
            foreach (var direction in data.oneItemDict)
            {
                foreach (var val in direction.Value.dict)
                {
                    // A lone tab leaves both the source and destination columns empty, so key rows
                    // keep the same column count as pair rows.
                    var srcDstStr = sp.ToString();
                    sw.WriteLine(getLine(sortType, type, val.Key, direction.Key, srcDstStr, val.Value));
                }
            }
        }

        private void writeTwoItemData(System.IO.StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_KEY_SRCDST type)
        {
            var sp = '\t';
            foreach (var direction in data.twoItemDict)
            {
                foreach (var val in direction.Value.incDict)
                {
                    foreach (var val2 in val.Value.dict)
                    {
                        // Pairs are stored as outer key then inner key, in the order calcMain
                        // passed them. SrcKey and DstKey therefore hold the address outside and
                        // the key inside. The switch puts the key back in the key column and the
                        // address in the source or destination column, whatever the order. For
                        // SrcKey, outer S with inner K gives key K and srcDstStr "S" plus a tab.
                        // For a type outside these four, both strings stay empty.
                        var key = "";
                        var srcDstStr = "";
                        switch (type)
                        {
                            case ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeySrc: key = val.Key; srcDstStr = FstaffUtil.convertIPv4ZeroFill(val2.Key) + sp; break;
                            case ReportDataUtil.CNT_TYPE_KEY_SRCDST.SrcKey: key = val2.Key; srcDstStr = FstaffUtil.convertIPv4ZeroFill(val.Key) + sp; break;
                            case ReportDataUtil.CNT_TYPE_KEY_SRCDST.KeyDst: key = val.Key; srcDstStr = sp + FstaffUtil.convertIPv4ZeroFill(val2.Key); break;
                            case ReportDataUtil.CNT_TYPE_KEY_SRCDST.DstKey: key = val2.Key; srcDstStr = sp + FstaffUtil.convertIPv4ZeroFill(val.Key); break;
                        }
                        sw.WriteLine(getLine(sortType, type, key, direction.Key, srcDstStr, val2.Value));
                    }

                }
            }
        }

    }
}
