/*
 * Adds one firewall log entry to the security-report tallies that PreAnalyzeData keeps in its
 * fields; nothing here resets them. After an optional report filter, securityType and attackStatus
 * pick one branch among the attack, virus, spam, web-filter and denied-access tallies. Allowed
 * Normal entries and denied application entries are handled by separate checks after that chain.
 * Each tally is gated by a report checkbox in firewallData and by a CalcDirData dictionary in
 * dirData, which decides whether the entry's direction counts and which extra bucket it also lands
 * in. dirData and every tally object must exist before the first call.
 */
using System;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
	/// <summary>
	/// 集計処理用クラス
	/// </summary>
	public partial class PreAnalyzeData
	{
        #region - セキュリティレポートの集計
        /// <summary>
        /// セキュリティレポートの集計
        /// </summary>
        public void calcSummarySecurity(LogBaseData logData, FirewallData firewallData, OptionData optionData, LogAnalyzeOption logOption)
		{
            // An entry that fails the chosen report filter adds to no security tally at all,
            // including the application-control tallies further down.
            if (isReportFilter && !ReportDataUtil.isValid(repFilterData, logData))
            {
                // When isReportFilter is false, the && short-circuits, so ReportDataUtil.isValid
                // is never called and repFilterData is not read; every entry then goes on to the
                // branches below. This filter result is the only early exit, because nothing
                // further down returns before the end of the method.
                return;
            }

            // calcWk is only an alias of dirData. Each of its dictionaries maps an entry's
            // direction to a second direction bucket for one report group. A direction missing
            // from a dictionary means that group skips the entry entirely, even for the
            // DIRECTION.All total.
            CalcDirData calcWk = dirData;

            // Attack, Virus, Spam, WebFilter, WebFilterPass and denied Normal entries are mutually
            // exclusive branches. The allowed-Normal block and the application-control block below
            // are separate ifs, so one entry can also reach those.
            if (logData.securityType == LogBaseData.SECURITY.Attack) //攻撃防御
            {
                //検出状態：なし
                if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
                {
                    // For NetScreen, an attack with status Other is split into Screening and
                    // DeepInspection. Each kind goes to its own tallies and again to the overall
                    // attack tallies. Any other attack type that NetScreen reports is not counted.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                    {
                        //ここから、NetScreenのみ
                        //スクリーニング攻撃
                        if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening)
                        {
                            //攻撃名-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // Every tally below follows the same pattern. It adds once under
                                // DIRECTION.All, then adds a second time under the mapped
                                // direction unless the map gives None. Dropping the first call
                                // loses the overall total; dropping the second loses the
                                // per-direction breakdown.
                                secAtkScrSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                // None in the direction map means this report group wants only the
                                // overall total for this traffic direction.
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    // Worked trace of the pattern: if secAtkScrDict maps the
                                    // entry's direction D to bucket B, secAtkScrSrc gets two calls
                                    // with the attack name, one with DIRECTION.All and one with B.
                                    // If D maps to None, only the All call runs. If D is not a
                                    // key, the ContainsKey test above fails and neither call runs.
                                    // The dictionary is indexed again here rather than cached, so
                                    // the None test and this argument read the same key.
                                    secAtkScrSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }

                            //攻撃元ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // Tallies keyed by an IP pass the FIELD that selects the key. The
                                // attack-name tallies instead pass logData.attack as the key, and
                                // their entry count is limited by commonProtoLimit.
                                secSrcAtkScr.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                // This source-keyed tally tests the same secAtkScrDict key as the
                                // attack-name tally above. With both checkboxes on, the two
                                // tallies reach the same per-direction decision for the entry.
                                // Turning off cbAtk_AtkSrc has no effect here, because each
                                // checkbox gates only its own block.
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    // Unlike calcKeyLimit, calc gets no key string here.
                                    // ReportDataUtil.FIELD.src names the part of logData to key
                                    // on, and optionData is passed whole instead of only
                                    // commonProtoLimit.
                                    secSrcAtkScr.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }

                            //攻撃名-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // Same key and the same commonProtoLimit as secAtkScrSrc, but this
                                // feeds secAtkScrDst under the cbAtk_AtkDst checkbox. With both
                                // cbAtk_AtkSrc and cbAtk_AtkDst on, one screening entry is passed
                                // to both tally objects with an identical attack name.
                                secAtkScrDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkScrDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }

                            //攻撃対象ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // FIELD.dst moves the key from the source to the destination
                                // address. Otherwise this block matches the source-keyed 攻撃元ＩＰ-攻撃名
                                // block, including its gate on secAtkScrDict and its two-call
                                // shape.
                                secDstAtkScr.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secDstAtkScr.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }

                            //攻撃元ＩＰ-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // In the source-destination pairing, the source IP is the main
                                // key. In the destination-source pairing further down, the
                                // destination IP is the main key.
                                secAtkScrSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                // Each block repeats its own None test instead of sharing one.
                                // Changing how a None mapping is handled therefore means editing
                                // every block in the method, not one common spot.
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkScrSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }
                            
                            
                            //攻撃対象ＩＰ-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkScrDict.ContainsKey(logData.direction))
                            {
                                // The destination-source pairing passes FIELD.dst but reads the
                                // same secAtkScrDict as the source-destination pairing. With both
                                // checkboxes on, one entry feeds secAtkScrSrcDst and
                                // secAtkScrDstSrc under identical direction buckets.
                                secAtkScrDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkScrDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkScrDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkScrDict[logData.direction]);
                                }
                            }
                            
                        }

                        //ディープインスペクション攻撃
                        if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
                        {
                            //攻撃名-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // Deep-inspection attacks reach these tallies only when their
                                // severity is at or above the chosen attack severity. Screening
                                // attacks above have no severity check.
                                secAtkDepSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                // Deep-inspection tallies are gated by secAtkDepDict, a dictionary
                                // separate from secAtkScrDict. The same direction can therefore be
                                // counted for screening attacks and skipped for deep-inspection
                                // ones, or sent to a different bucket.
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDepSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }

                            //攻撃元ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // An entry below the severity threshold never reaches this block.
                                // It is then absent from the deep-inspection tallies and from the
                                // overall attack tallies further down, rather than being counted
                                // in only one of them.
                                secSrcAtkDep.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secSrcAtkDep.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }

                            //攻撃名-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // With cbAtk_AtkSrc and cbAtk_AtkDst both on, a deep-inspection
                                // entry is passed to secAtkDepSrc and secAtkDepDst with the same
                                // attack name and the same commonProtoLimit.
                                secAtkDepDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDepDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }

                            //攻撃対象ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // FIELD.dst keys this tally by the destination address. The gate
                                // stays secAtkDepDict, as for the other deep-inspection blocks.
                                secDstAtkDep.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secDstAtkDep.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }
                            
                            //攻撃元ＩＰ-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // Keyed by the source address through FIELD.src, this pairing
                                // shares its direction decision with the other deep-inspection
                                // blocks because they all read secAtkDepDict for the same key.
                                secAtkDepSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDepSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }
                            
                            //攻撃対象ＩＰ-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkDepDict.ContainsKey(logData.direction))
                            {
                                // The destination-keyed pairing closes the deep-inspection group.
                                // After it, a qualifying entry still goes on to the overall attack
                                // block below, so it can appear in both the per-kind tallies and
                                // the overall ones.
                                secAtkDepDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDepDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDepDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDepDict[logData.direction]);
                                }
                            }
                        }


                        //上記スクリーニング攻撃、ディープインスペクション攻撃は攻撃全体にも集計
                        if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening
                            || (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev)))
                        {
                            //攻撃名-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // This condition mirrors the two branches above. Screening attacks
                                // are always added to the overall attack tallies, and
                                // deep-inspection attacks are added only above the severity
                                // threshold. If either branch condition changes, change this one
                                // to match, or the overall totals and the per-kind totals will
                                // disagree.
                                secAtkSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                // Worked count: take a NetScreen screening entry with cbAtk_AtkSrc
                                // on and its direction mapped to non-None buckets in both
                                // secAtkScrDict and secAtkDict. secAtkScrSrc gets two calls and
                                // secAtkSrc gets two, four in all. If secAtkDict lacks the
                                // direction, secAtkSrc gets none even though secAtkScrSrc counted
                                // the entry.
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDict[logData.direction]);
                                }
                            }

                            //攻撃元ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // The overall attack tallies check secAtkDict, not the per-kind
                                // dictionaries. An entry skipped by secAtkScrDict or secAtkDepDict
                                // can still land here when secAtkDict holds its direction.
                                secSrcAtk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secSrcAtk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDict[logData.direction]);
                                }
                            }

                            //攻撃名-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // As on the per-kind paths, the attack-name key goes into both
                                // secAtkSrc and secAtkDst when both checkboxes are on. The two
                                // overall tallies therefore see the same set of attack names.
                                secAtkDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDict[logData.direction]);
                                }
                            }

                            //攻撃対象ＩＰ-攻撃名
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // FIELD.dst makes the destination address the key. The gate is
                                // still secAtkDict, shared by every block of the overall attack
                                // group.
                                secDstAtk.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secDstAtk.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDict[logData.direction]);
                                }
                            }

                            //攻撃元ＩＰ-攻撃対象ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // The source-destination overall tally is fed from this NetScreen
                                // block and also from the non-NetScreen path below. Its totals
                                // therefore mix both firewall families when several are processed
                                // into the same fields.
                                secAtkSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDict[logData.direction]);
                                }
                            }
                            
                            //攻撃対象ＩＰ-攻撃元ＩＰ
                            if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkDict.ContainsKey(logData.direction))
                            {
                                // This is the last overall attack tally on the NetScreen path. A
                                // DeepInspection entry below the threshold skipped this whole
                                // block, so it does not appear in any attack tally.
                                secAtkDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                
                                if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                                {
                                    secAtkDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDict[logData.direction]);
                                }
                            }
                            
                        }
                    }
                    else
                    {
                        //攻撃名-攻撃元ＩＰ
                        if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // On firewalls other than NetScreen, an attack with status Other goes
                            // straight to the overall attack tallies, with no severity check.
                            secAtkSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);

                            // The non-NetScreen path feeds the same secAtk* tally objects as the
                            // NetScreen overall block above. fwType alone decides which of the two
                            // paths an Other attack takes, and no entry goes through both.
                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secAtkSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDict[logData.direction]);
                            }
                        }

                        //攻撃元ＩＰ-攻撃名
                        if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // As in the NetScreen block, this source-keyed tally uses FIELD.src
                            // and secAtkDict. No per-kind dictionary takes part on this path.
                            secSrcAtk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);

                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secSrcAtk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDict[logData.direction]);
                            }
                        }

                        //攻撃名-攻撃対象ＩＰ
                        if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // The destination-side attack-name tally here gets the same attack
                            // name and commonProtoLimit as secAtkSrc above, gated by cbAtk_AtkDst.
                            secAtkDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);

                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secAtkDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkDict[logData.direction]);
                            }
                        }

                        //攻撃対象ＩＰ-攻撃名
                        if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // FIELD.dst keys the entry by its destination address. When secAtkDict
                            // maps the direction to None, this tally still gets its All call.
                            secDstAtk.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);

                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secDstAtk.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDict[logData.direction]);
                            }
                        }

                        //攻撃元ＩＰ-攻撃対象ＩＰ
                        if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // For an entry whose direction is absent from secAtkDict, none of the
                            // six overall blocks on this path runs, whatever the checkboxes say.
                            secAtkSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);

                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secAtkSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkDict[logData.direction]);
                            }
                        }

                        //攻撃対象ＩＰ-攻撃元ＩＰ
                        if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkDict.ContainsKey(logData.direction))
                        {
                            // This pairing, keyed by FIELD.dst, ends the non-NetScreen path.
                            // Control then skips the Detection and Prevention branches, because
                            // they are else-if alternatives on attackStatus.
                            secAtkDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);

                            if (calcWk.secAtkDict[logData.direction] != LogBaseData.DIRECTION.None)
                            {
                                secAtkDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkDict[logData.direction]);
                            }
                        }
                    }

					
				}
				//検出状態：検出
				else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
				{
					//相対的深刻度チェック
					
					if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
					{
						//攻撃名-攻撃元ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// Detected attacks go to the Ids tallies, and only when their severity
							// reaches the threshold. They never reach the overall attack tallies.
							secAtkIdsSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
							// An entry whose severity fails the test above is dropped from the Ids
							// tallies and sent nowhere else. Unlike NetScreen screening entries,
							// no detected attack is counted here without passing that check.
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIdsSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}

						//攻撃元ＩＰ-攻撃名
						if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// The Ids source-keyed tally uses secAtkIdsDict like the rest of this
							// branch. A direction excluded there drops the detected attack from
							// every Ids tally at once.
							secSrcAtkIds.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secSrcAtkIds.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}

						//攻撃名-攻撃対象ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// With cbAtk_AtkSrc and cbAtk_AtkDst both on, the detected attack name
							// goes to secAtkIdsSrc and secAtkIdsDst under the same buckets.
							secAtkIdsDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIdsDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}

						//攻撃対象ＩＰ-攻撃名
						if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// FIELD.dst selects the destination address as the key. The entry has
							// already passed the severity test, which is applied once for the
							// whole Detection branch.
							secDstAtkIds.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secDstAtkIds.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}

						//攻撃元ＩＰ-攻撃対象ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// The source-destination Ids pairing reads the same secAtkIdsDict
							// entry as the blocks above, so a None mapping limits it to its All
							// call.
							secAtkIdsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIdsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}
						//攻撃対象ＩＰ-攻撃元ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkIdsDict.ContainsKey(logData.direction))
						{
							// Last Ids tally. A detected attack never reaches the Ips tallies
							// below, because Detection and Prevention are exclusive branches on
							// attackStatus.
							secAtkIdsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIdsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkIdsDict[logData.direction]);
							}
						}
						
						
					}
				}
				//検出状態：阻止
				else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
				{
					//相対的深刻度チェック
					if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
					{
						//攻撃名-攻撃元ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_AtkSrc && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// Prevented attacks go to the Ips tallies under the same severity
							// threshold as detected ones.
							secAtkIpsSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
							// If attackStatus is none of Other, Detection or Prevention, no branch
							// matches, and the attack entry reaches no attack tally. Execution
							// then continues past the security-type chain.
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIpsSrc.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}

						//攻撃元ＩＰ-攻撃名
						if (firewallData.ucReportItemSecurityData.cbAtk_SrcAtk && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// The Ips source-keyed tally is gated by secAtkIpsDict, so prevented
							// attacks follow their own direction rules, apart from the detected
							// ones.
							secSrcAtkIps.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secSrcAtkIps.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}

						//攻撃名-攻撃対象ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_AtkDst && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// The prevented attack name is passed to secAtkIpsDst with the same
							// commonProtoLimit as secAtkIpsSrc. Both need the severity check above
							// to have passed.
							secAtkIpsDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIpsDst.data.calcKeyLimit(logData.attack, optionData.commonProtoLimit, logData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}

						//攻撃対象ＩＰ-攻撃名
						if (firewallData.ucReportItemSecurityData.cbAtk_DstAtk && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// FIELD.dst keys this Ips tally by destination. An entry whose
							// direction is absent from secAtkIpsDict skips it even with
							// cbAtk_DstAtk on.
							secDstAtkIps.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secDstAtkIps.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}

						//攻撃元ＩＰ-攻撃対象ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_SrcDst && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// Source-destination Ips pairing. Like every block here, it makes one
							// All call and at most one bucket call per entry.
							secAtkIpsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIpsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}
						//攻撃対象ＩＰ-攻撃元ＩＰ
						if (firewallData.ucReportItemSecurityData.cbAtk_DstSrc && calcWk.secAtkIpsDict.ContainsKey(logData.direction))
						{
							// Destination-source Ips pairing. It reads the same secAtkIpsDict key
							// as the source-destination pairing, so both agree on direction.
							secAtkIpsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
							if (calcWk.secAtkIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAtkIpsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secAtkIpsDict[logData.direction]);
							}
						}
						
						
					}
				}
			}
			//ウイルス
			else if (logData.securityType == LogBaseData.SECURITY.Virus)
			{
				//検出状態：なし
				if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
				{
					//ウイルス-ウイルス元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirSrc && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// Virus entries use no severity threshold. The tallies for status Other,
						// Detection and Prevention are kept apart in the same way as for attacks.
						secVirSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
						// The virus name from logData.virus is the key, capped by commonProtoLimit
						// in the same way as attack names. No severity test applies on any virus
						// branch.
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirDict[logData.direction]);
						}
					}

					//感染元ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_SrcVir && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// FIELD.src keys this tally by the infecting source address. Its gate is
						// secVirDict, shared with the other status-Other virus blocks.
						secSrcVir.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secSrcVir.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirDict[logData.direction]);
						}
					}

					//ウイルス-感染対称ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirDst && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// With cbVir_VirSrc and cbVir_VirDst both on, the virus name goes to
						// secVirSrc and secVirDst under the same direction bucket.
						secVirDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirDict[logData.direction]);
						}
					}

					//感染対象ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_DstVir && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// FIELD.dst keys the entry by the infected destination address. When
						// secVirDict maps the direction to None, only the All call runs.
						secDstVir.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secDstVir.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirDict[logData.direction]);
						}
					}

					//ウイルス元ＩＰ-ウイルス先ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_SrcDst && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// The source-destination virus pairing is also fed by the FortiGate denied
						// path further down, so its totals can include entries whose securityType
						// is Normal.
						secVirSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirDict[logData.direction]);
						}
					}
					//感染対象ＩＰ-感染元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_DstSrc && calcWk.secVirDict.ContainsKey(logData.direction))
					{
						// This is the last status-Other virus tally. The FortiGate denied path
						// reuses these same six tallies, but with a converted direction key.
						secVirDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirDict[logData.direction]);
						}
					}
				}
				//検出状態：検出
				else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
				{
					//ウイルス-ウイルス元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirSrc && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// Detected virus entries go only to the Ids virus tallies.
						secVirIdsSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
						// Detected virus entries are gated by secVirIdsDict. A direction can be
						// excluded for detected viruses while still counting under secVirDict for
						// status Other.
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIdsSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirIdsDict[logData.direction]);
						}
					}

					//感染元ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_SrcVir && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// Source-keyed Ids virus tally. Like the attack Ids group, it gets one All
						// call and at most one bucket call per entry.
						secSrcVirIds.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secSrcVirIds.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirIdsDict[logData.direction]);
						}
					}

					//ウイルス-感染対称ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirDst && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// The virus name is passed to secVirIdsDst with the same limit as
						// secVirIdsSrc. Both depend only on their checkboxes and secVirIdsDict.
						secVirIdsDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIdsDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirIdsDict[logData.direction]);
						}
					}

					//感染対象ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_DstVir && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// FIELD.dst keys this tally by the destination address. Detected viruses
						// never reach the status-Other tallies, because the branches are
						// exclusive.
						secDstVirIds.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secDstVirIds.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirIdsDict[logData.direction]);
						}
					}

					//ウイルス元ＩＰ-ウイルス先ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_SrcDst && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// Source-destination Ids virus pairing, gated by the same dictionary key
						// as the blocks above it.
						secVirIdsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIdsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirIdsDict[logData.direction]);
						}
					}
					//感染対象ＩＰ-感染元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_DstSrc && calcWk.secVirIdsDict.ContainsKey(logData.direction))
					{
						// Last Ids virus tally. A virus entry with an attackStatus outside the
						// three handled values reaches none of the virus branches.
						secVirIdsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIdsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIdsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirIdsDict[logData.direction]);
						}
					}
				}
				//検出状態：阻止
				else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
				{
					//ウイルス-ウイルス元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirSrc && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// Prevented virus entries go only to the Ips virus tallies.
						secVirIpsSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					
						// Prevented virus entries use secVirIpsDict, separate from both secVirDict
						// and secVirIdsDict. Each virus status can keep its own direction rules.
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIpsSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirIpsDict[logData.direction]);
						}
					}

					//感染元ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_SrcVir && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// FIELD.src keys this Ips virus tally by the source address. It is fed
						// only under cbVir_SrcVir.
						secSrcVirIps.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
					
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secSrcVirIps.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirIpsDict[logData.direction]);
						}
					}

					//ウイルス-感染対称ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_VirDst && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// The virus name goes to secVirIpsDst under cbVir_VirDst, with
						// commonProtoLimit as its cap.
						secVirIpsDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIpsDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirIpsDict[logData.direction]);
						}
					}

					//感染対象ＩＰ-ウイルス
					if (firewallData.ucReportItemSecurityData.cbVir_DstVir && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// FIELD.dst keys the entry by destination. A None mapping in secVirIpsDict
						// leaves only the All call.
						secDstVirIps.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
						
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secDstVirIps.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirIpsDict[logData.direction]);
						}
					}

					//ウイルス元ＩＰ-ウイルス先ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_SrcDst && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// Source-destination Ips virus pairing, gated like every prevented-virus
						// block by secVirIpsDict.
						secVirIpsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
					
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIpsSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirIpsDict[logData.direction]);
						}
					}
					//感染対象ＩＰ-感染元ＩＰ
					if (firewallData.ucReportItemSecurityData.cbVir_DstSrc && calcWk.secVirIpsDict.ContainsKey(logData.direction))
					{
						// Last Ips virus tally. After it, the security-type chain ends for this
						// virus entry.
						secVirIpsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
					
						if (calcWk.secVirIpsDict[logData.direction] != LogBaseData.DIRECTION.None)
						{
							secVirIpsDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirIpsDict[logData.direction]);
						}
					}
				}
			}
			//迷惑メール
			else if (logData.securityType == LogBaseData.SECURITY.Spam)
			{
				//送信元メールアドレス
				if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid && firewallData.ucReportItemSecurityData.cbSpam_SrcMail)
				{
					//DNS逆引きがデフォルトOFFなので、ログには付加しているが使っていない。
					secSpamSrcMail.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
				}
			}
			//Webフィルタアクセス
			else if (logData.securityType == LogBaseData.SECURITY.WebFilter)
			{
				// Blocked web-filter entries are counted only when the blocked web-filter report
				// is enabled. The page tally and the category tally are both keyed by webFrom and
				// are counted only under DIRECTION.All.
				if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFil).isValid)
				{
					//送信元ページ
					if (firewallData.ucReportItemSecurityData.cbWebFil_SrcPage)
					{
						//逆引きはデフォは負荷のかかるのでOFF
						secWebFSrcWeb.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					}

					//送信元ページカテゴリ
					if (firewallData.ucReportItemSecurityData.cbWebFil_SrcCate)
					{
						// Both this category tally and the page tally above are keyed by webFrom.
						secWebFSrcCat.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					}
				}
			}
			//Webフィルタアクセス(許可)
			else if (logData.securityType == LogBaseData.SECURITY.WebFilterPass)
			{
				// Allowed web-filter entries use the allowed report's enabled state, but the same
				// page and category checkboxes as blocked entries.
				if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid)
				{
					//送信元ページ
					if (firewallData.ucReportItemSecurityData.cbWebFil_SrcPage)
					{
						//逆引きはデフォは負荷のかかるのでOFF
						secWebFPassSrcWeb.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					}

					//送信元ページカテゴリ
					if (firewallData.ucReportItemSecurityData.cbWebFil_SrcCate)
					{
						// Both this category tally and the page tally above are keyed by webFrom.
						secWebFPassSrcCat.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					}
				}
			}
			//拒否アクセス
			else if (logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny)
			{
				// A denied entry can belong to several protocol groups, so each listed group adds
				// its own tally.
				if (firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst)
				{
					// If a group appears twice in the list, it is counted twice. Values outside
					// Con1 to Con6 are ignored.
					for (int i = 0; i < logData.protocolGroupList.Count; i++)
					{
						// Each list item is cast to PROTOCOL before the switch. The cast is not
						// range-checked, so any value other than Con1 to Con6 simply matches no
						// case.
						LogBaseData.PROTOCOL protocolGroup = logData.protocolGroupList[i];
                        // Worked example: with cbDnyCon_SrcDst on and protocolGroupList holding
                        // Con1 and Con3, the loop runs twice and feeds secDenyCon1SrcDst, then
                        // secDenyCon3SrcDst. An empty list runs no iterations and feeds no
                        // per-group tally, yet the combined deny tally further down can still
                        // count the entry.
                        switch (protocolGroup)
						{
							case LogBaseData.PROTOCOL.Con1:
								if (calcWk.secDenyCon1Dict.ContainsKey(logData.direction))
								{
									// secDenyCon1Dict, not secDenyConDict, gates this group. Each
									// numbered group can include or drop a direction independently
									// of the combined deny tally.
									secDenyCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    // The deny tallies also make a third call without a direction
                                    // argument. That overload chooses its own bucket, so these
                                    // deny counts land in one more place than the attack and virus
                                    // tallies do.
                                    secDenyCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									// Both unconditional calls run before this None test. A
									// direction mapped to None therefore still gives
									// secDenyCon1SrcDst two calls for the entry, and a non-None
									// mapping gives three.
									if (calcWk.secDenyCon1Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon1SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon1Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con2:
								// Con2 repeats the Con1 pattern with its own pair, secDenyCon2Dict
								// and secDenyCon2SrcDst. Each case must keep its dictionary and
								// tally object matched by number, or one group's counts would
								// follow another group's direction rules.
								if (calcWk.secDenyCon2Dict.ContainsKey(logData.direction))
								{
									secDenyCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									if (calcWk.secDenyCon2Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon2SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon2Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con3:
								// Con3 is gated by secDenyCon3Dict. An entry listed under both
								// Con1 and Con3 is checked against each group's dictionary
								// separately and may count in one group only.
								if (calcWk.secDenyCon3Dict.ContainsKey(logData.direction))
								{
									secDenyCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									if (calcWk.secDenyCon3Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon3SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon3Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con4:
								// Con4 follows the same three-call shape. The break after each
								// case stops fall-through, so one list item never feeds two
								// groups.
								if (calcWk.secDenyCon4Dict.ContainsKey(logData.direction))
								{
									secDenyCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									if (calcWk.secDenyCon4Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon4SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon4Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con5:
								// Con5 pairs secDenyCon5Dict with secDenyCon5SrcDst. A direction
								// absent from that dictionary leaves this group untouched for the
								// entry.
								if (calcWk.secDenyCon5Dict.ContainsKey(logData.direction))
								{
									secDenyCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									if (calcWk.secDenyCon5Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon5SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon5Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con6:
								// Con6 is the last handled group. A list item holding any other
								// value passes through the switch without a tally, and the loop
								// moves on to the next item.
								if (calcWk.secDenyCon6Dict.ContainsKey(logData.direction))
								{
									secDenyCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

									if (calcWk.secDenyCon6Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon6SrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyCon6Dict[logData.direction]);
									}
								}
								break;
						}
					}
				}

				// This repeats the protocol-group loop for the destination-keyed tallies. Both
				// loops read the same list, so their group counts match.
				if (firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc)
				{
					// The destination loop walks the same protocolGroupList again from the start.
					// With both cbDnyCon boxes on and a list of two handled groups, the entry
					// passes through four case bodies in all, two per loop.
					for (int i = 0; i < logData.protocolGroupList.Count; i++)
					{
						LogBaseData.PROTOCOL protocolGroup = logData.protocolGroupList[i];
                        switch (protocolGroup)
						{
							case LogBaseData.PROTOCOL.Con1:
								if (calcWk.secDenyCon1Dict.ContainsKey(logData.direction))
								{
									// FIELD.dst keys this tally by destination address. The gate
									// is still secDenyCon1Dict, shared with the source loop, so
									// both loops agree on whether Con1 counts for the entry's
									// direction.
									secDenyCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon1Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon1DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon1Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con2:
								// Con2 for the destination loop uses secDenyCon2Dict and
								// secDenyCon2DstSrc. Its None handling matches the source loop:
								// two calls on None, three otherwise.
								if (calcWk.secDenyCon2Dict.ContainsKey(logData.direction))
								{
									secDenyCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon2Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon2DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon2Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con3:
								// Con3 destination tally. The group dictionaries are read only,
								// never changed here, so a group's decision is the same in both
								// loops.
								if (calcWk.secDenyCon3Dict.ContainsKey(logData.direction))
								{
									secDenyCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon3Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon3DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon3Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con4:
								// Con4 destination tally, fed once per occurrence of Con4 in the
								// list.
								if (calcWk.secDenyCon4Dict.ContainsKey(logData.direction))
								{
									secDenyCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon4Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon4DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon4Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con5:
								// Con5 destination tally, keyed by FIELD.dst and gated by
								// secDenyCon5Dict.
								if (calcWk.secDenyCon5Dict.ContainsKey(logData.direction))
								{
									secDenyCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon5Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon5DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon5Dict[logData.direction]);
									}
								}
								break;
							case LogBaseData.PROTOCOL.Con6:
								// Con6 ends the destination loop's handled values. After both
								// loops, the combined deny tallies below run whatever groups were
								// found.
								if (calcWk.secDenyCon6Dict.ContainsKey(logData.direction))
								{
									secDenyCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                                    secDenyCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

									if (calcWk.secDenyCon6Dict[logData.direction] != LogBaseData.DIRECTION.None)
									{
										secDenyCon6DstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyCon6Dict[logData.direction]);
									}
								}
								break;
						}
					}
				}

				// The combined deny tally uses secDenyConDict rather than the per-group
				// dictionaries. Whether it counts an entry therefore depends only on direction,
				// not on the entry's groups.
				if( (firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst) && calcWk.secDenyConDict.ContainsKey(logData.direction) )
				{
					//拒否元ＩＰ-拒否先IP
					secDenySrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    // This combined source-keyed tally runs under the same cbDnyCon_SrcDst box as
                    // the per-group source loop. Turning that box off stops both, since the
                    // combined tally has no separate box.
                    secDenySrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

					// Worked count: a denied entry whose direction maps to a non-None bucket in
					// secDenyConDict gets three calls on secDenySrcDst, whatever protocolGroupList
					// holds, even when it is empty.
					if (calcWk.secDenyConDict[logData.direction] != LogBaseData.DIRECTION.None)
					{
						secDenySrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secDenyConDict[logData.direction]);
					}
				}
				// The destination-keyed combined tally mirrors the source one under
				// cbDnyCon_DstSrc and reads the same secDenyConDict key.
				if ((firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc) && calcWk.secDenyConDict.ContainsKey(logData.direction))
				{
					//拒否先IP-拒否元ＩＰ
					secDenyDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    secDenyDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

					if (calcWk.secDenyConDict[logData.direction] != LogBaseData.DIRECTION.None)
					{
						secDenyDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secDenyConDict[logData.direction]);
					}
				}

				// The protocol tallies are keyed by logData.protocol, and their entry count is
				// limited by commonProtoLimit.
				if ((firewallData.ucReportItemSecurityData.cbDnyPrt_PrtSrc) && calcWk.secProtoDict.ContainsKey(logData.direction))
				{
					//プロトコル-拒否元IP
					secProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    // The protocol tallies depend only on the cbDnyPrt boxes and secProtoDict, not
                    // on the cbDnyCon boxes or the group list. A denied entry can reach them with
                    // both connection boxes off.
                    secProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);

					if (calcWk.secProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
					{
						secProtoSrc.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, calcWk.secProtoDict[logData.direction]);
					}
				}

				// The source-keyed protocol report uses calc with FIELD.src rather than
				// calcKeyLimit, so commonProtoLimit is not passed to it directly.
				if ((firewallData.ucReportItemSecurityData.cbDnyPrt_SrcPrt) && calcWk.secProtoDict.ContainsKey(logData.direction))
				{
					//拒否元IP-プロトコル
					secSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                    secSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

					if (calcWk.secProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
					{
						secSrcProto.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secProtoDict[logData.direction]);
					}
				}

				// The destination-side protocol tally keys by logData.protocol with the same limit
				// as secProtoSrc. Both checkboxes on give the protocol key to two tally objects.
				if ((firewallData.ucReportItemSecurityData.cbDnyPrt_PrtDst) && calcWk.secProtoDict.ContainsKey(logData.direction))
				{
					//プロトコル-拒否先IP
					secProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                    secProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData);

					if (calcWk.secProtoDict[logData.direction]!= LogBaseData.DIRECTION.None)
					{
						secProtoDst.data.calcKeyLimit(logData.protocol, optionData.commonProtoLimit, logData, calcWk.secProtoDict[logData.direction]);
					}
				}

				// FIELD.dst keys this last protocol tally by destination address. The
				// FortiGate-only virus and spam handling follows for the same denied entry.
				if ((firewallData.ucReportItemSecurityData.cbDnyPrt_DstPrt) && calcWk.secProtoDict.ContainsKey(logData.direction))
				{
					//拒否先IP-プロトコル
					secDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
                    secDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData);

					if (calcWk.secProtoDict[logData.direction] != LogBaseData.DIRECTION.None)
					{
						secDstProto.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secProtoDict[logData.direction]);
					}
				}


				//ウイルスやスパムメールは許可でまとめてセキュリティレポート集計する
				if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
				{
					// For FortiGate, a denied Normal entry can carry virus or spam data. Its
					// direction is first converted by getFromDirection2. Only the virus lookups
					// below use tmpDPoint; the tally calls themselves still receive logData and
					// the mapped bucket.
					LogBaseData.DIRECTION tmpDPoint = ReportDataUtil.getFromDirection2(logData.direction);

                    // Virus takes precedence over spam. An entry with both is counted only as a
                    // virus.
                    if (logData.virus != null && logData.virus != String.Empty)
                    {
                        // Only virus entries with status Other are counted here, and they go into
                        // the same tallies as the Virus branch. Detection and Prevention are not
                        // counted on this path.
                        if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
						{
							//ウイルス-ウイルス元ＩＰ
							if (firewallData.ucReportItemSecurityData.cbVir_VirSrc && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
                                // Here the direction check uses tmpDPoint, not logData.direction.
                                // If getFromDirection2 returns a direction that is missing from
                                // secVirDict, the entry is skipped.
                                secVirSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
								
								// tmpDPoint serves both the ContainsKey test and the indexer, so
								// the gate and the bucket come from the same converted direction.
								// logData.direction itself is not reassigned anywhere in this
								// method.
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
                                    // Worked trace: if getFromDirection2 turns direction D into D2
                                    // and secVirDict maps D2 to bucket B, secVirSrc gets one call
                                    // under All and one under B. Whatever secVirDict holds for D
                                    // itself plays no part.
                                    secVirSrc.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirDict[tmpDPoint]);
								}
							}

							//感染元ＩＰ-ウイルス
							if (firewallData.ucReportItemSecurityData.cbVir_SrcVir && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
								// The source-keyed virus tally on this path is the same secSrcVir
								// fed by the Virus branch, so denied FortiGate entries and Virus
								// entries add to one total.
								secSrcVir.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
								
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
									secSrcVir.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirDict[tmpDPoint]);
								}
							}

							//ウイルス-感染対称ＩＰ
							if (firewallData.ucReportItemSecurityData.cbVir_VirDst && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
								// The virus name key here is logData.virus, which the test above
								// already required to be non-empty.
								secVirDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
								
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
									secVirDst.data.calcKeyLimit(logData.virus, optionData.commonProtoLimit, logData, calcWk.secVirDict[tmpDPoint]);
								}
							}

							//感染対象ＩＰ-ウイルス
							if (firewallData.ucReportItemSecurityData.cbVir_DstVir && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
								// FIELD.dst keys by destination. This path still passes logData
								// unchanged, so only the bucket choice differs from the Virus
								// branch.
								secDstVir.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
								
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
									secDstVir.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirDict[tmpDPoint]);
								}
							}

							//ウイルス元ＩＰ-ウイルス先ＩＰ
							if (firewallData.ucReportItemSecurityData.cbVir_SrcDst && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
								// The source-destination virus pairing gets the
								// converted-direction bucket like the other blocks on this path.
								secVirSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
								
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
									secVirSrcDst.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secVirDict[tmpDPoint]);
								}
							}
							//感染対象ＩＰ-感染元ＩＰ
							if (firewallData.ucReportItemSecurityData.cbVir_DstSrc && calcWk.secVirDict.ContainsKey(tmpDPoint))
							{
								// Last virus tally on the FortiGate denied path. A spam field on
								// the same entry is not examined, because the spam test sits in
								// the else branch.
								secVirDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, LogBaseData.DIRECTION.All);
								
								if (calcWk.secVirDict[tmpDPoint] != LogBaseData.DIRECTION.None)
								{
									secVirDstSrc.data.calc(ReportDataUtil.FIELD.dst, logData, optionData, calcWk.secVirDict[tmpDPoint]);
								}
							}
						}
                    }
                    else if (logData.spamMail != null && logData.spamMail != String.Empty)
                    {
						//送信元メールアドレス
						if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid && firewallData.ucReportItemSecurityData.cbSpam_SrcMail)
						{
							//逆引きはデフォは負荷のかかるのでOFF
							secSpamSrcMail.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						}
                    }
				}
			}


			//Webフィルタ(許可)
			if (logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny != true)
			{
				// This block runs only for Normal entries that are not denied. SonicWALL entries
				// with a web domain are counted as allowed web-filter access, using the same
				// tallies as WebFilterPass entries.
				if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
				{
					//Webフィルタアクセス
					if ((logData.securityType == LogBaseData.SECURITY.Normal) && logData.webDomain != null && logData.webDomain != "")
					{
						// As in the WebFilterPass branch, the tally is counted only when the
						// allowed web-filter report is enabled.
						if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).isValid)
						{
							//送信元ページ
							if (firewallData.ucReportItemSecurityData.cbWebFil_SrcPage)
							{
								//逆引きはデフォは負荷のかかるのでOFF
								secWebFPassSrcWeb.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
							}

							//送信元ページカテゴリ
							if (firewallData.ucReportItemSecurityData.cbWebFil_SrcCate)
							{
								// Both this category tally and the page tally above are keyed by
								// webFrom.
								secWebFPassSrcCat.data.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
							}
						}
					}
				}

				// Allowed FortiGate spam needs both the sender and the mail field to be non-empty.
				// It goes to the same sender tally as Spam entries.
				if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
				{
					//spamは、FortigateのみFilterDirectionによる許可拒否通知があるので
					if (logData.spamFrom != null && logData.spamFrom != "" &&
						logData.spamMail != null && logData.spamMail != "")
					{
						//送信元メールアドレス
						if (firewallData.ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).isValid && firewallData.ucReportItemSecurityData.cbSpam_SrcMail)
						{
							//DNS逆引きがデフォルトOFFなので、ログには付加しているが使っていない。
							secSpamSrcMail.data.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
						}
					}
				}

			}

			//アプリケーション制御
			if (logData.isDeny)
			{
				// Application tallies run for any denied entry that matches one of these cases: an
				// AppControl entry, a PaloAlto Normal entry, or an SRX, IPCOM or FortiGate Normal
				// entry with a non-empty appName. The PaloAlto case has no appName check. A denied
				// Normal entry that matches can be counted in the deny tallies above as well as
				// here.
				if (logData.securityType == LogBaseData.SECURITY.AppControl
					|| (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					|| (logData.securityType == LogBaseData.SECURITY.Normal  && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != "")
					|| (logData.securityType == LogBaseData.SECURITY.Normal  && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != "")
					|| (logData.securityType == LogBaseData.SECURITY.Normal  && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != "")
					)
				{
					//sonicWallもpaloaltoもここで集計

					//アプリケーション-送信元ＩＰ
					//アプリケーション（リスク）-送信元ＩＰ
					//アプリケーションｎ-送信元ＩＰ
					if (firewallData.ucReportItemAppDataEsc.cbApp_AppSrc)
					{
						// The risk check is recomputed in each application section from the same
						// inputs, so all four sections agree on it.
						bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

						// The application name is the main key. The port sections below use
						// portStr as the main key instead.
						string mainKeyStr = logData.appName;

						// The overall application tally is gated by secAppDict alone. A direction
						// missing there still lets the risk and numbered-group tallies below run
						// when their own dictionaries hold it.
						if ((calcWk.secAppDict.ContainsKey(logData.direction)))
						{
							secAppSrc.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
							// As with the deny tallies, the application tallies add a third count
							// through the overload without a direction argument.
							secAppSrc.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

							// With a non-None bucket in secAppDict, secAppSrc gets three calls for
							// the application name. It gets two when the bucket is None, and none
							// when the direction is absent.
							if (calcWk.secAppDict[logData.direction] != LogBaseData.DIRECTION.None)
							{
								secAppSrc.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppDict[logData.direction]);
							}
						}

						// A risky application is counted twice: once in the plain application
						// tallies and once in the risk tallies. The risk tallies are therefore a
						// subset of the plain ones.
						if (isAppRisk)
						{
							// secAppRiskDict gates the risk tally separately. A risky entry can
							// get a different bucket here, or be skipped, while the plain tally
							// above counted it.
							if ((calcWk.secAppRiskDict.ContainsKey(logData.direction)))
							{
								secAppSrcRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
								secAppSrcRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

								if (calcWk.secAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
								{
									secAppSrcRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRiskDict[logData.direction]);
								}
							}
						}

						// Each group listed in appGroupList adds to its own numbered tally. If a
						// group is listed twice, it is counted twice. Values outside App1 to App8
						// are ignored.
						for (int i = 0; i < logData.appGroupList.Count; i++)
						{
							// The cast to APPLICATION is not range-checked, so an unknown value
							// simply matches no case.
							LogBaseData.APPLICATION appGroup = logData.appGroupList[i];
                            // Worked example: take appGroupList [App2, App5], isAppRisk true, and
                            // every relevant dictionary holding the direction with a non-None
                            // bucket. secAppSrc2, secAppSrcRisk2, secAppSrc5 and secAppSrcRisk5
                            // then get three calls each, twelve in all, on top of six for
                            // secAppSrc and secAppSrcRisk.
                            switch (appGroup)
							{
								case LogBaseData.APPLICATION.App1:
						            // Each numbered group is checked only against its own
						            // direction dictionary. A group can therefore skip an entry
						            // that the overall application tally above did count.
						            if ((calcWk.secApp1Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp1Dict[logData.direction]);
						                }
						            }

						            // isAppRisk was computed once before the loop, so every group
						            // in the list sees the same risk verdict for this entry.
						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk1Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk1Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App2 through App8 repeat App1 with their own numbered dictionary
                                // pair and tally pair. Matching the numbers within a case is what
                                // ties each group to its own direction rules.
                                case LogBaseData.APPLICATION.App2:
						            if ((calcWk.secApp2Dict.ContainsKey(logData.direction)))
						            {
										secAppSrc2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
										secAppSrc2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
											secAppSrc2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp2Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk2Dict.ContainsKey(logData.direction)))
						                {
											secAppSrcRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
											secAppSrcRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
												secAppSrcRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk2Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App3 feeds secAppSrc3 and, for risky entries, secAppSrcRisk3.
                                // Both use mainKeyStr, the application name set before the loop.
                                case LogBaseData.APPLICATION.App3:
						            if ((calcWk.secApp3Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp3Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk3Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk3Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App4 uses secApp4Dict for the plain tally and secAppRisk4Dict
                                // for the risk tally. The two can disagree on direction.
                                case LogBaseData.APPLICATION.App4:
						            if ((calcWk.secApp4Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp4Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk4Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk4Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App5 follows the same shape. A None mapping still leaves two
                                // calls on each tally it reaches.
                                case LogBaseData.APPLICATION.App5:
						            if ((calcWk.secApp5Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp5Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk5Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk5Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App6 plain and risk tallies, gated by secApp6Dict and
                                // secAppRisk6Dict respectively.
                                case LogBaseData.APPLICATION.App6:
						            if ((calcWk.secApp6Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp6Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk6Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk6Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App7 case. Its break keeps the switch from running App8's
                                // tallies for the same list item.
                                case LogBaseData.APPLICATION.App7:
						            if ((calcWk.secApp7Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp7Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk7Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk7Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App8 is the last handled group. Other list values fall through
                                // the switch with no tally, and the loop continues.
                                case LogBaseData.APPLICATION.App8:
						            if ((calcWk.secApp8Dict.ContainsKey(logData.direction)))
						            {
                                        secAppSrc8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                        secAppSrc8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                if (calcWk.secApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secAppSrc8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp8Dict[logData.direction]);
						                }
						            }

						            if (isAppRisk)
						            {
						                if ((calcWk.secAppRisk8Dict.ContainsKey(logData.direction)))
						                {
                                            secAppSrcRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
                                            secAppSrcRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);

						                    if (calcWk.secAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secAppSrcRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk8Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                            }
                        }
					}
				

					//アプリケーション数-送信元ＩＰ
					//送信元ＩＰ-アプリケーション数
					//送信元ＩＰ-アプリケーション
					//送信元ＩＰ-アプリケーション（リスク）
					//送信元IP-アプリケーションｎ
					if (firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNum || firewallData.ucReportItemAppDataEsc.cbApp_SrcApp)
					{
					    // One check covers both the source-to-application-count report and the
					    // source-to-application report, so the same tallies feed both.
					    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

						//送信元ＩＰ-アプリケーション-比較
					    if ((calcWk.secAppDict.ContainsKey(logData.direction)))
					    {
					        // These tallies are keyed by the source IP, not by the application
					        // name.
					        secSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                            // With only cbApp_SrcAppNum on, secSrcApp gets exactly the same calls
                            // as with both boxes on. Only turning both off stops these
                            // source-keyed tallies.
                            secSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

					        if (calcWk.secAppDict[logData.direction] != LogBaseData.DIRECTION.None)
					        {
					            secSrcApp.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppDict[logData.direction]);
					        }
					    }

						//送信元ＩＰ-アプリケーション-リスク
						if (isAppRisk)
					    {
						    // The risk tally here is keyed by source address, like secSrcApp. It
						    // is fed only when isAppRisk is true and secAppRiskDict holds the
						    // direction.
						    if ((calcWk.secAppRiskDict.ContainsKey(logData.direction)))
						    {
						        secSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                secSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

						        if (calcWk.secAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
						        {
						            secSrcAppRisk.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRiskDict[logData.direction]);
						        }
						    }
						}

						// This loop mirrors the one in the application-to-source section but calls
						// calc with FIELD.src. Each group uses the same dictionaries in both
						// sections, so they agree on which groups count the entry.
						for (int i = 0; i < logData.appGroupList.Count; i++)
						{
							LogBaseData.APPLICATION appGroup = logData.appGroupList[i];
                            switch (appGroup)
							{
                                // App1 source-keyed tallies. Unlike the application-name tallies,
                                // no key string or commonProtoLimit is passed here.
                                case LogBaseData.APPLICATION.App1:
						            //送信元ＩＰ-アプリケーション１-比較
                                    if ((calcWk.secApp1Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp1Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk1Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk1.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk1Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App2 case with secApp2Dict and secAppRisk2Dict. Listing App2
                                // twice would run this case twice.
                                case LogBaseData.APPLICATION.App2:
						            //送信元ＩＰ-アプリケーション２-比較
                                    if ((calcWk.secApp2Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp2Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk2Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk2.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk2Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App3 source-keyed tallies, plain and risk, with their own
                                // dictionaries.
                                case LogBaseData.APPLICATION.App3:
						            //送信元ＩＰ-アプリケーション３-比較
                                    if ((calcWk.secApp3Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp3Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk3Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk3.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk3Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App4 case. As elsewhere, the risk tally runs only when isAppRisk
                                // was true before the loop.
                                case LogBaseData.APPLICATION.App4:
						            //送信元ＩＰ-アプリケーション-比較
                                    if ((calcWk.secApp4Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp4Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk4Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk4.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk4Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App5 source-keyed tallies follow the three-call shape under
                                // their own dictionaries.
                                case LogBaseData.APPLICATION.App5:
						            //送信元ＩＰ-アプリケーション５-比較
                                    if ((calcWk.secApp5Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp5Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk5Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk5.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk5Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App6 case, gated by secApp6Dict and secAppRisk6Dict.
                                case LogBaseData.APPLICATION.App6:
						            //送信元ＩＰ-アプリケーション-比較
                                    if ((calcWk.secApp6Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp6Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk6Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk6.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk6Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App7 case for the source-IP reports.
                                case LogBaseData.APPLICATION.App7:
						            //送信元ＩＰ-アプリケーション-比較
                                    if ((calcWk.secApp7Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp7Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk7Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk7.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk7Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                                // App8 ends the source-IP loop. After it, the application-to-port
                                // section runs if its own checkbox is on.
                                case LogBaseData.APPLICATION.App8:
						            //送信元ＩＰ-アプリケーション８-比較
                                    if ((calcWk.secApp8Dict.ContainsKey(logData.direction)))
						            {
                                        secSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                        secSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                        if (calcWk.secApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
                                            secSrcApp8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secApp8Dict[logData.direction]);
						                }
						            }

						            //送信元ＩＰ-アプリケーション-リスク
						            if (isAppRisk)
						            {
                                        if ((calcWk.secAppRisk8Dict.ContainsKey(logData.direction)))
						                {
                                            secSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, LogBaseData.DIRECTION.All);
                                            secSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData);

                                            if (calcWk.secAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                    {
                                                secSrcAppRisk8.data.calc(ReportDataUtil.FIELD.src, logData, optionData, calcWk.secAppRisk8Dict[logData.direction]);
						                    }
						                }
						            }

                                    break;
                            }
                        }
					}
				

					//アプリケーション-宛先ポート
					//アプリケーション（リスク）-宛先ポート
					if (firewallData.ucReportItemAppDataEsc.cbApp_AppPort)
					{
					    // The application-to-port section is keyed by the application name, just
					    // like the application-to-source section.
					    bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

                        string mainKeyStr = logData.appName;
                      
					    // secAppPort is gated by the same secAppDict as secAppSrc. The
					    // application-to-port and application-to-source reports therefore agree on
					    // direction for one entry while feeding separate tally objects.
					    if ((calcWk.secAppDict.ContainsKey(logData.direction)))
					    {
							secAppPort.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
							secAppPort.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					        if (calcWk.secAppDict[logData.direction] != LogBaseData.DIRECTION.None)
					        {
								secAppPort.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppDict[logData.direction]);
					        }
					    }

					    // The risk verdict here is recomputed by ReportDataUtil.isAppRisk for this
					    // section, from the same firewallData, logData and logOption as the
					    // sections above.
					    if (isAppRisk)
					    {
					        if ((calcWk.secAppRiskDict.ContainsKey(logData.direction)))
					        {
								secAppPortRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
								secAppPortRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					            if (calcWk.secAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
					            {
									secAppPortRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRiskDict[logData.direction]);
					            }
					        }
					    }

                        // The group loop here feeds the secAppPort and secAppPortRisk numbered
                        // tallies, keyed by the application name, under the same numbered
                        // dictionaries as the other sections.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
						    LogBaseData.APPLICATION appGroup = logData.appGroupList[i];
                            switch (appGroup)
						    {
                                // App1 port tallies. A risky App1 entry with both dictionaries
                                // holding a non-None bucket gets three calls on secAppPort1 and
                                // three on secAppPortRisk1.
                                case LogBaseData.APPLICATION.App1:
					                if ((calcWk.secApp1Dict.ContainsKey(logData.direction)))
					                {
										secAppPort1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
										secAppPort1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
						                if (calcWk.secApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
						                {
											secAppPort1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp1Dict[logData.direction]);
						                }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk1Dict.ContainsKey(logData.direction)))
					                    {
											secAppPortRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
											secAppPortRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
												secAppPortRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk1Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App2 port tallies use secApp2Dict and secAppRisk2Dict.
                                case LogBaseData.APPLICATION.App2:
					                if ((calcWk.secApp2Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp2Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk2Dict.ContainsKey(logData.direction)))
					                    {
										    secAppPortRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
										    secAppPortRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
										        secAppPortRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk2Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App3 case for the application-to-port report.
                                case LogBaseData.APPLICATION.App3:
					                if ((calcWk.secApp3Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp3Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk3Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk3Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App4 case, with the same None handling as the other groups.
                                case LogBaseData.APPLICATION.App4:
					                if ((calcWk.secApp4Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp4Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk4Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk4Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App5 port tallies, gated by their own numbered dictionaries.
                                case LogBaseData.APPLICATION.App5:
					                if ((calcWk.secApp5Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp5Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk5Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk5Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App6 case for the port report.
                                case LogBaseData.APPLICATION.App6:
					                if ((calcWk.secApp6Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp6Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk6Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk6Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App7 case. Its break stops fall-through into App8.
                                case LogBaseData.APPLICATION.App7:
					                if ((calcWk.secApp7Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp7Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk7Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk7Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App8 ends the application-to-port loop. Unhandled list values
                                // add nothing.
                                case LogBaseData.APPLICATION.App8:
					                if ((calcWk.secApp8Dict.ContainsKey(logData.direction)))
					                {
					                    secAppPort8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secAppPort8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secAppPort8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp8Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk8Dict.ContainsKey(logData.direction)))
					                    {
					                        secAppPortRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secAppPortRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secAppPortRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk8Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                            }
                        }
					}

					//宛先ポート-アプリケーション
					if (firewallData.ucReportItemAppDataEsc.cbApp_PortApp && 0 < logData.portStr.Length)
					{
						// portStr must be non-null when this checkbox is set, because reading
						// Length on null would throw. An empty port string skips the whole
						// port-to-application section.
						bool isAppRisk = ReportDataUtil.isAppRisk(firewallData, logData, logOption);

					    // The destination port string is the main key here. An entry is counted
					    // under its port, and under each application group it is listed in.
					    string mainKeyStr = logData.portStr;

					    // Two entries with different application names but the same portStr land
					    // under one key in secPortApp. The application name does not enter this
					    // key.
					    if ((calcWk.secAppDict.ContainsKey(logData.direction)))
					    {
					        secPortApp.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					        secPortApp.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					        if (calcWk.secAppDict[logData.direction] != LogBaseData.DIRECTION.None)
					        {
					            secPortApp.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppDict[logData.direction]);
					        }
					    }

					    // The port-keyed risk tally is fed only for risky entries, so it holds a
					    // subset of the ports in secPortApp, given matching direction rules.
					    if (isAppRisk)
					    {
					        if ((calcWk.secAppRiskDict.ContainsKey(logData.direction)))
					        {
					            secPortAppRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					            secPortAppRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					            if (calcWk.secAppRiskDict[logData.direction] != LogBaseData.DIRECTION.None)
					            {
					                secPortAppRisk.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRiskDict[logData.direction]);
					            }
					        }
					    }

                        // The group loop here feeds the secPortApp numbered tallies under portStr.
                        // It runs only when portStr is non-empty, since the section gate already
                        // required that.
                        for (int i = 0; i < logData.appGroupList.Count; i++)
                        {
                            LogBaseData.APPLICATION appGroup = logData.appGroupList[i];
                            switch (appGroup)
						    {
                                // App1 port-keyed tallies. A risky App1 entry is counted under its
                                // port in secPortApp1 and in secPortAppRisk1.
                                case LogBaseData.APPLICATION.App1:
					                if ((calcWk.secApp1Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp1Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp1Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk1Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk1Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk1.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk1Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App2 case for the port-to-application report.
                                case LogBaseData.APPLICATION.App2:
					                if ((calcWk.secApp2Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp2Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp2Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk2Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk2Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk2.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk2Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App3 port-keyed tallies with secApp3Dict and secAppRisk3Dict.
                                case LogBaseData.APPLICATION.App3:
					                if ((calcWk.secApp3Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp3Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp3Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk3Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk3Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk3.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk3Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App4 case, keyed by portStr.
                                case LogBaseData.APPLICATION.App4:
					                if ((calcWk.secApp4Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp4Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp4Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk4Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk4Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk4.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk4Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App5 port-keyed tallies.
                                case LogBaseData.APPLICATION.App5:
					                if ((calcWk.secApp5Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp5Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp5Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk5Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk5Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk5.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk5Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App6 case for the port-to-application report.
                                case LogBaseData.APPLICATION.App6:
					                if ((calcWk.secApp6Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp6Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp6Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk6Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk6Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk6.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk6Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App7 case, with its own numbered dictionaries.
                                case LogBaseData.APPLICATION.App7:
					                if ((calcWk.secApp7Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp7Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp7Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk7Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk7Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk7.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk7Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                                // App8 is the last handled group in the last loop. After it, the
                                // method ends, and any tally not reached above stays unchanged for
                                // this entry.
                                case LogBaseData.APPLICATION.App8:
					                if ((calcWk.secApp8Dict.ContainsKey(logData.direction)))
					                {
					                    secPortApp8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                    secPortApp8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                    if (calcWk.secApp8Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                    {
					                        secPortApp8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secApp8Dict[logData.direction]);
					                    }
					                }

					                if (isAppRisk)
					                {
					                    if ((calcWk.secAppRisk8Dict.ContainsKey(logData.direction)))
					                    {
					                        secPortAppRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, LogBaseData.DIRECTION.All);
					                        secPortAppRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData);
 
					                        if (calcWk.secAppRisk8Dict[logData.direction] != LogBaseData.DIRECTION.None)
					                        {
					                            secPortAppRisk8.data.calcKeyLimit(mainKeyStr, optionData.commonProtoLimit, logData, calcWk.secAppRisk8Dict[logData.direction]);
					                        }
					                    }
					                }

                                    break;
                            }
                        }
                    }
                }
			}

		}
		#endregion
	}
}
