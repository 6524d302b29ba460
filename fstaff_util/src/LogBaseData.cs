/*
 * Holds one parsed firewall log record as settable properties, declares the enums used to classify
 * it, and derives classifications from a FirewallData configuration. A parser fills the raw
 * fields, after which setDirection calls setDirectionSingle to label source and destination as
 * Internal, DMZ or External and then combines the two into a DIRECTION. getProtocolGroupList,
 * getAppGroupList and getAppOcrGroupList compare the lowercased protocol, protocol2 and protocol3
 * strings with configured entries through protocolMultiMatch and protocolMatchImpl. They return
 * group lists that always hold at least one value, and unless they return early they rewrite null
 * protocol2 and protocol3 to empty. isDateValid and isDateValidCustom parse timestamp text, such
 * as the piece getDateStr extracts, into date, while getSeverityNum maps severity text to 10..50
 * using the patterns in judge, which must be set before it is called.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// log storage.
    /// </summary>
    public class LogBaseData
    {
        /// <summary>
        /// IP-address regular expression.
        /// </summary>
        public const string IPADDR_REG = @"\d{1,3}\.[0-9xyz]{1,3}\.\d{1,3}\.\d{1,3}";

        /// <summary>
        /// date regular expression.
        /// </summary>
        public const string DATE_REG = @"[A-Za-z]{3} +\d{1,2} \d{2}:\d{2}:\d{2}";

        /// <summary>
        /// "/" char.
        /// </summary>
        public const string SLASH = @"/";

        /// <summary>
        /// TCP.
        /// </summary>
        public const string TCP = "tcp";

        /// <summary>
        /// UDP.
        /// </summary>
        public const string UDP = "udp";

        /// <summary>
        /// protocol and port range regular expression.
        /// </summary>
        public const string RANGE_PROTO = @"\((?<min>\d+)-(?<max>\d+)\)/(?<proto>tcp|udp)|(?<proto>tcp|udp)/\((?<min>\d+)-(?<max>\d+)\)";
        /// <summary>
        /// These are the capture names that protocolMultiMatch reads through match.Groups, so they
        /// must stay identical to the names inside RANGE_PROTO; renaming a group in one place and
        /// not the other makes every range lookup come back empty. Both alternatives of RANGE_PROTO
        /// reuse the same three names, which .NET regular expressions allow. A single lookup by
        /// name therefore works whether an entry is written range-first, as (80-90)/tcp, or
        /// protocol-first, as tcp/(80-90).
        /// </summary>
        public const string RANGE_PROTO_MIN = "min";
        public const string RANGE_PROTO_MAX = "max";
        /// <summary>
        /// The proto capture only ever holds the lowercase text tcp or udp, because the pattern
        /// lists exactly those two words. This matters because protocolMatchImpl compares it with
        /// == against lowercased log text.
        /// </summary>
        public const string RANGE_PROTO_PROTO = "proto";

        /// <summary>
        /// The pattern has two alternatives, and at each position .NET tries them left to right.
        /// The first alternative needs a four-digit year after the time, separated either by one
        /// space or by a dot, one to three fractional digits and a space. The second is the bare
        /// month-day-time shape that DATE_REG also matches. Because the longer alternative is tried
        /// first, a line that carries the year yields the longer text. isDateValid's fixed format
        /// accepts only the bare shape, so the longer text needs isDateValidCustom with a format
        /// that matches it.
        /// </summary>
        public const string DATE_REG2 = @"[A-Za-z]{3} +\d{1,2} \d{2}:\d{2}:\d{2}( |\.\d{1,3} )\d{4}|[A-Za-z]{3} +\d{1,2} \d{2}:\d{2}:\d{2}";

        /// <summary>
        /// SEVERITY.
        /// </summary>
        public enum SEVERITY
        {
            /// <summary>
            /// Emergency.
            /// </summary>
            emergency,

            /// <summary>
            /// Alert.
            /// </summary>
            alert,

            /// <summary>
            /// Critical.
            /// </summary>
            critical,

            /// <summary>
            /// High.
            /// </summary>
            high,

            /// <summary>
            /// Medium.
            /// </summary>
            medium,

            /// <summary>
            /// Low.
            /// </summary>
            low,

            /// <summary>
            /// Info.
            /// </summary>
            info,

            /// <summary>
            /// Other.
            /// </summary>
            other
        }

        /// <summary>
        /// SECURITY.
        /// </summary>
        public enum SECURITY
        {
            /// <summary>
            /// Other.
            /// </summary>
            Other,

            /// <summary>
            /// Normal.
            /// </summary>
            Normal,

            /// <summary>
            /// Attack.
            /// </summary>
            Attack,

            /// <summary>
            /// Virus.
            /// </summary>
            Virus,

            /// <summary>
            /// Spam.
            /// </summary>
            Spam,

            /// <summary>
            /// WebFilter.
            /// </summary>
            WebFilter,

            /// <summary>
            /// Resource.
            /// </summary>
            Resource,

            /// <summary>
            /// PingFail.
            /// </summary>
            PingFail,

            /// <summary>
            /// LinkDown.
            /// </summary>
            LinkDown,

            /// <summary>
            /// ConnectionFail.
            /// </summary>
            ConnectionFail,

            /// <summary>
            /// LoginSuccess.
            /// </summary>
            LoginSuccess,

            /// <summary>
            /// LoginFail.
            /// </summary>
            LoginFail,

            /// <summary>
            /// AppControl.
            /// </summary>
            AppControl,

            /// <summary>
            /// HAdisconnect.
            /// </summary>
            HAdisconnect,

            /// <summary>
            /// These members have no explicit numbers, so they continue the sequence after
            /// HAdisconnect; inserting a member anywhere above them shifts their values. Other is
            /// the first member and therefore 0, which is what an unset securityType property
            /// holds.
            /// </summary>
            DlpFile,

            DlpData,

            DlpConFil,

            WebFilterPass
        }

        /// <summary>
        /// DIRECTION.
        /// </summary>
        public enum DIRECTION
        {
            /// <summary>
            /// Ext->Ext.
            /// </summary>
            ExtExt,

            /// <summary>
            /// Ext->DMZ.
            /// </summary>
            ExtDmz,

            /// <summary>
            /// Ext->Int.
            /// </summary>
            ExtInt,

            /// <summary>
            /// DMZ->Ext.
            /// </summary>
            DmzExt,

            /// <summary>
            /// DMZ->DMZ.
            /// </summary>
            DmzDmz,

            /// <summary>
            /// DMZ->Int.
            /// </summary>
            DmzInt,

            /// <summary>
            /// Int->Ext.
            /// </summary>
            IntExt,

            /// <summary>
            /// Int->DMZ.
            /// </summary>
            IntDmz,

            /// <summary>
            /// Int->Int.
            /// </summary>
            IntInt,

            /// <summary>
            /// VPN.
            /// </summary>
            VPN,

            /// <summary>
            /// TAP.
            /// </summary>
            TAP,

            /// <summary>
            /// From Ext.
            /// </summary>
            FromExt,

            /// <summary>
            /// From DMZ.
            /// </summary>
            FromDmz,

            /// <summary>
            /// From Int.
            /// </summary>
            FromInt,

            /// <summary>
            /// All.
            /// </summary>
            All,

            /// <summary>
            /// Others.
            /// </summary>
            Other,

            /// <summary>
            /// None.
            /// </summary>
            None
        }

        /// <summary>
        /// DIRECTION_SINGLE.
        /// </summary>
        public enum DIRECTION_SINGLE
        {
            /// <summary>
            /// Ext.
            /// </summary>
            External,

            /// <summary>
            /// Int.
            /// </summary>
            Internal,

            /// <summary>
            /// DMZ.
            /// </summary>
            DMZ,

            /// <summary>
            /// TAP.
            /// </summary>
            Tap,

            /// <summary>
            /// Others.
            /// </summary>
            Other
        }

        /// <summary>
        /// PROTOCOL.
        /// </summary>
        public enum PROTOCOL
        {
            /// <summary>
            /// WEB.
            /// </summary>
            Web,

            /// <summary>
            /// mail.
            /// </summary>
            Mail,

            /// <summary>
            /// FTP.
            /// </summary>
            FTP,

            /// <summary>
            /// TELNET.
            /// </summary>
            Telnet,

            /// <summary>
            /// OTHERS.
            /// </summary>
            Other,

            /// <summary>
            /// ALL.
            /// </summary>
            All,

            /// <summary>
            /// CON1.
            /// </summary>
            Con1,

            /// <summary>
            /// CON2.
            /// </summary>
            Con2,

            /// <summary>
            /// CON3.
            /// </summary>
            Con3,

            /// <summary>
            /// CON4.
            /// </summary>
            Con4,

            /// <summary>
            /// CON5.
            /// </summary>
            Con5,

            /// <summary>
            /// CON6.
            /// </summary>
            Con6,
        }

        /// <summary>
        /// APPLICATION.
        /// </summary>
        public enum APPLICATION
        {
            /// <summary>
            /// Other.
            /// </summary>
            Other,

            /// <summary>
            /// All.
            /// </summary>
            All,

            /// <summary>
            /// PAS1.
            /// </summary>
            App1,

            /// <summary>
            /// PAS2.
            /// </summary>
            App2,

            /// <summary>
            /// ESC1.
            /// </summary>
            App3,

            /// <summary>
            /// ESC2.
            /// </summary>
            App4,

            /// <summary>
            /// ESC3.
            /// </summary>
            App5,

            /// <summary>
            /// ESC4.
            /// </summary>
            App6,

            /// <summary>
            /// ESC5.
            /// </summary>
            App7,

            /// <summary>
            /// ESC6.
            /// </summary>
            App8,
        }

        /// <summary>
        /// ATTACK_STATUS.
        /// </summary>
        public enum ATTACK_STATUS
        {
            /// <summary>
            /// 検知.
            /// </summary>
            Detection,

            /// <summary>
            /// 防御.
            /// </summary>
            Prevention,

            /// <summary>
            /// Others.
            /// </summary>
            Other
        }

        /// <summary>
        /// TCP_UDP.
        /// </summary>
        public enum TCP_UDP
        {
            /// <summary>
            /// TCP.
            /// </summary>
            TCP,

            /// <summary>
            /// UDP.
            /// </summary>
            UDP,

            /// <summary>
            /// Others.
            /// </summary>
            Other
        }

        /// <summary>
        /// PALOALTO_APP_TYPE.
        /// </summary>
        public enum PALOALTO_APP_TYPE
        {
            /// <summary>
            /// specified.
            /// </summary>
            Specified,

            /// <summary>
            /// unknown.
            /// </summary>
            Unknown
        }

        /// <summary>
        /// NETSCREEN_ATTACK_TYPE.
        /// </summary>
        public enum NETSCREEN_ATTACK_TYPE
        {
            /// <summary>
            /// Other.
            /// </summary>
            Other,

            /// <summary>
            /// Screening.
            /// </summary>
            Screening,

            /// <summary>
            /// DeepInspection.
            /// </summary>
            DeepInspection
        }

        /// <summary>
        /// SRX_ATTACK_TYPE.
        /// </summary>
        public enum SRX_ATTACK_TYPE
        {
            /// <summary>
            /// IDS|IDP以外.
            /// </summary>
            Other,

            /// <summary>
            /// IDS.
            /// </summary>
            IDS,

            /// <summary>
            /// IDP.
            /// </summary>
            IDP
        }

        /// <summary>
        /// IPCOM_ATTACK_TYPE.
        /// </summary>
        public enum IPCOM_ATTACK_TYPE
        {
            /// <summary>
            /// Other.
            /// </summary>
            Other,

            /// <summary>
            /// Anomary.
            /// </summary>
            Anomary,

            /// <summary>
            /// Signature.
            /// </summary>
            Signature
        }

        /// <summary>
        /// CISCO_DIRECTION_TYPE.
        /// </summary>
        public enum CISCO_DIRECTION_TYPE
        {
            /// <summary>
            /// Other.
            /// </summary>
            Other,

            /// <summary>
            /// NorOut.
            /// </summary>
            NorOut,

            /// <summary>
            /// NorIn.
            /// </summary>
            NorIn,

            /// <summary>
            /// VpnOut.
            /// </summary>
            VpnOut,

            /// <summary>
            /// VpnIn.
            /// </summary>
            VpnIn
        }

        /// <summary>
        /// Operation report graph type.
        /// </summary>
        public enum OPE_LINE_GRAPH_TYPE
        {
            /// <summary>
            /// Members take consecutive values from 0 in declaration order. Every member except
            /// WebfilteringPass comes in a Src/Dst pair: All, Web, Ftp, Mail, Telnet, Con1 to Con6,
            /// Proto, Rule, App, App1 to App8, AppRisk, AppRisk1 to AppRisk8, and the three
            /// tra-prefixed pairs. Adding a member in the middle renumbers everything after it.
            /// </summary>
            AllSrc,
            AllDst,
            WebSrc,
            WebDst,
            FtpSrc,
            FtpDst,
            MailSrc,
            MailDst,
            TelnetSrc,
            TelnetDst,
            Con1Src,
            Con1Dst,
            Con2Src,
            Con2Dst,
            Con3Src,
            Con3Dst,
            Con4Src,
            Con4Dst,
            Con5Src,
            Con5Dst,
            Con6Src,
            Con6Dst,
            ProtoSrc,
            ProtoDst,
            RuleSrc,
            RuleDst,
            AppSrc,
            AppDst,
            App1Src,
            App1Dst,
            App2Src,
            App2Dst,
            App3Src,
            App3Dst,
            App4Src,
            App4Dst,
            App5Src,
            App5Dst,
            App6Src,
            App6Dst,
            App7Src,
            App7Dst,
            App8Src,
            App8Dst,
            AppRiskSrc,
            AppRiskDst,
            AppRisk1Src,
            AppRisk1Dst,
            AppRisk2Src,
            AppRisk2Dst,
            AppRisk3Src,
            AppRisk3Dst,
            AppRisk4Src,
            AppRisk4Dst,
            AppRisk5Src,
            AppRisk5Dst,
            AppRisk6Src,
            AppRisk6Dst,
            AppRisk7Src,
            AppRisk7Dst,
            AppRisk8Src,
            AppRisk8Dst,
            /// <summary>
            /// This is the single member without a Src/Dst partner, so code that walks the enum two
            /// members at a time would be misaligned from here on.
            /// </summary>
            WebfilteringPass,
            traAllSrc,
            traAllDst,
            traProtoSrc,
            traProtoDst,
            traRuleSrc,
            traRuleDst,
        }

        /// <summary>
        /// DIRECTION_TYPE.
        /// </summary>
        public enum DIRECTION_TYPE
        {
            /// <summary>
            /// For normal.
            /// </summary>
            FOR_NORMAL = 0,

            /// <summary>
            /// For Attack/other.
            /// </summary>
            FOR_ATTACK
        }

        /// <summary>
        /// IP_ADDR_TYPE.
        /// </summary>
        public enum IP_ADDR_TYPE
        {
            /// <summary>
            /// IPv4.
            /// </summary>
            IPv4 = 0,

            /// <summary>
            /// IPv6.
            /// </summary>
            Other = 1
        }

        /// <summary>
        /// LogJudgeWords.
        /// </summary>
        public LogJudgeWords judge { get; set; }

        /// <summary>
        /// a log record.
        /// </summary>
        public string record { get; set; }

        /// <summary>
        /// date.
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        /// src.
        /// </summary>
        public string src { get; set; }

        /// <summary>
        /// srcAD.
        /// </summary>
        public string srcAD { get; set; }

        /// <summary>
        /// dst.
        /// </summary>
        public string dst { get; set; }

        /// <summary>
        /// srcZone.
        /// </summary>
        public string srcZone { get; set; }

        /// <summary>
        /// dstZone.
        /// </summary>
        public string dstZone { get; set; }

        /// <summary>
        /// srcDirectionSingle.
        /// </summary>
        public DIRECTION_SINGLE srcDirectionSingle { get; set; }

        /// <summary>
        /// dstDirectionSingle.
        /// </summary>
        public DIRECTION_SINGLE dstDirectionSingle { get; set; }

        /// <summary>
        /// direction.
        /// </summary>
        public DIRECTION direction { get; set; }

        /// <summary>
        /// directionPure.
        /// </summary>
        public DIRECTION directionPure { get; set; }

        /// <summary>
        /// action.
        /// </summary>
        public string action { get; set; }

        /// <summary>
        /// protocol.
        /// </summary>
        public string protocol { get; set; }

        /// <summary>
        /// protocol2.
        /// </summary>
        public string protocol2 { get; set; }

        /// <summary>
        /// protocol3.
        /// </summary>
        public string protocol3 { get; set; }

        /// <summary>
        /// Group.
        /// </summary>
        public List<PROTOCOL> protocolGroupList { get; set; }

        /// <summary>
        /// tcpUdpType.
        /// </summary>
        public TCP_UDP tcpUdpType { get; set; }

        /// <summary>
        /// portStr.
        /// </summary>
        public string portStr { get; set; }

        /// <summary>
        /// Cisco用プロトコル番号.
        /// </summary>
        public string protocolNumber { get; set; }

        /// <summary>
        /// destination port No.
        /// </summary>
        public string dstPort { get; set; }

        /// <summary>
        /// source port No.
        /// </summary>
        public string srcPort { get; set; }

        /// <summary>
        /// policy name.
        /// </summary>
        public string rule { get; set; }

        /// <summary>
        /// sent.
        /// </summary>
        public ulong sent { get; set; }

        /// <summary>
        /// rcvd.
        /// </summary>
        public ulong rcvd { get; set; }

        /// <summary>
        /// band.
        /// </summary>
        public ulong band { get; set; }

        /// <summary>
        /// times.
        /// </summary>
        public uint times { get; set; }

        /// <summary>
        /// service.
        /// </summary>
        public string service { get; set; }

        /// <summary>
        /// proto.
        /// </summary>
        public string proto { get; set; }

        /// <summary>
        /// severity string.
        /// </summary>
        public string severityStr { get; set; }

        /// <summary>
        /// severity.
        /// </summary>
        public SEVERITY severity { get; set; }

        /// <summary>
        /// severityNum.
        /// </summary>
        public int severityNum { get; set; }

        /// <summary>
        /// isDeny.
        /// </summary>
        public bool isDeny { get; set; }

        /// <summary>
        /// securityType.
        /// </summary>
        public SECURITY securityType { get; set; }

        /// <summary>
        /// security attack.
        /// </summary>
        public string attack { get; set; }

        /// <summary>
        /// attackStatus.
        /// </summary>
        public ATTACK_STATUS attackStatus { get; set; }

        /// <summary>
        /// security virus.
        /// </summary>
        public string virus { get; set; }

        /// <summary>
        /// spamFrom.
        /// </summary>
        public string spamFrom { get; set; }

        /// <summary>
        /// spamMail.
        /// </summary>
        public string spamMail { get; set; }

        /// <summary>
        /// webDomain.
        /// </summary>
        public string webDomain { get; set; }

        /// <summary>
        /// webFrom.
        /// </summary>
        public string webFrom { get; set; }

        /// <summary>
        /// webCategory.
        /// </summary>
        public string webCategory { get; set; }

        /// <summary>
        /// is over threshold resource cpu.
        /// </summary>
        public bool isResourceCpuOver { get; set; }

        /// <summary>
        /// is over threshold resource memory.
        /// </summary>
        public bool isResourceMemOver { get; set; }

        /// <summary>
        /// is over threshold resource session.
        /// </summary>
        public bool isResourceSesOver { get; set; }

        /// <summary>
        /// is over threshold resource cpu for notify eMail.
        /// </summary>
        public bool isResourceCpuOverForNotify { get; set; }

        /// <summary>
        /// is over threshold resource memory for notify eMail.
        /// </summary>
        public bool isResourceMemOverForNotify { get; set; }

        /// <summary>
        /// is over threshold resource session for notify eMail.
        /// </summary>
        public bool isResourceSesOverForNotify { get; set; }

        /// <summary>
        /// login from.
        /// </summary>
        public string loginFrom { get; set; }

        /// <summary>
        /// application name.
        /// </summary>
        public string appName { get; set; }

        /// <summary>
        /// application category.
        /// </summary>
        public string appCategory { get; set; }

        /// <summary>
        /// application risk.
        /// </summary>
        public string appRisk { get; set; }

        /// <summary>
        /// Group.
        /// </summary>
        public List<APPLICATION> appGroupList { get; set; }

        /// <summary>
        /// link down if name.
        /// </summary>
        public string linkDownIFName { get; set; }

        /// <summary>
        /// connection watch group.
        /// </summary>
        public string conWatchGroup { get; set; }

        /// <summary>
        /// NetScreenAttackType.
        /// </summary>
        public NETSCREEN_ATTACK_TYPE netScreenAttackType { get; set; }

        /// <summary>
        /// PaloAltoAppType.
        /// </summary>
        public PALOALTO_APP_TYPE paloAltoAppType { get; set; }

        /// <summary>
        /// SrxAttackType.
        /// </summary>
        public SRX_ATTACK_TYPE srxAttackType { get; set; }

        /// <summary>
        /// IpcomAttackType.
        /// </summary>
        public IPCOM_ATTACK_TYPE ipcomAttackType { get; set; }

        /// <summary>
        /// syslog message id.
        /// </summary>
        public string msgId { get; set; }

        /// <summary>
        /// Cisco用コネクションID.
        /// </summary>
        public string connectionId { get; set; }

        /// <summary>
        /// Cisco用direction.
        /// </summary>
        public CISCO_DIRECTION_TYPE ciscoDirType { get; set; }

        /// <summary>
        /// ciscoNormalStart.
        /// </summary>
        public bool isCiscoNormalStart { get; set; }

        /// <summary>
        /// ciscoNormalEnd.
        /// </summary>
        public bool isCiscoNormalEnd { get; set; }

        /// <summary>
        /// dlpWord.
        /// </summary>
        public string dlpWord { get; set; }

        /// <summary>
        /// appOcrGroupList.
        /// </summary>
        public List<APPLICATION> appOcrGroupList { get; set; }

        /// <summary>
        /// directionをsrcDirectionSingle,dstDirectionSingleからセットする.
        /// </summary>
        /// <param name="firewallData">firewallData.</param>
        /// <param name="isUseIPaddr">use IP address.</param>
        public void setDirectionSingle(FirewallData firewallData, bool isUseIPaddr)
        {
            // Both sides are reset before anything else. A null firewallData or an empty address
            // therefore leaves Other, not a value from an earlier call and not the enum default,
            // which for DIRECTION_SINGLE is External (value 0).
            this.srcDirectionSingle = DIRECTION_SINGLE.Other;
            this.dstDirectionSingle = DIRECTION_SINGLE.Other;

            if (firewallData == null)
            {
                // Returning here leaves both sides at Other. setDirection turns that into
                // DIRECTION.Other, but it has already returned on a null firewallData before
                // calling this method.
                return;
            }

            // Each flag records that its side has been classified, and every later test on that
            // side is skipped once the flag is set. The first matching rule therefore wins, in the
            // order internal, then DMZ, then the external fallback.
            bool isSrcEcex = false;
            bool isDstEcex = false;

            // A null or empty source skips classification entirely and keeps Other. Any non-empty
            // source ends up Internal, DMZ or External, because External is taken whenever the
            // first two tests fail.
            if (this.src != null && this.src.Length > 0)
            {
                // 内部1
                if (!isSrcEcex)
                {
                    // Internal is chosen when FstaffUtil.isIncludeNetwork accepts the address
                    // against ucBaseData.internalIF, or when FstaffUtil.isEqualIcmp accepts
                    // srcZone against the same setting. A record can therefore be classified by
                    // its zone even when its address alone does not match. Because this test runs
                    // first, an address accepted by both the internal and the DMZ settings ends up
                    // Internal.
                    if (FstaffUtil.isIncludeNetwork(this.src, firewallData.ucBaseData.internalIF) || FstaffUtil.isEqualIcmp(this.srcZone, 0, firewallData.ucBaseData.internalIF))
                    {
                        this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
                        isSrcEcex = true;
                    }
                }

                // 内部2
                if (!isSrcEcex)
                {
                    // This test is reached only when the internal test failed. It applies the same
                    // address-or-zone test against ucBaseData.dmzIF.
                    if (FstaffUtil.isIncludeNetwork(this.src, firewallData.ucBaseData.dmzIF) || FstaffUtil.isEqualIcmp(this.srcZone, 0, firewallData.ucBaseData.dmzIF))
                    {
                        this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
                        isSrcEcex = true;
                    }
                }

                // 外部
                if (!isSrcEcex)
                {
                    // Any non-empty text that matched neither setting becomes External, including
                    // text that is not an address at all.
                    this.srcDirectionSingle = DIRECTION_SINGLE.External;
                    isSrcEcex = true;
                }
            }

            // The destination follows the same rules as the source, independently, using dst and
            // dstZone. A record with a classified source and an empty destination leaves
            // dstDirectionSingle at Other, and setDirection turns that combination into a From
            // value.
            if (this.dst != null && this.dst.Length > 0)
            {
                // 内部1
                if (!isDstEcex)
                {
                    if (FstaffUtil.isIncludeNetwork(this.dst, firewallData.ucBaseData.internalIF) || FstaffUtil.isEqualIcmp(this.dstZone, 0, firewallData.ucBaseData.internalIF))
                    {
                        this.dstDirectionSingle = DIRECTION_SINGLE.Internal;
                        isDstEcex = true;
                    }
                }

                // 内部2
                if (!isDstEcex)
                {
                    if (FstaffUtil.isIncludeNetwork(this.dst, firewallData.ucBaseData.dmzIF) || FstaffUtil.isEqualIcmp(this.dstZone, 0, firewallData.ucBaseData.dmzIF))
                    {
                        this.dstDirectionSingle = DIRECTION_SINGLE.DMZ;
                        isDstEcex = true;
                    }
                }

                // 外部
                if (!isDstEcex)
                {
                    this.dstDirectionSingle = DIRECTION_SINGLE.External;
                    isDstEcex = true;
                }
            }
        }

        /// <summary>
        /// directionをsrcDirectionSingle,dstDirectionSingleからセットする.
        /// </summary>
        /// <param name="type">directionType.</param>
        /// <param name="firewallData">firewallData.</param>
        /// <param name="isUseIPaddr">use IP address.</param>
        public void setDirection(DIRECTION_TYPE type, FirewallData firewallData, bool isUseIPaddr)
        {
            // The reset comes first because the default of DIRECTION is ExtExt (value 0). Without
            // it, a null firewallData or a branch below that assigns nothing would leave ExtExt or
            // a stale value from a previous call. directionPure is not touched by this method.
            this.direction = DIRECTION.Other;

            if (firewallData == null)
            {
                // Unlike setDirectionSingle, this early return leaves srcDirectionSingle and
                // dstDirectionSingle as they were, because setDirectionSingle is never reached.
                return;
            }

            // Both single sides are recomputed from the current src, dst, srcZone and dstZone.
            // This overwrites anything set earlier, for example by setSingleDirFromDir.
            this.setDirectionSingle(firewallData, isUseIPaddr);

            // Attack and other records are classified by source alone: External, DMZ and Internal
            // map to FromExt, FromDmz and FromInt, and an unclassified source keeps Other. The
            // destination side is still computed by setDirectionSingle, but it is ignored on this
            // path.
            if (type == DIRECTION_TYPE.FOR_ATTACK)
            {
                // 攻撃・その他ログでは送信元からの判断を行う。
                if (this.srcDirectionSingle == DIRECTION_SINGLE.Other)
                {
                    return;
                }
                else if (this.srcDirectionSingle == DIRECTION_SINGLE.External)
                {
                    this.direction = DIRECTION.FromExt;
                    return;
                }
                else if (this.srcDirectionSingle == DIRECTION_SINGLE.DMZ)
                {
                    this.direction = DIRECTION.FromDmz;
                    return;
                }
                else if (this.srcDirectionSingle == DIRECTION_SINGLE.Internal)
                {
                    this.direction = DIRECTION.FromInt;
                    return;
                }
            }
            else if (type == DIRECTION_TYPE.FOR_NORMAL)
            {
                // 通信系ログでは通信相手への方向を求める。
                if (this.srcDirectionSingle == DIRECTION_SINGLE.Other)
                {
                    // Without a source classification there is no direction, whatever the
                    // destination is.
                    return;
                }
                else if (this.srcDirectionSingle != DIRECTION_SINGLE.Other && this.dstDirectionSingle == DIRECTION_SINGLE.Other)
                {
                    // Here only the source is known, as happens when the destination was empty.
                    // The same From values as in the attack case are used instead of a pair.
                    if (this.srcDirectionSingle == DIRECTION_SINGLE.External)
                    {
                        this.direction = DIRECTION.FromExt;
                        return;
                    }
                    else if (this.srcDirectionSingle == DIRECTION_SINGLE.DMZ)
                    {
                        this.direction = DIRECTION.FromDmz;
                        return;
                    }
                    else if (this.srcDirectionSingle == DIRECTION_SINGLE.Internal)
                    {
                        this.direction = DIRECTION.FromInt;
                        return;
                    }
                }
                else
                {
                    // With both sides known, the result is the src-to-dst pair: an Internal source
                    // with an External destination gives IntExt, and an External source with a DMZ
                    // destination gives ExtDmz. setDirectionSingle yields only Internal, DMZ,
                    // External or Other, so this method never assigns VPN, TAP, All or None.
                    if (this.srcDirectionSingle == DIRECTION_SINGLE.External)
                    {
                        if (this.dstDirectionSingle == DIRECTION_SINGLE.External)
                        {
                            this.direction = DIRECTION.ExtExt;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.DMZ)
                        {
                            this.direction = DIRECTION.ExtDmz;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.Internal)
                        {
                            this.direction = DIRECTION.ExtInt;
                            return;
                        }
                    }
                    else if (this.srcDirectionSingle == DIRECTION_SINGLE.DMZ)
                    {
                        if (this.dstDirectionSingle == DIRECTION_SINGLE.External)
                        {
                            this.direction = DIRECTION.DmzExt;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.DMZ)
                        {
                            this.direction = DIRECTION.DmzDmz;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.Internal)
                        {
                            this.direction = DIRECTION.DmzInt;
                            return;
                        }
                    }
                    else if (this.srcDirectionSingle == DIRECTION_SINGLE.Internal)
                    {
                        if (this.dstDirectionSingle == DIRECTION_SINGLE.External)
                        {
                            this.direction = DIRECTION.IntExt;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.DMZ)
                        {
                            this.direction = DIRECTION.IntDmz;
                            return;
                        }
                        else if (this.dstDirectionSingle == DIRECTION_SINGLE.Internal)
                        {
                            this.direction = DIRECTION.IntInt;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// getProtocolGroupList.
        /// </summary>
        /// <param name="firewallData">firewallData.</param>
        /// <param name="isDeny">isDeny.</param>
        /// <param name="logRegexData">logRegexData.</param>
        /// <returns>group</returns>
        public List<PROTOCOL> getProtocolGroupList(FirewallData firewallData, bool isDeny, LogRegexData logRegexData)
        {
            // The returned list is never empty: every path either returns Other early or adds
            // Other at the end when nothing matched.
            List<PROTOCOL> group = new List<PROTOCOL>();

            // A null configuration or an empty primary protocol returns a single Other right away,
            // without touching protocol2 or protocol3.
            if (firewallData == null || this.protocol == null || this.protocol.Length == 0)
            {
                group.Add(PROTOCOL.Other);
                return group;
            }

            // Normalizing the secondary strings writes back to the properties themselves, so after
            // this point protocol2 and protocol3 are never null. The empty strings cannot produce
            // false matches. protocolMatchImpl rejects text without a slash, and
            // protocolMultiMatch refuses an empty configured entry.
            if (this.protocol2 == null)
            {
                this.protocol2 = string.Empty;
            }

            if (this.protocol3 == null)
            {
                this.protocol3 = string.Empty;
            }

            List<string> checkCon = null;
            // All three log strings and every configured entry are lowercased before comparison,
            // so matching ignores case on both sides. This is what lets protocolMatchImpl compare
            // the protocol name with plain ==.
            string tmpProtocol = this.protocol.ToLower();
            string tmpProtocol2 = this.protocol2.ToLower();
            string tmpProtocol3 = this.protocol3.ToLower();

            // 通信許可時
            if (!isDeny)
            {
                // WEB
                checkCon = firewallData.ucReportGeneralData.pgWeb;
                // Each of the four named groups adds its value at most once, because the inner
                // loop breaks on the first configured entry that matches. The groups are checked
                // independently in the fixed order Web, Mail, FTP, Telnet. A protocol listed under
                // both Web and Mail therefore yields Web followed by Mail in the result.
                if (checkCon != null && checkCon.Count > 0)
                {
                    for (int i = 0; i < checkCon.Count; i++)
                    {
                        string protoGui = checkCon[i].ToLower();

                        if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                        {
                            group.Add(PROTOCOL.Web);
                            break;
                        }
                    }
                }

                // MAIL
                checkCon = firewallData.ucReportGeneralData.pgMail;
                if (checkCon != null && checkCon.Count > 0)
                {
                    for (int i = 0; i < checkCon.Count; i++)
                    {
                        string protoGui = checkCon[i].ToLower();
                        if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                        {
                            group.Add(PROTOCOL.Mail);
                            break;
                        }
                    }
                }

                // FTP
                checkCon = firewallData.ucReportGeneralData.pgFtp;
                if (checkCon != null && checkCon.Count > 0)
                {
                    for (int i = 0; i < checkCon.Count; i++)
                    {
                        string protoGui = checkCon[i].ToLower();
                        if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                        {
                            group.Add(PROTOCOL.FTP);
                            break;
                        }
                    }
                }

                // TELNET
                checkCon = firewallData.ucReportGeneralData.pgTelnet;
                if (checkCon != null && checkCon.Count > 0)
                {
                    for (int i = 0; i < checkCon.Count; i++)
                    {
                        string protoGui = checkCon[i].ToLower();
                        if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                        {
                            group.Add(PROTOCOL.Telnet);
                            break;
                        }
                    }
                }

                // その他通信
                for (int i = 0; i < firewallData.ucReportItemNormalData.otherConLst.Count; i++)
                {
                    // Only entries whose isCheck is set are consulted, and the entry's position,
                    // not its content, selects the group. Index 0 gives Con1 and so on up to index
                    // 5, which gives Con6. A match at index 6 or later adds nothing, but it still
                    // ends that entry's inner loop.
                    if (firewallData.ucReportItemNormalData.otherConLst[i].isCheck)
                    {
                        checkCon = firewallData.ucReportItemNormalData.otherConLst[i].prtLst;
                        if (checkCon != null && checkCon.Count > 0)
                        {
                            for (int j = 0; j < checkCon.Count; j++)
                            {
                                string protoGui = checkCon[j].ToLower();
                                if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            group.Add(PROTOCOL.Con1);
                                            break;
                                        case 1:
                                            group.Add(PROTOCOL.Con2);
                                            break;
                                        case 2:
                                            group.Add(PROTOCOL.Con3);
                                            break;
                                        case 3:
                                            group.Add(PROTOCOL.Con4);
                                            break;
                                        case 4:
                                            group.Add(PROTOCOL.Con5);
                                            break;
                                        case 5:
                                            group.Add(PROTOCOL.Con6);
                                            break;
                                    }

                                    // This break leaves only the loop over the entry's configured
                                    // strings, not the loop over entries. One record can therefore
                                    // land in several Con groups.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // その他セキュリティ破棄通信
                for (int i = 0; i < firewallData.ucReportItemSecurityData.otherDnyLst.Count; i++)
                {
                    // Denied records are checked only against the security-side lists, so Web,
                    // Mail, FTP and Telnet are never produced on this path. The index-to-Con
                    // mapping matches the permitted branch, but here Con1 means the first
                    // otherDnyLst entry, not the first otherConLst entry.
                    if (firewallData.ucReportItemSecurityData.otherDnyLst[i].isCheck)
                    {
                        checkCon = firewallData.ucReportItemSecurityData.otherDnyLst[i].prtLst;
                        if (checkCon != null && checkCon.Count > 0)
                        {
                            for (int j = 0; j < checkCon.Count; j++)
                            {
                                string protoGui = checkCon[j].ToLower();
                                if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            group.Add(PROTOCOL.Con1);
                                            break;
                                        case 1:
                                            group.Add(PROTOCOL.Con2);
                                            break;
                                        case 2:
                                            group.Add(PROTOCOL.Con3);
                                            break;
                                        case 3:
                                            group.Add(PROTOCOL.Con4);
                                            break;
                                        case 4:
                                            group.Add(PROTOCOL.Con5);
                                            break;
                                        case 5:
                                            group.Add(PROTOCOL.Con6);
                                            break;
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Other is added when nothing matched, including when every list was empty or
            // unchecked, so the result always holds at least one group.
            if (group.Count == 0)
            {
                group.Add(PROTOCOL.Other);
            }

            return group;
        }

        /// <summary>
        /// 複数一致判定.
        /// </summary>
        /// <param name="tmpProtocol">プロトコル.</param>
        /// <param name="min">最小値.</param>
        /// <param name="max">最大値.</param>
        /// <param name="proto">tcp/udp.</param>
        /// <returns>bool</returns>
        public bool protocolMatchImpl(string tmpProtocol, int min, int max, string proto)
        {
            // Checks one log protocol string, written as port/protocol or protocol/port, against
            // an inclusive port range and an exact protocol name. The result is false unless one
            // of the two orderings fits.
            bool result = false;

            if (!tmpProtocol.Contains('/'))
            {
                // Text without a slash returns false immediately. This covers plain service names
                // such as http and the empty strings the group methods put in place of null. A
                // null argument would throw on Contains, which is why callers normalize first.
                return result;
            }

            // Only the first two pieces are read, so for a/b/c the third piece is ignored. Text
            // containing a slash always splits into at least two pieces, so split[1] exists.
            string[] split = tmpProtocol.Split('/');

            string tmpStr = string.Empty;
            int tmpInt = 0;

            // Each side is trimmed and tried as an integer. The side that parses is taken as the
            // port, and the other side must equal proto exactly, so this comparison is
            // case-sensitive.
            tmpStr = split[0].Trim();
            bool tmpIntResult1 = int.TryParse(tmpStr, out tmpInt);

            string tmpProtoStr = string.Empty;
            int tmpProtoInt = 0;

            tmpProtoStr = split[1].Trim();
            bool tmpIntResult2 = int.TryParse(tmpProtoStr, out tmpProtoInt);

            // Port-first case: "443/tcp" with min 400, max 500 and proto "tcp" parses 443, which
            // lies in 400..500, and "tcp" equals proto, so the result is true. The bounds are
            // inclusive, so 400 and 500 also match. When min is greater than max, no port can
            // match.
            if (tmpIntResult1 && (min <= tmpInt && tmpInt <= max) && proto == tmpProtoStr)
            {
                return true;
            }
            else if (tmpIntResult2 && (min <= tmpProtoInt && tmpProtoInt <= max) && proto == tmpStr)
            {
                // Protocol-first case: for "tcp/443" the left side fails to parse and the right
                // side gives 443, which is checked against the range. The left text "tcp" is then
                // compared with proto.
                return true;
            }

            return result;
        }

        /// <summary>
        /// 複数一致判定.
        /// </summary>
        /// <param name="fW_TYPE">FWタイプ.</param>
        /// <param name="protoGui">プロトコル(GUI).</param>
        /// <param name="tmpProtocol">プロトコル.</param>
        /// <param name="tmpProtocol2">プロトコル2.</param>
        /// <param name="tmpProtocol3">プロトコル3.</param>
        /// <param name="logRegexData">logRegexData.</param>
        /// <returns>bool</returns>
        public bool protocolMultiMatch(FstaffCommon.FW_TYPE fW_TYPE, string protoGui, string tmpProtocol, string tmpProtocol2, string tmpProtocol3, LogRegexData logRegexData)
        {
            // Decides whether one configured entry, already lowercased, matches any of the three
            // log protocol strings. An entry in range form is turned into bounds and a protocol
            // name and tested with protocolMatchImpl. Any other entry must equal one of the
            // strings exactly.
            bool result = false;

            // regRangeProto comes from the caller-supplied LogRegexData, which must be non-null.
            // Its captures are read by the RANGE_PROTO_* names, so the pattern it holds must
            // define min, max and proto groups.
            Match match = logRegexData.regRangeProto.Match(protoGui);

            if (match.Success)
            {
                // For "(80-90)/tcp" this gives protoRange "tcp", minPort 80 and maxPort 90. A
                // bound that does not fit in int fails TryParse and stays 0, which narrows or
                // empties the range.
                string protoRange = match.Groups[RANGE_PROTO_PROTO].Value.Trim();
                int minPort = 0;
                int maxPort = 0;
                int.TryParse(match.Groups[RANGE_PROTO_MIN].Value, out minPort);
                int.TryParse(match.Groups[RANGE_PROTO_MAX].Value, out maxPort);
                // The three strings are tried in order, and the first success ends the chain. For
                // example, protocol "http" fails because it has no slash, but protocol2 "85/tcp"
                // then matches 80..90 tcp.
                if (this.protocolMatchImpl(tmpProtocol, minPort, maxPort, protoRange))
                {
                    result = true;
                }
                else if (this.protocolMatchImpl(tmpProtocol2, minPort, maxPort, protoRange))
                {
                    result = true;
                }
                else if (this.protocolMatchImpl(tmpProtocol3, minPort, maxPort, protoRange))
                {
                    result = true;
                }
            }
            else
            {
                // The non-empty requirement matters because protocol2 and protocol3 are often
                // empty strings after normalization; without it, an empty configured entry would
                // match every record. Equality is whole-string, so "http" does not match "https".
                if (protoGui != null && 0 < protoGui.Length && (tmpProtocol == protoGui || tmpProtocol2 == protoGui || tmpProtocol3 == protoGui))
                {
                    result = true;
                }
            }

            // The result is true for at most one reason; which of the three strings matched is not
            // reported to the caller.
            return result;
        }

        /// <summary>
        /// getAppGroupList.
        /// </summary>
        /// <param name="firewallData">firewallData.</param>
        /// <param name="isDeny">isDeny.</param>
        /// <param name="logRegexData">logRegexData.</param>
        /// <returns>group</returns>
        public List<APPLICATION> getAppGroupList(FirewallData firewallData, bool isDeny, LogRegexData logRegexData)
        {
            // Works like getProtocolGroupList: the result is never empty, it is Other on a null
            // configuration or an empty protocol, and protocol2 and protocol3 are rewritten from
            // null to empty.
            List<APPLICATION> group = new List<APPLICATION>();

            if (firewallData == null || this.protocol == null || this.protocol.Length == 0)
            {
                group.Add(APPLICATION.Other);
                return group;
            }

            if (this.protocol2 == null)
            {
                this.protocol2 = string.Empty;
            }

            if (this.protocol3 == null)
            {
                this.protocol3 = string.Empty;
            }

            List<string> checkCon = null;
            string tmpProtocol = this.protocol.ToLower();
            string tmpProtocol2 = this.protocol2.ToLower();
            string tmpProtocol3 = this.protocol3.ToLower();

            // isDeny picks which pair of lists drives the match: the permitted-traffic application
            // data or the denied-traffic data. Both pairs then go through the same first and
            // second passes.
            List<OtherConnection> firstFilter = null;
            List<OtherConnection> secondFilter = null;

            // 通信許可ログ
            if (!isDeny)
            {
                // For permitted records both passes read ucReportItemAppDataPas; its appConLst1
                // feeds App1 and App2, and its appConLst2 feeds App3 to App8.
                firstFilter = firewallData.ucReportItemAppDataPas.appConLst1;
                secondFilter = firewallData.ucReportItemAppDataPas.appConLst2;
            }
            // セキュリティ破棄ログ
            else
            {
                // For denied records the same App numbering is reused with ucReportItemAppDataEsc.
                // App1 therefore refers to a different configured entry depending on isDeny.
                firstFilter = firewallData.ucReportItemAppDataEsc.appConLst1;
                secondFilter = firewallData.ucReportItemAppDataEsc.appConLst2;
            }

            // 一次フィルタ
            for (int i = 0; i < firstFilter.Count; i++)
            {
                // In the first pass only indexes 0 and 1 of firstFilter produce a group, App1 and
                // App2. A match at a later checked index adds nothing, although it still ends that
                // entry's inner loop.
                if (firstFilter[i].isCheck)
                {
                    checkCon = firstFilter[i].prtLst;
                    if (checkCon != null && checkCon.Count > 0)
                    {
                        for (int j = 0; j < checkCon.Count; j++)
                        {
                            string protoGui = checkCon[j].ToLower();
                            if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                            {
                                switch (i)
                                {
                                    case 0:
                                        group.Add(APPLICATION.App1);
                                        break;
                                    case 1:
                                        group.Add(APPLICATION.App2);
                                        break;
                                }

                                // This break leaves only the loop over the entry's configured
                                // strings. Each entry contributes at most once, while several
                                // entries can each contribute.
                                break;
                            }
                        }
                    }
                }
            }

            // 二次フィルタ
            for (int i = 0; i < secondFilter.Count; i++)
            {
                // The second pass continues the numbering: indexes 0 to 5 of secondFilter give
                // App3 to App8. Together with the first pass, a record can carry any combination
                // of App1 to App8. For example, matches on first-list index 1 and second-list
                // index 0 produce App2 followed by App3.
                if (secondFilter[i].isCheck)
                {
                    checkCon = secondFilter[i].prtLst;
                    if (checkCon != null && checkCon.Count > 0)
                    {
                        for (int j = 0; j < checkCon.Count; j++)
                        {
                            string protoGui = checkCon[j].ToLower();
                            if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                            {
                                switch (i)
                                {
                                    case 0:
                                        group.Add(APPLICATION.App3);
                                        break;
                                    case 1:
                                        group.Add(APPLICATION.App4);
                                        break;
                                    case 2:
                                        group.Add(APPLICATION.App5);
                                        break;
                                    case 3:
                                        group.Add(APPLICATION.App6);
                                        break;
                                    case 4:
                                        group.Add(APPLICATION.App7);
                                        break;
                                    case 5:
                                        group.Add(APPLICATION.App8);
                                        break;
                                }

                                break;
                            }
                        }
                    }
                }
            }

            // Other is added only when neither pass added anything.
            if (group.Count == 0)
            {
                group.Add(APPLICATION.Other);
            }

            return group;
        }

        public List<APPLICATION> getAppOcrGroupList(FirewallData firewallData, LogRegexData logRegexData)
        {
            // Works like getAppGroupList but has no deny flag: it always reads its lists from
            // ucReportItemAppDataOcr. It uses the same two passes, the same index-to-App mapping
            // and the same Other fallback. It also rewrites null protocol2 and protocol3 to empty
            // before matching.
            List<APPLICATION> group = new List<APPLICATION>();

            if (firewallData == null || this.protocol == null || this.protocol.Length == 0)
            {
                group.Add(APPLICATION.Other);
                return group;
            }

            if (this.protocol2 == null)
            {
                this.protocol2 = string.Empty;
            }

            if (this.protocol3 == null)
            {
                this.protocol3 = string.Empty;
            }

            List<string> checkCon = null;
            string tmpProtocol = this.protocol.ToLower();
            string tmpProtocol2 = this.protocol2.ToLower();
            string tmpProtocol3 = this.protocol3.ToLower();

            List<OtherConnection> firstFilter = null;
            List<OtherConnection> secondFilter = null;

            // Both passes read the same configuration object: appConLst1 feeds App1 and App2, and
            // appConLst2 feeds App3 to App8.
            firstFilter = firewallData.ucReportItemAppDataOcr.appConLst1;
            secondFilter = firewallData.ucReportItemAppDataOcr.appConLst2;

            // 一次フィルタ
            for (int i = 0; i < firstFilter.Count; i++)
            {
                // Unchecked entries are skipped, and a match at first-list index 2 or later adds
                // nothing.
                if (firstFilter[i].isCheck)
                {
                    checkCon = firstFilter[i].prtLst;
                    if (checkCon != null && checkCon.Count > 0)
                    {
                        for (int j = 0; j < checkCon.Count; j++)
                        {
                            string protoGui = checkCon[j].ToLower();
                            if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                            {
                                switch (i)
                                {
                                    case 0:
                                        group.Add(APPLICATION.App1);
                                        break;
                                    case 1:
                                        group.Add(APPLICATION.App2);
                                        break;
                                }

                                break;
                            }
                        }
                    }
                }
            }

            // 二次フィルタ
            for (int i = 0; i < secondFilter.Count; i++)
            {
                // Same index mapping as getAppGroupList's second pass, so index 0 gives App3 and
                // index 5 gives App8.
                if (secondFilter[i].isCheck)
                {
                    checkCon = secondFilter[i].prtLst;
                    if (checkCon != null && checkCon.Count > 0)
                    {
                        for (int j = 0; j < checkCon.Count; j++)
                        {
                            string protoGui = checkCon[j].ToLower();
                            if (this.protocolMultiMatch(firewallData.fwType, protoGui, tmpProtocol, tmpProtocol2, tmpProtocol3, logRegexData))
                            {
                                switch (i)
                                {
                                    case 0:
                                        group.Add(APPLICATION.App3);
                                        break;
                                    case 1:
                                        group.Add(APPLICATION.App4);
                                        break;
                                    case 2:
                                        group.Add(APPLICATION.App5);
                                        break;
                                    case 3:
                                        group.Add(APPLICATION.App6);
                                        break;
                                    case 4:
                                        group.Add(APPLICATION.App7);
                                        break;
                                    case 5:
                                        group.Add(APPLICATION.App8);
                                        break;
                                }

                                break;
                            }
                        }
                    }
                }
            }

            if (group.Count == 0)
            {
                group.Add(APPLICATION.Other);
            }

            return group;
        }

        /// <summary>
        /// setSingleDirFromDir.
        /// </summary>
        /// <param name="dir">dir.</param>
        public void setSingleDirFromDir(DIRECTION dir)
        {
            // This reverses the pair mapping in setDirection: each of the nine src-to-dst values
            // sets both sides. Any other value, such as FromExt, VPN or Other, matches no case and
            // leaves both sides as they were. A later setDirection call recomputes both sides and
            // overwrites them.
            switch (dir)
            {
                case DIRECTION.ExtExt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.External;
                    this.dstDirectionSingle = DIRECTION_SINGLE.External;
                    break;
                case DIRECTION.ExtDmz:
                    this.srcDirectionSingle = DIRECTION_SINGLE.External;
                    this.dstDirectionSingle = DIRECTION_SINGLE.DMZ;
                    break;
                case DIRECTION.ExtInt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.External;
                    this.dstDirectionSingle = DIRECTION_SINGLE.Internal;
                    break;
                case DIRECTION.DmzExt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
                    this.dstDirectionSingle = DIRECTION_SINGLE.External;
                    break;
                case DIRECTION.DmzDmz:
                    this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
                    this.dstDirectionSingle = DIRECTION_SINGLE.DMZ;
                    break;
                case DIRECTION.DmzInt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
                    this.dstDirectionSingle = DIRECTION_SINGLE.Internal;
                    break;
                case DIRECTION.IntExt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
                    this.dstDirectionSingle = DIRECTION_SINGLE.External;
                    break;
                case DIRECTION.IntDmz:
                    this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
                    this.dstDirectionSingle = DIRECTION_SINGLE.DMZ;
                    break;
                case DIRECTION.IntInt:
                    this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
                    this.dstDirectionSingle = DIRECTION_SINGLE.Internal;
                    break;
            }
        }

        /// <summary>
        /// 文字列から年月日時分秒+ミリ秒を取得します.
        /// </summary>
        /// <param name="line">string that includes date.</param>
        /// <param name="reg">日付正規表現.</param>
        /// <returns>年月日時間文字列.</returns>
        public static string getDateStr(string line, Regex reg)
        {
            // Returns the last match of reg in line, or an empty string when there is none, by
            // following NextMatch until it fails. When a line contains several timestamp-shaped
            // pieces, the rightmost one is returned, not the first.
            string dateStr = string.Empty;

            // line must be non-null, because Regex.Match throws ArgumentNullException for a null
            // input.
            Match match = reg.Match(line);
            while (match.Success)
            {
                dateStr = match.ToString();
                match = match.NextMatch();
            }

            return dateStr;
        }

        /// <summary>
        /// 日付が不正かどうか取得します.
        /// </summary>
        /// <param name="dateStrFW">機器での解析日時.</param>
        /// <param name="formatStr">format文字列.</param>
        /// <param name="isDateUpdate">内部の日付情報の更新を行うかどうか.</param>
        /// <returns>不正(例外が発生し解析できない)ならばfalse.</returns>
        public bool isDateValidCustom(string dateStrFW, string formatStr, bool isDateUpdate)
        {
            // Parses a timestamp with a caller-supplied format and reports whether it worked. date
            // changes only on success and only when isDateUpdate is set, so a false result never
            // changes the record. Null or empty input returns false without parsing.
            if (dateStrFW == null || dateStrFW.Length == 0)
            {
                return false;
            }

            try
            {
                // Runs of spaces collapse to one before parsing, because ParseExact without
                // whitespace styles needs the separators exactly as written in formatStr. A day
                // padded with an extra space, as in "Jan  5 12:00:00", becomes "Jan 5 12:00:00".
                // formatStr must therefore use single spaces.
                string tmpDateStr = Regex.Replace(dateStrFW, " +", " ");

                // The culture held in FstaffCommonStatic.cultureInfoEnUS decides how month names
                // are read. A FormatException or any other failure is caught below and becomes
                // false.
                DateTime localD = DateTime.ParseExact(tmpDateStr, formatStr, FstaffCommonStatic.cultureInfoEnUS);

                if (isDateUpdate)
                {
                    this.date = localD;
                }

                // Success is reported even when isDateUpdate is false, so callers can test text
                // without storing it.
                return true;
            }
            catch (Exception)
            {
                // スカしている。
            }

            return false;
        }

        /// <summary>
        /// 日付が不正かどうか取得します.
        /// </summary>
        /// <param name="logOption">設定値.</param>
        /// <param name="dateStrFW">機器での解析日時.</param>
        /// <param name="isDateUpdate">内部の日付情報の更新を行うかどうか.</param>
        /// <returns>不正(例外が発生し解析できない)ならばfalse.</returns>
        public bool isDateValid(LogAnalyzeOption logOption, string dateStrFW, bool isDateUpdate)
        {
            // Null options or empty text return false. The text is expected in the bare "MMM d
            // HH:mm:ss" shape with no year; the year comes from the options and may then be
            // corrected.
            if (logOption == null || dateStrFW == null || dateStrFW.Length == 0)
            {
                return false;
            }

            try
            {
                string tmpYStr = string.Empty;
                string tmpMStr = string.Empty;
                string tmpDStr = string.Empty;

                // Year, month and day from the options are used only when all three are set.
                // Otherwise all three are taken from currentLogFile through
                // FstaffUtil.getDateStrByLog with the "ext_" argument. Only the year enters the
                // parse; month and day are used only for the year-boundary check below.
                if (logOption.logFileYear != null && logOption.logFileMonth != null && logOption.logFileDay != null)
                {
                    tmpYStr = logOption.logFileYear;
                    tmpMStr = logOption.logFileMonth;
                    tmpDStr = logOption.logFileDay;
                }
                else
                {
                    tmpYStr = FstaffUtil.getDateStrByLog(logOption.currentLogFile, FstaffCommon.DATE_TYPE.YEAR, "ext_");
                    tmpMStr = FstaffUtil.getDateStrByLog(logOption.currentLogFile, FstaffCommon.DATE_TYPE.MONTH, "ext_");
                    tmpDStr = FstaffUtil.getDateStrByLog(logOption.currentLogFile, FstaffCommon.DATE_TYPE.DAY, "ext_");
                }

                // PaloAltoの一部ログが、例えば以下のように変なスペースで区切られている。。。
                dateStrFW = Regex.Replace(dateStrFW, " +", " ");
                // The parsed text is the year, a space and the collapsed text, read with "yyyy MMM
                // d HH:mm:ss". Text with fractional seconds or a trailing year, as DATE_REG2's
                // longer alternative allows, does not fit and gives false. A non-numeric year
                // string also throws and is caught, as does day 29 of month 2 in a non-leap year.
                DateTime localD = DateTime.ParseExact(tmpYStr + " " + dateStrFW, "yyyy MMM d HH:mm:ss", FstaffCommonStatic.cultureInfoEnUS);

                // 年にアスタリスクをつけている場合
                if (logOption.isAsterisk && logOption.dateRepStrData != null && !logOption.dateRepStrData.isYear)
                {
                    // This runs when isAsterisk is set, dateRepStrData is present and its isYear
                    // is false. If monthYearDict holds an entry for the parsed month and that
                    // entry differs from the parsed year, the value is rebuilt with that year,
                    // keeping month, day and time. Months without an entry keep the year from the
                    // options. If the new year lacks the day, the constructor throws and the
                    // method returns false.
                    if (logOption.monthYearDict.ContainsKey(localD.Month) && logOption.monthYearDict[localD.Month] != localD.Year)
                    {
                        localD = new DateTime(logOption.monthYearDict[localD.Month], localD.Month, localD.Day, localD.Hour, localD.Minute, localD.Second);
                    }
                }
                else if (!logOption.isAsterisk || logOption.dateRepStrData == null || (logOption.dateRepStrData.isMonth && logOption.dateRepStrData.isDay))
                {
                    // 12-31 -> 01-01 の年またぎを補正する。
                    // 01/01になっているとき
                    if (tmpMStr == "01" && tmpDStr == "01")
                    {
                        // 12/31ならば
                        if (localD.Month == 12 && localD.Day == 31)
                        {
                            // Year-boundary case: when the file month is "01" and the day is "01",
                            // a record read as month 12 day 31 is moved from year Y to Y-1. The
                            // comparison is on strings, so an unpadded "1" does not trigger it.
                            // This branch is skipped when isAsterisk is set, dateRepStrData is
                            // present, and isMonth and isDay are not both true. If isYear is also
                            // true in that case, neither branch runs and no year correction is
                            // made.
                            localD = localD.AddYears(-1);
                        }
                    }
                }

                // date is assigned only after every correction, and only when isDateUpdate is set,
                // so callers can validate text without changing the record.
                if (isDateUpdate)
                {
                    this.date = localD;
                }

                return true;
            }
            catch (Exception)
            {
                // スカしている。
            }

            return false;
        }

        /// <summary>
        /// getProtocolForCiscoEndRecord.
        /// </summary>
        /// <param name="str">str.</param>
        /// <param name="dstPort">dstPort.</param>
        /// <returns>tcpName.</returns>
        public string getProtocolForCiscoEndRecord(string str, string dstPort)
        {
            // Builds port/protocol text in the port-first form that protocolMatchImpl reads:
            // dstPort "443" with str "tcp" gives "443/tcp". If either argument is empty the result
            // is an empty string. Both must be non-null, since their Length is read.
            string tcpName = string.Empty;

            if (str.Length == 0 || dstPort.Length == 0)
            {
                return tcpName;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(dstPort).Append("/").Append(str);
            // The port comes before the slash, so a later protocolMatchImpl call parses the port
            // from split[0] and compares the protocol text from split[1].
            return sb.ToString();
        }

        /// <summary>
        /// getBand.
        /// </summary>
        /// <param name="str">str.</param>
        /// <returns>ulong.</returns>
        public ulong getBand(string str)
        {
            // Returns 0 whenever the text is not an unsigned integer in range: null, empty, "-1",
            // "12.5", "abc" and anything above ulong.MaxValue all give 0, while "1500" gives 1500.
            // A failed parse therefore looks the same as a real zero.
            ulong ret = 0;
            ulong.TryParse(str, out ret);

            return ret;
        }

        /// <summary>
        /// getSeverityNum.
        /// </summary>
        /// <param name="fwType">fwType.</param>
        /// <param name="sevStr">severity.</param>
        /// <returns>int num.</returns>
        public int getSeverityNum(FstaffCommon.FW_TYPE fwType, string sevStr)
        {
            // The value starts at 10, the same value the info patterns produce. Null or empty
            // text, a firewall type with no case below, and text matching no pattern all report
            // 10. Results step by ten from 10 for info to 50 for critical.
            int severityNum = 10;

            if (sevStr != null && sevStr.Length > 0)
            {
                // Each supported type tests its own patterns from this.judge in the fixed order
                // info, low, medium, high, critical, ignoring case, and the first match wins. Text
                // matching both an info and a critical pattern therefore reports 10. judge must be
                // set before this method is called with non-empty text for one of these types.
                switch (fwType)
                {
                    case FstaffCommon.FW_TYPE.NetScreen:
                        // Example: if sevStr matches only the medium pattern, the info and low
                        // tests fail, the medium test succeeds and 30 is returned; the high and
                        // critical patterns are never tried.
                        if (Regex.IsMatch(sevStr, this.judge.NS.NETSCREEN_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 10;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.NS.NETSCREEN_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 20;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.NS.NETSCREEN_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 30;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.NS.NETSCREEN_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 40;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.NS.NETSCREEN_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 50;
                        }
                        break;
                    // The same order and values, using the severity patterns reached through
                    // judge.FG.
                    case FstaffCommon.FW_TYPE.FortiGate:
                        if (Regex.IsMatch(sevStr, this.judge.FG.FORTIGATE_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 10;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.FG.FORTIGATE_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 20;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.FG.FORTIGATE_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 30;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.FG.FORTIGATE_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 40;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.FG.FORTIGATE_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 50;
                        }
                        break;
                    // The same order and values, using the severity patterns reached through
                    // judge.PA.
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        if (Regex.IsMatch(sevStr, this.judge.PA.PALOALTO_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 10;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.PA.PALOALTO_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 20;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.PA.PALOALTO_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 30;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.PA.PALOALTO_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 40;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.PA.PALOALTO_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 50;
                        }
                        break;
                    // The same order and values, using the severity patterns reached through
                    // judge.SRX.
                    case FstaffCommon.FW_TYPE.SRX:
                        if (Regex.IsMatch(sevStr, this.judge.SRX.SRX_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 10;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.SRX.SRX_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 20;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.SRX.SRX_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 30;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.SRX.SRX_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 40;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.SRX.SRX_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 50;
                        }
                        break;
                    // The same order and values, using the severity patterns reached through
                    // judge.CP.
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        if (Regex.IsMatch(sevStr, this.judge.CP.CHECKPOINT_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 10;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.CP.CHECKPOINT_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 20;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.CP.CHECKPOINT_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 30;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.CP.CHECKPOINT_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 40;
                        }
                        else if (Regex.IsMatch(sevStr, this.judge.CP.CHECKPOINT_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            severityNum = 50;
                        }
                        break;
                }
            }

            // Only 10, 20, 30, 40 or 50 can be returned, so a higher number always means a more
            // severe match.
            return severityNum;
        }
    }
}
