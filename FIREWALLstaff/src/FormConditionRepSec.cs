/*
 * Dialog for editing the conditions of one firewall's security report, plus CPU, memory and
 * session thresholds for FortiGate. The data constructor stores the FirewallData and OptionData,
 * builds the designer controls, and calls InitializeComponent2 to hide and move group boxes and
 * checkboxes by firewall type and collection options. It then calls setDefault to load the current
 * values from firewallData into the controls, hiding or disabling a few more. On OK, saveData
 * copies the control values back and the dialog closes with DialogResult.OK; Cancel closes without
 * writing anything. Firewall type decides which fields are loaded and saved, so setDefault and
 * saveData repeat the same type lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormConditionRepSec : Form
    {
        /// <summary>
        /// Firewall whose settings the dialog shows and edits; every method other than the
        /// constructors and button handlers reads it, and saveData writes the report items back
        /// into it.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Collection and notification options that decide which groups and checkboxes are visible.
        /// They are read only, never written here.
        /// </summary>
        public OptionData optionData;
        
        /// <summary>
        /// Builds only the designer controls. firewallData and optionData stay null, and neither
        /// the layout pass nor the value load runs.
        /// </summary>
        public FormConditionRepSec()
        {
            this.InitializeComponent();
        }
        public FormConditionRepSec(FirewallData firewallData, OptionData optionData)
        {
            // Both fields must be set before the calls below, because InitializeComponent2 and
            // setDefault read them at once.
            this.firewallData = firewallData;
            this.optionData = optionData;
            // Order matters: the controls must exist before they are rearranged, and setDefault
            // runs last so its Visible and Enabled changes win over those made in
            // InitializeComponent2.
            this.InitializeComponent();
            this.InitializeComponent2();
            this.setDefault();
            // Initial focus goes to Cancel, so pressing Enter right after the dialog opens does
            // not save.
            this.ActiveControl = buttonCancel;
        }
        /// <summary>
        /// Window settings
        /// </summary>
        private void InitializeComponent2()
        {
            //FW type
            switch (this.firewallData.fwType)
            {
                // FortiGate is the only type that keeps the resource group, because only FortiGate
                // gets its thresholds loaded and saved. The first two branches hide one of the two
                // top-level groups and shrink the window to fit the group that remains.
                case FstaffCommon.FW_TYPE.FortiGate:
                    //if resouce isn't collected
                    if (optionData.isExtResource == false && optionData.isExtAnalyze == true)
                    {
                        // With the resource group gone, the analysis group moves up to the
                        // top-left corner. The buttons and window height match the layout used for
                        // the other firewall types.
                        this.groupBoxResource.Visible = false;
                        this.groupBoxAnalyze.Location = new Point(12, 12);
                        this.buttonOk.Location = new Point(594, 296);
                        this.buttonCancel.Location = new Point(675, 296);
                        // Without zone data the deny-connection group is hidden, and the "other"
                        // group moves up into its slot at y=122.
                        if (optionData.isExtZone == false) 
                        {
                            this.groupBoxDnyCon.Visible = false;
                            this.groupBoxOther.Location = new Point(6, 122);
                        }
                        // Width stays 782; only the height changes, to 363 here and to 209 when
                        // only resources are shown.
                        this.Size = new Size(782, 363);
                    }
                    //Related to analysis is not collected
                    else if (optionData.isExtResource == true && optionData.isExtAnalyze == false)
                    {
                        // Only the resource group is left, so the buttons move up to y=145 and the
                        // window height drops to 209.
                        this.groupBoxAnalyze.Visible = false;
                        this.buttonOk.Location = new Point(594, 145);
                        this.buttonCancel.Location = new Point(675, 145);
                        if (optionData.isExtZone == false)
                        {
                            this.groupBoxDnyCon.Visible = false;
                            this.groupBoxOther.Location = new Point(6, 122);
                        }
                        this.Size = new Size(782, 209);
                    }
                    else if (optionData.isExtResource == true && optionData.isExtAnalyze == true && optionData.isExtZone == false)
                    {
                        // Both groups are shown, and only the deny-connection group drops out for
                        // lack of zone data. Window size and button positions keep their designer
                        // values.
                        this.groupBoxDnyCon.Visible = false;
                        this.groupBoxOther.Location = new Point(6, 122);
                    }
                    //Other setting
                    if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                        && optionData.isExtLinkDown == false) || optionData.isExtLoginFail == false)
                    {
                        // Let N mean the notification type is not OldNotify, L mean isExtLinkDown
                        // and F mean isExtLoginFail. The outer test (N and not L) or not F picks
                        // three cases. N, not L, F hides Ping. Not N or L, with not F, hides
                        // Login. The remaining case, N, not L, not F, hides both. So Ping shows
                        // only with old-style notification or collected link-down, and Login only
                        // when login failures are collected.
                        if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                            && optionData.isExtLinkDown == false && optionData.isExtLoginFail == true)
                        {
                            this.cbOtherPing.Visible = false;
                        }
                        else if ((NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify 
                            || optionData.isExtLinkDown == true) && optionData.isExtLoginFail == false)
                        {
                            // Example: OldNotify with isExtLoginFail false fails the first inner
                            // test and passes this one, so only the login checkbox disappears.
                            this.cbOtherLogin.Visible = false;
                        }
                        else
                        {
                            // Even with Ping and Login both hidden, the group stays visible here
                            // because it still holds the HA checkbox.
                            this.cbOtherPing.Visible = false;
                            this.cbOtherLogin.Visible = false;
                        }
                    }
                    break;
                // These three types share one layout. Resource data is never shown for them, and
                // the deny-connection group depends on both isExtZone and isVpn.
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                    #region PAN setting
                    //resource information is not collected
                    this.groupBoxResource.Visible = false;
                    this.groupBoxAnalyze.Location = new Point(12, 12);

                    //DNY
                    if ((!optionData.isExtZone) 
                        && (!optionData.isVpn))
                    {
                        // With neither zone nor VPN data, the deny-connection group is hidden
                        // entirely.
                        this.groupBoxDnyCon.Visible = false;
                    }
                    else if ((optionData.isExtZone) 
                        && (!optionData.isVpn))
                    {
                        // Zone data without VPN: the VPN checkbox is hidden and the zone-pair
                        // checkboxes stay.
                        this.cbDnyConVpn.Visible = false;
                        this.groupBoxDnyCon.Location = new Point(6, 122);
                    }
                    else if ((!optionData.isExtZone) 
                        && (optionData.isVpn))
                    {
                        // VPN without zone data: all nine zone-pair checkboxes are hidden and the
                        // VPN checkbox moves to the top-left.
                        this.cbDnyConDmzExt.Visible = false;
                        this.cbDnyConDmzDmz.Visible = false;
                        this.cbDnyConDmzInt.Visible = false;
                        this.cbDnyConIntExt.Visible = false;
                        this.cbDnyConIntDmz.Visible = false;
                        this.cbDnyConIntInt.Visible = false;
                        this.cbDnyConExtExt.Visible = false;
                        this.cbDnyConExtDmz.Visible = false;
                        this.cbDnyConExtInt.Visible = false;
                        this.cbDnyConVpn.Location = new Point(6, 18);
                        // The group shrinks to 46 pixels high, which is enough for the single
                        // remaining VPN checkbox.
                        this.groupBoxDnyCon.Size = new Size(732, 46);
                        this.groupBoxDnyCon.Location = new Point(6, 122);
                    }
                    else
                    {
                        // Zone and VPN data both present: every checkbox stays, and only the
                        // group's position changes.
                        this.groupBoxDnyCon.Location = new Point(6, 122);
                    }

                    //Other settings
                    if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify)
                        && (optionData.isExtLoginFail == false) 
                        && (optionData.isExtLinkDown == false))
                    {
                        // The whole group is hidden when notification is not OldNotify and neither
                        // login failures nor link-down are collected. In that case neither Ping
                        // nor Login would be meaningful.
                        this.groupBoxOther.Visible = false;
                    }
                    else
                    {
                        if ((!optionData.isExtZone) 
                            && (!optionData.isVpn))
                        {
                            // The "other" group's y position follows the deny-connection layout
                            // above. It takes y=122 when that group is hidden, and y=220 below the
                            // full-height group placed at 122.
                            this.groupBoxOther.Location = new Point(6, 122);
                        }
                        else if ((optionData.isExtZone) 
                            && (!optionData.isVpn))
                        {
                            this.groupBoxOther.Location = new Point(6, 220);
                        }
                        else if (!optionData.isExtZone 
                            && optionData.isVpn)
                        {
                            // The VPN-only deny-connection group spans 122 to 168, so 122 + 46 + 6
                            // gives 174.
                            this.groupBoxOther.Location = new Point(6, 174);
                        }
                        else
                        {

                            this.groupBoxOther.Location = new Point(6, 220);
                        }
                        // Same three-way choice between Ping and Login as in the FortiGate case,
                        // trimming the checkboxes inside the group that is still shown.
                        if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                            && optionData.isExtLinkDown == false) 
                            || optionData.isExtLoginFail == false)
                        {
                            if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                                && optionData.isExtLinkDown == false 
                                && optionData.isExtLoginFail == true)
                            {
                                this.cbOtherPing.Visible = false;
                            }
                            else if ((NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify 
                                || optionData.isExtLinkDown == true)
                                && optionData.isExtLoginFail == false)
                            {
                                this.cbOtherLogin.Visible = false;
                            }
                            else
                            {
                                this.cbOtherPing.Visible = false;
                                this.cbOtherLogin.Visible = false;
                            }
                        }
                    }
                    //Window settings
                    this.buttonOk.Location = new Point(594, 296);
                    this.buttonCancel.Location = new Point(675, 296);
                    // All types except the two reduced FortiGate layouts end up with the same
                    // window size and button positions.
                    this.Size = new Size(782, 363);
                    break;
                #endregion

                #region Symantec setting
                // Cisco gets neither the resource group nor the virus group, so the
                // deny-connection and "other" groups start higher, at y=70 instead of 122.
                case FstaffCommon.FW_TYPE.Cisco:
                    //Resource information is not collected
                    this.groupBoxResource.Visible = false;

                    this.groupBoxVirus.Visible = false;
                    this.groupBoxAnalyze.Location = new Point(12, 12);

                    //DNY
                    if ((!optionData.isExtZone) 
                        && (!optionData.isVpn))
                    {
                        this.groupBoxDnyCon.Visible = false;
                    }
                    else
                    {
                        // The group is placed at y=70, the position freed by the hidden virus
                        // group, before the checkbox subset is chosen.
                        this.groupBoxDnyCon.Location = new Point(6, 70);
                        if ((optionData.isExtZone) 
                            && (!optionData.isVpn))
                        {
                            this.cbDnyConVpn.Visible = false;
                        }
                        else if ((!optionData.isExtZone) 
                            && (optionData.isVpn))
                        {
                            // VPN-only, as in the PAN case: the group shrinks to 46 pixels high
                            // and holds only the VPN checkbox.
                            this.cbDnyConDmzExt.Visible = false;
                            this.cbDnyConDmzDmz.Visible = false;
                            this.cbDnyConDmzInt.Visible = false;
                            this.cbDnyConIntExt.Visible = false;
                            this.cbDnyConIntDmz.Visible = false;
                            this.cbDnyConIntInt.Visible = false;
                            this.cbDnyConExtExt.Visible = false;
                            this.cbDnyConExtDmz.Visible = false;
                            this.cbDnyConExtInt.Visible = false;
                            this.cbDnyConVpn.Location = new Point(6, 18);
                            this.groupBoxDnyCon.Size = new Size(732, 46);
                        }
                    }

                    //Other settings
                    if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify))
                    {
                        // For Cisco the "other" group depends only on the notification type.
                        // Link-down and login-failure options are not consulted.
                        this.groupBoxOther.Visible = false;
                    }
                    else
                    {
                        if ((!optionData.isExtZone) 
                            && (!optionData.isVpn))
                        {
                            // The offsets mirror the PAN layout, shifted up by 52: 70 with no
                            // deny-connection group, 168 below the full group, and 70 + 46 + 6 =
                            // 122 below the VPN-only group.
                            this.groupBoxOther.Location = new Point(6, 70);
                        }
                        else if ((optionData.isExtZone) 
                            && (!optionData.isVpn))
                        {
                            this.groupBoxOther.Location = new Point(6, 168);
                        }
                        else if ((!optionData.isExtZone) 
                            && (optionData.isVpn))
                        {
                            this.groupBoxOther.Location = new Point(6, 122);
                        }
                        else
                        {

                            this.groupBoxOther.Location = new Point(6, 168);
                        }
                        // Login is always hidden for Cisco, which matches setDefault unchecking
                        // and disabling it for this type.
                        this.cbOtherLogin.Visible = false;
                    }
                    //Window settings
                    this.buttonOk.Location = new Point(594, 296);
                    this.buttonCancel.Location = new Point(675, 296);
                    this.Size = new Size(782, 363);
                    break;
                #endregion

                // Covers NetScreen, WatchGuard and any other type. Resource data is hidden, and
                // only isExtZone decides the deny-connection group, since the VPN checkbox is
                // hidden later by setDefault.
                default:
                    //Resource information is not collected
                    this.groupBoxResource.Visible = false;
                    this.groupBoxAnalyze.Location = new Point(12, 12);

                    //DNY
                    if ((!optionData.isExtZone))
                    {
                        this.groupBoxDnyCon.Visible = false;
                        this.groupBoxOther.Location = new Point(6, 122);
                    }

                    //Other settings
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                    {
                        // NetScreen follows the same rules as FortiGate, written as separate
                        // tests. The group is hidden when notification is not OldNotify and
                        // neither login failures nor link-down are collected.
                        if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                            && optionData.isExtLinkDown == false 
                            && optionData.isExtLoginFail == false))
                        {
                            this.groupBoxOther.Visible = false;
                        }
                        else
                        {
                            if ((NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify 
                                || optionData.isExtLinkDown == true) 
                                || optionData.isExtLoginFail == true)
                            {
                                if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify 
                                    || optionData.isExtLinkDown == true)
                                {
                                    // Login is hidden when old-style notification or link-down
                                    // applies but login failures are not collected.
                                    if (optionData.isExtLoginFail == false)
                                    {
                                        this.cbOtherLogin.Visible = false;
                                    }
                                }
                            }
                            if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify
                                && optionData.isExtLinkDown == false 
                                && optionData.isExtLoginFail == true)
                            {
                                // Ping is hidden when login failures are collected but
                                // notification is not OldNotify and link-down is not collected.
                                this.cbOtherPing.Visible = false;
                            }
                        }
                    }
                    else if (firewallData.fwType == FstaffCommon.FW_TYPE.WatchGuard)
                    {
                        // WatchGuard ignores isExtLoginFail: the group is hidden unless old-style
                        // notification or link-down applies, and Login is always hidden when it is
                        // shown.
                        if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                            && optionData.isExtLinkDown == false)
                        {
                            this.groupBoxOther.Visible = false;
                        }
                        else
                        {
                            this.cbOtherLogin.Visible = false;
                        }
                    }
                    else
                    {
                        // For every other type only the notification type matters, and Login is
                        // never offered.
                        if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify)
                        {
                            this.groupBoxOther.Visible = false;
                        }
                        else
                        {
                            this.cbOtherLogin.Visible = false;
                        }
                    }

                    //Window settings
                    this.buttonOk.Location = new Point(594, 296);
                    this.buttonCancel.Location = new Point(675, 296);
                    this.Size = new Size(782, 363);


                    break;
            }
        }
        /// <summary>
        /// Pingおよびログイン確認
        /// </summary>
        private void settGroupBoxOtherInPingLogin()
        {
            // Applies the same Ping/Login choice used inline in InitializeComponent2 for the five
            // listed types, and does nothing for any other type.
            switch (this.firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.NetScreen:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                    // With N, L and F as in InitializeComponent2: N, not L, F hides Ping; not N or
                    // L, with not F, hides Login; N, not L, not F hides both.
                    if ((NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                        && optionData.isExtLinkDown == false) || optionData.isExtLoginFail == false)
                    {
                        if (NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify 
                            && optionData.isExtLinkDown == false && optionData.isExtLoginFail == true)
                        {
                            this.cbOtherPing.Visible = false;
                        }
                        else if ((NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify || optionData.isExtLinkDown == true)
                            && optionData.isExtLoginFail == false)
                        {
                            this.cbOtherLogin.Visible = false;
                        }
                        else
                        {
                            this.cbOtherPing.Visible = false;
                            this.cbOtherLogin.Visible = false;
                        }
                    }
                    break;

                default:
                    break;
            }
       }

        /// <summary>
        /// Copies the stored values into the controls. Setting NumericUpDown.Value outside
        /// Minimum..Maximum throws ArgumentOutOfRangeException, so stored attack, virus and
        /// deny-connection counts must lie between 3 and 5. The session threshold must not exceed
        /// the designer maximum of 9,999,999,999.
        /// </summary>
        private void setDefault()
        {
            // Thresholds are loaded only for FortiGate. For other types the spin boxes keep their
            // designer values, 90, 90 and 1,000,000, while their group is hidden.
            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                numericUpDownCpu.Value = firewallData.ucWatchStateData.cpuThreshold;
                numericUpDownMem.Value = firewallData.ucWatchStateData.memThreshold;
                numericUpDownSes.Value = firewallData.ucWatchStateData.sesThreshold;
            }
            cbAttackFromDmz.Checked = firewallData.ucReportItemDetail04Data.attackFromDmz;
            cbAttackFromInt.Checked = firewallData.ucReportItemDetail04Data.attackFromInt;
            cbAttackFromExt.Checked = firewallData.ucReportItemDetail04Data.attackFromExt;
            this.numericUpDownAttack.Value = firewallData.ucReportItemDetail04Data.attackHigher;

            //for Symantec
            if (this.firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                // For Cisco the virus group is disabled as well as hidden by InitializeComponent2.
                // Its values are still loaded and later saved unchanged unless edited.
                groupBoxVirus.Enabled = false;
            }

            cbVirusFromDmz.Checked = firewallData.ucReportItemDetail04Data.virusFromDmz;
            cbVirusFromInt.Checked = firewallData.ucReportItemDetail04Data.virusFromInt;
            cbVirusFromExt.Checked = firewallData.ucReportItemDetail04Data.virusFromExt;
            numericUpDownVirus.Value = firewallData.ucReportItemDetail04Data.virusHigher;

            cbDnyConDmzExt.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzExt;
            cbDnyConDmzInt.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzInt;
            cbDnyConIntExt.Checked = firewallData.ucReportItemDetail04Data.dnyConIntExt;
            cbDnyConIntDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConIntDmz;
            cbDnyConExtDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConExtDmz;
            cbDnyConExtInt.Checked = firewallData.ucReportItemDetail04Data.dnyConExtInt;
            cbDnyConDmzDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzDmz;
            cbDnyConIntInt.Checked = firewallData.ucReportItemDetail04Data.dnyConIntInt;
            cbDnyConExtExt.Checked = firewallData.ucReportItemDetail04Data.dnyConExtExt;

            switch (this.firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.Cisco:
                    // The VPN checkbox is loaded only for these four types when VPN data is
                    // collected. Otherwise it is hidden and keeps its designer state.
                    if (this.optionData.isVpn == true)
                    {
                        this.cbDnyConVpn.Checked = firewallData.ucReportItemDetail04Data.dnyConVpn;
                    }
                    else
                    {
                        this.cbDnyConVpn.Visible = false;
                    }
                    break;

                default:
                    // For the remaining types the VPN checkbox is always hidden, whatever
                    // InitializeComponent2 decided.
                    this.cbDnyConVpn.Visible = false;
                    break;
            }
            numericUpDownDnyCon.Value = firewallData.ucReportItemDetail04Data.dnyConHigher;
            cbOtherPing.Checked = firewallData.ucReportItemDetail04Data.otherPing;
            switch (this.firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.NetScreen:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                    // Only these five types support the login check. For the rest it is forced off
                    // and disabled, and saveData does not write otherLogin for them.
                    cbOtherLogin.Checked = firewallData.ucReportItemDetail04Data.otherLogin;
                    break;

                default:
                    cbOtherLogin.Checked = false;
                    cbOtherLogin.Enabled = false;
                    break;
            }
            // The HA checkbox appears only when the global HA flag is set. Among the four listed
            // types it is enabled only for redundant firewalls; SRX is not in the list, so it is
            // hidden for SRX.
            if (FstaffCommonStatic.isHaFlag == true)
            {
                switch (this.firewallData.fwType)
                {
                    case FstaffCommon.FW_TYPE.FortiGate:
                    case FstaffCommon.FW_TYPE.IPCOM:
                    case FstaffCommon.FW_TYPE.NetScreen:
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        if (this.firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                        {
                            cbOtherHa.Checked = firewallData.ucReportItemDetail04Data.otherHa;
                        }
                        else
                        {
                            // For a non-redundant firewall the box stays visible but is unchecked
                            // and disabled.
                            cbOtherHa.Checked = false;
                            cbOtherHa.Enabled = false;
                        }
                        break;

                    default:
                        cbOtherHa.Checked = false;
                        cbOtherHa.Visible = false;
                        break;
                }
            }
            else
            {
                cbOtherHa.Checked = false;
                cbOtherHa.Visible = false;
            }
        }

        /// <summary>
        /// Save to FirewallData
        /// </summary>
        /// <param name="fd"></param>
        /// <returns>true = no error / false = error</returns>
        public bool saveData(FirewallData fd)
        {
            // ret starts as true and no statement changes it, so the OK path always proceeds to
            // close the dialog.
            bool ret = true;

            DataCheck dataChecker = new DataCheck();
            // The FortiGate test reads this.firewallData, while the thresholds are written into
            // the fd argument. The report items below go into this.firewallData, and the switches
            // below test fd.fwType.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                fd.ucWatchStateData.cpuThreshold = (int)numericUpDownCpu.Value;
                fd.ucWatchStateData.memThreshold = (int)numericUpDownMem.Value;
                // The session value goes to a long because the spin box allows up to
                // 9,999,999,999, which is beyond the int range.
                fd.ucWatchStateData.sesThreshold = (long)numericUpDownSes.Value;
            }
            // These fields are written for every type, including values whose controls are hidden
            // or disabled, so the values loaded by setDefault are written back unchanged.
            this.firewallData.ucReportItemDetail04Data.attackFromDmz = this.cbAttackFromDmz.Checked;
            this.firewallData.ucReportItemDetail04Data.attackFromInt = this.cbAttackFromInt.Checked;
            this.firewallData.ucReportItemDetail04Data.attackFromExt = this.cbAttackFromExt.Checked;
            this.firewallData.ucReportItemDetail04Data.attackHigher = (int)this.numericUpDownAttack.Value;
            this.firewallData.ucReportItemDetail04Data.virusFromDmz = this.cbVirusFromDmz.Checked;
            this.firewallData.ucReportItemDetail04Data.virusFromInt = this.cbVirusFromInt.Checked;
            this.firewallData.ucReportItemDetail04Data.virusFromExt = this.cbVirusFromExt.Checked;
            this.firewallData.ucReportItemDetail04Data.virusHigher = (int)this.numericUpDownVirus.Value;
            this.firewallData.ucReportItemDetail04Data.dnyConDmzExt = this.cbDnyConDmzExt.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConDmzInt = this.cbDnyConDmzInt.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConIntExt = this.cbDnyConIntExt.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConIntDmz = this.cbDnyConIntDmz.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConExtDmz = this.cbDnyConExtDmz.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConExtInt = this.cbDnyConExtInt.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConDmzDmz = this.cbDnyConDmzDmz.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConIntInt = this.cbDnyConIntInt.Checked;
            this.firewallData.ucReportItemDetail04Data.dnyConExtExt = this.cbDnyConExtExt.Checked;

            switch (fd.fwType)
            {
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.Cisco:
                    // dnyConVpn is saved only for the four types whose VPN checkbox setDefault can
                    // show. For other types the stored value stays untouched.
                    this.firewallData.ucReportItemDetail04Data.dnyConVpn = this.cbDnyConVpn.Checked;
                    break;
            }
            this.firewallData.ucReportItemDetail04Data.dnyConHigher = (int)this.numericUpDownDnyCon.Value;
            this.firewallData.ucReportItemDetail04Data.otherPing = this.cbOtherPing.Checked;
            switch (fd.fwType)
            {
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.NetScreen:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.SRX:
                    // otherLogin is saved for the same five types for which setDefault loads it,
                    // so the value forced off for other types is never written.
                    this.firewallData.ucReportItemDetail04Data.otherLogin = this.cbOtherLogin.Checked;
                    break;
            }
            // otherHa is saved only under the same conditions in which setDefault shows an enabled
            // HA box: HA flag set, a redundant firewall, and one of the four listed types.
            if (FstaffCommonStatic.isHaFlag == true)
            {
                if(this.firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                {
                    switch (fd.fwType)
                    {
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            this.firewallData.ucReportItemDetail04Data.otherHa = this.cbOtherHa.Checked;
                            break;
                    }
                }
            }
            
            return ret;
        }

        private void buttonOkClick()
        {
            // The dialog closes with DialogResult.OK only when saveData reports success. Otherwise
            // it stays open.
            if (saveData(firewallData))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling saveData, so the data objects keep the values they had when
            // the dialog opened.
            this.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The designer wires the OK button's Click event here; the actual work is in
            // buttonOkClick.
            this.buttonOkClick();
        }
    }
}
