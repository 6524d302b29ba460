/*
 * Holds words for recognizing and cutting apart text log messages, kept in public instance fields
 * that are not constants; the class has no methods. Anchored patterns decide action words, and
 * include patterns such as has been detected from or ^AV: VIRUS FOUND: pick the message kind.
 * Start/end marker pairs, many with '|'-separated alternatives in both letter cases, bound the
 * pieces to extract: source, destination, names, counts, domains, categories and interfaces. Two
 * ints hold protocol numbers; every other field is a System.String.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NetscreenWords
    {
        //action定義
        public String NETSCREEN_ACTION_PERMIT_REG = "^Permit$";
        /// <summary>
        /// ^Deny$ requires the whole action to be Deny, so 'Deny (x)' is matched by
        /// NETSCREEN_ACTION_VPN_DENY_REG rather than by this.
        /// </summary>
        public String NETSCREEN_ACTION_DENY_REG = "^Deny$";
        /// <summary>
        /// The escaped parentheses are literal and .* takes anything between them, greedily; with
        /// no anchors, 'Tunnel (vpn1)' matches anywhere in the value.
        /// </summary>
        public String NETSCREEN_ACTION_VPN_NORMAL_REG = "Tunnel \\(.*\\)";
        public String NETSCREEN_ACTION_VPN_DENY_REG = "Deny \\(.*\\)";

        // syslog定義
        public int NETSCREEN_PROTO_NUM_TCP = 6;
        /// <summary>
        /// 6 and 17 are the IANA-assigned IP protocol numbers for TCP and UDP.
        /// </summary>
        public int NETSCREEN_PROTO_NUM_UDP = 17;

        /// <summary>
        /// Date markers: the text between '(' and ')'.
        /// </summary>
        public String NETSCREEN_SECURITY_DATE_START_IDX = "(";
        public String NETSCREEN_SECURITY_DATE_END_IDX = ")";

        /// <summary>
        /// Matches a bracketed word followed by two hyphen-terminated words, such as
        /// [Root]system-alert-; \w excludes '-', so each hyphen closes one segment, and
        /// NETSCREEN_HEADER_END_IDX marks the ': ' that follows.
        /// </summary>
        public String NETSCREEN_HEADER_REG = "\\[\\w+\\]\\w+-\\w+-";
        public String NETSCREEN_HEADER_END_IDX = ": ";

        /// <summary>
        /// Three alternatives: ':', '/' and '('.
        /// </summary>
        public String NETSCREEN_PORT_DELIM_IDX_OR = ":|/|(";

        /***********************************
         *   Netscreen攻撃定義(prefix=NETA)  *
         ***********************************/
        public String NETSCREEN_ATTACK_SC_INCLUDE_REG = "! From |! from ";
        /// <summary>
        /// Replay messages are recognized by this anchored prefix, while the include pattern and
        /// the name end marker above and below hold '! From ' and '! from ', covering either case.
        /// </summary>
        public String NETSCREEN_ATTACK_SC_NAME_INCLUDE_REG = "^Replay packet detected on IPSec tunnel";
        /// <summary>
        /// A leading Attack: prefix, anchored at the start.
        /// </summary>
        public String NETSCREEN_ATTACK_SC_NAME_REMOVE_REG = "^Attack:";
        public String NETSCREEN_ATTACK_SC_NAME_END_IDX_OR = "! From |! from ";
        /// <summary>
        /// For 'SYN flood! From A:1 to B:2, proto TCP ... Occurred 3 times.', the name is SYN
        /// flood, the source ends before ' to ', the destination ends before ', proto ' or ', ',
        /// and the count between ' Occurred ' and ' times.' is 3.
        /// </summary>
        public String NETSCREEN_ATTACK_SC_SRC_END_IDX_OR = " to ";
        public String NETSCREEN_ATTACK_SC_DST_END_IDX_OR = ", proto |, ";
        public String NETSCREEN_ATTACK_SC_TIMES_START_IDX_OR = " Occurred ";
        public String NETSCREEN_ATTACK_SC_TIMES_END_IDX_OR = " times.";

        //netaScreenCorner
        public String NETSCREEN_ATTACK_SC_NAME_PING_OF_DEATH_ICMP_REG = "Ping of Death";
        /// <summary>
        /// The attack names here and below contain no regex metacharacters, so they read the same
        /// as literal text or as patterns, each matching as a substring.
        /// </summary>
        public String NETSCREEN_ATTACK_SC_NAME_SYN_FLOOD_ICMP_REG = "SYN flood";
        public String NETSCREEN_ATTACK_SC_NAME_TEARDROP_ATTACK_ICMP_REG = "Teardrop attack";

        //netaScreenDenialOfService
        public String NETSCREEN_ATTACK_SC_NAME_ADDRESS_SWEEP_ICMP_REG = "Address sweep";
        public String NETSCREEN_ATTACK_SC_NAME_ICMP_FLOOD_ICMP_REG = "ICMP flood";
        public String NETSCREEN_ATTACK_SC_NAME_IP_SPOOFING_ICMP_REG = "IP spoofing";
        public String NETSCREEN_ATTACK_SC_NAME_LAND_ATTACK_ICMP_REG = "Land attack";
        public String NETSCREEN_ATTACK_SC_NAME_PORT_SCAN_ICMP_REG = "Port scan";
        public String NETSCREEN_ATTACK_SC_NAME_SOURCE_ROUTE_IP_OPTION_ICMP_REG = "Source Route IP option";
        public String NETSCREEN_ATTACK_SC_NAME_UDP_FLOOD_ICMP_REG = "UDP flood";
        public String NETSCREEN_ATTACK_SC_NAME_WINNUKE_ATTACK_ICMP_REG = "WinNuke attack";

        //netaScreenHead
        public String NETSCREEN_ATTACK_SC_NAME_ACTIVEX_CONTROL_BLOCKED_ICMP_REG = "ActiveX control ";
        public String NETSCREEN_ATTACK_SC_NAME_BAD_IP_OPTION_ICMP_REG = "Bad IP option";
        public String NETSCREEN_ATTACK_SC_NAME_DST_IP_SESSION_LIMIT_ICMP_REG = "Dst IP session limit";
        /// <summary>
        /// Four names in this group end in a space (ActiveX control, EXE file, Java applet, ZIP
        /// file), so they only match where more text follows the word.
        /// </summary>
        public String NETSCREEN_ATTACK_SC_NAME_EXE_FILE_BLOCKED_ICMP_REG = "EXE file ";
        public String NETSCREEN_ATTACK_SC_NAME_FIN_BUT_NO_ACK_BIT_ICMP_REG = "FIN but no ACK bit";
        public String NETSCREEN_ATTACK_SC_NAME_FRAGMENTED_TRAFFIC_ICMP_REG = "Fragmented traffic";
        public String NETSCREEN_ATTACK_SC_NAME_ICMP_FRAGMENT_ICMP_REG = "ICMP fragment";
        public String NETSCREEN_ATTACK_SC_NAME_JAVA_APPLET_BLOCKED_ICMP_REG = "Java applet ";
        public String NETSCREEN_ATTACK_SC_NAME_LARGE_ICMP_PACKET_ICMP_REG = "Large ICMP packet";
        public String NETSCREEN_ATTACK_SC_NAME_MALICIOUS_URL_ICMP_REG = "Malicious URL";
        public String NETSCREEN_ATTACK_SC_NAME_NO_TCP_FLAG_ICMP_REG = "No TCP flag";
        public String NETSCREEN_ATTACK_SC_NAME_SRC_IP_SESSION_LIMIT_ICMP_REG = "Src IP session limit";
        public String NETSCREEN_ATTACK_SC_NAME_SYN_AND_FIN_BITS_ICMP_REG = "SYN and FIN bits";
        public String NETSCREEN_ATTACK_SC_NAME_SYN_FRAGMENT_ICMP_REG = "SYN fragment";
        public String NETSCREEN_ATTACK_SC_NAME_SYN_ACK_ACK_PROXY_DOS_ICMP_REG = "SYN-ACK-ACK Proxy DoS";
        public String NETSCREEN_ATTACK_SC_NAME_UNKNOWN_PROTOCOL_ICMP_REG = "Unknown protocol";
        public String NETSCREEN_ATTACK_SC_NAME_ZIP_FILE_BLOCKED_ICMP_REG = "ZIP file ";

        /**************************************
         *   Netscreen攻撃ブロック定義(prefix=NETAB)  *
         **************************************/
        public String NETSCREEN_ATTACK_DI_INCLUDE_REG = "has been detected from";
        /// <summary>
        /// The same phrase as NETSCREEN_ATTACK_DI_INCLUDE_REG, padded with spaces; for 'NAME has
        /// been detected from A to B through policy 7 4 times.' the name is NAME, the source A and
        /// the destination B.
        /// </summary>
        public String NETSCREEN_ATTACK_DI_NAME_END_IDX_OR = " has been detected from ";
        public String NETSCREEN_ATTACK_DI_SRC_END_IDX_OR = " to ";
        public String NETSCREEN_ATTACK_DI_DST_END_IDX_OR = " through ";
        /// <summary>
        /// Regex fragments: \d+ takes the policy number and the escaped dot is a literal full stop,
        /// so in 'through policy 7 4 times.' the count between them is 4.
        /// </summary>
        public String NETSCREEN_ATTACK_DI_TIMES_START_REG = "through policy \\d+ ";
        public String NETSCREEN_ATTACK_DI_TIMES_END_REG = " times\\.";


        //危険度
        public String NETSCREEN_SEVERITY_EMERGENCY_REG_ICMP = "emergency";
        /// <summary>
        /// Seven levels, in which error, warning, notification and information stand for HIGH,
        /// MEDIUM, LOW and INFO.
        /// </summary>
        public String NETSCREEN_SEVERITY_ALERT_REG_ICMP = "alert";
        public String NETSCREEN_SEVERITY_CRITICAL_REG_ICMP = "critical";
        public String NETSCREEN_SEVERITY_HIGH_REG_ICMP = "error";
        public String NETSCREEN_SEVERITY_MEDIUM_REG_ICMP = "warning";
        public String NETSCREEN_SEVERITY_LOW_REG_ICMP = "notification";
        public String NETSCREEN_SEVERITY_INFO_REG_ICMP = "information";

        /*************************************
         *   Netscreenウィルス定義(prefix=NETV)  *
         *************************************/
        public String NETSCREEN_VIRUS_INCLUDE_REG = "^AV: VIRUS FOUND:";
        /// <summary>
        /// The include pattern is anchored, and this start marker repeats it with a trailing space
        /// and no anchor, so for 'AV: VIRUS FOUND: A-&gt;B, ... virus NAME, ...' the source is A.
        /// </summary>
        public String NETSCREEN_VIRUS_SRC_START_IDX_OR = "AV: VIRUS FOUND: ";
        public String NETSCREEN_VIRUS_SRC_END_IDX_OR = "->";
        /// <summary>
        /// Two alternatives, ', ' and a single space.
        /// </summary>
        public String NETSCREEN_VIRUS_DST_END_IDX_OR = ", | ";
        public String NETSCREEN_VIRUS_NAME_START_IDX_OR = " virus ";
        /// <summary>
        /// The name ends at ', ' or ' ('.
        /// </summary>
        public String NETSCREEN_VIRUS_NAME_END_IDX_OR = ", | (";

        /*************************************
         *   Netscreenスパム定義(prefix=NETS)    *
         *************************************/
        public String NETSCREEN_SPAM_INCLUDE_REG = "^Anti-Spam: SPAM FOUND !";
        /// <summary>
        /// The sender sits between '(' and ')', and the mail address between '&lt;' and '&gt;'.
        /// </summary>
        public String NETSCREEN_SPAM_FROM_START_IDX_OR = "(";
        public String NETSCREEN_SPAM_FROM_END_IDX_OR = ")";
        public String NETSCREEN_SPAM_MAIL_START_IDX_OR = "<";
        public String NETSCREEN_SPAM_MAIL_END_IDX_OR = ">";

        /************************************
         *   Netscreenウェブ定義(prefix=NETW)   *
         ************************************/
        public String NETSCREEN_WEBF_INCLUDE_REG = "^UF-MGR: URL BLOCKED:";
        /// <summary>
        /// Blocked and permitted messages each have an anchored prefix here and an unanchored start
        /// marker with a trailing space below.
        /// </summary>
        public String NETSCREEN_WEBF_INCLUDE_PERMITTED_REG = "^UF-MGR: URL PERMITTED:";
        /// <summary>
        /// Two alternatives, ', Your page ' and '-&gt;'; the OR2 form keeps only '-&gt;', and
        /// START2 is ') '.
        /// </summary>
        public String NETSCREEN_WEBF_DOMAIN_START_IDX_OR = ", Your page |->";
        public String NETSCREEN_WEBF_DOMAIN_START_IDX_OR2 = "->";
        public String NETSCREEN_WEBF_DOMAIN_START2_IDX = ") ";
        /// <summary>
        /// Four alternatives: ' /', '/', ' CATEGORY: ' and ' category: '; the OR2 form drops the
        /// first.
        /// </summary>
        public String NETSCREEN_WEBF_DOMAIN_END_IDX_OR = " /|/| CATEGORY: | category: ";
        public String NETSCREEN_WEBF_DOMAIN_END_IDX_OR2 = "/| CATEGORY: | category: ";
        public String NETSCREEN_WEBF_FROM_START_IDX_OR = "UF-MGR: URL BLOCKED: ";
        public String NETSCREEN_WEBF_FROM_START_IDX_OR2 = "UF-MGR: URL PERMITTED: ";
        public String NETSCREEN_WEBF_FROM_END_IDX_OR = "->";
        /// <summary>
        /// Category markers in both cases; the category ends at ', reason:' or ' REASON: '.
        /// </summary>
        public String NETSCREEN_WEBF_CAT_START_IDX_OR = " category: | CATEGORY: ";
        public String NETSCREEN_WEBF_CAT_END_IDX_OR = ", reason:| REASON: ";


        /***************************************
         *   Netscreen資源不足定義(prefix=NETR)    *
         ***************************************/
        public String NETSCREEN_RESOURCE_CPU_INCLUDE_REG = "CPU utilization is high";
        /// <summary>
        /// Three plain phrases for CPU, memory and session messages, each matched as a substring.
        /// </summary>
        public String NETSCREEN_RESOURCE_MEM_INCLUDE_REG = "System memory is low";
        public String NETSCREEN_RESOURCE_SES_INCLUDE_REG = "Session utilization has reached";

        /***********************************
         *   Netscreenログイン定義(prefix=NETL)  *
         ***********************************/
        //FGT以外はNetscreenと同じ形式
        public String NETSCREEN_LOGIN_STARTWITH_IDX = "Login attempt to system by admin";
        /// <summary>
        /// Failure texts: a prefix phrase, a Web phrase and a console phrase; the source follows '
        /// from ' and ends at a space, ' has failed' or ' failed'.
        /// </summary>
        public String NETSCREEN_LOGIN_INCLUDE_REG = "login attempt for Web";
        public String NETSCREEN_LOGIN_FROM_REG = "via the console has failed";
        public String NETSCREEN_LOGIN_FROM_START_IDX_OR = " from ";
        public String NETSCREEN_LOGIN_FROM_END_IDX_OR = " | has failed| failed";

        /// <summary>
        /// Success texts start with Admin user (anchored) and contain has logged on via or logged
        /// in for Web; the source runs from ' from ' to a space or ' ('.
        /// </summary>
        public String NETSCREEN_LOGIN_SUCCESS_INCLUDE1_REG = "^Admin user";
        public String NETSCREEN_LOGIN_SUCCESS_INCLUDE2_REG = "has logged on via|logged in for Web";
        public String NETSCREEN_LOGIN_SUCCESS_FROM_START_IDX_OR = " from ";
        public String NETSCREEN_LOGIN_SUCCESS_FROM_END_IDX_OR = " | (";

        //引用符号
        public String NETSCREEN_LOGIN_SUCCESS_CONSOLE_ICMP_REG = "console";

        // HA切換定義
        public String NETSCREEN_HA_START_IDX_OR = "Peer device";
        /// <summary>
        /// The device text starts at Peer device and ends at ' to inoperable.' or ' disappeared.'.
        /// </summary>
        public String NETSCREEN_HA_END_IDX_OR = " to inoperable.| disappeared.";

        /***************************************
         *   Netscreen VPNセッション切レ定義(prefix=NETVPNSS)    *
         ***************************************/
        //NS only
        public String NETSCREEN_VPN_SES_START_IDX_OR = "VPN ";
        /// <summary>
        /// The VPN text runs from 'VPN ' to ' is down.'; its name lies between the first two single
        /// quotes, since the name's start and end markers are both a single quote.
        /// </summary>
        public String NETSCREEN_VPN_SES_END_IDX_OR = " is down.";
        public String NETSCREEN_VPN_SES_NAME_START_IDX_OR = "'";
        public String NETSCREEN_VPN_SES_NAME_END_IDX_OR = "'";

        /***************************************
         *   Netscreen Linkダウン定義(prefix=NETLD)    *
         ***************************************/
        //NS only
        public String NETSCREEN_LINKDOWN_IF_START_IDX_OR = "The physical state of interface ";
        /// <summary>
        /// The interface name lies between these two phrases, whose spaces are part of the markers.
        /// </summary>
        public String NETSCREEN_LINKDOWN_IF_END_IDX_OR = " has changed to Down";

    }
}
