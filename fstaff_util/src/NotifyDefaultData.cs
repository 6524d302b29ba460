/*
 * Picks the default notification text for a firewall type and a notification kind.
 * getDefaultMessage returns the mail body lines, and getDefaultCommandData returns the command
 * message; both read members of FstaffMLStatic.MW. The two methods branch the same way over
 * NOTIFY_MAIL_KIND and firewall type, so a change to one mapping usually needs the matching change
 * in the other. The one place they differ is Cisco under attack. Neither method keeps state. Any
 * combination their switches don't list leaves the result at its starting value: an empty list, or
 * a command object with no message assigned.
 */
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 通知時のメール本文　デフォルトデータ
    /// </summary>
    public class NotifyDefaultData {
        
        /// <summary>
        /// デフォルトの通知メール文言
        /// </summary>
        /// <param name="fwType">ファイヤーウォールタイプ</param>
        /// <param name="nmk">通知メール種別</param>
        /// <returns>通知メール文言</returns>
        public static List<string> getDefaultMessage(FstaffCommon.FW_TYPE fwType, FstaffCommon.NOTIFY_MAIL_KIND nmk) {
            // Starts as an empty list, so any kind or firewall type that no branch below handles
            // returns an empty body instead of null.
            List<string> notifyMessage = new List<string>();

            // Each case swaps the whole list, never appends to it, so at most one body template is
            // returned per call.
            switch (nmk) {
                // リソース監視
                case FstaffCommon.NOTIFY_MAIL_KIND.res:
                    // ToList makes a new list for each call, so callers can edit the returned
                    // lines without changing the shared template.
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_RESOURCE.ToList();
                    break;
                // 死活監視
                case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_PING.ToList();
                    break;
                // 認証成功
                case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                    // PaloAlto gets the NO_SRC variant. Every other firewall type, including ones
                    // added to FW_TYPE later, falls to the else branch.
                    if (fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_SUCCESS_NO_SRC.ToList();
                    }
                    else {
                        notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_SUCCESS.ToList();
                    }
                    break;
                // 認証失敗
                case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                    // Same PaloAlto split as the login success case, using the failure templates.
                    if (fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE_NO_SRC.ToList();
                    }
                    else {
                        notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE.ToList();
                    }
                    break;
                // HA Fail
                case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_HA.ToList();
                    break;
                // 脅威
                case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                    // For attack, an unlisted firewall type takes the default branch, so new
                    // FW_TYPE values get NOTIFY_BODY_ATTACK unless they are added to a case here.
                    switch (fwType) {
                        // SRXはIDS/IDPで通知
                        case FstaffCommon.FW_TYPE.SRX:
                            // Nothing is assigned for SRX, so attack returns an empty body for it;
                            // the SRX text is reached through attackIds or attackIdp instead.
                            break;
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.SonicWALL:
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.Cisco:
                            // These four types share the NOT_ACTION body. For Cisco this is the
                            // same body as the others, even though the command method gives Cisco
                            // its own message.
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_ATTACK_NOT_ACTION.ToList();
                            break;
                        default:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_ATTACK.ToList();
                            break;
                    }
                    break;
                // 脅威
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                    // Only SRX has a body for attackIds. Any other firewall type returns the empty
                    // list. SRX's IDS body is the same NOT_ACTION text that NetScreen and others
                    // get for attack.
                    switch (fwType) {
                        case FstaffCommon.FW_TYPE.SRX:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_ATTACK_NOT_ACTION.ToList();
                            break;
                    }
                    break;
                // 脅威
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                    // Only SRX has a body for attackIdp, and it is the full NOTIFY_BODY_ATTACK
                    // text. Other types return the empty list.
                    switch (fwType) {
                        case FstaffCommon.FW_TYPE.SRX:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_ATTACK.ToList();
                            break;
                    }
                    break;
                // ウィルス
                case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                    // IPCOM, PaloAlto and CheckPoint get NOTIFY_BODY_VIRUS. Every other type,
                    // including unlisted ones, gets the NOT_ACTION variant, which is the reverse
                    // default of the attack switch.
                    switch (fwType) {
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_VIRUS.ToList();
                            break;
                        default:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_VIRUS_NOT_ACTION.ToList();
                            break;
                    }
                    break;
                // 許可応答
                case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_DENY_CON.ToList();
                    break;
                // アプリケーション
                case FstaffCommon.NOTIFY_MAIL_KIND.app:
                    // This switch has no default. A firewall type outside the six listed, for
                    // example NetScreen or Cisco, returns an empty body for app.
                    switch (fwType) {
                        // アプリケーションの実施情報無に修正
                        case FstaffCommon.FW_TYPE.CheckPoint:
                        case FstaffCommon.FW_TYPE.SRX:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_APPLICATION_NOT_ACTION1.ToList();
                            break;

                        case FstaffCommon.FW_TYPE.SonicWALL:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_APPLICATION_NOT_ACTION2.ToList();
                            break;

                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_APPLICATION.ToList();
                            break;
                    }
                    break;

                // NIC LINKDOWN
                case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_LINKDOWN.ToList();
                    break;

                //conWathc
                case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                    notifyMessage = FstaffMLStatic.MW.NOTIFY_BODY_CONNECTION_WATCH.ToList();
                    break;
            }
            // The result is never null, but it may be empty; callers that need text must check
            // Count.
            return notifyMessage;
        }


        /// <summary>
        /// デフォルトの通知コマンド
        /// </summary>
        /// <param name="fwType">ファイヤーウォールタイプ</param>
        /// <param name="nmk">通知メール種別</param>
        /// <returns>通知コマンド情報</returns>
        public static UCNotifyCommandSubData getDefaultCommandData(FstaffCommon.FW_TYPE fwType, FstaffCommon.NOTIFY_MAIL_KIND nmk) {
            // The object is created before the switch, so unmatched combinations still return an
            // instance. Its message is simply never assigned here.
            UCNotifyCommandSubData commandData = new UCNotifyCommandSubData();

            // The cases mirror getDefaultMessage, so for a given firewall type and kind the
            // command message and the mail body are normally chosen together.
            switch (nmk) {
                // リソース監視
                case FstaffCommon.NOTIFY_MAIL_KIND.res:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_RESOURCE;
                    break;
                // 死活監視
                case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_PING;
                    break;
                // 認証成功
                case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                    if (fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_LOGIN_SUCCESS_NO_SRC;
                    } else {
                        commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_LOGIN_SUCCESS;
                    }
                    break;
                // 認証失敗
                case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                    if (fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_LOGIN_FAILE_NO_SRC;
                    }
                    else {
                        commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_LOGIN_FAILE;
                    }
                    break;
                // HA Fail
                case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_HA;
                    break;
                // 脅威
                case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                    switch (fwType) {
                        // SRXはIDS/IDPで通知
                        case FstaffCommon.FW_TYPE.SRX:
                            // As in the body method, SRX gets no attack message here, and
                            // commandData goes back without message set.
                            break;
                        // FIREWALL製品
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION;
                            break;
                        // Ciscoの場合、cisco_log_severityのパースにより通知を決定
                        case FstaffCommon.FW_TYPE.Cisco:
                            // This is the only branch where the two methods diverge. Cisco shares
                            // the body template with IPCOM, NetScreen and SonicWALL, but it gets a
                            // separate SEVERITY command message.
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION_SEVERITY;
                            break;
                        default:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_ATTACK;
                            break;
                    }
                    break;
                // 脅威 IDS
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                    // Only SRX sets an IDS command message. For any other type, the returned
                    // object has no message for attackIds.
                    switch (fwType) {
                        // SRX
                        case FstaffCommon.FW_TYPE.SRX:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_ATTACK_IDS;
                            break;
                    }
                    break;
                // 脅威 IDP
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                    switch (fwType) {
                        // SRX
                        case FstaffCommon.FW_TYPE.SRX:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_ATTACK_IDP;
                            break;
                    }
                    break;
                // ウィルス
                case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                    // The same three types as in the body method get the action variant;
                    // everything else gets VIRUS_NOT_ACTION.
                    switch (fwType) {
                        // IPCOM
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_VIRUS;
                            break;
                        default:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_VIRUS_NOT_ACTION;
                            break;
                    }
                    break;
                // 許可応答
                case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_DENY_CON;
                    break;
                // アプリケーション
                case FstaffCommon.NOTIFY_MAIL_KIND.app:
                    // No default branch here. Types outside these six return commandData without a
                    // message for app, matching the empty body from getDefaultMessage.
                    switch (fwType) {
                        // CheckPoint, SRX, IPCOM
                        case FstaffCommon.FW_TYPE.CheckPoint:
                        case FstaffCommon.FW_TYPE.SRX:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION1;
                            break;
                        // SonicWALL
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION2;
                            break;
                        //fortigate, paloaLto
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_APPLICATION;
                            break;
                    }
                    break;

                // NIC LINKDOWN
                case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_LINKDOWN;
                    break;

                //conWathc
                case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                    commandData.message = FstaffMLStatic.MW.NOTIFY_COMMAND_MSG_CONNECTION_WATCH;
                    break;
            }
            // Only message is assigned in this method. Any other fields of UCNotifyCommandSubData
            // keep whatever its constructor gives them.
            return commandData;
        }
    }
}
