/*
 * Builds a map of directions for one calculation type. Each key is a LogBaseData.DIRECTION that
 * takes part in the result. Each value is All, one of FromExt/FromDmz/FromInt, or None. A switch
 * on the type decides which report-state entries count: the attack and protocol cases read fixed
 * REPORT_TITLE_OMIT entries through ucReportItemData, while the virus, DLP, deny, application and
 * default cases first get a prefix from getOmitPrefix and then query getDataFromDirection once per
 * direction. Every case tests its All entry first; a valid All adds a fixed full set, otherwise
 * directions are added group by group, and some ucReportItemDetail04Data flags can force a
 * direction in. A new dictionary is returned each call, empty when no test passes.
 */
using System.Collections.Generic;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>変化無しレポートのデータ変換のためのユーティリティクラス</summary>
    public partial class ReportDataUtil2
    {
        #region [変化無しレポートの計算方向取得メソッド]

        /// <summary>変化無しレポートの計算方向取得</summary>
        /// <param name="type">変化無しレポートの計算方向種類</param>
        /// <param name="firewallData">フィアウォールデータ</param>
        /// <param name="optionData">オプション情報</param>
        /// <returns>変化無しレポートの計算方向辞書</returns>
        public static Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> getCalcDirDict(CalcDirData.TYPE type, FirewallData firewallData, OptionData optionData)
        {
            // Every case fills this one dictionary through Dictionary.Add, which throws
            // ArgumentException on a repeated key. The branches are nested so that each key is
            // added at most once. The only explicit ContainsKey guard is in the application case,
            // where VPN can be reached from two places.
            Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> ret = new Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION>();

            // firewallData must be non-null, because both report objects are read from it before
            // the switch, even for types whose case only calls getDataFromDirection.
            // ucReportItemData is dereferenced only by the attack and protocol cases.
            UCReportItemData ucReportItemData = firewallData.ucReportItemData;
            // The attackFrom*, virusFrom* and dnyCon* flags on this object are ORed in front of
            // the state checks, so a set flag adds its direction even when the matching entry is
            // invalid. Because || short-circuits, that entry's lookup is then skipped.
            UCReportItemDetail04Data ucReportItemDetail04Data = firewallData.ucReportItemDetail04Data;
            // Stays empty in the attack and protocol cases, which never read it. Every other case
            // assigns it from getOmitPrefix before its first getDataFromDirection call.
            string omitPrefix = string.Empty;

            // The cases come in two shapes. The from-only shape (attack, virus, DLP) uses FromExt,
            // FromDmz and FromInt, mapped to themselves, plus All and Other on the All path. The
            // pair shape (deny, protocol, application, default) adds the nine two-part directions,
            // VPN, and From keys mapped to None. In the pair shape a From key appears only when
            // its whole group was taken in.
            switch (type)
            {
                // Attack-screen type: DS_AtkScrAll decides the All path, and the three
                // DS_AtkScrFrom* entries together with the attackFrom* flags decide the rest.
                case CalcDirData.TYPE.SEC_ATK_SCR:
                    // A valid All entry adds the fixed five-entry set and consults no
                    // per-direction entry or flag. So an All result always holds FromExt, FromDmz
                    // and FromInt, even if their own entries are invalid.
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkScrAll).isValid)
                    {
                        // In the from-only shape, All maps to All and each From direction maps to
                        // itself.
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        // Other is added only on All paths and always maps to None; no
                        // per-direction branch in this method adds it.
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // The three tests are independent, so any subset of the From keys can
                        // result. Example: attackFromExt true, attackFromDmz false with
                        // DS_AtkScrFromDmz valid, and the Int flag and entry both false gives
                        // {FromExt->FromExt, FromDmz->FromDmz}. With every flag and entry false
                        // this case returns an empty dictionary.
                        if (ucReportItemDetail04Data.attackFromExt || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkScrFromExt).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        // The DMZ test has the same form: flag first, entry only when the flag is
                        // false.
                        if (ucReportItemDetail04Data.attackFromDmz || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkScrFromDmz).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        // The internal-side test is the last one, so keys are added in Ext, Dmz,
                        // Int order whenever they are present.
                        if (ucReportItemDetail04Data.attackFromInt || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkScrFromInt).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // Attack-deployment type: the same body as the screen case, differing only in
                // reading the DS_AtkDep* entries.
                case CalcDirData.TYPE.SEC_ATK_DEP:
                    // A valid DS_AtkDepAll gives the same five-entry set as the screen case.
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkDepAll).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // The same attackFrom* flags are shared with every attack type, so a flag
                        // set for the screen case also adds that direction here, whatever the
                        // deployment entries say.
                        if (ucReportItemDetail04Data.attackFromExt || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkDepFromExt).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        if (ucReportItemDetail04Data.attackFromDmz || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkDepFromDmz).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        if (ucReportItemDetail04Data.attackFromInt || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkDepFromInt).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // General attack type: three All entries are ORed, so any one of DS_AtkAll,
                // DS_AtkIdsdAll or DS_WafAll being valid selects the five-entry set.
                case CalcDirData.TYPE.SEC_ATK:
                    // Evaluation stops at the first valid All entry, so later entries are not
                    // fetched once one succeeds.
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsdAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_WafAll).isValid
                        )
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // A From direction is added when its attackFrom* flag is set or any of its
                        // three entries is valid. Example: flag false, DS_AtkFromExt and
                        // DS_AtkIdsdFromExt invalid, DS_WafFromExt valid still adds
                        // FromExt->FromExt.
                        if (ucReportItemDetail04Data.attackFromExt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsdFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_WafFromExt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        // The DMZ side uses the same four-way OR with the DMZ flag and the three
                        // FromDmz entries.
                        if (ucReportItemDetail04Data.attackFromDmz
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsdFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_WafFromDmz).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        // The internal side closes the case with the same four-way OR.
                        if (ucReportItemDetail04Data.attackFromInt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsdFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_WafFromInt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // IDS type: the same structure as the general attack case, with the trio
                // DS_AtkIdsAll, DS_AtkIdpdAll and DS_InvIdsAll deciding the All path.
                case CalcDirData.TYPE.SEC_ATK_IDS:
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdpdAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIdsAll).isValid
                        )
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // Per direction, the attackFrom* flag comes first, then the Ids, Idpd and
                        // InvIds entries for that side. Any true operand adds the From key mapped
                        // to itself.
                        if (ucReportItemDetail04Data.attackFromExt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdpdFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIdsFromExt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        // The DMZ side follows the same pattern, using the FromDmz entry trio.
                        if (ucReportItemDetail04Data.attackFromDmz
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdpdFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIdsFromDmz).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        // The internal side follows the same pattern, using the FromInt entry
                        // trio.
                        if (ucReportItemDetail04Data.attackFromInt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdsFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdpdFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIdsFromInt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // IPS type: mirrors the IDS case with the Ips, Idpp and InvIps entries in place of
                // Ids, Idpd and InvIds.
                case CalcDirData.TYPE.SEC_ATK_IPS:
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIpsAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdppAll).isValid
                        || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIpsAll).isValid
                        )
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // Each side is added when its attackFrom* flag is set or any of its three
                        // IPS-family entries is valid. When none of the three sides passes, the
                        // result is empty.
                        if (ucReportItemDetail04Data.attackFromExt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIpsFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdppFromExt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIpsFromExt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        if (ucReportItemDetail04Data.attackFromDmz
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIpsFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdppFromDmz).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIpsFromDmz).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        if (ucReportItemDetail04Data.attackFromInt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIpsFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_AtkIdppFromInt).isValid
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_InvIpsFromInt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // The three virus types share one body. Only the prefix from getOmitPrefix(type)
                // differs between them, and each direction's state comes from getDataFromDirection
                // with that prefix rather than from fixed entry names.
                case CalcDirData.TYPE.SEC_VIR:
                case CalcDirData.TYPE.SEC_VIR_IDS:
                case CalcDirData.TYPE.SEC_VIR_IPS:
                    // This assignment must come before the getDataFromDirection calls below, which
                    // all take the prefix. Each case that uses omitPrefix sets it itself, because
                    // the variable is shared across the whole switch.
                    omitPrefix = getOmitPrefix(type);
                    // A valid All gives the same five-entry from-only set as the attack cases,
                    // with Other mapped to None.
                    if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.All, firewallData).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // The virusFrom* flags play the part that attackFrom* plays above. Either
                        // the flag or the prefixed entry for that From direction adds it, mapped
                        // to itself.
                        if (ucReportItemDetail04Data.virusFromExt
                            || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromExt, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        if (ucReportItemDetail04Data.virusFromDmz
                            || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromDmz, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        if (ucReportItemDetail04Data.virusFromInt
                            || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromInt, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // The four DLP types share one body. Unlike the virus group, they call the
                // getOmitPrefix overload that also receives firewallData.
                case CalcDirData.TYPE.SEC_DLP_FILE_IDS:
                case CalcDirData.TYPE.SEC_DLP_FILE_IPS:
                case CalcDirData.TYPE.SEC_DLP_DATA_IDS:
                case CalcDirData.TYPE.SEC_DLP_DATA_IPS:
                    omitPrefix = getOmitPrefix(type, firewallData);
                    // A valid All entry gives the five-entry from-only set.
                    if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.All, firewallData).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // No ucReportItemDetail04Data flag takes part here. Each From direction
                        // depends only on its prefixed entry, so with all three entries invalid
                        // the case returns an empty dictionary.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromExt, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.FromExt);
                        }
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromDmz, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromDmz);
                        }
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromInt, firewallData).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromInt);
                        }
                    }
                    break;
                // The seven deny-connection types share one pair-shape body, told apart only by
                // the prefix from getOmitPrefix(type).
                case CalcDirData.TYPE.SEC_DENY_CON:
                case CalcDirData.TYPE.SEC_DENY_CON1:
                case CalcDirData.TYPE.SEC_DENY_CON2:
                case CalcDirData.TYPE.SEC_DENY_CON3:
                case CalcDirData.TYPE.SEC_DENY_CON4:
                case CalcDirData.TYPE.SEC_DENY_CON5:
                case CalcDirData.TYPE.SEC_DENY_CON6:
                    omitPrefix = getOmitPrefix(type);
                    // A valid All entry adds 15 entries: All->All, the nine pair directions, VPN
                    // and Other mapped to None, and the three From keys mapped to None.
                    if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.All, firewallData).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        // The first part of each pair key's name decides its value on this path:
                        // Ext* keys map to FromExt, Dmz* keys to FromDmz and Int* keys to FromInt.
                        ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                        // VPN is added with no group value, unlike in the application case, where
                        // it can map to FromExt.
                        ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                        // In the pair shape the From keys map to None, whereas in the from-only
                        // cases they map to themselves.
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // Each side is handled as a group. A valid From entry takes all three
                        // pairs of that side, mapped to the From value, plus the From key itself,
                        // and skips the pair-level tests and dnyCon flags in the else branch.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromExt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                            // FromExt is added only in this branch, so it stays absent when pairs
                            // are picked one by one.
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            // This is the per-pair fallback: a pair is added, mapped to None, when
                            // its dnyCon flag is set or its own prefixed entry is valid. Example:
                            // FromExt invalid, dnyConExtInt true and everything else false gives
                            // only ExtInt->None for this side.
                            if (ucReportItemDetail04Data.dnyConExtExt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtExt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConExtDmz
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtDmz, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConExtInt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtInt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The DMZ side uses the same group-or-pairs rule. It runs whatever the Ext
                        // side chose, because the sides are separate if statements.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromDmz, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            // A DMZ pair is added when its dnyConDmz* flag is set or its own entry
                            // is valid.
                            if (ucReportItemDetail04Data.dnyConDmzExt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzExt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConDmzDmz
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzDmz, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConDmzInt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzInt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The internal side uses the same group-or-pairs rule, with dnyConInt*
                        // flags in the fallback.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromInt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            // Fallback pairs map to None, so they never share a group value with a
                            // From key.
                            if (ucReportItemDetail04Data.dnyConIntExt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntExt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConIntDmz
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntDmz, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemDetail04Data.dnyConIntInt
                                || getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntInt, firewallData).isValid
                                )
                            {
                                ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // VPN is tested on its own after the three sides and maps to None, and
                        // Other is never added on this path. Example: FromExt valid, FromDmz
                        // invalid with dnyConDmzInt set, FromInt and VPN invalid gives ExtExt,
                        // ExtDmz and ExtInt->FromExt, FromExt->None and DmzInt->None, five entries
                        // in all.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.VPN, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        }
                    }
                    break;
                // Protocol type: pair shape, but driven by fixed DS_Pro* entries through
                // ucReportItemData instead of a prefix.
                case CalcDirData.TYPE.SEC_PROTO:
                    // A valid DS_ProAll gives the same 15-entry set as the deny and default All
                    // paths.
                    if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProAll).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // The Ext group is selected when any of the three dnyConExt* flags is set
                        // or DS_ProFromExt is valid. So one set pair flag pulls in all three Ext
                        // pairs, not just that pair. The Dmz and Int groups below test only their
                        // DS_Pro entries.
                        if (ucReportItemDetail04Data.dnyConExtExt || ucReportItemDetail04Data.dnyConExtDmz || ucReportItemDetail04Data.dnyConExtInt
                            || ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProFromExt).isValid
                            )
                        {
                            ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            // This branch is reached only when no dnyConExt* flag is set, so each
                            // Ext pair here depends on its own DS_Pro entry alone and maps to
                            // None.
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProExtExt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProExtDmz).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProExtInt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // For the DMZ group, DS_ProFromDmz alone decides group selection, with the
                        // DS_ProDmz* entries as the per-pair fallback.
                        if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProFromDmz).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProDmzExt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProDmzDmz).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProDmzInt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // For the internal group, DS_ProFromInt alone decides group selection,
                        // with the DS_ProInt* entries as the per-pair fallback.
                        if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProFromInt).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProIntExt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProIntDmz).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.None);
                            }
                            if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProIntInt).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // VPN is added from DS_ProVpn and mapped to None, whichever groups were
                        // chosen above.
                        if (ucReportItemData.getReportStateData(REPORT_TITLE_OMIT.DS_ProVpn).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        }
                    }
                    break;
                // The application and application-risk types of all three families share one
                // pair-shape body. It differs from the default case only in how VPN is mapped,
                // which depends on optionData.isAppNoLimit. optionData is read nowhere else in the
                // method.
                case CalcDirData.TYPE.NOR_APP:
                case CalcDirData.TYPE.NOR_APP1:
                case CalcDirData.TYPE.NOR_APP2:
                case CalcDirData.TYPE.NOR_APP3:
                case CalcDirData.TYPE.NOR_APP4:
                case CalcDirData.TYPE.NOR_APP5:
                case CalcDirData.TYPE.NOR_APP6:
                case CalcDirData.TYPE.NOR_APP7:
                case CalcDirData.TYPE.NOR_APP8:
                case CalcDirData.TYPE.NOR_APP_RISK:
                case CalcDirData.TYPE.NOR_APP_RISK1:
                case CalcDirData.TYPE.NOR_APP_RISK2:
                case CalcDirData.TYPE.NOR_APP_RISK3:
                case CalcDirData.TYPE.NOR_APP_RISK4:
                case CalcDirData.TYPE.NOR_APP_RISK5:
                case CalcDirData.TYPE.NOR_APP_RISK6:
                case CalcDirData.TYPE.NOR_APP_RISK7:
                case CalcDirData.TYPE.NOR_APP_RISK8:
                case CalcDirData.TYPE.SEC_APP:
                case CalcDirData.TYPE.SEC_APP1:
                case CalcDirData.TYPE.SEC_APP2:
                case CalcDirData.TYPE.SEC_APP3:
                case CalcDirData.TYPE.SEC_APP4:
                case CalcDirData.TYPE.SEC_APP5:
                case CalcDirData.TYPE.SEC_APP6:
                case CalcDirData.TYPE.SEC_APP7:
                case CalcDirData.TYPE.SEC_APP8:
                case CalcDirData.TYPE.SEC_APP_RISK:
                case CalcDirData.TYPE.SEC_APP_RISK1:
                case CalcDirData.TYPE.SEC_APP_RISK2:
                case CalcDirData.TYPE.SEC_APP_RISK3:
                case CalcDirData.TYPE.SEC_APP_RISK4:
                case CalcDirData.TYPE.SEC_APP_RISK5:
                case CalcDirData.TYPE.SEC_APP_RISK6:
                case CalcDirData.TYPE.SEC_APP_RISK7:
                case CalcDirData.TYPE.SEC_APP_RISK8:
                case CalcDirData.TYPE.OCR_APP:
                case CalcDirData.TYPE.OCR_APP1:
                case CalcDirData.TYPE.OCR_APP2:
                case CalcDirData.TYPE.OCR_APP3:
                case CalcDirData.TYPE.OCR_APP4:
                case CalcDirData.TYPE.OCR_APP5:
                case CalcDirData.TYPE.OCR_APP6:
                case CalcDirData.TYPE.OCR_APP7:
                case CalcDirData.TYPE.OCR_APP8:
                case CalcDirData.TYPE.OCR_APP_RISK:
                case CalcDirData.TYPE.OCR_APP_RISK1:
                case CalcDirData.TYPE.OCR_APP_RISK2:
                case CalcDirData.TYPE.OCR_APP_RISK3:
                case CalcDirData.TYPE.OCR_APP_RISK4:
                case CalcDirData.TYPE.OCR_APP_RISK5:
                case CalcDirData.TYPE.OCR_APP_RISK6:
                case CalcDirData.TYPE.OCR_APP_RISK7:
                case CalcDirData.TYPE.OCR_APP_RISK8:
                    // As in the other prefixed cases, the prefix from getOmitPrefix(type) is the
                    // only thing that differs between these types.
                    omitPrefix = getOmitPrefix(type);
                    // A valid All entry adds the nine pairs, Other, VPN and the three From keys.
                    // The VPN value is chosen just below.
                    if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.All, firewallData).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                        // On the All path VPN maps to None when isAppNoLimit is true and to
                        // FromExt otherwise, so with the option off VPN is grouped with the Ext
                        // pairs.
                        if (optionData.isAppNoLimit)
                        {
                            ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.FromExt);
                        }
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // A valid FromExt takes the three Ext pairs and FromExt->None. When
                        // isAppNoLimit is false it also adds VPN->FromExt, so VPN can already be
                        // present before its own test below.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromExt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                            // With isAppNoLimit true, no VPN is added in this branch; VPN then
                            // depends only on its own entry at the end of the case.
                            if (!optionData.isAppNoLimit)
                            {
                                ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.FromExt);
                            }
                        }
                        else
                        {
                            // No detail flags take part in this body; each pair depends only on
                            // its prefixed entry and maps to None.
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The DMZ group or pairs use the same rule as the default case.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromDmz, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The internal group or pairs use the same rule as the default case.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromInt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The ContainsKey test is required, because when FromExt was valid and
                        // isAppNoLimit is false, VPN is already in the dictionary and a second Add
                        // would throw. Since && short-circuits, the VPN entry is then not looked
                        // up at all.
                        if (!ret.ContainsKey(LogBaseData.DIRECTION.VPN)
                            && getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.VPN, firewallData).isValid)
                        {
                            // Example: option true, FromExt valid, VPN entry valid adds VPN->None
                            // here. With the option false, FromExt invalid and the VPN entry
                            // valid, VPN->FromExt is added here even though the Ext pairs were not
                            // taken as a group.
                            if (optionData.isAppNoLimit)
                            {
                                ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                            }
                            else
                            {
                                ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.FromExt);
                            }
                        }
                    }
                    break;
                // Any type not named in a case lands here and gets the pair shape, using prefixed
                // entries and no detail flags.
                default:
                    // The prefix comes from getOmitPrefix(type), as in the deny and application
                    // cases.
                    omitPrefix = getOmitPrefix(type);
                    // A valid All entry gives the 15-entry set, with VPN mapped to None regardless
                    // of any option.
                    if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.All, firewallData).isValid)
                    {
                        ret.Add(LogBaseData.DIRECTION.All, LogBaseData.DIRECTION.All);
                        ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                        ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                        ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                        ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.Other, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                    }
                    else
                    {
                        // Each side follows the same group-or-pairs rule as the deny case, but
                        // without the dnyCon flags.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromExt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.FromExt);
                            ret.Add(LogBaseData.DIRECTION.FromExt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            // The per-pair fallback for the Ext side: each pair is added, mapped
                            // to None, only when its own prefixed entry is valid.
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.ExtInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.ExtInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The DMZ side uses the same group-or-pairs rule.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromDmz, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.FromDmz);
                            ret.Add(LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.DmzInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.DmzInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // The internal side uses the same group-or-pairs rule.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.FromInt, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.FromInt);
                            ret.Add(LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.None);
                        }
                        else
                        {
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntExt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntDmz, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.None);
                            }
                            if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.IntInt, firewallData).isValid)
                            {
                                ret.Add(LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.None);
                            }
                        }
                        // VPN is added, mapped to None, when its prefixed entry is valid; unlike
                        // the application case, no option plays a part here.
                        if (getDataFromDirection(omitPrefix, LogBaseData.DIRECTION.VPN, firewallData).isValid)
                        {
                            ret.Add(LogBaseData.DIRECTION.VPN, LogBaseData.DIRECTION.None);
                        }
                    }
                    break;
            }
            // ret is created at the top of the method, so the caller never gets null, only a
            // dictionary that may be empty.
            return ret;
        }


        #endregion
    }
}
