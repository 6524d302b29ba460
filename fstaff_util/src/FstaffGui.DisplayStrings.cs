/*
 * Turns enum values for traffic direction, notification kind and result, report summary type,
 * redundancy setting and JP1 severity into text for the UI and reports. Each method is a switch
 * that joins strings read through FstaffMLStatic.MW with a few literal fragments. The three
 * direction mappers differ in where the zone names come from: the generic one uses fixed words,
 * while the two report variants build pairs from the interface titles held in a FirewallData's
 * ucBaseData. Unmatched values usually give WORD_UNKNOWN, but several mappers return an empty
 * string instead. The only state is the mutable STR_CONTENT_FILTERING field, which is read each
 * time a ContentFiltering summary label is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class FstaffGui
    {
        /// <summary>
        /// Mutable, process-wide label that getSecReportTypeSummaryString returns for
        /// ContentFiltering. It starts as an empty string, so that summary shows whatever was last
        /// assigned here before the call. Assigning it changes the label for every later caller.
        /// </summary>
        public static string STR_CONTENT_FILTERING = "";
        /// <summary>
        /// DIRECTION の項目からString型の文字列に変換
        /// </summary>
        /// <param name="direcs"></param>
        /// <returns></returns>
        public static List<string> getDirection2ListString(LogBaseData.DIRECTION[] direcs)
        {
            // Builds a new list in array order, with one label per element, so duplicates repeat
            // and an empty array gives an empty list. A null array throws as soon as the foreach
            // begins.
            List<string> ret = new List<string>();
            foreach(LogBaseData.DIRECTION direc in direcs)
            {
                ret.Add(getDirectionString(direc));
            }
            return ret ;
        }

        /// <summary>
        /// Runs the same loop as getDirection2ListString over a List instead of an array. Both send
        /// each element to getDirectionString, so any change to the label wording belongs there. A
        /// null list throws and an empty list gives an empty result.
        /// </summary>
        public static List<string> getDirection2ListString2(List<LogBaseData.DIRECTION> direcs)
        {
            List<string> ret = new List<string>();
            foreach(LogBaseData.DIRECTION direc in direcs)
            {
                ret.Add(getDirectionString(direc));
            }
            return ret ;
        }

        /// <summary>
        /// Maps a direction to a generic label without any firewall context. Unlike the two report
        /// variants, All gives WORD_ALL_DIRECTION rather than an empty string. Any value outside
        /// the listed cases, such as an integer cast to DIRECTION, falls to WORD_UNKNOWN.
        /// </summary>
        public static string getDirectionString(LogBaseData.DIRECTION dire)
        {
            string str = "";
            switch (dire)
            {
                case LogBaseData.DIRECTION.ExtExt:
                    str = FstaffMLStatic.MW.WORD_EXT_EXT;
                    break ;
                case LogBaseData.DIRECTION.ExtDmz:
                    str = FstaffMLStatic.MW.WORD_EXT_DMZ;
                    break ;
                case LogBaseData.DIRECTION.ExtInt:
                    str = FstaffMLStatic.MW.WORD_EXT_INT;
                    break ;
                case LogBaseData.DIRECTION.DmzExt:
                    str = FstaffMLStatic.MW.WORD_DMZ_EXT;
                    break ;
                case LogBaseData.DIRECTION.DmzDmz:
                    str = FstaffMLStatic.MW.WORD_DMZ_DMZ;
                    break ;
                case LogBaseData.DIRECTION.DmzInt:
                    str = FstaffMLStatic.MW.WORD_DMZ_INT;
                    break ;
                case LogBaseData.DIRECTION.IntExt:
                    str = FstaffMLStatic.MW.WORD_INT_EXT;
                    break ;
                case LogBaseData.DIRECTION.IntDmz:
                    str = FstaffMLStatic.MW.WORD_INT_DMZ;
                    break ;
                case LogBaseData.DIRECTION.IntInt:
                    str = FstaffMLStatic.MW.WORD_INT_INT;
                    break ;
                case LogBaseData.DIRECTION.VPN:
                    // VPN is the only case here that joins a literal with a looked-up word: "VPN"
                    // followed by WORD_CONNECTION_JP.
                    str = "VPN" + FstaffMLStatic.MW.WORD_CONNECTION_JP;
                    break ;
                case LogBaseData.DIRECTION.TAP:
                    str = FstaffMLStatic.MW.WORD_TAP_MODE;
                    break ;
                case LogBaseData.DIRECTION.FromExt:
                    str = FstaffMLStatic.MW.WORD_FROM_EXT;
                    break ;
                case LogBaseData.DIRECTION.FromInt:
                    str = FstaffMLStatic.MW.WORD_FROM_INT;
                    break ;
                case LogBaseData.DIRECTION.FromDmz:
                    str = FstaffMLStatic.MW.WORD_FROM_DMZ;
                    break ;
                case LogBaseData.DIRECTION.All:
                    str = FstaffMLStatic.MW.WORD_ALL_DIRECTION;
                    break ;
                case LogBaseData.DIRECTION.Other:
                    str = FstaffMLStatic.MW.WORD_OTHER;
                    break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Builds the label from the firewall's own interface titles in fd.ucBaseData, so the text
        /// follows the names configured on that device. Pair directions are the source title, then
        /// JP_KARA, then the destination title, then JP_HE. For example, ExtDmz with ifExtTitle
        /// "WAN" and ifDmzTitle "DMZ" gives "WAN" + JP_KARA + "DMZ" + JP_HE. Only the interface
        /// cases dereference fd; TAP, Other, All and the default never touch it, so a null fd
        /// throws only on those interface cases.
        /// </summary>
        public static string getDirectionStringForRep(LogBaseData.DIRECTION dire, FirewallData fd)
        {
            string str = "";
            switch (dire)
            {
                case LogBaseData.DIRECTION.ExtExt:
                    // Same-zone pairs such as ExtExt, DmzDmz and IntInt use one title on both
                    // sides of JP_KARA.
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.ExtDmz:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.ExtInt:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzExt:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzDmz:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzInt:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntExt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntDmz:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntInt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.VPN:
                    // Here the VPN title gets WORD_CONNECTION_JP appended. This suffix is the only
                    // difference from getDirectionStringForRepNonC.
                    str = fd.ucBaseData.ifVpnTitle + FstaffMLStatic.MW.WORD_CONNECTION_JP;
                    break;
                case LogBaseData.DIRECTION.TAP:
                    str = FstaffMLStatic.MW.WORD_TAP_MODE;
                    break;
                case LogBaseData.DIRECTION.FromExt:
                    // The From* cases give only the source title followed by JP_KARA, with no
                    // destination title and no JP_HE.
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.FromInt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.FromDmz:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.Other:
                    str = FstaffMLStatic.MW.WORD_OTHER;
                    break;
                // All leaves the result as the empty string, not WORD_ALL_DIRECTION as in
                // getDirectionString, so a report line for all directions carries no direction
                // text.
                case LogBaseData.DIRECTION.All:
                    break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }
        /// <summary>
        /// Matches getDirectionStringForRep case for case except VPN, which returns the bare
        /// ifVpnTitle without WORD_CONNECTION_JP. All still returns an empty string, unknown values
        /// still give WORD_UNKNOWN, and fd is again read only in the interface cases.
        /// </summary>
        public static string getDirectionStringForRepNonC(LogBaseData.DIRECTION dire, FirewallData fd)
        {
            string str = "";
            switch (dire)
            {
                case LogBaseData.DIRECTION.ExtExt:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.ExtDmz:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.ExtInt:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzExt:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzDmz:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.DmzInt:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntExt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntDmz:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.IntInt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA + fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_HE;
                    break;
                case LogBaseData.DIRECTION.VPN:
                    str = fd.ucBaseData.ifVpnTitle;
                    break;
                case LogBaseData.DIRECTION.TAP:
                    str = FstaffMLStatic.MW.WORD_TAP_MODE;
                    break;
                case LogBaseData.DIRECTION.FromExt:
                    str = fd.ucBaseData.ifExtTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.FromInt:
                    str = fd.ucBaseData.ifIntTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.FromDmz:
                    str = fd.ucBaseData.ifDmzTitle + FstaffMLStatic.MW.JP_KARA;
                    break;
                case LogBaseData.DIRECTION.Other:
                    str = FstaffMLStatic.MW.WORD_OTHER;
                    break;
                case LogBaseData.DIRECTION.All:
                    break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }        
        /// <summary>
        /// Maps a notification kind to its label; unlisted kinds give WORD_UNKNOWN. The three
        /// resource kinds share the WORD_RESOURCE prefix and differ only in the text between
        /// JP_PARENTHESES_STR and JP_PARENTHESES_END.
        /// </summary>
        public static string getNotifyKindString(NotifyExec.NOTIFY_KIND kind)
        {
            string str = "";
            switch (kind)
            {
                case NotifyExec.NOTIFY_KIND.ResourceCpu:
                    // The CPU case puts the literal "CPU" inside the parentheses, while the memory
                    // and session cases use WORD_MEM and WORD_SES. For example, ResourceCpu gives
                    // WORD_RESOURCE + JP_PARENTHESES_STR + "CPU" + JP_PARENTHESES_END.
                    str = FstaffMLStatic.MW.WORD_RESOURCE + FstaffMLStatic.MW.JP_PARENTHESES_STR + "CPU" + FstaffMLStatic.MW.JP_PARENTHESES_END;
                    break ;
                case NotifyExec.NOTIFY_KIND.ResourceMem:
                    str = FstaffMLStatic.MW.WORD_RESOURCE + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffMLStatic.MW.WORD_MEM + FstaffMLStatic.MW.JP_PARENTHESES_END;
                    break ;
                case NotifyExec.NOTIFY_KIND.ResourceSes:
                    str = FstaffMLStatic.MW.WORD_RESOURCE + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffMLStatic.MW.WORD_SES + FstaffMLStatic.MW.JP_PARENTHESES_END;
                    break ;
                case NotifyExec.NOTIFY_KIND.DeadOrAlive:
                    // DeadOrAlive is labelled with the literal "ping" alone, with no looked-up
                    // word.
                    str = "ping";
                    break ;
                case NotifyExec.NOTIFY_KIND.LoginFail:
                    str = FstaffMLStatic.MW.WORD_LOGIN_FAIL;
                    break ;
                case NotifyExec.NOTIFY_KIND.VpnSession:
                    str = FstaffMLStatic.MW.WORD_VPN_SESSION_CUTTING;
                    break ;
                case NotifyExec.NOTIFY_KIND.HaFail:
                    str = FstaffMLStatic.MW.WORD_HA_CONSITITUTE_OBSTACLE;
                    break ;
                case NotifyExec.NOTIFY_KIND.Attack:
                    str = FstaffMLStatic.MW.WORD_ATTACK;
                    break ;
                case NotifyExec.NOTIFY_KIND.Virus:
                    str = FstaffMLStatic.MW.WORD_VIRUS;
                    break ;
                case NotifyExec.NOTIFY_KIND.Application:
                    str = FstaffMLStatic.MW.WORD_APPLICATION;
                    break ;
                case NotifyExec.NOTIFY_KIND.LoginSuccess:
                    str = FstaffMLStatic.MW.WORD_LOGIN_SUCCESS;
                    break ;
                case NotifyExec.NOTIFY_KIND.LinkDown:
                    str = FstaffMLStatic.MW.WORD_LINKDOWN;
                    break ;
                case NotifyExec.NOTIFY_KIND.ConWatch:
                    // ConWatch joins WORD_CONNECTION and WORD_WATCH. This is the same pair used
                    // for the ConnectionFail summary and for the conWatch notification title
                    // below, apart from that title's WORD_NOTIFY suffix.
                    str = FstaffMLStatic.MW.WORD_CONNECTION + FstaffMLStatic.MW.WORD_WATCH;
                    break ;
                case NotifyExec.NOTIFY_KIND.DenyCon:
                    str = FstaffMLStatic.MW.WORD_DENY_COMMUNICATION;
                    break ;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Returns an empty string for any value other than either or both. Most mappers in this
        /// class fall back to WORD_UNKNOWN instead, so callers get blank text here rather than an
        /// unknown label.
        /// </summary>
        public static string getNotifyMethodRedundantString(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY notifyMethodRedundant)
        {
            string str = "";
            switch (notifyMethodRedundant)
            {
                case FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either:
                    str = FstaffMLStatic.MW.WORD_PING_NOTIFY_EITHER;
                    break;
                case FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.both:
                    str = FstaffMLStatic.MW.WORD_PING_NOTIFY_BOTH;
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Each composition label is COMPOSITION_SINGLE or COMPOSITION_REDUNDANT followed by the
        /// shared WORD_COMPOSITION suffix. Any other value leaves the result as an empty string.
        /// </summary>
        public static string getFirewallRedundantString(FstaffCommon.FW_COMPOSITION fwComposition)
        {
            string str = "";
            switch (fwComposition)
            {
                case FstaffCommon.FW_COMPOSITION.single:
                    str = FstaffMLStatic.MW.COMPOSITION_SINGLE + FstaffMLStatic.MW.WORD_COMPOSITION;
                    break;
                case FstaffCommon.FW_COMPOSITION.redundant:
                    str = FstaffMLStatic.MW.COMPOSITION_REDUNDANT + FstaffMLStatic.MW.WORD_COMPOSITION;
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Gives one word for each of the four outcomes: doNotByGui maps to JP_SHINAI and
        /// doNotByLimit to WORD_COUNT_LIMIT. Anything else gives WORD_UNKNOWN.
        /// </summary>
        public static string getNotifyResultString(NotifyExec.NOTIFY_RESULT result)
        {
            string str = "";
            switch (result)
            {
                case NotifyExec.NOTIFY_RESULT.doSuccess:
                    str = FstaffMLStatic.MW.WORD_SUCCESS;
                    break;
                case NotifyExec.NOTIFY_RESULT.doFail:
                    str = FstaffMLStatic.MW.WORD_FAIL;
                    break;
                case NotifyExec.NOTIFY_RESULT.doNotByGui:
                    str = FstaffMLStatic.MW.JP_SHINAI;
                    break;
                case NotifyExec.NOTIFY_RESULT.doNotByLimit:
                    str = FstaffMLStatic.MW.WORD_COUNT_LIMIT;
                    break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Maps security report summary types to labels. fwType is consulted only for
        /// AttackFromExt, AttackIdsFromExt and AttackIpsFromExt, and every other case ignores it.
        /// Unlisted values, such as AppRiskExtExt, give WORD_UNKNOWN here, although
        /// getAppEscReportTypeSummaryString maps AppRiskExtExt to WORD_APPLICATION.
        /// </summary>
        public static string getSecReportTypeSummaryString( ReportDataUtil.SEC_REPORT_TYPE_SUMMARY enumSum, FstaffCommon.FW_TYPE fwType )
        {
            string str = "";
            switch (enumSum)
            {
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromExt:
                    // Screening and deep-inspection attacks prefix WORD_ATTACK with the class's
                    // SCREENING or DEEP_INSPECTION text.
                    str = SCREENING + FstaffMLStatic.MW.WORD_ATTACK;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromExt:
                    str = DEEP_INSPECTION + FstaffMLStatic.MW.WORD_ATTACK;
                    break;

                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromExt:
                    // For AttackFromExt, SRX gives "IDS" + JP_NIYORU + STR_ATTACK_IDS, IPCOM gives
                    // the STR_WAF text alone, and every other type falls back to plain
                    // WORD_ATTACK.
                    switch( fwType )
                    {
                        case FstaffCommon.FW_TYPE.SRX:
                            str = "IDS" + FstaffMLStatic.MW.JP_NIYORU + FstaffMLStatic.MW.STR_ATTACK_IDS;
                            break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            str = STR_WAF;
                            break;
                        default:
                            str = FstaffMLStatic.MW.WORD_ATTACK;
                            break;
                    }
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromExt:
                    // For AttackIdsFromExt, SonicWALL gets WORD_INVASION_IDS and SRX gets the
                    // literal "IDP" joined by JP_NIYORU to STR_ATTACK_IDS. The SRX prefix is "IDP"
                    // here but "IDS" in the AttackFromExt case above. All other types get
                    // STR_ATTACK_IDS alone.
                    switch( fwType )
                    {
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            str = FstaffMLStatic.MW.WORD_INVASION_IDS;
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            str = "IDP" + FstaffMLStatic.MW.JP_NIYORU + FstaffMLStatic.MW.STR_ATTACK_IDS;
                            break;
                        default:
                            str = FstaffMLStatic.MW.STR_ATTACK_IDS;
                            break;
                    }
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromExt:
                    // Same shape as the IDS case, using the IPS strings: SonicWALL gets
                    // WORD_INVASION_IPS, SRX gets "IDP" + JP_NIYORU + STR_ATTACK_IPS, and others
                    // get STR_ATTACK_IPS alone.
                    switch( fwType )
                    {
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            str = FstaffMLStatic.MW.WORD_INVASION_IPS;
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            str = "IDP" + FstaffMLStatic.MW.JP_NIYORU + FstaffMLStatic.MW.STR_ATTACK_IPS;
                            break;
                        default:
                            str = FstaffMLStatic.MW.STR_ATTACK_IPS;
                            break;
                    }
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromExt:
                    str = FstaffMLStatic.MW.WORD_VIRUS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromExt:
                    str = FstaffMLStatic.MW.STR_VIRUS_IDS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromExt:
                    str = FstaffMLStatic.MW.STR_VIRUS_IPS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.SpamMail:
                    str = FstaffMLStatic.MW.WORD_SPAM_MAIL;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFiltering:
                    str = FstaffMLStatic.MW.WORD_FILTERING_BLOCK;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.WebFilteringPass:
                    str = FstaffMLStatic.MW.WORD_FILTERING_PASS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromExt:
                    str = FstaffMLStatic.MW.WORD_DLP_FILE_PROTECTION_IDS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromExt:
                    str = FstaffMLStatic.MW.WORD_DLP_FILE_PROTECTION_IPS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromExt:
                    str = FstaffMLStatic.MW.WORD_DLP_DATA_PROTECTION_IDS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromExt:
                    str = FstaffMLStatic.MW.WORD_DLP_DATA_PROTECTION_IPS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ContentFiltering:
                    // Reads the shared STR_CONTENT_FILTERING field at call time rather than a
                    // fixed word, so the label is whatever was last assigned to it.
                    str = STR_CONTENT_FILTERING;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceCPU:
                    str = FstaffMLStatic.MW.WORD_RESOURCE_CPU_EXCEED;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceMem:
                    str = FstaffMLStatic.MW.WORD_RESOURCE_MEM_EXCEED;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ResourceSes:
                    str = FstaffMLStatic.MW.WORD_RESOURCE_SES_EXCEED;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginSuccess:
                    str = FstaffMLStatic.MW.WORD_LOGIN_SUCCESS;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LoginFail:
                    str = FstaffMLStatic.MW.WORD_LOGIN_FAIL;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.PingFail:
                    // PingFail joins the literal "ping" with WORD_NOT_REPLY, whereas the
                    // DeadOrAlive notification kind uses "ping" by itself.
                    str = "ping" + FstaffMLStatic.MW.WORD_NOT_REPLY;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.HADown:
                    str = FstaffMLStatic.MW.WORD_HA_CONSITITUTE_OBSTACLE;
                    break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.LinkDown:
                        str = FstaffMLStatic.MW.WORD_LINKDOWN;
                        break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.ConnectionFail:
                        str = FstaffMLStatic.MW.WORD_CONNECTION + FstaffMLStatic.MW.WORD_WATCH;
                        break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtExt:
                        // DenyConExtExt uses WORD_ESCAPE_COMMUNICATION; the DenyCon notification
                        // kind in getNotifyKindString uses WORD_DENY_COMMUNICATION.
                        str = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION;
                        break;
                case ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt:
                        // Security AppExtExt is WORD_DENY + WORD_APPLICATION, while the operation
                        // report's AppExtExt is WORD_PASS + WORD_APPLICATION. The two enums are
                        // separate types, so their same-named members are separate values.
                        str = FstaffMLStatic.MW.WORD_DENY + FstaffMLStatic.MW.WORD_APPLICATION;
                        break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }
        /// <summary>
        /// Maps operation report summary types. Web, FTP and Telnet are literal names placed before
        /// WORD_COMMUNICATION, and mail uses WORD_MAIL in that position. Con1ExtExt to Con6ExtExt
        /// are numbered: WORD_COMMUNICATION followed by a digit, so Con3ExtExt gives
        /// WORD_COMMUNICATION + "3". AppRiskExtExt is not listed and gives WORD_UNKNOWN here.
        /// </summary>
        public static string getOpeReportTypeSummaryString( ReportDataUtil.OPE_REPORT_TYPE_SUMMARY enumSum )
        {
            string str = "";
            switch (enumSum)
            {
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt:
                    str = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION;
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt:
                    str = "Web" + FstaffMLStatic.MW.WORD_COMMUNICATION;
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt:
                    str = "FTP" + FstaffMLStatic.MW.WORD_COMMUNICATION;
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt:
                    str = FstaffMLStatic.MW.WORD_MAIL + FstaffMLStatic.MW.WORD_COMMUNICATION;
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt:
                    str = "Telnet" + FstaffMLStatic.MW.WORD_COMMUNICATION;
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "1";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "2";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "3";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "4";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "5";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt:
                    str = FstaffMLStatic.MW.WORD_COMMUNICATION + "6";
                    break;
                case ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt:
                    str = FstaffMLStatic.MW.WORD_PASS + FstaffMLStatic.MW.WORD_APPLICATION;
                    break;
                default:
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Gives WORD_APPLICATION for both AppExtExt and AppRiskExtExt, so the two share one label,
        /// and WORD_UNKNOWN for every other summary type.
        /// </summary>
        public static string getAppPasReportTypeSummaryString(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY enumSum, bool isTraffic)
        {
            string str = "";
            if (enumSum == ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt ||
                enumSum == ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtExt)
            {
                str = FstaffMLStatic.MW.WORD_APPLICATION;
            }
            else
            {
                str = FstaffMLStatic.MW.WORD_UNKNOWN;
            }
            return str;
        }
        /// <summary>
        /// The security-report counterpart of getAppPasReportTypeSummaryString. Both AppExtExt and
        /// AppRiskExtExt collapse to WORD_APPLICATION, so this text cannot tell the risk variant
        /// apart; any other value gives WORD_UNKNOWN.
        /// </summary>
        public static string getAppEscReportTypeSummaryString(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY enumSum)
        {
            string str = "";
            if (enumSum == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt ||
                enumSum == ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt)
                {
                    str = FstaffMLStatic.MW.WORD_APPLICATION;
                }
            else
            {
                    str = FstaffMLStatic.MW.WORD_UNKNOWN;
            }
            return str;
        }
 
        /// <summary>
        /// The three public wrappers share getNotifyStr and differ only in the suffix: the
        /// mail-kind wrapper appends WORD_MAIL, the message wrapper appends WORD_MESSAGE, and the
        /// command wrapper appends nothing.
        /// </summary>
        public static string getNotifyMailKindStr(FstaffCommon.NOTIFY_MAIL_KIND nmk)
        {
            return getNotifyStr(nmk, FstaffMLStatic.MW.WORD_MAIL);
        }
        public static string getNotifyMessageStr(FstaffCommon.NOTIFY_MAIL_KIND nmk)
        {
            return getNotifyStr(nmk, FstaffMLStatic.MW.WORD_MESSAGE);
        }
        public static string getNotifyCommandStr(FstaffCommon.NOTIFY_MAIL_KIND nmk)
        {
            return getNotifyStr(nmk, "");
        }
        /// <summary>
        /// Builds the title for the notification kind, then appends addStr. For example, attackIds
        /// through getNotifyMailKindStr gives WORD_ATTACK + "(IDS)" + WORD_NOTIFY + WORD_MAIL. An
        /// unlisted kind leaves ret empty, so the result is addStr alone: just WORD_MAIL for the
        /// mail wrapper and an empty string for the command wrapper.
        /// </summary>
        private static string getNotifyStr(FstaffCommon.NOTIFY_MAIL_KIND nmk, string addStr)
        {
            string ret = "";
            switch (nmk)
            {
                case FstaffCommon.NOTIFY_MAIL_KIND.res:
                    // res puts WORD_BORDER_LINE between WORD_RESOURCE and WORD_NOTIFY, giving a
                    // three-part title; ping and conWatch are the other cases built from three
                    // parts.
                    ret = FstaffMLStatic.MW.WORD_RESOURCE + FstaffMLStatic.MW.WORD_BORDER_LINE + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                    ret = "ping" + FstaffMLStatic.MW.WORD_WATCH + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                    ret = FstaffMLStatic.MW.WORD_LOGIN_FAIL + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                    ret = FstaffMLStatic.MW.WORD_HA_CONSITITUTE_OBSTACLE + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                    ret = FstaffMLStatic.MW.WORD_ATTACK + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                    // attackIds and attackIdp differ only in the literal tag "(IDS)" or "(IDP)"
                    // placed before WORD_NOTIFY. These tags use plain ASCII parentheses rather
                    // than the JP_PARENTHESES_STR and JP_PARENTHESES_END strings used for the
                    // resource kinds above.
                    ret = FstaffMLStatic.MW.WORD_ATTACK + "(IDS)" + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                    ret = FstaffMLStatic.MW.WORD_ATTACK + "(IDP)" + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                    ret = FstaffMLStatic.MW.WORD_VIRUS + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                    ret = FstaffMLStatic.MW.WORD_DENY_COMMUNICATION + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.app:
                    ret = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                    ret = FstaffMLStatic.MW.WORD_LOGIN_SUCCESS + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                    ret = FstaffMLStatic.MW.WORD_LINKDOWN + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                    ret = FstaffMLStatic.MW.WORD_CONNECTION + FstaffMLStatic.MW.WORD_WATCH + FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                default:
                    break;

            }
            // The suffix is appended after the switch, so it is added even when no case matched.
            ret += addStr;
            return ret;
        }
        /// <summary>
        /// Maps each JP1_SEVERITY member to a display word, with Notice reusing WORD_NOTIFY. There
        /// is no default branch, so any value outside the eight listed members returns an empty
        /// string.
        /// </summary>
        public static string getJP1SeverityDispStr( JP1_SEVERITY enumVal )
        {
            string val = "";
            switch( enumVal )
            {
                case JP1_SEVERITY.Emergency:
                    val = FstaffMLStatic.MW.WORD_EMERGENCY;
                    break;
                case JP1_SEVERITY.Alert:
                    val = FstaffMLStatic.MW.WORD_ALERT;
                    break;
                case JP1_SEVERITY.Critical:
                    val = FstaffMLStatic.MW.WORD_CRITICAL;
                    break;
                case JP1_SEVERITY.Error:
                    val = FstaffMLStatic.MW.WORD_ERROR;
                    break;
                case JP1_SEVERITY.Warning:
                    val = FstaffMLStatic.MW.WORD_WARNING;
                    break;
                case JP1_SEVERITY.Notice:
                    val = FstaffMLStatic.MW.WORD_NOTIFY;
                    break;
                case JP1_SEVERITY.Information:
                    val = FstaffMLStatic.MW.WORD_INFORMATION;
                    break;
                case JP1_SEVERITY.Debug:
                    val = FstaffMLStatic.MW.WORD_DEBUG;
                    break;
            }
            return val;
        }
        /// <summary>
        /// Returns fixed English literals that do not depend on FstaffMLStatic.MW, so this output
        /// stays the same whatever the display words are. For the eight listed members it matches
        /// enumVal.ToString(); any other value gives an empty string rather than a number.
        /// </summary>
        public static string getJP1SeverityStr( JP1_SEVERITY enumVal )
        {
            string val = "";
            switch( enumVal )
            {
                case JP1_SEVERITY.Emergency:
                    val = "Emergency";
                    break;
                case JP1_SEVERITY.Alert:
                    val = "Alert";
                    break;
                case JP1_SEVERITY.Critical:
                    val = "Critical";
                    break;
                case JP1_SEVERITY.Error:
                    val = "Error";
                    break;
                case JP1_SEVERITY.Warning:
                    val = "Warning";
                    break;
                case JP1_SEVERITY.Notice:
                    val = "Notice";
                    break;
                case JP1_SEVERITY.Information:
                    val = "Information";
                    break;
                case JP1_SEVERITY.Debug:
                    val = "Debug";
                    break;
            }
            return val;
        }
        /// <summary>
        /// "dmz".ToUpper() yields "DMZ", and string.Contains compares ordinally and
        /// case-sensitively, so the result is true only when str contains uppercase "DMZ". For
        /// example, "DMZ1" gives true but "dmz1" and an empty string give false. A null str throws
        /// NullReferenceException.
        /// </summary>
        public static bool isDmz(string str)
        {
            if (!str.Contains("dmz".ToUpper()))
                return false;
            return true;
        }
    }
}
