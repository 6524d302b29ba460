namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通クラス(定数一覧)
    /// Cisco ASA
    /// </summary>
    public class CiscoWords
  {
    #region 通常通信
    /// <summary>
    /// 通常通信時 ログメッセージID
    /// </summary>
    public string CISCO_MSGID_NORMAL_START_REG = "302013|302015";

    /// <summary>
    /// 通常通信時 ログメッセージID TCP
    /// </summary>
    public string CISCO_MSGID_NORMAL_END_TCP_REG = "302014";

    /// <summary>
    /// 通常通信時 ログメッセージID UDP
    /// </summary>
    public string CISCO_MSGID_NORMAL_END_UDP_REG = "302016";

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_START_DIR = { "Built", };

    /// <summary>
    /// 追加リスト出力区切り文字_VPN文字配列
    /// </summary>
    public string[] CISCO_ARY_NORMAL_START_VPN_KEY = { "to" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_START_OUT
        = { "outbound" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_START_IN
        = { "inbound" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_CON_ID = { "connection" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_SRC
        = { "for" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_DST
        = { "to" };

    /// <summary>
    /// 追加リスト出力区切り文字
    /// </summary>
    public string[] CISCO_ARY_NORMAL_BYTES = { "bytes" };
    #endregion

    #region 拒否通信
    /// <summary>
    /// 拒否通信時 ログメッセージID
    /// </summary>
    public string CISCO_MSGID_DENY_REG = "106023";

    /// <summary>
    /// 拒否通信時 ログメッセージID VPN用
    /// </summary>
    public string CISCO_MSGID_DENY_VPN_72_REG = "109025";
    /// <summary>
    /// 拒否通信時 ログメッセージID VPN用
    /// </summary>
    public string CISCO_MSGID_DENY_VPN_91_REG = "106103";

    /// <summary>
    /// 拒否通信時 プロトコル TCP
    /// </summary>
    public string CISCO_PROTOCOL_TCP_REG_ICMP = "^tcp$";

    /// <summary>
    /// 拒否通信時 プロトコル UDP
    /// </summary>
    public string CISCO_PROTOCOL_UDP_REG_ICMP = "^udp$";

    /// <summary>
    /// 拒否通信時 種別
    /// </summary>
    public string[] CISCO_ARY_DENY_PROTO_TYPE
        = { "Deny" };

    /// <summary>
    /// 拒否通信時 TCP
    /// </summary>
    public string[] CISCO_ARY_DENY_TCP
        = { "tcp" };

    /// <summary>
    /// 拒否通信時 UDP
    /// </summary>
    public string[] CISCO_ARY_DENY_UDP
        = { "udp" };

    /// <summary>
    /// 拒否通信時 送信元IPアドレス
    /// </summary>
    public string[] CISCO_ARY_DENY_SRC
        = { "src" };

    /// <summary>
    /// 拒否通信時 宛先IPアドレス
    /// </summary>
    public string[] CISCO_ARY_DENY_DST
        = { "dst" };

    /// <summary>
    /// 拒否通信時 ユーザー名
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_72_USER
        = { "user" };

    /// <summary>
    /// 拒否通信時 送信元IPアドレス
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_72_SRC
        = { "from" };

    /// <summary>
    /// 拒否通信時 宛先IPアドレス
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_72_DST
        = { "to" };

    /// <summary>
    /// 拒否通信時 送信元インターフェース
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_72_INTERFACE
        = { "interface" };

    /// <summary>
    /// 拒否通信時 プロトコル
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_72_PROTO
        = { "using" };

    /// <summary>
    /// 拒否通信時 ユーザー名
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_91_USER
        = { "user" };

    /// <summary>
    /// 拒否通信時 送信元IPアドレス 宛先IPアドレス
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_91_DST
        = { "->" };

    /// <summary>
    /// 拒否通信時 プロトコル
    /// </summary>
    public string[] CISCO_ARY_DENY_VPN_91_PROTO
        = { "denied" };

    /// <summary>
    /// 拒否通信時 VPN_91 送信元IPアドレス 開始
    /// </summary>
    public string CISCO_DENY_VPN_91_SRC_START_IDX_OR = "for user ";

    /// <summary>
    /// 拒否通信時 VPN_91 送信元IPアドレス 終端
    /// </summary>
    public string CISCO_DENY_VPN_91_SRC_END_IDX_OR = " -> ";
    #endregion

    #region 不正通信
    /// <summary>
    /// 不正通信
    /// </summary>
    public string CISCO_MSGID_ATTACK_REG
        = "400007|400008|400009|400023|400024|400025|400026|400027|400028|400031|400032|400033|400041|400050";

    /// <summary>
    /// 検知時 攻撃種別名 指定用文字_開始
    /// </summary>
    public string CISCO_ATTACK_NAME_START_IDX_OR = "IDS:";

    /// <summary>
    /// 検知時 攻撃種別名 指定用文字_終端
    /// </summary>
    public string CISCO_ATTACK_NAME_END_IDX_OR = " from ";

    /// <summary>
    /// 検知時 攻撃種別削除文字
    /// </summary>
    public string CISCO_ATTACK_DELETE_REG = "^\\d+ ";

    /// <summary>
    /// 検知時 送信元IPアドレス 指定用文字_開始
    /// </summary>
    public string CISCO_ATTACK_SRC_START_IDX_OR = " from ";

    /// <summary>
    /// 検知時 送信元IPアドレス 指定用文字_終端
    /// </summary>
    public string CISCO_ATTACK_SRC_END_IDX_OR = " to ";

    /// <summary>
    /// 検知時 宛先IPアドレス 指定用文字_開始
    /// </summary>
    public string CISCO_ATTACK_DST_START_IDX_OR = " to ";

    /// <summary>
    /// 検知時 宛先IPアドレス 指定用文字_終端
    /// </summary>
    public string CISCO_ATTACK_DST_END_IDX_OR = " on interface ";

    /// <summary>
    /// 検知時 インターフェース 指定用文字_開始
    /// </summary>
    public string CISCO_ATTACK_INTERFACE_START_IDX_OR = " on interface ";

    #endregion
  }

}
