/*
 * Accumulates source and destination traffic totals from log records and writes them as
 * tab-separated report lines tagged with a protocol value supplied at write time. calc routes each
 * record into up to three directions. Under each direction, calcMain adds the record to per-source
 * and per-destination totals and to source/destination pair totals, kept separately for count and
 * band ordering. The two pre-analysis objects decide which sources or destinations keep their own
 * pair rows; other records fall into a shared "%Fstaff_OTHER%" pair. writeData reads the totals as
 * they stand, so it belongs after the last calc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class CalcImplPrtGrp
    {
        /// <summary>
        /// <para>Srcで集計したデータ。</para>
        /// </summary>
        public ByDirectionImplData src { get; set; }
        /// <summary>
        /// <para>Dstで集計したデータ。</para>
        /// </summary>
        public ByDirectionImplData dst { get; set; }
        /// <summary>
        /// <para>SrcDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntSrcDst { get; set; }
        /// <summary>
        /// <para>DstSrcで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData cntDstSrc { get; set; }
        /// <summary>
        /// <para>SrcDstで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandSrcDst { get; set; }
        /// <summary>
        /// <para>DstSrcで集計したデータ。</para>
        /// </summary>
        public ByDirection2ImplData bandDstSrc { get; set; }

        /// <summary>
        /// preSrcDst is searched by source and preDstSrc by destination. Each is searched in
        /// countDict for the count totals and in bandDict for the band totals, indexed by the
        /// current direction.
        /// </summary>
        public PreAnalyzeImplData preSrcDst { get; set; }
        public PreAnalyzeImplData preDstSrc { get; set; }

        /// <summary>
        /// All six accumulators start empty. The pre-analysis objects are stored as given and are
        /// first dereferenced in calcMain when a pair flag is set.
        /// </summary>
        public CalcImplPrtGrp(PreAnalyzeImplData preSrcDst, PreAnalyzeImplData preDstSrc)
        {
            this.src = new ByDirectionImplData();
            this.dst = new ByDirectionImplData();
            this.cntSrcDst = new ByDirection2ImplData();
            this.cntDstSrc = new ByDirection2ImplData();
            this.bandSrcDst = new ByDirection2ImplData();
            this.bandDstSrc = new ByDirection2ImplData();

            this.preSrcDst = preSrcDst;
            this.preDstSrc = preDstSrc;
        }

        /// <summary>
        /// <para>指定されたプロトコルに所属しているデータを、Srcで集計する。</para>
        /// </summary>
        public void calcMain(LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isSrc, bool isSrcDst, bool isDst, bool isDstSrc, bool isCount, bool isBand, LogBaseData.DIRECTION addDirection)
        {
            // The single-field totals have no pre-analysis gate and are updated when either count
            // or band is requested. ReportDataUtil.FIELD tells src.calc and dst.calc which field
            // of the record to total on.
            if (isCount | isBand)
            {
                if (isSrc)
                {
                    src.calc(ReportDataUtil.FIELD.src, logData, optionData, addDirection);
                }

                if(isDst)
                {
                    dst.calc(ReportDataUtil.FIELD.dst, logData, optionData, addDirection);
                }
            }

            if (isCount)
            {
                if (isSrcDst)
                {
                    // A source absent from the pre-analysis for this direction sends the record to
                    // the OTHER pair, which drops both addresses. For example, if only S1 and S2
                    // were kept, a record from S3 to D1 adds to ("%Fstaff_OTHER%",
                    // "%Fstaff_OTHER%") rather than to (S3, D1).
                    if (preSrcDst.countDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        cntSrcDst.calcByLimit(logData.src, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntSrcDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (isDstSrc)
                {
                    // Stored with the destination outer and the source inner, so the gate is on
                    // the destination.
                    if (preDstSrc.countDict[addDirection].dict.ContainsKey(logData.dst))
                    {
                        cntDstSrc.calcByLimit(logData.dst, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntDstSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }

            if (isBand)
            {
                if (isSrcDst)
                {
                    // bandDict is consulted instead of countDict, so the sources kept for band
                    // totals can differ from those kept for count totals.
                    if (preSrcDst.bandDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        bandSrcDst.calcByLimit(logData.src, logData.dst, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandSrcDst.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (isDstSrc)
                {
                    if (preDstSrc.bandDict[addDirection].dict.ContainsKey(logData.dst))
                    {
                        bandDstSrc.calcByLimit(logData.dst, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandDstSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }
        }

        /// <summary>
        /// <para>各合計値にプロトコルを加え、合計値を計算する。</para>
        /// </summary>
        public void calc(LogBaseData logData, OptionData optionData, Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict, bool isSrc, bool isSrcDst, bool isDst, bool isDstSrc, bool isCount, bool isBand)
        {
            // A record is added under its own direction unless that is Other. It is added again
            // under dirDict's mapping of that direction when the mapping exists and is not None,
            // and again under All when dirDict contains All. At most three additions are made per
            // record.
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
        /// Emits the source and destination totals first with sort type Common, then the count
        /// pairs, then the band pairs. prg is written into the third column of every line.
        /// </summary>
        public void writeData(System.IO.StreamWriter sw, LogBaseData.PROTOCOL prg)
        {
            writeOneItemData(sw, prg, src, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_CONNECTION.Src);
            writeOneItemData(sw, prg, dst, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_CONNECTION.Dst);
            writeTwoItemData(sw, prg, cntSrcDst, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst);
            writeTwoItemData(sw, prg, cntDstSrc, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_CONNECTION.DstSrc);
            writeTwoItemData(sw, prg, bandSrcDst, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_CONNECTION.SrcDst);
            writeTwoItemData(sw, prg, bandDstSrc, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_CONNECTION.DstSrc);
        }

        /// <summary>
        /// The third column is the protocol written as an integer. srcDstStr must already contain
        /// the tab between source and destination for the line to have eight columns.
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
                    // The tab goes after the address for a source row and before it for a
                    // destination row, so the address lands in the matching column. Any other type
                    // leaves srcDstStr empty.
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
                        // Both orders write the source before the destination. DstSrc stores the
                        // destination as the outer key, so its inner key val2 goes first: outer D
                        // with inner S gives S, a tab, then D.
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
