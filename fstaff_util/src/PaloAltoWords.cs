/*
 * Holds field positions and word patterns for comma-separated log records, in public instance
 * fields that are not constants; the class has no methods. A start pattern finds a record by its
 * time stamp and type word, and integer fields give the position of each value of interest. String
 * patterns classify the type, content type, action, application, protocol and severity found
 * there, grouped by category: attack, virus, web filter, DLP, login, HA and link down.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class PaloAltoWords
    {
        /// <summary>
        /// Matches a comma and a date with a 2-4 digit year and 1-2 digit month and day, separated
        /// by '/'. Next come one or more spaces, a time of 1-2 digit parts, a comma, one field
        /// without commas and a comma. It ends with TRAFFIC, THREAT or SYSTEM in a captured group
        /// and a closing comma.
        /// </summary>
        public String PALOALTO_START_PATTERN_REG = ",\\d{2,4}/\\d{1,2}/\\d{1,2} +\\d{1,2}:\\d{1,2}:\\d{1,2},[^,]*,(TRAFFIC|THREAT|SYSTEM),";
        /// <summary>
        /// Several positions share a value (9, 15 and 32 each appear twice) under different names,
        /// so changing one field of such a pair leaves the other as it was.
        /// </summary>
        public int PALOALTO_FIELD_RECEIVE_TIME = 2;
        public int PALOALTO_FIELD_TYPE = 4;
        public int PALOALTO_FIELD_THREAT_CONTENT_TYPE = 5;
        public int PALOALTO_FIELD_SOURCE_ADDRESS = 8;
        public int PALOALTO_FIELD_DESTINATION_ADDRESS = 9;
        public int PALOALTO_FIELD_EVENTID = 9;
        public int PALOALTO_FIELD_RULE = 12;
        public int PALOALTO_FIELD_SOURCE_USER = 13;
        public int PALOALTO_FIELD_APPLICATION = 15;
        public int PALOALTO_FIELD_DESCRIPTION = 15;
        public int PALOALTO_FIELD_SOURCE_ZONE = 17;
        public int PALOALTO_FIELD_DESTINATION_ZONE = 18;
        public int PALOALTO_FIELD_SOURCE_ETHERNET = 19;
        public int PALOALTO_FIELD_REPEAT_COUNT = 24;
        public int PALOALTO_FIELD_DESTINATION_PORT = 26;
        public int PALOALTO_FIELD_IP_PROTOCOL = 30;
        public int PALOALTO_FIELD_ACTION = 31;
        public int PALOALTO_FIELD_BYTES = 32;
        public int PALOALTO_FIELD_URL = 32;
        public int PALOALTO_FIELD_THREAT_CONTENT_NAME = 33;
        public int PALOALTO_FIELD_CATEGORY = 34;
        public int PALOALTO_FIELD_SEVERITY = 35;

        /// <summary>
        /// Lowercase tcp and udp, matched as substrings.
        /// </summary>
        public String PALOALTO_IP_PROTOCOL_TCP_REG_ICMP = "tcp";
        public String PALOALTO_IP_PROTOCOL_UDP_REG_ICMP = "udp";

        //危険度
        public String PALOALTO_SEVERITY_CRITICAL_REG_ICMP = "critical";
        public String PALOALTO_SEVERITY_HIGH_REG_ICMP = "high";
        public String PALOALTO_SEVERITY_MEDIUM_REG_ICMP = "medium";
        public String PALOALTO_SEVERITY_LOW_REG_ICMP = "low";
        /// <summary>
        /// The lowest level is informational rather than info.
        /// </summary>
        public String PALOALTO_SEVERITY_INFO_REG_ICMP = "informational";


        /**********************************
         *   PaloAlto定義(prefix=N/A_ONLY) *
         **********************************/
        //type
        public String PALOALTO_TYPE_TRAFFIC_REG_ICMP = "TRAFFIC";
        /// <summary>
        /// Uppercase type words, the same three that PALOALTO_START_PATTERN_REG captures.
        /// </summary>
        public String PALOALTO_TYPE_THREAT_REG_ICMP = "THREAT";
        public String PALOALTO_TYPE_SYSTEM_REG_ICMP = "SYSTEM";

        //content type
        public String PALOALTO_NORMAL_CONTENT_TYPE_REG = "^end$";
        /// <summary>
        /// Anchored, so end, deny or drop must be the whole content type; the action patterns below
        /// are bare and match as substrings.
        /// </summary>
        public String PALOALTO_DENY_CONTENT_TYPE_REG = "^deny$|^drop$";

        //action
        public String PALOALTO_NORMAL_ACTION_REG = "allow";
        public String PALOALTO_DENY_ACTION_REG = "deny|drop";

        //application
        public String PALOALTO_NORMAL_UNKNOWN_APP_REG = "insufficient-data|unknown-tcp|unknown-udp";
        /// <summary>
        /// Anchored incomplete; the deny list below adds incomplete and not-applicable, unanchored,
        /// to the three unknown names of the normal list.
        /// </summary>
        public String PALOALTO_NORMAL_CAT_JUDGE_SKIP_APP_REG = "^incomplete$";
        public String PALOALTO_DENY_UNKNOWN_APP_REG = "insufficient-data|incomplete|not-applicable|unknown-tcp|unknown-udp";

        //protocol
        public String PALOALTO_IP_PROTOCOL_REG_ICMP = "tcp|udp";

        /*****************************************
         *   PaloAlto攻撃定義(prefix=PALOTHREAT)     *
         *****************************************/
        public String PALOALTO_ATTACK_CONTENT_TYPE_REG = "^flood$|^vulnerability$|^scan$|^packet$";
        /// <summary>
        /// Attack and virus share allow|alert for detection and differ in their content-type
        /// patterns.
        /// </summary>
        public String PALOALTO_ATTACK_ACTION_DETECTION_REG = "allow|alert";

        /****************************************
         *   PaloAltoウィルス定義(prefix=PALOTHREAT) *
         ****************************************/
        public String PALOALTO_VIRUS_CONTENT_TYPE_REG = "^virus$|^spyware$";
        public String PALOALTO_VIRUS_ACTION_DETECTION_REG = "allow|alert";

        /**********************************
         *   PaloAltoウェブ定義(prefix=PALOT)  *
         **********************************/
        public String PALOALTO_WEBF_CONTENT_TYPE_REG = "^url$";
        public String PALOALTO_WEBF_ACTION_DETECTION_REG = "block-continue";
        public String PALOALTO_WEBF_ACTION_PREVENTION_REG = "block-url|block-override";
        /// <summary>
        /// Being unanchored, continue and override also match inside block-continue and
        /// block-override, so one value can satisfy the pass pattern together with the detection or
        /// prevention pattern.
        /// </summary>
        public String PALOALTO_WEBF_ACTION_PASS_REG = "alert|override|continue";

        /**********************************
         *   PaloAlto DLP定義(prefix=PALOTD)   *
         **********************************/
        public String PALOALTO_DLP_CONTENT_TYPE_REG = "^file$|^data$";
        /// <summary>
        /// File and data are split out of the combined DLP content type; deny, reset-both and alert
        /// are exact anchored actions.
        /// </summary>
        public String PALOALTO_DLP_CONTENT_TYPE_FILE_REG = "^file$";
        public String PALOALTO_DLP_CONTENT_TYPE_DATA_REG = "^data$";
        public String PALOALTO_DLP_ACTION_DENY_REG = "^deny$";
        public String PALOALTO_DLP_ACTION_RESETBOTH_REG = "^reset-both$";
        public String PALOALTO_DLP_ACTION_ALERT_REG = "^alert$";

        /************************************
         *   PaloAltoログイン定義(prefix=PALOL)  *
         ************************************/
        public String PALOALTO_LOGIN_CONTENT_TYPE_REG = "^general$";

        //失敗
        public String PALOALTO_LOGIN_EVENTID_REG = "auth-fail";
        //成功
        public String PALOALTO_LOGIN_SUCCESS_DESCRIPTION_REG = " logged in ";
        /// <summary>
        /// Login failures carry the event id auth-fail, and successes a description containing '
        /// logged in '; the source follows ' from '.
        /// </summary>
        public String PALOALTO_LOGIN_FROM_START_IDX_OR = " from ";

        /***********************************
         *   PaloAlto HA切換定義(prefix=PALOH)   *
         ***********************************/
        public String PALOALTO_HA_CONTENT_TYPE_REG = "^ha$";
        /// <summary>
        /// An unanchored phrase for a move from state Passive to state Active.
        /// </summary>
        public String PALOALTO_HA_DESCRIPTION_REG = "moved from state Passive to state Active";

        /**********************************
         *   PaloAlto Linkダウン定義(prefix=PALOLD)    *
         **********************************/
        public String PALOALTO_LINKDOWN_IF_END_IDX_OR = ": Down ";
    }
}
