/*
 * Shows and edits the monitoring settings held in a FirewallData: ping and connection reporting
 * flags, two numeric counters, the redundant-pair notify choice, and three connection groups of up
 * to three address, protocol and port destinations each. The data-taking constructor first builds
 * the controls, then UCLifeDeathWatchLoad copies the stored values into them. saveData later
 * validates the controls through one DataCheck and writes them into the FirewallData it is given
 * only if every check passes. Protocols pass between the data and the combo boxes through
 * getCMBProtoIndex and getSyslogProtocol. Each group's validity check box enables or disables that
 * group's destination panel, both during load and through CheckedChanged handlers.
 */
namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SytaZo.FIREWALLstaff.fstaff_util;

    /// <summary>
    /// Settings page for health monitoring: ping and connection failure reporting, how often the
    /// checks run, and how a redundant pair is reported. It also holds three connection groups,
    /// each with up to three destinations.
    /// </summary>
    public class UCWatchStateConnect : UserControl
    {
        /// <summary>
        /// Source for loading the controls. saveData also reads its composition to decide how a
        /// redundant pair is reported.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless other code
        /// sets it. Dispose checks for null before disposing it.
        /// </summary>
        private IContainer components;
        private GroupBox groupBoxPing;
        /// <summary>
        /// Its value is stored as pingTraffic. The designer sets Minimum 1 and a starting value of
        /// 5, which load then overwrites.
        /// </summary>
        private NumericUpDown numericUpDownPing;
        private Label label9;
        private Label label10;
        private CheckBox checkBoxPingNotReply;
        /// <summary>
        /// Holds the redundant-notify group box. Disabling this panel disables both radio buttons
        /// inside it, which is how load locks the choice for non-redundant compositions.
        /// </summary>
        private Panel panelRedundant;
        private GroupBox groupBoxRedundant;
        private Panel panel4;
        /// <summary>
        /// Both radio buttons have panel4 as their parent, so WinForms unchecks one when the other
        /// is checked. At most one is checked at a time.
        /// </summary>
        private RadioButton radioButtonRedundantBoth;
        private RadioButton radioButtonRedundantEither;
        private GroupBox groupBoxCon;
        /// <summary>
        /// Its value is stored as conTraffic and has the same Minimum of 1 as the ping counter.
        /// </summary>
        private NumericUpDown numericUpDownCon;
        private GroupBox groupBox10;
        /// <summary>
        /// Parent of group 3's nine destination controls. The group's name box and validity check
        /// box sit outside it in groupBox10, so they stay usable while this panel is disabled.
        /// </summary>
        private Panel panelG3;
        private TextBox textBoxG3Ip3;
        private TextBox textBoxG3Port3;
        /// <summary>
        /// Like every protocol combo box, it lists two resource strings. Their order must match
        /// getCMBProtoIndex: position 0 is shown for UDP and position 1 for TCP.
        /// </summary>
        private ComboBox comboBoxG3Prt3;
        private TextBox textBoxG3Port2;
        private ComboBox comboBoxG3Prt2;
        private TextBox textBoxG3Ip2;
        private TextBox textBoxG3Port1;
        private ComboBox comboBoxG3Prt1;
        private TextBox textBoxG3Ip1;
        private Label label19;
        private Label label20;
        /// <summary>
        /// Its state is saved as the group's validity and decides whether saveData checks and
        /// writes the group's destinations.
        /// </summary>
        private CheckBox checkBoxG3Validity;
        private TextBox textBoxG3Name;
        private Label label21;
        private Label label22;
        private Label label23;
        private GroupBox groupBox8;
        private Panel panelG2;
        private TextBox textBoxG2Ip3;
        private TextBox textBoxG2Port3;
        private ComboBox comboBoxG2Prt3;
        private TextBox textBoxG2Port2;
        private ComboBox comboBoxG2Prt2;
        private TextBox textBoxG2Ip2;
        private TextBox textBoxG2Port1;
        private ComboBox comboBoxG2Prt1;
        private TextBox textBoxG2Ip1;
        private Label label11;
        private Label label16;
        private CheckBox checkBoxG2Validity;
        private TextBox textBoxG2Name;
        private Label label17;
        private Label label18;
        private Label label24;
        /// <summary>
        /// Saved as conNotReply. Unlike the group check boxes, it enables or disables nothing on
        /// this page.
        /// </summary>
        private CheckBox checkBoxConNotReply;
        private GroupBox groupBox9;
        private Panel panelG1;
        private TextBox textBoxG1Ip3;
        private TextBox textBoxG1Port3;
        private ComboBox comboBoxG1Prt3;
        private TextBox textBoxG1Port2;
        private ComboBox comboBoxG1Prt2;
        private TextBox textBoxG1Ip2;
        private TextBox textBoxG1Port1;
        private ComboBox comboBoxG1Prt1;
        private TextBox textBoxG1Ip1;
        private Label label14;
        private Label label13;
        private CheckBox checkBoxG1Validity;
        private TextBox textBoxG1Name;
        private Label label15;
        private Label label12;

        /// <summary>
        /// Converts a protocol into a combo box position: TCP gives 1, UDP gives 0. Any other value
        /// also falls back to 0. This must stay the inverse of getSyslogProtocol and match the
        /// order of the combo box items.
        /// </summary>
        private int getCMBProtoIndex(FstaffCommon.SYSLOG_PROTOCOL proto)
        {
            int index = 0;
            if (proto == FstaffCommon.SYSLOG_PROTOCOL.tcp)
            {
                index = 1;
            }
            else if (proto == FstaffCommon.SYSLOG_PROTOCOL.udp)
            {
                index = 0;
            }
            return index;
        }

        /// <summary>
        /// Converts a combo box position back into a protocol: 0 gives UDP and 1 gives TCP. Any
        /// other index, including -1 when nothing is selected, gives UDP.
        /// </summary>
        private FstaffCommon.SYSLOG_PROTOCOL getSyslogProtocol(int index)
        {
            // Example round trip: load turns a stored tcp into index 1, and saving that selection
            // turns 1 back into tcp. A udp value goes 0 to udp the same way.
            switch (index)
            {
                case 0:
                    return FstaffCommon.SYSLOG_PROTOCOL.udp;

                case 1:
                    return FstaffCommon.SYSLOG_PROTOCOL.tcp;
            }
            return FstaffCommon.SYSLOG_PROTOCOL.udp;
        }

        /// <summary>
        /// InitializeComponent must run first, because the load method writes into the controls it
        /// creates.
        /// </summary>
        public UCWatchStateConnect(FirewallData firewallData)
        {
            this.InitializeComponent();
            // Assigned before the load call, which reads fwComposition and ucWatchStateData
            // through this field. saveData also reads the composition from it later, not from its
            // argument.
            this.firewallData = firewallData;
            // The CheckedChanged handlers are already attached by InitializeComponent, so any
            // validity box whose state changes during this load also runs its handler.
            this.UCLifeDeathWatchLoad();
        }

        /// <summary>
        /// All checks are joined with a non-short-circuit &amp;=, so every check runs and the
        /// dialog lists every error at once. Stopping at the first failure would show only one
        /// message. If any check fails, the method returns false before anything is written to fd.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            // Starts true. Each &= can only clear it, so one failed check keeps it false for the
            // rest of the method.
            bool isValid = true;
            // This one instance collects every failure message for the dialog. It is also used
            // later to reformat the addresses and ports it validated.
            DataCheck check = new DataCheck();
            // The group name is checked whether or not the group is enabled, because it is saved
            // in both cases.
            isValid &= check.checkStringChar(this.textBoxG1Name.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_NAME);
            // Addresses and ports are checked only for an enabled group, since a disabled group's
            // destinations are not saved.
            if (this.checkBoxG1Validity.Checked)
            {
                // The second argument names the field in the error list: group number, then the
                // field word, then the destination number in parentheses.
                isValid &= check.checkIpAddrKaraOk(this.textBoxG1Ip1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG1Port1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_PORT + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG1Ip2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG1Port2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_PORT + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG1Ip3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG1Port3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "1 - " + FstaffMLStatic.MW.WORD_PORT + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
            }
            // Group 2 repeats group 1's pattern with its own controls and a "2 - " prefix in each
            // message.
            isValid &= check.checkStringChar(this.textBoxG2Name.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_NAME);
            if (this.checkBoxG2Validity.Checked)
            {
                isValid &= check.checkIpAddrKaraOk(this.textBoxG2Ip1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG2Port1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_PORT + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG2Ip2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG2Port2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_PORT + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG2Ip3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG2Port3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "2 - " + FstaffMLStatic.MW.WORD_PORT + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
            }
            // Group 3 follows the same pattern with a "3 - " prefix.
            isValid &= check.checkStringChar(this.textBoxG3Name.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_NAME);
            if (this.checkBoxG3Validity.Checked)
            {
                isValid &= check.checkIpAddrKaraOk(this.textBoxG3Ip1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG3Port1.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_PORT + "(1" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG3Ip2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG3Port2.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_PORT + "(2" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkIpAddrKaraOk(this.textBoxG3Ip3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_IP_ADDR + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
                isValid &= check.checkPortKaraOk(this.textBoxG3Port3.Text.Trim(), FstaffMLStatic.MW.WORD_GROUP + "3 - " + FstaffMLStatic.MW.WORD_PORT + "(3" + FstaffMLStatic.MW.WORD_ITEM_INDEX + ")");
            }
            if (!isValid)
            {
                // Shows every collected message in one modal dialog. It returns only after the
                // user closes the dialog.
                new FormError(check.getErrMsgList()).ShowDialog();
                // Returning here leaves fd untouched. None of the assignments below have run yet.
                return false;
            }
            // The settings outside the groups are copied straight from the controls and need no
            // validation.
            fd.ucWatchStateData.pingNotReply = this.checkBoxPingNotReply.Checked;
            // Both counters have a designer Minimum of 1 and show whole numbers, so the cast from
            // decimal loses nothing.
            fd.ucWatchStateData.pingTraffic = (int) this.numericUpDownPing.Value;
            // The composition is read from this.firewallData, the data the panel was loaded from,
            // not from fd. A MASTER_ONLY pair always saves EITHER, matching the load path that
            // forces the Either button. If neither radio button is checked, the stored value is
            // left unchanged.
            if (this.firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.single)
            {
                // For a single composition, either is written no matter which radio button shows
                // as checked.
                fd.ucWatchStateData.notifyMethodRedundant = FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either;
            }
            else if (this.radioButtonRedundantEither.Checked)
            {
                // For every other composition, the buttons decide. Load checks Either and disables
                // the panel unless the composition is redundant, so a non-redundant, non-single
                // pair also saves either.
                fd.ucWatchStateData.notifyMethodRedundant = FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either;
            }
            else if (this.radioButtonRedundantBoth.Checked)
            {
                fd.ucWatchStateData.notifyMethodRedundant = FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.both;
            }
            fd.ucWatchStateData.conNotReply = this.checkBoxConNotReply.Checked;
            // Cast the same way as the ping counter. The counters' Minimum keeps both stored
            // values at 1 or more.
            fd.ucWatchStateData.conTraffic = (int) this.numericUpDownCon.Value;
            // The list is indexed directly as 0 to 2, with destinations 0 to 2 inside each group.
            // So fd must already hold three groups of three destinations, or the indexer throws
            // ArgumentOutOfRangeException. The name and validity are written even for a disabled
            // group.
            fd.ucWatchStateData.conWatchDataLst[0].groupName = this.textBoxG1Name.Text.Trim();
            fd.ucWatchStateData.conWatchDataLst[0].validity = this.checkBoxG1Validity.Checked;
            // When the group is unchecked, its stored addresses, protocols and ports keep their
            // previous values. They are not cleared, so re-enabling the group later brings them
            // back.
            if (this.checkBoxG1Validity.Checked)
            {
                // The reform calls run only after the matching KaraOk checks above passed on this
                // same trimmed text, so they only ever see input that was already validated.
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[0].ipAddr = check.reformIpAddrKaraOk(this.textBoxG1Ip1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[0].protocol = this.getSyslogProtocol(this.comboBoxG1Prt1.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[0].portStr = check.reformPortKaraOk(this.textBoxG1Port1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[1].ipAddr = check.reformIpAddrKaraOk(this.textBoxG1Ip2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[1].protocol = this.getSyslogProtocol(this.comboBoxG1Prt2.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[1].portStr = check.reformPortKaraOk(this.textBoxG1Port2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[2].ipAddr = check.reformIpAddrKaraOk(this.textBoxG1Ip3.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[2].protocol = this.getSyslogProtocol(this.comboBoxG1Prt3.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[0].conWatDstInfoDataLst[2].portStr = check.reformPortKaraOk(this.textBoxG1Port3.Text.Trim());
            }
            // Group 2 follows the same rules: the name and validity are always written, the
            // destinations only when the group is checked.
            fd.ucWatchStateData.conWatchDataLst[1].groupName = this.textBoxG2Name.Text.Trim();
            fd.ucWatchStateData.conWatchDataLst[1].validity = this.checkBoxG2Validity.Checked;
            if (this.checkBoxG2Validity.Checked)
            {
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[0].ipAddr = check.reformIpAddrKaraOk(this.textBoxG2Ip1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[0].protocol = this.getSyslogProtocol(this.comboBoxG2Prt1.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[0].portStr = check.reformPortKaraOk(this.textBoxG2Port1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[1].ipAddr = check.reformIpAddrKaraOk(this.textBoxG2Ip2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[1].protocol = this.getSyslogProtocol(this.comboBoxG2Prt2.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[1].portStr = check.reformPortKaraOk(this.textBoxG2Port2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[2].ipAddr = check.reformIpAddrKaraOk(this.textBoxG2Ip3.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[2].protocol = this.getSyslogProtocol(this.comboBoxG2Prt3.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[1].conWatDstInfoDataLst[2].portStr = check.reformPortKaraOk(this.textBoxG2Port3.Text.Trim());
            }
            // Group 3 follows the same rules, writing entry 2 of the list.
            fd.ucWatchStateData.conWatchDataLst[2].groupName = this.textBoxG3Name.Text.Trim();
            fd.ucWatchStateData.conWatchDataLst[2].validity = this.checkBoxG3Validity.Checked;
            if (this.checkBoxG3Validity.Checked)
            {
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[0].ipAddr = check.reformIpAddrKaraOk(this.textBoxG3Ip1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[0].protocol = this.getSyslogProtocol(this.comboBoxG3Prt1.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[0].portStr = check.reformPortKaraOk(this.textBoxG3Port1.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[1].ipAddr = check.reformIpAddrKaraOk(this.textBoxG3Ip2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[1].protocol = this.getSyslogProtocol(this.comboBoxG3Prt2.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[1].portStr = check.reformPortKaraOk(this.textBoxG3Port2.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[2].ipAddr = check.reformIpAddrKaraOk(this.textBoxG3Ip3.Text.Trim());
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[2].protocol = this.getSyslogProtocol(this.comboBoxG3Prt3.SelectedIndex);
                fd.ucWatchStateData.conWatchDataLst[2].conWatDstInfoDataLst[2].portStr = check.reformPortKaraOk(this.textBoxG3Port3.Text.Trim());
            }
            // The value is always true here, because a failed check has already returned false.
            return isValid;
        }

        /// <summary>
        /// Copies the stored settings into the controls. The firewallData field, its
        /// ucWatchStateData and the group list are dereferenced without null checks, so all three
        /// must be set.
        /// </summary>
        private void UCLifeDeathWatchLoad()
        {
            // Only a redundant pair can choose how failures are reported. Every other composition
            // forces Either and greys out the choice, which saveData mirrors. An unexpected stored
            // value leaves the designer default, Either, selected.
            if (this.firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
            {
                // Example: a stored both checks radioButtonRedundantBoth, and the shared parent
                // panel then clears Either automatically.
                switch (this.firewallData.ucWatchStateData.notifyMethodRedundant)
                {
                    case FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either:
                        this.radioButtonRedundantEither.Checked = true;
                        break;

                    case FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.both:
                        this.radioButtonRedundantBoth.Checked = true;
                        break;
                }
                // The panel is re-enabled here because its state is not reset anywhere else.
                this.panelRedundant.Enabled = true;
            }
            else
            {
                // Either is checked before the panel is disabled, so the greyed-out display
                // matches the either that saveData will write.
                this.radioButtonRedundantEither.Checked = true;
                this.panelRedundant.Enabled = false;
            }
            this.checkBoxPingNotReply.Checked = this.firewallData.ucWatchStateData.pingNotReply;
            // The assignment throws ArgumentOutOfRangeException unless the stored value lies
            // between Minimum (1) and the control's Maximum.
            this.numericUpDownPing.Value = this.firewallData.ucWatchStateData.pingTraffic;
            this.checkBoxConNotReply.Checked = this.firewallData.ucWatchStateData.conNotReply;
            // Same range rule as the ping counter: conTraffic must lie between 1 and the control's
            // Maximum.
            this.numericUpDownCon.Value = this.firewallData.ucWatchStateData.conTraffic;
            // Entry N of this list, for N from 0 to 2, feeds the controls of group N+1.
            List<ConWatchData> conWatchDataLst = this.firewallData.ucWatchStateData.conWatchDataLst;
            ConWatchData conWatchData = conWatchDataLst[0];
            // An entry may be null, and then that group's controls keep their designer state. The
            // list itself must still have at least three entries, or the indexer throws.
            if (conWatchData != null)
            {
                this.textBoxG1Name.Text = conWatchData.groupName;
                // Setting Checked raises CheckedChanged only if the value changes. The panel is
                // therefore set explicitly below. Otherwise a group loaded as invalid onto an
                // already unchecked box would keep its panel enabled.
                this.checkBoxG1Validity.Checked = conWatchData.validity;
                // The destination list is read without a null check, so every non-null group must
                // carry one.
                List<ConWatDstInfoData> dstInfoLst = conWatchData.conWatDstInfoDataLst;
                // Only the first three destinations are shown and any extra entries are ignored.
                // If there are fewer than three, the remaining fields keep their designer
                // contents.
                for (int i = 0; i < dstInfoLst.Count; i++)
                {
                    // The switch maps a list position to a fixed row of controls: position 0 fills
                    // row 1, position 1 fills row 2, and position 2 fills row 3.
                    switch (i)
                    {
                        case 0:
                            // Assigning a null ipAddr to TextBox.Text leaves the box empty.
                            this.textBoxG1Ip1.Text = dstInfoLst[i].ipAddr;
                            // SelectedIndex 1 needs the combo box to hold at least two items. An
                            // index beyond Items.Count throws.
                            this.comboBoxG1Prt1.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[i].protocol);
                            this.textBoxG1Port1.Text = dstInfoLst[i].portStr;
                            break;

                        case 1:
                            this.textBoxG1Ip2.Text = dstInfoLst[i].ipAddr;
                            this.comboBoxG1Prt2.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[i].protocol);
                            this.textBoxG1Port2.Text = dstInfoLst[i].portStr;
                            break;

                        case 2:
                            this.textBoxG1Ip3.Text = dstInfoLst[i].ipAddr;
                            this.comboBoxG1Prt3.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[i].protocol);
                            this.textBoxG1Port3.Text = dstInfoLst[i].portStr;
                            break;
                    }
                }
                if (conWatchData.validity)
                {
                    this.panelG1.Enabled = true;
                }
                else
                {
                    this.panelG1.Enabled = false;
                }
            }
            // Group 2 loads exactly like group 1, into its own controls and panelG2.
            conWatchData = conWatchDataLst[1];
            if (conWatchData != null)
            {
                this.textBoxG2Name.Text = conWatchData.groupName;
                this.checkBoxG2Validity.Checked = conWatchData.validity;
                List<ConWatDstInfoData> dstInfoLst = conWatchData.conWatDstInfoDataLst;
                // Same bounds as group 1: at most three rows are filled, however long the list is.
                for (int j = 0; j < dstInfoLst.Count; j++)
                {
                    switch (j)
                    {
                        case 0:
                            this.textBoxG2Ip1.Text = dstInfoLst[j].ipAddr;
                            this.comboBoxG2Prt1.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[j].protocol);
                            this.textBoxG2Port1.Text = dstInfoLst[j].portStr;
                            break;

                        case 1:
                            this.textBoxG2Ip2.Text = dstInfoLst[j].ipAddr;
                            this.comboBoxG2Prt2.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[j].protocol);
                            this.textBoxG2Port2.Text = dstInfoLst[j].portStr;
                            break;

                        case 2:
                            this.textBoxG2Ip3.Text = dstInfoLst[j].ipAddr;
                            this.comboBoxG2Prt3.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[j].protocol);
                            this.textBoxG2Port3.Text = dstInfoLst[j].portStr;
                            break;
                    }
                }
                if (conWatchData.validity)
                {
                    this.panelG2.Enabled = true;
                }
                else
                {
                    this.panelG2.Enabled = false;
                }
            }
            // Group 3 loads the same way into its own controls and panelG3.
            conWatchData = conWatchDataLst[2];
            if (conWatchData != null)
            {
                this.textBoxG3Name.Text = conWatchData.groupName;
                this.checkBoxG3Validity.Checked = conWatchData.validity;
                List<ConWatDstInfoData> dstInfoLst = conWatchData.conWatDstInfoDataLst;
                // Same row mapping as the other groups, using loop variable k.
                for (int k = 0; k < dstInfoLst.Count; k++)
                {
                    switch (k)
                    {
                        case 0:
                            this.textBoxG3Ip1.Text = dstInfoLst[k].ipAddr;
                            this.comboBoxG3Prt1.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[k].protocol);
                            this.textBoxG3Port1.Text = dstInfoLst[k].portStr;
                            break;

                        case 1:
                            this.textBoxG3Ip2.Text = dstInfoLst[k].ipAddr;
                            this.comboBoxG3Prt2.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[k].protocol);
                            this.textBoxG3Port2.Text = dstInfoLst[k].portStr;
                            break;

                        case 2:
                            this.textBoxG3Ip3.Text = dstInfoLst[k].ipAddr;
                            this.comboBoxG3Prt3.SelectedIndex = this.getCMBProtoIndex(dstInfoLst[k].protocol);
                            this.textBoxG3Port3.Text = dstInfoLst[k].portStr;
                            break;
                    }
                }
                if (conWatchData.validity)
                {
                    this.panelG3.Enabled = true;
                }
                else
                {
                    this.panelG3.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Greys out the group's destination fields while the group is disabled. saveData then
        /// neither checks nor saves those fields.
        /// </summary>
        private void checkBoxG1ValidityCheckedChanged()
        {
            // Runs through checkBoxG1Validity_CheckedChanged, both for user clicks and for state
            // changes made by load.
            if (this.checkBoxG1Validity.Checked)
            {
                this.panelG1.Enabled = true;
            }
            else
            {
                this.panelG1.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the group 1 handler, for checkBoxG2Validity and panelG2.
        /// </summary>
        private void checkBoxG2ValidityCheckedChanged()
        {
            if (this.checkBoxG2Validity.Checked)
            {
                this.panelG2.Enabled = true;
            }
            else
            {
                this.panelG2.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the group 1 handler, for checkBoxG3Validity and panelG3.
        /// </summary>
        private void checkBoxG3ValidityCheckedChanged()
        {
            if (this.checkBoxG3Validity.Checked)
            {
                this.panelG3.Enabled = true;
            }
            else
            {
                this.panelG3.Enabled = false;
            }
        }

        /// <summary>
        /// Parameterless constructor. It leaves firewallData null and loads nothing, so saveData
        /// must not be called on an instance built this way.
        /// </summary>
        public UCWatchStateConnect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Attached in InitializeComponent. The sender and event arguments are ignored because the
        /// wrapped method reads the check box directly.
        /// </summary>
        private void checkBoxG1Validity_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxG1ValidityCheckedChanged();
        }

        /// <summary>
        /// Event wrapper for group 2. It is attached in InitializeComponent.
        /// </summary>
        private void checkBoxG2Validity_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxG2ValidityCheckedChanged();
        }

        /// <summary>
        /// Event wrapper for group 3. It is attached in InitializeComponent.
        /// </summary>
        private void checkBoxG3Validity_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxG3ValidityCheckedChanged();
        }

        /// <summary>
        /// The container is disposed only on the disposing path, not from a finalizer. The child
        /// controls are disposed by the base UserControl call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both counters get Minimum 1 and an initial Value of 5. A decimal built from an int[4]
        /// whose first element is 1 or 5 and whose other elements are 0 equals that number. The
        /// protocol combo boxes are drop-down lists, so only listed items can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCWatchStateConnect));
            this.groupBoxPing = new GroupBox();
            this.numericUpDownPing = new NumericUpDown();
            this.label9 = new Label();
            this.label10 = new Label();
            this.checkBoxPingNotReply = new CheckBox();
            this.panelRedundant = new Panel();
            this.groupBoxRedundant = new GroupBox();
            this.panel4 = new Panel();
            this.radioButtonRedundantBoth = new RadioButton();
            this.radioButtonRedundantEither = new RadioButton();
            this.groupBoxCon = new GroupBox();
            this.numericUpDownCon = new NumericUpDown();
            this.groupBox10 = new GroupBox();
            this.panelG3 = new Panel();
            this.textBoxG3Ip3 = new TextBox();
            this.textBoxG3Port3 = new TextBox();
            this.comboBoxG3Prt3 = new ComboBox();
            this.textBoxG3Port2 = new TextBox();
            this.comboBoxG3Prt2 = new ComboBox();
            this.textBoxG3Ip2 = new TextBox();
            this.textBoxG3Port1 = new TextBox();
            this.comboBoxG3Prt1 = new ComboBox();
            this.textBoxG3Ip1 = new TextBox();
            this.label19 = new Label();
            this.label20 = new Label();
            this.checkBoxG3Validity = new CheckBox();
            this.textBoxG3Name = new TextBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.groupBox8 = new GroupBox();
            this.panelG2 = new Panel();
            this.textBoxG2Ip3 = new TextBox();
            this.textBoxG2Port3 = new TextBox();
            this.comboBoxG2Prt3 = new ComboBox();
            this.textBoxG2Port2 = new TextBox();
            this.comboBoxG2Prt2 = new ComboBox();
            this.textBoxG2Ip2 = new TextBox();
            this.textBoxG2Port1 = new TextBox();
            this.comboBoxG2Prt1 = new ComboBox();
            this.textBoxG2Ip1 = new TextBox();
            this.label11 = new Label();
            this.label16 = new Label();
            this.checkBoxG2Validity = new CheckBox();
            this.textBoxG2Name = new TextBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label24 = new Label();
            this.checkBoxConNotReply = new CheckBox();
            this.groupBox9 = new GroupBox();
            this.panelG1 = new Panel();
            this.textBoxG1Ip3 = new TextBox();
            this.textBoxG1Port3 = new TextBox();
            this.comboBoxG1Prt3 = new ComboBox();
            this.textBoxG1Port2 = new TextBox();
            this.comboBoxG1Prt2 = new ComboBox();
            this.textBoxG1Ip2 = new TextBox();
            this.textBoxG1Port1 = new TextBox();
            this.comboBoxG1Prt1 = new ComboBox();
            this.textBoxG1Ip1 = new TextBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.checkBoxG1Validity = new CheckBox();
            this.textBoxG1Name = new TextBox();
            this.label15 = new Label();
            this.label12 = new Label();
            this.groupBoxPing.SuspendLayout();
            ((ISupportInitialize) this.numericUpDownPing).BeginInit();
            this.panelRedundant.SuspendLayout();
            this.groupBoxRedundant.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxCon.SuspendLayout();
            ((ISupportInitialize) this.numericUpDownCon).BeginInit();
            this.groupBox10.SuspendLayout();
            this.panelG3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelG2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panelG1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.groupBoxPing, "groupBoxPing");
            this.groupBoxPing.Controls.Add(this.numericUpDownPing);
            this.groupBoxPing.Controls.Add(this.label9);
            this.groupBoxPing.Controls.Add(this.label10);
            this.groupBoxPing.Controls.Add(this.checkBoxPingNotReply);
            this.groupBoxPing.Controls.Add(this.panelRedundant);
            this.groupBoxPing.Name = "groupBoxPing";
            this.groupBoxPing.TabStop = false;
            resources.ApplyResources(this.numericUpDownPing, "numericUpDownPing");
            int[] bits = new int[4];
            bits[0] = 1;
            this.numericUpDownPing.Minimum = new decimal(bits);
            this.numericUpDownPing.Name = "numericUpDownPing";
            int[] numArray2 = new int[4];
            numArray2[0] = 5;
            this.numericUpDownPing.Value = new decimal(numArray2);
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.checkBoxPingNotReply, "checkBoxPingNotReply");
            this.checkBoxPingNotReply.Name = "checkBoxPingNotReply";
            this.checkBoxPingNotReply.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.panelRedundant, "panelRedundant");
            this.panelRedundant.Controls.Add(this.groupBoxRedundant);
            this.panelRedundant.Name = "panelRedundant";
            resources.ApplyResources(this.groupBoxRedundant, "groupBoxRedundant");
            this.groupBoxRedundant.Controls.Add(this.panel4);
            this.groupBoxRedundant.Name = "groupBoxRedundant";
            this.groupBoxRedundant.TabStop = false;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.radioButtonRedundantBoth);
            this.panel4.Controls.Add(this.radioButtonRedundantEither);
            this.panel4.Name = "panel4";
            resources.ApplyResources(this.radioButtonRedundantBoth, "radioButtonRedundantBoth");
            this.radioButtonRedundantBoth.Name = "radioButtonRedundantBoth";
            this.radioButtonRedundantBoth.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButtonRedundantEither, "radioButtonRedundantEither");
            this.radioButtonRedundantEither.Checked = true;
            this.radioButtonRedundantEither.Name = "radioButtonRedundantEither";
            this.radioButtonRedundantEither.TabStop = true;
            this.radioButtonRedundantEither.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.groupBoxCon, "groupBoxCon");
            this.groupBoxCon.Controls.Add(this.numericUpDownCon);
            this.groupBoxCon.Controls.Add(this.groupBox10);
            this.groupBoxCon.Controls.Add(this.label23);
            this.groupBoxCon.Controls.Add(this.groupBox8);
            this.groupBoxCon.Controls.Add(this.label24);
            this.groupBoxCon.Controls.Add(this.checkBoxConNotReply);
            this.groupBoxCon.Controls.Add(this.groupBox9);
            this.groupBoxCon.Name = "groupBoxCon";
            this.groupBoxCon.TabStop = false;
            resources.ApplyResources(this.numericUpDownCon, "numericUpDownCon");
            int[] numArray3 = new int[4];
            numArray3[0] = 1;
            this.numericUpDownCon.Minimum = new decimal(numArray3);
            this.numericUpDownCon.Name = "numericUpDownCon";
            int[] numArray4 = new int[4];
            numArray4[0] = 5;
            this.numericUpDownCon.Value = new decimal(numArray4);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.panelG3);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.checkBoxG3Validity);
            this.groupBox10.Controls.Add(this.textBoxG3Name);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            resources.ApplyResources(this.panelG3, "panelG3");
            this.panelG3.Controls.Add(this.textBoxG3Ip3);
            this.panelG3.Controls.Add(this.textBoxG3Port3);
            this.panelG3.Controls.Add(this.comboBoxG3Prt3);
            this.panelG3.Controls.Add(this.textBoxG3Port2);
            this.panelG3.Controls.Add(this.comboBoxG3Prt2);
            this.panelG3.Controls.Add(this.textBoxG3Ip2);
            this.panelG3.Controls.Add(this.textBoxG3Port1);
            this.panelG3.Controls.Add(this.comboBoxG3Prt1);
            this.panelG3.Controls.Add(this.textBoxG3Ip1);
            this.panelG3.Name = "panelG3";
            resources.ApplyResources(this.textBoxG3Ip3, "textBoxG3Ip3");
            this.textBoxG3Ip3.Name = "textBoxG3Ip3";
            resources.ApplyResources(this.textBoxG3Port3, "textBoxG3Port3");
            this.textBoxG3Port3.Name = "textBoxG3Port3";
            resources.ApplyResources(this.comboBoxG3Prt3, "comboBoxG3Prt3");
            this.comboBoxG3Prt3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG3Prt3.FormattingEnabled = true;
            this.comboBoxG3Prt3.Items.AddRange(new object[] { resources.GetString("comboBoxG3Prt3.Items"), resources.GetString("comboBoxG3Prt3.Items1") });
            this.comboBoxG3Prt3.Name = "comboBoxG3Prt3";
            resources.ApplyResources(this.textBoxG3Port2, "textBoxG3Port2");
            this.textBoxG3Port2.Name = "textBoxG3Port2";
            resources.ApplyResources(this.comboBoxG3Prt2, "comboBoxG3Prt2");
            this.comboBoxG3Prt2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG3Prt2.FormattingEnabled = true;
            this.comboBoxG3Prt2.Items.AddRange(new object[] { resources.GetString("comboBoxG3Prt2.Items"), resources.GetString("comboBoxG3Prt2.Items1") });
            this.comboBoxG3Prt2.Name = "comboBoxG3Prt2";
            resources.ApplyResources(this.textBoxG3Ip2, "textBoxG3Ip2");
            this.textBoxG3Ip2.Name = "textBoxG3Ip2";
            resources.ApplyResources(this.textBoxG3Port1, "textBoxG3Port1");
            this.textBoxG3Port1.Name = "textBoxG3Port1";
            resources.ApplyResources(this.comboBoxG3Prt1, "comboBoxG3Prt1");
            this.comboBoxG3Prt1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG3Prt1.FormattingEnabled = true;
            this.comboBoxG3Prt1.Items.AddRange(new object[] { resources.GetString("comboBoxG3Prt1.Items"), resources.GetString("comboBoxG3Prt1.Items1") });
            this.comboBoxG3Prt1.Name = "comboBoxG3Prt1";
            resources.ApplyResources(this.textBoxG3Ip1, "textBoxG3Ip1");
            this.textBoxG3Ip1.Name = "textBoxG3Ip1";
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            resources.ApplyResources(this.checkBoxG3Validity, "checkBoxG3Validity");
            this.checkBoxG3Validity.Name = "checkBoxG3Validity";
            this.checkBoxG3Validity.UseVisualStyleBackColor = true;
            this.checkBoxG3Validity.CheckedChanged += new EventHandler(this.checkBoxG3Validity_CheckedChanged);
            resources.ApplyResources(this.textBoxG3Name, "textBoxG3Name");
            this.textBoxG3Name.Name = "textBoxG3Name";
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.panelG2);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.checkBoxG2Validity);
            this.groupBox8.Controls.Add(this.textBoxG2Name);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            resources.ApplyResources(this.panelG2, "panelG2");
            this.panelG2.Controls.Add(this.textBoxG2Ip3);
            this.panelG2.Controls.Add(this.textBoxG2Port3);
            this.panelG2.Controls.Add(this.comboBoxG2Prt3);
            this.panelG2.Controls.Add(this.textBoxG2Port2);
            this.panelG2.Controls.Add(this.comboBoxG2Prt2);
            this.panelG2.Controls.Add(this.textBoxG2Ip2);
            this.panelG2.Controls.Add(this.textBoxG2Port1);
            this.panelG2.Controls.Add(this.comboBoxG2Prt1);
            this.panelG2.Controls.Add(this.textBoxG2Ip1);
            this.panelG2.Name = "panelG2";
            resources.ApplyResources(this.textBoxG2Ip3, "textBoxG2Ip3");
            this.textBoxG2Ip3.Name = "textBoxG2Ip3";
            resources.ApplyResources(this.textBoxG2Port3, "textBoxG2Port3");
            this.textBoxG2Port3.Name = "textBoxG2Port3";
            resources.ApplyResources(this.comboBoxG2Prt3, "comboBoxG2Prt3");
            this.comboBoxG2Prt3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG2Prt3.FormattingEnabled = true;
            this.comboBoxG2Prt3.Items.AddRange(new object[] { resources.GetString("comboBoxG2Prt3.Items"), resources.GetString("comboBoxG2Prt3.Items1") });
            this.comboBoxG2Prt3.Name = "comboBoxG2Prt3";
            resources.ApplyResources(this.textBoxG2Port2, "textBoxG2Port2");
            this.textBoxG2Port2.Name = "textBoxG2Port2";
            resources.ApplyResources(this.comboBoxG2Prt2, "comboBoxG2Prt2");
            this.comboBoxG2Prt2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG2Prt2.FormattingEnabled = true;
            this.comboBoxG2Prt2.Items.AddRange(new object[] { resources.GetString("comboBoxG2Prt2.Items"), resources.GetString("comboBoxG2Prt2.Items1") });
            this.comboBoxG2Prt2.Name = "comboBoxG2Prt2";
            resources.ApplyResources(this.textBoxG2Ip2, "textBoxG2Ip2");
            this.textBoxG2Ip2.Name = "textBoxG2Ip2";
            resources.ApplyResources(this.textBoxG2Port1, "textBoxG2Port1");
            this.textBoxG2Port1.Name = "textBoxG2Port1";
            resources.ApplyResources(this.comboBoxG2Prt1, "comboBoxG2Prt1");
            this.comboBoxG2Prt1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG2Prt1.FormattingEnabled = true;
            this.comboBoxG2Prt1.Items.AddRange(new object[] { resources.GetString("comboBoxG2Prt1.Items"), resources.GetString("comboBoxG2Prt1.Items1") });
            this.comboBoxG2Prt1.Name = "comboBoxG2Prt1";
            resources.ApplyResources(this.textBoxG2Ip1, "textBoxG2Ip1");
            this.textBoxG2Ip1.Name = "textBoxG2Ip1";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.checkBoxG2Validity, "checkBoxG2Validity");
            this.checkBoxG2Validity.Name = "checkBoxG2Validity";
            this.checkBoxG2Validity.UseVisualStyleBackColor = true;
            this.checkBoxG2Validity.CheckedChanged += new EventHandler(this.checkBoxG2Validity_CheckedChanged);
            resources.ApplyResources(this.textBoxG2Name, "textBoxG2Name");
            this.textBoxG2Name.Name = "textBoxG2Name";
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.checkBoxConNotReply, "checkBoxConNotReply");
            this.checkBoxConNotReply.Name = "checkBoxConNotReply";
            this.checkBoxConNotReply.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.panelG1);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.checkBoxG1Validity);
            this.groupBox9.Controls.Add(this.textBoxG1Name);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            resources.ApplyResources(this.panelG1, "panelG1");
            this.panelG1.Controls.Add(this.textBoxG1Ip3);
            this.panelG1.Controls.Add(this.textBoxG1Port3);
            this.panelG1.Controls.Add(this.comboBoxG1Prt3);
            this.panelG1.Controls.Add(this.textBoxG1Port2);
            this.panelG1.Controls.Add(this.comboBoxG1Prt2);
            this.panelG1.Controls.Add(this.textBoxG1Ip2);
            this.panelG1.Controls.Add(this.textBoxG1Port1);
            this.panelG1.Controls.Add(this.comboBoxG1Prt1);
            this.panelG1.Controls.Add(this.textBoxG1Ip1);
            this.panelG1.Name = "panelG1";
            resources.ApplyResources(this.textBoxG1Ip3, "textBoxG1Ip3");
            this.textBoxG1Ip3.Name = "textBoxG1Ip3";
            resources.ApplyResources(this.textBoxG1Port3, "textBoxG1Port3");
            this.textBoxG1Port3.Name = "textBoxG1Port3";
            resources.ApplyResources(this.comboBoxG1Prt3, "comboBoxG1Prt3");
            this.comboBoxG1Prt3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG1Prt3.FormattingEnabled = true;
            this.comboBoxG1Prt3.Items.AddRange(new object[] { resources.GetString("comboBoxG1Prt3.Items"), resources.GetString("comboBoxG1Prt3.Items1") });
            this.comboBoxG1Prt3.Name = "comboBoxG1Prt3";
            resources.ApplyResources(this.textBoxG1Port2, "textBoxG1Port2");
            this.textBoxG1Port2.Name = "textBoxG1Port2";
            resources.ApplyResources(this.comboBoxG1Prt2, "comboBoxG1Prt2");
            this.comboBoxG1Prt2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG1Prt2.FormattingEnabled = true;
            this.comboBoxG1Prt2.Items.AddRange(new object[] { resources.GetString("comboBoxG1Prt2.Items"), resources.GetString("comboBoxG1Prt2.Items1") });
            this.comboBoxG1Prt2.Name = "comboBoxG1Prt2";
            resources.ApplyResources(this.textBoxG1Ip2, "textBoxG1Ip2");
            this.textBoxG1Ip2.Name = "textBoxG1Ip2";
            resources.ApplyResources(this.textBoxG1Port1, "textBoxG1Port1");
            this.textBoxG1Port1.Name = "textBoxG1Port1";
            resources.ApplyResources(this.comboBoxG1Prt1, "comboBoxG1Prt1");
            this.comboBoxG1Prt1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxG1Prt1.FormattingEnabled = true;
            this.comboBoxG1Prt1.Items.AddRange(new object[] { resources.GetString("comboBoxG1Prt1.Items"), resources.GetString("comboBoxG1Prt1.Items1") });
            this.comboBoxG1Prt1.Name = "comboBoxG1Prt1";
            resources.ApplyResources(this.textBoxG1Ip1, "textBoxG1Ip1");
            this.textBoxG1Ip1.Name = "textBoxG1Ip1";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.checkBoxG1Validity, "checkBoxG1Validity");
            this.checkBoxG1Validity.Name = "checkBoxG1Validity";
            this.checkBoxG1Validity.UseVisualStyleBackColor = true;
            this.checkBoxG1Validity.CheckedChanged += new EventHandler(this.checkBoxG1Validity_CheckedChanged);
            resources.ApplyResources(this.textBoxG1Name, "textBoxG1Name");
            this.textBoxG1Name.Name = "textBoxG1Name";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCon);
            this.Controls.Add(this.groupBoxPing);
            this.Name = "UCWatchStateConnect";
            this.groupBoxPing.ResumeLayout(false);
            this.groupBoxPing.PerformLayout();
            ((ISupportInitialize) this.numericUpDownPing).EndInit();
            this.panelRedundant.ResumeLayout(false);
            this.groupBoxRedundant.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBoxCon.ResumeLayout(false);
            this.groupBoxCon.PerformLayout();
            ((ISupportInitialize) this.numericUpDownCon).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panelG3.ResumeLayout(false);
            this.panelG3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelG2.ResumeLayout(false);
            this.panelG2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panelG1.ResumeLayout(false);
            this.panelG1.PerformLayout();
            base.ResumeLayout(false);
        }

        private enum CMB_PROTO
        {
            TCP = 0,
            UDP = 1
        }
    }
}
