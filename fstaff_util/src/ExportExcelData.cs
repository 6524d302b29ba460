/*
 * Holds regular expressions and per-record helpers for reading firewall log lines of several
 * device types. LogRegexData compiles the patterns from a LogJudgeWords instance, once per FW_TYPE
 * found in the firewall settings; fields for types that were not processed stay null. The four
 * LogBaseData subclasses share one shape. Each one parses a date string into the inherited date
 * field. Each one ranks the inherited severityStr against the judge's severity patterns in a fixed
 * order. Each one formats a destination port with tcp or udp from a numeric protocol value.
 * LogNetscreenData and LogSRXData also cut ports off address strings using a '|'-separated
 * delimiter list from the judge.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;

/*----------------------------------------------------------
KeyMap定義
----------------------------------------------------------*/
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Compiled Regex objects shared by the log readers. The two common patterns are set on every
    /// setLogRegexData call. The model-specific fields are set only by the switch branch for the
    /// FW_TYPE being processed, so readers must use only the fields of types that were processed.
    /// </summary>
    public class LogRegexData
    {
        /// <summary>
        /// Matches four dot-separated groups of one to three characters. The second group also
        /// accepts the letters x, y and z, so a masked address such as "10.x.0.1" still matches.
        /// </summary>
        public Regex regCommonIPaddr;
        /// <summary>
        /// Matches a port range tied to a protocol in either order, case-insensitively. Both
        /// alternatives use the same group names: "(1024-2048)/tcp" and "UDP/(1024-2048)" both
        /// yield min 1024 and max 2048, with proto holding the matched protocol text.
        /// </summary>
        public Regex regRangeProto;
        public Regex regPAHeader;
        public Regex regSRXDateJudge;
        public Regex regSRXAtkIds;
        public Regex regSRXAtkIdp;
        public Regex regSRXAtkIdsHeader;
        public Regex regSRXAtkIdsHeaderSrc;
        public Regex regSRXAtkIdsHeaderDst;
        public Regex regSRXVirusIPAddr;
        public Regex regCiscoDate;
        public Regex regCiscoMessageId;
        public Regex regCiscoMsgIdNormalStart;
        public Regex regCiscoMsgIdNormalEndTcp;
        public Regex regCiscoMsgIdNormalEndUdp;
        public Regex regCiscoMsgIdDeny;
        public Regex regCiscoMsgIdDenyVpn72;
        public Regex regCiscoMsgIdDenyVpn91;
        public Regex regCiscoMsgIdAttack;
        /// <summary>
        /// Anchored alternation of the configured VPN names with '*' turned into '.*'. It stays
        /// null when the firewall has no VPN names, so callers must check for null before using it.
        /// </summary>
        public Regex regCiscoIPsecVpn;
        public Regex regCiscoProtoTcp;
        public Regex regCiscoProtoUdp;
        public Regex regCiscoAttackDeleteReg;

        /// <summary>
        /// Walks the firewall settings and builds the patterns once per distinct fwType. Fields
        /// from different types can be set side by side on the same instance.
        /// </summary>
        public LogRegexData(LogJudgeWords logJudgeWord, SortedDictionary<string, FirewallData> fwDataDict)
        {

            //同じタイプが複数回正規表現を作らないように対応
            Dictionary<FW_TYPE, bool> setRegEndFw = new Dictionary<FW_TYPE, bool>();
            // SortedDictionary enumerates in key order, so for each fwType only the first entry by
            // key is passed to setLogRegexData. The vpnName lists of later entries of the same
            // type are not read when the Cisco VPN pattern is built.
            foreach (KeyValuePair<string, FirewallData> kvp in fwDataDict)
            {
                FirewallData tmpFirewallData = kvp.Value;
                if (!setRegEndFw.ContainsKey(tmpFirewallData.fwType))
                {
                    this.setLogRegexData(logJudgeWord, tmpFirewallData);   //共通のため使用
                    // Recording the type after building it is what stops a second firewall of the
                    // same type from rebuilding, and overwriting, that type's patterns.
                    setRegEndFw.Add(tmpFirewallData.fwType, true);
                }
            }
        }

        /// <summary>
        /// Builds the common patterns plus the patterns for the single firewall's type.
        /// </summary>
        public LogRegexData(LogJudgeWords logJudgeWord, FirewallData firewallData)
        {
            this.setLogRegexData(logJudgeWord, firewallData);
        }

        /// <summary>
        /// LogRegexDataクラス固有の正規表現をセット
        /// </summary>
        /// <param name="logJudgeWord"></param>
        /// <param name="firewallData"></param>
        public void setLogRegexData(LogJudgeWords logJudgeWord, FirewallData firewallData)
        {
            // The builder is reused by the SRX branch and the Cisco branch, and each branch gives
            // it a new instance before using it.
            StringBuilder sb = null;

            //共通
            this.regCommonIPaddr = new Regex(@"\d{1,3}\.[0-9xyz]{1,3}\.\d{1,3}\.\d{1,3}");
            this.regRangeProto = new Regex(@"\((?<min>\d+)-(?<max>\d+)\)/(?<proto>tcp|udp)|(?<proto>tcp|udp)/\((?<min>\d+)-(?<max>\d+)\)", RegexOptions.IgnoreCase);

            /*----------------------------------------------------------
            機種別判定文言をセット
            ----------------------------------------------------------*/
            switch (firewallData.fwType)
            {
                // Only FW_TYPE.PaloAlto, SRX and Cisco have branches. Any other type gets just the
                // two common patterns above.
                case FW_TYPE.PaloAlto:

                    this.regPAHeader = new Regex(logJudgeWord.PA.PALOALTO_START_PATTERN_REG);

                    break;

                case FW_TYPE.SRX:

                    // Joins the configured SRX keyword patterns into one alternation. The Regex
                    // engine returns the leftmost position where any alternative matches, and
                    // getDateJudgeStr uses that position to cut the line.
                    sb = new StringBuilder();
                    sb.Append(logJudgeWord.SRX.SRX_ATTACK_IDS_REG);
                    sb.Append('|');
                    sb.Append(logJudgeWord.SRX.SRX_ATTACK_IDP_REG);
                    sb.Append('|');
                    sb.Append(logJudgeWord.SRX.SRX_VIRUS_REG);
                    sb.Append('|');
                    sb.Append(logJudgeWord.SRX.SRX_SPAM_REG);
                    sb.Append('|');
                    sb.Append(logJudgeWord.SRX.SRX_WEBF_REG);
                    // '|' + string concatenates into a string, so these lines add the same
                    // separator as the Append('|') calls above. Each pattern is appended without
                    // parentheses, so each whole pattern becomes its own alternative.
                    sb.Append('|' + logJudgeWord.SRX.SRX_NORMAL_KEYWORD_REG);
                    sb.Append('|' + logJudgeWord.SRX.SRX_DENY_KEYWORD_REG);
                    sb.Append('|' + logJudgeWord.SRX.SRX_LOGIN_REG);
                    sb.Append('|' + logJudgeWord.SRX.SRX_LOGIN_SUCCESS_REG);
                    sb.Append('|' + logJudgeWord.SRX.SRX_HA_REG);
                    sb.Append('|' + logJudgeWord.SRX.SRX_LINKDOWN_INCLUDE_REG_ICMP);

                    this.regSRXDateJudge = new Regex(sb.ToString());

                    // IDS and IDP attack patterns are also kept on their own, so a line already
                    // found by the combined pattern can be classified.
                    this.regSRXAtkIds = new Regex(logJudgeWord.SRX.SRX_ATTACK_IDS_REG);
                    this.regSRXAtkIdp = new Regex(logJudgeWord.SRX.SRX_ATTACK_IDP_REG);

                    // Header-removal patterns come from the judge words. This class compiles them
                    // but never applies them.
                    this.regSRXAtkIdsHeader = new Regex(logJudgeWord.SRX.SRX_ATTACK_IDS_REMOVE_HEADER_REG);
                    this.regSRXAtkIdsHeaderSrc = new Regex(logJudgeWord.SRX.SRX_ATTACK_IDS_REMOVE_HEADER_SRC_REG);
                    this.regSRXAtkIdsHeaderDst = new Regex(logJudgeWord.SRX.SRX_ATTACK_IDS_REMOVE_HEADER_DST_REG);

                    this.regSRXVirusIPAddr = new Regex(logJudgeWord.SRX.SRX_VIRUS_FROM_TO_REG);

                    break;

                case FW_TYPE.Cisco:

                    // Matches a three-letter month token, a one- or two-digit day, a four-digit
                    // year and an h:mm:ss or hh:mm:ss time. Runs of spaces are allowed after the
                    // month and after the year.
                    this.regCiscoDate = new Regex(@"[A-Za-z]{3} +\d{1,2} \d{4} +\d{1,2}:\d{2}:\d{2}");
                    // Matches an "ASA" or "PIX" tag in any case, then a hyphen, one digit, a
                    // hyphen, six digits and a colon, for example "asa-4-123456:".
                    this.regCiscoMessageId = new Regex(@"(ASA|PIX)-\d-\d{6}:", RegexOptions.IgnoreCase);
                    this.regCiscoMsgIdNormalStart = new Regex(logJudgeWord.CISCO.CISCO_MSGID_NORMAL_START_REG);
                    this.regCiscoMsgIdNormalEndTcp = new Regex(logJudgeWord.CISCO.CISCO_MSGID_NORMAL_END_TCP_REG);
                    this.regCiscoMsgIdNormalEndUdp = new Regex(logJudgeWord.CISCO.CISCO_MSGID_NORMAL_END_UDP_REG);
                    this.regCiscoMsgIdDeny = new Regex(logJudgeWord.CISCO.CISCO_MSGID_DENY_REG);
                    this.regCiscoMsgIdDenyVpn72 = new Regex(logJudgeWord.CISCO.CISCO_MSGID_DENY_VPN_72_REG);
                    this.regCiscoMsgIdDenyVpn91 = new Regex(logJudgeWord.CISCO.CISCO_MSGID_DENY_VPN_91_REG);
                    this.regCiscoMsgIdAttack = new Regex(logJudgeWord.CISCO.CISCO_MSGID_ATTACK_REG);

                    //CISCOのみ VPN トンネルグループから「＊」を除いて IPV4 表現形式にして、正規表現作成
                    sb = new StringBuilder();
                    // Joins each VPN name as a separate anchored alternative. A '|' goes only
                    // between entries, so a single name produces no separator.
                    for (int i = 0; i < firewallData.ucBaseData.vpnName.Count; i++)
                    {
                        if (i != 0)
                        {
                            sb.Append('|');
                        }

                        string vpnName = firewallData.ucBaseData.vpnName[i];
                        // Escaping first makes dots and other metacharacters literal. Escape turns
                        // '*' into "\*", which the next line replaces with ".*". For example,
                        // "10.1.*" becomes "^10\.1\..*$", which matches any string that starts
                        // with "10.1.".
                        vpnName = Regex.Escape(vpnName);
                        vpnName = vpnName.Replace(@"\*", @".*");
                        // Each alternative carries its own ^ and $, so in "^a$|^b$" every name
                        // must match the whole input rather than a part of it.
                        vpnName = "^" + vpnName + "$";
                        sb.Append(vpnName);
                    }

                    string regCisco = sb.ToString();
                    // With an empty vpnName list the builder is empty. The field is then left
                    // unset instead of being given an empty pattern, which would match every
                    // input.
                    if (regCisco.Length != 0)
                    {
                        this.regCiscoIPsecVpn = new Regex(regCisco);
                    }

                    // The TCP and UDP protocol patterns ignore case, unlike most model patterns
                    // here.
                    this.regCiscoProtoTcp = new Regex(logJudgeWord.CISCO.CISCO_PROTOCOL_TCP_REG_ICMP, RegexOptions.IgnoreCase);
                    this.regCiscoProtoUdp = new Regex(logJudgeWord.CISCO.CISCO_PROTOCOL_UDP_REG_ICMP, RegexOptions.IgnoreCase);

                    this.regCiscoAttackDeleteReg = new Regex(logJudgeWord.CISCO.CISCO_ATTACK_DELETE_REG);
                    break;
            }
        }
    }

    /// <summary>
    /// Record helper for comma-delimited logs whose field names are the FIELD_ constants. It reads
    /// the judge word tables and severityStr, and writes date, all inherited from LogBaseData.
    /// </summary>
    public class LogNetscreenData : LogBaseData
    {
        public const string FIELD_DEVICE_ID = "device_id";
        public const string FIELD_START_TIME = "start_time";
        public const string FIELD_DURATION = "duration";
        public const string FIELD_POLICY_ID = "policy_id";
        public const string FIELD_SERVICE = "service";
        public const string FIELD_PROTO = "proto";
        public const string FIELD_SRC_ZONE = "src zone";
        public const string FIELD_DST_ZONE = "dst zone";
        public const string FIELD_ACTION = "action";
        public const string FIELD_SENT = "sent";
        public const string FIELD_RCVD = "rcvd";
        public const string FIELD_SRC = "src";
        public const string FIELD_DST = "dst";
        public const string FIELD_SESSION_ID = "session_id";
        public const string FIELD_SRC_PORT = "src_port";
        public const string FIELD_DST_PORT = "dst_port";
        public const string FIELD_SRC_XLATED_IP = "src-xlated ip";
        public const string FIELD_PORT = "port";
        public const string FIELD_DST_XLATED_IP = "dst-xlated ip";
        public const string FIELD_REASON = "reason";
        public const string FIELD_ICMP_TYPE = "icmp type";

        public const string LOGIN_CONSOLE = "console";

        public const char DELIM = ',';

        /// <summary>
        /// Maps each field name to the field names listed for the next position. Entries such as
        /// dst, dst_port and the xlated-ip fields list several names because field counts differ
        /// between files. The device_id entry holds a single space and the reason entry holds "no
        /// define", neither of which is a field name.
        /// </summary>
        public static Dictionary<string, List<string>> keyMap = new Dictionary<string, List<string>> {
			{FIELD_DEVICE_ID,		new List<string> {" ", }}
			,
			{FIELD_START_TIME,		new List<string> {FIELD_DURATION, }}
			,
			{FIELD_DURATION,		new List<string> {FIELD_POLICY_ID, }}
			,
			{FIELD_POLICY_ID,		new List<string> {FIELD_SERVICE, }} //ファイル毎にフィールド数が異なる
			,
			{FIELD_SERVICE,			new List<string> {FIELD_PROTO, }}
			,
			{FIELD_PROTO,			new List<string> {FIELD_SRC_ZONE, }}
			,
			{FIELD_SRC_ZONE,		new List<string> {FIELD_DST_ZONE, }}
			,
			{FIELD_DST_ZONE,		new List<string> {FIELD_ACTION, }}
			,
			{FIELD_ACTION,			new List<string> {FIELD_SENT, }}
			,
			{FIELD_SENT,			new List<string> {FIELD_RCVD, }}
			,
			{FIELD_RCVD,			new List<string> {FIELD_SRC, }}
			,
			{FIELD_SRC,				new List<string> {FIELD_DST, }}
			,
			{FIELD_DST,				new List<string> {FIELD_SRC_PORT, FIELD_SESSION_ID, FIELD_ICMP_TYPE, }} //ファイル毎にフィールド数が異なる
			,
			{FIELD_SESSION_ID,		new List<string> {FIELD_SRC_PORT}}
			,
			{FIELD_SRC_PORT,		new List<string> {FIELD_DST_PORT, }}
			,
			{FIELD_DST_PORT,		new List<string> {FIELD_SESSION_ID, FIELD_SRC_XLATED_IP,}}
			,
			{FIELD_SRC_XLATED_IP,	new List<string> {FIELD_PORT, FIELD_DST_XLATED_IP,}} //ファイル毎にフィールド数が異なる
			,
			{FIELD_PORT,			new List<string> {FIELD_DST_XLATED_IP, FIELD_SESSION_ID,}}
			,
			{FIELD_DST_XLATED_IP,	new List<string> {FIELD_PORT, FIELD_SESSION_ID,}}
			,
			{FIELD_REASON,			new List<string> {"no define", }}
			,
			{FIELD_ICMP_TYPE,		new List<string> {FIELD_SRC_XLATED_IP, }}
		};

        /// <summary>
        /// Returns the text before the first delimiter found, taking delimiters in list order
        /// rather than by position in str. A listed delimiter therefore wins over a later-listed
        /// one even if the later one occurs earlier in the string. If no delimiter is present, or
        /// str is null, the input comes back unchanged.
        /// </summary>
        public string removePort(string str)
        {
            // Split on '|' always returns an array. An empty entry, such as one produced by a
            // trailing '|', makes IndexOf return 0, and the result is then an empty string.
            string[] delims = judge.NS.NETSCREEN_PORT_DELIM_IDX_OR.Split(new char[] { '|' });
            string convStr = str;

            for (int idx = 0; str != null && delims != null && idx < delims.Length; idx++)
            {
                string delim = delims[idx];
                int delimIdx = str.IndexOf(delim);
                if (delimIdx >= 0)
                {
                    convStr = str.Substring(0, delimIdx);
                    break;
                }
            }
            return convStr;
        }

        /// <summary>
        /// ログの日時が ・対象外の日時<BR/>
        /// 通常 true
        /// 例） 2014-03-28 21:04:50 , 2014/03/28 21:04:50
        /// </summary>
        /// <param name="dateStr">部分参照イメージ  2014-03-28 21:04:50 , </param>
        /// <param name="isDateUpdate"></param>
        /// <returns></returns>
        public bool isDateValid(string dateStr, bool isDateUpdate)
        {
            // Null or empty input returns false before parsing, and date keeps its previous value.
            if (dateStr == null || dateStr.Length == 0)
            {
                return false;
            }
            DateTime dateTmp;
            // Hyphens become slashes so that both date forms parse alike. TryParse uses the
            // current culture, so the accepted formats depend on the machine's settings.
            if (DateTime.TryParse(dateStr.Replace('-', '/').Trim(), out dateTmp))
            {
                // With isDateUpdate false, the method only validates the string and leaves date
                // untouched.
                if (isDateUpdate)
                {
                    this.date = dateTmp;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tests severityStr against the judge patterns from most to least severe and returns the
        /// first match. A string that matches both the emergency and the alert patterns is ranked
        /// emergency. A null severityStr, or one that matches none of the patterns, gives
        /// SEVERITY.other.
        /// </summary>
        public SEVERITY getSeverity()
        {
            if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_EMERGENCY_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.emergency;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_ALERT_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.alert;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.critical;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.high;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.medium;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.low;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.NS.NETSCREEN_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.info;
            }
            else
            {
                return SEVERITY.other;
            }
        }

        /// <summary>
        /// Builds "port/protocol" from a numeric protocol string. For example, with dstPort "443"
        /// and protocolKind equal to NETSCREEN_PROTO_NUM_TCP, the result is "443/" followed by the
        /// TCP constant.
        /// </summary>
        public string getProtocol2(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            // A null or non-numeric protocolKind leaves wkProtoKind at 0. That falls through to
            // the empty result unless a configured protocol number is itself 0.
            int.TryParse(protocolKind, out wkProtoKind);

            StringBuilder sb = new StringBuilder();
            if (wkProtoKind == judge.NS.NETSCREEN_PROTO_NUM_TCP)
            {
                return sb.Append(dstPort).Append("/").Append(TCP).ToString();
            }
            else if (wkProtoKind == judge.NS.NETSCREEN_PROTO_NUM_UDP)
            {
                return sb.Append(dstPort).Append("/").Append(UDP).ToString();
            }
            else
            {
                return string.Empty; //TCPでもUDPでもなかったら判断材料がないので何もしない
            }
        }

        /// <summary>
        /// Same test as getProtocol2 but with the order reversed, giving "protocol/port", for
        /// example the TCP constant followed by "/443".
        /// </summary>
        public string getProtocol3(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            int.TryParse(protocolKind, out wkProtoKind);

            StringBuilder sb = new StringBuilder();
            if (wkProtoKind == judge.NS.NETSCREEN_PROTO_NUM_TCP)
            {
                return sb.Append(TCP).Append("/").Append(dstPort).ToString();
            }
            else if (wkProtoKind == judge.NS.NETSCREEN_PROTO_NUM_UDP)
            {
                return sb.Append(UDP).Append("/").Append(dstPort).ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Record helper for space-delimited logs. The port helpers share the SRX_PORT_DELIM_IDX_OR
    /// delimiter list, and getDateJudgeStr is meant to be given the combined date-judge pattern
    /// from LogRegexData.
    /// </summary>
    public class LogSRXData : LogBaseData
    {
        public const string FIELD_OBJ = "OBJ";
        public const string FIELD_VIRUS = "virus";

        public const char DELIM = ' ';

        /// <summary>
        /// Same logic as the Netscreen version but driven by the SRX delimiter list. The first
        /// delimiter in list order that occurs in str ends the kept prefix, and an empty list entry
        /// yields an empty string.
        /// </summary>
        public string removePort(string str)
        {
            string[] delims = judge.SRX.SRX_PORT_DELIM_IDX_OR.Split(new char[] { '|' });
            string convStr = str;

            for (int idx = 0; str != null && delims != null && idx < delims.Length; idx++)
            {
                string delim = delims[idx];
                int delimIdx = str.IndexOf(delim);
                if (delimIdx >= 0)
                {
                    convStr = str.Substring(0, delimIdx);
                    break;
                }
            }
            return convStr;
        }

        /// <summary>
        /// Returns the part after the first delimiter found in list order. If no delimiter is
        /// present, or str is null, the input is returned whole.
        /// </summary>
        public string getPort(string str)
        {
            string[] delims = judge.SRX.SRX_PORT_DELIM_IDX_OR.Split(new char[] { '|' });
            bool isExistDelim = false;
            string trimStr = str;
            for (int idx = 0; str != null && delims != null && idx < delims.Length; idx++)
            {
                string delim = delims[idx];
                int delimIdx = str.IndexOf(delim);
                if (delimIdx >= 0)
                {
                    trimStr = str.Substring(0, delimIdx + delim.Length);
                    isExistDelim = true;
                    break;
                }
            }

            if (isExistDelim)
            {
                str = str.Replace(trimStr, "");
            }

            return str;
        }

        /// <summary>
        /// Same first-match ranking as the other models but starting at critical, because this
        /// model has no emergency or alert level. A null severityStr gives SEVERITY.other.
        /// </summary>
        public SEVERITY getSeverity()
        {
            if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.SRX.SRX_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.critical;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.SRX.SRX_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.high;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.SRX.SRX_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.medium;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.SRX.SRX_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.low;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.SRX.SRX_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.info;
            }
            else
            {
                return SEVERITY.other;
            }
        }

        ///<summary>getDateJudgeStr
        ///<param name="line">ログ行</param>
        ///<param name="reg">SRXの日付判定正規表現</param>
        ///</summary>
        public string getDateJudgeStr(string line, Regex reg)
        {
            // When the pattern never matches, the whole line is returned as the text to judge.
            String lineDateJudgeStr = line;
            //真ん中に日時が存在した場合考慮 SRXx5400-171.2_RT_FLOW
            Match match = reg.Match(line);
            if (match.Success)
            {
                // Keeps only the text before the earliest keyword match. A match at index 0 gives
                // an empty string. reg must not be null.
                lineDateJudgeStr = line.Substring(0, match.Index);
            }
            return lineDateJudgeStr;
        }

        /// <summary>
        /// Returns dstPort followed by a lowercase literal suffix, for example "443/tcp". A
        /// protocol number that is neither the configured TCP nor the configured UDP number gives
        /// an empty string.
        /// </summary>
        public string getProtocol2(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            int.TryParse(protocolKind, out wkProtoKind);
            if (wkProtoKind == judge.SRX.SRX_PROTO_NUM_TCP)
            {
                return dstPort + "/tcp";
            }
            else if (wkProtoKind == judge.SRX.SRX_PROTO_NUM_UDP)
            {
                return dstPort + "/udp";
            }
            else
            {
                return string.Empty; //TCPでもUDPでもなかったら判断材料がないので何もしない
            }

        }

        /// <summary>
        /// Reverse order of getProtocol2, for example "udp/53" when protocolKind equals
        /// SRX_PROTO_NUM_UDP.
        /// </summary>
        public string getProtocol3(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            int.TryParse(protocolKind, out wkProtoKind);

            if (wkProtoKind == judge.SRX.SRX_PROTO_NUM_TCP)
            {
                return "tcp/" + dstPort;
            }
            else if (wkProtoKind == judge.SRX.SRX_PROTO_NUM_UDP)
            {
                return "udp/" + dstPort;
            }
            else
            {
                return string.Empty; //TCPでもUDPでもなかったら判断材料がないので何もしない
            }
        }

        ///<summary>getTcpUdpType
        ///<param name="prtNum">プロトコル番号</param>
        ///</summary>
        public TCP_UDP getTcpUdpType(string prtNum)
        {
            // The result defaults to Other. Null or empty input returns Other before parsing.
            TCP_UDP tcpUdpTyp = TCP_UDP.Other;
            if (prtNum == null || prtNum.Length == 0)
            {
                return tcpUdpTyp;
            }

            int wkIntProtId = 0;
            // A non-numeric prtNum parses to 0 and then matches neither configured number.
            int.TryParse(prtNum, out wkIntProtId);
            if (wkIntProtId == judge.SRX.SRX_PROTO_NUM_TCP)
            {
                tcpUdpTyp = TCP_UDP.TCP;
            }
            else if (wkIntProtId == judge.SRX.SRX_PROTO_NUM_UDP)
            {
                tcpUdpTyp = TCP_UDP.UDP;
            }
            return tcpUdpTyp;
        }
    }

    /// <summary>
    /// Record helper for key=value style logs whose keys are the FIELD_ constants below. Several of
    /// them name the same data under two spellings, such as src and srcip, or dst_port and dstport.
    /// </summary>
    public class LogFortigateData : LogBaseData
    {
        public const string FIELD_DATE = "date";
        public const string FIELD_TIME = "time";
        public const string FIELD_TYPE = "type";
        public const string FIELD_STATUS = "status";
        public const string FIELD_PRI = "pri";
        public const string FIELD_SRC = "src";
        public const string FIELD_DST = "dst";
        public const string FIELD_SRC_INT = "src_int";
        public const string FIELD_DST_INT = "dst_int";
        public const string FIELD_VPN = "vpn";
        public const string FIELD_SERVICE = "service";
        public const string FIELD_SENT = "sent";
        public const string FIELD_RCVD = "rcvd";
        public const string FIELD_POLICYID = "policyid";
        public const string FIELD_ATTACK_ID = "attack_id";
        public const string FIELD_MSG = "msg";
        public const string FIELD_SEVERITY = "severity";
        public const string FIELD_VIRUS = "virus";
        public const string FIELD_SUBTYPE = "subtype";
        public const string FIELD_FROM = "from";
        public const string FIELD_HOSTNAME = "hostname";
        public const string FIELD_CAT_DESC = "cat_desc";
        public const string FIELD_CLASS_DESC = "class_desc";
        public const string FIELD_CPU = "cpu";
        public const string FIELD_MEM = "mem";
        public const string FIELD_TOTAL_SESSION = "total_session";
        public const string FIELD_ACTION = "action";
        public const string FIELD_REASON = "reason";
        public const string FIELD_UI = "ui";	
        public const string FIELD_HBDN_REASON = "hbdn_reason";
        public const string FIELD_VPN_TUNNEL = "vpn_tunnel";	
        public const string FIELD_APP = "app";
        public const string FIELD_APP_TYPE = "app_type";
        public const string FIELD_DST_PORT = "dst_port";
        public const string FIELD_PROTO = "proto";
        public const string FIELD_COUNT = "count";
        public const string FIELD_FILETYPE = "filetype";
        public const string FIELD_RULENAME = "rulename";
        public const string FIELD_FILE = "file";
        public const string FIELD_DEVID = "devid";
        public const string FIELD_ATTACKNAME = "attackname";
        public const string FIELD_SRCIP = "srcip";
        public const string FIELD_DSTIP = "dstip";
        public const string FIELD_SRCINTF = "srcintf";
        public const string FIELD_DSTINTF = "dstintf";
        public const string FIELD_APPACT = "appact";
        public const string FIELD_APPCAT = "appcat";
        public const string FIELD_SENTBYTE = "sentbyte";
        public const string FIELD_RCVDBYTE = "rcvdbyte";
        public const string FIELD_TOTALSESSION = "totalsession";
        public const string FIELD_EVENTTYPE = "eventtype";
        public const string FIELD_CATDESC = "catdesc";
        public const string FIELD_DSTPORT = "dstport";
        public const string FIELD_UTM_ACTION = "utmaction";
        public const string FIELD_UTM_EVENT = "utmevent";
        public const string FIELD_SENDER = "sender";
        public const string FIELD_SPAMCOUNT = "spamcount";
        public const string FIELD_URL = "url";
        public const string FIELD_APPRISK = "apprisk";
        public const string FIELD_ATTACK = "attack";

        //フィールドの値に「n/a」が格納されることがあるのでチェックする
        public const string FILED_VALUE_NA = "n/a";

        /// <summary>
        /// ログの日時が ・対象外の日時<BR/>
        /// 通常 true
        /// 例） 2014-03-28 21:04:50 , 2014/03/28 21:04:50
        /// </summary>
        /// <param name="dateStr">部分参照イメージ  2014-03-28 21:04:50 , </param>
        /// <param name="isDateUpdate"></param>
        /// <returns></returns>
        public bool isDateValid(string dateStr, bool isDateUpdate)
        {
            // Same rules as the Netscreen version. Null or empty input returns false, hyphens
            // become slashes before a culture-dependent TryParse, and date is written only when
            // isDateUpdate is true.
            if (dateStr == null || dateStr.Length == 0)
            {
                return false;
            }
            DateTime dateTmp;
            if (DateTime.TryParse(dateStr.Replace('-', '/').Trim(), out dateTmp))
            {
                if (isDateUpdate)
                {
                    this.date = dateTmp;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// First-match ranking from critical down to info against the FORTIGATE severity patterns.
        /// A null or unmatched severityStr gives SEVERITY.other.
        /// </summary>
        public SEVERITY getSeverity()
        {
            if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.FG.FORTIGATE_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.critical;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.FG.FORTIGATE_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.high;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.FG.FORTIGATE_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.medium;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.FG.FORTIGATE_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.low;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.FG.FORTIGATE_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.info;
            }
            else
            {
                return SEVERITY.other;
            }
        }

        /// <summary>
        /// "port/tcp" or "port/udp" from the FORTIGATE protocol numbers, with an empty string for
        /// any other value, including a protocolKind that does not parse.
        /// </summary>
        public string getProtocol2(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            int.TryParse(protocolKind, out wkProtoKind);
            if (wkProtoKind == judge.FG.FORTIGATE_PROTO_NUM_TCP)
            {
                return dstPort + "/tcp";
            }
            else if (wkProtoKind == judge.FG.FORTIGATE_PROTO_NUM_UDP)
            {
                return dstPort + "/udp";
            }
            else
            {
                return string.Empty; //TCPでもUDPでもなかったら判断材料がないので何もしない
            }
        }

        /// <summary>
        /// "tcp/port" or "udp/port", the reverse order of getProtocol2.
        /// </summary>
        public string getProtocol3(string dstPort, string protocolKind)
        {
            int wkProtoKind = 0;
            int.TryParse(protocolKind, out wkProtoKind);

            if (wkProtoKind == judge.FG.FORTIGATE_PROTO_NUM_TCP)
            {
                return "tcp/" + dstPort;
            }
            else if (wkProtoKind == judge.FG.FORTIGATE_PROTO_NUM_UDP)
            {
                return "udp/" + dstPort;
            }
            else
            {
                return string.Empty; //TCPでもUDPでもなかったら判断材料がないので何もしない
            }
        }

        /// <summary>
        /// Returns Other for null, empty or unmatched input, and TCP or UDP when the parsed number
        /// equals the configured FORTIGATE value.
        /// </summary>
        public TCP_UDP getTcpUdpType(string prtNum)
        {
            TCP_UDP tcpUdpTyp = TCP_UDP.Other;
            if (prtNum == null || prtNum.Length == 0)
            {
                return tcpUdpTyp;
            }

            int wkIntProtId = 0;
            int.TryParse(prtNum, out wkIntProtId);
            if (wkIntProtId == judge.FG.FORTIGATE_PROTO_NUM_TCP)
            {
                tcpUdpTyp = TCP_UDP.TCP;
            }
            else if (wkIntProtId == judge.FG.FORTIGATE_PROTO_NUM_UDP)
            {
                tcpUdpTyp = TCP_UDP.UDP;
            }
            return tcpUdpTyp;
        }

        ///<summary>convertFGAppRisk
        ///<param name="val">対象文字列</param>
        ///</summary>
        public string convertFGAppRisk(string val)
        {
            // Checks from risk 5 down to 1, so a value matching several patterns gets the highest
            // level. With no match the result is "-". val must not be null, because Regex.IsMatch
            // throws ArgumentNullException for null input.
            string convVal = string.Empty;
            if (Regex.IsMatch(val, judge.FG.FORTIGATE_APPRISK_5_ICMP_REG, RegexOptions.IgnoreCase))
            {
                convVal = "5";
            }
            else if (Regex.IsMatch(val, judge.FG.FORTIGATE_APPRISK_4_ICMP_REG, RegexOptions.IgnoreCase))
            {
                convVal = "4";
            }
            else if (Regex.IsMatch(val, judge.FG.FORTIGATE_APPRISK_3_ICMP_REG, RegexOptions.IgnoreCase))
            {
                convVal = "3";
            }
            else if (Regex.IsMatch(val, judge.FG.FORTIGATE_APPRISK_2_ICMP_REG, RegexOptions.IgnoreCase))
            {
                convVal = "2";
            }
            else if (Regex.IsMatch(val, judge.FG.FORTIGATE_APPRISK_1_ICMP_REG, RegexOptions.IgnoreCase))
            {
                convVal = "1";
            }
            else
            {
                convVal = "-";
            }

            return convVal;
        }
    }

    /// <summary>
    /// Record helper for comma-delimited logs whose start pattern is compiled into
    /// LogRegexData.regPAHeader.
    /// </summary>
    public class LogPaloAltoData : LogBaseData
    {
        public const Char DELIM = ',';

        /// <summary>
        /// ログの日時が ・対象外の日時<BR/>
        /// 通常 true
        /// 例） 2014-03-28 21:04:50 , 2014/03/28 21:04:50
        /// </summary>
        /// <param name="dateStr">部分参照イメージ  2014-03-28 21:04:50 , </param>
        /// <param name="isDateUpdate"></param>
        /// <returns></returns>
        public bool isDateValid(string dateStr, bool isDateUpdate)
        {
            // Null or empty input returns false without parsing. Unlike the other models, the
            // string goes to TryParse with hyphens kept.
            if (dateStr == null || dateStr.Length == 0)
            {
                return false;
            }
            DateTime dateTmp;
            // ここで Replace するとログの中の日付変換もしてしまい、うまく日付が取得できない
            if (DateTime.TryParse(dateStr.Trim(), out dateTmp))
            {
                // date changes only when parsing succeeds and isDateUpdate is true.
                if (isDateUpdate)
                {
                    this.date = dateTmp;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// First-match ranking from critical down to info against the PALOALTO severity patterns. A
        /// null or unmatched severityStr gives SEVERITY.other.
        /// </summary>
        public SEVERITY getSeverity()
        {
            if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.PA.PALOALTO_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.critical;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.PA.PALOALTO_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.high;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.PA.PALOALTO_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.medium;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.PA.PALOALTO_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.low;
            }
            else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.PA.PALOALTO_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
            {
                return SEVERITY.info;
            }
            else
            {
                return SEVERITY.other;
            }
        }
    }
}
