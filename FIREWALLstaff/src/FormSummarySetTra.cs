/*
 * Lets the user edit the on/off settings held in firewallData.ucSummaryTraData, one checkbox per
 * flag of the same name. The constructor copies every flag into its checkbox. It then hides the
 * zone-pair boxes when the isExtZone option, read from the fstaff data file, is false, and hides
 * the VPN box when the passed optionData.isVpn is false. OK writes every checkbox back into the
 * same ucSummaryTraData and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel
 * and writes nothing, so callers should check DialogResult before relying on the flags.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormSummarySetTra : Form
    {
        /// <summary>
        /// Public so the caller can reach the same objects after the dialog closes; the OK path
        /// writes its results through firewallData.
        /// </summary>
        public FirewallData firewallData;
        public OptionData optionData;

        public FormSummarySetTra(FirewallData firewallData, OptionData optionData)
        {
            InitializeComponent();

            // The shared colour setting is applied after InitializeComponent, so it overrides the
            // designer's back colour.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Initial focus goes to the cancel button (buttonNo), so keyboard input on opening
            // lands there rather than on OK.
            this.ActiveControl = buttonNo;
            this.firewallData = firewallData;
            this.optionData = optionData;

            // These assignments and the write-back in buttonOkClick cover the same flags. A flag
            // added to one list but not the other would be shown but not saved, or saved without
            // being loaded.
            cbCompItemBefore.Checked = this.firewallData.ucSummaryTraData.cbCompItemBefore;
            cbCompItemUpDown.Checked = this.firewallData.ucSummaryTraData.cbCompItemUpDown;
            cbCompItemCnt.Checked = this.firewallData.ucSummaryTraData.cbCompItemCnt;
            cbCompItemBnd.Checked = this.firewallData.ucSummaryTraData.cbCompItemBnd;

            cbAlwCon1.Checked = this.firewallData.ucSummaryTraData.cbAlwCon1;
            cbAlwCon2.Checked = this.firewallData.ucSummaryTraData.cbAlwCon2;
            cbAlwCon3.Checked = this.firewallData.ucSummaryTraData.cbAlwCon3;
            cbAlwCon4.Checked = this.firewallData.ucSummaryTraData.cbAlwCon4;
            cbAlwCon5.Checked = this.firewallData.ucSummaryTraData.cbAlwCon5;
            cbAlwCon6.Checked = this.firewallData.ucSummaryTraData.cbAlwCon6;
            cbAlwConAll.Checked = this.firewallData.ucSummaryTraData.cbAlwConAll;

            cbAllDir.Checked = this.firewallData.ucSummaryTraData.cbAllDir;
            cbExtExt.Checked = this.firewallData.ucSummaryTraData.cbExtExt;
            cbExtDmz.Checked = this.firewallData.ucSummaryTraData.cbExtDmz;
            cbExtInt.Checked = this.firewallData.ucSummaryTraData.cbExtInt;

            cbDmzExt.Checked = this.firewallData.ucSummaryTraData.cbDmzExt;
            cbDmzDmz.Checked = this.firewallData.ucSummaryTraData.cbDmzDmz;
            cbDmzInt.Checked = this.firewallData.ucSummaryTraData.cbDmzInt;

            cbIntExt.Checked = this.firewallData.ucSummaryTraData.cbIntExt;
            cbIntDmz.Checked = this.firewallData.ucSummaryTraData.cbIntDmz;
            cbIntInt.Checked = this.firewallData.ucSummaryTraData.cbIntInt;

            cbVpn.Checked = this.firewallData.ucSummaryTraData.cbVpn;
            cbFromExt.Checked = this.firewallData.ucSummaryTraData.cbFromExt;
            cbFromDmz.Checked = this.firewallData.ucSummaryTraData.cbFromDmz;
            cbFromInt.Checked = this.firewallData.ucSummaryTraData.cbFromInt;

            // The file is read again every time the dialog is built. A null result falls back to a
            // new FstaffData, so isExtZone then takes that object's default value. Note that
            // isExtZone comes from this file, while isVpn comes from the optionData argument.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);
            bool isExtZone = fstaffDataMain.optionData.isExtZone;

            // Hiding only affects visibility. Hidden boxes keep the values loaded above, and
            // buttonOkClick still writes them back, so their stored flags survive unchanged.
            if (isExtZone == false)
            {
                cbExtExt.Visible = false;
                cbExtDmz.Visible = false;
                cbExtInt.Visible = false;
                cbDmzExt.Visible = false;
                cbDmzDmz.Visible = false;
                cbDmzInt.Visible = false;
                cbIntExt.Visible = false;
                cbIntDmz.Visible = false;
                cbIntInt.Visible = false;
            }

            if (this.optionData.isVpn == false)
            {
                cbVpn.Visible = false;
            }
        }

        /// <summary>
        /// This is the only place that changes ucSummaryTraData. Every flag is overwritten from its
        /// checkbox, whether the box is visible or not.
        /// </summary>
        private void buttonOkClick()
        {
            firewallData.ucSummaryTraData.cbCompItemBefore = cbCompItemBefore.Checked;
            firewallData.ucSummaryTraData.cbCompItemUpDown = cbCompItemUpDown.Checked;
            firewallData.ucSummaryTraData.cbCompItemCnt = cbCompItemCnt.Checked;
            firewallData.ucSummaryTraData.cbCompItemBnd = cbCompItemBnd.Checked;

            firewallData.ucSummaryTraData.cbAlwCon1 = cbAlwCon1.Checked;
            firewallData.ucSummaryTraData.cbAlwCon2 = cbAlwCon2.Checked;
            firewallData.ucSummaryTraData.cbAlwCon3 = cbAlwCon3.Checked;
            firewallData.ucSummaryTraData.cbAlwCon4 = cbAlwCon4.Checked;
            firewallData.ucSummaryTraData.cbAlwCon5 = cbAlwCon5.Checked;
            firewallData.ucSummaryTraData.cbAlwCon6 = cbAlwCon6.Checked;
            firewallData.ucSummaryTraData.cbAlwConAll = cbAlwConAll.Checked;

            firewallData.ucSummaryTraData.cbAllDir = cbAllDir.Checked;
            firewallData.ucSummaryTraData.cbExtExt = cbExtExt.Checked;
            firewallData.ucSummaryTraData.cbExtDmz = cbExtDmz.Checked;
            firewallData.ucSummaryTraData.cbExtInt = cbExtInt.Checked;
            firewallData.ucSummaryTraData.cbDmzExt = cbDmzExt.Checked;
            firewallData.ucSummaryTraData.cbDmzDmz = cbDmzDmz.Checked;
            firewallData.ucSummaryTraData.cbDmzInt = cbDmzInt.Checked;
            firewallData.ucSummaryTraData.cbIntExt = cbIntExt.Checked;
            firewallData.ucSummaryTraData.cbIntDmz = cbIntDmz.Checked;
            firewallData.ucSummaryTraData.cbIntInt = cbIntInt.Checked;

            firewallData.ucSummaryTraData.cbVpn = cbVpn.Checked;
            firewallData.ucSummaryTraData.cbFromExt = cbFromExt.Checked;
            firewallData.ucSummaryTraData.cbFromDmz = cbFromDmz.Checked;
            firewallData.ucSummaryTraData.cbFromInt = cbFromInt.Checked;

            // DialogResult is set before Close, so a caller using ShowDialog gets OK only through
            // this path.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Leaves ucSummaryTraData exactly as it was when the dialog opened, because the checkboxes
        /// were never copied back.
        /// </summary>
        private void buttonCancelClick()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The designer wires buttonYes's Click event here and buttonNo's Click event to
        /// buttonCancel_Click.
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
