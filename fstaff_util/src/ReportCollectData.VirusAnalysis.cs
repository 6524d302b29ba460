/*
 * Builds the daily virus summary for each traffic direction from SecurityAtkVirReportCD rows and
 * stores one AnalysisResult per direction in ard.virusDict, keyed by the direction's enum name.
 * For every direction in logBaseDataDirectionThreeForCmt, it totals conCnt and ranks virus names
 * by summed conCnt. FromExt also ranks destinations; the other directions rank sources. The ranked
 * address lists go to logOption.reportDNS before the result is filled. The ranked lists are
 * deferred LINQ queries, so they run again each time Count, foreach or changeData3 walks them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// top caps the length of every ranked list. A direction whose summed conCnt is zero adds
        /// no entry to ard.virusDict.
        /// </summary>
        public void anaRepVirusDaily(List<SecurityAtkVirReportCD> dataAtkVir, AnalysisResultData ard, FstaffCommon.FW_TYPE fwType, int top, LogAnalyzeOption logOption)
        {
            // ウイルス関連
            UInt64 conCntSum = 0;
            // Declared outside the loop, so these counts keep their values from one pass to the
            // next. Each branch reads only the values it has just assigned.
            UInt32 srcTopNum = 0;
            UInt32 dstTopNum = 0;
            UInt32 vTopNum = 0;
            // srcTopLst is assigned only in the non-FromExt branch and dstTopLst only in the
            // FromExt branch, so each stays null until its branch first runs.
            IEnumerable<string> srcTopLst = null;
            IEnumerable<string> dstTopLst = null;
            IEnumerable<string> vTopLst = null;

            foreach (var direc in logBaseDataDirectionThreeForCmt)
            {
                UInt32 cntType = 0;

                if (direc == LogBaseData.DIRECTION.FromExt)
                {
                    // FromExt用の制御値を設定
                    cntType = 2;

                    // cntType is 2 here, so the clause reduces to a non-empty name. For example,
                    // FromExt rows with conCnt 3 under name "A" and 4 under an empty name give a
                    // sum of 3.
                    conCntSum = (UInt64)dataAtkVir
                        .Where(n => n.direc == (UInt32)LogBaseData.DIRECTION.FromExt &&
                                (n.name.Length > 0 || cntType == 0))
                        .Sum(n => (Int64)n.conCnt);
                    // Count gives the number of distinct non-empty names, for example 7. The
                    // ordering does not change this number.
                    vTopNum = (UInt32)dataAtkVir
                        .Where(n => n.direc == (UInt32)LogBaseData.DIRECTION.FromExt && n.name.Length > 0)
                        .GroupBy(n => n.name.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Count();
                    dstTopNum = (UInt32)dataAtkVir
                        .Where(n => n.direc == (UInt32)LogBaseData.DIRECTION.FromExt && n.dst.Length > 0)
                        .GroupBy(n => n.dst.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Count();
                    // This query yields at most top names, highest summed conCnt first, with ties
                    // ordered by the SortIP comparer.
                    vTopLst = dataAtkVir
                        .Where(n => n.direc == (UInt32)LogBaseData.DIRECTION.FromExt && n.name.Length > 0)
                        .GroupBy(n => n.name.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Take(top);
                    dstTopLst = dataAtkVir
                        .Where(n => n.direc == (UInt32)LogBaseData.DIRECTION.FromExt && n.dst.Length > 0)
                        .GroupBy(n => n.dst.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Take(top);
                }
                else
                {
                    // direction用の制御値を設定
                    cntType = 0;

                    // cntType is 0 here, so the src clause is always true. A row needs only the
                    // matching direction and a non-empty name, so a row with an empty src still
                    // adds to the sum.
                    conCntSum = (UInt64)dataAtkVir
                        .Where(n => n.direc == (UInt32)direc &&
                                n.name.Length > 0 &&
                                (n.src.Length > 0 || cntType == 0))
                        .Sum(n => (Int64)n.conCnt);
                    srcTopNum = (UInt32)dataAtkVir
                        .Where(n => n.direc == (UInt32)direc && n.src.Length > 0)
                        .GroupBy(n => n.src.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Count();
                    vTopNum = (UInt32)dataAtkVir
                        .Where(n => n.direc == (UInt32)direc && n.name.Length > 0)
                        .GroupBy(n => n.name.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Count();
                    vTopLst = dataAtkVir
                        .Where(n => n.direc == (UInt32)direc && n.name.Length > 0)
                        .GroupBy(n => n.name.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Take(top);
                    srcTopLst = dataAtkVir
                        .Where(n => n.direc == (UInt32)direc && n.src.Length > 0)
                        .GroupBy(n => n.src.ToString())
                        .OrderByDescending(n => n.Sum(x => (Int64)x.conCnt))
                        .ThenBy(n => n.Key, new SortIP())
                        .Select(n => n.Key).Take(top);
                }

                // On the first pass (FromDmz) dstTopLst is still null, so only source addresses are
                // resolved. On FromExt both lists can be non-null, because srcTopLst keeps its
                // FromInt value.
                if (srcTopLst != null)
                {
                    List<string> addrList = new List<string>();
                    // changeData3 walks the deferred ranked query to fill addrList.
                    changeData3(srcTopLst, ref addrList);
                    logOption.reportDNS.getIpHostDict(addrList);
                }
                if (dstTopLst != null)
                {
                    List<string> addrList = new List<string>();
                    changeData3(dstTopLst, ref addrList);
                    logOption.reportDNS.getIpHostDict(addrList);
                }

                AnalysisResult ar = new AnalysisResult();
                if (conCntSum > 0)
                {
                    // The narrowing cast is unchecked by default, so a total above UInt32.MaxValue
                    // wraps.
                    ar.conCnt = (UInt32)conCntSum;
                    if (direc == LogBaseData.DIRECTION.FromExt)
                    {
                        // FromExt
                        ar.atkVirOver = vTopLst.Count() < vTopNum;
                        ar.dstOver = dstTopLst.Count() < dstTopNum;
                        // Virus names pass through getHostName, while destinations are added
                        // unchanged.
                        foreach (var val in vTopLst) ar.atkVirLst.Add(logOption.reportDNS.getHostName(val));
                        foreach (var val in dstTopLst) ar.dstLst.Add(val);
                    }
                    else
                    {
                        ar.atkVirOver = vTopLst.Count() < vTopNum;
                        ar.srcOver = srcTopLst.Count() < srcTopNum;
                        foreach (var val in vTopLst) ar.atkVirLst.Add(logOption.reportDNS.getHostName(val));
                        foreach (var val in srcTopLst) ar.srcLst.Add(val);
                    }
                    var vald = Enum.GetName(typeof(LogBaseData.DIRECTION), direc);
                    // The key is the direction's name, such as "FromExt". If the key is already
                    // present, the existing entry is kept and this result is dropped.
                    if (!ard.virusDict.ContainsKey(vald)) ard.virusDict.Add(vald, ar);
                }
            }
        }



    }
}
