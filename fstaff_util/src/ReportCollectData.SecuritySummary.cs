/*
 * Builds the rows of a security summary table that sets current-period counts beside
 * previous-period counts for one firewall type. execSQLSummarySecDWM indexes both input lists by
 * item name (prtGrp) and walks the firewall's ordered list of report items. It drops items that
 * the options object, the global HA flag, the deny-group bitmask or the checkbox state exclude.
 * The remaining items are gathered into DireDataForSum2 buckets keyed by group, with a dictionary
 * per direction. Each time the group key changes, makeSummarySecDWM appends the finished group's
 * rows to the shared output list, and a last call after the loop flushes the final group.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using System.Collections.Generic;
    using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
    using System;
    using System.Linq;

    public partial class ReportCollectData
    {
        /// <summary>
        /// Returns the list that makeSummarySecDWM fills, one call per group. dataCrt and dataBef
        /// give counts per item name, ucSummarySecData gives the checkbox state, wawa is a bitmask
        /// that enables deny groups 1 to 6, and dnyConRenameDict holds the deny groups that have a
        /// display name. fwType must be one of the eight types handled below; any other value
        /// leaves secIdx null. The order of secIdx matters, because items are grouped with their
        /// neighbours rather than by name alone.
        /// </summary>
        public List<string[]> execSQLSummarySecDWM(List<SecurityReportCDSM> dataCrt,
            List<SecurityReportCDSM> dataBef, FW_TYPE fwType,
            UCSummarySecData ucSummarySecData, uint wawa,
            LogAnalyzeOption.ReportInterval repInt, bool isFile, Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> dnyConRenameDict,
            bool isDaily, OptionData opd, FirewallData fd)
        {
            // Both options are read once here. isExtNotice gates the PingFail and ConnectionFail
            // items in the loop, and isExtZone is only forwarded to makeSummarySecDWM. The other
            // option switches on opd (isExtResource, isExtLinkDown, isExtLoginFail) are read
            // inside the loop instead.
            bool isExtNotice = opd.isExtNotice;
            bool isExtZone = opd.isExtZone;
            // secIdx is the ordered list of report items for this firewall type, and it drives the
            // main loop. It stays null until one of the branches below assigns it.
            ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] secIdx = null;
            int secHeadLen = 0;
            // For NetScreen, FortiGate, PaloAlto and SRX the header length gains one when the
            // global HA flag is set. For example, PaloAlto with HA gives 15 + 1 = 16, and without
            // HA it stays 15.
            if (fwType == FW_TYPE.NetScreen)
            {
                secIdx = ReportCreateUtil.sumIdxNS;

                secHeadLen = 12;
                if (FstaffCommonStatic.isHaFlag)
                {
                    secHeadLen++;
                }
            }
            else if (fwType == FW_TYPE.FortiGate)
            {
                secIdx = ReportCreateUtil.sumIdxFG;
                secHeadLen = 12;
                if (FstaffCommonStatic.isHaFlag)
                {
                    secHeadLen++;
                }
            }
            else if (fwType == FW_TYPE.PaloAlto)
            {
                secIdx = ReportCreateUtil.sumIdxPA;
                secHeadLen = 15;
                if (FstaffCommonStatic.isHaFlag)
                {
                    secHeadLen++;
                }
            }
            else if (fwType == FW_TYPE.SRX)
            {
                secIdx = ReportCreateUtil.sumIdxSRX;
                secHeadLen = 13;
                if (FstaffCommonStatic.isHaFlag)
                {
                    secHeadLen++;
                }
            }
            else if (fwType == FW_TYPE.CheckPoint)
            {
                // CheckPoint, IPCOM, SonicWALL and Cisco keep a fixed header length whatever the
                // HA flag is. The HADown item itself is still gated by that flag inside the loop.
                secIdx = ReportCreateUtil.sumIdxCP;
                secHeadLen = 11;
            }
            else if (fwType == FW_TYPE.IPCOM)
            {
                secIdx = ReportCreateUtil.sumIdxIPCOM;
                secHeadLen = 12;
            }
            else if (fwType == FW_TYPE.SonicWALL)
            {
                secIdx = ReportCreateUtil.sumIdxSW;
                secHeadLen = 10;
            }
            else if (fwType == FW_TYPE.Cisco)
            {
                secIdx = ReportCreateUtil.sumIdxCisco;
                secHeadLen = 8;
            }

            // This is the first dereference of secIdx, so an unhandled fwType fails here with
            // NullReferenceException before any dictionary or output row is built.
            int length = secIdx.Length;
            // daily is set to the negation of isDaily, and both calls to makeSummarySecDWM receive
            // this negated value rather than isDaily. For example, isDaily true means the callee
            // gets false.
            bool daily = false;
            if (!isDaily)
            {
                daily = true;
            }
            // Each deny group listed in dnyConRenameDict adds one to the header length. For
            // example, FortiGate with HA and three dictionary entries gives 12, then 13, then 13 +
            // 3 = 16.
            int dnyRenameCount = dnyConRenameDict.Keys.Count<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY>();
            secHeadLen += dnyRenameCount;
            // list is the output that each flush passes by reference to makeSummarySecDWM, so rows
            // accumulate in the order the groups are completed.
            List<string[]> list = new List<string[]>();
            // stringValue is the group key of the item being processed, and oldStringValue is the
            // key of the group being built. The empty string means no key has been seen yet, which
            // is why the flush test below ignores empty values. Both persist across iterations, so
            // an item that does not set stringValue inherits the key of the item before it.
            string stringValue = "";
            string oldStringValue = "";
            ulong omitDny = 0UL;
            // spaceRow is set to true when a group is flushed inside the loop, then reset to false
            // later on the same pass.
            bool spaceRow = false;
            // These flags gate the attack and virus groups in the checkbox filter below. They all
            // start false, so a group whose flag a firewall type leaves unset in the next switch
            // is always dropped for that type.
            bool atkSrc = false;
            bool atkDep = false;
            bool atk = false;
            bool atkIdsD = false;
            bool atkIpsP = false;
            bool virD = false;
            bool virIdsP = false;
            bool virIpsP = false;
            // Copies checkbox state into generic flags, because each vendor uses different
            // checkboxes for the same meaning. The atk flag, for instance, comes from cbAttack for
            // NetScreen, SonicWALL and Cisco, from cbAttackIdsd for SRX and from cbAttackWaf for
            // IPCOM.
            switch (fwType)
            {
                case FW_TYPE.NetScreen:
                    atkSrc = ucSummarySecData.cbAttackScr;
                    atkDep = ucSummarySecData.cbAttackDep;
                    atk = ucSummarySecData.cbAttack;
                    virD = ucSummarySecData.cbVirus;
                    break;

                // FortiGate has one virus flag but separate IDS and IPS attack flags. The DLP
                // groups are gated later by reading ucSummarySecData directly, not through
                // anything set in this switch.
                case FW_TYPE.FortiGate:
                    atkIdsD = ucSummarySecData.cbAttackIds;
                    atkIpsP = ucSummarySecData.cbAttackIps;
                    virD = ucSummarySecData.cbVirus;
                    bool dlpFileIdsP = ucSummarySecData.cbDlpFileIds;
                    bool dlpFileIpsP = ucSummarySecData.cbDlpFileIps;
                    bool dlpDataIdsP = ucSummarySecData.cbDlpDataIds;
                    bool dlpDataIpsP = ucSummarySecData.cbDlpDataIps;
                    break;

                // PaloAlto splits viruses into IDS and IPS flags and leaves virD false, so the
                // plain virus group is dropped for it. CheckPoint and IPCOM behave the same way.
                case FW_TYPE.PaloAlto:
                    atkIdsD = ucSummarySecData.cbAttackIds;
                    atkIpsP = ucSummarySecData.cbAttackIps;
                    virIdsP = ucSummarySecData.cbVirusIds;
                    virIpsP = ucSummarySecData.cbVirusIps;
                    bool dlpFileIdsP2 = ucSummarySecData.cbDlpFileIds;
                    bool dlpFileIpsP2 = ucSummarySecData.cbDlpFileIps;
                    bool dlpDataIdsP2 = ucSummarySecData.cbDlpDataIds;
                    bool dlpDataIpsP2 = ucSummarySecData.cbDlpDataIps;
                    break;

                // SRX maps three different checkboxes to atk, atkIdsD and atkIpsP. atkSrc and
                // atkDep are set only in the NetScreen branch.
                case FW_TYPE.SRX:
                    atk = ucSummarySecData.cbAttackIdsd;
                    atkIdsD = ucSummarySecData.cbAttackIdpd;
                    atkIpsP = ucSummarySecData.cbAttackIdpp;
                    virD = ucSummarySecData.cbVirus;
                    bool conFil = ucSummarySecData.cbContentFiltering;
                    break;

                case FW_TYPE.CheckPoint:
                    atkIdsD = ucSummarySecData.cbAttackIds;
                    atkIpsP = ucSummarySecData.cbAttackIps;
                    virIdsP = ucSummarySecData.cbVirusIds;
                    virIpsP = ucSummarySecData.cbVirusIps;
                    break;

                // IPCOM reads its plain attack flag from the WAF checkbox, alongside separate IDS
                // and IPS flags for both attacks and viruses.
                case FW_TYPE.IPCOM:
                    atk = ucSummarySecData.cbAttackWaf;
                    atkIdsD = ucSummarySecData.cbAttackIds;
                    atkIpsP = ucSummarySecData.cbAttackIps;
                    virIdsP = ucSummarySecData.cbVirusIds;
                    virIpsP = ucSummarySecData.cbVirusIps;
                    break;
                // SonicWALL feeds its IDS and IPS attack flags from the cbAttackInv checkboxes,
                // and its plain attack and virus flags from cbAttack and cbVirus.
                case FW_TYPE.SonicWALL:
                    atk = ucSummarySecData.cbAttack;
                    atkIdsD = ucSummarySecData.cbAttackInvIds;
                    atkIpsP = ucSummarySecData.cbAttackInvIps;
                    virD = ucSummarySecData.cbVirus;
                    break;
                // Cisco enables only the plain attack flag, so every other attack and virus group
                // stays off for it.
                case FW_TYPE.Cisco:
                    atk = ucSummarySecData.cbAttack;
                    break;
            }
            // dicSum maps a group key to the bucket that collects that group's counts by
            // direction. It lives for the whole call and is passed whole to makeSummarySecDWM
            // together with the key of the group to emit. A key that appears again later reuses
            // its existing bucket instead of getting a new one.
            Dictionary<string, DireDataForSum2> dicSum = new Dictionary<string, DireDataForSum2>();

            // sumData is a reusable work list that is cleared and refilled with one entry for
            // every report item.
            List<SummaryReportDataSecurity> sumData = new List<SummaryReportDataSecurity>();

            // Both lookups are keyed by prtGrp, so each report item can find its current and
            // previous count by name.
            Dictionary<string, SecurityReportCDSM> dicCrt = new Dictionary<string, SecurityReportCDSM>();
            Dictionary<string, SecurityReportCDSM> dicBef = new Dictionary<string, SecurityReportCDSM>();

            //当日の保存辞書を作る
            foreach (SecurityReportCDSM s in dataCrt)
            {
                // When dataCrt holds the same prtGrp more than once, the first entry wins and
                // later ones are ignored, so only one current count per name reaches the report.
                if (!dicCrt.ContainsKey(s.prtGrp))
                {
                    dicCrt.Add(s.prtGrp, s);
                }
            }

            //前日の保存辞書を作る
            foreach (SecurityReportCDSM s in dataBef)
            {
                // The same first-wins rule applies to the previous period. An empty dataBef leaves
                // every befCnt unassigned from it.
                if (!dicBef.ContainsKey(s.prtGrp))
                {
                    dicBef.Add(s.prtGrp, s);
                }
            }

            //対象の項目だけを取得
            foreach (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY repType in secIdx)
            {
                // One entry is built per report item, in secIdx order. Its prtGrp is the enum
                // member's name, which must match the prtGrp strings in the input lists exactly
                // for counts to be found. For example, the item AttackFromExt looks up the key
                // "AttackFromExt" in both dictionaries.
                SummaryReportDataSecurity smr = new SummaryReportDataSecurity();

                //項目名を追加
                smr.prtGrp = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), repType);

                // With isFile true, the previous count comes from dataBef when the name is
                // present. When the name is missing, befCnt is left as the object was constructed.
                if (isFile)
                {
                    if (dicBef.ContainsKey(smr.prtGrp))
                    {
                        smr.befCnt = dicBef[smr.prtGrp].conCnt;
                    }
                }
                else
                {
                    // With isFile false, the previous count is forced to zero even if dataBef
                    // holds a matching entry, so the previous column is zero for every row in that
                    // mode.
                    smr.befCnt = 0;
                }

                // A name absent from dataCrt leaves crtCnt as constructed, and the item still goes
                // on to filtering and may still produce a row.
                if (dicCrt.ContainsKey(smr.prtGrp))
                {
                    smr.crtCnt = dicCrt[smr.prtGrp].conCnt;
                }

                // Clearing and then adding one entry means the inner loop runs exactly once per
                // report item. Every continue inside it therefore abandons the current item and
                // moves on to the next one in secIdx.
                sumData.Clear();
                sumData.Add(smr); //当日データリストに追加

                for (int i = 0; i < sumData.Count; i++)
                {
                    // The first switch picks the group key (stringValue) and drops items whose
                    // option is off. An item dropped here leaves stringValue unchanged. An item
                    // that passes sets the key before the checkbox filter runs, so even an item
                    // that the filter removes later changes the key that following items inherit.
                    SummaryReportDataSecurity smr2 = sumData[i];

                    //余計な行が入らないかどうかのチェック----ここから
                    switch (repType)
                    {
                        // The HA item exists only when the global HA flag is set, and it opens its
                        // own group named after itself.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown:
                            if (!FstaffCommonStatic.isHaFlag)
                            {
                                continue;
                            }
                            stringValue = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), repType);
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ContentFiltering:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass:
                            // Each item in this case list opens a group of its own, named after
                            // the item, so its counts never merge with the preceding item's. The
                            // four checks below remove items whose opd option is off, before the
                            // key is set.
                            if ((repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail || repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail) && !isExtNotice)
                            {
                                continue;
                            }
                            // The CPU, memory and session items share the single option
                            // isExtResource.
                            if ((repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU || repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem || repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes) && !opd.isExtResource)
                            {
                                continue;
                            }
                            // LinkDown appears only when opd.isExtLinkDown is set, and it must
                            // still pass its group checkbox further down.
                            if (repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown && !opd.isExtLinkDown)
                            {
                                continue;
                            }
                            // LoginSuccess is tied to the same option as LoginFail,
                            // isExtLoginFail, so the two appear or vanish together at this stage.
                            if ((repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail || repType == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess) && !opd.isExtLoginFail)
                            {
                                continue;
                            }
                            stringValue = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), repType);
                            break;

                        // These deny items for groups 1 to 6 open a new group. A group with an
                        // entry in dnyConRenameDict is keyed by its own enum name. Only the
                        // presence of the entry matters here; the value read into wk is not used.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtExt:
                            string wk;
                            if (dnyConRenameDict.TryGetValue(repType, out wk))
                            {
                                stringValue = Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), repType);
                            }
                            else
                            {
                                // Every numbered group of this kind that has no rename entry is
                                // keyed "dummy", so all of them share one bucket in dicSum.
                                stringValue = "dummy";
                            }
                            break;

                        // Items not listed above leave stringValue as it was, so they join the
                        // group opened by the nearest earlier item that set a key. For example, if
                        // AttackScrFromExt, AttackScrFromDmz and AttackScrOther come in a row, the
                        // last two land in the bucket keyed "AttackScrFromExt". If such an item
                        // comes first in secIdx, its key is the empty string.
                        default:
                            if (ReportCreateUtil.isOmitInDnyForSum(repType))
                            {
                                if (ReportCreateUtil.isOmitInDnyForSum(repType))
                                {
                                    int dnyNum = FstaffGui.getOtherDnyNumForSum(repType);
                                    if ((1 << (dnyNum - 1) & (long)wawa) != 0)
                                    {
                                        omitDny++;
                                    }
                                }
                            }
                            else
                            {
                                omitDny++;
                            }
                            break;
                    }
                    //チェックONになっているかどうか。OFFなら追加しない----ここから
                    if (ReportCreateUtil.isOmitInDnyForSum(repType))
                    {
                        // Deny items that isOmitInDnyForSum claims pass only when bit dnyNum - 1
                        // of wawa is set and that group's checkbox is on. For example, with wawa =
                        // 5 (binary 101), dnyNum 3 tests 1 << 2 = 4, and 4 & 5 = 4, so the item
                        // passes the mask. dnyNum 2 tests 2 & 5 = 0 and is skipped.
                        int dnyNum = FstaffGui.getOtherDnyNumForSum(repType);
                        if ((1 << (dnyNum - 1) & (long)wawa) == 0)
                        {
                            continue;
                        }
                        else
                        {
                            // In this switch, break only leaves the switch and lets the item go on
                            // to bucketing, while continue ends the enclosing loop pass and drops
                            // the item. Group numbers outside 1 to 6 reach default and are
                            // dropped.
                            switch (dnyNum)
                            {
                                case 1:
                                    if (ucSummarySecData.cbDnyCon1)
                                    {
                                        break;
                                    }
                                    continue;
                                case 2:
                                    if (ucSummarySecData.cbDnyCon2)
                                    {
                                        break;
                                    }
                                    continue;
                                case 3:
                                    if (ucSummarySecData.cbDnyCon3)
                                    {
                                        break;
                                    }
                                    continue;
                                case 4:
                                    if (ucSummarySecData.cbDnyCon4)
                                    {
                                        break;
                                    }
                                    continue;
                                case 5:
                                    if (ucSummarySecData.cbDnyCon5)
                                    {
                                        break;
                                    }
                                    continue;
                                case 6:
                                    if (ucSummarySecData.cbDnyCon6)
                                    {
                                        break;
                                    }
                                    continue;
                                default:
                                    continue;
                            }
                        }
                    }
                    else
                    {
                        // Every other item is gated by the flag of its summary group. The attack
                        // and virus groups use the vendor-specific flags set earlier, while the
                        // remaining groups read ucSummarySecData directly, whatever the firewall
                        // type. A group not listed here falls to default and is dropped.
                        switch (ReportCreateUtil.getSecSumGroup(repType))
                        {
                            // Only the NetScreen branch sets atkSrc and atkDep, so these two
                            // groups are dropped for every other firewall type.
                            case ReportCreateUtil.SEC_GRPOP2.AtkScr:
                                if (!atkSrc)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.AtkDep:
                                if (!atkDep)
                                {
                                    continue;
                                }
                                break;

                            // atk is set for NetScreen, SRX, IPCOM, SonicWALL and Cisco, and stays
                            // false for FortiGate, PaloAlto and CheckPoint.
                            case ReportCreateUtil.SEC_GRPOP2.Atk:
                                if (!atk)
                                {
                                    continue;
                                }
                                break;

                            // atkIdsD and atkIpsP are set for every handled type except NetScreen
                            // and Cisco.
                            case ReportCreateUtil.SEC_GRPOP2.AtkIds:
                                if (!atkIdsD)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.AtkIps:
                                if (!atkIpsP)
                                {
                                    continue;
                                }
                                break;

                            // The plain virus group uses virD, which only NetScreen, FortiGate,
                            // SRX and SonicWALL set. PaloAlto, CheckPoint and IPCOM rely on VirIds
                            // and VirIps instead.
                            case ReportCreateUtil.SEC_GRPOP2.Vir:
                                if (!virD)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.VirIds:
                                if (!virIdsP)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.VirIps:
                                if (!virIpsP)
                                {
                                    continue;
                                }
                                break;

                            // HA, spam, web filtering and the groups after them read their
                            // checkboxes straight from ucSummarySecData, so the vendor mapping
                            // above does not affect them.
                            case ReportCreateUtil.SEC_GRPOP2.Ha:
                                if (!ucSummarySecData.cbHaChg)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.Spm:
                                if (!ucSummarySecData.cbSpmMail)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.Fil:
                                if (!ucSummarySecData.cbWebFil)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.FilPass:
                                if (!ucSummarySecData.cbWebFilPass)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.DlpFileIds:
                                if (!ucSummarySecData.cbDlpFileIds)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.DlpFileIps:
                                if (!ucSummarySecData.cbDlpFileIps)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.DlpDataIds:
                                if (!ucSummarySecData.cbDlpDataIds)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.DlpDataIps:
                                if (!ucSummarySecData.cbDlpDataIps)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.ConFil:
                                if (!ucSummarySecData.cbContentFiltering)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.LinkDown:
                                if (!ucSummarySecData.cbLinkDown)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.ConWat:
                                if (!ucSummarySecData.cbConWat)
                                {
                                    continue;
                                }
                                break;

                            // The login success and login failure groups share the single cbLogFai
                            // checkbox.
                            case ReportCreateUtil.SEC_GRPOP2.LogSuc:
                            case ReportCreateUtil.SEC_GRPOP2.LogFail:
                                if (!ucSummarySecData.cbLogFai)
                                {
                                    continue;
                                }
                                break;

                            // The three resource groups share one checkbox, on top of the
                            // isExtResource option already tested in the first switch.
                            case ReportCreateUtil.SEC_GRPOP2.ResCpu:
                            case ReportCreateUtil.SEC_GRPOP2.ResMem:
                            case ReportCreateUtil.SEC_GRPOP2.ResSes:
                                if (!ucSummarySecData.cbRes)
                                {
                                    continue;
                                }
                                break;

                            case ReportCreateUtil.SEC_GRPOP2.ping:
                                if (!ucSummarySecData.cbPing)
                                {
                                    continue;
                                }
                                break;

                            // This deny group is gated by cbDnyConAll. It covers only items that
                            // isOmitInDnyForSum does not claim, because claimed items took the
                            // bitmask path above.
                            case ReportCreateUtil.SEC_GRPOP2.Dny:
                                if (!ucSummarySecData.cbDnyConAll)
                                {
                                    continue;
                                }
                                break;

                            default:
                                continue;
                        }
                        //チェックONになっているかどうか。OFFなら追加しない----ここまで
                    }
                    // s is always assigned by one of the two branches below, because the else
                    // branch runs only when the key is already present.
                    DireDataForSum2 s = null;

                    //現在文字列の登録辞書に見つからない時は見つかるまで登録する。
                    if (!dicSum.ContainsKey(stringValue))
                    {
                        // The first item with a new key creates that key's bucket. Because the key
                        // comes from stringValue, an item with an empty key creates or reuses the
                        // bucket stored under the empty string.
                        s = new DireDataForSum2();
                        dicSum.Add(stringValue, s);
                    }
                    else
                    {
                        // An existing bucket is found by scanning dicSum, which yields the same
                        // object the indexer would return for that key. Counts from every item
                        // that shares a key therefore accumulate in one bucket.
                        foreach (var wk in dicSum)
                        {
                            if (stringValue == wk.Key)
                            {
                                s = wk.Value;
                                break;
                            }
                        }
                    }

                    //行区切りを入れるかどうかのチェック
                    if (oldStringValue != "" && stringValue != "" && oldStringValue != stringValue)
                    {
                        // When the key changes between two non-empty values, the group under the
                        // old key is complete, and makeSummarySecDWM appends its rows to list. For
                        // example, after the AttackScr items under "AttackScrFromExt", an item
                        // keyed "AttackFromExt" flushes "AttackScrFromExt" here. The new item's
                        // bucket was looked up above and receives its counts after this flush.
                        makeSummarySecDWM(ref list, dicSum, oldStringValue, dnyConRenameDict,
                            ucSummarySecData, fwType, daily, isFile, isExtZone, fd, opd);
                        oldStringValue = stringValue;
                        spaceRow = true;
                    }

                    // Records the key just processed so the next item can detect a change. An
                    // empty key never replaces a non-empty one.
                    if (stringValue != "")
                    {
                        oldStringValue = stringValue;
                    }
                    // Every pass that reaches this line ends with spaceRow false, including a pass
                    // that has just flushed, so the test after the loop always sees false.
                    spaceRow = false;

                    // Stores the item's counts in its bucket as cntbnd2(current, 0, previous, 0),
                    // in the dictionary for its direction. Dictionary.Add throws ArgumentException
                    // on a repeated key, so each dictionary and direction pair in a bucket can be
                    // filled only once. Two items that share a key and the same slot, or a key
                    // that reappears later in secIdx with the same slot, make this Add throw.
                    switch (repType)
                    {
                        // For example, AttackScrFromExt with crtCnt 7 and befCnt 3 under isFile
                        // true stores cntbnd2(7, 0, 3, 0) under FromExt in dicFromExt. Under
                        // isFile false the third value is 0.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // For attack, virus and DLP items, the source side is carried by which
                        // dictionary is used (dicFromExt, dicFromDmz or dicFromInt), and the key
                        // inside each is FromExt. Only the Other variants use the Other key, in
                        // dicOther.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // The HA, spam, filtering, resource, login, link and connectivity items
                        // each open their own group in the first switch, so each one fills the
                        // Other slot of dicOther once in its own bucket.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ContentFiltering:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // Deny items from groups 1 to 6 and the overall deny item share one slot
                        // per direction. Traffic starting on the external side goes into
                        // dicFromExt under FromExt, ExtExt, ExtDmz or ExtInt, so up to four such
                        // items can share a bucket without a key clash.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.FromExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // These ExtExt items are the ones that opened their group in the first
                        // switch: DenyConExtExt under its own name, and the numbered ones under
                        // their own name or "dummy".
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtExt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.ExtExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtDmz:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.ExtDmz,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtInt:
                            s.dicFromExt.Add(LogBaseData.DIRECTION.ExtInt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // Traffic starting on the DMZ side goes into dicFromDmz under FromDmz,
                        // DmzExt, DmzDmz or DmzInt.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.FromDmz,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzExt:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.DmzExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzDmz:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.DmzDmz,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzInt:
                            s.dicFromDmz.Add(LogBaseData.DIRECTION.DmzInt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // Traffic starting on the internal side goes into dicFromInt under
                        // FromInt, IntExt, IntDmz or IntInt.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.FromInt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntExt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntExt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.IntExt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntDmz:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntDmz:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.IntDmz,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntInt:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntInt:
                            s.dicFromInt.Add(LogBaseData.DIRECTION.IntInt,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // The VPN deny items have a dictionary of their own, dicVpn, keyed VPN.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6Vpn:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConVpn:
                            s.dicVpn.Add(LogBaseData.DIRECTION.VPN,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;

                        // The remaining deny items go into dicOther under Other, which is the same
                        // slot the attack and virus Other items use, so a bucket can hold only one
                        // of them.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6Other:
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConOther:
                            s.dicOther.Add(LogBaseData.DIRECTION.Other,
                                new cntbnd2((decimal)smr2.crtCnt, decimal.Zero, (decimal)smr2.befCnt, decimal.Zero));
                            break;
                        // Application items store no counts. An item that gets this far has still
                        // created or reused a bucket and may have triggered a flush, so AppExtExt,
                        // which opens its own group, can leave an empty bucket that
                        // makeSummarySecDWM is asked to emit.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppVpn:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt:
                            break;
                        // Application risk items are likewise accepted by the filters but add
                        // nothing to the bucket.
                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntInt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskVpn:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskOther:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromExt:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromDmz:
                            break;

                        case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromInt:
                            break;

                    }
                }

            }
            //行区切りを入れるかどうかのチェック
            if (!spaceRow)
            {
                // Flushes the last group under oldStringValue. spaceRow is false here, so this
                // call is made on every run, including one where no item passed the filters and
                // oldStringValue is still the empty string.
                makeSummarySecDWM(ref list, dicSum, oldStringValue, dnyConRenameDict,
                    ucSummarySecData, fwType, daily, isFile, isExtZone, fd, opd);
            }
            // The list holds only the rows that makeSummarySecDWM appended, in flush order; this
            // method adds no rows itself.
            return list;
        }
    }
}
