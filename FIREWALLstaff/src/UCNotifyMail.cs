/*
 * A WinForms user control that edits the notification mail settings of one firewall: two address
 * lists (weekday, and night/holiday) and a subject and body for each notification kind.
 * setTempData runs from the constructor and builds two parallel lists: the kinds that apply to the
 * firewall type, and their working subjects and bodies, taken from firewallData or from
 * NotifyDefaultData defaults. On Load the list box is filled in the same order, so a list box
 * index is also an index into both lists. Only the selected kind is shown in the text boxes, and
 * switching kinds validates the shown text and stores it back. saveData validates, then copies the
 * addresses and every working entry into the FirewallData it is given.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    public partial class UCNotifyMail : System.Windows.Forms.UserControl {
        /// <summary>
        /// Source of the stored addresses, subjects and bodies read by setTempData and
        /// UCNotifyMailLoad; saveData writes to whichever FirewallData it is passed instead.
        /// </summary>
        public FirewallData firewallData;
        public OptionData optionData;
        /// <summary>
        /// Set after an error dialog, when the handler moves the selection back; the
        /// SelectedIndexChanged that this move raises sees it set, clears it and returns, so the
        /// dialog appears once per failed switch.
        /// </summary>
        private bool errFormCancel;
        /// <summary>
        /// Kinds in list box order; index i here matches nmdList[i] and list box item i.
        /// </summary>
        private List<FstaffCommon.NOTIFY_MAIL_KIND> nmkList = new List<FstaffCommon.NOTIFY_MAIL_KIND>();
        /// <summary>
        /// Working subject and body per kind, updated as the selection changes and put into a
        /// FirewallData only by saveData.
        /// </summary>
        private List<NotifyMailData> nmdList = new List<NotifyMailData>();
        /// <summary>
        /// Index of the kind currently shown in the text boxes, or -1 before the first selection;
        /// the handler validates and saves into this index before loading the new one.
        /// </summary>
        private int oldSelect = -1;
        /// <summary>
        /// One kind's editable subject and body; the constructor starts with an empty subject and
        /// body, so a kind that no case in setTempData fills still has non-null values.
        /// </summary>
        private class NotifyMailData {
            public FstaffCommon.NOTIFY_MAIL_KIND type { get; set; }
            public string subject { get; set; }
            /// <summary>
            /// One element per body line; the selection handler joins them with "\r\n" for display.
            /// </summary>
            public List<string> mailBody { get; set; }
            // コンストラクタ
            public NotifyMailData() {
                subject = "";
                mailBody = new List<string>();
            }
        }

        /// <summary>
        /// Builds the controls, then the kind lists; the list box itself is filled later, by the
        /// Load handler.
        /// </summary>
        public UCNotifyMail(FirewallData firewallData, OptionData optionData) {
            this.firewallData = firewallData;
            this.optionData = optionData;

            InitializeComponent();
            InitializeComponent2();
        }
        private void InitializeComponent2() {
            // Uses the firewall type held in firewallData, so that field must be set first, as the
            // constructor does.
            setTempData(firewallData.fwType);
        }
        /// <summary>
        /// Validates the address boxes and, when a kind is selected, the shown subject and body; on
        /// any error it shows all messages in one FormError dialog and returns false without
        /// touching fd. Otherwise it reformats the addresses, stores the shown text into the
        /// working entry and writes every entry in nmdList into fd.ucNotifyMailData.
        /// </summary>
        public bool saveData(FirewallData fd) {
            bool ret = true;
            // Every check runs even after an earlier one fails, because bool &= always evaluates
            // its right side; dataCheck gathers all messages for the single dialog.
            DataCheck dataCheck = new DataCheck();

            // 各テキストボックスの入力チェック
            ret &= dataCheck.checkMailAddrMulti(textBoxWeekdayNotifyAddrs.Text, FstaffMLStatic.MW.WORD_WEEKDAY);
            ret &= dataCheck.checkMailAddrMulti(textBoxNightHolidayNotifyAddrs.Text, FstaffMLStatic.MW.WORD_NIGHT_HOLIDAY);

            // The shown subject and body belong to this index, and the handler only stores them
            // when the selection changes, so saveData checks and stores them itself; with -1 both
            // steps are skipped.
            int selectIndex = listBoxNotify.SelectedIndex;
            if (selectIndex != -1) {
                // The error label is the kind's display name, " - " and the subject word; the
                // bounds passed are 1 and 60 for the subject and 1 and 200 for the body, the same
                // pairs the selection handler uses.
                ret &= dataCheck.checkMinMaxStrings(textBoxSubject.Text, FstaffGui.getNotifyMailKindStr(nmkList[selectIndex]) + " - " + FstaffMLStatic.MW.WORD_SUBJECT, 1, 60);
                ret &= dataCheck.checkMinMaxStrings(textBoxMailBody.Text, FstaffGui.getNotifyMailKindStr(nmkList[selectIndex]) + " - " + FstaffMLStatic.MW.WORD_MAILBODY, 1, 200);
            }
            // エラーあり
            if (!ret) {
                FormError fe = new FormError(dataCheck.getErrMsgList());
                fe.ShowDialog();
                return false;
            }

            // ヘッダの整形
            textBoxWeekdayNotifyAddrs.Text = dataCheck.reformMailAddrMulti(textBoxWeekdayNotifyAddrs.Text);
            // Both addresses are reformatted only after their checks pass, and the result goes
            // back into the text boxes, so what is shown matches what is stored.
            textBoxNightHolidayNotifyAddrs.Text = dataCheck.reformMailAddrMulti(textBoxNightHolidayNotifyAddrs.Text);

            // データ更新
            fd.ucNotifyMailData.weekdayNotifyAddrs = textBoxWeekdayNotifyAddrs.Text;
            fd.ucNotifyMailData.nightHolidayNotifyAddrs = textBoxNightHolidayNotifyAddrs.Text;
            // Same guard as the validation step, so only text that passed the checks is stored.
            if (selectIndex != -1) {
                nmdList[selectIndex].subject = textBoxSubject.Text;
                // Empties and refills the entry's existing list in place; each element of
                // TextBox.Lines becomes one element, so a body "a\r\nb" is stored as two lines.
                nmdList[selectIndex].mailBody.Clear();

                for (int i = 0; i < textBoxMailBody.Lines.Length; i++) {
                    string temp = textBoxMailBody.Lines[i];
                    nmdList[selectIndex].mailBody.Add(temp);
                }
            }

            // Copies each working entry into the matching fd fields; ToList gives fd its own list.
            // Kinds that setTempData left out have no entry, so their fields in fd keep their
            // earlier values.
            for (int i = 0; i < nmdList.Count(); i++) {
                switch (nmdList[i].type) {
                case FstaffCommon.NOTIFY_MAIL_KIND.res:
                    fd.ucNotifyMailData.resNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.resNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                    fd.ucNotifyMailData.pingNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.pingNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                    fd.ucNotifyMailData.loginFaileNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.loginFaileNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                    if (FstaffCommonStatic.isHaFlag) {
                        fd.ucNotifyMailData.haNotifyMailSubject = nmdList[i].subject;
                        fd.ucNotifyMailData.haNotifyMailBody = nmdList[i].mailBody.ToList();
                    }
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                    fd.ucNotifyMailData.attackNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.attackNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                    fd.ucNotifyMailData.attackIdsNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.attackIdsNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                    fd.ucNotifyMailData.attackIdpNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.attackIdpNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                    fd.ucNotifyMailData.virusNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.virusNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                    fd.ucNotifyMailData.denyConNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.denyConNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.app:
                    fd.ucNotifyMailData.appNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.appNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                    fd.ucNotifyMailData.loginSuccessNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.loginSuccessNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                    fd.ucNotifyMailData.linkDownNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.linkDownNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                    fd.ucNotifyMailData.conWatchNotifyMailSubject = nmdList[i].subject;
                    fd.ucNotifyMailData.conWatchNotifyMailBody = nmdList[i].mailBody.ToList();
                    break;
                default:
                    break;
                }
            }

            // Always true here, since any failed check returned false above.
            return ret;
        }
        /// <summary>
        /// 一時データの設定
        /// </summary>
        public void setTempData(FstaffCommon.FW_TYPE fwType) { // ここでnmkListとnmdListを作成する。
            // Walks the enum values in value order, so the list box shows kinds in that order. A
            // continue inside the switches below moves on to the next kind, leaving the current
            // one out of both lists. Each call appends to nmkList and nmdList without clearing
            // them.
            foreach (FstaffCommon.NOTIFY_MAIL_KIND n in Enum.GetValues(typeof(FstaffCommon.NOTIFY_MAIL_KIND))) {
                // HA通知メール
                if ((n == FstaffCommon.NOTIFY_MAIL_KIND.ha) && (!FstaffCommonStatic.isHaFlag)) {
                    // While HA is off the ha kind is dropped for every firewall type, before the
                    // per-type filters run.
                    continue;
                }
                // Kinds each firewall type leaves out. For example Cisco drops res, loginSuccess,
                // loginFaile, ha, linkDown, attackIds, attackIdp, virus and app, keeping ping,
                // attack, denyCon and conWatch among the kinds named here; a type with no case
                // keeps every kind, except ha when HA is off.
                switch (fwType) {
                case FstaffCommon.FW_TYPE.NetScreen:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.app || n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds || n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.res) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.res) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attack) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.res ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.linkDown ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.ha) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.IPCOM:
                    // A continue inside this nested switch still ends the foreach iteration, not
                    // only the switch.
                    switch (n) {
                    case FstaffCommon.NOTIFY_MAIL_KIND.res:
                        continue;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.ha) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.SonicWALL:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.res ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) {
                        continue;
                    }
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.ha) {
                        continue;
                    }
                    break;
                case FstaffCommon.FW_TYPE.Cisco:
                    if (n == FstaffCommon.NOTIFY_MAIL_KIND.res ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.ha ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.linkDown ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.virus ||
                        n == FstaffCommon.NOTIFY_MAIL_KIND.app) {
                        continue;
                    }
                    break;
                default:
                    break;
                }

                // A kind matched by no case below keeps the constructor's empty subject and body.
                NotifyMailData nmd = new NotifyMailData();
                // An empty stored body falls back to the default text for this device type and
                // kind. A non-empty one is taken as the same list object, not a copy, so the
                // selection handler stores edits in a new list, leaving firewallData to saveData.
                switch (n) {
                case FstaffCommon.NOTIFY_MAIL_KIND.res:
                    nmd.subject = this.firewallData.ucNotifyMailData.resNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.resNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.resNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                    nmd.subject = this.firewallData.ucNotifyMailData.pingNotifyMailSubject;
                    if(firewallData.ucNotifyMailData.pingNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.pingNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                    nmd.subject = this.firewallData.ucNotifyMailData.loginFaileNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.loginFaileNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.loginFaileNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                    if (FstaffCommonStatic.isHaFlag) {
                        nmd.subject = this.firewallData.ucNotifyMailData.haNotifyMailSubject;
                        if (firewallData.ucNotifyMailData.haNotifyMailBody.Count == 0)
                            nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                        else
                            nmd.mailBody = this.firewallData.ucNotifyMailData.haNotifyMailBody;
                    }
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                    nmd.subject = this.firewallData.ucNotifyMailData.attackNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.attackNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.attackNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                    nmd.subject = this.firewallData.ucNotifyMailData.attackIdsNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.attackIdsNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.attackIdsNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                    nmd.subject = this.firewallData.ucNotifyMailData.attackIdpNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.attackIdpNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.attackIdpNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                    nmd.subject = this.firewallData.ucNotifyMailData.virusNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.virusNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.virusNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                    nmd.subject = this.firewallData.ucNotifyMailData.denyConNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.denyConNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.denyConNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.app:
                    nmd.subject = this.firewallData.ucNotifyMailData.appNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.appNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.appNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                    nmd.subject = this.firewallData.ucNotifyMailData.loginSuccessNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.loginSuccessNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.loginSuccessNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                    nmd.subject = this.firewallData.ucNotifyMailData.linkDownNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.linkDownNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.linkDownNotifyMailBody;
                    break;
                case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                    nmd.subject = this.firewallData.ucNotifyMailData.conWatchNotifyMailSubject;
                    if (firewallData.ucNotifyMailData.conWatchNotifyMailBody.Count == 0)
                        nmd.mailBody = NotifyDefaultData.getDefaultMessage(fwType, n);
                    else
                        nmd.mailBody = this.firewallData.ucNotifyMailData.conWatchNotifyMailBody;
                    break;
                default:
                    break;
                }
                // Adding to both lists in the same step keeps their indexes aligned.
                nmd.type = n;
                this.nmkList.Add(n);
                this.nmdList.Add(nmd);
            }
        }
        /// <summary>
        /// Runs on Load, after setTempData has built the lists. Setting SelectedIndex to 0 raises
        /// the selection handler with oldSelect at -1, which skips validation and fills the text
        /// boxes from the first entry; nmkList must hold at least one kind for index 0 to exist.
        /// </summary>
        private void UCNotifyMailLoad() {
            textBoxWeekdayNotifyAddrs.Text = this.firewallData.ucNotifyMailData.weekdayNotifyAddrs;
            textBoxNightHolidayNotifyAddrs.Text = this.firewallData.ucNotifyMailData.nightHolidayNotifyAddrs;

            setLstBox(nmkList);
            listBoxNotify.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds display names in list order, so item i matches nmkList[i] and nmdList[i].
        /// </summary>
        private void setLstBox(List<FstaffCommon.NOTIFY_MAIL_KIND> nmk) {
            for (int i = 0; i < nmk.Count(); i++) {
                listBoxNotify.Items.Add(FstaffGui.getNotifyMailKindStr(nmk[i]));
            }
        }
        /// <summary>
        /// Validates the text of the kind being left (oldSelect) before loading the new one.
        /// Example: oldSelect is 2 with an empty subject and the user clicks item 5. The check
        /// fails, the dialog opens, errFormCancel becomes true and SelectedIndex goes back to 2.
        /// That assignment re-enters here with newIndex 2; the same text fails again, so the else
        /// branch clears errFormCancel and returns, leaving oldSelect at 2 and the text boxes
        /// unchanged.
        /// </summary>
        private void listBoxNotifySelectedIndexChanged(object sender) {
            var newIndex = this.listBoxNotify.SelectedIndex;
            bool ret = true;
            DataCheck dataCheck = new DataCheck();

            // At -1 nothing has been shown yet, so there is nothing to check or store.
            if (oldSelect != -1) {
                ret &= dataCheck.checkMinMaxStrings(textBoxSubject.Text, FstaffGui.getNotifyMailKindStr(nmkList[oldSelect]) + " - " + FstaffMLStatic.MW.WORD_SUBJECT, 1, 60);
                ret &= dataCheck.checkMinMaxStrings(textBoxMailBody.Text, FstaffGui.getNotifyMailKindStr(nmkList[oldSelect]) + " - " + FstaffMLStatic.MW.WORD_MAILBODY, 1, 200);
            }
            if (!ret) {
                if (!errFormCancel) {
                    FormError fe = new FormError(dataCheck.getErrMsgList());
                    fe.ShowDialog();
                    errFormCancel = true;
                    listBoxNotify.SelectedIndex = oldSelect;
                    return;
                } else {
                    errFormCancel = false;
                    return;
                }
            } else {
                // Puts the body into a fresh list rather than emptying the old one; each element
                // of TextBox.Lines becomes one line.
                if (oldSelect != -1) {
                    nmdList[oldSelect].subject = textBoxSubject.Text;
                    nmdList[oldSelect].mailBody = new List<string>();

                    for (int i = 0; i < textBoxMailBody.Lines.Length; i++) {
                        string temp = textBoxMailBody.Lines[i];
                        nmdList[oldSelect].mailBody.Add(temp);
                    }
                }
            }
            // When the selection is cleared (-1) the text boxes keep their text and oldSelect
            // becomes -1, so the next switch neither checks nor stores that text. Setting Text
            // here raises textBoxMailBody_TextChanged.
            if (newIndex != -1) {
                textBoxSubject.Text = nmdList[newIndex].subject.ToString();
                textBoxMailBody.Text = FstaffUtil.listToString(nmdList[newIndex].mailBody, "\r\n");
            }

            oldSelect = newIndex;
        }

        private void UCNotifyMail_Load(object sender, EventArgs e) {
            UCNotifyMailLoad();
        }
        /// <summary>
        /// Forwards to listBoxNotifySelectedIndexChanged, which also re-enters here when it sets
        /// SelectedIndex back after a failed check.
        /// </summary>
        private void listBoxNotify_SelectedIndexChanged(object sender, EventArgs e) {
            listBoxNotifySelectedIndexChanged(sender);
        }

        private void textBoxMailBody_TextChanged(object sender, EventArgs e) {
            // Runs on every body change, including the one the selection handler makes when it
            // loads a kind; the text box is passed by ref to FstaffUtil.convertCRLF.
            FstaffUtil.convertCRLF(ref textBoxMailBody);
        }
    }
}
