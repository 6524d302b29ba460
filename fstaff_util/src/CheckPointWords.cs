/*
 * Holds the fixed text that Check Point log records are compared against: patterns for product,
 * action, protocol, severity, scan direction and category values, plus the separator and column
 * names of an exported log. Each value is a public instance field rather than a constant, so every
 * CheckPointWords object carries its own copy and a caller can reassign a field on one instance
 * without affecting others. Fields with REG in their name are written in regular-expression
 * syntax, using | between alternatives and ^...$ where a whole value must match; the rest are
 * plain literals.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class CheckPointWords
    {
        /// <summary>
        /// Unanchored, so a product value only has to contain this phrase; '&amp;' and '-' carry no
        /// special meaning in a pattern outside a character class.
        /// </summary>
        public string CHECKPOINT_NORMAL_PRODUCT_ICMP_REG = @"VPN-1 & FireWall-1";
        public string CHECKPOINT_NORMAL_ACTION_ICMP_REG = @"accept";
        /// <summary>
        /// Unanchored alternation: any value containing 'drop' or 'reject' anywhere matches, unlike
        /// the anchored protocol pattern two lines below.
        /// </summary>
        public string CHECKPOINT_DENY_ACTION_ICMP_REG = @"drop|reject";
        public string CHECKPOINT_VPN_ACTION_ICMP_REG = @"decrypt|encrypt";
        /// <summary>
        /// Each alternative is anchored at both ends, so only the exact values 'tcp' or 'udp'
        /// match; 'tcp6' or ' tcp' do not.
        /// </summary>
        public string CHECKPOINT_NORMAL_PROTO_ICMP_REG = @"^tcp$|^udp$";
        public string CHECKPOINT_PROTO_TCP_ICMP_OR = @"tcp";
        public string CHECKPOINT_PROTO_UDP_ICMP_OR = @"udp";

        public string CHECKPOINT_ATTACK_PRODUCT_ICMP_REG = @"SmartDefense";
        /// <summary>
        /// The IPS and IDS patterns that follow split these four actions: 'monitor' alone on the
        /// IDS side, and drop, reject and prevent on the IPS side.
        /// </summary>
        public string CHECKPOINT_ATTACK_ACTION_ICMP_REG = @"drop|reject|monitor|prevent";
        public string CHECKPOINT_ATTACK_ACTION_IPS_ICMP_REG = @"drop|reject|prevent";
        public string CHECKPOINT_ATTACK_ACTION_IDS_ICMP_REG = @"monitor";
        /// <summary>
        /// The five severity patterns are each anchored to one digit from 0 to 4, so '4' matches
        /// only the critical pattern and a value such as '40' matches none of them.
        /// </summary>
        public string CHECKPOINT_SEVERITY_CRITICAL_REG_ICMP = @"^4$";
        public string CHECKPOINT_SEVERITY_HIGH_REG_ICMP = @"^3$";
        public string CHECKPOINT_SEVERITY_MEDIUM_REG_ICMP = @"^2$";
        public string CHECKPOINT_SEVERITY_LOW_REG_ICMP = @"^1$";
        public string CHECKPOINT_SEVERITY_INFO_REG_ICMP = @"^0$";

        /// <summary>
        /// Both virus product patterns are anchored, so '^Anti Virus$' does not match 'New Anti
        /// Virus'; the ^ requires the text to start at 'Anti', which keeps the two products apart.
        /// </summary>
        public string CHECKPOINT_VIRUS_PRODUCT_ICMP_REG = @"^Anti Virus$";
        public string CHECKPOINT_VIRUS_PRODUCT2_ICMP_REG = @"^New Anti Virus$";
        public string CHECKPOINT_VIRUS_ACTION_ICMP_REG = @"reject|block|monitor";
        public string CHECKPOINT_VIRUS_ACTION2_ICMP_REG = @"prevent|block|monitor|redirect";
        /// <summary>
        /// The alternatives are literal phrases with their inner spaces, so 'External to Internal'
        /// must appear with single spaces exactly as written.
        /// </summary>
        public string CHECKPOINT_VIRUS_SCANDIR_EXT_ICMP_REG = @"External to Internal|External to DMZ";
        public string CHECKPOINT_VIRUS_SCANDIR_DMZ_ICMP_REG = @"DMZ to External";
        public string CHECKPOINT_VIRUS_SCANDIR_INT_ICMP_REG = @"Internal to External";
        public string CHECKPOINT_VIRUS_ACTION_IPS_ICMP_REG = @"reject|block";
        public string CHECKPOINT_VIRUS_ACTION2_IPS_ICMP_REG = @"prevent|block|redirect";
        public string CHECKPOINT_VIRUS_ACTION_IDS_ICMP_REG = @"monitor";
        public string CHECKPOINT_SPAM_PRODUCT_ICMP_REG = @"Anti Spam";
        /// <summary>
        /// Anchored per alternative, so 'Spam' and 'Suspected Spam' match exactly while a value
        /// such as 'Not Spam' does not.
        /// </summary>
        public string CHECKPOINT_SPAM_CATEGORY_ICMP_REG = @"^Spam$|^Suspected Spam$";
        public string CHECKPOINT_SPAM_SUBTYPE_SRC_ICMP_REG = @"smtp";
        public string CHECKPOINT_SPAM_SUBTYPE_DST_ICMP_REG = @"pop";
        public string CHECKPOINT_WEBF_PRODUCT_ICMP_REG = @"Web Filtering";
        public string CHECKPOINT_WEBF_PRODUCT2_ICMP_REG = @"URL Filtering";
        public string CHECKPOINT_WEBF_ACTION_ICMP_REG = @"reject";
        public string CHECKPOINT_WEBF_ACTION2_ICMP_REG = @"block|drop";
        public string CHECKPOINT_APP_PRODUCT_ICMP_REG = @"^Application Control$";
        /// <summary>
        /// Exact action words only: 'allow' or 'accept' here and 'block' or 'drop' below, so a
        /// value such as 'blocked' matches neither.
        /// </summary>
        public string CHECKPOINT_APP_ACTION_ALLOW_ICMP_REG = @"^allow$|^accept$";
        public string CHECKPOINT_APP_ACTION_BLOCK_ICMP_REG = @"^block$|^drop$";

        /// <summary>
        /// A char rather than a string, unlike every other field in this class; columns in an
        /// exported record are separated by ';'.
        /// </summary>
        public char CHECKPOINT_EXPORT_DELIM = ';';
        /// <summary>
        /// Column names of an exported log, all lowercase; two of them, 'protection name' and
        /// 'virus name', contain a space that has to be kept when comparing.
        /// </summary>
        public string CHECKPOINT_EXPORT_FIELD_PRODUCT = @"product";
        public string CHECKPOINT_EXPORT_FIELD_SRC = @"src";
        public string CHECKPOINT_EXPORT_FIELD_DST = @"dst";
        public string CHECKPOINT_EXPORT_FIELD_BYTES = @"bytes";
        public string CHECKPOINT_EXPORT_FIELD_ACTION = @"action";
        public string CHECKPOINT_EXPORT_FIELD_RULE = @"rule";
        public string CHECKPOINT_EXPORT_FIELD_UP_MATCH_TABLE_MATCH_ID = @"up_match_table_match_id";
        public string CHECKPOINT_EXPORT_FIELD_DATE = @"date";
        public string CHECKPOINT_EXPORT_FIELD_TIME = @"time";
        public string CHECKPOINT_EXPORT_FIELD_PROTO = @"proto";
        public string CHECKPOINT_EXPORT_FIELD_SERVICE = @"service";
        public string CHECKPOINT_EXPORT_FIELD_ATTACK = @"attack";
        public string CHECKPOINT_EXPORT_FIELD_PROTECTION_NAME = @"protection name";
        public string CHECKPOINT_EXPORT_FIELD_SEVERITY = @"severity";
        public string CHECKPOINT_EXPORT_FIELD_VIRUS_NAME = @"virus name";
        public string CHECKPOINT_EXPORT_FIELD_EMAIL_SPAM_CATEGORY = @"email_spam_category";
        public string CHECKPOINT_EXPORT_FIELD_FROM = @"from";
        public string CHECKPOINT_EXPORT_FIELD_RESOURCE = @"resource";
        public string CHECKPOINT_EXPORT_FIELD_URL = @"url";
        public string CHECKPOINT_EXPORT_FIELD_CATEGORIES = @"categories";
        public string CHECKPOINT_EXPORT_FIELD_APPI_NAME = @"appi_name";
        public string CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_NAME = @"up_urlf_table_name";
        public string CHECKPOINT_EXPORT_FIELD_MATCHED_CATEGORY = @"matched_category";
        public string CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_CATEGORY = @"up_urlf_table_category";
        public string CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_MATCHED_CATEGORY = @"up_urlf_table_matched_category";
        public string CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_NAME = @"up_app_table_name";
        public string CHECKPOINT_EXPORT_FIELD_APP_CATEGORY = @"app_category";
        public string CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_CATEGORY = @"up_app_table_category";
        public string CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_MATCHED_CATEGORY = @"up_app_table_matched_category";
        public string CHECKPOINT_EXPORT_FIELD_APP_RISK = @"app_risk";
        public string CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_RISK = @"up_app_table_risk";
        public string CHECKPOINT_EXPORT_FIELD_PROTOCOL = @"protocol";
    }
}
