/*
 * Collects source-to-destination pair totals from log records for count and band ordering and
 * writes them as tab-separated lines tagged with a protocol value. calc fans each record out to up
 * to three directions. Under each direction, calcMain adds the record to a count pair total, a
 * band pair total, or both. A source that the matching pre-analysis object did not keep is folded
 * into a shared "%Fstaff_OTHER%" pair. writeData reads the accumulators as they stand, so it
 * belongs after the last calc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class CalcImplPrtGrp2
    {
        /// <summary>
        /// <para>SrcDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntSrc { get; set; }
        /// <summary>
        /// <para>SrcDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bndSrc { get; set; }
        public ByDirection2ImplData cntDst { get; set; }
        public ByDirection2ImplData bndDst { get; set; }
        public ByDirection2ImplData cntItm { get; set; }
        public ByDirection2ImplData bndItm { get; set; }

        public PreAnalyzeImplData preCnt { get; set; }
        public PreAnalyzeImplData preBnd { get; set; }

        /// <summary>
        /// preCnt gates the count totals and preBnd gates the band totals, both looked up by source
        /// address. The six accumulators start empty.
        /// </summary>
        public CalcImplPrtGrp2(PreAnalyzeImplData preCnt, PreAnalyzeImplData preBnd)
        {
            this.cntSrc = new ByDirection2ImplData();
            this.bndSrc = new ByDirection2ImplData();
            this.cntDst = new ByDirection2ImplData();
            this.bndDst = new ByDirection2ImplData();
            this.cntItm = new ByDirection2ImplData();
            this.bndItm = new ByDirection2ImplData();

            this.preCnt = preCnt;
            this.preBnd = preBnd;
        }

        /// <summary>
        /// <para>各合計値にプロトコルを加え、合計値を計算する。</para>
        /// </summary>
        public void calcMain(LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isSrc, bool isSrcDst, bool isDst, bool isDstSrc, bool isCount, bool isBand, LogBaseData.DIRECTION addDirection)
        {
            // Pair totals are added only when isSrcDst is set together with isCount, isBand or
            // both. With both set, the record goes into cntSrc and bndSrc separately.
            if (isCount)
            {
                if (isSrcDst)
                {
                    // The lookup is on the source address in preCnt's countDict for this
                    // direction. A source it does not hold adds the record to the OTHER pair
                    // instead, so records from unlisted sources S3 and S4 both land in that one
                    // pair rather than in two rows.
                    if (preCnt.countDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        cntSrc.calcByLimit(logData.src, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }

            if (isBand)
            {
                if (isSrcDst)
                {
                    // The band gate reads preBnd's bandDict, which is independent of preCnt, so
                    // count and band totals can keep different sources.
                    if (preBnd.bandDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        bndSrc.calcByLimit(logData.src, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        bndSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }
        }

        public void calc(LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isSrc, bool isSrcDst, bool isDst, bool isDstSrc, bool isCount, bool isBand)
        {
            // Each record is added under its own direction unless that is Other, under dirDict's
            // non-None mapping of that direction when one exists, and under All when dirDict holds
            // All. That makes up to three calcMain calls per record.
            if (logData.direction != LogBaseData.DIRECTION.Other)
            {
                calcMain(logData, optionData, dirDict, isSrc, isSrcDst, isDst, isDstSrc, isCount, isBand, logData.direction);
            }

            if (dirDict.ContainsKey(logData.direction) && dirDict[logData.direction] != LogBaseData.DIRECTION.None)
            {
                calcMain(logData, optionData, dirDict, isSrc, isSrcDst, isDst, isDstSrc, isCount, isBand, dirDict[logData.direction]);
            }

            if (dirDict.ContainsKey(LogBaseData.DIRECTION.All))
            {
                calcMain(logData, optionData, dirDict, isSrc, isSrcDst, isDst, isDstSrc, isCount, isBand, LogBaseData.DIRECTION.All);
            }
        }

        /// <summary>
        /// Writes the count pairs before the band pairs; the first column's sort type separates the
        /// two blocks. Accumulators that hold nothing produce no lines.
        /// </summary>
        public void writeData(System.IO.StreamWriter sw, LogBaseData.PROTOCOL prg)
        {
            writeTwoItemData(sw, prg, cntSrc, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst);
            writeTwoItemData(sw, prg, cntDst, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_CONNECTION.DstSrc);
            writeTwoItemData(sw, prg, bndSrc, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst);
            writeTwoItemData(sw, prg, bndDst, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_CONNECTION.DstSrc);
        }

        /// <summary>
        /// Columns are sort type, total type, protocol integer, direction integer, source,
        /// destination, count and band, separated by tabs. The source/destination pair arrives as
        /// one string with its own tab.
        /// </summary>
        private string getLine(ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_CONNECTION type, LogBaseData.PROTOCOL prg, LogBaseData.DIRECTION direction, string srcDstStr, CountBandData cntBand)
        {
            var sp = '\t';
            var line = new StringBuilder();
            line.Append((int)sortType);
            line.Append(sp);
            line.Append((int)type);
            line.Append(sp);
            line.Append((int)prg);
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
        private void writeOneItemData(System.IO.StreamWriter sw, LogBaseData.PROTOCOL prg, ByDirectionImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_CONNECTION type)
        {
            var sp = '\t';
            foreach (var direction in data.oneItemDict)
            {
                foreach (var val in direction.Value.dict)
                {
                    var srcDstStr = "";
                    if (type == ReportDataUtil.CNT_TYPE_CONNECTION.Src)
                    {
                        srcDstStr = FstaffUtil.convertIPv4ZeroFill(val.Key) + sp.ToString();
                    }
                    else if (type == ReportDataUtil.CNT_TYPE_CONNECTION.Dst)
                    {
                        srcDstStr = sp.ToString() + FstaffUtil.convertIPv4ZeroFill(val.Key);
                    }
                    sw.WriteLine(getLine(sortType, type, prg, direction.Key, srcDstStr, val.Value));
                }
            }
        }
        private void writeTwoItemData(System.IO.StreamWriter sw, LogBaseData.PROTOCOL prg, ByDirection2ImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_CONNECTION type)
        {
            var sp = '\t';
            foreach (var direction in data.twoItemDict)
            {
                foreach (var val in direction.Value.incDict)
                {
                    foreach (var val2 in val.Value.dict)
                    {
                        var srcDstStr = "";
                        // For SrcDst the outer key is the source and is written first. For DstSrc
                        // the inner key is written first, so both orders put the source before the
                        // destination.
                        if (type == ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst)
                        {
                            srcDstStr = FstaffUtil.convertIPv4ZeroFill(val.Key) + sp + FstaffUtil.convertIPv4ZeroFill(val2.Key);
                        }
                        else if (type == ReportDataUtil.CNT_TYPE_CONNECTION.DstSrc)
                        {
                            srcDstStr = FstaffUtil.convertIPv4ZeroFill(val2.Key) + sp + FstaffUtil.convertIPv4ZeroFill(val.Key);
                        }
                        sw.WriteLine(getLine(sortType, type, prg, direction.Key, srcDstStr, val2.Value));
                    }
                }
            }
        }

    }
}
