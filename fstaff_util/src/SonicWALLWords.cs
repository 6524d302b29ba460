using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通クラス(定数一覧)
    /// SonicWALL Internet Security Appliance
    /// </summary>
    public class SonicWALLWords
  {
    /// <summary>
    /// 不正通信のメッセージ番号を OR 区切りで連結して返す
    /// </summary>
    /// <returns>メッセージ番号(OR 区切り)</returns>
    public string getSonicWALLAttack()
    {
        // The result joins the 22 attack message numbers with '|', for example
        // "73|80|23|27|...|527".
        StringBuilder sb = new StringBuilder();
        // The numbers are short and have no anchors, so a caller that does not anchor the match
        // will see "73" match inside "173" or "737".
        sb.Append(SONICWALL_M_ATTACK_Back_Orifice_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_InKiller_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_IP_Spoof_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Land_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_NetBus_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_NetSpy_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Ping_of_Death_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Port_Scan_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Priority_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Ripper_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Senna_Spy_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Smurf_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Spank_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_Striker_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_SubSeven_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_SYN_Flood_Attack_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_TCP_FIN_Scan_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_TCP_NULL_Scan_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_TCP_XMAS_Scan_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_E_Mail_Fragments_OR).Append('|');
        sb.Append(SONICWALL_M_ATTACK_FTP_PASV_Response_OR).Append('|');
        // There is no '|' after the final entry, so no empty alternative is added that would match
        // everything.
        sb.Append(SONICWALL_M_ATTACK_FTP_Port_Bounce_Attack_OR);
        // The result is rebuilt on every call from the current field values, so any change made to
        // a field at run time shows up in it.
        return sb.ToString();
    }

    /// <summary>
    /// 通常通信(その他)
    /// </summary>
    public string SONICWALL_M_NORMAL_OTHER_OR = "537";

    /// <summary>
    /// 通常通信(HTTP)
    /// </summary>
    public string SONICWALL_M_NORMAL_HTTP_OR = "97";

    /// <summary>
    /// 拒否通信
    /// </summary>
    public string SONICWALL_M_DENY_OR = "36|37|524";

    /// <summary>
    /// 非VPN判定、ICMP
    /// </summary>
    public string SONICWALL_NOT_VPN_ICMP_REG = "tcp/0|udp/0";

    /// <summary>
    /// 不正通信_Back_Orifice_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Back_Orifice_Attack_OR = "73";

    /// <summary>
    /// 不正通信_InKiller_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_InKiller_Attack_OR = "80";

    /// <summary>
    /// 不正通信_IP_Spoof_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_IP_Spoof_OR = "23";

    /// <summary>
    /// 不正通信_Land_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Land_Attack_OR = "27";

    /// <summary>
    /// 不正通信_NetBus_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_NetBus_Attack_OR = "72";

    /// <summary>
    /// 不正通信_NetSpy_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_NetSpy_Attack_OR = "74";

    /// <summary>
    /// 不正通信_Ping_of_Death_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Ping_of_Death_OR = "22";

    /// <summary>
    /// 不正通信_Port_Scan_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Port_Scan_OR = "82|83";

    /// <summary>
    /// 不正通信_Priority_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Priority_Attack_OR = "79";

    /// <summary>
    /// 不正通信_Ripper_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Ripper_Attack_OR = "76";

    /// <summary>
    /// 不正通信_Senna_Spy_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Senna_Spy_Attack_OR = "78";

    /// <summary>
    /// 不正通信_Smurf_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Smurf_Attack_OR = "81";

    /// <summary>
    /// 不正通信_Spank_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Spank_Attack_OR = "606";

    /// <summary>
    /// 不正通信_Striker_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_Striker_Attack_OR = "77";

    /// <summary>
    /// 不正通信_SubSeven_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_SubSeven_Attack_OR = "75";

    /// <summary>
    /// 不正通信_SYN_Flood_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_SYN_Flood_Attack_OR = "25";

    /// <summary>
    /// 不正通信_TCP_FIN_Scan_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_TCP_FIN_Scan_OR = "177";

    /// <summary>
    /// 不正通信_TCP_NULL_Scan_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_TCP_NULL_Scan_OR = "179";

    /// <summary>
    /// 不正通信_TCP_XMAS_Scan_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_TCP_XMAS_Scan_OR = "178|267";

    /// <summary>
    /// 不正通信_E_Mail_Fragments_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_E_Mail_Fragments_OR = "437";

    /// <summary>
    /// 不正通信_FTP_PASV_Response_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_FTP_PASV_Response_OR = "446|528";

    /// <summary>
    /// 不正通信_FTP_Port_Bounce_Attack_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_FTP_Port_Bounce_Attack_OR = "527";

    /// <summary>
    /// 不正通信_IPSログ_不正通信検知_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_IDS_OR = "608";

    /// <summary>
    /// 不正通信_IPSログ_不正通信遮断_OR
    /// </summary>
    public string SONICWALL_M_ATTACK_IPS_OR = "609";

    /// <summary>
    /// 不正通信_IDS_IPSログ_攻撃メッセージ(攻撃名)開始位置 OR
    /// </summary>
    public string SONICWALL_IDS_IPS_MSG_START_IDX_OR = "IPS Detection Alert: |IPS Prevention Alert: ";

    /// <summary>
    /// 深刻度：1_重要
    /// </summary>
    public string SONICWALL_IDS_IPS_SEVERITY_HIGH = "1";

    /// <summary>
    /// 深刻度：2_警告
    /// </summary>
    public string SONICWALL_IDS_IPS_SEVERITY_MEDIUM = "2";

    /// <summary>
    /// 深刻度：3_注意
    /// </summary>
    public string SONICWALL_IDS_IPS_SEVERITY_LOW = "3";

    /// <summary>
    /// 不正通信_ウィルスログ
    /// </summary>
    public string SONICWALL_M_VIRUS_OR = "809";

    /// <summary>
    /// 不正通信_IDSログ_不正通信検知
    /// </summary>
    public string SONICWALL_M_VIRUS_IDS_OR = "795";

    /// <summary>
    /// 不正通信_IPSログ_不正通信遮断
    /// </summary>
    public string SONICWALL_M_VIRUS_IPS_OR = "794";

    /// <summary>
    /// 不正通信(ウィルス)メッセージ(ウイルス名)開始位置 OR
    /// </summary>
    public string SONICWALL_VIRUS_MSG_START_IDX_OR = "Gateway Anti-Virus Alert: ";

    /// <summary>
    /// 不正通信(ウィルス)メッセージ(ウイルス名)終端位置 OR
    /// </summary>
    public string SONICWALL_VIRUS_MSG_END_IDX_OR = " blocked";

    /// <summary>
    /// 不正通信(ウィルス)メッセージ(ウイルス名)開始位置 IDS OR
    /// </summary>
    public string SONICWALL_VIRUS_IDS_MSG_START_IDX_OR = "Anti-Spyware Detection Alert: ";

    /// <summary>
    /// 不正通信(ウィルス)メッセージ(ウイルス名)開始位置 IPS OR
    /// </summary>
    public string SONICWALL_VIRUS_IPS_MSG_START_IDX_OR = "Anti-Spyware Prevention Alert: ";

    /// <summary>
    /// 不正通信_SPAM
    /// </summary>
    public string SONICWALL_M_SPAM_OR = "797|798|1091|1092|1108";

    /// <summary>
    /// WEBフィルタ
    /// </summary>
    public string SONICWALL_M_WEBF_OR = "14";

    /// <summary>
    /// WEBフィルタ(アクション)
    /// </summary>
    public string SONICWALL_M_WEBF_PASS = "97";

    /// <summary>
    /// デバイスリンクダウン
    /// </summary>
    public string SONICWALL_M_LINKDOWN_OR = "566";

    /// <summary>
    /// デバイスリンクダウン(ログメッセージ格納インデックス頭始)
    /// </summary>
    public string SONICWALL_LINKDOWN_START_IDX_OR = "Interface ";

    /// <summary>
    /// デバイスリンクダウン(ログメッセージ格納インデックス終始)
    /// </summary>
    public string SONICWALL_LINKDOWN_END_IDX_OR = " Link Is Down";

    /// <summary>
    /// アプリケーションフィルタ 通過
    /// </summary>
    public string SONICWALL_M_APP_PASS_OR = "1154";

    /// <summary>
    /// アプリケーションフィルタ 規制
    /// </summary>
    public string SONICWALL_M_APP_BLOCK_OR = "1155";

    /// <summary>
    /// アプリケーションフィルタ リバースDNSのポート番号
    /// </summary>
    public string SONICWALL_APP_REVERSE_SRC_PORT_OR = "443|80";

    /// <summary>
    /// アプリケーションフィルタ 通過
    /// </summary>
    public string SONICWALL_APP_PASS_REG = @"Application Control Detection Alert: \S+ (?<app>.+?) -- ";

    /// <summary>
    /// アプリケーションフィルタ 規制
    /// </summary>
    public string SONICWALL_APP_BLOCK_REG = @"Application Control Prevention Alert: \S+ (?<app>.+?) -- ";
  }
}
