/*
 * Turns tab-separated record lines into LogBaseData objects and turns those objects back into
 * tab-separated key strings. getLogBaseData splits a line and reads the record kind from the first
 * column. It then picks a column layout by firewall type and by the version string from SIWData,
 * and fills fields through small parsers that return a default value instead of throwing on bad
 * input. getAggregationKey goes the other way: it joins a chosen set of fields through a format
 * string built by getFormatStr, writing enums as their integer values and booleans as "1"/"0".
 * Count and band are never part of a key, so two records that differ only in those share the same
 * key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SIWUtil
    {
        /// <summary>
        /// Text forms of booleans in the columns. getBoolFromSIW treats only the exact string "1"
        /// as true, and getBoolStr writes these two constants back, so a flag survives parse and
        /// key building unchanged.
        /// </summary>
        public const string TRUE = "1";
        public const string FALSE = "0";

        /// <summary>
        /// Builds one LogBaseData from one line. The column indexes used for each field depend on
        /// three things together: the record kind in column 0, the firewall type (Normal records
        /// only) and the version string. A field whose column is missing gets the parser's default
        /// rather than an exception. The port string is computed last for every kind, from whatever
        /// tcpUdpType and dstPort hold at that point.
        /// </summary>
        public static LogBaseData getLogBaseData(string line, SIWData siwData, FstaffCommon.FW_TYPE fwType, LogAnalyzeOption logOption, OptionData optionData)
        {
            // Every column is read through getStrFromArray, so a line with fewer columns than its
            // layout expects still parses. Missing trailing columns read as empty strings, which
            // become 0 counts, false flags or Other/None enum values.
            string[] array = line.Split('\t');
            if (array == null || array.Length < 1)
            {
                return null;
            }

            // Read once up front but used only in the PaloAlto branch, to override category and
            // risk.
            PaloAltoDataMain paData = logOption.paloAltoDataMain;
            // Versions are compared as plain strings with CompareTo. With zero-padded two-digit
            // parts as in the literals below, string order matches version order; for example
            // "01-08".CompareTo("01-09") is negative, so an "01-08" line takes the older layout.
            string siwMakeStringVer = siwData.getSIWVersion();

            LogBaseData bd = new LogBaseData();
            // The judge words come from the options for every line, whatever its kind.
            bd.judge = logOption.logJudgeWords;

            // Column 0 must be the exact name or number of a SECURITY member. Anything else
            // becomes Other, which matches no case below, so only judge and the port string step
            // touch the object.
            bd.securityType = getSecurityTypeFromSIW(array[0]);
            switch (bd.securityType)
            {
                case LogBaseData.SECURITY.Normal:
                    switch (fwType)
                    {
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.SonicWALL:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            // Before "01-09", FortiGate, SonicWALL and IPCOM all share the same
                            // 14-column layout (src through band at columns 1–13). The per-type
                            // layouts in the else-branches apply only from "01-09" on.
                            if (siwMakeStringVer.CompareTo("01-09") < 0)
                            {
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.times = getCountFromSIW(getStrFromArray(array, 12));
                                bd.band = getBandFromSIW(getStrFromArray(array, 13));
                            }
                            else if (fwType == FstaffCommon.FW_TYPE.FortiGate)
                            {
                                // FortiGate from "01-09" adds application, virus, spam, port and
                                // TCP/UDP columns. The two FortiGate layouts differ only in that
                                // "02-00" and later insert appRisk at column 20, which moves times
                                // from 20 to 21 and band from 21 to 22.
                                if (siwMakeStringVer.CompareTo("02-00") < 0)
                                {
                                    //02-00未満
                                    bd.src = getStrFromArray(array, 1);
                                    bd.dst = getStrFromArray(array, 2);
                                    bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                    bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                    bd.srcZone = getStrFromArray(array, 5);
                                    bd.dstZone = getStrFromArray(array, 6);
                                    bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                    //判定規則
                                    bd.rule = getStrFromArray(array, 8);
                                    bd.protocol = getStrFromArray(array, 9);
                                    bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                    bd.appName = getStrFromArray(array, 11);
                                    bd.appCategory = getStrFromArray(array, 12);
                                    //APP_GROUPとAPP_OCR_GROUPは逆になる
                                    bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 13));
                                    bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 14));
                                    bd.virus = getStrFromArray(array, 15);
                                    bd.spamMail = getStrFromArray(array, 16);
                                    bd.spamFrom = getStrFromArray(array, 17);
                                    bd.dstPort = getStrFromArray(array, 18);
                                    bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 19));
                                    bd.times = getCountFromSIW(getStrFromArray(array, 20));
                                    bd.band = getBandFromSIW(getStrFromArray(array, 21));
                                    // attackStatus is fixed to Other here because these
                                    // Normal-record layouts carry no status column.
                                    bd.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                                }
                                else
                                {
                                    //02-00以上
                                    bd.src = getStrFromArray(array, 1);
                                    bd.dst = getStrFromArray(array, 2);
                                    bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                    bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                    bd.srcZone = getStrFromArray(array, 5);
                                    bd.dstZone = getStrFromArray(array, 6);
                                    bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                    //判定規則
                                    bd.rule = getStrFromArray(array, 8);
                                    bd.protocol = getStrFromArray(array, 9);
                                    bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                    bd.appName = getStrFromArray(array, 11);
                                    bd.appCategory = getStrFromArray(array, 12);
                                    //APP_GROUPとAPP_OCR_GROUPは逆になる
                                    bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 13));
                                    bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 14));
                                    bd.virus = getStrFromArray(array, 15);
                                    bd.spamMail = getStrFromArray(array, 16);
                                    bd.spamFrom = getStrFromArray(array, 17);
                                    bd.dstPort = getStrFromArray(array, 18);
                                    bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 19));
                                    bd.appRisk = getStrFromArray(array, 20);
                                    bd.times = getCountFromSIW(getStrFromArray(array, 21));
                                    bd.band = getBandFromSIW(getStrFromArray(array, 22));
                                    bd.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                                }
                            }
                            else if (fwType == FstaffCommon.FW_TYPE.IPCOM)
                            {
                                //IPCOM
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);

                                bd.appCategory = getStrFromArray(array, 12);
                                //APP_GROUPとAPP_OCR_GROUPは逆になる
                                bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 13));
                                bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 14));
                                bd.dstPort = getStrFromArray(array, 15);
                                bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 16));
                                bd.times = getCountFromSIW(getStrFromArray(array, 17));
                                bd.band = getBandFromSIW(getStrFromArray(array, 18));
                            }
                            else if (fwType == FstaffCommon.FW_TYPE.SonicWALL)
                            {
                                //SonicWALL
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.webFrom = getStrFromArray(array, 12);
                                bd.webDomain = getStrFromArray(array, 13);
                                bd.webCategory = getStrFromArray(array, 14);
                                bd.times = getCountFromSIW(getStrFromArray(array, 15));
                                bd.band = getBandFromSIW(getStrFromArray(array, 16));
                            }
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.SRX:
                            // PaloAlto and SRX switch layouts earlier, at "01-07". Below that only
                            // the base 14 columns exist. The application fields the newer layouts
                            // read are then set explicitly to WORD_NONE, empty lists and
                            // TCP_UDP.Other, so key building and the port string see defined
                            // values. With Other, the port string ends up empty.
                            if (siwMakeStringVer.CompareTo("01-07") < 0)
                            {
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.times = getCountFromSIW(getStrFromArray(array, 12));
                                bd.band = getBandFromSIW(getStrFromArray(array, 13));
                                bd.appCategory = FstaffMLStatic.MW.WORD_NONE;
                                bd.appGroupList = new List<LogBaseData.APPLICATION>();
                                bd.appOcrGroupList = new List<LogBaseData.APPLICATION>();
                                bd.tcpUdpType = LogBaseData.TCP_UDP.Other;
                            }
                            else if (siwMakeStringVer.CompareTo("01-09") < 0)
                            {
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.appCategory = getStrFromArray(array, 12);
                                bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 13));
                                bd.times = getCountFromSIW(getStrFromArray(array, 14));
                                bd.band = getBandFromSIW(getStrFromArray(array, 15));
                                bd.appOcrGroupList = new List<LogBaseData.APPLICATION>();
                                bd.tcpUdpType = LogBaseData.TCP_UDP.Other;
                            }
                            else
                            {
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.appCategory = getStrFromArray(array, 12);
                                //APP_GROUPとAPP_OCR_GROUPは逆になる
                                bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 13));
                                bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 14));
                                bd.dstPort = getStrFromArray(array, 15);
                                bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 16));
                                bd.times = getCountFromSIW(getStrFromArray(array, 17));
                                bd.band = getBandFromSIW(getStrFromArray(array, 18));
                            }
                            // This runs after whichever of the three version layouts was taken.
                            // For PaloAlto, category and risk therefore always come from paData
                            // looked up by appName, replacing the column value or the WORD_NONE
                            // default. SRX keeps the column values.
                            if (fwType == FstaffCommon.FW_TYPE.PaloAlto)
                            {
                                //カテゴリとリスクはPaloAltoのデータで上書きする
                                bd.appCategory = paData.getCategory(bd.appName);
                                bd.appRisk = paData.getRisk(bd.appName).ToString();
                            }
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            // CheckPoint before "02-00" uses the base 14-column layout, with
                            // column 11 holding the service. From "02-00", appName stays at 11 and
                            // service, proto, dstPort and TCP/UDP type follow at 12–15, so times
                            // and band move to 16 and 17.
                            if (siwMakeStringVer.CompareTo("02-00") < 0)
                            {
                                //02-00未満
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11); //SERVICE
                                bd.times = getCountFromSIW(getStrFromArray(array, 12));
                                bd.band = getBandFromSIW(getStrFromArray(array, 13));
                            }
                            else
                            {
                                //02-00以上
                                bd.src = getStrFromArray(array, 1);
                                bd.dst = getStrFromArray(array, 2);
                                bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                                bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                                bd.srcZone = getStrFromArray(array, 5);
                                bd.dstZone = getStrFromArray(array, 6);
                                bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                                //判定規則
                                bd.rule = getStrFromArray(array, 8);
                                bd.protocol = getStrFromArray(array, 9);
                                bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                                bd.appName = getStrFromArray(array, 11);
                                bd.service = getStrFromArray(array, 12);
                                bd.proto = getStrFromArray(array, 13);
                                bd.dstPort = getStrFromArray(array, 14);
                                bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 15));
                                bd.times = getCountFromSIW(getStrFromArray(array, 16));
                                bd.band = getBandFromSIW(getStrFromArray(array, 17));
                            }
                            break;
                        // Any firewall type not listed above uses the base 14-column layout
                        // regardless of version.
                        default:
                            bd.src = getStrFromArray(array, 1);
                            bd.dst = getStrFromArray(array, 2);
                            bd.direction = getDirectionFromSIW(getStrFromArray(array, 3));
                            bd.directionPure = getDirectionFromSIW(getStrFromArray(array, 4));
                            bd.srcZone = getStrFromArray(array, 5);
                            bd.dstZone = getStrFromArray(array, 6);
                            bd.isDeny = getBoolFromSIW(getStrFromArray(array, 7));
                            //判定規則
                            bd.rule = getStrFromArray(array, 8);
                            bd.protocol = getStrFromArray(array, 9);
                            bd.protocolGroupList = SIWUtil.getPrgFromSIW(SIWUtil.getStrFromArray(array, 10));
                            bd.appName = getStrFromArray(array, 11);
                            bd.times = getCountFromSIW(getStrFromArray(array, 12));
                            bd.band = getBandFromSIW(getStrFromArray(array, 13));
                            break;
                    }

                    //SingleDirを計算
                    bd.setSingleDirFromDir(bd.directionPure);

                    //VPNログ以外は純粋な方向を使う
                    if (!optionData.isVpn)
                    {
                        // After this assignment, non-VPN records no longer keep any trace of
                        // column 3. Both direction fields then hold the column 4 value, and the
                        // key built later writes the same integer twice.
                        bd.direction = bd.directionPure;
                    }
                    break;
                // Attack rows use their own layout, with a single direction column and no
                // directionPure, so setSingleDirFromDir is not called for them. Columns 1–6 are
                // fixed across versions. Only what follows column 6 depends on the version.
                case LogBaseData.SECURITY.Attack:
                    bd.src = getStrFromArray(array, 1);
                    bd.dst = getStrFromArray(array, 2);
                    bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                    bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                    bd.attack = SIWUtil.getStrFromArray(array, 5);
                    bd.attackStatus = SIWUtil.getAtkStatusFromSIW(SIWUtil.getStrFromArray(array, 6));
                    bd.severityNum = 50;
                    //Attack, Resource, Pingは重要度不明のため、50とする
                    //Woxは全て0なので、50とする
                    if (siwMakeStringVer.CompareTo("01-09") < 0)
                    {
                        bd.netScreenAttackType = LogBaseData.NETSCREEN_ATTACK_TYPE.Other;
                        bd.times = getCountFromSIW(getStrFromArray(array, 7));
                    }
                    else if (siwMakeStringVer.CompareTo("02-00") < 0)
                    {
                        bd.netScreenAttackType = SIWUtil.getAtkTypeFromSIW(SIWUtil.getStrFromArray(array, 7));
                        bd.times = getCountFromSIW(getStrFromArray(array, 8));
                    }
                    else
                    {
                        // From "02-00" on, column 8 holds a severity string. bd.getSeverityNum
                        // converts it for this firewall type and replaces the 50 set above, and
                        // the count moves to column 9.
                        bd.netScreenAttackType = SIWUtil.getAtkTypeFromSIW(SIWUtil.getStrFromArray(array, 7));
                        bd.severityStr = SIWUtil.getStrFromArray(array, 8);
                        bd.severityNum = bd.getSeverityNum(fwType, bd.severityStr);
                        bd.times = getCountFromSIW(getStrFromArray(array, 9));
                    }
                    break;
                // Virus rows have the same shape as Attack rows, with the virus name at column 5
                // and the status at 6. They have a single fixed layout with the count at 7, with
                // no version branches.
                case LogBaseData.SECURITY.Virus:
                    bd.src = getStrFromArray(array, 1);
                    bd.dst = getStrFromArray(array, 2);
                    bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                    bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                    bd.virus = SIWUtil.getStrFromArray(array, 5);
                    bd.attackStatus = SIWUtil.getAtkStatusFromSIW(SIWUtil.getStrFromArray(array, 6));
                    bd.times = getCountFromSIW(getStrFromArray(array, 7));
                    break;
                case LogBaseData.SECURITY.Spam:
                    // Spam rows carry only sender, mail and count. DlpConFil rows below fill the
                    // same two fields from the same columns.
                    bd.spamFrom = SIWUtil.getStrFromArray(array, 1);
                    bd.spamMail = SIWUtil.getStrFromArray(array, 2);
                    bd.times = getCountFromSIW(getStrFromArray(array, 3));
                    break;
                case LogBaseData.SECURITY.WebFilter:
                case LogBaseData.SECURITY.WebFilterPass:
                    // Both web filter kinds share one layout. They stay apart later only because
                    // the securityType integer leads their key.
                    bd.webFrom = getStrFromArray(array, 1);
                    bd.webDomain = SIWUtil.getStrFromArray(array, 2);
                    bd.webCategory = SIWUtil.getStrFromArray(array, 3);
                    bd.times = getCountFromSIW(getStrFromArray(array, 4));
                    break;
                case LogBaseData.SECURITY.DlpFile:
                case LogBaseData.SECURITY.DlpData:
                    // Both DLP kinds have the Virus shape, with the matched DLP word at column 5.
                    bd.src = getStrFromArray(array, 1);
                    bd.dst = getStrFromArray(array, 2);
                    bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                    bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                    bd.dlpWord = SIWUtil.getStrFromArray(array, 5);
                    bd.attackStatus = SIWUtil.getAtkStatusFromSIW(SIWUtil.getStrFromArray(array, 6));
                    bd.times = getCountFromSIW(getStrFromArray(array, 7));
                    break;
                case LogBaseData.SECURITY.DlpConFil:
                    // Same three columns as Spam, stored in the spam fields. The record kind alone
                    // tells them apart.
                    bd.spamFrom = getStrFromArray(array, 1);
                    bd.spamMail = getStrFromArray(array, 2);
                    bd.times = getCountFromSIW(getStrFromArray(array, 3));
                    break;
                case LogBaseData.SECURITY.Resource:
                    // Three over-limit flags, then a timestamp. A timestamp that does not match
                    // yyyyMMddHHmmss becomes DateTime.MinValue, not an error.
                    bd.isResourceCpuOver = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 1));
                    bd.isResourceMemOver = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 2));
                    bd.isResourceSesOver = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 3));
                    bd.date = SIWUtil.getDateFromSIW(SIWUtil.getStrFromArray(array, 4));
                    bd.times = getCountFromSIW(getStrFromArray(array, 5));
                    break;
                case LogBaseData.SECURITY.PingFail:
                case LogBaseData.SECURITY.HAdisconnect:
                    // These two kinds carry only a timestamp and a count.
                    bd.date = SIWUtil.getDateFromSIW(SIWUtil.getStrFromArray(array, 1));
                    bd.times = getCountFromSIW(getStrFromArray(array, 2));
                    break;
                case LogBaseData.SECURITY.LinkDown:
                    // Interface name, timestamp and count. ConnectionFail and the login kinds
                    // below follow the same three-column pattern with a different first field.
                    bd.linkDownIFName = SIWUtil.getStrFromArray(array, 1);
                    bd.date = SIWUtil.getDateFromSIW(SIWUtil.getStrFromArray(array, 2));
                    bd.times = getCountFromSIW(getStrFromArray(array, 3));
                    break;
                case LogBaseData.SECURITY.ConnectionFail:
                    bd.conWatchGroup = SIWUtil.getStrFromArray(array, 1);
                    bd.date = SIWUtil.getDateFromSIW(SIWUtil.getStrFromArray(array, 2));
                    bd.times = getCountFromSIW(getStrFromArray(array, 3));
                    break;
                case LogBaseData.SECURITY.LoginSuccess:
                case LogBaseData.SECURITY.LoginFail:
                    bd.loginFrom = SIWUtil.getStrFromArray(array, 1);
                    bd.date = SIWUtil.getDateFromSIW(SIWUtil.getStrFromArray(array, 2));
                    bd.times = getCountFromSIW(getStrFromArray(array, 3));
                    break;
                case LogBaseData.SECURITY.AppControl:
                    // AppControl has four layouts. Before "01-07" there is no protocol column, so
                    // appName sits at 7 and the count at 8. Protocol is set to empty, dstPort to
                    // WORD_UNKNOWN, and the other application fields to empty defaults. There is
                    // no band column in this layout.
                    if (siwMakeStringVer.CompareTo("01-07") < 0)
                    {
                        bd.src = SIWUtil.getStrFromArray(array, 1);
                        bd.dst = SIWUtil.getStrFromArray(array, 2);
                        bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                        bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                        bd.dstZone = SIWUtil.getStrFromArray(array, 5);
                        bd.isDeny = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 6));
                        bd.appName = SIWUtil.getStrFromArray(array, 7);
                        bd.times = getCountFromSIW(getStrFromArray(array, 8));
                        bd.protocol = string.Empty;
                        bd.appCategory = FstaffMLStatic.MW.WORD_NONE;
                        bd.appGroupList = new List<LogBaseData.APPLICATION>();
                        bd.appOcrGroupList = new List<LogBaseData.APPLICATION>();
                        bd.tcpUdpType = LogBaseData.TCP_UDP.Other;
                        bd.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    else if (siwMakeStringVer.CompareTo("01-09") < 0)
                    {
                        bd.src = SIWUtil.getStrFromArray(array, 1);
                        bd.dst = SIWUtil.getStrFromArray(array, 2);
                        bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                        bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                        bd.dstZone = SIWUtil.getStrFromArray(array, 5);
                        bd.isDeny = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 6));
                        bd.protocol = SIWUtil.getStrFromArray(array, 7);
                        bd.appName = SIWUtil.getStrFromArray(array, 8);
                        bd.appCategory = SIWUtil.getStrFromArray(array, 9);
                        //APP_GROUPとAPP_OCR_GROUPは逆になる
                        bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 10));
                        bd.times = getCountFromSIW(getStrFromArray(array, 11));
                        bd.band = getBandFromSIW(getStrFromArray(array, 12));
                        bd.appOcrGroupList = new List<LogBaseData.APPLICATION>();
                        bd.tcpUdpType = LogBaseData.TCP_UDP.Other;
                        bd.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    else if (siwMakeStringVer.CompareTo("02-00") < 0)
                    {
                        bd.src = SIWUtil.getStrFromArray(array, 1);
                        bd.dst = SIWUtil.getStrFromArray(array, 2);
                        bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                        bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                        bd.dstZone = SIWUtil.getStrFromArray(array, 5);
                        bd.isDeny = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 6));
                        bd.protocol = SIWUtil.getStrFromArray(array, 7);
                        bd.appName = SIWUtil.getStrFromArray(array, 8);
                        bd.appCategory = SIWUtil.getStrFromArray(array, 9);
                        //APP_GROUPとAPP_OCR_GROUPは逆になる
                        bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 10));
                        bd.appRisk = getStrFromArray(array, 11);
                        bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 12));
                        bd.dstPort = getStrFromArray(array, 13);
                        bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 14));
                        bd.times = getCountFromSIW(getStrFromArray(array, 15));
                        bd.band = getBandFromSIW(getStrFromArray(array, 16));
                    }
                    else
                    {
                        bd.src = SIWUtil.getStrFromArray(array, 1);
                        bd.dst = SIWUtil.getStrFromArray(array, 2);
                        bd.direction = SIWUtil.getDirectionFromSIW(SIWUtil.getStrFromArray(array, 3));
                        bd.srcZone = SIWUtil.getStrFromArray(array, 4);
                        bd.dstZone = SIWUtil.getStrFromArray(array, 5);
                        bd.isDeny = SIWUtil.getBoolFromSIW(SIWUtil.getStrFromArray(array, 6));
                        bd.protocol = SIWUtil.getStrFromArray(array, 7);
                        bd.appName = SIWUtil.getStrFromArray(array, 8);
                        bd.appCategory = SIWUtil.getStrFromArray(array, 9);
                        //APP_GROUPとAPP_OCR_GROUPは逆になる
                        bd.appGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 10));
                        bd.appRisk = getStrFromArray(array, 11);
                        bd.appOcrGroupList = SIWUtil.getAppgFromSIW(SIWUtil.getStrFromArray(array, 12));
                        bd.dstPort = getStrFromArray(array, 13);
                        bd.tcpUdpType = SIWUtil.getTcpUdpTypeFromSIW(SIWUtil.getStrFromArray(array, 14));
                        bd.service = getStrFromArray(array, 15);
                        bd.proto = getStrFromArray(array, 16);
                        bd.times = getCountFromSIW(getStrFromArray(array, 17));
                        bd.band = getBandFromSIW(getStrFromArray(array, 18));
                    }
                    // The two older AppControl layouts never assign appRisk. This check, and any
                    // risk column that arrives empty, leave the field as "-" so it always holds a
                    // non-empty value.
                    if (bd.appRisk == null || bd.appRisk.Length == 0)
                    {
                        bd.appRisk = "-";
                    }

                    break;
            }

            //集計用ポート番号文字列の作成
            StringBuilder sb = new StringBuilder();
            // Builds portStr as "PROTOCOL/port". For example TCP with dstPort "443" gives
            // "TCP/443", and UDP with "53" gives "UDP/53". A null dstPort appends nothing, so TCP
            // with no port gives "TCP/".
            if (bd.tcpUdpType == LogBaseData.TCP_UDP.TCP)
            {
                sb.Append("tcp".ToUpper());
                sb.Append("/");
            }
            else if (bd.tcpUdpType == LogBaseData.TCP_UDP.UDP)
            {
                sb.Append("udp".ToUpper());
                sb.Append("/");
            }
            sb.Append(bd.dstPort);
            bd.portStr = sb.ToString();

            // When tcpUdpType is Other, whatever was just built is thrown away and portStr becomes
            // empty. This is how layouts without a TCP/UDP column, where Other was assigned
            // explicitly, end up with no port string. Any other non-TCP, non-UDP value keeps the
            // bare port.
            if (bd.tcpUdpType == LogBaseData.TCP_UDP.Other)
            {
                bd.portStr = string.Empty;
            }

            return bd;
        }

        /// <summary>
        /// Builds a tab-separated key from the fields that identify a record of the given kind and
        /// firewall type. Each getFormatStr(n) must match the number of arguments that follow: more
        /// placeholders than arguments makes String.Format throw FormatException, and fewer
        /// silently drops fields. Enums are written as integers, so renumbering an enum member
        /// changes every key that contains it.
        /// </summary>
        public static string getAggregationKey(LogBaseData logData, FstaffCommon.FW_TYPE fwType)
        {
            // A kind with no case here, such as Other, gets an empty key.
            string aggregationKey = "";
            switch (logData.securityType)
            {
                case LogBaseData.SECURITY.Normal:
                    switch (fwType)
                    {
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            // SonicWALL Normal key: 15 fields, ending with the three web fields
                            // instead of application details. String.Format writes a null argument
                            // as empty, so unguarded string fields cannot throw here.
                            aggregationKey = String.Format(SIWUtil.getFormatStr(15),
                                SIWUtil.getSecurityTypeIntStr(logData.securityType),
                                logData.src,
                                logData.dst,
                                SIWUtil.getDirIntStr(logData.direction),
                                SIWUtil.getDirIntStr(logData.directionPure),
                                SIWUtil.getStr(logData.srcZone),
                                SIWUtil.getStr(logData.dstZone),
                                SIWUtil.getBoolStr(logData.isDeny),
                                logData.rule,
                                logData.protocol,
                                SIWUtil.getPrgIntStr(logData.protocolGroupList),
                                logData.appName == null ? string.Empty : logData.appName,
                                logData.webFrom == null ? string.Empty : logData.webFrom,
                                logData.webDomain == null ? string.Empty : logData.webDomain,
                                logData.webCategory == null ? string.Empty : logData.webCategory);
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.SRX:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            // PaloAlto, SRX and IPCOM share a 17-field key ending with port and
                            // TCP/UDP type. appRisk is not in this key, so the PaloAlto risk
                            // override never splits or merges keys.
                            aggregationKey = String.Format(SIWUtil.getFormatStr(17),
                                SIWUtil.getSecurityTypeIntStr(logData.securityType),
                                logData.src,
                                logData.dst,
                                SIWUtil.getDirIntStr(logData.direction),
                                SIWUtil.getDirIntStr(logData.directionPure),
                                SIWUtil.getStr(logData.srcZone),
                                SIWUtil.getStr(logData.dstZone),
                                SIWUtil.getBoolStr(logData.isDeny),
                                logData.rule,
                                logData.protocol,
                                SIWUtil.getPrgIntStr(logData.protocolGroupList),
                                logData.appName == null ? string.Empty : logData.appName,
                                logData.appCategory == null ? string.Empty : logData.appCategory,
                                SIWUtil.getAppgIntStr(logData.appGroupList),
                                SIWUtil.getAppgIntStr(logData.appOcrGroupList),
                                logData.dstPort,
                                SIWUtil.getTcpUdpTypeIntStr(logData.tcpUdpType)
                                );
                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            // FortiGate's 21-field key is the 17-field set plus virus, spam mail
                            // and spam sender placed before the port, and appRisk at the end.
                            aggregationKey = String.Format(SIWUtil.getFormatStr(21),
                                SIWUtil.getSecurityTypeIntStr(logData.securityType),
                                logData.src,
                                logData.dst,
                                SIWUtil.getDirIntStr(logData.direction),
                                SIWUtil.getDirIntStr(logData.directionPure),
                                SIWUtil.getStr(logData.srcZone),
                                SIWUtil.getStr(logData.dstZone),
                                SIWUtil.getBoolStr(logData.isDeny),
                                logData.rule,
                                logData.protocol,
                                SIWUtil.getPrgIntStr(logData.protocolGroupList),
                                logData.appName == null ? string.Empty : logData.appName,
                                logData.appCategory == null ? string.Empty : logData.appCategory,
                                SIWUtil.getAppgIntStr(logData.appGroupList),
                                SIWUtil.getAppgIntStr(logData.appOcrGroupList),
                                logData.virus == null ? string.Empty : logData.virus,
                                logData.spamMail == null ? string.Empty : logData.spamMail,
                                logData.spamFrom == null ? string.Empty : logData.spamFrom,
                                logData.dstPort,
                                SIWUtil.getTcpUdpTypeIntStr(logData.tcpUdpType),
                                logData.appRisk == null ? string.Empty : logData.appRisk);
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            // CheckPoint's 16-field key places service and proto between appName
                            // and the port. A null service or proto is written as empty by
                            // String.Format.
                            aggregationKey = String.Format(SIWUtil.getFormatStr(16),
                                SIWUtil.getSecurityTypeIntStr(logData.securityType),
                                logData.src,
                                logData.dst,
                                SIWUtil.getDirIntStr(logData.direction),
                                SIWUtil.getDirIntStr(logData.directionPure),
                                SIWUtil.getStr(logData.srcZone),
                                SIWUtil.getStr(logData.dstZone),
                                SIWUtil.getBoolStr(logData.isDeny),
                                logData.rule,
                                logData.protocol,
                                SIWUtil.getPrgIntStr(logData.protocolGroupList),
                                logData.appName == null ? string.Empty : logData.appName,
                                logData.service,
                                logData.proto,
                                logData.dstPort,
                                SIWUtil.getTcpUdpTypeIntStr(logData.tcpUdpType));
                            break;
                        default:
                            // Other firewall types: the 12 base fields from the record kind
                            // through appName.
                            aggregationKey = String.Format(SIWUtil.getFormatStr(12),
                                SIWUtil.getSecurityTypeIntStr(logData.securityType),
                                logData.src,
                                logData.dst,
                                SIWUtil.getDirIntStr(logData.direction),
                                SIWUtil.getDirIntStr(logData.directionPure),
                                SIWUtil.getStr(logData.srcZone),
                                SIWUtil.getStr(logData.dstZone),
                                SIWUtil.getBoolStr(logData.isDeny),
                                logData.rule,
                                logData.protocol,
                                SIWUtil.getPrgIntStr(logData.protocolGroupList),
                                logData.appName == null ? string.Empty : logData.appName);
                            break;
                    }
                    break;
                case LogBaseData.SECURITY.Attack:
                    // Attack key: 9 fields, ending with the attack type integer and the severity
                    // text. severityNum is left out, since it is derived from the severity text.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(9),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.src,
                        logData.dst,
                        SIWUtil.getDirIntStr(logData.direction),
                        SIWUtil.getStr(logData.srcZone),
                        logData.attack,
                        SIWUtil.getAtkStatusIntStr(logData.attackStatus),
                        SIWUtil.getAtkTypeIntStr(logData.netScreenAttackType),
                        SIWUtil.getStr(logData.severityStr));
                    break;
                case LogBaseData.SECURITY.Virus:
                    // Virus key: the Attack shape without attack type and severity, 7 fields in
                    // all.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(7),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.src,
                        logData.dst,
                        SIWUtil.getDirIntStr(logData.direction),
                        SIWUtil.getStr(logData.srcZone),
                        logData.virus,
                        SIWUtil.getAtkStatusIntStr(logData.attackStatus));
                    break;
                case LogBaseData.SECURITY.Spam:
                    // Spam and DlpConFil below build identical 3-field shapes. The leading
                    // securityType integer keeps their keys distinct.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(3),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.spamFrom,
                        logData.spamMail);
                    break;
                case LogBaseData.SECURITY.WebFilter:
                case LogBaseData.SECURITY.WebFilterPass:
                    // Web filter key: the kind, then source, domain and category.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(4),
                      SIWUtil.getSecurityTypeIntStr(logData.securityType),
                      logData.webFrom,
                        logData.webDomain,
                        logData.webCategory);
                    break;
                case LogBaseData.SECURITY.DlpFile:
                case LogBaseData.SECURITY.DlpData:
                    // DLP key: the Virus shape with the DLP word in place of the virus name.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(7),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.src,
                        logData.dst,
                        SIWUtil.getDirIntStr(logData.direction),
                        SIWUtil.getStr(logData.srcZone),
                        logData.dlpWord,
                        SIWUtil.getAtkStatusIntStr(logData.attackStatus));
                    break;
                case LogBaseData.SECURITY.DlpConFil:
                    aggregationKey = String.Format(SIWUtil.getFormatStr(3),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.spamFrom,
                        logData.spamMail);
                    break;
                case LogBaseData.SECURITY.Resource:
                    // Resource key includes the 14-digit timestamp, so samples from different
                    // times never share a key. An unparsable time written as DateTime.MinValue
                    // gives "00010101000000".
                    aggregationKey = String.Format(SIWUtil.getFormatStr(5),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        SIWUtil.getBoolStr(logData.isResourceCpuOver),
                        SIWUtil.getBoolStr(logData.isResourceMemOver),
                        SIWUtil.getBoolStr(logData.isResourceSesOver),
                        SIWUtil.getDateStr(logData.date));
                    break;
                case LogBaseData.SECURITY.PingFail:
                case LogBaseData.SECURITY.HAdisconnect:
                    // Only the kind and the timestamp. Two such events at the same second share a
                    // key.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(2),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        SIWUtil.getDateStr(logData.date));
                    break;
                case LogBaseData.SECURITY.LinkDown:
                    aggregationKey = String.Format(SIWUtil.getFormatStr(3),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.linkDownIFName,
                        SIWUtil.getDateStr(logData.date));
                    break;
                case LogBaseData.SECURITY.ConnectionFail:
                    aggregationKey = String.Format(SIWUtil.getFormatStr(3),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.conWatchGroup,
                        SIWUtil.getDateStr(logData.date));
                    break;
                case LogBaseData.SECURITY.LoginSuccess:
                case LogBaseData.SECURITY.LoginFail:
                    aggregationKey = String.Format(SIWUtil.getFormatStr(3),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.loginFrom,
                        SIWUtil.getDateStr(logData.date));
                    break;
                case LogBaseData.SECURITY.AppControl:
                    // AppControl key: 17 fields. The field order here differs from the column
                    // order read in getLogBaseData, with risk between the two group lists and
                    // service and proto last. Rows parsed from older layouts contribute empty or
                    // default values for fields they lack.
                    aggregationKey = String.Format(SIWUtil.getFormatStr(17),
                        SIWUtil.getSecurityTypeIntStr(logData.securityType),
                        logData.src,
                        logData.dst,
                        SIWUtil.getDirIntStr(logData.direction),
                        SIWUtil.getStr(logData.srcZone),
                        SIWUtil.getStr(logData.dstZone),
                        SIWUtil.getBoolStr(logData.isDeny),
                        logData.protocol,
                        logData.appName,
                        logData.appCategory == null ? string.Empty : logData.appCategory,
                        SIWUtil.getAppgIntStr(logData.appGroupList),
                        logData.appRisk == null ? string.Empty : logData.appRisk,
                        SIWUtil.getAppgIntStr(logData.appOcrGroupList),
                        logData.dstPort,
                        SIWUtil.getTcpUdpTypeIntStr(logData.tcpUdpType),
                         logData.service == null ? string.Empty : logData.service,
                        logData.proto == null ? string.Empty : logData.proto
                        );
                    break;
            }
            return aggregationKey;
        }

        /// <summary>
        /// Safe index into a split line: any index at or beyond the end, or a null array, yields an
        /// empty string. For example, index 14 on a 14-element array returns "". Callers rely on
        /// this to read newer-layout columns from shorter lines.
        /// </summary>
        static public string getStrFromArray(string[] array, int index)
        {
            if (array != null && array.Length > index)
            {
                return array[index];
            }
            return string.Empty;
        }

        /// <summary>
        /// UInt32.TryParse sets num to 0 when it fails, so empty text, non-numbers, negatives such
        /// as "-1" and values above 4294967295 all count as 0. "12" gives 12.
        /// </summary>
        static public uint getCountFromSIW(string val)
        {
            uint num = 0;
            UInt32.TryParse(val, out num);
            return num;
        }

        /// <summary>
        /// Same rule as getCountFromSIW but 64-bit. Anything TryParse rejects, including empty
        /// text, becomes 0.
        /// </summary>
        static public ulong getBandFromSIW(string val)
        {
            ulong num = 0;
            UInt64.TryParse(val, out num);
            return num;
        }

        /// <summary>
        /// Only the exact string "1" is true. "true", " 1" and "" are all false.
        /// </summary>
        static public bool getBoolFromSIW(string val)
        {
            if (val == SIWUtil.TRUE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enum.Parse accepts a member name (case-sensitive) or a number. A numeric string that
        /// names no member still yields that raw value without throwing. Null, empty or unknown
        /// names throw, and the catch turns them into Other. The other enum parsers below follow
        /// the same pattern with their own fallback.
        /// </summary>
        static public LogBaseData.SECURITY getSecurityTypeFromSIW(string val)
        {
            LogBaseData.SECURITY securityType = LogBaseData.SECURITY.Other;
            try
            {
                securityType = (LogBaseData.SECURITY)Enum.Parse(typeof(LogBaseData.SECURITY), val);
            }
            catch (Exception) { }
            return securityType;
        }

        /// <summary>
        /// Falls back to None, not Other, when the text cannot be parsed.
        /// </summary>
        static public LogBaseData.DIRECTION getDirectionFromSIW(string val)
        {
            LogBaseData.DIRECTION direction = LogBaseData.DIRECTION.None;
            try
            {
                direction = (LogBaseData.DIRECTION)Enum.Parse(typeof(LogBaseData.DIRECTION), val);
            }
            catch (Exception) { }
            return direction;
        }

        /// <summary>
        /// Always returns at least one entry. Empty text fails Enum.Parse and yields a single
        /// Other, unlike getAppgFromSIW, which returns an empty list for empty text. With '|'
        /// separators each part is parsed on its own, an unknown or empty part (such as after a
        /// trailing '|') becomes Other, and the order of the parts is kept.
        /// </summary>
        static public List<LogBaseData.PROTOCOL> getPrgFromSIW(string val)
        {
            List<LogBaseData.PROTOCOL> prgList = new List<LogBaseData.PROTOCOL>();

            LogBaseData.PROTOCOL prg = LogBaseData.PROTOCOL.Other;
            if (val.IndexOf('|') >= 0)
            {
                foreach (string str in val.Split('|'))
                {
                    prg = LogBaseData.PROTOCOL.Other;
                    try
                    {
                        prg = (LogBaseData.PROTOCOL)Enum.Parse(typeof(LogBaseData.PROTOCOL), str);
                    }
                    catch (Exception) { }
                    prgList.Add(prg);
                }
            }
            else
            {
                try
                {
                    prg = (LogBaseData.PROTOCOL)Enum.Parse(typeof(LogBaseData.PROTOCOL), val);
                }
                catch (Exception) { }
                prgList.Add(prg);
            }

            return prgList;
        }

        /// <summary>
        /// Empty text returns an empty list. Otherwise it parses each '|'-separated part as in
        /// getPrgFromSIW, with Other for parts that do not parse.
        /// </summary>
        static public List<LogBaseData.APPLICATION> getAppgFromSIW(string val)
        {
            List<LogBaseData.APPLICATION> appgList = new List<LogBaseData.APPLICATION>();

            if (val.Length == 0)
            {
                return appgList;
            }

            LogBaseData.APPLICATION appg = LogBaseData.APPLICATION.Other;

            if (val.IndexOf('|') >= 0)
            {
                foreach (string str in val.Split('|'))
                {
                    appg = LogBaseData.APPLICATION.Other;
                    try
                    {
                        appg = (LogBaseData.APPLICATION)Enum.Parse(typeof(LogBaseData.APPLICATION), str);
                    }
                    catch (Exception) { }
                    appgList.Add(appg);
                }
            }
            else
            {
                try
                {
                    appg = (LogBaseData.APPLICATION)Enum.Parse(typeof(LogBaseData.APPLICATION), val);
                }
                catch (Exception) { }
                appgList.Add(appg);
            }

            return appgList;
        }

        /// <summary>
        /// Unparsable status text becomes Other.
        /// </summary>
        static public LogBaseData.ATTACK_STATUS getAtkStatusFromSIW(string val)
        {
            LogBaseData.ATTACK_STATUS atkStatus = LogBaseData.ATTACK_STATUS.Other;
            try
            {
                atkStatus = (LogBaseData.ATTACK_STATUS)Enum.Parse(typeof(LogBaseData.ATTACK_STATUS), val);
            }
            catch (Exception) { }
            return atkStatus;
        }

        /// <summary>
        /// Expects exactly 14 digits in yyyyMMddHHmmss form. A null provider means the current
        /// culture is used. Any mismatch, including empty text, yields DateTime.MinValue.
        /// getDateStr writes the same pattern, so a valid timestamp round-trips unchanged into
        /// keys.
        /// </summary>
        static public DateTime getDateFromSIW(string val)
        {
            DateTime date = DateTime.MinValue;
            try
            {
                date = DateTime.ParseExact(val, "yyyyMMddHHmmss", (CultureInfo)null);
            }
            catch (Exception) { }
            return date;
        }

        /// <summary>
        /// Private because only the Attack branch of getLogBaseData calls it. Unparsable text
        /// becomes Other.
        /// </summary>
        static private LogBaseData.NETSCREEN_ATTACK_TYPE getAtkTypeFromSIW(string val)
        {
            LogBaseData.NETSCREEN_ATTACK_TYPE atkType = LogBaseData.NETSCREEN_ATTACK_TYPE.Other;
            try
            {
                atkType = (LogBaseData.NETSCREEN_ATTACK_TYPE)Enum.Parse(typeof(LogBaseData.NETSCREEN_ATTACK_TYPE), val);
            }
            catch (Exception) { }
            return atkType;
        }

        /// <summary>
        /// Unparsable text becomes Other, which in turn makes portStr empty in getLogBaseData.
        /// </summary>
        static public LogBaseData.TCP_UDP getTcpUdpTypeFromSIW(string val)
        {
            LogBaseData.TCP_UDP tcpUdpType = LogBaseData.TCP_UDP.Other;
            try
            {
                tcpUdpType = (LogBaseData.TCP_UDP)Enum.Parse(typeof(LogBaseData.TCP_UDP), val);
            }
            catch (Exception) { }
            return tcpUdpType;
        }

        /// <summary>
        /// Builds n tab-separated placeholders. For example, size 3 gives "{0}\t{1}\t{2}", and size
        /// 0 gives "".
        /// </summary>
        static public string getFormatStr(int size)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                if (i > 0)
                {
                    sb.Append('\t');
                }
                sb.Append('{');
                sb.Append(i);
                sb.Append('}');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Inverse of getBoolFromSIW: writes "1" for true and "0" for false.
        /// </summary>
        static public string getBoolStr(bool val)
        {
            if (!val)
                return SIWUtil.FALSE;
            else
                return SIWUtil.TRUE;
        }

        /// <summary>
        /// Writes the enum's underlying integer, not its name. getSecurityTypeFromSIW accepts such
        /// numbers back, as the first column in parsed lines.
        /// </summary>
        static public string getSecurityTypeIntStr(LogBaseData.SECURITY security)
        {
            return ((int)security).ToString();
        }

        /// <summary>
        /// Writes the direction's underlying integer.
        /// </summary>
        static public string getDirIntStr(LogBaseData.DIRECTION direction)
        {
            return ((int)direction).ToString();
        }

        /// <summary>
        /// Joins integer values with '|' and no trailing separator; for example, values 2 and 5
        /// give "2|5", and an empty list gives "". The list is read without a null check. Every
        /// Normal branch of getLogBaseData assigns one.
        /// </summary>
        static public string getPrgIntStr(List<LogBaseData.PROTOCOL> prgList)
        {
            StringBuilder sb = new StringBuilder();
            int size = prgList.Count;
            for (int i = 0; i < size; i++)
            {
                sb.Append(((int)prgList[i]).ToString());
                if (i != size - 1)
                {
                    sb.Append('|');
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same joining as getPrgIntStr, but a null list is written as an empty string. This covers
        /// layouts or kinds that never set the group lists.
        /// </summary>
        static public string getAppgIntStr(List<LogBaseData.APPLICATION> appgList)
        {
            StringBuilder sb = new StringBuilder();
            if (appgList == null)
            {
                return sb.ToString();
            }

            int size = appgList.Count;
            for (int i = 0; i < size; i++)
            {
                sb.Append(((int)appgList[i]).ToString());
                if (i != size - 1)
                {
                    sb.Append('|');
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes the status's underlying integer.
        /// </summary>
        static public string getAtkStatusIntStr(LogBaseData.ATTACK_STATUS enumVal)
        {
            return ((int)enumVal).ToString();
        }

        /// <summary>
        /// Private counterpart to getAtkTypeFromSIW, used only for the Attack key.
        /// </summary>
        static private string getAtkTypeIntStr(LogBaseData.NETSCREEN_ATTACK_TYPE enumVal)
        {
            return ((int)enumVal).ToString();
        }

        /// <summary>
        /// Same 14-digit pattern that getDateFromSIW reads. DateTime.MinValue comes out as
        /// "00010101000000".
        /// </summary>
        static public string getDateStr(DateTime date)
        {
            return date.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Maps null to empty and returns any other string unchanged.
        /// </summary>
        static public string getStr(string val)
        {
            if (val == null)
            {
                return string.Empty;
            }
            return val;
        }

        /// <summary>
        /// Writes the TCP/UDP type's underlying integer into the key.
        /// </summary>
        static public string getTcpUdpTypeIntStr(LogBaseData.TCP_UDP val)
        {
            return ((int)val).ToString();
        }
    }
}
