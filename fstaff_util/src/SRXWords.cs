/*
 * Holds the fixed values used to take SRX log lines apart: zero-based field positions for
 * session-close and deny records, IP protocol numbers, regular-expression patterns that recognise
 * each message type, and start and end markers placed around values such as attack names, zones,
 * URLs, mail addresses and interface names. Each value is a public instance field, so an SRXWords
 * object carries its own copy and a caller can reassign a field on one instance. Most message-type
 * patterns list a variant led by a space and one led by a hyphen, and many also list an _LS
 * variant of the tag; none are anchored, so they can match anywhere in a line.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class SRXWords
    {
        /// <summary>
        /// Positions for session-close records; this set skips 2 to 4, 9 and 12, so those positions
        /// have no named field here.
        /// </summary>
        public int SRX_FIELD_NORMAL_SRC_DST = 0;
        public int SRX_FIELD_NORMAL_SERVICE = 1;
        public int SRX_FIELD_NORMAL_PROTOCOL_ID = 5;
        public int SRX_FIELD_NORMAL_POLICY_NAME = 6;
        public int SRX_FIELD_NORMAL_SRC_ZONE = 7;
        public int SRX_FIELD_NORMAL_DST_ZONE = 8;
        public int SRX_FIELD_NORMAL_BYTES_CLIENT = 10;
        public int SRX_FIELD_NORMAL_BYTES_SERVER = 11;
        public int SRX_FIELD_NORMAL_APP = 13;
        public int SRX_FIELD_NORMAL_NESTED_APP = 14;

        /// <summary>
        /// Deny positions run without gaps from 0 to 7, so the same value sits at a different index
        /// than in the close layout, for example the policy name is 6 above and 3 here.
        /// </summary>
        public int SRX_FIELD_DENY_SRC_DST = 0;
        public int SRX_FIELD_DENY_SERVICE = 1;
        public int SRX_FIELD_DENY_PROTOCOL_ID = 2;
        public int SRX_FIELD_DENY_POLICY_NAME = 3;
        public int SRX_FIELD_DENY_SRC_ZONE = 4;
        public int SRX_FIELD_DENY_DST_ZONE = 5;
        public int SRX_FIELD_DENY_APP = 6;
        public int SRX_FIELD_DENY_NESTED_APP = 7;
        /// <summary>
        /// Standard IP protocol numbers: 6 is TCP and 17 is UDP.
        /// </summary>
        public int SRX_PROTO_NUM_TCP = 6;
        public int SRX_PROTO_NUM_UDP = 17;

        /// <summary>
        /// Three alternatives separated by '|': '/', ':' and '('.
        /// </summary>
        public string SRX_PORT_DELIM_IDX_OR = @"/|:|(";
        public string SRX_SRC_DST_DELIM_OR = @"->";
        public string SRX_PROTOCOL_NONE_ICMP_OR = "None";
        public string SRX_PROTOCOL_ID_DELIM_IDX_OR = @"(";
        public string SRX_OS15_CONN_TAG = "0x";
        public string SRX_NESTED_APP_ICMP_OR = "UNKNOWN";
        public string SRX_NESTED_APP2_ICMP_OR = "INCONCLUSIVE";

        /// <summary>
        /// Four alternatives: the tag led by a space or a hyphen, each with and without _LS. The
        /// trailing colon keeps ' RT_FLOW_SESSION_CLOSE:' from matching '
        /// RT_FLOW_SESSION_CLOSE_LS:', which is why the _LS forms are listed separately.
        /// </summary>
        public string SRX_NORMAL_KEYWORD_REG = @" RT_FLOW_SESSION_CLOSE:|-RT_FLOW_SESSION_CLOSE:| RT_FLOW_SESSION_CLOSE_LS:|-RT_FLOW_SESSION_CLOSE_LS:";
        /// <summary>
        /// Two phrases, each with a leading space and a trailing colon, so they match only as
        /// written inside a line.
        /// </summary>
        public string SRX_NORMAL_EXCLUDE_REG = @" session closed other:| session closed application failure or action:";

        public string SRX_DENY_KEYWORD_REG = @" RT_FLOW_SESSION_DENY:|-RT_FLOW_SESSION_DENY:| RT_FLOW_SESSION_DENY_LS:|-RT_FLOW_SESSION_DENY_LS:";

        /// <summary>
        /// IDS tags are listed only in their space-led form, while the IDP pattern below also lists
        /// hyphen-led forms.
        /// </summary>
        public string SRX_ATTACK_IDS_REG = @" RT_IDS:| RT_IDS_LS:";
        public string SRX_ATTACK_IDP_REG = @" IDP_ATTACK_LOG_EVENT:|-IDP_ATTACK_LOG_EVENT:| IDP_ATTACK_LOG_EVENT_LS:|-IDP_ATTACK_LOG_EVENT_LS:";
        /// <summary>
        /// Greedy '.*' takes everything from the start of the line through 'RT_IDS:' or
        /// 'RT_IDS_LS:' and the second RT_ tag that follows. Traced: in '... RT_IDS: RT_SCREEN_IP:
        /// Land attack!' the match ends after 'RT_SCREEN_IP:', leaving ' Land attack!'. The %
        /// alternatives allow exactly one whitespace, then '%', uppercase letters, '-', one digit
        /// and one or more '-' before the RT_ tag.
        /// </summary>
        public string SRX_ATTACK_IDS_REMOVE_HEADER_REG = @".*RT_IDS:\s+RT_[A-Z_]+:|.*RT_IDS:\s%[A-Z]+-\d-+RT_[A-Z_]+:|.*RT_IDS_LS:\s+RT_[A-Z_]+:|.*RT_IDS_LS:\s%[A-Z]+-\d-+RT_[A-Z_]+:";
        public string SRX_ATTACK_IDS_REMOVE_HEADER_SRC_REG = @" source:";
        public string SRX_ATTACK_IDS_REMOVE_HEADER_DST_REG = @" destination:";

        /// <summary>
        /// Two single-character alternatives: '!' or a space.
        /// </summary>
        public string SRX_ATTACK_IDS_NAME_END_IDX_OR = @"!| ";
        public string SRX_ATTACK_IDS_SRC_START_IDX_OR = @"source:";
        public string SRX_ATTACK_IDS_DST_START_IDX_OR = @"destination:";
        public string SRX_ATTACK_IDS_ZONE_NAME_START_IDX_OR = @"zone name:";
        public string SRX_ATTACK_IDS_LSYS = @"lsys";

        /// <summary>
        /// Names of one phrase are stored whole, while names ending _01 and _02 hold two separate
        /// words, such as 'ping' and 'death', rather than one phrase. Some words repeat across
        /// names: 'ip' appears in both the sweep and bad-option pairs, and 'ip option' in both the
        /// security and stream pairs.
        /// </summary>
        public string SRX_ATTACK_IDS_NAME_IPAddressSpoof_ICMP_REG = @"IP spoofing";
        public string SRX_ATTACK_IDS_NAME_IPAddressSweep_01_ICMP_REG = @"ip";
        public string SRX_ATTACK_IDS_NAME_IPAddressSweep_02_ICMP_REG = @"sweep";
        public string SRX_ATTACK_IDS_NAME_PortScan_01_ICMP_REG = @"port";
        public string SRX_ATTACK_IDS_NAME_PortScan_02_ICMP_REG = @"scan";
        public string SRX_ATTACK_IDS_NAME_WinNukeAttack_01_ICMP_REG = @"winnuke";
        public string SRX_ATTACK_IDS_NAME_LandAttack_ICMP_REG = @"Land attack";
        public string SRX_ATTACK_IDS_NAME_TeardropAttack_ICMP_REG = @"Teardrop attack";
        public string SRX_ATTACK_IDS_NAME_ICMPFragment_ICMP_REG = @"ICMP fragment";
        public string SRX_ATTACK_IDS_NAME_PingofDeathAttack_01_ICMP_REG = @"ping";
        public string SRX_ATTACK_IDS_NAME_PingofDeathAttack_02_ICMP_REG = @"death";
        public string SRX_ATTACK_IDS_NAME_LargeSizeICMPPacket_ICMP_REG = @"Large ICMP packet";
        public string SRX_ATTACK_IDS_NAME_BlockFragmentTraffic_ICMP_REG = @"Fragmented traffic";
        public string SRX_ATTACK_IDS_NAME_SourceIPBasedSessionLimit_ICMP_REG = @"Src IP session limit";
        public string SRX_ATTACK_IDS_NAME_DestinationIPBasedSessionLimit_ICMP_REG = @"Dst IP session limit";
        public string SRX_ATTACK_IDS_NAME_SYN_ACK_ACKProxy_01_ICMP_REG = @"syn";
        public string SRX_ATTACK_IDS_NAME_SYN_ACK_ACKProxy_02_ICMP_REG = @"ack";
        public string SRX_ATTACK_IDS_NAME_BadIPOption_01_ICMP_REG = @"bad";
        public string SRX_ATTACK_IDS_NAME_BadIPOption_02_ICMP_REG = @"ip";
        public string SRX_ATTACK_IDS_NAME_RecordRouteOption_ICMP_REG = @"Record Route IP option";
        public string SRX_ATTACK_IDS_NAME_TimestampOption_ICMP_REG = @"Timestamp IP option";
        public string SRX_ATTACK_IDS_NAME_SecurityOption_01_ICMP_REG = @"security";
        public string SRX_ATTACK_IDS_NAME_SecurityOption_02_ICMP_REG = @"ip option";
        public string SRX_ATTACK_IDS_NAME_StreamOption_01_ICMP_REG = @"stream";
        public string SRX_ATTACK_IDS_NAME_StreamOption_02_ICMP_REG = @"ip option";
        public string SRX_ATTACK_IDS_NAME_LooseSourceRouteOption_ICMP_REG = @"Loose Src Route IP option";
        public string SRX_ATTACK_IDS_NAME_StrictSourceRouteOption_ICMP_REG = @"Strict Src Route IP option";
        public string SRX_ATTACK_IDS_NAME_SourceRouteOption_ICMP_REG = @"Source Route IP option";
        public string SRX_ATTACK_IDS_NAME_SYNFragmentPacket_ICMP_REG = @"SYN fragment";
        public string SRX_ATTACK_IDS_NAME_SYNandFINFlagsSetPacket_ICMP_REG = @"SYN and FIN bits";
        public string SRX_ATTACK_IDS_NAME_FINFlagWithoutACKFlagSet_ICMP_REG = @"FIN but no ACK bit";
        public string SRX_ATTACK_IDS_NAME_TCPPacketWithoutFlagSet_ICMP_REG = @"No TCP flag";
        public string SRX_ATTACK_IDS_NAME_UnknownProtocol_ICMP_REG = @"Unknown protocol";
        public string SRX_ATTACK_IDS_NAME_ICMPFlood_ICMP_REG = @"ICMP flood";
        public string SRX_ATTACK_IDS_NAME_UDPFlood_ICMP_REG = @"UDP flood";
        public string SRX_ATTACK_IDS_NAME_SYNFlood_ICMP_REG = @"SYN flood";

        public string SRX_ATTACK_IDP_NAME_START_IDX_OR = @"name=";
        /// <summary>
        /// Two alternatives, each ending in a space: 'ANOMALY Attack log ' and 'SIG Attack log '.
        /// </summary>
        public string SRX_ATTACK_IDP_SRC_DST_START_IDX_OR = @"ANOMALY Attack log |SIG Attack log ";
        public string SRX_ATTACK_IDP_SRC_DST_END_IDX_OR = @" |,";
        /// <summary>
        /// 'severity=' is also the tail of 'threat-severity=', so text containing the second form
        /// also contains the first.
        /// </summary>
        public string SRX_ATTACK_IDP_SEVERITY_START_IDX_OR = @"severity=|threat-severity=";
        public string SRX_ATTACK_IDP_SRC_ZONE_START_IDX_OR = @", intf:";
        public string SRX_ATTACK_IDP_SRC_ZONE_END_IDX_OR = @":";
        public string SRX_ATTACK_IDP_REPEAT_START_IDX_OR = @"repeat=";
        public string SRX_ATTACK_IDP_ACTION_START_IDX_OR = @"action=";
        public string SRX_ATTACK_END_DELIM_IDX_OR = @",| ";
        /// <summary>
        /// Detection lists none, ignore and diffserv; prevention lists six close and drop forms. No
        /// word appears in both lists.
        /// </summary>
        public string SRX_ATTACK_IDP_ACTION_DETECTION_ICMP_OR = @"none|ignore|diffserv";
        public string SRX_ATTACK_IDP_ACTION_PREVENTION_ICMP_OR = @"close|close_client|drop|drop_packet|traffic_ipaction_drop|close_server";
        /// <summary>
        /// Lowercase, unanchored severity words, unlike the Check Point digits; 'info' would also
        /// match inside a longer word such as 'information'.
        /// </summary>
        public string SRX_SEVERITY_CRITICAL_REG_ICMP = @"critical";
        public string SRX_SEVERITY_HIGH_REG_ICMP = @"high";
        public string SRX_SEVERITY_MEDIUM_REG_ICMP = @"medium";
        public string SRX_SEVERITY_LOW_REG_ICMP = @"low";
        public string SRX_SEVERITY_INFO_REG_ICMP = @"info";
        public string SRX_VIRUS_REG = @" AV_VIRUS_DETECTED_MT:|-AV_VIRUS_DETECTED_MT:";
        public string SRX_VIRUS_NAME_START_IDX_OR = @" virus ";
        public string SRX_VIRUS_NAME_END_IDX_OR = @" URL:";
        /// <summary>
        /// The from, delimiter and end markers frame the address pair, for example 'Virus detected:
        /// from A to B source-zone'.
        /// </summary>
        public string SRX_VIRUS_SRC_DST_START_IDX_OR = @"Virus detected: from ";
        public string SRX_VIRUS_SRC_DST_END_IDX_OR = @" source-zone";
        public string SRX_VIRUS_SRC_DST_DELIM_OR = @" to ";
        public string SRX_VIRUS_SRC_ZONE_START_IDX_OR = @"source-zone ";
        public string SRX_VIRUS_SRC_ZONE_END_IDX_OR = @" | ";
        public string SRX_VIRUS_FROM_TO_REG = @" \d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\:\d+->\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\:\d+ ";
        public string SRX_VIRUS_FROM_TO_DELIM_OR = @"->";
        public string SRX_SPAM_REG = @" ANTISPAM_SPAM_DETECTED_MT:|-ANTISPAM_SPAM_DETECTED_MT:";
        /// <summary>
        /// Spam markers are single characters: '(' and ')' for one value, '&lt;' and '&gt;' for a
        /// mail address.
        /// </summary>
        public string SRX_SPAM_FROM_START_IDX_OR = "(";
        public string SRX_SPAM_FROM_END_IDX_OR = ")";
        public string SRX_SPAM_MAIL_START_IDX_OR = "<";
        public string SRX_SPAM_MAIL_END_IDX_OR = ">";
        public string SRX_WEBF_REG = @" WEBFILTER_URL_BLOCKED:|-WEBFILTER_URL_BLOCKED:";
        public string SRX_WEBF_REG_PERMITTED = @" WEBFILTER_URL_PERMITTED:";
        public string SRX_WEBF_DOMAIN_START_IDX_OR = @"URL=";
        public string SRX_WEBF_DOMAIN_END_IDX_OR = @" | ";
        public string SRX_WEBF_FROM_TO_REG = @" \d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\(\d+\)->\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\(\d+\) ";
        public string SRX_WEBF_FROM_TO_DELIM_OR = @"->";
        public string SRX_WEBF_CAT_START_IDX_OR = "CATEGORY=";
        public string SRX_WEBF_CAT_END_IDX_OR = " | ";
        /// <summary>
        /// Literal 'n/a'; '/' has no special meaning in a regular expression.
        /// </summary>
        public string SRX_WEBF_CAT_NA_ICMP_REG = "n/a";
        public string SRX_WEBF_OBJ_START_IDX_OR = "OBJ=";
        public string SRX_WEBF_OBJ_URL_END_IDX_OR = "/";
        /// <summary>
        /// Each scheme prefix is paired with the end alternatives '/' or a space.
        /// </summary>
        public string SRX_WEBF_DOMAIN1_START_IDX_OR = "http://";
        public string SRX_WEBF_DOMAIN1_END_IDX_OR = "/| ";
        public string SRX_WEBF_DOMAIN2_START_IDX_OR = "https://";
        public string SRX_WEBF_DOMAIN2_END_IDX_OR = "/| ";
        /// <summary>
        /// ' is blocked due to ' is both the end marker for the from value and the start marker for
        /// the factor, so the two values sit directly next to each other.
        /// </summary>
        public string SRX_DLP_REG = "CONTENT_FILTERING_BLOCK";
        public string SRX_DLP_FROM_START_IDX_OR = " from ";
        public string SRX_DLP_FROM_END_IDX_OR = " is blocked due to ";
        public string SRX_DLP_FACTOR_START_IDX_OR = " is blocked due to ";
        public string SRX_DLP_FACTOR_END_IDX_OR = " block setting username ";

        public string SRX_RESOURCE_CPU_REG = "RTPERF_CPU_THRESHOLD_EXCEEDED";

        /// <summary>
        /// Failure and success patterns each list two tags in space-led and hyphen-led forms; both
        /// use the same ' from host' marker.
        /// </summary>
        public string SRX_LOGIN_REG = @" LOGIN_FAILED:| WEB_AUTH_FAIL:|-LOGIN_FAILED:|-WEB_AUTH_FAIL:";
        public string SRX_LOGIN_FROM_START_IDX_OR = @" from host";
        public string SRX_LOGIN_SUCCESS_REG = @" LOGIN_INFORMATION:| WEB_AUTH_SUCCESS:|-LOGIN_INFORMATION:|-WEB_AUTH_SUCCESS:";
        public string SRX_LOGIN_SUCCESS_FROM_START_IDX_OR = @" from host";
        public string SRX_HA_REG = @" JSRPD_RG_STATE_CHANGE:|-JSRPD_RG_STATE_CHANGE:";
        public string SRX_LINKDOWN_INCLUDE_REG_ICMP = @" SNMP_TRAP_LINK_DOWN:|-SNMP_TRAP_LINK_DOWN:";
        /// <summary>
        /// Two alternatives, each keeping its surrounding spaces: ' ifName ' and ' if2Name '.
        /// </summary>
        public string SRX_LINKDOWN_IF_START_IDX_OR = @" ifName | if2Name ";
    }
}
