/*
 * Turns one group's per-direction counters into the flat text rows of a weekly or monthly
 * operation summary table, and classifies summary groups as application or non-application.
 * makeSummaryOpeWeekMonthly picks the entry of sss whose key equals oldConName, totals the current
 * and Bef count and bandwidth values of its five direction dictionaries, and appends eight-column
 * string arrays to cntDataLst2. The order is all directions, from Ext with its details, from Dmz
 * with its details, from Int with its details, then VPN. The ucSummaryOpeData check flags,
 * isDetailDirec and the VPN option decide which rows appear, and isFile decides whether the
 * comparison columns are filled or shown as "-". isApplicationReport is a standalone lookup over
 * the summary enum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポート生成用のデータ収集処理
    /// </summary>
    public partial class ReportCollectData
    {
        /// <summary>
        /// 指定通信方向のモニター値を一覧に追加します。
        /// </summary>
        /// <param name="cntDataLst2"></param>
        /// <param name="sss"></param>
        /// <param name="oldConName"></param>
        /// <param name="proGrpRenameDict"></param>
        /// <param name="ucSummaryOpeData"></param>
        /// <param name="isFile"></param>
        /// <param name="isDetailDirec"></param>
        /// <param name="isUnitKB"></param>
        /// <param name="fd"></param>
        /// <param name="logOption"></param>
        private void makeSummaryOpeWeekMonthly(ref List<string[]> cntDataLst2, Dictionary<string, DireDataForSum2> sss, string oldConName, Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> proGrpRenameDict, UCSummaryOpeData ucSummaryOpeData, bool isFile, bool isDetailDirec, bool isUnitKB, FirewallData fd, LogAnalyzeOption logOption)
        {
            // Scans the entries but acts on at most one: the first whose key equals oldConName,
            // after which the break at the end of the block stops the loop. If no key matches,
            // cntDataLst2 is left unchanged.
            foreach(var dd in sss)
            {
                // String equality here is ordinal and case-sensitive, so a key that differs only
                // in letter case does not match and produces no rows.
                if(oldConName == dd.Key)
                {
                    // ddS holds the group's counters split into five dictionaries keyed by
                    // direction. Each value exposes cnt and bnd for the current figures and cntBef
                    // and bndBef for the Bef figures, and all of them are summed here into
                    // decimal.
                    DireDataForSum2 ddS = dd.Value;

                    //
                    // 「全通信」の一行
                    //
                    decimal wAllDt = 0;
                    // These four running totals collect the sums of all five direction
                    // dictionaries and feed only the all-directions row.
                    decimal wAllBndDt = 0;
                    decimal wAllDtBef = 0;
                    decimal wAllBndDtBef = 0;

                    // Each direction's subtotals are kept in their own variables because they are
                    // used twice: once added to the grand totals after the loop, and again for
                    // that direction's summary row further down. Example: if dicFromExt holds
                    // ExtExt with cnt 10 and ExtInt with cnt 5, cntE becomes 15.
                    decimal cntE = 0;
                    decimal bndE = 0;
                    decimal cntE_Bef = 0;
                    decimal bndE_Bef = 0;
                    // Every entry of dicFromExt is added whatever its key, so the subtotal also
                    // includes keys that later produce no detail row.
                    foreach(var cnt in ddS.dicFromExt)
                    {
                        cntE += cnt.Value.cnt;
                        bndE += cnt.Value.bnd;

                        cntE_Bef += cnt.Value.cntBef;
                        bndE_Bef += cnt.Value.bndBef;
                    }
                    wAllDt += cntE;
                    wAllBndDt += bndE;
                    wAllDtBef += cntE_Bef;
                    wAllBndDtBef += bndE_Bef;

                    // Same summation for traffic from Dmz. Continuing the example, a dicFromDmz
                    // total cnt of 3 raises wAllDt from 15 to 18.
                    decimal cntD = 0;
                    decimal bndD = 0;
                    decimal cntD_Bef = 0;
                    decimal bndD_Bef = 0;
                    foreach (var cnt in ddS.dicFromDmz)
                    {
                        cntD += cnt.Value.cnt;
                        bndD += cnt.Value.bnd;
                        cntD_Bef += cnt.Value.cntBef;
                        bndD_Bef += cnt.Value.bndBef;
                    }
                    wAllDt += cntD;
                    wAllBndDt += bndD;
                    wAllDtBef += cntD_Bef;
                    wAllBndDtBef += bndD_Bef;

                    // Same summation for traffic from Int, feeding the From Int summary row.
                    decimal cntI = 0;
                    decimal bndI = 0;
                    decimal cntI_Bef = 0;
                    decimal bndI_Bef = 0;
                    foreach (var cnt in ddS.dicFromInt)
                    {
                        cntI += cnt.Value.cnt;
                        bndI += cnt.Value.bnd;
                        cntI_Bef += cnt.Value.cntBef;
                        bndI_Bef += cnt.Value.bndBef;
                    }
                    wAllDt += cntI;
                    wAllBndDt += bndI;
                    wAllDtBef += cntI_Bef;
                    wAllBndDtBef += bndI_Bef;

                    // The VPN subtotals sum every key in dicVpn, but the VPN row below reports
                    // only the VPN key's own values. Entries under other keys therefore count only
                    // toward the all-directions total.
                    decimal cntV = 0;
                    decimal bndV = 0;
                    decimal cntV_Bef = 0;
                    decimal bndV_Bef = 0;
                    foreach (var cnt in ddS.dicVpn)
                    {
                        cntV += cnt.Value.cnt;
                        bndV += cnt.Value.bnd;
                        cntV_Bef += cnt.Value.cntBef;
                        bndV_Bef += cnt.Value.bndBef;
                    }
                    wAllDt += cntV;
                    wAllBndDt += bndV;
                    wAllDtBef += cntV_Bef;
                    wAllBndDtBef += bndV_Bef;

                    // dicOther is summed only into the grand totals and never gets a row of its
                    // own. As a result, the all-directions row can exceed the sum of the visible
                    // direction rows.
                    decimal cntO = 0;
                    decimal bndO = 0;
                    decimal cntO_Bef = 0;
                    decimal bndO_Bef = 0;
                    foreach (var cnt in ddS.dicOther)
                    {
                        cntO += cnt.Value.cnt;
                        bndO += cnt.Value.bnd;
                        cntO_Bef += cnt.Value.cntBef;
                        bndO_Bef += cnt.Value.bndBef;
                    }
                    wAllDt += cntO;
                    wAllBndDt += bndO;
                    wAllDtBef += cntO_Bef;
                    wAllBndDtBef += bndO_Bef;

                    //// 取得文字列から値に変換
                    ReportDataUtil.OPE_REPORT_TYPE_SUMMARY grp_work =
                        (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), dd.Key);

                    // grp_work is parsed from the same key just above. That key must be a name of
                    // OPE_REPORT_TYPE_SUMMARY, or Enum.Parse throws ArgumentException before any
                    // row is added. showGrp, the label in the first column, comes from
                    // proGrpRenameDict. When that dictionary has no entry for grp_work, showGrp
                    // stays empty and every row carries a blank group label.
                    string showGrp = "";
                    // A linear scan that stops at the first match. Dictionary keys are unique, so
                    // this finds the same value a direct lookup would.
                    foreach (var v in proGrpRenameDict)
                    {
                        if (v.Key == grp_work)
                        {
                            showGrp = v.Value;
                            break;
                        }
                    }
                    // isDoneOne makes the group label appear only on the first row this call
                    // emits: each row block marks it on first use and blanks showGrp on later
                    // uses. Example: with cbAllDir and cbFromExt both checked, the all-directions
                    // row shows the label and the From Ext row has an empty first column. Because
                    // showGrp is overwritten, the order of the blocks below decides which row
                    // carries the label.
                    bool isDoneOne = false;

                    // All-directions row, built from the grand totals. Every row has eight
                    // columns: group, direction label, Bef count, Bef bandwidth, current count,
                    // current bandwidth, count change and bandwidth change.
                    if (ucSummaryOpeData.cbAllDir == true)
                    {
                        if (isDoneOne == false)
                            isDoneOne = true;
                        else
                            showGrp = "";
                        // With isFile true, the Bef columns and the two change columns come from
                        // the Bef totals and from countIncAndDecCnt and countIncAndDecKB.
                        // Otherwise those four cells hold the literal "-" and only the current
                        // figures are shown. isUnitKB is passed only to the bandwidth change call.
                        // decimal.ToString uses the current culture, so fractional values follow
                        // the machine's number format.
                        if (isFile == true)
                            cntDataLst2.Add(new string[] { showGrp, FstaffMLStatic.MW.WORD_ALL_DIRECTION, wAllDtBef.ToString(), wAllBndDtBef.ToString(), wAllDt.ToString(), wAllBndDt.ToString(),
                                countIncAndDecCnt(wAllDt, wAllDtBef), countIncAndDecKB(wAllBndDt, wAllBndDtBef, isUnitKB) });
                        else
                            cntDataLst2.Add(new string[] { showGrp, FstaffMLStatic.MW.WORD_ALL_DIRECTION, "-", "-", wAllDt.ToString(), wAllBndDt.ToString(),
                                "-", "-" });
                    }

                    // From Ext summary row, filled from the cntE, bndE, cntE_Bef and bndE_Bef
                    // subtotals computed above.
                    if (ucSummaryOpeData.cbFromExt == true)
                    {
                        if (isDoneOne == false)
                            isDoneOne = true;
                        else
                            showGrp = "";
                        // The direction text is looked up for the aggregate FromExt value with the
                        // firewall data fd, while each detail row below looks it up for its own
                        // key.
                        string showStrDir = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, fd);

                        if (isFile == true)
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cntE_Bef.ToString(), bndE_Bef.ToString(), cntE.ToString(), bndE.ToString(),
                                        countIncAndDecCnt(cntE, cntE_Bef), countIncAndDecKB(bndE, bndE_Bef, isUnitKB)
                        });
                        else
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cntE.ToString(), bndE.ToString(),
                                "-", "-"
                        });
                    }

                    //詳細(方向)
                    if (isDetailDirec == true)
                    {
                        // Detail rows depend only on isDetailDirec and their own check flag, not
                        // on cbFromExt, so they can appear without their summary row. They follow
                        // the enumeration order of dicFromExt, not the order of the cases.
                        foreach (var cnt in ddS.dicFromExt)
                        {
                            // Only ExtExt, ExtDmz and ExtInt produce rows. Any other key in
                            // dicFromExt reaches default and is skipped, although it was still
                            // counted in cntE and in the grand totals.
                            switch (cnt.Key)
                            {
                                case LogBaseData.DIRECTION.ExtExt:
                                    if (ucSummaryOpeData.cbExtExt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);


                                        // Same column layout as the summary rows, but filled from
                                        // this single direction's own cnt, bnd, cntBef and bndBef.
                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.ExtDmz:
                                    if (ucSummaryOpeData.cbExtDmz == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.ExtInt:
                                    if (ucSummaryOpeData.cbExtInt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // From Dmz summary row. It is emitted after the Ext detail rows, so all Ext
                    // rows come before any Dmz row in cntDataLst2.
                    if (ucSummaryOpeData.cbFromDmz == true)
                    {
                        if (isDoneOne == false)
                            isDoneOne = true;
                        else
                            showGrp = "";

                        string showStrDir = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromDmz, fd);

                        if (isFile == true)
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cntD_Bef.ToString(), bndD_Bef.ToString(), cntD.ToString(), bndD.ToString(),
                                countIncAndDecCnt(cntD, cntD_Bef), countIncAndDecKB(bndD, bndD_Bef, isUnitKB)
                        });
                        else
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cntD.ToString(), bndD.ToString(),
                                "-", "-"
                        });
                    }

                    //詳細(方向)
                    if (isDetailDirec == true)
                    {
                        // Dmz breakdown: DmzExt, DmzDmz and DmzInt rows, each gated by its own
                        // flag and listed in dicFromDmz enumeration order. Other keys are skipped.
                        foreach (var cnt in ddS.dicFromDmz)
                        {
                            switch (cnt.Key)
                            {
                                case LogBaseData.DIRECTION.DmzExt:
                                    if (ucSummaryOpeData.cbDmzExt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);


                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.DmzDmz:
                                    if (ucSummaryOpeData.cbDmzDmz == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.DmzInt:
                                    if (ucSummaryOpeData.cbDmzInt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // From Int summary row, filled from the cntI and bndI subtotals and their Bef
                    // counterparts.
                    if (ucSummaryOpeData.cbFromInt == true)
                    {
                        if (isDoneOne == false)
                            isDoneOne = true;
                        else
                            showGrp = "";

                        string showStrDir = FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, fd);

                        if (isFile == true)
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cntI_Bef.ToString(), bndI_Bef.ToString(), cntI.ToString(), bndI.ToString(),
                                        countIncAndDecCnt(cntI, cntI_Bef), countIncAndDecKB(bndI, bndI_Bef, isUnitKB)
                        });
                        else
                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cntI.ToString(), bndI.ToString(),
                                "-", "-"
                        });
                    }

                    //詳細(方向)
                    if (isDetailDirec == true)
                    {
                        // Int breakdown: IntExt, IntDmz and IntInt rows, under the same rules as
                        // the Ext and Dmz breakdowns.
                        foreach (var cnt in ddS.dicFromInt)
                        {
                            switch (cnt.Key)
                            {
                                case LogBaseData.DIRECTION.IntExt:
                                    if (ucSummaryOpeData.cbIntExt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.IntDmz:
                                    if (ucSummaryOpeData.cbIntDmz == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                case LogBaseData.DIRECTION.IntInt:
                                    if (ucSummaryOpeData.cbIntInt == true)
                                    {
                                        if (isDoneOne == false)
                                            isDoneOne = true;
                                        else
                                            showGrp = "";

                                        //方向は上書き
                                        string showStrDir = FstaffGui.getDirectionStringForRep(cnt.Key, fd);

                                        if (isFile == true)
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                            });
                                        else
                                            cntDataLst2.Add(new string[] { showGrp, showStrDir, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                "-", "-"
                                            });
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // VPN rows do not depend on isDetailDirec and always come last in the group's
                    // rows.
                    foreach (var cnt in ddS.dicVpn)
                    {
                        // All three conditions must hold: the key must be VPN, the VPN option must
                        // be on in logOption, and cbVpn must be checked. If dicVpn has no VPN key,
                        // no row appears even when both flags are set.
                        if (cnt.Key == LogBaseData.DIRECTION.VPN && logOption.optionData.isVpn == true &&
                            ucSummaryOpeData.cbVpn == true)
                        {
                            if (isDoneOne == false)
                                isDoneOne = true;
                            else
                                showGrp = "";

                            // The label joins the VPN title from fd.ucBaseData with
                            // WORD_CONNECTION_JP instead of using getDirectionStringForRep. The
                            // numeric columns follow the same isFile rule as every other row.
                            if (isFile == true)
                                cntDataLst2.Add(new string[] {  showGrp, fd.ucBaseData.ifVpnTitle + FstaffMLStatic.MW.WORD_CONNECTION_JP, cnt.Value.cntBef.ToString(), cnt.Value.bndBef.ToString(), cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        countIncAndDecCnt(cnt.Value.cnt, cnt.Value.cntBef), countIncAndDecKB(cnt.Value.bnd, cnt.Value.bndBef, isUnitKB)
                                });
                            else
                                cntDataLst2.Add(new string[] { showGrp, fd.ucBaseData.ifVpnTitle + FstaffMLStatic.MW.WORD_CONNECTION_JP, "-", "-", cnt.Value.cnt.ToString(), cnt.Value.bnd.ToString(),
                                                        "-", "-"
                                });
                        }
                    } // foreach 

                    // Ends the scan of sss once the matching group has been written. Keys are
                    // unique, so no later entry could match anyway.
                    break;
                }
            }
        }

        /// <summary>
        /// ReportSummaryの分類がアプリケーションかを判定します。
        /// </summary>
        /// <param name="opeSum"></param>
        /// <returns></returns>
        private bool isApplicationReport(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY opeSum)
        {
            // ret starts false and the switch has no default, so any enum value not listed below
            // also yields false.
            bool ret = false;
            switch (opeSum)
            {
                // The FS_APP_ values listed here and OTHER_APP count as application groups and
                // return true.
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_HTTP:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_FTP:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_TELNET:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_SSH:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_SMTP:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_DNS:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_RADIUS:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_LDAP:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_APP_WINDOWS:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.OTHER_APP:
                    ret = true;
                    break;
                // Filter, IDS, IPS, other and ICMP groups are explicitly not applications. Listing
                // them gives the same result as omitting them, since ret is already false.
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_FILTER:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_IDS:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_IPS:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_OTHER:
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FS_ICMP:
                    ret = false;
                    break;
            }

            return ret;
        }
    }
}
