/*
 * Holds a set of log-matching words in public instance fields that are neither const nor readonly,
 * grouped by log category: traffic, attacks, severity, virus, spam, web filtering, DLP,
 * application control, resources, login, HA, VPN sessions and link down. Many values are regular
 * expressions. Some are anchored with ^ and $ for an exact match, and others are bare and match as
 * a substring. The _IDX_OR values hold start or end markers, several with '|'-separated
 * alternatives. Two ints hold protocol numbers, and one bool flag starts false. The single method
 * reads twelve attack-name fields at call time and joins them into one alternation.
 */
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class FortiGateWords
    {
        //action定義
        public bool FORTIGATE56_IS_APP_DENY = false;

        // fortigate定義
        public string FORTIGATE_NORMAL_TYPE_REG = "traffic";
        /// <summary>
        /// A bare pattern like this one, and the four after it, matches as a substring, so accept
        /// would also hit any longer value that contains it; the ^...$ patterns further down
        /// require the whole value to be the word.
        /// </summary>
        public string FORTIGATE_STATUS_ACCEPT_REG = "accept";
        public string FORTIGATE_STATUS_DENY_REG = "deny";
        public string FORTIGATE_VPN_NA_ICMP_OR = "n/a";
        public string FORTIGATE_NORMAL_SUBTYPE_ICMP_REG = "allowed";
        public string FORTIGATE_DENY_SUBTYPE_ICMP_REG = "violation";

        /// <summary>
        /// 6 and 17 are the IANA-assigned IP protocol numbers for TCP and UDP.
        /// </summary>
        public int FORTIGATE_PROTO_NUM_TCP = 6;
        public int FORTIGATE_PROTO_NUM_UDP = 17;

        /// <summary>
        /// Anchored at both ends, so event matches but events does not; the same holds for each
        /// alternative written as ^...$ in this class.
        /// </summary>
        public string FORTIGATE_TYPE_EVENT_ICMP_REG = "^event$";
        public string FORTIGATE_SUBTYPE_FORWARD_ICMP_REG = "^forward$";
        public string FORTIGATE_SUBTYPE_SYSTEM_ICMP_REG = "^system$";

        /// <summary>
        /// Each alternative carries its own anchors, so close, accept or timeout must be the whole
        /// value; deny matches only FORTIGATE_DENY_STATUS_VALUE_ICMP_REG, so the two sets do not
        /// overlap.
        /// </summary>
        public string FORTIGATE_NORMAL_STATUS_VALUE_ICMP_REG = "^close$|^accept$|^timeout$";
        public string FORTIGATE_NORMAL_UTMACTION_VALUE_ICMP_REG = "^passthrough$|^allow$";
        public string FORTIGATE_DENY_STATUS_VALUE_ICMP_REG = "^deny$";
        public string FORTIGATE_DENY_UTMACTION_VALUE_ICMP_REG = "^blocked$|^block$|^reset$";

        /***************************************
         *   FortiGate攻撃定義(prefix=FORTIA)  *
         ***************************************/
        public string FORTIGATE_ATTACK_TYPE_REG = "ips";
        /// <summary>
        /// Start and end markers for an attack name and a repeat count: in 'xyz: NAME, repeats 5
        /// times' the text after ': ' up to ',' is NAME, and the text between ', repeats ' and '
        /// times' is 5.
        /// </summary>
        public string FORTIGATE_ATTACK_NAME_START_IDX_OR = ": ";
        /// <summary>
        /// Three '|'-separated alternatives: a comma, a space followed by '[', and a double quote.
        /// </summary>
        public string FORTIGATE_ATTACK_NAME_END_IDX_OR = ",| [|\"";
        public string FORTIGATE_ATTACK_TIMES_START_IDX_OR = ", repeats ";
        public string FORTIGATE_ATTACK_TIMES_END_IDX_OR = " times";
        public string FORTIGATE_ATTACK_STATUS_DETECTION_REG = "detected";

        /// <summary>
        /// P1 pairs type utm with subtype ips, and P2 pairs anomaly with anomaly, all as exact
        /// anchored matches; the prevention pattern lists the anchored values dropped, reset and
        /// clear_session.
        /// </summary>
        public string FORTIGATE_ATTACK5X_TYPE_P1_ICMP_REG = "^utm$";
        public string FORTIGATE_ATTACK5X_SUBTYPE_P1_ICMP_REG = "^ips$";
        public string FORTIGATE_ATTACK5X_TYPE_P2_ICMP_REG = "^anomaly$";
        public string FORTIGATE_ATTACK5X_SUBTYPE_P2_ICMP_REG = "^anomaly$";
        public string FORTIGATE_ATTACK5X_PREVENTION_ICMP_REG = "^dropped$|^reset$|^clear_session$";

        /// <summary>
        /// These twelve names carry no anchors; getFortigateAllAttackNamesICmpReg reads every one
        /// of them, so editing a value here also changes that method's result.
        /// </summary>
        public string FORTIGATE_ATTACK_NAME_TCP_SYN_FLOOD_ICMP_REG = "tcp_syn_flood";
        public string FORTIGATE_ATTACK_NAME_TCP_PORT_SCAN_ICMP_REG = "tcp_port_scan";
        public string FORTIGATE_ATTACK_NAME_TCP_SRC_SESSION_ICMP_REG = "tcp_src_session";
        public string FORTIGATE_ATTACK_NAME_TCP_DST_SESSION_ICMP_REG = "tcp_dst_session";
        public string FORTIGATE_ATTACK_NAME_UDP_FLOOD_ICMP_REG = "udp_flood";
        public string FORTIGATE_ATTACK_NAME_UDP_SCAN_ICMP_REG = "udp_scan";
        public string FORTIGATE_ATTACK_NAME_UDP_SRC_SESSION_ICMP_REG = "udp_src_session";
        public string FORTIGATE_ATTACK_NAME_UDP_DST_SESSION_ICMP_REG = "udp_dst_session";
        public string FORTIGATE_ATTACK_NAME_ICMP_FLOOD_ICMP_REG = "icmp_flood";
        public string FORTIGATE_ATTACK_NAME_ICMP_SWEEP_ICMP_REG = "icmp_sweep";
        public string FORTIGATE_ATTACK_NAME_ICMP_SRC_SESSION_ICMP_REG = "icmp_src_session";
        public string FORTIGATE_ATTACK_NAME_ICMP_DST_SESSION_ICMP_REG = "icmp_dst_session";

        /********************************
         *   FortiGate危険度定義(prefix=FORTID) *
         ********************************/
        public string FORTIGATE_SEVERITY_CRITICAL_REG_ICMP = "critical";
        /// <summary>
        /// Five severity words, unanchored, so high would also match inside a longer value such as
        /// highest.
        /// </summary>
        public string FORTIGATE_SEVERITY_HIGH_REG_ICMP = "high";
        public string FORTIGATE_SEVERITY_MEDIUM_REG_ICMP = "medium";
        public string FORTIGATE_SEVERITY_LOW_REG_ICMP = "low";
        public string FORTIGATE_SEVERITY_INFO_REG_ICMP = "info";


        /***************************************
         *   FortiGateウィルス定義(prefix=FORTIV)  *
         ***************************************/
        public string FORTIGATE_VIRUS_TYPE_REG = "virus";
        public string FORTIGATE_VIRUS_SUBTYPE_REG = "infected";
        /// <summary>
        /// Three unanchored '|'-separated alternatives, unlike the anchored virus status, action
        /// and event patterns that follow.
        /// </summary>
        public string FORTIGATE_VIRUS_VALUE_ICMP_OR = "unknown|subpicious|n/a";
        public string FORTIGATE_VIRUS_STATUS_ICMP_REG = "^close$";
        public string FORTIGATE_VIRUS_UTMACTION_ICMP_REG = "^blocked$";
        public string FORTIGATE_VIRUS_UTMEVENT_ICMP_REG = "^virus$";

        /// <summary>
        /// This 5X pair shares the anchored utm type with the attack P1, spam and web-filter 5X
        /// pairs and differs from them by its subtype, virus.
        /// </summary>
        public string FORTIGATE_VIRUS5X_TYPE_ICMP_REG = "^utm$";
        public string FORTIGATE_VIRUS5X_SUBTYPE_ICMP_REG = "^virus$";

        /*************************************
         *   FortiGateスパム定義(prefix=FORTIS)  *
         *************************************/
        public string FORTIGATE_SPAM_TYPE_REG = "emailfilter";
        public string FORTIGATE_SPAM_STATUS_REG = "detected";
        public string FORTIGATE_SPAM_SUBTYPE_SRC_REG = "smtp";
        /// <summary>
        /// Two alternatives, pop3 and imap, against the single smtp of
        /// FORTIGATE_SPAM_SUBTYPE_SRC_REG; both are unanchored.
        /// </summary>
        public string FORTIGATE_SPAM_SUBTYPE_DST_REG = "pop3|imap";
        public string FORTIGATE_SPAM_PRI_ICMP_REG = "notice";
        public string FORTIGATE_SPAM_STATUS_ICMP_REG = "^close$";
        /// <summary>
        /// Block and pass are split into two anchored actions, blocked and passthrough, next to the
        /// anchored spamfilter event and the exempted action.
        /// </summary>
        public string FORTIGATE_SPAM_UTMACTION_BLOCK_ICMP_REG = "^blocked$";
        public string FORTIGATE_SPAM_UTMACTION_PASS_ICMP_REG = "^passthrough$";
        public string FORTIGATE_SPAM_UTMEVENT_ICMP_REG = "^spamfilter$";
        public string FORTIGATE_SPAM_ACTION_NOT_ICMP_REG = "^exempted$";
        public string FORTIGATE_SPAM_SERVICE_SRC_ICMP_REG = "^smtp$";

        public string FORTIGATE_SPAM5X_TYPE_ICMP_REG = "^utm$";
        public string FORTIGATE_SPAM5X_SUBTYPE_ICMP_REG = "^emailfilter$";

        /**********************************
         *   FortiGateウェブ定義(prefix=FORTIW) *
         **********************************/
        public string FORTIGATE_WEBF_TYPE_REG = "webfilter";
        /// <summary>
        /// Unanchored, so block alone already matches blocked; the subtype list below anchors each
        /// of its five alternatives instead.
        /// </summary>
        public string FORTIGATE_WEBF_STATUS_REG = "block|blocked";
        public string FORTIGATE_WEBF_SUBTYPE_REG = "^urlfilter$|^content$|^catblock$|^ftgd$|^ftgd_blk$";

        //FG56
        public string FORTIGATE_WEBF_EVENTTYPE_BLOCK_ICMP_REG = "^ftgd_blk$";
        /// <summary>
        /// Exact-match event types ftgd_blk and ftgd_allow, next to the exact statuses blocked and
        /// passthrough.
        /// </summary>
        public string FORTIGATE_WEBF_EVENTTYPE_ALLOW_ICMP_REG = "^ftgd_allow$";
        public string FORTIGATE_WEBF_STATUS_BLOCKED_ICMP_REG = "^blocked$";
        public string FORTIGATE_WEBF_STATUS_PASSTHROUGH_ICMP_REG = "^passthrough$";
        //FG5X
        public string FORTIGATE_WEBF_DOMAIN1_START_IDX_OR = "http%3A%2F%2F";
        public string FORTIGATE_WEBF_DOMAIN1_END_IDX_OR = "%";
        public string FORTIGATE_WEBF_DOMAIN2_START_IDX_OR = "http://";
        public string FORTIGATE_WEBF_DOMAIN2_END_IDX_OR = "/";
        public string FORTIGATE_WEBF_DOMAIN3_START_IDX_OR = "https%3A%2F%2F";
        public string FORTIGATE_WEBF_DOMAIN3_END_IDX_OR = "%";
        public string FORTIGATE_WEBF_DOMAIN4_START_IDX_OR = "https://";
        public string FORTIGATE_WEBF_DOMAIN4_END_IDX_OR = "/";

        public string FORTIGATE_WEBF5X_TYPE_ICMP_REG = "^utm$";
        public string FORTIGATE_WEBF5X_SUBTYPE_ICMP_REG = "^webfilter$";
        public string FORTIGATE_WEBF5X_EVENTTYPE_BLOCK_ICMP_REG = "^ftgd_blk$|^urlfilter$";
        public string FORTIGATE_WEBF5X_ACTION_BLOCK_ICMP_REG = "^blocked$";
        public string FORTIGATE_WEBF5X_EVENTTYPE_PASS1_ICMP_REG = "^ftgd_allow$";
        /// <summary>
        /// Same value as FORTIGATE_WEBF5X_EVENTTYPE_BLOCK_ICMP_REG; among these fields the two
        /// cases differ in the paired action, blocked versus passthrough.
        /// </summary>
        public string FORTIGATE_WEBF5X_EVENTTYPE_PASS2_ICMP_REG = "^ftgd_blk$|^urlfilter$";
        public string FORTIGATE_WEBF5X_ACTION_PASS2_ICMP_REG = "^passthrough$";

        /********************************
         *   FortiGateDLP定義(prefix=OFFT) *
         ********************************/
        public string FORTIGATE_DLP_TYPE_ICMP_REG = "^dlp$";
        public string FORTIGATE_DLP_SUBTYPE_ICMP_REG = "^dlp$";
        public string FORTIGATE_DLP_STATUS_ICMP_REG = "^detected$";
        /// <summary>
        /// Uppercase N/A, where FORTIGATE_VPN_NA_ICMP_OR and FORTIGATE_APP_TYPE_NOT_ICMP_OR use
        /// lowercase n/a; .NET regular expressions compare case-sensitively unless
        /// RegexOptions.IgnoreCase is given.
        /// </summary>
        public string FORTIGATE_DLP_NA_ICMP_REG = "^N/A$";

        public string FORTIGATE_DLP_ACTION_LOGONLY_ICMP_REG = "^Log-Only$";
        /// <summary>
        /// Four anchored alternatives, two of them with an inner space, so quarantine ip only
        /// matches with exactly one space between its words.
        /// </summary>
        public string FORTIGATE_DLP_ACTION_BLOCK_ICMP_REG = "^Block$|^ban$|^quarantine ip$|^quarantine interface$";
        public string FORTIGATE_DLP_FILETYPE_ICMP_REG = "^unknown$|^N/A$";

        /*******************************************
         *   FortiGate application control定義(prefix=FORTIA)  *
         *******************************************/
        public string FORTIGATE_APP_TYPE_REG = "app-ctrl";
        public string FORTIGATE_APP_TYPE_NOT_ICMP_OR = "n/a";
        public string FORTIGATE_APP_ACTION_PASS_REG = "^pass$";
        public string FORTIGATE_APP_ACTION_REG = "^block$";
        public string FORTIGATE_APP_ACTION_RESET_REG = "^reset$";
        /// <summary>
        /// End marker: in 'NAME, repeated 3 times' the text before ', repeated' is NAME.
        /// </summary>
        public string FORTIGATE_APP_MSG_END_IDX_OR = ", repeated";

        public string FORTIGATE_APP_APPACT_PASS_ICMP_REG = "^detected$";
        public string FORTIGATE_APP_APPACT_DENY_ICMP_REG = "^drop-session$|^reset$";

        public string FORTIGATE56_APP_DENY_TYPE_ICMP_REG = "^utm$";
        public string FORTIGATE56_APP_DENY_SUBTYPE_ICMP_REG = "^app-ctrl$";
        public string FORTIGATE56_APP_DENY_ACTION_ICMP_REG = "^block$";

        public string FORTIGATE_TRAFFIC_STATUS_ACCEPT_ICMP_REG = "^accept$|^close$|^timeout$";
        public string FORTIGATE_TRAFFIC_STATUS_DENY_ICMP_REG = "^deny$";

        /// <summary>
        /// A five-step scale from ^critical$ at 5 down to ^low$ at 1, with elevated at 2 between
        /// medium and low.
        /// </summary>
        public string FORTIGATE_APPRISK_5_ICMP_REG = "^critical$";
        public string FORTIGATE_APPRISK_4_ICMP_REG = "^high$";
        public string FORTIGATE_APPRISK_3_ICMP_REG = "^medium$";
        public string FORTIGATE_APPRISK_2_ICMP_REG = "^elevated$";
        public string FORTIGATE_APPRISK_1_ICMP_REG = "^low$";

        /********************************
         *   FortiGate資源定義(prefix=FORTIR) *
         ********************************/
        public string FORTIGATE_RESOURCE_TYPE_REG = "event";
        /// <summary>
        /// Two unanchored subtype alternatives, his-performance and perf-historical, while the
        /// action pattern requires exactly perf-stats.
        /// </summary>
        public string FORTIGATE_RESOURCE_SUBTYPE_REG = "his-performance|perf-historical";
        public string FORTIGATE_RESOURCE_ACTION_ICMP_REG = "^perf-stats$";

        /********************************
         *   FortiGateログイン定義(prefix=FORTIL) *
         ********************************/
        public string FORTIGATE_LOGIN_ACTION_REG = "login";
        /// <summary>
        /// Four unanchored reason alternatives; any value containing one of them matches.
        /// </summary>
        public string FORTIGATE_LOGIN_REASON_REG = "name_invalid|passwd_invalid|ip_blocked|authentication_failure";
        /// <summary>
        /// The value is taken from between '(' and ')', so for 'x(y)' it is y.
        /// </summary>
        public string FORTIGATE_LOGIN_UI_START_IDX_OR = "(";
        public string FORTIGATE_LOGIN_UI_END_IDX_OR = ")";

        //引用符号
        public string FORTIGATE_LOGIN_UI_CONSOLE_REG = "console";
        /// <summary>
        /// Both this word and console above are bare, so each matches as a substring.
        /// </summary>
        public string FORTIGATE_LOGIN_SUCCESS_STATUS_REG = "success";


        /*******************************
         *   FortiGate HA切換定義(prefix=FORTIH) *
         *******************************/
        public string FORTIGATE_HA_TYPE_REG = "event";
        public string FORTIGATE_HA_SUBTYPE_REG = "ha";
        /// <summary>
        /// Four alternatives anchored only at the start, so a message beginning with any of these
        /// prefixes matches whatever follows; FORTIGATE_HA_MSG_END_REG anchors link failed at the
        /// end instead.
        /// </summary>
        public string FORTIGATE_HA_MSG_START_REG = "^HA master heartbeat interface|^HA slave heartbeat interface|^HA master monitored interface|^HA slave monitored interface";
        public string FORTIGATE_HA_MSG_END_REG = "link failed$";
        /// <summary>
        /// Each doubled backslash in the source yields one, so the regex sees \( and \) and matches
        /// literal parentheses; the whole message must equal HA device(interface) fail.
        /// </summary>
        public string FORTIGATE_HA_MSG_EQUAL_REG = "^HA device\\(interface\\) fail$";
        public string FORTIGATE_HA_MSG_EQUAL_FOR_HBDN_REASON_REG = "^Heartbeat device\\(interface\\) down$";
        public string FORTIGATE_HA_HBDN_REASON_REG = "linkfail";

        /***************************************
         *   FortiGate VPNセッション切レ検知定義(prefix=FORTIAVSD)  *
         ***************************************/
        public string FORTIGATE_VPN_SES_TYPE_REG = "event";
        public string FORTIGATE_VPN_SES_SUBTYPE_REG = "ipsec";

        public string FORTIGATE_VPN_SES_STATUS_REG = "dpd_failure";
        /// <summary>
        /// Anchored only at the start; FORTIGATE_VPN_SES_MSG_EQUAL_REG has no anchors, so as a
        /// regex it matches IPsec DPD failure anywhere in the text.
        /// </summary>
        public string FORTIGATE_VPN_SES_MSG_START_REG = "^IPsec DPD detected";
        public string FORTIGATE_VPN_SES_MSG_EQUAL_REG = "IPsec DPD failure";

        /***************************************
         *   FortiGate Linkダウン定義(prefix=FORTILD)  *
         ***************************************/
        public string FORTIGATE_LINKDOWN_TYPE_REG = "event";
        public string FORTIGATE_LINKDOWN_ACTION_REG = "interface-stat-change";
        public string FORTIGATE_LINKDOWN_STATUS_REG_ICMP = "DOWN";
        /// <summary>
        /// The markers keep their outer spaces, so in 'x Interface port1 was turned down' the text
        /// between them is port1 with no padding.
        /// </summary>
        public string FORTIGATE_LINKDOWN_IF_START_IDX_OR = " Interface ";
        public string FORTIGATE_LINKDOWN_IF_END_IDX_OR = " was turned down";


        /// <summary>
        /// Builds tcp_syn_flood|tcp_port_scan|...|icmp_dst_session from the twelve name fields, in
        /// TCP, UDP, ICMP order, with eleven '|' separators and no ^ or $. The fields are read on
        /// each call, so later edits show up in the result. Used as a regex, the result matches any
        /// text that contains one of the names, tcp_syn_flood_x included.
        /// </summary>
        public string getFortigateAllAttackNamesICmpReg()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append(FORTIGATE_ATTACK_NAME_TCP_SYN_FLOOD_ICMP_REG);
            // A bar goes only between two names, so the result neither starts nor ends with '|'.
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_TCP_PORT_SCAN_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_TCP_SRC_SESSION_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_TCP_DST_SESSION_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_UDP_FLOOD_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_UDP_SCAN_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_UDP_SRC_SESSION_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_UDP_DST_SESSION_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_ICMP_FLOOD_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_ICMP_SWEEP_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_ICMP_SRC_SESSION_ICMP_REG);
            ret.Append('|');
            ret.Append(FORTIGATE_ATTACK_NAME_ICMP_DST_SESSION_ICMP_REG);
            return ret.ToString();
        }

    }
}
