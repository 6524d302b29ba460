/*
 * Binds the proxy settings of an OptionData to this user control and back. On Load, setDefault
 * copies optionData.ucProxyData into the radio buttons, text boxes and check box, so the public
 * optionData field must be assigned before the control loads or the designer defaults stay.
 * saveData validates the inputs, shows every collected error in one FormError dialog, and writes
 * into the OptionData it is given only when all checks pass. The radio buttons and the check box
 * share two helpers: one enables the server panel only in Use mode, the other enables the
 * credential panel only when authentication is ticked.
 */
using System;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCProxy : UserControl
    {
        private void setDefault()
        {
            // Without option data there is nothing to show, so the designer state, with None
            // checked, is kept.
            if (null == this.optionData)
            {
                return;
            }

            UCProxyData data = optionData.ucProxyData;

            // A mode outside these three cases leaves the radio buttons as they are.
            switch (data.proxyMode)
            {
                case FstaffCommon.PROXY_MODE.None:
                    radioButtonProxyNone.Checked = true;
                    break;

                case FstaffCommon.PROXY_MODE.Use:
                    radioButtonProxyUse.Checked = true;
                    break;

                case FstaffCommon.PROXY_MODE.NotUse:
                    radioButtonProxyNotUse.Checked = true;
                    break;
            }

            textBoxProxyServer.Text = data.host;
            textBoxPort.Text = data.port;

            if (data.isUseIdAndPass)
            {
                this.checkBoxProxyAuth.Checked = true;
            }
            else
            {
                this.checkBoxProxyAuth.Checked = false;
            }

            this.textBoxUser.Text = data.id;
            this.textBoxPassword.Text = data.getPassword();

            // Setting Checked to the value it already holds raises no CheckedChanged, so the
            // panels are synced explicitly here.
            radioButtonProxyChanged();
            checkBoxProxyAuthChanged();

        }

        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            DataCheck check = new DataCheck();

            // A blank host is an error only in Use mode, and whitespace-only text counts as blank.
            if (radioButtonProxyUse.Checked && (textBoxProxyServer.Text.Trim().Length == 0))
            {
                ErrorMessage error = new ErrorMessage();

                error.name = FstaffMLStatic.MW.WORD_PROXY_SERVER; 
                error.value = "";
                error.detail = FstaffMLStatic.MW.WORD_NOT_SET_PROXY_SERVER; 
                error.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;

                check.setErrorMsg(error);

                isSavable = false;
            }

            // Each &= still runs its check, so every failure is collected in check rather than
            // stopping at the first. The host and port checks run in every mode, so a bad port
            // blocks saving even with None selected.
            isSavable &= check.checkAsciiMax(textBoxProxyServer.Text, FstaffMLStatic.MW.WORD_PROXY_SERVER, 255);
            isSavable &= check.checkPort(textBoxPort.Text, FstaffMLStatic.MW.WORD_PORT_NUMBER);

            if (checkBoxProxyAuth.Checked)
            {
                isSavable &= check.checkMaxStrings(textBoxUser.Text, FstaffMLStatic.MW.WORD_ACCOUNT_NAME, 255);
                isSavable &= check.checkMaxStrings(textBoxPassword.Text, FstaffMLStatic.MW.WORD_PASSWORD, 255);
            }

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            // Host, port and credentials are stored as typed even when their panels are disabled,
            // so the entered values are kept whichever mode is chosen.
            if (radioButtonProxyUse.Checked)
            {
                od.ucProxyData.proxyMode = FstaffCommon.PROXY_MODE.Use;
            }
            else if (radioButtonProxyNotUse.Checked)
            {
                od.ucProxyData.proxyMode = FstaffCommon.PROXY_MODE.NotUse;
            }
            else
            {
                od.ucProxyData.proxyMode = FstaffCommon.PROXY_MODE.None;
            }

            od.ucProxyData.host = textBoxProxyServer.Text;
            od.ucProxyData.port = textBoxPort.Text;

            od.ucProxyData.isUseIdAndPass = checkBoxProxyAuth.Checked;
            od.ucProxyData.id = textBoxUser.Text;
            od.ucProxyData.setPassword(textBoxPassword.Text);

            // When execution reaches here, isSavable is always true.
            return isSavable;
        }

        private void radioButtonProxyChanged()
        {
            if (radioButtonProxyUse.Checked)
            {
                panelProxySettings.Enabled = true;
            }
            else
            {
                panelProxySettings.Enabled = false;
            }
        }

        private void checkBoxProxyAuthChanged()
        {
            if (checkBoxProxyAuth.Checked)
            {
                panelProxyAuth.Enabled = true;
            }
            else
            {
                panelProxyAuth.Enabled = false;
            }
        }

        public UCProxy()
        {
            InitializeComponent();
        }

        private void UCProxy_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        private void radioButtonProxyNone_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonProxyChanged();
        }

        private void radioButtonProxyUse_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonProxyChanged();
        }

        private void radioButtonProxyNotUse_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonProxyChanged();
        }

        private void checkBoxProxyAuth_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxProxyAuthChanged();
        }

    }
}
