/*
 * Edits a firewall's watch settings: the data constructor copies the stored ucWatchStateData into
 * the checkboxes, numeric fields and text boxes, and saveData later copies the controls back.
 * Which controls are enabled, and which values are saved, depends on fwType and fwComposition. The
 * two CheckedChanged handlers keep each detail panel enabled only while its checkbox is ticked,
 * matching the state set at load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using fstaff_util = SytaZo.FIREWALLstaff.fstaff_util;
namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCWatchState : UserControl
    {
        /// <summary>
        /// Source of the loaded values, and also of the fwType and fwComposition tests in saveData,
        /// so saveData relies on the data constructor having set it.
        /// </summary>
        public fstaff_util.FirewallData firewallData;

        /// <summary>
        /// Leaves firewallData null and skips loading.
        /// </summary>
        public UCWatchState()
        {
            InitializeComponent();
        }

        public UCWatchState(fstaff_util.FirewallData firewallData)
        {
            InitializeComponent();

            this.firewallData = firewallData;

            // Loading runs before panelVpn is hidden, so the tunnel text is filled in even though
            // that panel is never shown.
            UCLifeDeathWatchLoad();

            panelVpn.Visible = false;
            // isHaFlag is a shared static setting; for the four listed types the box is hidden
            // whatever the composition is.
            if (!fstaff_util.FstaffCommonStatic.isHaFlag
             || firewallData.fwType==fstaff_util.FstaffCommon.FW_TYPE.CheckPoint
             || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.IPCOM
             || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.SonicWALL
             || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.Cisco
             )
            {
                //スタンドアロン･監視レベル最小は非表示
                checkBoxHaDown.Visible = false;
            }
        }

        /// <summary>
        /// Writes into fd, not into the firewallData field, but branches on the field's type and
        /// composition. ret is never changed, so the result is always true.
        /// </summary>
        public bool saveData(fstaff_util.FirewallData fd)
        {
            bool ret = true;

            fd.ucWatchStateData.cpuFlag = checkBoxCpu.Checked;
            fd.ucWatchStateData.memFlag = checkBoxMemory.Checked;
            fd.ucWatchStateData.sesFlag = checkBoxSession.Checked;

            // Thresholds are kept only for FortiGate, the one type whose threshold panel is
            // enabled at load; for other types fd keeps its earlier thresholds.
            if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.FortiGate)
            {
                fd.ucWatchStateData.cpuThresholdForNotify = (int)numericUpDownCpu.Value;
                fd.ucWatchStateData.memThresholdForNotify = (int)numericUpDownMem.Value;
                fd.ucWatchStateData.sesThresholdForNotify = (long)numericUpDownSes.Value;
            }

            fd.ucWatchStateData.fwLoginSuccess = checkBoxLoginSuccess.Checked;
            fd.ucWatchStateData.fwLoginSuccessUnitCnt = (int)numericUpDownLoginSuccessUnitCnt.Value;
            fd.ucWatchStateData.fwLoginFaile = checkBoxLoginFaile.Checked;
            fd.ucWatchStateData.vpnDown = checkBoxVpnSessionDown.Checked;
            // Only for NetScreen is the tunnel list rebuilt; other types keep the old list. Lines
            // are stored untrimmed. A line is skipped when it is empty or when its length equals
            // the countSpaceChar result, so "tun1\r\n   \r\ntun2" gives ["tun1", "tun2"].
            if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.NetScreen )
            {
                fd.ucWatchStateData.vpnTunnel.Clear();
                for (int i = 0; i < textBoxTunnel.Lines.Length; i++)
                {
                    string tmp = textBoxTunnel.Lines[i];
                    if (tmp.Length != 0 && tmp.Length != fstaff_util.FstaffUtil.countSpaceChar(tmp))
                    {
                        fd.ucWatchStateData.vpnTunnel.Add(tmp);
                    }

                }
            }

            // A non-redundant firewall always saves false here, even if the box was ticked.
            if(firewallData.fwComposition== fstaff_util.FstaffCommon.FW_COMPOSITION.redundant) 
            {
                fd.ucWatchStateData.haTrouble = checkBoxHaDown.Checked;
            }
            else
            {
                fd.ucWatchStateData.haTrouble = false;
            }

            fd.ucWatchStateData.linkDown = checkBoxLinkDown.Checked;
            // When the box is unticked, the previous name list stays in fd unchanged.
            if (checkBoxLinkDown.Checked)
            {
                fd.ucWatchStateData.linkDownNMLst.Clear();
                for (int i = 0; i < textBoxLinkDownNmLst.Lines.Length; i++)
                {
                    // Each line is trimmed before it is tested, so " port1 " is stored as "port1".
                    string tmp = textBoxLinkDownNmLst.Lines[i].Trim();
                    if (tmp.Length != 0 && tmp.Length != fstaff_util.FstaffUtil.countSpaceChar(tmp))
                    {
                        fd.ucWatchStateData.linkDownNMLst.Add(tmp);
                    }

                }
            }

            return ret;
        }

        /// <summary>
        /// Sets enablement by type first and then loads every value. Types outside the switch keep
        /// the designer's enablement.
        /// </summary>
        private void UCLifeDeathWatchLoad()
        {
            switch (firewallData.fwType)
            {
                case fstaff_util.FstaffCommon.FW_TYPE.NetScreen:
                case fstaff_util.FstaffCommon.FW_TYPE.PaloAlto:
                case fstaff_util.FstaffCommon.FW_TYPE.CheckPoint:
                case fstaff_util.FstaffCommon.FW_TYPE.IPCOM:
                case fstaff_util.FstaffCommon.FW_TYPE.SRX:
                case fstaff_util.FstaffCommon.FW_TYPE.SonicWALL:
                case fstaff_util.FstaffCommon.FW_TYPE.Cisco:

                // NetScreen disables only the threshold inputs, so its CPU, memory and session
                // checkboxes stay usable. The other types disable the whole resource group.
                if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.NetScreen)
                {
                    panelThreshold.Enabled = false;
                }
                else if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.SRX)
                {
                    checkBoxCpu.Checked = false;
                    groupBoxResource.Enabled = false;
                }
                else
                {
                    groupBoxResource.Enabled = false;
                }

                if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.CheckPoint 
                    || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.SonicWALL
                    || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.Cisco
                    )
                {
                    groupBoxLogin.Enabled = false;
                }
                if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.CheckPoint || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.Cisco)
                {
                    groupBoxLinkDown.Enabled = false;
                }
                {
                    /* VPNのトンネル情報を編集に渡す */
                    string inputData = "";
                    // Joins the stored tunnels with CRLF, so ["a","b"] becomes "a\r\nb". Assigning
                    // Text fires textBoxTunnel_TextChanged.
                    for (int i=0; i<firewallData.ucWatchStateData.vpnTunnel.Count; i++)
                    {
                        if (i != 0)
                        {
                            inputData += "\r\n";
                        }
                        inputData += firewallData.ucWatchStateData.vpnTunnel[i];
                    }
                    textBoxTunnel.Text = inputData;
                }
                panelVpnName.Enabled = true;

                break;

                case fstaff_util.FstaffCommon.FW_TYPE.FortiGate:

                // NumericUpDown.Value throws ArgumentOutOfRangeException if a stored threshold
                // lies outside the control's Minimum..Maximum.
                numericUpDownCpu.Value = firewallData.ucWatchStateData.cpuThresholdForNotify;
                numericUpDownMem.Value = firewallData.ucWatchStateData.memThresholdForNotify;
                numericUpDownSes.Value = firewallData.ucWatchStateData.sesThresholdForNotify;
                panelThreshold.Enabled = true;
                panelVpnName.Enabled = false;

                break;
            }

            // These run for every type, after the switch, so the stored flags override any Checked
            // state set above.
            checkBoxCpu.Checked = firewallData.ucWatchStateData.cpuFlag;
            checkBoxMemory.Checked = firewallData.ucWatchStateData.memFlag;
            checkBoxSession.Checked = firewallData.ucWatchStateData.sesFlag;

            checkBoxLoginSuccess.Checked = firewallData.ucWatchStateData.fwLoginSuccess;
            // Same range rule as the thresholds: a stored count outside the control's range
            // throws.
            numericUpDownLoginSuccessUnitCnt.Value = firewallData.ucWatchStateData.fwLoginSuccessUnitCnt;
            // Set directly because assigning Checked fires CheckedChanged only when the value
            // changes.
            if (firewallData.ucWatchStateData.fwLoginSuccess)
            {
                panelLoginSuccess.Enabled = true;
            }
            else
            {
                panelLoginSuccess.Enabled = false;
            }

            checkBoxLoginFaile.Checked = firewallData.ucWatchStateData.fwLoginFaile;
            checkBoxVpnSessionDown.Checked = firewallData.ucWatchStateData.vpnDown;

            // For these four types a non-redundant firewall keeps the box visible but disabled.
            // saveData stores false for it in any case.
            if (firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.NetScreen
                || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.SRX
                || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.FortiGate
                || firewallData.fwType == fstaff_util.FstaffCommon.FW_TYPE.PaloAlto
                )
            {
                if(firewallData.fwComposition != fstaff_util.FstaffCommon.FW_COMPOSITION.redundant) 
                {
                    checkBoxHaDown.Enabled = false;
                }
            }
            checkBoxHaDown.Checked = firewallData.ucWatchStateData.haTrouble;

            checkBoxLinkDown.Checked = firewallData.ucWatchStateData.linkDown;
            // Lines are loaded as stored; this fires textBoxLinkDownNmLst_TextChanged.
            textBoxLinkDownNmLst.Lines = firewallData.ucWatchStateData.linkDownNMLst.ToArray();
            if (firewallData.ucWatchStateData.linkDown)
            {
                panelLinkDown.Enabled = true;
            }
            else
            {
                panelLinkDown.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the login-count panel only while login-success watching is ticked.
        /// </summary>
        private void checkBoxLoginSuccessCheckedChanged()
        {
            if (checkBoxLoginSuccess.Checked)
            {
                panelLoginSuccess.Enabled = true;
            }
            else
            {
                panelLoginSuccess.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the interface-name panel only while link-down watching is ticked.
        /// </summary>
        private void checkBoxLinkDownCheckedChanged()
        {
            if (checkBoxLinkDown.Checked)
            {
                panelLinkDown.Enabled = true;
            }
            else
            {
                panelLinkDown.Enabled = false;
            }
        }

        /// <summary>
        /// Attached to Load by the designer; all loading is done in the constructor instead.
        /// </summary>
        private void UCWatchState_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the field by reference on every change, including the assignment made during
        /// loading.
        /// </summary>
        private void textBoxTunnel_TextChanged(object sender, EventArgs e)
        {
            fstaff_util.FstaffUtil.convertCRLF(ref textBoxTunnel);
        }

        /// <summary>
        /// Same handling as the tunnel box, for the link-down name list.
        /// </summary>
        private void textBoxLinkDownNmLst_TextChanged(object sender, EventArgs e)
        {
            fstaff_util.FstaffUtil.convertCRLF(ref textBoxLinkDownNmLst);
        }

        /// <summary>
        /// Reuses the same toggle logic that loading applies by hand.
        /// </summary>
        private void checkBoxLoginSuccess_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxLoginSuccessCheckedChanged();
        }

        /// <summary>
        /// Keeps the link-down panel in step with its checkbox after load.
        /// </summary>
        private void checkBoxLinkDown_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxLinkDownCheckedChanged();
        }

    }
}
