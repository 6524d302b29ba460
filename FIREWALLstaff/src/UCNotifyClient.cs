/*
 * Lets the user edit, for one firewall, two notification address lists (one for weekdays, one for
 * nights and holidays) and a message template for each notification kind. The constructor builds
 * two parallel lists of kinds and their editable message lines, filtered by firewall type and the
 * HA flag. On Load the list box is filled in that same order, so one list-box index addresses both
 * lists. Changing the selection validates the text box and stores it into the previously selected
 * entry, then shows the new entry's lines. saveData validates the input, stores the entry still
 * shown, and copies the addresses and all messages into the given FirewallData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using System.Linq;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    public class UCNotifyClient : System.Windows.Forms.UserControl {
        /// <summary>
        /// Kinds offered for this firewall, in enum order after filtering; index i here, in nmdList
        /// and in listBoxNotify refers to the same kind.
        /// </summary>
        private List<FstaffCommon.NOTIFY_MAIL_KIND> nmkList = new List<FstaffCommon.NOTIFY_MAIL_KIND>();
        /// <summary>
        /// Editable message lines per offered kind, built alongside nmkList so both have equal
        /// length; edits stay here and reach FirewallData only through saveData.
        /// </summary>
        private List<NotifyMessage> nmdList = new List<NotifyMessage>();
        public FirewallData firewallData;
        /// <summary>
        /// Index of the entry whose text is currently in textBoxMessage, or -1 before the first
        /// selection; the selection handler validates and stores the text box into this entry
        /// before switching.
        /// </summary>
        private int oldSelect = -1;
        public OptionData optionData;

        /// <summary>
        /// InitializeComponent must run before InitializeComponent2, which reads groupBox1 and
        /// builds the kind lists from firewallData.fwType.
        /// </summary>
        public UCNotifyClient(FirewallData firewallData, OptionData optionData) {
            this.firewallData = firewallData;
            this.optionData = optionData;
            InitializeComponent();
            InitializeComponent2();
        }
        private void InitializeComponent2() {
            // When FstaffUtil.isKorea() holds, the literal product word in the group caption is
            // swapped for the word from FstaffMLStatic.MW; otherwise the resource caption stays as
            // is.
            if (FstaffUtil.isKorea()) {
                string buff = this.groupBox1.Text;
                buff = buff.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.groupBox1.Text = buff;
            }
            setTempData(firewallData.fwType);
        }
        /// <summary>
        /// Appends one entry to nmkList and nmdList for each enum value that passes the filters,
        /// without clearing them first, so each call adds a further set. A C# continue inside the
        /// switch statements below applies to the foreach, so it drops that enum value entirely.
        /// </summary>
        public void setTempData(FstaffCommon.FW_TYPE fwType) {
            foreach (FstaffCommon.NOTIFY_MAIL_KIND e in Enum.GetValues(typeof(FstaffCommon.NOTIFY_MAIL_KIND))) {
                // The HA kind is dropped for every type when FstaffCommonStatic.isHaFlag is off;
                // some types below drop it even when the flag is on.
                if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.ha) && !FstaffCommonStatic.isHaFlag) {
                    continue;
                }
                // Per-type exclusions; types not listed keep every kind apart from the HA rule
                // above. Example: for Cisco, res, loginSuccess, loginFaile, ha, linkDown,
                // attackIds, attackIdp, virus and app are removed, so of the kinds handled below
                // only ping, attack, denyCon and conWatch are offered.
                switch (fwType) {
                    case FstaffCommon.FW_TYPE.NetScreen:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.app)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIds)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.FortiGate:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIds)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIds) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.res)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.SRX:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.res)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attack)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.res) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.loginFaile) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.linkDown) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIds) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.ha)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.IPCOM:
                        // A continue in this nested switch still ends the foreach iteration, so
                        // res and attackIds are dropped just like the kinds in the if checks
                        // below.
                        switch (e) {
                            case FstaffCommon.NOTIFY_MAIL_KIND.res: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.attackIds: continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.ha)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.SonicWALL:
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.res) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.loginFaile) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIds) || e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.attackIdp)) {
                            continue;
                        }
                        if (e.Equals(FstaffCommon.NOTIFY_MAIL_KIND.ha)) {
                            continue;
                        }
                        break;
                    case FstaffCommon.FW_TYPE.Cisco:
                        switch (e) {
                            case FstaffCommon.NOTIFY_MAIL_KIND.res: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.ha: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.linkDown: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.attackIds: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.virus: continue;
                            case FstaffCommon.NOTIFY_MAIL_KIND.app: continue;
                        }
                        break;
                }
                // Each kept kind gets its stored lines when that stored list is non-empty,
                // otherwise the default lines from NotifyDefaultData for this firewall type and
                // kind; an empty stored list therefore falls back to the default. A kind with no
                // case below keeps the empty list from the constructor.
                NotifyMessage nmd = new NotifyMessage();
                switch (e) {
                    case FstaffCommon.NOTIFY_MAIL_KIND.res:
                        if (firewallData.ucNotifyClientData.resNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.resNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                        if (firewallData.ucNotifyClientData.pingNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.pingNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                        if (firewallData.ucNotifyClientData.loginFaileNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.loginFaileNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                        // isHaFlag is already true here, because ha was skipped at the top of the
                        // loop otherwise.
                        if (FstaffCommonStatic.isHaFlag) {
                            if (firewallData.ucNotifyClientData.haNotifyMsg.Count == 0) {
                                nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                            } else {
                                nmd.msg = firewallData.ucNotifyClientData.haNotifyMsg;
                            }
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                        if (firewallData.ucNotifyClientData.attackNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.attackNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                        if (firewallData.ucNotifyClientData.attackIdsNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.attackIdsNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                        if (firewallData.ucNotifyClientData.attackIdpNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.attackIdpNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                        if (firewallData.ucNotifyClientData.virusNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.virusNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                        if (firewallData.ucNotifyClientData.denyConNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.denyConNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.app:
                        if (firewallData.ucNotifyClientData.appNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.appNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                        if (firewallData.ucNotifyClientData.loginSuccessNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.loginSuccessNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                        if (firewallData.ucNotifyClientData.linkDownNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.linkDownNotifyMsg;
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                        if (firewallData.ucNotifyClientData.conWatchNotifyMsg.Count == 0) {
                            nmd.msg = NotifyDefaultData.getDefaultMessage(fwType, e);
                        } else {
                            nmd.msg = firewallData.ucNotifyClientData.conWatchNotifyMsg;
                        }
                        break;
                }
                // type records the kind so saveData can route the lines back to the matching
                // field; adding to both lists together keeps them at the same index.
                nmd.type = e;
                this.nmkList.Add(e);
                this.nmdList.Add(nmd);
            }
        }
        /// <summary>
        /// Returns false and writes nothing to fd if any check fails; otherwise normalizes the
        /// address boxes, writes them and every entry's lines into fd.ucNotifyClientData, and
        /// returns true. fd need not be the firewallData given to the constructor.
        /// </summary>
        public bool saveData(FirewallData fd) {
            bool f = true;
            DataCheck dc = new DataCheck();
            // &= uses the non-short-circuit &, so every check runs even after one fails and
            // DataCheck gathers all error messages for a single FormError dialog.
            f &= dc.checkIpAddrMulti(this.textBoxWeekdayNotifyIpAddrs.Text, FstaffMLStatic.MW.WORD_WEEKDAY);
            f &= dc.checkIpAddrMulti(this.textBoxNightHolidayNotifyIpAddrs.Text, FstaffMLStatic.MW.WORD_NIGHT_HOLIDAY);
            int idx = this.listBoxNotify.SelectedIndex;
            if (idx != -1) {
                // Only the selected kind's text is checked, with bounds 1 and 200; entries left
                // earlier passed the same check in the selection handler, and entries never
                // visited are not checked.
                f &= dc.checkMinMaxStrings((textBoxMessage.Text), FstaffGui.getNotifyMessageStr(this.nmkList[idx]) + " - " + FstaffMLStatic.MW.WORD_MESSAGE, 1, 200);
            }
            if (!f) {
                FormError fError = new FormError(dc.getErrMsgList());
                fError.ShowDialog();
                return false;
            }
            //----------------------------------
            this.textBoxWeekdayNotifyIpAddrs.Text = dc.reformIpAddrMulti(this.textBoxWeekdayNotifyIpAddrs.Text);
            this.textBoxNightHolidayNotifyIpAddrs.Text = dc.reformIpAddrMulti(this.textBoxNightHolidayNotifyIpAddrs.Text);
            // fd receives the text produced by reformIpAddrMulti, which was also written back to
            // both boxes, so the display and the stored data match.
            fd.ucNotifyClientData.weekdayNotifyIpAddrs = this.textBoxWeekdayNotifyIpAddrs.Text;
            fd.ucNotifyClientData.nightHolidayNotifyIpAddrs = this.textBoxNightHolidayNotifyIpAddrs.Text;
            //----------------------------------
            if (idx != -1) {
                // The text box still holds the selected entry's edits, and the selection handler
                // stores them only when the selection changes; without this step the last edit
                // would be lost. The entry's list is emptied in place and refilled with one string
                // per text-box line.
                this.nmdList[idx].msg.Clear();
                for (int j = 0; j < this.textBoxMessage.Lines.Length; j++) {
                    string m = this.textBoxMessage.Lines[j];
                    this.nmdList[idx].msg.Add(m);
                }
            }
            // Each entry's lines are copied into a new list with LINQ ToList, so later edits in
            // the control do not change fd. Kinds removed in setTempData have no entry, so their
            // fields in fd keep whatever they held.
            for (int i = 0; i < this.nmdList.Count(); i++) {
                switch (this.nmdList[i].type) {
                    case FstaffCommon.NOTIFY_MAIL_KIND.res:
                        fd.ucNotifyClientData.resNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.ping:
                        fd.ucNotifyClientData.pingNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
                        fd.ucNotifyClientData.loginFaileNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.ha:
                        // HA lines are written only while isHaFlag is set, matching the filter in
                        // setTempData.
                        if (FstaffCommonStatic.isHaFlag) {
                            fd.ucNotifyClientData.haNotifyMsg = this.nmdList[i].msg.ToList();
                        }
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attack:
                        fd.ucNotifyClientData.attackNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
                        fd.ucNotifyClientData.attackIdsNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
                        fd.ucNotifyClientData.attackIdpNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.virus:
                        fd.ucNotifyClientData.virusNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
                        fd.ucNotifyClientData.denyConNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.app:
                        fd.ucNotifyClientData.appNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
                        fd.ucNotifyClientData.loginSuccessNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
                        fd.ucNotifyClientData.linkDownNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                    case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
                        fd.ucNotifyClientData.conWatchNotifyMsg = this.nmdList[i].msg.ToList();
                        break;
                }
            }
            // f is true here, since every failed check returned earlier.
            return f;
        }
        /// <summary>
        /// Adds the display name of each kind in list order, so a list-box index matches the same
        /// index in nmkList and nmdList; called from the Load handler.
        /// </summary>
        private void setLstBox(List<FstaffCommon.NOTIFY_MAIL_KIND> nmk) {
            for (int i = 0; i < nmk.Count(); i++) {
                this.listBoxNotify.Items.Add(FstaffGui.getNotifyMessageStr(nmk[i]));
            }
        }
        private void listBoxNotifySelectedIndexChanged() {
            int idx = this.listBoxNotify.SelectedIndex;
            bool f = true;
            DataCheck dc = new DataCheck();
            // The text box still shows the entry at oldSelect, so its text is validated under that
            // kind's name with bounds 1 and 200; with no previous selection nothing is checked.
            if (this.oldSelect != -1) {
                f &= dc.checkMinMaxStrings((textBoxMessage.Text), FstaffGui.getNotifyMessageStr(nmkList[this.oldSelect]) + " - " + FstaffMLStatic.MW.WORD_MESSAGE, 1, 200);
            }
            if (!f) {
                // Setting SelectedIndex back to oldSelect raises this event again. On that reentry
                // the text is still invalid and errFormCancel is already true, so the flag is
                // reset and the method returns without a second dialog or any storing.
                if (!this.errFormCancel) {
                    FormError fError = new FormError(dc.getErrMsgList());
                    fError.ShowDialog();
                    this.errFormCancel = true;
                    this.listBoxNotify.SelectedIndex = this.oldSelect;
                    return;
                }
                this.errFormCancel = false;
                return;
            }
            //----------------------------------
            if (this.oldSelect != -1) {
                // The previous entry gets a fresh list with one string per text-box line,
                // replacing its list object rather than clearing it.
                this.nmdList[this.oldSelect].msg = new List<string>();
                for (int j = 0; j < this.textBoxMessage.Lines.Length; j++) {
                    string m = this.textBoxMessage.Lines[j];
                    this.nmdList[this.oldSelect].msg.Add(m);
                }
            }
            // With no new selection the text box keeps its current text; otherwise the new entry's
            // lines are joined with CRLF, which also fires textBoxMessage_TextChanged.
            if (idx != -1) {
                textBoxMessage.Text = FstaffUtil.listToString(this.nmdList[idx].msg, "\r\n");
            }
            // Set last, so oldSelect moves only after the previous text has been validated and
            // stored.
            this.oldSelect = idx;
        }
        /// <summary>
        /// True only between showing the error dialog and the reentrant selection event caused by
        /// reverting the index.
        /// </summary>
        private bool errFormCancel = false;
        /// <summary>
        /// One editable entry: the kind it belongs to and its message, one string per line.
        /// </summary>
        private class NotifyMessage {
            public FstaffCommon.NOTIFY_MAIL_KIND type { get; set; }
            public List<string> msg { get; set; }
            /// <summary>
            /// msg starts as an empty list, so an entry whose kind has no case in setTempData still
            /// has a usable list.
            /// </summary>
            public NotifyMessage() {
                this.msg = new List<string>();
            }
        }
        /// <summary>
        /// Runs on Load, after the constructor has built nmkList: fills the address boxes from
        /// firewallData and fills the list box, then selects index 0. That selection raises
        /// SelectedIndexChanged while oldSelect is -1, so nothing is validated and the first kind's
        /// lines are shown. At least one kind must be offered, since index 0 is out of range on an
        /// empty list box.
        /// </summary>
        private void UCNotifyClientLoad() {
            this.textBoxWeekdayNotifyIpAddrs.Text = this.firewallData.ucNotifyClientData.weekdayNotifyIpAddrs;
            this.textBoxNightHolidayNotifyIpAddrs.Text = this.firewallData.ucNotifyClientData.nightHolidayNotifyIpAddrs;
            this.setLstBox(this.nmkList);
            this.listBoxNotify.SelectedIndex = 0;
        }
        private void UCNotifyClient_Load(object sender, EventArgs e) {
            UCNotifyClientLoad();
        }
        private void listBoxNotify_SelectedIndexChanged(object sender, EventArgs e) {
            listBoxNotifySelectedIndexChanged();
        }
        private void textBoxMessage_TextChanged(object sender, EventArgs e) {
            // Runs on every text change, including the text set by the selection handler; the box
            // is passed by ref to FstaffUtil.convertCRLF.
            FstaffUtil.convertCRLF(ref this.textBoxMessage);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // components is only disposed when it exists and only on an explicit Dispose, not from
            // a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNotifyClient));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxNightHolidayNotifyIpAddrs = new System.Windows.Forms.TextBox();
            this.textBoxWeekdayNotifyIpAddrs = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxNotifyMail = new System.Windows.Forms.GroupBox();
            this.listBoxNotify = new System.Windows.Forms.ListBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxNotifyMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.textBoxNightHolidayNotifyIpAddrs);
            this.groupBox1.Controls.Add(this.textBoxWeekdayNotifyIpAddrs);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxNightHolidayNotifyIpAddrs
            // 
            this.textBoxNightHolidayNotifyIpAddrs.AccessibleDescription = null;
            this.textBoxNightHolidayNotifyIpAddrs.AccessibleName = null;
            resources.ApplyResources(this.textBoxNightHolidayNotifyIpAddrs, "textBoxNightHolidayNotifyIpAddrs");
            this.textBoxNightHolidayNotifyIpAddrs.BackgroundImage = null;
            this.textBoxNightHolidayNotifyIpAddrs.Font = null;
            this.textBoxNightHolidayNotifyIpAddrs.Name = "textBoxNightHolidayNotifyIpAddrs";
            // 
            // textBoxWeekdayNotifyIpAddrs
            // 
            this.textBoxWeekdayNotifyIpAddrs.AccessibleDescription = null;
            this.textBoxWeekdayNotifyIpAddrs.AccessibleName = null;
            resources.ApplyResources(this.textBoxWeekdayNotifyIpAddrs, "textBoxWeekdayNotifyIpAddrs");
            this.textBoxWeekdayNotifyIpAddrs.BackgroundImage = null;
            this.textBoxWeekdayNotifyIpAddrs.Font = null;
            this.textBoxWeekdayNotifyIpAddrs.Name = "textBoxWeekdayNotifyIpAddrs";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // groupBoxNotifyMail
            // 
            this.groupBoxNotifyMail.AccessibleDescription = null;
            this.groupBoxNotifyMail.AccessibleName = null;
            resources.ApplyResources(this.groupBoxNotifyMail, "groupBoxNotifyMail");
            this.groupBoxNotifyMail.BackgroundImage = null;
            this.groupBoxNotifyMail.Controls.Add(this.listBoxNotify);
            this.groupBoxNotifyMail.Controls.Add(this.textBoxMessage);
            this.groupBoxNotifyMail.Controls.Add(this.label6);
            this.groupBoxNotifyMail.Font = null;
            this.groupBoxNotifyMail.Name = "groupBoxNotifyMail";
            this.groupBoxNotifyMail.TabStop = false;
            // 
            // listBoxNotify
            // 
            this.listBoxNotify.AccessibleDescription = null;
            this.listBoxNotify.AccessibleName = null;
            resources.ApplyResources(this.listBoxNotify, "listBoxNotify");
            this.listBoxNotify.BackgroundImage = null;
            this.listBoxNotify.Font = null;
            this.listBoxNotify.FormattingEnabled = true;
            this.listBoxNotify.Name = "listBoxNotify";
            this.listBoxNotify.SelectedIndexChanged += new System.EventHandler(this.listBoxNotify_SelectedIndexChanged);
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.AccessibleDescription = null;
            this.textBoxMessage.AccessibleName = null;
            resources.ApplyResources(this.textBoxMessage, "textBoxMessage");
            this.textBoxMessage.BackgroundImage = null;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.TextChanged += new System.EventHandler(this.textBoxMessage_TextChanged);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // UCNotifyClient
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBoxNotifyMail);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "UCNotifyClient";
            this.Load += new System.EventHandler(this.UCNotifyClient_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxNotifyMail.ResumeLayout(false);
            this.groupBoxNotifyMail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Its caption may be rewritten in InitializeComponent2 after the resources are applied.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Both address boxes hold free text, checked by DataCheck.checkIpAddrMulti and normalized
        /// by reformIpAddrMulti on save.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNightHolidayNotifyIpAddrs;
        private System.Windows.Forms.TextBox textBoxWeekdayNotifyIpAddrs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxNotifyMail;
        /// <summary>
        /// Item order matches nmkList; SelectedIndexChanged stores and reloads textBoxMessage.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxNotify;
        /// <summary>
        /// Shows the lines of the entry at oldSelect; its Lines array becomes that entry's message
        /// on a selection change or a save.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Label label6;
        
        #endregion
    }
}
