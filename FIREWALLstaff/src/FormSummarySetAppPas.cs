/*
 * Loads the summary filter settings from firewallData.ucSummaryAppPasData into the dialog's
 * checkboxes, lets the user change them, and writes them back only when buttonYes is clicked. The
 * set of cbHighAppPas checkboxes and their labels is loaded, shown and saved only for PaloAlto,
 * CheckPoint and FortiGate. For any other type they are hidden and their stored values are left
 * alone. The constructor only reads the data and the cancel path writes nothing, so closing with
 * buttonNo leaves ucSummaryAppPasData as it was. The caller tells the two outcomes apart by
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormSummarySetAppPas : Form
    {
        public FirewallData firewallData;
        public OptionData optionData;

        public FormSummarySetAppPas(FirewallData firewallData, OptionData optionData)
        {
            InitializeComponent();

            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Initial focus goes to buttonNo, so pressing Enter right after the dialog opens takes
            // the cancel path and does not save.
            this.ActiveControl = this.buttonNo;

            this.firewallData = firewallData;
            this.optionData = optionData;

            // work to list on form
            this.cbCompItemBefore.Checked = firewallData.ucSummaryAppPasData.cbCompItemBefore;
            this.cbCompItemUpDown.Checked = firewallData.ucSummaryAppPasData.cbCompItemUpDown;
            this.cbCompItemCnt.Checked = firewallData.ucSummaryAppPasData.cbCompItemCnt;
            this.cbCompItemBnd.Checked = firewallData.ucSummaryAppPasData.cbCompItemBnd;

            this.cbAppPasAll.Checked = firewallData.ucSummaryAppPasData.cbAppPasAll;
            this.cbAppPas1.Checked = firewallData.ucSummaryAppPasData.cbAppPas1;
            this.cbAppPas2.Checked = firewallData.ucSummaryAppPasData.cbAppPas2;
            this.cbAppPas3.Checked = firewallData.ucSummaryAppPasData.cbAppPas3;
            this.cbAppPas4.Checked = firewallData.ucSummaryAppPasData.cbAppPas4;
            this.cbAppPas5.Checked = firewallData.ucSummaryAppPasData.cbAppPas5;
            this.cbAppPas6.Checked = firewallData.ucSummaryAppPasData.cbAppPas6;

            this.cbAllDir.Checked = firewallData.ucSummaryAppPasData.cbAllDir;
            this.cbFromExt.Checked = firewallData.ucSummaryAppPasData.cbFromExt;
            this.cbFromDmz.Checked = firewallData.ucSummaryAppPasData.cbFromDmz;
            this.cbFromInt.Checked = firewallData.ucSummaryAppPasData.cbFromInt;

            // For SonicWALL, cbCompItemBnd still shows its stored value but cannot be toggled.
            // buttonOkClick still writes it back, which stores that same value unchanged.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                this.cbCompItemBnd.Enabled = false;
            }

            // This type test must match the one in buttonOkClick. If a type were added here only,
            // its saves would skip the High values. If it were added there only, the never-loaded
            // boxes (false) would overwrite the stored High settings.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                this.cbHighAppPasAll.Checked = firewallData.ucSummaryAppPasData.cbHighAppPasAll;
                this.cbHighAppPas1.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas1;
                this.cbHighAppPas2.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas2;
                this.cbHighAppPas3.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas3;
                this.cbHighAppPas4.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas4;
                this.cbHighAppPas5.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas5;
                this.cbHighAppPas6.Checked = firewallData.ucSummaryAppPasData.cbHighAppPas6;
            }
            else
            {
                // Hidden boxes keep their designer default. That default is harmless only because
                // buttonOkClick skips the High fields for these firewall types.
                this.cbHighAppPasAll.Visible = false;
                this.cbHighAppPas1.Visible = false;
                this.cbHighAppPas2.Visible = false;
                this.cbHighAppPas3.Visible = false;
                this.cbHighAppPas4.Visible = false;
                this.cbHighAppPas5.Visible = false;
                this.cbHighAppPas6.Visible = false;

                // label1 through label14 sit in groupBoxAppPas alongside the High checkboxes and
                // are hidden together with them. The rest of groupBoxAppPas (cbAppPas*) stays
                // visible for every type.
                this.label1.Visible = false;
                this.label2.Visible = false;
                this.label3.Visible = false;
                this.label4.Visible = false;
                this.label5.Visible = false;
                this.label6.Visible = false;
                this.label7.Visible = false;
                this.label8.Visible = false;
                this.label9.Visible = false;
                this.label10.Visible = false;
                this.label11.Visible = false;
                this.label12.Visible = false;
                this.label13.Visible = false;
                this.label14.Visible = false;
            }
        }

        /// <summary>
        /// Copies every checkbox state back into ucSummaryAppPasData field by field, mirroring the
        /// constructor. Any setting added to the dialog needs a line in both places, or it will
        /// either not load or not persist.
        /// </summary>
        private void buttonOkClick()
        {
            firewallData.ucSummaryAppPasData.cbCompItemBefore = this.cbCompItemBefore.Checked;
            firewallData.ucSummaryAppPasData.cbCompItemUpDown = this.cbCompItemUpDown.Checked;
            firewallData.ucSummaryAppPasData.cbCompItemCnt = this.cbCompItemCnt.Checked;
            firewallData.ucSummaryAppPasData.cbCompItemBnd = this.cbCompItemBnd.Checked;

            firewallData.ucSummaryAppPasData.cbAppPasAll = this.cbAppPasAll.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas1 = this.cbAppPas1.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas2 = this.cbAppPas2.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas3 = this.cbAppPas3.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas4 = this.cbAppPas4.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas5 = this.cbAppPas5.Checked;
            firewallData.ucSummaryAppPasData.cbAppPas6 = this.cbAppPas6.Checked;

            if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                firewallData.ucSummaryAppPasData.cbHighAppPasAll = this.cbHighAppPasAll.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas1 = this.cbHighAppPas1.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas2 = this.cbHighAppPas2.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas3 = this.cbHighAppPas3.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas4 = this.cbHighAppPas4.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas5 = this.cbHighAppPas5.Checked;
                firewallData.ucSummaryAppPasData.cbHighAppPas6 = this.cbHighAppPas6.Checked;
            }

            firewallData.ucSummaryAppPasData.cbAllDir = this.cbAllDir.Checked;
            firewallData.ucSummaryAppPasData.cbFromExt = this.cbFromExt.Checked;
            firewallData.ucSummaryAppPasData.cbFromDmz = this.cbFromDmz.Checked;
            firewallData.ucSummaryAppPasData.cbFromInt = this.cbFromInt.Checked;

            // DialogResult is set before Close so that ShowDialog returns OK to the caller, which
            // can then act on the updated ucSummaryAppPasData.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Touches no data; whatever the user toggled is discarded along with the form.
        /// </summary>
        private void buttonCancelClick()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// InitializeComponent wires buttonYes.Click to this handler and buttonNo.Click to
        /// buttonCancel_Click, so the button names and the handler names differ.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.buttonOkClick();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.buttonCancelClick();
        }
    }
}
