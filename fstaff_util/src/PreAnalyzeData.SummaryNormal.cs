/*
 * Takes one parsed log record and hands it to the report containers held by this partial class.
 * Which containers it reaches depends on the report-item check boxes in firewallData and on the
 * direction maps in this.dirData. After an optional report-filter check, four independent sections
 * run in order. Allowed Normal records feed the protocol-group, all-traffic and protocol tables.
 * Allowed application records feed the first set of application tables. Every Normal record feeds
 * the traffic tables, and every application record feeds the ocr application tables. Each feed has
 * the same shape: the record's direction must be a key of the relevant map, then the container is
 * fed under DIRECTION.All, through the overload with no direction, and under the mapped direction
 * unless the map gives None.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class PreAnalyzeData
    {
        /// <summary>
        /// logData is the record being distributed. firewallData supplies the check boxes, the
        /// firewall type and part of the risk test. optionData goes to every calc call and also
        /// supplies commonProtoLimit. logOption is used only when calling ReportDataUtil.isAppRisk.
        /// The method returns nothing and also reads isReportFilter, repFilterData and dirData,
        /// which are instance state, so they must be set before records are fed.
        /// </summary>
        public void calcSummaryNormal(
            LogBaseData logData,
            FirewallData firewallData,
            OptionData optionData,
            LogAnalyzeOption logOption
            )
        {
            // The && short-circuits, so ReportDataUtil.isValid is not called at all when
            // isReportFilter is false. When filtering is on, any record that isValid rejects
            // against repFilterData leaves every container untouched.
            if(isReportFilter && (!ReportDataUtil.isValid(repFilterData, logData)))
            {
                // Returning here skips all four sections, including the traffic and ocr tables
                // that would otherwise accept denied records. The report filter therefore outranks
                // every check box and every direction map.
                return;
            }
            
            /// 事前に決まっている通信方向から集計方向を設定する
            CalcDirData cdd = this.dirData;
            // Section one accepts only Normal records that were not denied. Denied Normal records
            // still reach the traffic tables further down, and AppControl records never enter this
            // block. The protocol-group and protocol tables here therefore see allowed Normal
            // traffic only.
            if (logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == false)
            {
                // 対象ログの送信元、宛先集計
                if (true == firewallData.ucReportItemNormalData.cbPrg_SrcDst)
                {
                    // Each entry of protocolGroupList is handled on its own, so a record in
                    // several groups feeds several containers. For example, the list [Web, Mail]
                    // feeds norWebSrcDst and norMailSrcDst. An empty list feeds none of them, yet
                    // the all-protocol tables after both loops are still fed. A repeated entry
                    // feeds the same container again.
                    for (int i = 0; i < logData.protocolGroupList.Count; i++)
                    {
                        // The group value picks both the container and the direction map. In every
                        // case here the two share a name stem, for example norFtpSrcDst with
                        // norFtpDict, so a new group needs both a map and a container.
                        LogBaseData.PROTOCOL p = logData.protocolGroupList[i];
                        // Only the ten listed values are handled. Any other PROTOCOL value leaves
                        // the switch with no effect, because there is no default branch.
                        switch (p)
                        {
                            // Worked case: the record's direction is D, and norWebDict maps D to
                            // E, where E is not None. The guard passes, and norWebSrcDst receives
                            // three calls with FIELD.src: one with DIRECTION.All, one through the
                            // overload with no direction, and one with E. If E were None the third
                            // call is skipped, leaving two. If D were not a key, nothing happens
                            // here.
                            case LogBaseData.PROTOCOL.Web:
                                // The map's indexer is read only after ContainsKey has succeeded.
                                // A direction missing from norWebDict therefore never reaches an
                                // indexer lookup; it simply leaves this container untouched.
                                if (cdd.norWebDict.ContainsKey(logData.direction))
                                {
                                    // The DIRECTION.All call does not depend on the mapped value.
                                    // It runs for every Web record whose direction is a key of
                                    // norWebDict.
                                    this.norWebSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    // This overload takes no direction argument, so what it does
                                    // with the record is decided inside calc, not here. It runs
                                    // whenever the guard passes, right after the All call.
                                    this.norWebSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    // A mapped value of None means the map admits the direction
                                    // but names no further direction. In that case only the two
                                    // calls above are made.
                                    if (cdd.norWebDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        // The mapped value, not logData.direction itself, is what
                                        // is passed here. Two record directions mapped to the same
                                        // value therefore end up under the same direction
                                        // argument.
                                        this.norWebSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norWebDict[logData.direction]);
                                    }
                                }
                                // This break ends only the switch. The for loop then goes on to
                                // the record's next protocol group.
                                break;
                            // FTP follows the Web pattern with norFtpDict and norFtpSrcDst.
                            // Because each group is matched on its own, a record listed under both
                            // Web and FTP has its direction checked against norWebDict and
                            // norFtpDict separately. One map can admit it while the other rejects
                            // it.
                            case LogBaseData.PROTOCOL.FTP:
                                if (cdd.norFtpDict.ContainsKey(logData.direction))
                                {
                                    // Even when norFtpDict maps the direction to None, this call
                                    // and the next one still run. FTP records are therefore fed
                                    // under All whenever their direction is a key.
                                    this.norFtpSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norFtpSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    // If a map sends every admitted direction to None, its records
                                    // feed only the All call and the no-direction overload, never
                                    // a specific direction.
                                    if (cdd.norFtpDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norFtpSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norFtpDict[logData.direction]);
                                    }
                                }
                                break;
                            // Mail has its own map, norMailDict. Changing which directions Mail
                            // admits leaves Web and FTP unchanged.
                            case LogBaseData.PROTOCOL.Mail:
                                if (cdd.norMailDict.ContainsKey(logData.direction))
                                {
                                    this.norMailSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norMailSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norMailDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        // Example: norMailDict maps D to E. A Mail record with
                                        // direction D is passed E here. A Mail record whose own
                                        // direction is E is passed whatever norMailDict maps E to,
                                        // which may be something else.
                                        this.norMailSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norMailDict[logData.direction]);
                                    }
                                }
                                break;
                            // Telnet uses the stem Tel for both its map and its container,
                            // norTelDict and norTelSrcDst. A new case copied from this one must
                            // keep that pairing.
                            case LogBaseData.PROTOCOL.Telnet:
                                if (cdd.norTelDict.ContainsKey(logData.direction))
                                {
                                    this.norTelSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norTelSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norTelDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norTelSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norTelDict[logData.direction]);
                                    }
                                }
                                break;
                            // Con1 through Con6 repeat the same guard, three calls and None test,
                            // each with its own numbered map and container. The number in the case
                            // label, the map and the container match in every case, so adding a
                            // group means adding all three together.
                            case LogBaseData.PROTOCOL.Con1:
                                if (cdd.norCon1Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con2 differs from Con1 only in its map, norCon2Dict, and its
                            // container, norCon2SrcDst. A record listed in both Con1 and Con2
                            // feeds each container once per listing.
                            case LogBaseData.PROTOCOL.Con2:
                                if (cdd.norCon2Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Example: norCon3Dict has no entry for D. A Con3 record with
                            // direction D is skipped here, yet the same record still feeds
                            // norAllSrcDst below if norAllDict contains D.
                            case LogBaseData.PROTOCOL.Con3:
                                if (cdd.norCon3Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // If protocolGroupList holds Con4 twice, this case runs twice.
                            // norCon4SrcDst then receives six calls when the mapped direction is
                            // not None, or four when it is None.
                            case LogBaseData.PROTOCOL.Con4:
                                if (cdd.norCon4Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con5 is gated only by norCon5Dict. The check box tested before the
                            // loop applies to all groups alike, so Con5 cannot be turned off on
                            // its own here.
                            case LogBaseData.PROTOCOL.Con5:
                                if (cdd.norCon5Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con6 is the last handled group. Adding another Con value would need
                            // a case here, a case in the destination-keyed loop, and a matching
                            // map in dirData.
                            case LogBaseData.PROTOCOL.Con6:
                                if (cdd.norCon6Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.norCon6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norCon6Dict[logData.direction]);
                                    }
                                }
                                // Each case ends in break, as C# requires, so no case falls
                                // through into the next group.
                                break;
                        }
                    }
                }
                // The destination-keyed pass repeats the loop over protocolGroupList with
                // FIELD.dst and the DstSrc containers, but it reads the same maps as the
                // source-keyed pass. The two check boxes are tested separately, so with both on,
                // each admitted group feeds two containers.
                if (true == firewallData.ucReportItemNormalData.cbPrg_DstSrc)
                {
                    // The list is walked a second time instead of being merged into the first
                    // loop. This lets either pass be switched off on its own while the other still
                    // runs.
                    for (int i = 0; i < logData.protocolGroupList.Count; i++)
                    {
                        LogBaseData.PROTOCOL p = logData.protocolGroupList[i];
                        // This switch lists the same ten groups as the source-keyed one. A group
                        // added to only one of the two switches would be fed in one orientation
                        // only.
                        switch (p)
                        {
                            // Example: cbPrg_SrcDst is off and cbPrg_DstSrc is on, and a Web
                            // record's direction maps to a value other than None. The record feeds
                            // norWebDstSrc three times and norWebSrcDst not at all.
                            case LogBaseData.PROTOCOL.Web:
                                if (cdd.norWebDict.ContainsKey(logData.direction))
                                {
                                    // FIELD.dst is the only argument that differs from the
                                    // matching source-keyed call. The direction arguments come
                                    // from the same norWebDict entry.
                                    this.norWebDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norWebDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    // Because the None test reads the same entry as the
                                    // source-keyed pass, norWebSrcDst and norWebDstSrc always get
                                    // the same number of calls for a given record.
                                    if (cdd.norWebDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norWebDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norWebDict[logData.direction]);
                                    }
                                }
                                break;
                            // Example: norFtpDict maps D to None. An FTP record with direction D
                            // feeds norFtpDstSrc twice here, and feeds norFtpSrcDst twice above if
                            // cbPrg_SrcDst is also on.
                            case LogBaseData.PROTOCOL.FTP:
                                if (cdd.norFtpDict.ContainsKey(logData.direction))
                                {
                                    this.norFtpDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norFtpDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norFtpDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norFtpDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norFtpDict[logData.direction]);
                                    }
                                }
                                break;
                            // Mail is keyed by FIELD.dst here. norMailDict is the only gate apart
                            // from the check box tested before the loop.
                            case LogBaseData.PROTOCOL.Mail:
                                if (cdd.norMailDict.ContainsKey(logData.direction))
                                {
                                    this.norMailDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norMailDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norMailDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norMailDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norMailDict[logData.direction]);
                                    }
                                }
                                break;
                            // Telnet reads norTelDict here too. A change to that map moves both
                            // the source-keyed and destination-keyed Telnet tables together.
                            case LogBaseData.PROTOCOL.Telnet:
                                if (cdd.norTelDict.ContainsKey(logData.direction))
                                {
                                    this.norTelDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norTelDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norTelDict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norTelDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norTelDict[logData.direction]);
                                    }
                                }
                                break;
                            // Con1 to Con6 in this pass mirror their source-keyed cases one for
                            // one: the same map, the DstSrc container and FIELD.dst.
                            case LogBaseData.PROTOCOL.Con1:
                                if (cdd.norCon1Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con2 record with direction D mapped to E: three calls to
                            // norCon2DstSrc, passing All, no direction, and E.
                            case LogBaseData.PROTOCOL.Con2:
                                if (cdd.norCon2Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con3 uses norCon3Dict and norCon3DstSrc. A missing key skips only
                            // this container; the record's other groups in the list are
                            // unaffected.
                            case LogBaseData.PROTOCOL.Con3:
                                if (cdd.norCon3Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con4 uses norCon4Dict and norCon4DstSrc.
                            case LogBaseData.PROTOCOL.Con4:
                                if (cdd.norCon4Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con5 uses norCon5Dict and norCon5DstSrc. As elsewhere, the None test
                            // decides only whether the third call happens.
                            case LogBaseData.PROTOCOL.Con5:
                                if (cdd.norCon5Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // Con6 uses norCon6Dict and norCon6DstSrc. It is the last case, and a
                            // group value not listed in this switch is ignored here.
                            case LogBaseData.PROTOCOL.Con6:
                                if (cdd.norCon6Dict.ContainsKey(logData.direction))
                                {
                                    this.norCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.norCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                                    if (cdd.norCon6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.norCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norCon6Dict[logData.direction]);
                                    }
                                }
                                // After this break the loop moves on to the next entry. When the
                                // list runs out, control reaches the all-protocol tables.
                                break;
                        }
                    }
                }
                // The all-protocol tables sit outside both loops, so a record is fed here once
                // even when it belongs to several protocol groups, or to none. They share the
                // cbPrg_SrcDst box with the source-keyed group tables but have their own map,
                // norAllDict. Example: list [Web, Mail], both boxes on, and every map sending D to
                // a value other than None gives six containers three calls each, eighteen in all.
                if (true == firewallData.ucReportItemNormalData.cbPrg_SrcDst && cdd.norAllDict.ContainsKey(logData.direction))
                {
                    this.norAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    this.norAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                    // The None test lets norAllDict admit a direction for the All and no-direction
                    // calls without naming a specific direction.
                    if (cdd.norAllDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAllDict[logData.direction]);
                    }
                }
                // This block mirrors the one above with FIELD.dst and norAllDstSrc. Both blocks
                // read norAllDict, so they admit exactly the same directions.
                if (true == firewallData.ucReportItemNormalData.cbPrg_DstSrc && cdd.norAllDict.ContainsKey(logData.direction))
                {
                    this.norAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    this.norAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                    if (cdd.norAllDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norAllDict[logData.direction]);
                    }
                }
                // The protocol tables use calcKeyLimit with logData.protocol as the key and
                // optionData.commonProtoLimit as the limit argument, instead of a FIELD. The same
                // limit is passed to the application and port tables, so changing commonProtoLimit
                // affects all of them together.
                if (true == firewallData.ucReportItemNormalData.cbAlwPrt_PrtSrc && cdd.norProtoDict.ContainsKey(logData.direction))
                {
                    // norProtoSrc and norProtoDst receive identical arguments in this method. Any
                    // difference between their contents comes from the containers themselves, not
                    // from here.
                    this.norProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    this.norProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                    // All four protocol tables share norProtoDict, so one map decides the admitted
                    // directions for each of them.
                    if (cdd.norProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, cdd.norProtoDict[logData.direction]);
                    }
                }
                // The source-per-protocol table calls calc with FIELD.src, so no protocol key or
                // limit is passed. It is gated by its own box, cbAlwPrt_SrcPrt.
                if (true == firewallData.ucReportItemNormalData.cbAlwPrt_SrcPrt && cdd.norProtoDict.ContainsKey(logData.direction))
                {
                    this.norSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    this.norSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                    if (cdd.norProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norProtoDict[logData.direction]);
                    }
                }
                // The protocol-first destination table is fed exactly like norProtoSrc: the same
                // key, the same limit and the same map. Only the check box, cbAlwPrt_PrtDst, tells
                // the two apart.
                if (true == firewallData.ucReportItemNormalData.cbAlwPrt_PrtDst && cdd.norProtoDict.ContainsKey(logData.direction))
                {
                    this.norProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    this.norProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                    if (cdd.norProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, cdd.norProtoDict[logData.direction]);
                    }
                }
                // The destination-per-protocol table uses FIELD.dst with norProtoDict. It is the
                // last table of section one, so an allowed Normal record is finished with section
                // one after this block.
                if (true == firewallData.ucReportItemNormalData.cbAlwPrt_DstPrt && cdd.norProtoDict.ContainsKey(logData.direction))
                {
                    this.norDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    this.norDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                    if (cdd.norProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.norDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.norProtoDict[logData.direction]);
                    }
                }
            }

            // Section two requires an allowed record. Unlike section one, it accepts AppControl
            // records as well as Normal ones.
            if (false == logData.isDeny){
                // A record qualifies if it is AppControl, if it is Normal and the firewall is
                // PaloAlto, or if it is Normal from SRX, IPCOM or FortiGate with an appName other
                // than string.Empty. Because && binds tighter than ||, the unparenthesised IPCOM
                // and FortiGate terms still pair each type with its own appName test. Example: a
                // Normal SRX record with an empty appName fails, while the same record from
                // PaloAlto passes whatever appName holds. Normal records from any other fwType
                // fail.
                if (
                    (logData.securityType == LogBaseData.SECURITY.AppControl)
                    || ((logData.securityType==LogBaseData.SECURITY.Normal) && ((firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) || (
                        (firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) || (
                        firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty  ||
                        firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty)) ))
                )
                {
                    // Each of the four application check boxes in ucReportItemAppDataPas opens its
                    // own block. The blocks do not depend on each other, so any combination of
                    // boxes can be on.
                    if(true == firewallData.ucReportItemAppDataPas.cbApp_AppSrc)
                    {
                        // The risk flag is computed inside each block rather than once for the
                        // section, so isAppRisk can run up to four times for one record. The
                        // upside is that each block still works if another is removed. This
                        // section calls isAppRisk without the fourth argument, while section four
                        // passes true.
                        bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                        // The application name is the key for every calcKeyLimit call in this
                        // block, group tables included, so all of them get the same key for a
                        // given record.
                        String wkApp = logData.appName;
                        // norAppDict admits directions for the plain application table, and the
                        // risk table has its own map. A risky record can therefore feed either
                        // table, both, or neither, depending on the two maps.
                        if(cdd.norAppDict.ContainsKey(logData.direction))
                        {
                            this.norAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            // If norAppDict maps the direction to None, the plain table gets only
                            // the All call and the no-direction call, while the risk table below
                            // may still get a third call from its own map.
                            if (cdd.norAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppDict[logData.direction]);
                            }
                        }
                        // The risk table is fed only when isAppRisk returned true and
                        // norAppRiskDict contains the direction. The plain table above is fed
                        // whatever the risk, so risky records appear in both.
                        if(risk && cdd.norAppRiskDict.ContainsKey(logData.direction))
                        {
                            this.norAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            if (cdd.norAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRiskDict[logData.direction]);
                            }
                        }
                        // トレフィック数等をアプリケーショングループ毎に集計
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            // appGroupList is walked separately from protocolGroupList, and each
                            // listed group feeds its numbered plain and risk containers. Example:
                            // groups [App2, App5], risk true, and every map sending the direction
                            // to None give two calls each to norAppSrc2, norAppSrcRisk2,
                            // norAppSrc5 and norAppSrcRisk5.
                            LogBaseData.APPLICATION p = logData.appGroupList[i];
                            // Only App1 to App8 are handled. Other APPLICATION values are ignored
                            // because the switch has no default.
                            switch (p)
                            {
                                // Each group runs two independent checks: the plain table through
                                // norApp1Dict, then the risk table through both risk and
                                // norAppRisk1Dict. The group number picks the plain map, the
                                // container, the risk map and the risk container, so all four must
                                // change together.
                                case LogBaseData.APPLICATION.App1:
                                    if (cdd.norApp1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp1Dict[logData.direction]);
                                        }
                                    }
                                    // With risk false, this block is skipped even when
                                    // norAppRisk1Dict contains the direction. The group's plain
                                    // table above is still fed.
                                    if (risk && cdd.norAppRisk1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk1Dict[logData.direction]);
                                        }
                                    }
                                    // After this break the loop moves on to the next entry of
                                    // appGroupList. When the list is empty, only the two ungrouped
                                    // tables above are fed.
                                    break;
                                // App2 pairs norApp2Dict with norAppSrc2, and norAppRisk2Dict with
                                // norAppSrcRisk2. Both use the appName key and commonProtoLimit.
                                case LogBaseData.APPLICATION.App2:
                                    if (cdd.norApp2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp2Dict[logData.direction]);
                                        }
                                    }
                                    // Example: risk true, and norAppRisk2Dict maps D to E, not
                                    // None. norAppSrcRisk2 gets three calls: All, no direction,
                                    // and E.
                                    if (risk && cdd.norAppRisk2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk2Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App3 uses norApp3Dict and norAppSrc3. A direction missing from
                                // that map skips only this plain table; the risk table for App3 is
                                // checked separately below.
                                case LogBaseData.APPLICATION.App3:
                                    if (cdd.norApp3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp3Dict[logData.direction]);
                                        }
                                    }
                                    // The App3 risk table needs risk and a key in norAppRisk3Dict.
                                    // Both conditions are tested with && so the map is not
                                    // consulted when risk is false.
                                    if (risk && cdd.norAppRisk3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk3Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App4 uses norApp4Dict and norAppSrc4.
                                case LogBaseData.APPLICATION.App4:
                                    if (cdd.norApp4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp4Dict[logData.direction]);
                                        }
                                    }
                                    // The App4 risk table reads norAppRisk4Dict for both the guard
                                    // and the third call's direction.
                                    if (risk && cdd.norAppRisk4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk4Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App5 uses norApp5Dict and norAppSrc5. A record listed under App5
                                // twice feeds these containers twice.
                                case LogBaseData.APPLICATION.App5:
                                    if (cdd.norApp5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp5Dict[logData.direction]);
                                        }
                                    }
                                    // The App5 risk table is fed from norAppRisk5Dict when risk
                                    // holds.
                                    if (risk && cdd.norAppRisk5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk5Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App6 uses norApp6Dict and norAppSrc6.
                                case LogBaseData.APPLICATION.App6:
                                    if (cdd.norApp6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp6Dict[logData.direction]);
                                        }
                                    }
                                    // App6 risk: norAppRisk6Dict and norAppSrcRisk6.
                                    if (risk && cdd.norAppRisk6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk6Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App7 uses norApp7Dict and norAppSrc7.
                                case LogBaseData.APPLICATION.App7:
                                    if (cdd.norApp7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp7Dict[logData.direction]);
                                        }
                                    }
                                    // App7 risk: norAppRisk7Dict and norAppSrcRisk7.
                                    if (risk && cdd.norAppRisk7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk7Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App8 is the last handled group, using norApp8Dict and
                                // norAppSrc8. A ninth group would need a case here and in the
                                // three other group switches of this section.
                                case LogBaseData.APPLICATION.App8:
                                    if (cdd.norApp8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp8Dict[logData.direction]);
                                        }
                                    }
                                    // App8 risk: norAppRisk8Dict and norAppSrcRisk8.
                                    if (risk && cdd.norAppRisk8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk8Dict[logData.direction]);
                                        }
                                    }
                                    // This is the last case of the AppSrc group switch. Control
                                    // then returns to the loop and, after the loop, to the next
                                    // check box.
                                    break;
                            }
                        }
                    }
                    // The source-per-application tables open on either of two boxes,
                    // cbApp_SrcAppNum or cbApp_SrcApp, and both feed the same containers. Turning
                    // on both does not feed them twice, because the test is a single ||.
                    if (firewallData.ucReportItemAppDataPas.cbApp_SrcAppNum || firewallData.ucReportItemAppDataPas.cbApp_SrcApp)
                    {
                        // The risk flag is recomputed with the same three arguments as in the
                        // AppSrc block, so for the same record it gates these risk tables in the
                        // same way.
                        bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                        // This block calls calc with FIELD.src rather than calcKeyLimit, so
                        // neither an application key nor commonProtoLimit is passed. The record
                        // reaches these containers only as logData.
                        if (cdd.norAppDict.ContainsKey(logData.direction))
                        {
                            this.norSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            this.norSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                            if (cdd.norAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppDict[logData.direction]);
                            }
                        }
                        // The risk container norSrcAppRisk uses norAppRiskDict, the same map as
                        // norAppSrcRisk, so the two admit the same directions.
                        if (risk && cdd.norAppRiskDict.ContainsKey(logData.direction))
                        {
                            this.norSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            this.norSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                            if (cdd.norAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRiskDict[logData.direction]);
                            }
                        }
                        // The same appGroupList is walked again for this block's numbered
                        // containers. A record's group list therefore drives the AppSrc, SrcApp,
                        // AppPort and PortApp group tables alike.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            LogBaseData.APPLICATION p = logData.appGroupList[i];
                            // The switch holds the same eight cases as the AppSrc switch, with
                            // norSrcApp and norSrcAppRisk containers in place of norAppSrc and
                            // norAppSrcRisk.
                            switch (p)
                            {
                                // App1 here shares norApp1Dict and norAppRisk1Dict with the AppSrc
                                // block, so a direction admitted for one is admitted for the
                                // other.
                                case LogBaseData.APPLICATION.App1:
                                    if (cdd.norApp1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp1Dict[logData.direction]);
                                        }
                                    }
                                    // The App1 risk table needs risk true and a key in
                                    // norAppRisk1Dict.
                                    if (risk && cdd.norAppRisk1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk1Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App2 uses norApp2Dict with norSrcApp2, fed with FIELD.src.
                                case LogBaseData.APPLICATION.App2:
                                    if (cdd.norApp2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp2Dict[logData.direction]);
                                        }
                                    }
                                    // App2 risk: norAppRisk2Dict with norSrcAppRisk2.
                                    if (risk && cdd.norAppRisk2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk2Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App3 uses norApp3Dict with norSrcApp3. Example: the map sends D
                                // to None, so a record with direction D gets two calls here.
                                case LogBaseData.APPLICATION.App3:
                                    if (cdd.norApp3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp3Dict[logData.direction]);
                                        }
                                    }
                                    // App3 risk: norAppRisk3Dict with norSrcAppRisk3.
                                    if (risk && cdd.norAppRisk3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk3Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App4 uses norApp4Dict with norSrcApp4.
                                case LogBaseData.APPLICATION.App4:
                                    if (cdd.norApp4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp4Dict[logData.direction]);
                                        }
                                    }
                                    // App4 risk: norAppRisk4Dict with norSrcAppRisk4.
                                    if (risk && cdd.norAppRisk4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk4Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App5 uses norApp5Dict with norSrcApp5.
                                case LogBaseData.APPLICATION.App5:
                                    if (cdd.norApp5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp5Dict[logData.direction]);
                                        }
                                    }
                                    // App5 risk: norAppRisk5Dict with norSrcAppRisk5.
                                    if (risk && cdd.norAppRisk5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk5Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App6 uses norApp6Dict with norSrcApp6.
                                case LogBaseData.APPLICATION.App6:
                                    if (cdd.norApp6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp6Dict[logData.direction]);
                                        }
                                    }
                                    // App6 risk: norAppRisk6Dict with norSrcAppRisk6.
                                    if (risk && cdd.norAppRisk6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk6Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App7 uses norApp7Dict with norSrcApp7.
                                case LogBaseData.APPLICATION.App7:
                                    if (cdd.norApp7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp7Dict[logData.direction]);
                                        }
                                    }
                                    // App7 risk: norAppRisk7Dict with norSrcAppRisk7.
                                    if (risk && cdd.norAppRisk7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk7Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App8 uses norApp8Dict with norSrcApp8.
                                case LogBaseData.APPLICATION.App8:
                                    if (cdd.norApp8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norApp8Dict[logData.direction]);
                                        }
                                    }
                                    // App8 risk: norAppRisk8Dict with norSrcAppRisk8.
                                    if (risk && cdd.norAppRisk8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        this.norSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                        if (cdd.norAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.norAppRisk8Dict[logData.direction]);
                                        }
                                    }
                                    // This ends the SrcApp group switch. APPLICATION values
                                    // outside App1 to App8 have had no effect in this block.
                                    break;
                            }
                        }
                    }
                    // The application-per-port tables key on appName through calcKeyLimit and read
                    // the same maps as the AppSrc block. The two blocks admit the same directions
                    // and differ only in their check box and containers.
                    if (firewallData.ucReportItemAppDataPas.cbApp_AppPort)
                    {
                        // A third, independent risk evaluation for this block. It uses the same
                        // arguments, so for one record it agrees with the flags computed above.
                        bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                        // appName is copied into wkApp here just as in the AppSrc block, so both
                        // tables get the same key.
                        String wkApp = logData.appName;
                        // norAppDict gates norAppPort just as it gates norAppSrc and norSrcApp.
                        if (cdd.norAppDict.ContainsKey(logData.direction))
                        {
                            this.norAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            if (cdd.norAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppDict[logData.direction]);
                            }
                        }
                        // The risk table is fed under the same rule as elsewhere: risk true and
                        // norAppRiskDict containing the direction.
                        if (risk && cdd.norAppRiskDict.ContainsKey(logData.direction))
                        {
                            this.norAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            if (cdd.norAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRiskDict[logData.direction]);
                            }
                        }

                        // The group loop uses the AppPort containers. The number in each case
                        // still selects the matching norAppN and norAppRiskN maps.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            LogBaseData.APPLICATION p = logData.appGroupList[i];
                            switch (p)
                            {
                                // App1 uses norApp1Dict with norAppPort1.
                                case LogBaseData.APPLICATION.App1:
                                    if (cdd.norApp1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp1Dict[logData.direction]);
                                        }
                                    }
                                    // App1 risk: norAppRisk1Dict with norAppPortRisk1. Example:
                                    // risk true, and the map sends D to E; the container receives
                                    // appName under All, no direction, and E.
                                    if (risk && cdd.norAppRisk1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk1Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App2 uses norApp2Dict with norAppPort2.
                                case LogBaseData.APPLICATION.App2:
                                    if (cdd.norApp2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp2Dict[logData.direction]);
                                        }
                                    }
                                    // App2 risk: norAppRisk2Dict with norAppPortRisk2.
                                    if (risk && cdd.norAppRisk2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk2Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App3 uses norApp3Dict with norAppPort3.
                                case LogBaseData.APPLICATION.App3:
                                    if (cdd.norApp3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp3Dict[logData.direction]);
                                        }
                                    }
                                    // App3 risk: norAppRisk3Dict with norAppPortRisk3.
                                    if (risk && cdd.norAppRisk3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk3Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App4 uses norApp4Dict with norAppPort4.
                                case LogBaseData.APPLICATION.App4:
                                    if (cdd.norApp4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp4Dict[logData.direction]);
                                        }
                                    }
                                    // App4 risk: norAppRisk4Dict with norAppPortRisk4.
                                    if (risk && cdd.norAppRisk4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk4Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App5 uses norApp5Dict with norAppPort5.
                                case LogBaseData.APPLICATION.App5:
                                    if (cdd.norApp5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp5Dict[logData.direction]);
                                        }
                                    }
                                    // App5 risk: norAppRisk5Dict with norAppPortRisk5.
                                    if (risk && cdd.norAppRisk5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk5Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App6 uses norApp6Dict with norAppPort6.
                                case LogBaseData.APPLICATION.App6:
                                    if (cdd.norApp6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp6Dict[logData.direction]);
                                        }
                                    }
                                    // App6 risk: norAppRisk6Dict with norAppPortRisk6.
                                    if (risk && cdd.norAppRisk6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk6Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App7 uses norApp7Dict with norAppPort7.
                                case LogBaseData.APPLICATION.App7:
                                    if (cdd.norApp7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp7Dict[logData.direction]);
                                        }
                                    }
                                    // App7 risk: norAppRisk7Dict with norAppPortRisk7.
                                    if (risk && cdd.norAppRisk7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk7Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App8 uses norApp8Dict with norAppPort8.
                                case LogBaseData.APPLICATION.App8:
                                    if (cdd.norApp8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp8Dict[logData.direction]);
                                        }
                                    }
                                    // App8 risk: norAppRisk8Dict with norAppPortRisk8.
                                    if (risk && cdd.norAppRisk8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk8Dict[logData.direction]);
                                        }
                                    }
                                    // This ends the AppPort group switch. The PortApp block
                                    // follows under its own box.
                                    break;
                            }
                        }
                    }
                    // The port-per-application tables need both the check box and a portStr with
                    // at least one character. A record whose portStr has length zero skips the
                    // whole block, group tables included, while the other three blocks still run.
                    if (firewallData.ucReportItemAppDataPas.cbApp_PortApp && 0 < logData.portStr.Length)
                    {
                        // The risk flag is computed here only after the length test has passed.
                        bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);
                        // The variable is still named wkApp, but its value here is portStr. These
                        // containers are keyed by port text, while the maps consulted remain the
                        // application maps.
                        String wkApp = logData.portStr;
                        // norAppDict gates the port-keyed table too. A direction excluded there is
                        // excluded from all four plain application tables of this section.
                        if (cdd.norAppDict.ContainsKey(logData.direction))
                        {
                            // The key passed here is the port text, with the same commonProtoLimit
                            // that the protocol and application tables receive.
                            this.norPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            if (cdd.norAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppDict[logData.direction]);
                            }
                        }
                        // The port-keyed risk table follows the same rule: risk true and
                        // norAppRiskDict containing the direction.
                        if (risk && cdd.norAppRiskDict.ContainsKey(logData.direction))
                        {
                            this.norPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                            this.norPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                            if (cdd.norAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                this.norPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRiskDict[logData.direction]);
                            }
                        }

                        // The groups come from appGroupList, while the key is port text. Each
                        // numbered PortApp container therefore holds port keys for records in that
                        // application group.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            LogBaseData.APPLICATION p = logData.appGroupList[i];
                            switch (p)
                            {
                                // App1 uses norApp1Dict with norPortApp1, keyed by portStr.
                                case LogBaseData.APPLICATION.App1:
                                    if (cdd.norApp1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp1Dict[logData.direction]);
                                        }
                                    }
                                    // App1 risk: norAppRisk1Dict with norPortAppRisk1.
                                    if (risk && cdd.norAppRisk1Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk1Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App2 uses norApp2Dict with norPortApp2.
                                case LogBaseData.APPLICATION.App2:
                                    if (cdd.norApp2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp2Dict[logData.direction]);
                                        }
                                    }
                                    // App2 risk: norAppRisk2Dict with norPortAppRisk2.
                                    if (risk && cdd.norAppRisk2Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk2Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App3 uses norApp3Dict with norPortApp3.
                                case LogBaseData.APPLICATION.App3:
                                    if (cdd.norApp3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp3Dict[logData.direction]);
                                        }
                                    }
                                    // App3 risk: norAppRisk3Dict with norPortAppRisk3.
                                    if (risk && cdd.norAppRisk3Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk3Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App4 uses norApp4Dict with norPortApp4.
                                case LogBaseData.APPLICATION.App4:
                                    if (cdd.norApp4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp4Dict[logData.direction]);
                                        }
                                    }
                                    // App4 risk: norAppRisk4Dict with norPortAppRisk4.
                                    if (risk && cdd.norAppRisk4Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk4Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App5 uses norApp5Dict with norPortApp5.
                                case LogBaseData.APPLICATION.App5:
                                    if (cdd.norApp5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp5Dict[logData.direction]);
                                        }
                                    }
                                    // App5 risk: norAppRisk5Dict with norPortAppRisk5.
                                    if (risk && cdd.norAppRisk5Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk5Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App6 uses norApp6Dict with norPortApp6.
                                case LogBaseData.APPLICATION.App6:
                                    if (cdd.norApp6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp6Dict[logData.direction]);
                                        }
                                    }
                                    // App6 risk: norAppRisk6Dict with norPortAppRisk6.
                                    if (risk && cdd.norAppRisk6Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk6Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App7 uses norApp7Dict with norPortApp7.
                                case LogBaseData.APPLICATION.App7:
                                    if (cdd.norApp7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp7Dict[logData.direction]);
                                        }
                                    }
                                    // App7 risk: norAppRisk7Dict with norPortAppRisk7.
                                    if (risk && cdd.norAppRisk7Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk7Dict[logData.direction]);
                                        }
                                    }
                                    break;
                                // App8 uses norApp8Dict with norPortApp8.
                                case LogBaseData.APPLICATION.App8:
                                    if (cdd.norApp8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norApp8Dict[logData.direction]);
                                        }
                                    }
                                    // App8 risk: norAppRisk8Dict with norPortAppRisk8.
                                    if (risk && cdd.norAppRisk8Dict.ContainsKey(logData.direction))
                                    {
                                        this.norPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        this.norPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                        if (cdd.norAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                        {
                                            this.norPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.norAppRisk8Dict[logData.direction]);
                                        }
                                    }
                                    // This ends section two's last group switch. Control then
                                    // leaves the application condition and the isDeny test.
                                    break;
                            }
                        }
                    }
                }
            }
            // Section three runs for every Normal record, allowed or denied, because it sits
            // outside the isDeny test; AppControl records never reach it. Example: a denied Normal
            // record skips sections one and two but feeds the traffic tables here if their boxes
            // and maps allow.
            if (logData.securityType == LogBaseData.SECURITY.Normal)
            {
                // The traffic boxes come from ucReportItemTrafficData, a separate panel from the
                // Normal one, so the tra tables can be on while the nor tables are off, and the
                // other way round. Their maps, traAllDict and traProtoDict, are also separate from
                // norAllDict and norProtoDict.
                if (firewallData.ucReportItemTrafficData.cbAlwCon_SrcDst && cdd.traAllDict.ContainsKey(logData.direction))
                {
                    // The all-traffic tables are fed once per record; protocolGroupList is not
                    // consulted in this section at all.
                    this.traAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    this.traAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                    // As elsewhere, None in traAllDict suppresses only the third call.
                    if (cdd.traAllDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traAllSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.traAllDict[logData.direction]);
                    }
                }
                // The destination-keyed all-traffic table shares traAllDict with the source-keyed
                // one, so both admit the same directions.
                if (firewallData.ucReportItemTrafficData.cbAlwCon_DstSrc && cdd.traAllDict.ContainsKey(logData.direction))
                {
                    // FIELD.dst is the only difference from the source-keyed call above.
                    this.traAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    this.traAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                    if (cdd.traAllDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traAllDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.traAllDict[logData.direction]);
                    }
                }
                // As in section one, the protocol-first traffic tables key on logData.protocol and
                // share commonProtoLimit with every other calcKeyLimit call.
                if (firewallData.ucReportItemTrafficData.cbAlwPrt_PrtSrc && cdd.traProtoDict.ContainsKey(logData.direction))
                {
                    // The All call runs for every admitted record, denied ones included, whenever
                    // traProtoDict contains the direction.
                    this.traProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    this.traProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                    if (cdd.traProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, cdd.traProtoDict[logData.direction]);
                    }
                }
                // The source-per-protocol traffic table uses calc with FIELD.src under
                // traProtoDict.
                if (firewallData.ucReportItemTrafficData.cbAlwPrt_SrcPrt && cdd.traProtoDict.ContainsKey(logData.direction))
                {
                    // Example: a denied Normal record with direction D, where traProtoDict maps D
                    // to E, gets three calls here: All, no direction, and E.
                    this.traSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    this.traSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                    if (cdd.traProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.traProtoDict[logData.direction]);
                    }
                }
                // traProtoDst is fed with the same arguments as traProtoSrc, so any difference
                // between them comes from the containers.
                if (firewallData.ucReportItemTrafficData.cbAlwPrt_PrtDst && cdd.traProtoDict.ContainsKey(logData.direction))
                {
                    // The key is again logData.protocol, limited by the shared commonProtoLimit.
                    this.traProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    this.traProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);
                    if (cdd.traProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, cdd.traProtoDict[logData.direction]);
                    }
                }
                // The destination-per-protocol traffic table is the last in section three and uses
                // FIELD.dst.
                if (firewallData.ucReportItemTrafficData.cbAlwPrt_DstPrt && cdd.traProtoDict.ContainsKey(logData.direction))
                {
                    // After this block, a Normal record that is not an application record is
                    // finished with the method.
                    this.traDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    this.traDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);
                    if (cdd.traProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
                    {
                        this.traDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, cdd.traProtoDict[logData.direction]);
                    }
                }
            }
            // Section four repeats the application condition of section two but without the isDeny
            // test, so denied application records reach the ocr tables. Example: a denied
            // AppControl record skips section two and feeds only the ocr tables here.
            if (logData.securityType == LogBaseData.SECURITY.AppControl
                   || ((logData.securityType == LogBaseData.SECURITY.Normal) && ((firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) || (
                        (firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) || (
                        firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty  ||
                        firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty)) ))
                )
            {
                // The ocr boxes live in ucReportItemAppDataOcr, separate from
                // ucReportItemAppDataPas. Every map used in this section is an ocr map, so the
                // directions admitted here are set independently of section two.
                if(firewallData.ucReportItemAppDataOcr.cbApp_AppSrc)
                {
                    // Passing true as the fourth argument is the only difference from the risk
                    // test in section two. Whether the same record counts as risky in each section
                    // is decided by isAppRisk.
                    bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption, true);
                    // The appName key is shared by the ungrouped and grouped AppSrc ocr tables,
                    // just as in section two.
                    String wkApp = logData.appName;
                    // ocrAppDict admits directions for the plain ocr application table.
                    if (cdd.ocrAppDict.ContainsKey(logData.direction))
                    {
                        // The same commonProtoLimit is passed to the ocr tables as to every other
                        // calcKeyLimit call, so one option affects both sections.
                        this.ocrAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrAppSrc.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppDict[logData.direction]);
                        }
                    }
                    // The ocr risk table needs the ocr risk flag and a key in ocrAppRiskDict; the
                    // plain ocr table above does not depend on risk.
                    if (risk && cdd.ocrAppRiskDict.ContainsKey(logData.direction))
                    {
                        this.ocrAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrAppSrcRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRiskDict[logData.direction]);
                        }
                    }
                    // Group membership here comes from appOcrGroupList, not appGroupList, so a
                    // record may sit in different groups for sections two and four. An empty
                    // appOcrGroupList leaves only the ungrouped ocr tables fed.
                    for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                    {
                        LogBaseData.APPLICATION p = logData.appOcrGroupList[i];
                        // Only App1 to App8 are matched, and there is no default, as in section
                        // two.
                        switch (p)
                        {
                            // Each ocr group pairs ocrAppNDict with ocrAppSrcN, and
                            // ocrAppRiskNDict with ocrAppSrcRiskN, for the same number N.
                            case LogBaseData.APPLICATION.App1:
                                // App1 reads ocrApp1Dict, not norApp1Dict.
                                if (cdd.ocrApp1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp1Dict[logData.direction]);
                                    }
                                }
                                // App1 risk: the section-four flag and ocrAppRisk1Dict gate
                                // ocrAppSrcRisk1.
                                if (risk && cdd.ocrAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App2 uses ocrApp2Dict with ocrAppSrc2.
                            case LogBaseData.APPLICATION.App2:
                                if (cdd.ocrApp2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp2Dict[logData.direction]);
                                    }
                                }
                                // App2 risk: ocrAppRisk2Dict with ocrAppSrcRisk2.
                                if (risk && cdd.ocrAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App3 uses ocrApp3Dict with ocrAppSrc3.
                            case LogBaseData.APPLICATION.App3:
                                if (cdd.ocrApp3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp3Dict[logData.direction]);
                                    }
                                }
                                // App3 risk: ocrAppRisk3Dict with ocrAppSrcRisk3.
                                if (risk && cdd.ocrAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App4 uses ocrApp4Dict with ocrAppSrc4.
                            case LogBaseData.APPLICATION.App4:
                                if (cdd.ocrApp4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp4Dict[logData.direction]);
                                    }
                                }
                                // App4 risk: ocrAppRisk4Dict with ocrAppSrcRisk4.
                                if (risk && cdd.ocrAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App5 uses ocrApp5Dict with ocrAppSrc5.
                            case LogBaseData.APPLICATION.App5:
                                if (cdd.ocrApp5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp5Dict[logData.direction]);
                                    }
                                }
                                // App5 risk: ocrAppRisk5Dict with ocrAppSrcRisk5.
                                if (risk && cdd.ocrAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App6 uses ocrApp6Dict with ocrAppSrc6.
                            case LogBaseData.APPLICATION.App6:
                                if (cdd.ocrApp6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp6Dict[logData.direction]);
                                    }
                                }
                                // App6 risk: ocrAppRisk6Dict with ocrAppSrcRisk6.
                                if (risk && cdd.ocrAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk6Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App7 uses ocrApp7Dict with ocrAppSrc7.
                            case LogBaseData.APPLICATION.App7:
                                if (cdd.ocrApp7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp7Dict[logData.direction]);
                                    }
                                }
                                // App7 risk: ocrAppRisk7Dict with ocrAppSrcRisk7.
                                if (risk && cdd.ocrAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk7Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App8 uses ocrApp8Dict with ocrAppSrc8.
                            case LogBaseData.APPLICATION.App8:
                                if (cdd.ocrApp8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrc8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp8Dict[logData.direction]);
                                    }
                                }
                                // App8 risk: ocrAppRisk8Dict with ocrAppSrcRisk8.
                                if (risk && cdd.ocrAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppSrcRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk8Dict[logData.direction]);
                                    }
                                }
                                // This ends the ocr AppSrc group switch; the loop continues with
                                // the next entry of appOcrGroupList.
                                break;
                        }
                    }
                }
                // As in section two, either cbApp_SrcAppNum or cbApp_SrcApp opens this block, and
                // turning on both still feeds each container once.
                if (firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNum || firewallData.ucReportItemAppDataOcr.cbApp_SrcApp)
                {
                    // The risk flag is recomputed with true as the fourth argument, matching the
                    // other ocr blocks.
                    bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption,true);
                    // These ocr containers call calc with FIELD.src, so neither an application key
                    // nor commonProtoLimit is passed.
                    if (cdd.ocrAppDict.ContainsKey(logData.direction))
                    {
                        // Example: ocrAppDict maps D to None, so a record with direction D gets
                        // two calls, All and no direction.
                        this.ocrSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                        this.ocrSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                        if (cdd.ocrAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppDict[logData.direction]);
                        }
                    }
                    // ocrSrcAppRisk reads ocrAppRiskDict, the same map as ocrAppSrcRisk.
                    if (risk && cdd.ocrAppRiskDict.ContainsKey(logData.direction))
                    {
                        this.ocrSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                        this.ocrSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                        if (cdd.ocrAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRiskDict[logData.direction]);
                        }
                    }
                    // appOcrGroupList is walked again for the numbered ocrSrcApp containers.
                    for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                    {
                        LogBaseData.APPLICATION p = logData.appOcrGroupList[i];
                        switch (p)
                        {
                            // App1 uses ocrApp1Dict with ocrSrcApp1.
                            case LogBaseData.APPLICATION.App1:
                                if (cdd.ocrApp1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp1Dict[logData.direction]);
                                    }
                                }
                                // App1 risk: ocrAppRisk1Dict with ocrSrcAppRisk1.
                                if (risk && cdd.ocrAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App2 uses ocrApp2Dict with ocrSrcApp2.
                            case LogBaseData.APPLICATION.App2:
                                if (cdd.ocrApp2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp2Dict[logData.direction]);
                                    }
                                }
                                // App2 risk: ocrAppRisk2Dict with ocrSrcAppRisk2.
                                if (risk && cdd.ocrAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App3 uses ocrApp3Dict with ocrSrcApp3.
                            case LogBaseData.APPLICATION.App3:
                                if (cdd.ocrApp3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp3Dict[logData.direction]);
                                    }
                                }
                                // App3 risk: ocrAppRisk3Dict with ocrSrcAppRisk3.
                                if (risk && cdd.ocrAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App4 uses ocrApp4Dict with ocrSrcApp4.
                            case LogBaseData.APPLICATION.App4:
                                if (cdd.ocrApp4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp4Dict[logData.direction]);
                                    }
                                }
                                // App4 risk: ocrAppRisk4Dict with ocrSrcAppRisk4.
                                if (risk && cdd.ocrAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App5 uses ocrApp5Dict with ocrSrcApp5.
                            case LogBaseData.APPLICATION.App5:
                                if (cdd.ocrApp5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp5Dict[logData.direction]);
                                    }
                                }
                                // App5 risk: ocrAppRisk5Dict with ocrSrcAppRisk5.
                                if (risk && cdd.ocrAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App6 uses ocrApp6Dict with ocrSrcApp6.
                            case LogBaseData.APPLICATION.App6:
                                if (cdd.ocrApp6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp6Dict[logData.direction]);
                                    }
                                }
                                // App6 risk: ocrAppRisk6Dict with ocrSrcAppRisk6.
                                if (risk && cdd.ocrAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk6Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App7 uses ocrApp7Dict with ocrSrcApp7.
                            case LogBaseData.APPLICATION.App7:
                                if (cdd.ocrApp7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp7Dict[logData.direction]);
                                    }
                                }
                                // App7 risk: ocrAppRisk7Dict with ocrSrcAppRisk7.
                                if (risk && cdd.ocrAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk7Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App8 uses ocrApp8Dict with ocrSrcApp8.
                            case LogBaseData.APPLICATION.App8:
                                if (cdd.ocrApp8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrApp8Dict[logData.direction]);
                                    }
                                }
                                // App8 risk: ocrAppRisk8Dict with ocrSrcAppRisk8.
                                if (risk && cdd.ocrAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    this.ocrSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);
                                    if (cdd.ocrAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, cdd.ocrAppRisk8Dict[logData.direction]);
                                    }
                                }
                                // This ends the ocr SrcApp group switch.
                                break;
                        }
                    }
                }
                // The ocr application-per-port tables key on appName and read the same ocr maps as
                // the ocr AppSrc block.
                if (firewallData.ucReportItemAppDataOcr.cbApp_AppPort)
                {
                    // Another independent risk evaluation with true as the fourth argument.
                    bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption, true);
                    // appName again serves as the key for every calcKeyLimit call in this block.
                    String wkApp = logData.appName;
                    // ocrAppDict gates ocrAppPort exactly as it gates ocrAppSrc.
                    if (cdd.ocrAppDict.ContainsKey(logData.direction))
                    {
                        this.ocrAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrAppPort.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppDict[logData.direction]);
                        }
                    }
                    // The ocr port risk table needs the flag and a key in ocrAppRiskDict.
                    if (risk && cdd.ocrAppRiskDict.ContainsKey(logData.direction))
                    {
                        this.ocrAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrAppPortRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRiskDict[logData.direction]);
                        }
                    }

                    // The numbered ocrAppPort containers follow appOcrGroupList.
                    for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                    {
                        LogBaseData.APPLICATION p = logData.appOcrGroupList[i];
                        switch (p)
                        {
                            // App1 uses ocrApp1Dict with ocrAppPort1.
                            case LogBaseData.APPLICATION.App1:
                                if (cdd.ocrApp1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp1Dict[logData.direction]);
                                    }
                                }
                                // App1 risk: ocrAppRisk1Dict with ocrAppPortRisk1.
                                if (risk && cdd.ocrAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App2 uses ocrApp2Dict with ocrAppPort2.
                            case LogBaseData.APPLICATION.App2:
                                if (cdd.ocrApp2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp2Dict[logData.direction]);
                                    }
                                }
                                // App2 risk: ocrAppRisk2Dict with ocrAppPortRisk2.
                                if (risk && cdd.ocrAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App3 uses ocrApp3Dict with ocrAppPort3.
                            case LogBaseData.APPLICATION.App3:
                                if (cdd.ocrApp3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp3Dict[logData.direction]);
                                    }
                                }
                                // App3 risk: ocrAppRisk3Dict with ocrAppPortRisk3.
                                if (risk && cdd.ocrAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App4 uses ocrApp4Dict with ocrAppPort4.
                            case LogBaseData.APPLICATION.App4:
                                if (cdd.ocrApp4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp4Dict[logData.direction]);
                                    }
                                }
                                // App4 risk: ocrAppRisk4Dict with ocrAppPortRisk4.
                                if (risk && cdd.ocrAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App5 uses ocrApp5Dict with ocrAppPort5.
                            case LogBaseData.APPLICATION.App5:
                                if (cdd.ocrApp5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp5Dict[logData.direction]);
                                    }
                                }
                                // App5 risk: ocrAppRisk5Dict with ocrAppPortRisk5.
                                if (risk && cdd.ocrAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App6 uses ocrApp6Dict with ocrAppPort6.
                            case LogBaseData.APPLICATION.App6:
                                if (cdd.ocrApp6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp6Dict[logData.direction]);
                                    }
                                }
                                // App6 risk: ocrAppRisk6Dict with ocrAppPortRisk6.
                                if (risk && cdd.ocrAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk6Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App7 uses ocrApp7Dict with ocrAppPort7.
                            case LogBaseData.APPLICATION.App7:
                                if (cdd.ocrApp7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp7Dict[logData.direction]);
                                    }
                                }
                                // App7 risk: ocrAppRisk7Dict with ocrAppPortRisk7.
                                if (risk && cdd.ocrAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk7Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App8 uses ocrApp8Dict with ocrAppPort8.
                            case LogBaseData.APPLICATION.App8:
                                if (cdd.ocrApp8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPort8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp8Dict[logData.direction]);
                                    }
                                }
                                // App8 risk: ocrAppRisk8Dict with ocrAppPortRisk8.
                                if (risk && cdd.ocrAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrAppPortRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk8Dict[logData.direction]);
                                    }
                                }
                                // This ends the ocr AppPort group switch.
                                break;
                        }
                    }
                }
                // As in section two, the port-keyed ocr tables need the box and a portStr with at
                // least one character; a zero-length portStr skips the block and its group tables.
                if (firewallData.ucReportItemAppDataOcr.cbApp_PortApp && 0 < logData.portStr.Length)
                {
                    // The risk flag for this last block is computed only once the length test has
                    // passed.
                    bool risk = ReportDataUtil.isAppRisk(firewallData, logData, logOption, true);
                    // The key is portStr even though the variable is named wkApp, while every map
                    // consulted is an ocr application map.
                    String wkApp = logData.portStr;
                    // ocrAppDict decides which directions feed the port-keyed ocr table.
                    if (cdd.ocrAppDict.ContainsKey(logData.direction))
                    {
                        this.ocrPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrPortApp.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppDict[logData.direction]);
                        }
                    }
                    // The port-keyed ocr risk table needs the flag and a key in ocrAppRiskDict.
                    if (risk && cdd.ocrAppRiskDict.ContainsKey(logData.direction))
                    {
                        this.ocrPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                        this.ocrPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                        if (cdd.ocrAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
                        {
                            this.ocrPortAppRisk.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRiskDict[logData.direction]);
                        }
                    }

                    // The numbered ocrPortApp containers hold port keys grouped by
                    // appOcrGroupList.
                    for (int i = 0; i < logData.appOcrGroupList.Count; i++)
                    {
                        LogBaseData.APPLICATION p = logData.appOcrGroupList[i];
                        switch (p)
                        {
                            // App1 uses ocrApp1Dict with ocrPortApp1.
                            case LogBaseData.APPLICATION.App1:
                                if (cdd.ocrApp1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp1Dict[logData.direction]);
                                    }
                                }
                                // App1 risk: ocrAppRisk1Dict with ocrPortAppRisk1.
                                if (risk && cdd.ocrAppRisk1Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk1.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk1Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App2 uses ocrApp2Dict with ocrPortApp2.
                            case LogBaseData.APPLICATION.App2:
                                if (cdd.ocrApp2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp2Dict[logData.direction]);
                                    }
                                }
                                // App2 risk: ocrAppRisk2Dict with ocrPortAppRisk2.
                                if (risk && cdd.ocrAppRisk2Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk2.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk2Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App3 uses ocrApp3Dict with ocrPortApp3.
                            case LogBaseData.APPLICATION.App3:
                                if (cdd.ocrApp3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp3Dict[logData.direction]);
                                    }
                                }
                                // App3 risk: ocrAppRisk3Dict with ocrPortAppRisk3.
                                if (risk && cdd.ocrAppRisk3Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk3.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk3Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App4 uses ocrApp4Dict with ocrPortApp4.
                            case LogBaseData.APPLICATION.App4:
                                if (cdd.ocrApp4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp4Dict[logData.direction]);
                                    }
                                }
                                // App4 risk: ocrAppRisk4Dict with ocrPortAppRisk4.
                                if (risk && cdd.ocrAppRisk4Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk4.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk4Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App5 uses ocrApp5Dict with ocrPortApp5.
                            case LogBaseData.APPLICATION.App5:
                                if (cdd.ocrApp5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp5Dict[logData.direction]);
                                    }
                                }
                                // App5 risk: ocrAppRisk5Dict with ocrPortAppRisk5.
                                if (risk && cdd.ocrAppRisk5Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk5.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk5Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App6 uses ocrApp6Dict with ocrPortApp6.
                            case LogBaseData.APPLICATION.App6:
                                if (cdd.ocrApp6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp6Dict[logData.direction]);
                                    }
                                }
                                // App6 risk: ocrAppRisk6Dict with ocrPortAppRisk6.
                                if (risk && cdd.ocrAppRisk6Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk6.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk6Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App7 uses ocrApp7Dict with ocrPortApp7.
                            case LogBaseData.APPLICATION.App7:
                                if (cdd.ocrApp7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp7Dict[logData.direction]);
                                    }
                                }
                                // App7 risk: ocrAppRisk7Dict with ocrPortAppRisk7.
                                if (risk && cdd.ocrAppRisk7Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk7.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk7Dict[logData.direction]);
                                    }
                                }
                                break;
                            // App8 is the last ocr group handled, using ocrApp8Dict with
                            // ocrPortApp8.
                            case LogBaseData.APPLICATION.App8:
                                if (cdd.ocrApp8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortApp8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrApp8Dict[logData.direction]);
                                    }
                                }
                                // App8 risk: ocrAppRisk8Dict with ocrPortAppRisk8.
                                if (risk && cdd.ocrAppRisk8Dict.ContainsKey(logData.direction))
                                {
                                    this.ocrPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                    this.ocrPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData);
                                    if (cdd.ocrAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
                                    {
                                        this.ocrPortAppRisk8.data.calcKeyLimit(wkApp, optionData.commonProtoLimit, logData, cdd.ocrAppRisk8Dict[logData.direction]);
                                    }
                                }
                                // This is the method's final case. Once the loop ends, the record
                                // has been offered to every enabled container.
                                break;
                        }
                    }
                }
            }
        }
    }
}
