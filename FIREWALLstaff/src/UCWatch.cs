/*
 * Hosts the watch check boxes and moves their states to and from the ucWatchData of a
 * FirewallData. The constructor stores the firewall data before building the controls, because
 * InitializeComponent2 reads firewallData.fwType to decide which group boxes show and where. When
 * the control loads, UCWatch_Load copies the stored flags onto the boxes; saveData later copies
 * them back into whatever FirewallData the caller passes. Application flags are read and written
 * only for the six firewall types whose App group is shown; for other types the stored app values
 * are left untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    public partial class UCWatch : UserControl {
        /// <summary>
        /// Source of the initial check states and the firewall type; it must be non-null when
        /// passed in, since InitializeComponent2 dereferences it during construction.
        /// </summary>
        public FirewallData firewallData;
        public OptionData optionData;

        public UCWatch(FirewallData firewallData,OptionData optionData) {
            this.firewallData = firewallData;
            this.optionData = optionData;
            // Order matters: the designer call creates the controls and applies their resource
            // text and bounds, which InitializeComponent2 then overrides; run the other way round,
            // the second call would hit null fields.
            this.InitializeComponent();
            this.InitializeComponent2();
        }

        /// <summary>
        /// FW状態に応じてコンポーネントの位置を調整する
        /// </summary>
        private void InitializeComponent2() {
            #region クライアントと表示の調整
            // When FstaffUtil.isKorea() is true, the literal product name in each Client box's
            // resource text is swapped for the localized word; for example "FIREWALLstaff client"
            // becomes WORD_FIREWALL_STAFF followed by " client", and a text without the literal is
            // left unchanged.
            if (FstaffUtil.isKorea()) {
                // クライアント文字列変更
                string strTmp = "";
                strTmp = this.checkBoxResourceClient.Text.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.checkBoxResourceClient.Text = strTmp;

                strTmp = this.checkBoxAttackClient.Text.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.checkBoxAttackClient.Text = strTmp;

                strTmp = this.checkBoxVirusClient.Text.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.checkBoxVirusClient.Text = strTmp;

                strTmp = this.checkBoxAppClient.Text.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.checkBoxAppClient.Text = strTmp;

                strTmp = this.checkBoxDenyConClient.Text.Replace("FIREWALLstaff", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
                this.checkBoxDenyConClient.Text = strTmp;
            }
            #endregion クライアントと表示の調整

            // TELstaff/ME は非表示
            this.checkBoxAttackTELstaff.Visible = false;
            // The TELstaff and ME boxes stay hidden for every firewall type but still exist, so
            // UCWatch_Load and saveData keep carrying their stored values through unchanged.
            this.checkBoxAttackME.Visible = false;

            this.checkBoxVirusTELstaff.Visible = false;
            this.checkBoxVirusME.Visible = false;

            this.checkBoxResourceTELstaff.Visible = false;
            this.checkBoxResourceME.Visible = false;

            this.checkBoxAppTELstaff.Visible = false;
            this.checkBoxAppME.Visible = false;

            this.checkBoxDenyConTELstaff.Visible = false;
            this.checkBoxDenyConME.Visible = false;

            // アプリケーションパネルの表示切り替え
            FstaffCommon.FW_TYPE fwType = firewallData.fwType;

            // These six types show the App group. The same list appears in saveData and
            // UCWatch_Load and must be kept in step, or app flags would be shown but not saved, or
            // saved without being shown.
            if (fwType == FstaffCommon.FW_TYPE.FortiGate ||
                fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                fwType == FstaffCommon.FW_TYPE.SonicWALL ||
                fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                fwType == FstaffCommon.FW_TYPE.SRX ||
                fwType == FstaffCommon.FW_TYPE.IPCOM) {
                this.groupBoxApp.Visible = true;
            } else if (fwType == FstaffCommon.FW_TYPE.Cisco) {
                // For Cisco both the Virus and App groups are hidden, and the deny-connection
                // group is moved to (3, 121), overriding its resource position.
                this.groupBoxVirus.Visible = false;
                this.groupBoxApp.Visible = false;
                this.groupBoxDenyCon.Location = new System.Drawing.Point(3, 121);
            } else {
                // Any other type hides only the App group and keeps Virus visible at its resource
                // position.
                this.groupBoxApp.Visible = false;
            }

        }

        /// <summary>
        /// Copies every check state into fd.ucWatchData and always returns true. fd may be a
        /// different object from the one the control was built with, but the app-flag gate below
        /// reads this control's own firewallData.fwType, not fd's.
        /// </summary>
        public bool saveData(FirewallData fd) {
            bool succeed = true;
            fd.ucWatchData.attackMail = this.checkBoxAttackMail.Checked;
            fd.ucWatchData.attackClient = this.checkBoxAttackClient.Checked;
            fd.ucWatchData.attackJP1 = this.checkBoxAttackJP1.Checked;
            fd.ucWatchData.attackTELstaff = this.checkBoxAttackTELstaff.Checked;
            fd.ucWatchData.attackME = this.checkBoxAttackME.Checked;
            fd.ucWatchData.virusMail = this.checkBoxVirusMail.Checked;
            fd.ucWatchData.virusClient = this.checkBoxVirusClient.Checked;
            fd.ucWatchData.virusJP1 = this.checkBoxVirusJP1.Checked;
            fd.ucWatchData.virusTELstaff = this.checkBoxVirusTELstaff.Checked;
            fd.ucWatchData.virusME = this.checkBoxVirusME.Checked;
            fd.ucWatchData.stateMail = this.checkBoxResourceMail.Checked;
            fd.ucWatchData.stateClient = this.checkBoxResourceClient.Checked;
            fd.ucWatchData.stateJP1 = this.checkBoxResourceJP1.Checked;
            fd.ucWatchData.stateTELstaff = this.checkBoxResourceTELstaff.Checked;
            fd.ucWatchData.stateME = this.checkBoxResourceME.Checked;
            fd.ucWatchData.denyConMail = this.checkBoxDenyConMail.Checked;
            fd.ucWatchData.denyConClient = this.checkBoxDenyConClient.Checked;
            fd.ucWatchData.denyConJP1 = this.checkBoxDenyConJP1.Checked;
            fd.ucWatchData.denyConTELstaff = this.checkBoxDenyConTELstaff.Checked;
            fd.ucWatchData.denyConME = this.checkBoxDenyConME.Checked;

            // DAT-103_アプリケーションログ抑止 START
            FstaffCommon.FW_TYPE fwType = firewallData.fwType;
            // For types outside this list, fd's app* fields keep whatever they already held, so
            // the hidden App boxes never overwrite them with false.
            if (fwType == FstaffCommon.FW_TYPE.FortiGate ||
                fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                fwType == FstaffCommon.FW_TYPE.SonicWALL ||
                fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                fwType == FstaffCommon.FW_TYPE.SRX ||
                fwType == FstaffCommon.FW_TYPE.IPCOM
                ) {

                fd.ucWatchData.appMail = this.checkBoxAppMail.Checked;
                fd.ucWatchData.appClient = this.checkBoxAppClient.Checked;
                fd.ucWatchData.appJP1 = this.checkBoxAppJP1.Checked;
                fd.ucWatchData.appTELstaff = this.checkBoxAppTELstaff.Checked;
                fd.ucWatchData.appME = this.checkBoxAppME.Checked;
            }
            // DAT-103 END

            return succeed;
        }

        /// <summary>
        /// firewallData の ucWatchData をもとにコンポーネントの状態を決定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCWatch_Load(object sender, EventArgs e) {
            // Runs on the Load event, after the constructor, so it sees the data passed in then.
            // Attack, virus, state and deny flags are applied for every firewall type, hidden
            // boxes included.
            this.checkBoxAttackMail.Checked = firewallData.ucWatchData.attackMail;
            this.checkBoxAttackClient.Checked = firewallData.ucWatchData.attackClient;
            this.checkBoxAttackJP1.Checked = firewallData.ucWatchData.attackJP1;
            this.checkBoxAttackTELstaff.Checked = firewallData.ucWatchData.attackTELstaff;
            this.checkBoxAttackME.Checked = firewallData.ucWatchData.attackME;
            this.checkBoxVirusMail.Checked = firewallData.ucWatchData.virusMail;
            this.checkBoxVirusClient.Checked = firewallData.ucWatchData.virusClient;
            this.checkBoxVirusJP1.Checked = firewallData.ucWatchData.virusJP1;
            this.checkBoxVirusTELstaff.Checked = firewallData.ucWatchData.virusTELstaff;
            this.checkBoxVirusME.Checked = firewallData.ucWatchData.virusME;
            this.checkBoxResourceMail.Checked = firewallData.ucWatchData.stateMail;
            this.checkBoxResourceClient.Checked = firewallData.ucWatchData.stateClient;
            this.checkBoxResourceJP1.Checked = firewallData.ucWatchData.stateJP1;
            this.checkBoxResourceTELstaff.Checked = firewallData.ucWatchData.stateTELstaff;
            this.checkBoxResourceME.Checked = firewallData.ucWatchData.stateME;
            this.checkBoxDenyConMail.Checked = firewallData.ucWatchData.denyConMail;
            this.checkBoxDenyConClient.Checked = firewallData.ucWatchData.denyConClient;
            this.checkBoxDenyConJP1.Checked = firewallData.ucWatchData.denyConJP1;
            this.checkBoxDenyConTELstaff.Checked = firewallData.ucWatchData.denyConTELstaff;
            this.checkBoxDenyConME.Checked = firewallData.ucWatchData.denyConME;

            // DAT-103_アプリケーションログ抑止 START
            FstaffCommon.FW_TYPE fwType = firewallData.fwType;
            // App boxes are set only for the types that show them; otherwise they keep their
            // designer default.
            if (fwType == FstaffCommon.FW_TYPE.FortiGate ||
                fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                fwType == FstaffCommon.FW_TYPE.SonicWALL ||
                fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                fwType == FstaffCommon.FW_TYPE.SRX ||
                fwType == FstaffCommon.FW_TYPE.IPCOM
                ) {

                this.checkBoxAppMail.Checked = firewallData.ucWatchData.appMail;
                this.checkBoxAppClient.Checked = firewallData.ucWatchData.appClient;
                this.checkBoxAppJP1.Checked = firewallData.ucWatchData.appJP1;
                this.checkBoxAppTELstaff.Checked = firewallData.ucWatchData.appTELstaff;
                this.checkBoxAppME.Checked = firewallData.ucWatchData.appME;
            }
            // DAT-103_アプリケーションログ抑止 END

        }
    }
}
