using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通クラス(定数一覧)
    /// IP 500 WARP
    /// </summary>
    public class IPCOMWords
  {
    /// <summary>
    /// 不正通信(攻撃種別１～２７)のログメッセージIDを OR 区切りで連結して返す
    /// </summary>
    /// <returns>ログメッセージID(OR 区切り)</returns>
    public string getIPCOMAnoIDsICmpReg()
    {
        // The result is one alternation built from attack kinds 1 to 27 in order, for example
        // "C0304001|C0304003|...|C0305047", so a single regex test can match any of them.
        StringBuilder sb = new StringBuilder();
        // The '|' goes after each ID and not before it, so there is no leading or trailing
        // separator and no empty alternative at either end.
        sb.Append(IPCOM_ATK_ANO_MSGID_TCP_port_scanning_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_UDP_port_scanning_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Host_scanning_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_SYN_Flood_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_ICMP_Flood_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_UDP_Flood_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_UDP_Bomb_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Very_Small_IP_Fragment_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Too_Many_IP_Fragment_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Fragmented_ICMP_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Fragmented_IGMP_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Empty_Fragment_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Overlapped_Fragment_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Large_ICMP_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Ping_of_Death_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_IP_Spoofing_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Land_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Smurf_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Unrequested_ICMP_Echo_Reply_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Fraggle_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_FTP_Bounce_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Snork_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_Winnuke_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_URL_Overflow_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_SPAM_mail_attack_ICMP_REG).Append('|');
        sb.Append(IPCOM_ATK_ANO_MSGID_MIME_Overflow_attack_ICMP_REG).Append('|');
        // The last ID has no '|' after it, so a trailing separator never adds an empty alternative
        // that would match every input.
        sb.Append(IPCOM_ATK_ANO_MSGID_Very_Small_TCP_Segment_attack_ICMP_REG);
        // Apart from empty fields, the result is never empty, because all 27 fields have initial
        // values.
        return sb.ToString();
    }

    /// <summary>
    /// 通常通信(ICMP)
    /// </summary>
    public string IPCOM_NORMAL_ICMP_MSGID_ICMP_REG = "00300005";

    /// <summary>
    /// 通常通信(TCP)
    /// </summary>
    public string IPCOM_NORMAL_TCP_MSGID_ICMP_REG = "00300007";

    /// <summary>
    /// 通常通信(UDP)
    /// </summary>
    public string IPCOM_NORMAL_UDP_MSGID_ICMP_REG = "00300009";

    /// <summary>
    /// 拒否通信(ICMP)
    /// </summary>
    public string IPCOM_DENY_ICMP_MSGID_ICMP_REG = "40300015";

    /// <summary>
    /// 拒否通信(TCP)
    /// </summary>
    public string IPCOM_DENY_TCP_MSGID_ICMP_REG = "40300011";

    /// <summary>
    /// 拒否通信(UDP)
    /// </summary>
    public string IPCOM_DENY_UDP_MSGID_ICMP_REG = "40300013";

    /// <summary>
    /// 通信方向
    /// </summary>
    public string IPCOM_NORMAL_DENY_DIR_ICMP_REG = "inbound";

    /// <summary>
    /// ICMP Type
    /// </summary>
    public string IPCOM_NORMAL_DENY_ICMPTYPE_ICMP_REG = "^8$";

    /// <summary>
    /// 通常通信(ICMP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_NORMAL_MAP_ICMP_MSGID_ICMP_REG = "00309005";

    /// <summary>
    /// 通常通信(TCP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_NORMAL_MAP_TCP_MSGID_ICMP_REG = "00309007";

    /// <summary>
    /// 通常通信(UDP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_NORMAL_MAP_UDP_MSGID_ICMP_REG = "00309009";

    /// <summary>
    /// 拒否通信(ICMP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_DENY_MAP_ICMP_MSGID_ICMP_REG = "40309015";

    /// <summary>
    /// 拒否通信(TCP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_DENY_MAP_TCP_MSGID_ICMP_REG = "40309011";

    /// <summary>
    /// 拒否通信(UDP)(IPsecオプションあり)
    /// </summary>
    public string IPCOM_DENY_MAP_UDP_MSGID_ICMP_REG = "40309013";

    /// <summary>
    /// 通信方向(非VPN)
    /// </summary>
    public string IPCOM_NORMAL_DENY_MAP_DIR_NOT_VPN_ICMP_REG = "inbound";

    /// <summary>
    /// 通信方向(VPN)
    /// </summary>
    public string IPCOM_NORMAL_DENY_MAP_DIR_VPN_ICMP_REG = "in-decrypted";

    /// <summary>
    /// フィールド(テキスト) filter
    /// </summary>
    public string IPCOM_FIELD_FILTER_ICMP_REG = "^filter$";

    /// <summary>
    /// プロトコル icmp
    /// </summary>
    public string IPCOM_NORMAL_DENY_PROTO_ICMP_REG = "^icmp$";

    /// <summary>
    /// 不正通信
    /// 攻撃元散策
    /// </summary>

    /// <summary>
    /// 攻撃種別１(: TCP port scanning is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_TCP_port_scanning_ICMP_REG = "C0304001";

    /// <summary>
    /// 攻撃種別２(: UDP port scanning is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_UDP_port_scanning_ICMP_REG = "C0304003";

    /// <summary>
    /// 攻撃種別３(: Host scanning is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Host_scanning_ICMP_REG = "C0304005";

    /// <summary>
    /// 攻撃種別４(: SYN Flood attack is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_SYN_Flood_attack_ICMP_REG = "C0305001";

    /// <summary>
    /// 攻撃種別５(: ICMP Flood attack is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_ICMP_Flood_attack_ICMP_REG = "C0305003";

    /// <summary>
    /// 攻撃種別６(: UDP Flood attack is detected.)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_UDP_Flood_attack_ICMP_REG = "C0305005";

    /// <summary>
    /// 攻撃種別７(: UDP Bomb attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_UDP_Bomb_attack_ICMP_REG = "C0305007";

    /// <summary>
    /// 攻撃種別８(: Very Small IP Fragment attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Very_Small_IP_Fragment_attack_ICMP_REG = "C0305009";

    /// <summary>
    /// 攻撃種別９(: Too Many IP Fragment attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Too_Many_IP_Fragment_attack_ICMP_REG = "C0305011";

    /// <summary>
    /// 攻撃種別１０(: Fragmented ICMP attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Fragmented_ICMP_attack_ICMP_REG = "C0305013";

    /// <summary>
    /// 攻撃種別１１(: Fragmented IGMP attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Fragmented_IGMP_attack_ICMP_REG = "C0305015";

    /// <summary>
    /// 攻撃種別１２(: Empty Fragment attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Empty_Fragment_attack_ICMP_REG = "C0305017";

    /// <summary>
    /// 攻撃種別１３(: Overlapped Fragment attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Overlapped_Fragment_attack_ICMP_REG = "C0305019";

    /// <summary>
    /// 攻撃種別１４(: Large ICMP attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Large_ICMP_attack_ICMP_REG = "C0305021";

    /// <summary>
    /// 攻撃種別１５(: Ping of Death attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Ping_of_Death_attack_ICMP_REG = "C0305023";

    /// <summary>
    /// 攻撃種別１６(: IP Spoofing attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_IP_Spoofing_attack_ICMP_REG = "C0305025";

    /// <summary>
    /// 攻撃種別１７(: Land attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Land_attack_ICMP_REG = "C0305027";

    /// <summary>
    /// 攻撃種別１８(: Smurf attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Smurf_attack_ICMP_REG = "C0305029";

    /// <summary>
    /// 攻撃種別１９(: Unrequested ICMP Echo Reply attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Unrequested_ICMP_Echo_Reply_attack_ICMP_REG = "C0305031";

    /// <summary>
    /// 攻撃種別２０(: Fraggle attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Fraggle_attack_ICMP_REG = "C0305033";

    /// <summary>
    /// 攻撃種別２１(: FTP Bounce attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_FTP_Bounce_attack_ICMP_REG = "C0305035";

    /// <summary>
    /// 攻撃種別２２(: Snork attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Snork_attack_ICMP_REG = "C0305037";

    /// <summary>
    /// 攻撃種別２３(: Winnuke attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Winnuke_attack_ICMP_REG = "C0305039";

    /// <summary>
    /// 攻撃種別２４(: URL Overflow attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_URL_Overflow_attack_ICMP_REG = "C0305041";

    /// <summary>
    /// 攻撃種別２５(: SPAM mail attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_SPAM_mail_attack_ICMP_REG = "C0305043";

    /// <summary>
    /// 攻撃種別２６(: MIME Overflow attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_MIME_Overflow_attack_ICMP_REG = "C0305045";

    /// <summary>
    /// 攻撃種別２７(: Very Small TCP Segment attack is detected)
    /// </summary>
    public string IPCOM_ATK_ANO_MSGID_Very_Small_TCP_Segment_attack_ICMP_REG = "C0305047";

    /// <summary>
    /// 通信方向
    /// </summary>
    public string IPCOM_ATK_ANO_DIR_ICMP_REG = "inbound";

    /// <summary>
    /// 攻撃種別 検出メッセージ終端位置 OR
    /// </summary>
    public string IPCOM_ATK_ANO_END_IDX_OR = " is detected";

    /// <summary>
    /// アクション IDS
    /// </summary>
    public string IPCOM_ATK_ANO_ACTION_IDS_ICMP_REG = "report";

    /// <summary>
    /// アクション IPS
    /// </summary>
    public string IPCOM_ATK_ANO_ACTION_IPS_ICMP_REG = "drop|block";

    /// <summary>
    /// 不正通信->攻撃シグネチャID(IDS)
    /// </summary>
    public string IPCOM_ATK_SIG_IDS_MSGID_ICMP_REG = "403E9104|003E9304|003E9204|803E9004";

    /// <summary>
    /// 不正通信->攻撃シグネチャID(IPS)
    /// </summary>
    public string IPCOM_ATK_SIG_IPS_MSGID_ICMP_REG = "803E9000|003E9300|003E9200|403E9100";

    /// <summary>
    /// 深刻度：高
    /// </summary>
    public string IPCOM_SEVERITY_HIGH_REG_ICMP = "HIGH";

    /// <summary>
    /// 深刻度：中
    /// </summary>
    public string IPCOM_SEVERITY_MEDIUM_REG_ICMP = "medium";

    /// <summary>
    /// 深刻度：低
    /// </summary>
    public string IPCOM_SEVERITY_LOW_REG_ICMP = "low";

    /// <summary>
    /// 深刻度：none
    /// </summary>
    public string IPCOM_SEVERITY_NONE_REG_ICMP = "none";

    /// <summary>
    /// 不正通信(ウィルス)
    /// </summary>
    public string IPCOM_VIRUS_MSGID_ICMP_REG = "403A0001|403A0002|403A0003|403A0004";

    /// <summary>
    /// 不正通信(ウィルス)ステータス
    /// </summary>
    public string IPCOM_VIRUS_STAT_ICMP_REG = "INFECTED";

    /// <summary>
    /// 不正通信(ウィルス)アクション
    /// </summary>
    public string IPCOM_VIRUS_ACTION_IDS_ICMP_REG = "PASS";

    /// <summary>
    /// 不正通信(ウィルス)アクション
    /// </summary>
    public string IPCOM_VIRUS_ACTION_IPS_ICMP_REG = "DELETE|DENY|SENDBACK|BLACKHOLE";

    /// <summary>
    /// 不正通信(SPAM)
    /// </summary>
    public string IPCOM_SPAM_SRC_MSGID_ICMP_REG = "403A0001";

    /// <summary>
    /// 不正通信(SPAM)
    /// </summary>
    public string IPCOM_SPAM_DST_MSGID_ICMP_REG = "403A0003";

    /// <summary>
    /// 不正通信(SPAM)ステータス
    /// </summary>
    public string IPCOM_SPAM_STAT_ICMP_REG = "SPAM";

    /// <summary>
    /// WEBフィルタ
    /// </summary>
    public string IPCOM_WEBF_MSGID_ICMP_REG = "003B0001";

    /// <summary>
    /// Web閲覧のアクション(block)
    /// </summary>
    public string IPCOM_WEBF_CAT_ACTION_ICMP_REG = "block";

    /// <summary>
    /// 不正通信(WAF通信)(ログメッセージID)
    /// </summary>
    public string IPCOM_WAF_MSGID_ICMP_REG = "40587001|40587002|40587003|40587004|40587005";

    /// <summary>
    /// 不正通信(WAF通信)(ログメッセージ格納インデックス始)
    /// </summary>
    public string IPCOM_WAF_START_IDX_OR = "Typical ";

    /// <summary>
    /// 不正通信(WAF通信)(ログメッセージ格納インデックス終)
    /// </summary>
    public string IPCOM_WAF_END_IDX_OR = " pattern detected.";

    /// <summary>
    /// ログイン失敗(ログメッセージID)
    /// </summary>
    public string IPCOM_LOGIN_FAIL_MSGID_ICMP_REG = "40124004";

    /// <summary>
    /// ログイン失敗(サービスタイプ)
    /// </summary>
    public string IPCOM_LOGIN_FAIL_SERVICE_TYPE_ICMP_REG = "telnet|ssh|serial|http";

    /// <summary>
    /// ログイン失敗(フィールド(サービスタイプ)(リスト index))
    /// </summary>
    public int IPCOM_FIELD_LOGIN_FAIL_SERVICE_TYPE = 3;

    /// <summary>
    /// ログイン失敗(フィールド(BS_IPアドレス)(リスト index))
    /// </summary>
    public int IPCOM_FIELD_LOGIN_FAIL_ADDRESS = 4;

    /// <summary>
    /// ログイン成功(ログメッセージID)
    /// </summary>
    public string IPCOM_LOGIN_SUCCESS_MSGID_ICMP_REG = "00124001";

    /// <summary>
    /// ログイン成功(サービスタイプ)
    /// </summary>
    public string IPCOM_LOGIN_SUCCESS_SERVICE_TYPE_ICMP_REG = "telnet|ssh|serial|http";

    /// <summary>
    /// ログイン成功(フィールド(サービスタイプ)(リスト index))
    /// </summary>
    public int IPCOM_FIELD_LOGIN_SUCCESS_SERVICE_TYPE = 3;

    /// <summary>
    /// ログイン成功(フィールド(ADD)(リスト index))
    /// </summary>
    public int IPCOM_FIELD_LOGIN_SUCCESS_ADDRESS = 4;

    /// <summary>
    /// デバイスリンクダウン(ログメッセージID)
    /// </summary>
    public string IPCOM_LINKDOWN_MSGID_ICMP_REG = "80201002";

    /// <summary>
    /// デバイスリンクダウン(ログメッセージ格納インデックス頭始)
    /// </summary>
    public string IPCOM_LINKDOWN_START_IDX_OR = "Detected the fatal error of LAN port. ";
  }
}
