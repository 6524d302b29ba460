/*
 * Lets the user edit the command path and JP1 event settings of an OptionData. On Load, setDefault
 * copies optionData.ucCommandData into the controls. The two path radio buttons then switch which
 * path box is shown and whether the browse button works. saveData checks a user-specified path and
 * only then writes the controls back into the OptionData it is given, which need not be the same
 * object as optionData.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCCommand : UserControl
    {

        #region 変数定義
        /// <summary>
        /// Read only when the control loads, so it must be assigned before the control is first
        /// shown; if it is null, the designer defaults stay.
        /// </summary>
        public OptionData optionData;
        #endregion

        #region デリゲートメソッド

        /// <summary>
        /// Returns false and shows the error dialog, leaving od untouched, when validation fails.
        /// Returns true after copying every field into od.ucCommandData.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool ret = true;
            DataCheck dataCheck = new DataCheck();
            // The path is only checked in Specify mode; in JP1 mode ret stays true and no check
            // runs.
            if (radioButtonPathSpecify.Checked)
            {
                // 入力必須
                if (this.textBoxBasePath.Text.Trim().Length == 0)
                {
                    ErrorMessage errData = new ErrorMessage();
                    errData.name = FstaffMLStatic.MW.WORD_INDIVIDUAL_DESIGNATED_FULL_PATH;
                    errData.value = "";
                    errData.detail = FstaffMLStatic.MW.WORD_NOT_SET_INDIVIDUAL_DESIGNATED_FULL_PATH;
                    dataCheck.setErrorMsg(errData);
                    // NG処理
                    FormError fe = new FormError(dataCheck.getErrMsgList());
                    fe.ShowDialog();
                    return false;
                }

                // The untrimmed text is checked here, so surrounding spaces reach checkLocalFile
                // as typed.
                ret = dataCheck.checkLocalFile(this.textBoxBasePath.Text, FstaffMLStatic.MW.WORD_INDIVIDUAL_DESIGNATED_FULL_PATH, true);
            }
            if (!ret)
            {
                // NG処理
                FormError fe = new FormError(dataCheck.getErrMsgList());
                fe.ShowDialog();
                return false;
            }
            // OK処理
            if (radioButtonPathRegistry.Checked)
            {
                od.ucCommandData.commandPathType = FstaffGui.COMMAND_PATH_TYPE.JP1;
            }
            else if (radioButtonPathSpecify.Checked)
            {
                od.ucCommandData.commandPathType = FstaffGui.COMMAND_PATH_TYPE.Specify;
            }
            // textBoxBasePath is saved even in JP1 mode, so a path typed earlier survives a switch
            // to JP1 and back; the read-only JP1 path is never saved.
            od.ucCommandData.commandPath = this.textBoxBasePath.Text;
            od.ucCommandData.jp1CommonEventId = this.textBoxJP1EventId.Text;
            // If no severity button is checked, the stored severity keeps its previous value.
            if (radioButtonJP1SeverityEmergency.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Emergency;
            else if (radioButtonJP1SeverityAlert.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Alert;
            else if (radioButtonJP1SeverityCritical.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Critical;
            else if (radioButtonJP1SeverityError.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Error;
            else if (radioButtonJP1SeverityWarning.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Warning;
            else if (radioButtonJP1SeverityNotice.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Notice;
            else if (radioButtonJP1SeverityInformation.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Information;
            else if (radioButtonJP1SeverityDebug.Checked) od.ucCommandData.jp1CommonSeverity = FstaffGui.JP1_SEVERITY.Debug;
            return ret;
        }

        /// <summary>
        /// The designer dialog is reused, so its settings are reset on each open.
        /// </summary>
        private void showOpenFileDialog()
        {

            OpenFileDialog of = openFileDialog1;
            // Clearing FileName stops the previous choice, or the designer's placeholder name,
            // from prefilling the box.
            of.FileName = "";
            of.Filter = FstaffMLStatic.MW.WORD_EXECUTE_FILE;
            of.FilterIndex = 0;
            of.Title = FstaffMLStatic.MW.WORD_CHOICE_EXECUTE_FILE;
            // Cancelling keeps the current path unchanged.
            if (of.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.textBoxBasePath.Text = of.FileName;
            }
        }
        /// <summary>
        /// Both path radio buttons call this on CheckedChanged, so a switch runs it twice. It reads
        /// the current state, so either order ends the same. If neither button is checked, nothing
        /// changes.
        /// </summary>
        private void radioButtonPathRegistryChanged()
        {
            if (this.radioButtonPathRegistry.Checked)
            {
                this.buttonFileDialog.Enabled = false;
                this.textBoxBasePathJP1.Visible = true;
                this.textBoxBasePath.Visible = false;
            }
            else if (this.radioButtonPathSpecify.Checked)
            {
                this.buttonFileDialog.Enabled = true;
                this.textBoxBasePathJP1.Visible = false;
                this.textBoxBasePath.Visible = true;
            }
        }
        private void setDefault()
        {
            if (optionData == null) return;
            UCCommandData ucCommandData = optionData.ucCommandData;
            // A path type outside the two cases leaves the designer default, Registry, checked.
            switch (ucCommandData.commandPathType)
            {
                case FstaffGui.COMMAND_PATH_TYPE.JP1:
                    this.radioButtonPathRegistry.Checked = true;
                    break;
                case FstaffGui.COMMAND_PATH_TYPE.Specify:
                    this.radioButtonPathSpecify.Checked = true;
                    break;
            }
            // The JP1 box is refilled from FstaffUtil on every load and is never taken from the
            // stored data.
            this.textBoxBasePathJP1.Text = FstaffUtil.getJP1BaseCommandPath();
            this.textBoxBasePath.Text = ucCommandData.commandPath;
            // Called directly because setting Checked to its current value raises no
            // CheckedChanged. With a stored type of JP1, the Registry button is already checked by
            // default, so without this call the visibility would never be set.
            radioButtonPathRegistryChanged();

            this.textBoxJP1EventId.Text = ucCommandData.jp1CommonEventId;
            // An unlisted severity leaves the designer default, Warning, checked.
            switch (ucCommandData.jp1CommonSeverity)
            {
                case FstaffGui.JP1_SEVERITY.Emergency: this.radioButtonJP1SeverityEmergency.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Alert: this.radioButtonJP1SeverityAlert.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Critical: this.radioButtonJP1SeverityCritical.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Error: this.radioButtonJP1SeverityError.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Warning: this.radioButtonJP1SeverityWarning.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Notice: this.radioButtonJP1SeverityNotice.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Information: this.radioButtonJP1SeverityInformation.Checked = true; break;
                case FstaffGui.JP1_SEVERITY.Debug: this.radioButtonJP1SeverityDebug.Checked = true; break;
            }
        }
        #region イベントメソッド
        #endregion

        #endregion

        #region 標準メソッド

        public UCCommand()
        {
            InitializeComponent();
        }
        private void UCJP1_Load(object sender, EventArgs e)
        {
            // Runs once on Load, so optionData set after loading is not shown until the control is
            // loaded again.
            setDefault();
        }
        private void radioButtonPathRegistry_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonPathRegistryChanged();
        }

        private void radioButtonPathSpecify_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonPathRegistryChanged();
        }

        private void buttonFileDialog_Click(object sender, EventArgs e)
        {
            this.showOpenFileDialog();
        }

        #endregion
    }
}
