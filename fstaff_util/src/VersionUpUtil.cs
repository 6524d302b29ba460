/*
 * Brings a loaded FstaffData settings object up to the "02-08" layout by running a chain of
 * per-version migration steps, then writes the result back to the settings file. adjustVersionDiff
 * reads the stored version label and runs each step whose label matches it. Every step rewrites
 * the per-firewall entries held by a FstaffDataMain wrapper, usually renames the log-judge-words
 * file with the old label as a backup, and sets the label to the next one, so the following step
 * runs in the same call. changeFilter and changeData turn localized filter strings into fixed
 * tokens, renameFile adds version suffixes to files, and updateSchedulerMgmtFile rebuilds the
 * scheduler file with retries. The steps must stay in ascending order, because each one fires only
 * on the label the step before it leaves behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// -------------------------------------------------------------------------
    /// <summary>
    /// バーションアップ 及び バージョンダウン のユーティルクラス。
    /// </summary>
    /// -------------------------------------------------------------------------
    public class VersionUpUtil
    {
        /// -------------------------------------------------------------------------
        /// <summary>
        /// バーションアップ及びバージョンダウン。
        /// </summary>
        /// -------------------------------------------------------------------------
        public static void adjustVersionDiff(ref FstaffData fstaffData)
        {
            // verTmp holds the version label as the chain moves on. Each step compares it with its
            // own label and, on a match, replaces it with the next label. That lets one call walk
            // from an old label such as "01-07" through every later step to "02-08".
            string verTmp = "";

            // Without option data or the firewall list there is nothing to migrate, so the method
            // returns at once. In that case nothing is written back and no file is renamed, and
            // the caller's object is left as it came in.
            if (fstaffData != null && fstaffData.optionData != null && fstaffData.fwDataList != null)
            {
                verTmp = fstaffData.optionData.fstaffVersion;

                // update は不要な場合
                if (verTmp == "02-08")
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // The data saved at the end comes from getFstaffData on this wrapper. For that reason
            // every per-firewall change below is made on the FirewallData values in its
            // fwDataDict.
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);

            // defaultVersion names the label the current step handles. The same value is passed to
            // renameLogJudgeWordsFile, so each backup file carries the label being migrated from
            // rather than the one being migrated to.
            string defaultVersion = "";

            #region バージョンアップ

            // 原本ファイルを version で分けて保存します。

            #region ver01-00

            defaultVersion = "01-00";
            // "01-00" step: resets the notification texts and some report protocol lists for every
            // firewall, renames the log-judge-words file and moves the label to "01-01".
            if (verTmp == defaultVersion)
            {
                // Each step builds a new SortedDictionary with the same keys and the same
                // FirewallData objects, which are changed in place, and assigns it to fwDataDict
                // only after the loop has finished. Keys are copied as they are, so a repeated key
                // would make Add throw ArgumentException and end the migration.
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    // Resource and ping message bodies are set for both the client and the mail
                    // channel. ToList builds a new List on every call, so each firewall and each
                    // channel gets its own list, and a later Add on one of them does not reach the
                    // shared static source or any other firewall.
                    firewallData.ucNotifyClientData.resNotifyMsg            = FstaffMLStatic.MW.NOTIFY_BODY_RESOURCE.ToList<string>();
                    firewallData.ucNotifyMailData.resNotifyMailBody         = FstaffMLStatic.MW.NOTIFY_BODY_RESOURCE.ToList<string>();
                    firewallData.ucNotifyClientData.pingNotifyMsg           = FstaffMLStatic.MW.NOTIFY_BODY_PING.ToList<string>();
                    firewallData.ucNotifyMailData.pingNotifyMailBody        = FstaffMLStatic.MW.NOTIFY_BODY_PING.ToList<string>();

                    // PaloAlto gets the NOTIFY_BODY_LOGIN_FAILE_NO_SRC body for login failures;
                    // every other firewall type gets NOTIFY_BODY_LOGIN_FAILE. The same choice is
                    // made for the client message and the mail body.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                    {
                        firewallData.ucNotifyClientData.loginFaileNotifyMsg     = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE_NO_SRC.ToList<string>();
                        firewallData.ucNotifyMailData.loginFaileNotifyMailBody  = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE_NO_SRC.ToList<string>();
                    }
                    else
                    {
                        firewallData.ucNotifyClientData.loginFaileNotifyMsg     = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE.ToList<string>();
                        firewallData.ucNotifyMailData.loginFaileNotifyMailBody  = FstaffMLStatic.MW.NOTIFY_BODY_LOGIN_FAILE.ToList<string>();
                    }

                    // The HA bodies are reset the same way for every firewall type, again as
                    // separate copies per channel.
                    firewallData.ucNotifyClientData.haNotifyMsg             = FstaffMLStatic.MW.NOTIFY_BODY_HA.ToList<string>();
                    firewallData.ucNotifyMailData.haNotifyMailBody          = FstaffMLStatic.MW.NOTIFY_BODY_HA.ToList<string>();

                    // Only PaloAlto has its web, mail, FTP and telnet report lists replaced with
                    // the PG_PA_ defaults. The other types keep their lists, apart from the single
                    // entries the two checks below may append.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                    {
                        firewallData.ucReportGeneralData.pgWeb                  = FirewallData.PG_PA_WEB.ToList<string>();
                        firewallData.ucReportGeneralData.pgMail                 = FirewallData.PG_PA_MAIL.ToList<string>();
                        firewallData.ucReportGeneralData.pgFtp                  = FirewallData.PG_PA_FTP.ToList<string>();
                        firewallData.ucReportGeneralData.pgTelnet               = FirewallData.PG_PA_TELNET.ToList<string>();
                    }

                    // The Contains check keeps "smtp (tcp)" from being added a second time to a
                    // NetScreen mail list that already has it. The FortiGate check below does the
                    // same for "443/tcp" in the web list.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen &&
                        !firewallData.ucReportGeneralData.pgMail.Contains("smtp (tcp)"))
                    {
                        firewallData.ucReportGeneralData.pgMail.Add("smtp (tcp)");
                    }

                    if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate &&
                        !firewallData.ucReportGeneralData.pgWeb.Contains("443/tcp"))
                    {
                        firewallData.ucReportGeneralData.pgWeb.Add("443/tcp");
                    }

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                // The log-judge-words file gets the "01-00" suffix; renameFile shows how the new
                // name is built.
                renameLogJudgeWordsFile(defaultVersion);

                // This step writes the new label through fstaffDataMain.optionData, while the
                // later steps write through fstaffData.optionData. Setting verTmp is what lets the
                // "01-01" block run next in this call.
                verTmp = "01-01";
                fstaffDataMain.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-00

            #region ver01-01

            defaultVersion = "01-01";
            // "01-01" step: copies the entries into a new dictionary without changing any of them,
            // renames no file, and only moves the label on to "01-01p01".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                verTmp = "01-01p01";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-01

            #region ver01-01p01

            defaultVersion = "01-01p01";
            // "01-01p01" step: sets the log file control mode, turns the single attack and virus
            // watch settings into lists of five, renames the log-judge-words file and moves the
            // label to "01-02".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    // The older savelog flag decides logFileCtl: true maps to Comp and false to
                    // Non. The Del mode is never chosen here.
                    if (firewallData.ucBaseData.savelog)
                    {
                        firewallData.ucBaseData.logFileCtl = FstaffCommon.LOG_FILE_CONTROL.Comp;
                    }
                    else
                    {
                        firewallData.ucBaseData.logFileCtl = FstaffCommon.LOG_FILE_CONTROL.Non;
                    }

                    // Each list first gets the firewall's existing single setting and then four
                    // defaulted ones, with i running from 1 to 4. A list that starts empty
                    // therefore ends with five entries and the old setting at index 0. Only
                    // NetScreen, FortiGate, PaloAlto and SRX have an attack list filled; any other
                    // type skips the switch.
                    int startIdx = 1;
                    switch (firewallData.fwType)
                    {
                        case FstaffCommon.FW_TYPE.NetScreen:
                            firewallData.ucWatchAttackDataNSLst.Add(firewallData.ucWatchAttackDataNS);
                            for (int i = startIdx; i < 5; i++)
                            {
                                UCWatchAttackDataNS attackData = new UCWatchAttackDataNS();
                                attackData.setDefault();
                                firewallData.ucWatchAttackDataNSLst.Add(attackData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            firewallData.ucWatchAttackDataFGLst.Add(firewallData.ucWatchAttackDataFG);
                            for (int i = startIdx; i < 5; i++)
                            {
                                UCWatchAttackDataFG attackData = new UCWatchAttackDataFG();
                                attackData.setDefault();
                                firewallData.ucWatchAttackDataFGLst.Add(attackData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            firewallData.ucWatchAttackDataPALst.Add(firewallData.ucWatchAttackDataPA);
                            for (int i = startIdx; i < 5; i++)
                            {
                                UCWatchAttackDataPA attackData = new UCWatchAttackDataPA();
                                attackData.setDefault();
                                firewallData.ucWatchAttackDataPALst.Add(attackData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            firewallData.ucWatchAttackDataSRXLst.Add(firewallData.ucWatchAttackDataSRX);
                            for (int i = startIdx; i < 5; i++)
                            {
                                UCWatchAttackDataSRX attackData = new UCWatchAttackDataSRX();
                                attackData.setDefault();
                                firewallData.ucWatchAttackDataSRXLst.Add(attackData);
                            }
                            break;
                    }

                    // The virus list is filled the same way, the old single setting first and four
                    // defaults after it, for every firewall type whatever fwType is.
                    firewallData.ucWatchVirusDataLst.Add(firewallData.ucWatchVirusData);
                    for (int i = startIdx; i < 5; i++)
                    {
                        UCWatchVirusData virusData = new UCWatchVirusData();
                        virusData.setDefault();
                        firewallData.ucWatchVirusDataLst.Add(virusData);
                    }

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "01-02";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-01p01

            #region ver01-02

            defaultVersion = "01-02";
            // "01-02" step: for each firewall, all thirteen command-notification slots, from res
            // to app, are replaced with NotifyDefaultData's default for its fwType. Whatever was
            // stored in those slots before is overwritten, not merged.
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    firewallData.ucNotifyCommandData.resData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.res);
                    firewallData.ucNotifyCommandData.pingData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ping);
                    firewallData.ucNotifyCommandData.loginSucData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);
                    firewallData.ucNotifyCommandData.loginData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginFaile);
                    firewallData.ucNotifyCommandData.haData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);
                    firewallData.ucNotifyCommandData.linkDownData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);
                    firewallData.ucNotifyCommandData.conWatchData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);
                    firewallData.ucNotifyCommandData.attackData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attack);
                    firewallData.ucNotifyCommandData.attackIdsData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIds);
                    firewallData.ucNotifyCommandData.attackIdpData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIdp);
                    firewallData.ucNotifyCommandData.virusData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.virus);
                    firewallData.ucNotifyCommandData.denyConData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);
                    firewallData.ucNotifyCommandData.appData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);

                    // Client and mail bodies for login success, link down, connection watch and
                    // denied connection are set from the defaults for the firewall's type, with
                    // one call per channel.
                    firewallData.ucNotifyClientData.loginSuccessNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);
                    firewallData.ucNotifyMailData.loginSuccessNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);
                    firewallData.ucNotifyClientData.linkDownNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);
                    firewallData.ucNotifyMailData.linkDownNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);
                    firewallData.ucNotifyClientData.conWatchNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);
                    firewallData.ucNotifyMailData.conWatchNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);
                    firewallData.ucNotifyClientData.denyConNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);
                    firewallData.ucNotifyMailData.denyConNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);

                    // The deny-connection watch settings go back to their defaults, and
                    // initConWatchList rebuilds the connection-watch list, before the entry is
                    // copied into the new dictionary.
                    firewallData.ucWatchDenyConData.setDefault();
                    firewallData.ucWatchStateData.initConWatchList();

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "01-03";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-02

            #region ver01-03

            defaultVersion = "01-03";
            // "01-03" step: changes no entry, renames the log-judge-words file with "01-03" and
            // moves the label to "01-03-PC".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "01-03-PC";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-03

            #region ver01-03-PC

            defaultVersion = "01-03-PC";
            // "01-03-PC" step: sets the HTML report folder, adds report filters, rebuilds the
            // report items, renames the log-judge-words file and then writes the scheduler file
            // again from the migrated entries.
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    // The HTML save folder becomes the report base folder, the firewall's fwId and
                    // "html", joined with the platform separator. For example, a base of C:\rep
                    // and fwId fw01 give C:\rep\fw01\html on Windows.
                    string reportDirPath = FstaffUtil.getReportBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId;
                    firewallData.ucReportGeneralData.saveFolderHtml = reportDirPath + Path.DirectorySeparatorChar + "html";

                    // Five empty UCReportFilterData objects are appended; any filters already in
                    // the list stay in front of them.
                    for (int i = 0; i < 5; i++)
                    {
                        UCReportFilterData filterData = new UCReportFilterData();
                        firewallData.ucReportFilterDataLst.Add(filterData);
                    }

                    // SRX firewalls have CPU watching switched off; other types keep their
                    // cpuFlag.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                    {
                        firewallData.ucWatchStateData.cpuFlag = false;
                    }

                    // makeReportItemDict for the firewall type runs first, then the
                    // other-connection and other-deny lists are reset to their defaults, and
                    // setReportItemList is called last with the whole firewall. The later steps
                    // repeat the makeReportItemDict and setReportItemList pair after they change
                    // report flags.
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemNormalData.setDefaultOtherConLst();
                    firewallData.ucReportItemSecurityData.setDefaultOtherDnyLst();
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                // With reTry set to 5, the scheduler file is written on the first attempt or
                // retried up to five more times, six attempts in all. It reads fwDataDict as it
                // stands now, so it sees this step's changes to the entries.
                int reTry = 5;
                updateSchedulerMgmtFile(ref reTry, fstaffDataMain);

                verTmp = "01-04";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-03-PC

            #region ver01-04

            defaultVersion = "01-04";
            // "01-04" step: resets the other-deny list to its defaults, rebuilds the report items
            // for each firewall, renames the log-judge-words file and moves the label to "01-05".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemSecurityData.setDefaultOtherDnyLst();

                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);
                verTmp = "01-05";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-04

            #region ver01-05
            // 変更 2015.12.14 (No.22)
            defaultVersion = "01-05";
            // "01-05" step: converts the filter strings, fills in HA notification texts that are
            // missing, rebuilds the report items, renames the log-judge-words file and moves the
            // label to "01-06".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    // changeFilter rewrites the active flag, and for deny and app lists also the
                    // action, of the firewall's watch filter lists from localized words to fixed
                    // tokens; changeData shows the mapping.
                    changeFilter(firewallData);

                    #region Fstaff仕様変更 変更点 2015.12.14 (No.22)

                    List<string> temp = null;

					// The HA mail body and client message are replaced by the type's default only
					// when they are null or empty. A text the user already has is kept as it is.
					temp = firewallData.ucNotifyMailData.haNotifyMailBody;
					if (temp == null || temp.Count <= 0)
					{
						firewallData.ucNotifyMailData.haNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);
					}

					temp = firewallData.ucNotifyClientData.haNotifyMsg;
					if (temp == null || temp.Count <= 0)
					{
						firewallData.ucNotifyClientData.haNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);
					}

					// The HA command data is replaced when the object, its message, or the
					// message's content is missing. A non-empty message keeps the whole stored
					// object.
					UCNotifyCommandSubData data = null;
					data = firewallData.ucNotifyCommandData.haData;
					if (data == null || data.message == null || data.message.Length <= 0)
                    {
						firewallData.ucNotifyCommandData.haData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);
					}
					#endregion

					firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);
                verTmp = "01-06";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-05

            #region ver01-06
            // 変更 2016.04.05 (No.15)
            defaultVersion = "01-06";
            // "01-06" step: sets application notification defaults, report covers and summary
            // flags per firewall type, rebuilds the report items, renames the log-judge-words file
            // and moves the label to "01-07".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    #region Fstaff仕様変更 変更点 2016.04.05 (No.15)
					// Only SonicWALL and SRX get default application notification bodies and
					// command data. The two cases do the same work, each for its own fwType, and
					// every other type is left alone.
					switch (firewallData.fwType)
					{
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            firewallData.ucNotifyMailData.appNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
                            firewallData.ucNotifyClientData.appNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
                            firewallData.ucNotifyCommandData.appData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
							firewallData.ucNotifyMailData.appNotifyMailBody = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
							firewallData.ucNotifyClientData.appNotifyMsg = NotifyDefaultData.getDefaultMessage(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
							firewallData.ucNotifyCommandData.appData = NotifyDefaultData.getDefaultCommandData(firewallData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);
							break;

                        default:
                            break;
                    }

					// Both the Pas and Esc application report data get default connection lists 1
					// and 2 for the firewall's type.
					firewallData.ucReportItemAppDataPas.setDefaultAppConLst1(firewallData.fwType);
					firewallData.ucReportItemAppDataPas.setDefaultAppConLst2(firewallData.fwType);

					firewallData.ucReportItemAppDataEsc.setDefaultAppConLst1(firewallData.fwType);
					firewallData.ucReportItemAppDataEsc.setDefaultAppConLst2(firewallData.fwType);

					// For SRX, six category flags are cleared on the Pas data; the check after it
					// clears the same six on the Esc data.
					if(firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
					{
						firewallData.ucReportItemAppDataPas.cbApp_CateApp = false;
						firewallData.ucReportItemAppDataPas.cbApp_CateAppCnt = false;
						firewallData.ucReportItemAppDataPas.cbApp_CateSrcNum = false;
						firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt = false;
						firewallData.ucReportItemAppDataPas.cbApp_CateSrc = false;
						firewallData.ucReportItemAppDataPas.cbApp_CateSrcCnt = false;
					}
					if(firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
					{
						firewallData.ucReportItemAppDataEsc.cbApp_CateApp = false;
						firewallData.ucReportItemAppDataEsc.cbApp_CateAppCnt = false;
						firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNum = false;
						firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt = false;
						firewallData.ucReportItemAppDataEsc.cbApp_CateSrc = false;
						firewallData.ucReportItemAppDataEsc.cbApp_CateSrcCnt = false;
					}

					// setDefaultReportCover runs first. Then, if the stored title differs from the
					// default WORD_FIREWALL + "%TYPE%" + WORD_REPORT, it is written into title[0]
					// of the operation and security covers, so a user's own title wins over the
					// new defaults; an equal title leaves the defaults in place.
					firewallData.ucReportGeneralData.setDefaultReportCover(firewallData.fwType);
                    string defaultReportTitle = FstaffMLStatic.MW.WORD_FIREWALL + "%TYPE%" + FstaffMLStatic.MW.WORD_REPORT;
                    if (firewallData.ucReportGeneralData.reportTitle != defaultReportTitle)
                    {
						firewallData.ucReportGeneralData.reportCoverOpe.title[0] = firewallData.ucReportGeneralData.reportTitle;
						firewallData.ucReportGeneralData.reportCoverSec.title[0] = firewallData.ucReportGeneralData.reportTitle;
					}
					// Each of the four covers takes reportDst as its header and reportSrc as its
					// footer, so the four covers share the same values.
					firewallData.ucReportGeneralData.reportCoverOpe.header = firewallData.ucReportGeneralData.reportDst;
					firewallData.ucReportGeneralData.reportCoverOpe.footer = firewallData.ucReportGeneralData.reportSrc;
					firewallData.ucReportGeneralData.reportCoverSec.header = firewallData.ucReportGeneralData.reportDst;
					firewallData.ucReportGeneralData.reportCoverSec.footer = firewallData.ucReportGeneralData.reportSrc;
                    firewallData.ucReportGeneralData.reportCoverAppPas.header = firewallData.ucReportGeneralData.reportDst;
                    firewallData.ucReportGeneralData.reportCoverAppPas.footer = firewallData.ucReportGeneralData.reportSrc;
                    firewallData.ucReportGeneralData.reportCoverAppEsc.header = firewallData.ucReportGeneralData.reportDst;
                    firewallData.ucReportGeneralData.reportCoverAppEsc.footer = firewallData.ucReportGeneralData.reportSrc;

                    // Only PaloAlto has both application report types switched on; the other types
                    // keep their current setting.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						firewallData.ucReportGeneralData.isGenerateAppPasRep = true;
						firewallData.ucReportGeneralData.isGenerateAppEscRep = true;
					}

					// Each firewall type clears its own set of summary flags, and each case lists
					// a different set. A type without a case here keeps all its flags.
					switch(firewallData.fwType)
					{
						case FstaffCommon.FW_TYPE.NetScreen:
							firewallData.ucSummarySecData.cbAttackIds = false;
							firewallData.ucSummarySecData.cbAttackIps = false;
							firewallData.ucSummarySecData.cbAttackIdsd = false;
							firewallData.ucSummarySecData.cbAttackIdpd = false;
							firewallData.ucSummarySecData.cbAttackIdpp = false;
							firewallData.ucSummarySecData.cbAttackInvIds = false;
							firewallData.ucSummarySecData.cbAttackInvIps = false;
							firewallData.ucSummarySecData.cbAttackWaf = false;
							firewallData.ucSummarySecData.cbVirusIds = false;
							firewallData.ucSummarySecData.cbVirusIps = false;
							break;
						case FstaffCommon.FW_TYPE.FortiGate:
							firewallData.ucSummarySecData.cbAttack = false;
							firewallData.ucSummarySecData.cbAttackIdsd = false;
							firewallData.ucSummarySecData.cbAttackIdpd = false;
							firewallData.ucSummarySecData.cbAttackIdpp = false;
							firewallData.ucSummarySecData.cbAttackInvIds = false;
							firewallData.ucSummarySecData.cbAttackInvIps = false;
							firewallData.ucSummarySecData.cbAttackWaf = false;
							firewallData.ucSummarySecData.cbVirusIds = false;
							firewallData.ucSummarySecData.cbVirusIps = false;
							firewallData.ucSummarySecData.cbVpn = false;
							break;
						case FstaffCommon.FW_TYPE.PaloAlto:
							firewallData.ucSummarySecData.cbAttack = false;
							firewallData.ucSummarySecData.cbAttackIdsd = false;
							firewallData.ucSummarySecData.cbAttackIdpd = false;
							firewallData.ucSummarySecData.cbAttackIdpp = false;
							firewallData.ucSummarySecData.cbAttackInvIds = false;
							firewallData.ucSummarySecData.cbAttackInvIps = false;
							firewallData.ucSummarySecData.cbAttackWaf = false;
							firewallData.ucSummarySecData.cbVirus = false;
							firewallData.ucSummarySecData.cbSpmMail = false;
							firewallData.ucSummarySecData.cbRes = false;
							break;
						case FstaffCommon.FW_TYPE.SRX:
							firewallData.ucSummarySecData.cbAttack = false;
							firewallData.ucSummarySecData.cbAttackIds = false;
							firewallData.ucSummarySecData.cbAttackIps = false;
							firewallData.ucSummarySecData.cbAttackInvIds = false;
							firewallData.ucSummarySecData.cbAttackInvIps = false;
                            firewallData.ucSummarySecData.cbAttackWaf = false;
                            firewallData.ucSummarySecData.cbVirusIds = false;
							firewallData.ucSummarySecData.cbVirusIps = false;
                            firewallData.ucSummarySecData.cbRes = false;
							firewallData.ucSummarySecData.cbVpn = false;
							break;
						case FstaffCommon.FW_TYPE.CheckPoint:
							firewallData.ucSummarySecData.cbAttack = false;
							firewallData.ucSummarySecData.cbAttackIdsd = false;
							firewallData.ucSummarySecData.cbAttackIdpd = false;
							firewallData.ucSummarySecData.cbAttackIdpp = false;
							firewallData.ucSummarySecData.cbAttackInvIds = false;
							firewallData.ucSummarySecData.cbAttackInvIps = false;
							firewallData.ucSummarySecData.cbAttackWaf = false;
							firewallData.ucSummarySecData.cbVirus = false;
							firewallData.ucSummarySecData.cbRes = false;
							firewallData.ucSummarySecData.cbLinkDown = false;
                            firewallData.ucSummarySecData.cbLogFai = false;
                            firewallData.ucSummarySecData.cbVpn = false;
							break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            firewallData.ucSummarySecData.cbAttack = false;
                            firewallData.ucSummarySecData.cbAttackIdsd = false;
                            firewallData.ucSummarySecData.cbAttackIdpd = false;
                            firewallData.ucSummarySecData.cbAttackIdpp = false;
                            firewallData.ucSummarySecData.cbAttackInvIds = false;
                            firewallData.ucSummarySecData.cbAttackInvIps = false;
                            firewallData.ucSummarySecData.cbVirus = false;
                            firewallData.ucSummarySecData.cbRes = false;
                            break;
                        case FstaffCommon.FW_TYPE.SonicWALL:
							firewallData.ucSummarySecData.cbAttackIds = false;
							firewallData.ucSummarySecData.cbAttackIps = false;
							firewallData.ucSummarySecData.cbAttackIdsd = false;
							firewallData.ucSummarySecData.cbAttackIdpd = false;
							firewallData.ucSummarySecData.cbAttackIdpp = false;
							firewallData.ucSummarySecData.cbAttackWaf = false;
                            firewallData.ucSummarySecData.cbVirusIds = false;
                            firewallData.ucSummarySecData.cbVirusIps = false;
                            firewallData.ucSummarySecData.cbRes = false;
                            firewallData.ucSummarySecData.cbLogFai = false;
                            firewallData.ucSummarySecData.cbVpn = false;
                            break;
					}


					// NetScreen, FortiGate, PaloAlto and SRX firewalls with redundant composition
					// get the HA change summary switched on. Any other composition or type keeps
					// its cbHaChg value.
					switch(firewallData.fwType)
					{
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.SRX:
                            if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                firewallData.ucSummarySecData.cbHaChg = true;
                            }
                            break;
                        default:
                            break;
					}

					// SonicWALL and SRX get their application watch settings reset to defaults;
					// other types are unchanged.
					switch (firewallData.fwType)
					{
						case FstaffCommon.FW_TYPE.SonicWALL:
						case FstaffCommon.FW_TYPE.SRX:
							firewallData.ucWatchAppData.setDefault();
							break;
					}

					// FortiGate and SonicWALL have the band item of the Pas application summary
					// switched off.
					switch (firewallData.fwType)
					{
						case FstaffCommon.FW_TYPE.FortiGate:
						case FstaffCommon.FW_TYPE.SonicWALL:
							firewallData.ucSummaryAppPasData.cbCompItemBnd = false;
							break;
						default:
							break;
					}

					// The item dictionary and list are rebuilt only after every flag above has
					// been set.
					firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    #endregion //Fstaff仕様変更 変更点 2016.04.05 (No.15)

					fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);
                verTmp = "01-07";
                fstaffData.optionData.fstaffVersion = verTmp;
            }


            #endregion ver01-06

            #region ver01-07

            defaultVersion = "01-07";
            // "01-07" step: resets report styles, moves cover header and footer strings into list
            // form, clears SRX category items, then renames both the log-judge-words file and the
            // HTML style file before moving the label to "01-08".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);

                    // The HTML and Word report styles go back to None, and all four header and
                    // footer image flags are cleared.
                    firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.None;
                    firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.None;
                    firewallData.ucReportGeneralData.reportHdFtImg.headerCoverItem = false;
                    firewallData.ucReportGeneralData.reportHdFtImg.footerCoverItem = false;
                    firewallData.ucReportGeneralData.reportHdFtImg.headerBodyItem = false;
                    firewallData.ucReportGeneralData.reportHdFtImg.footerBodyItem = false;

                    // Each cover's single header and footer strings are appended to its list form
                    // only when non-empty; null or "" adds nothing. For example, header "Dept A"
                    // with footer "" leaves headerLst ending in "Dept A" and footerLst unchanged.
                    string tmp = "";

                    tmp = firewallData.ucReportGeneralData.reportCoverOpe.header;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.headerLst.Add(tmp);
                    }
                    tmp = firewallData.ucReportGeneralData.reportCoverOpe.footer;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.footerLst.Add(tmp);
                    }

                    tmp = firewallData.ucReportGeneralData.reportCoverSec.header;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.headerLst.Add(tmp);
                    }
                    tmp = firewallData.ucReportGeneralData.reportCoverSec.footer;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.footerLst.Add(tmp);
                    }

                    tmp = firewallData.ucReportGeneralData.reportCoverAppPas.header;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.headerLst.Add(tmp);
                    }
                    tmp = firewallData.ucReportGeneralData.reportCoverAppPas.footer;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.footerLst.Add(tmp);
                    }

                    tmp = firewallData.ucReportGeneralData.reportCoverAppEsc.header;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.headerLst.Add(tmp);
                    }
                    tmp = firewallData.ucReportGeneralData.reportCoverAppEsc.footer;
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.footerLst.Add(tmp);
                    }

                    
                    // For SRX, the category chart and the three category tables are switched off
                    // on both the Pas and the Esc application data.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
                    {
                        firewallData.ucReportItemAppDataPas.cbApp_ChartCate = false;
                        firewallData.ucReportItemAppDataPas.cbApp_Cat = false;
                        firewallData.ucReportItemAppDataPas.cbApp_CatCnt = false;
                        firewallData.ucReportItemAppDataPas.cbApp_CatBnd = false;
                        firewallData.ucReportItemAppDataEsc.cbApp_ChartCate = false;
                        firewallData.ucReportItemAppDataEsc.cbApp_Cat = false;
                        firewallData.ucReportItemAppDataEsc.cbApp_CatCnt = false;
                        firewallData.ucReportItemAppDataEsc.cbApp_CatBnd = false;
                    }

                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);
                // Besides the log-judge-words file, the file at FstaffUtil.geHtmlStyleFilePath()
                // is renamed with the "01-07" suffix, in the same way.
                renameFile(FstaffUtil.geHtmlStyleFilePath(), defaultVersion);
                verTmp = "01-08";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-07

            #region ver01-08

            defaultVersion = "01-08";
            // "01-08" step: option-level flags are set once before the loop, then every firewall
            // gets new thresholds, report covers, merged report flags and items switched off.
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

				// Seven extension features are switched on whatever their earlier values were.
				fstaffData.optionData.isExtNotice = true;
				fstaffData.optionData.isExtFilter = true;
				fstaffData.optionData.isExtAnalyze = true;
				fstaffData.optionData.isExtZone = true;
				fstaffData.optionData.isExtResource = true;
				fstaffData.optionData.isExtLinkDown = true;
				fstaffData.optionData.isExtLoginFail = true;
				// Disk notification stays on only when both notify and disk were true. For
				// example, notify true with disk false becomes false; the if and else together
				// equal notify = notify && disk.
				if (fstaffData.optionData.ucDiskData.notify && fstaffData.optionData.ucDiskData.disk)
				{
					fstaffData.optionData.ucDiskData.notify = true;
				}
				else
				{
					fstaffData.optionData.ucDiskData.notify = false;
				}
				// Mincho font, 2D graphs and KB units are switched on for report files.
				fstaffData.optionData.ucReportFileData.repFontMincho = true;
				fstaffData.optionData.ucReportFileData.repGraph2D = true;
				fstaffData.optionData.ucReportFileData.repUnitKB = true;

				foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

					#region Fstaff仕様変更 変更点 2016.09.07 (No.22)
					// The new notify thresholds start equal to the existing watch thresholds. For
					// example, a cpuThreshold of 80 gives a cpuThresholdForNotify of 80, and the
					// same goes for memory and sessions.
					firewallData.ucWatchStateData.cpuThresholdForNotify = firewallData.ucWatchStateData.cpuThreshold;
					firewallData.ucWatchStateData.memThresholdForNotify = firewallData.ucWatchStateData.memThreshold;
					firewallData.ucWatchStateData.sesThresholdForNotify = firewallData.ucWatchStateData.sesThreshold;

					// isLimitReport takes the value of isReportFilterEnabled.
					firewallData.ucReportGeneralData.isLimitReport = firewallData.ucReportGeneralData.isReportFilterEnabled;

					// Traffic and application occurrence reports start off, and each gets a new
					// ReportCoverData whose title list holds one entry.
					firewallData.ucReportGeneralData.isGenerateTraRep = false;
                    firewallData.ucReportGeneralData.isGenerateAppOcrRep = false;
                    ReportCoverData reportCoverTra = new ReportCoverData();
					List<string> titlesTra = new List<string>();
					titlesTra.Add(FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT);
					reportCoverTra.title = titlesTra;
					firewallData.ucReportGeneralData.reportCoverTra = reportCoverTra;

                    ReportCoverData reportCoverAppOcr = new ReportCoverData();
					List<string> titlesAppOcr = new List<string>();
					titlesAppOcr.Add(FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT);
					reportCoverAppOcr.title = titlesAppOcr;
					firewallData.ucReportGeneralData.reportCoverAppOcr = reportCoverAppOcr;

					// The line-5 charts of the protocol, allowed-port and allowed-rule sections
					// are switched off.
					firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc = false;
					firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst = false;
					firewallData.ucReportItemNormalData.cbAlwPrt_Line5ChartPrt = false;
					firewallData.ucReportItemNormalData.cbAlwRule_Line5ChartRule = false;

					// Each cbPrg_ flag becomes true when it or its cbAlwCon_ partner was true. For
					// example, cbPrg_Src false with cbAlwCon_Src true gives true. Each line reads
					// only its own pair and writes a field that no later line reads, so the order
					// of the lines does not change the result.
					UCReportItemNormalData data = firewallData.ucReportItemNormalData;
					firewallData.ucReportItemNormalData.cbPrg_ZonSep = data.cbPrg_ZonSep || data.cbAlwCon_ZonSep;
					firewallData.ucReportItemNormalData.cbPrg_ZonBet = data.cbPrg_ZonBet || data.cbAlwCon_ZonBet;
					firewallData.ucReportItemNormalData.cbPrg_NotDmz = data.cbPrg_NotDmz || data.cbAlwCon_NotDmz;
					firewallData.ucReportItemNormalData.cbPrg_NotVpn = data.cbPrg_NotVpn || data.cbAlwCon_NotVpn;
					firewallData.ucReportItemNormalData.cbPrg_NotZon = data.cbPrg_NotZon || data.cbAlwCon_NotZon;
					firewallData.ucReportItemNormalData.cbPrg_Chart = data.cbPrg_Chart || data.cbAlwCon_Chart;
					firewallData.ucReportItemNormalData.cbPrg_ChartSrc = data.cbPrg_ChartSrc || data.cbAlwCon_ChartSrc;
					firewallData.ucReportItemNormalData.cbPrg_ChartDst = data.cbPrg_ChartDst || data.cbAlwCon_ChartDst;
					firewallData.ucReportItemNormalData.cbPrg_Src = data.cbPrg_Src || data.cbAlwCon_Src;
					firewallData.ucReportItemNormalData.cbPrg_SrcDst = data.cbPrg_SrcDst || data.cbAlwCon_SrcDst;
					firewallData.ucReportItemNormalData.cbPrg_Dst = data.cbPrg_Dst || data.cbAlwCon_Dst;
					firewallData.ucReportItemNormalData.cbPrg_DstSrc = data.cbPrg_DstSrc || data.cbAlwCon_DstSrc;
					firewallData.ucReportItemNormalData.cbPrg_Cnt = data.cbPrg_Cnt || data.cbAlwCon_Cnt;
					firewallData.ucReportItemNormalData.cbPrg_Bnd = data.cbPrg_Bnd || data.cbAlwCon_Bnd;

					// Screen and deep attack summaries are switched off, the general attack
					// summary is switched on, and the web filter pass summary is switched off.
					firewallData.ucSummarySecData.cbAttackScr = false;
					firewallData.ucSummarySecData.cbAttackDep = false;

			        firewallData.ucSummarySecData.cbAttack = true;

                    firewallData.ucSummarySecData.cbWebFilPass = false;

					// All line-5 charts of the attack, virus, spam, web filter and deny sections
					// are switched off.
					firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtk = false;
					firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkSrc = false;
					firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkDst = false;

					firewallData.ucReportItemSecurityData.cbVir_Line5ChartVir = false;
					firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirSrc = false;
					firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirDst = false;

					firewallData.ucReportItemSecurityData.cbSpam_Line5ChartSrc = false;
					firewallData.ucReportItemSecurityData.cbSpam_Line5ChartMail = false;

					firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartSrc = false;
					firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartCate = false;
					firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartPage = false;

					firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartSrc = false;
					firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartDst = false;
					firewallData.ucReportItemSecurityData.cbDnyPrt_Line5ChartPrt = false;
					firewallData.ucReportItemSecurityData.cbDnyRule_Line5ChartRule = false;

					// The application occurrence data gets default connection lists 1 and 2 for
					// the firewall's type.
					firewallData.ucReportItemAppDataOcr.setDefaultAppConLst1(firewallData.fwType);
					firewallData.ucReportItemAppDataOcr.setDefaultAppConLst2(firewallData.fwType);

					// SonicWALL and FortiGate get the band total line chart switched off in the
					// Pas application data; every other type gets it switched on.
					if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL || firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
					{
						firewallData.ucReportItemAppDataPas.cbApp_LineChartSumBnd = false;
					}
					else
					{
						firewallData.ucReportItemAppDataPas.cbApp_LineChartSumBnd = true;
					}

					// Line-5 charts and port-based charts and tables are switched off in both the
					// Pas and the Esc application data.
					firewallData.ucReportItemAppDataPas.cbApp_Line5ChartApp = false;
					firewallData.ucReportItemAppDataPas.cbApp_Line5ChartCat = false;
					firewallData.ucReportItemAppDataPas.cbApp_Line5ChartPot = false;
					firewallData.ucReportItemAppDataPas.cbApp_ChartPort = false;
					firewallData.ucReportItemAppDataPas.cbApp_Port = false;
					firewallData.ucReportItemAppDataPas.cbApp_AppPort = false;
					firewallData.ucReportItemAppDataPas.cbApp_PortApp = false;

					firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartApp = false;
					firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartCat = false;
					firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartPot = false;
					firewallData.ucReportItemAppDataEsc.cbApp_ChartPort = false;
					firewallData.ucReportItemAppDataEsc.cbApp_Port = false;
					firewallData.ucReportItemAppDataEsc.cbApp_AppPort = false;
					firewallData.ucReportItemAppDataEsc.cbApp_PortApp = false;

					// Items are rebuilt after all the flag changes above.
					firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
					firewallData.ucReportItemData.setReportItemList(firewallData);

					// These twelve REPORT_TITLE_OMIT ids are passed to FstaffUtil.setOffItems
					// after the item list has been rebuilt.
					FstaffGui.REPORT_TITLE_OMIT[] osIds = new FstaffGui.REPORT_TITLE_OMIT[]
					{
						FstaffGui.REPORT_TITLE_OMIT.DO_RuleVpn,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrSum,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrAll,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromExt,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromDmz,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromInt,
                        FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepSum,
                        FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepAll,
                        FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromExt,
                        FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromDmz,
						FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromInt,
						FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass
					};
					FstaffUtil.setOffItems(firewallData, osIds);
					#endregion

					fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                // The log-judge-words file gets the "01-08" suffix.
                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "01-09";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-08

            #region ver01-09

            defaultVersion = "01-09";
            // "01-09" step: for PaloAlto only, all seven high-application flags, All and 1 to 6,
            // are switched on in the Pas, Esc and Ocr summaries. The Ocr summary uses fields with
            // Esc in their names. Every firewall then has its report items rebuilt.
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    #region Fstaff仕様変更 変更点 2016.09.15 (No.25)
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						firewallData.ucSummaryAppPasData.cbHighAppPasAll = true;
						firewallData.ucSummaryAppPasData.cbHighAppPas1 = true;
						firewallData.ucSummaryAppPasData.cbHighAppPas2 = true;
						firewallData.ucSummaryAppPasData.cbHighAppPas3 = true;
						firewallData.ucSummaryAppPasData.cbHighAppPas4 = true;
						firewallData.ucSummaryAppPasData.cbHighAppPas5 = true;
                        firewallData.ucSummaryAppPasData.cbHighAppPas6 = true;

						firewallData.ucSummaryAppEscData.cbHighAppEscAll = true;
						firewallData.ucSummaryAppEscData.cbHighAppEsc1 = true;
						firewallData.ucSummaryAppEscData.cbHighAppEsc2 = true;
						firewallData.ucSummaryAppEscData.cbHighAppEsc3 = true;
						firewallData.ucSummaryAppEscData.cbHighAppEsc4 = true;
						firewallData.ucSummaryAppEscData.cbHighAppEsc5 = true;
                        firewallData.ucSummaryAppEscData.cbHighAppEsc6 = true;

						firewallData.ucSummaryAppOcrData.cbHighAppEscAll = true;
						firewallData.ucSummaryAppOcrData.cbHighAppEsc1 = true;
						firewallData.ucSummaryAppOcrData.cbHighAppEsc2 = true;
						firewallData.ucSummaryAppOcrData.cbHighAppEsc3 = true;
						firewallData.ucSummaryAppOcrData.cbHighAppEsc4 = true;
						firewallData.ucSummaryAppOcrData.cbHighAppEsc5 = true;
                        firewallData.ucSummaryAppOcrData.cbHighAppEsc6 = true;
                    }
					#endregion

                    // Items are rebuilt for every type, not only PaloAlto.
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "01-09-SA";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-09

            #region ver01-09-SA

            defaultVersion = "01-09-SA";
            // "01-09-SA" step: changes no entry, renames no file, and only moves the label on to
            // "01-09-SB".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> dictTmp = new SortedDictionary<string, FirewallData>();
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;

                    dictTmp.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = dictTmp;

                verTmp = "01-09-SB";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver01-09-SA

            #region ver01-09-SB

            defaultVersion = "01-09-SB";
			// "01-09-SB" step: switches VPN and the extended filter on once, then fills interface
			// lists, action flags and retention days for each firewall.
			if (verTmp == defaultVersion)
			{
				SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

				fstaffData.optionData.isVpn = true;
                fstaffData.optionData.isExtFilter = true;
                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
				{
					FirewallData firewallData = entry.Value;

                    // NetScreen takes its internal and DMZ addresses from
                    // ucReportItemDetail01Data, and IPCOM from ucBaseData's own IP address lists.
                    // AddRange appends after anything already in internalIF and dmzIF. Other types
                    // are unchanged.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                    {
                        firewallData.ucBaseData.internalIF.AddRange(firewallData.ucReportItemDetail01Data.intIpAddr);
                        firewallData.ucBaseData.dmzIF.AddRange(firewallData.ucReportItemDetail01Data.dmzIpAddr);
                    }
                    else if (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM)
                    {
                        firewallData.ucBaseData.internalIF.AddRange(firewallData.ucBaseData.intIPAddr);
                        firewallData.ucBaseData.dmzIF.AddRange(firewallData.ucBaseData.dmzIPAddr);
                    }

                    // logFileCtl decides the two action flags: Comp gives actComp true and actDel
                    // false, Del gives the reverse, and any other value, such as Non, clears both.
                    switch (firewallData.ucBaseData.logFileCtl)
                    {
                        case FstaffCommon.LOG_FILE_CONTROL.Comp:
                            firewallData.ucBaseData.actComp = true;
                            firewallData.ucBaseData.actDel = false;
                            break;
                        case FstaffCommon.LOG_FILE_CONTROL.Del:
                            firewallData.ucBaseData.actComp = false;
                            firewallData.ucBaseData.actDel = true;
                            break;
                        default:
                            firewallData.ucBaseData.actComp = false;
                            firewallData.ucBaseData.actDel = false;
                            break;
                    }

                    // The single compDelDays value seeds both new day counts. For example, 30
                    // gives compDays 30 and delDays 30, whichever action is active.
                    firewallData.ucBaseData.compDays = firewallData.ucBaseData.compDelDays;
                    firewallData.ucBaseData.delDays = firewallData.ucBaseData.compDelDays;

					// CheckPoint and IPCOM get application watch defaults only when their filter
					// list is empty, so filters a user already has are kept.
					switch (firewallData.fwType)
					{
						case FstaffCommon.FW_TYPE.CheckPoint:
						case FstaffCommon.FW_TYPE.IPCOM:
							if (firewallData.ucWatchAppData.filterList.Count == 0)
							{
								firewallData.ucWatchAppData.setDefault();
							}
							break;
					}

					// reportNotify2 starts as a copy of reportNotify.
					firewallData.ucReportGeneralData.reportNotify2 = firewallData.ucReportGeneralData.reportNotify;
					
					firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);

                    fwDataDict.Add(entry.Key, firewallData);
				}
				fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-00";
				fstaffData.optionData.fstaffVersion = verTmp;
			}

            #endregion ver01-09-SB

            #region ver02-00

            defaultVersion = "02-00";
            // "02-00" step: only rebuilds the report items of every firewall, renames the
            // log-judge-words file and moves the label to "02-01".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-01";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-00

            #region ver02-01

            defaultVersion = "02-01";
            // "02-01" step: the same rebuild and rename, then the label becomes "02-02".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-02";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-01

            #region ver02-02

            defaultVersion = "02-02";
            // "02-02" step: the same rebuild and rename, then the label becomes "02-03".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-03";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-02

            #region ver02-03

            defaultVersion = "02-03";
            // "02-03" step: the same rebuild and rename, then the label becomes "02-04".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-04";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-03

            #region ver02-04

            defaultVersion = "02-04";
            // "02-04" step: rebuilds the report items and renames the log-judge-words file, then
            // sets one option flag before moving to "02-05".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                // 変更 2016.09.26 (No.36)
                if (fstaffData.optionData.isExtNotice)
                {
                    // isExtNewNotify is cleared only when isExtNotice is true; otherwise it keeps
                    // its value. Data that came through the "01-08" step always has isExtNotice
                    // true at this point.
                    fstaffData.optionData.isExtNewNotify = false;
                }

                verTmp = "02-05";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-04

            #region ver02-05

            defaultVersion = "02-05";
            // "02-05" step: the same rebuild and rename, then the label becomes "02-06".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-06";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-05

            #region ver02-06

            defaultVersion = "02-06";
            // "02-06" step: the same rebuild and rename, then the label becomes "02-07".
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-07";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-06

            #region ver02-07

            defaultVersion = "02-07";
            // "02-07" step: the last in the chain. It leaves the label at "02-08", the value the
            // early return at the top checks for, so a second call on the saved data does nothing.
            if (verTmp == defaultVersion)
            {
                SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();

                foreach (KeyValuePair<string, FirewallData> entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                    firewallData.ucReportItemData.setReportItemList(firewallData);
                    fwDataDict.Add(entry.Key, firewallData);
                }
                fstaffDataMain.fwDataDict = fwDataDict;

                renameLogJudgeWordsFile(defaultVersion);

                verTmp = "02-08";
                fstaffData.optionData.fstaffVersion = verTmp;
            }

            #endregion ver02-07

            #endregion バージョンアップ

            #region Save fstaffData and fwData


			// 原本ファイルを 保存します。

			try
            {
                // getFstaffData builds the object to save from the wrapper. Once it returns, the
                // ref parameter points the caller at that rebuilt object, even if the write below
                // then fails.
                fstaffData = fstaffDataMain.getFstaffData();
                FstaffDataReaderWriter.writeFstaffData(fstaffData, FstaffUtil.getFstaffDataFilePath());
            }
            catch (Exception e)
            {
                // A failed write is logged and not rethrown. The caller gets no signal, the
                // in-memory data stays migrated, and any files renamed by the steps stay renamed.
                SystemLogFstaff.etc.writeLog(e);
                SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "00-0000"
                    , new Object[]{"version up : Failed to update " + FstaffUtil.getFstaffDataFilePath()});
            }
            // The debug message is written whenever isDebug is set, whether or not the write above
            // succeeded.
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogFstaff.log.writeLog(
                    "00-0000", new Object[]{
                        "version up : user_data.xml updated."});
            }

            #endregion Save fstaffData and fwData
        }

        /// <summary>
        /// Only the attack list matching fwType is converted, with isDenyApp false, so only its
        /// active values change. SonicWALL, and any type without a case here, has no attack list
        /// converted. Virus lists are converted for every type, and the deny-connection and
        /// application lists also have their action mapped.
        /// </summary>
        private static void changeFilter(FirewallData firewallData)
        {
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.NetScreen:
                    for (int i = 0; i < firewallData.ucWatchAttackDataNSLst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataNSLst[i].filterList, false);
                    }
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    for (int i = 0; i < firewallData.ucWatchAttackDataFGLst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataFGLst[i].filterList, false);
                    }
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    for (int i = 0; i < firewallData.ucWatchAttackDataPALst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataPALst[i].filterList, false);
                    }
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                    for (int i = 0; i < firewallData.ucWatchAttackDataSRXLst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataSRXLst[i].filterList, false);
                    }
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                    for (int i = 0; i < firewallData.ucWatchAttackDataCPLst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataCPLst[i].filterList, false);
                    }
                    break;
                case FstaffCommon.FW_TYPE.IPCOM:
                    for (int i = 0; i < firewallData.ucWatchAttackDataIPCOMLst.Count; i++)
                    {
                        changeData(firewallData.ucWatchAttackDataIPCOMLst[i].filterList, false);
                    }
                    break;
            }

            for (int i = 0; i < firewallData.ucWatchVirusDataLst.Count; i++)
            {
                changeData(firewallData.ucWatchVirusDataLst[i].filterList, false);
            }

            changeData(firewallData.ucWatchDenyConData.filterList, true);
            changeData(firewallData.ucWatchAppData.filterList, true);
        }

        /// <summary>
        /// Works in place on the given list; a null or empty list is left alone. Each filter's
        /// active value is always rewritten, and its action only when isDenyApp is true.
        /// </summary>
        private static void changeData(List<FilterData> filters, bool isDenyApp)
        {
            if (filters != null && filters.Count > 0)
            {
				for (int i = 0; i < filters.Count; i++)
				{
                    if (isDenyApp)
                    {
                         // For deny and application lists, the localized WORD_ALLOW becomes
                         // "Allow" and WORD_DENY becomes "Deny". Any other action, including null
                         // or "", becomes "*".
                         if(filters[i].action == FstaffMLStatic.MW.WORD_ALLOW)
                        {
                            filters[i].action = "Allow";
                        }
                        else if (filters[i].action == FstaffMLStatic.MW.WORD_DENY)
                        {
                            filters[i].action = "Deny";
                        }
                        else
                        {
                            filters[i].action = "*";
                        }
                    }

                    // An active value equal to JP_SURU becomes "Do"; any other value, including
                    // null, becomes "Donot".
                    if (filters[i].active == FstaffMLStatic.MW.JP_SURU)
                    {
                        filters[i].active = "Do";
                    }
                    else
                    {
                        filters[i].active = "Donot";
                    }
				}
			}
		}

        /// <summary>
        /// Renames the file at path to the same folder and name with version added before the
        /// extension. For example, C:\d\words.txt with "01-05" becomes C:\d\words01-05.txt. A
        /// missing file returns without doing anything.
        /// </summary>
        public static void renameFile(string path, string version)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                FileInfo fileInfo = new FileInfo(path);
                string tmpPath = "";
                tmpPath = fileInfo.DirectoryName + Path.DirectorySeparatorChar
                    + Path.GetFileNameWithoutExtension(path) + version + fileInfo.Extension;
                // A file that already has the target name is deleted first, because File.Move
                // throws when the destination already exists; the new backup therefore replaces an
                // older one with the same label.
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }
                File.Move(path, tmpPath);

            }
            catch (Exception e)
            {
                // Any failure is logged and not rethrown, so a failed rename never stops the
                // migration chain that called it.
                SystemLogFstaff.etc.writeLog(e);
                SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "00-0000"
                    , new Object[]{"version up : Failed to rename " + path});
            }
        }

        public static void renameLogJudgeWordsFile(string version)
        {
            // Both the path and the naming come from FstaffUtil.getLogJudgeWordsFilePath and
            // renameFile, so this behaves like renameFile on that one file.
            renameFile(FstaffUtil.getLogJudgeWordsFilePath(), version);
        }

        /// -------------------------------------------------------------------------
        /// <summary>
        /// SchedulerMgmtFile の config id を作成します。
        /// </summary>
        /// -------------------------------------------------------------------------
        public static void updateSchedulerMgmtFile(ref int reTry, FstaffDataMain fstaffDataMain)
        {
            // The old scheduler file is deleted before the new data is built. Then one
            // SchedulerFWData per firewall, each set up by init from the firewall and the shared
            // option data, is collected and written to the same path.
            string schedulerMgmtFilePath = FstaffUtil.getSchedulerFilePath();
            try
            {
                if (File.Exists(schedulerMgmtFilePath))
                {
                    File.Delete(schedulerMgmtFilePath);
                }
                SchedulerManagementData data = new SchedulerManagementData();
                foreach (var entry in fstaffDataMain.fwDataDict)
                {
                    FirewallData firewallData = entry.Value;
                    SchedulerFWData newSchData = new SchedulerFWData();
                    newSchData.init(firewallData, fstaffDataMain.optionData);
                    data.schedulerFWDataList.Add(newSchData);
                }
                SchedulerManagementDataReaderWriter.writeData(data, schedulerMgmtFilePath);

            }
            catch (Exception e)
            {
                // On any exception the method waits 100 ms, lowers the caller's counter through
                // ref and calls itself again; each retry deletes and rebuilds from scratch. With a
                // start of 5 that means up to six attempts spread over about 500 ms, and only the
                // last exception is logged. For example, two failures and then a success leave the
                // caller's variable at 3.
                if (reTry > 0)
                {
                    Thread.Sleep(100);
                    reTry--;
                    updateSchedulerMgmtFile(ref reTry, fstaffDataMain);
                }
                else
                {
                    // When the retries are used up, the error is logged and not rethrown, so the
                    // calling step goes on and the version label still moves forward.
                    SystemLogFstaff.etc.writeLog(e);
                    SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "00-0000"
                    , new Object[]{"Failed to convert " + schedulerMgmtFilePath});
                }
            }
        }

    }
}
