/*
 * Lets the user set, separately for a report's cover and its body, a header image and a footer
 * image, each with an on/off checkbox, a file path and a left, centre or right position, plus a
 * Word report style and a chart high-resolution flag. The constructor that takes FirewallData
 * copies the stored settings into the controls through initializeComponent2. Four browse buttons
 * share showOpenFileDialog, which is the only way the user can fill the read-only path boxes. OK
 * runs saveData, which checks every ticked image through one DataCheck, shows FormError with all
 * messages if any check fails, and otherwise writes every control back into the same settings
 * object before closing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    /// <summary>
    /// Edits firewallData.ucReportGeneralData.reportHdFtImg in place. Nothing is written until OK
    /// is pressed and every checked image passes validation. Cancel leaves the settings untouched.
    /// </summary>
    public class FormSetReportHeadFootImage : Form {
        /// <summary>
        /// Set only by the parameterized constructor. initializeComponent2 and saveData both
        /// dereference it, so it must be non-null before either runs, and the caller sees the saved
        /// values through its own reference to the same object.
        /// </summary>
        public FirewallData firewallData;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Body footer slot: browse button, enable checkbox and read-only path box, with its
        /// position buttons below.
        /// </summary>
        private System.Windows.Forms.Button buttonBodyFooter;
        private System.Windows.Forms.CheckBox checkBoxBodyFooter;
        private System.Windows.Forms.TextBox textBoxBodyFooterPath;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Each slot's three position buttons sit together in their own panel (panel2 here, panel3
        /// for body header, panel1 for cover footer, panel4 for cover header). Checking one
        /// therefore unchecks only the other two in that slot, not those of the other three slots.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonBodyFooterR;
        private System.Windows.Forms.RadioButton radioButtonBodyFooterC;
        private System.Windows.Forms.RadioButton radioButtonBodyFooterL;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button buttonBodyHeader;
        private System.Windows.Forms.CheckBox checkBoxBodyHeader;
        private System.Windows.Forms.TextBox textBoxBodyHeaderPath;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButtonBodyHeaderR;
        private System.Windows.Forms.RadioButton radioButtonBodyHeaderC;
        private System.Windows.Forms.RadioButton radioButtonBodyHeaderL;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// One dialog instance serves all four browse buttons, so any property set on it persists
        /// into the next browse.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonCoverFooter;
        private System.Windows.Forms.CheckBox checkBoxCoverFooter;
        private System.Windows.Forms.TextBox textBoxCoverFooterPath;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonCoverFooterR;
        private System.Windows.Forms.RadioButton radioButtonCoverFooterC;
        private System.Windows.Forms.RadioButton radioButtonCoverFooterL;
        private System.Windows.Forms.GroupBox groupBoxCoverHd;
        private System.Windows.Forms.Button buttonCoverHeader;
        private System.Windows.Forms.CheckBox checkBoxCoverHeader;
        private System.Windows.Forms.TextBox textBoxCoverHeaderPath;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonCoverHeaderR;
        private System.Windows.Forms.RadioButton radioButtonCoverHeaderC;
        private System.Windows.Forms.RadioButton radioButtonCoverHeaderL;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Set to DropDownList in InitializeComponent, so the user can only pick one of the four
        /// resource items and SelectedIndex stays between -1 and 3.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxWordReportStyle;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound one-to-one to reportHdFtImg.chartHighResolution, read in initializeComponent2 and
        /// written back in saveData.
        /// </summary>
        private System.Windows.Forms.CheckBox cbChartHighResolution;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Loads no settings and leaves firewallData null. Only the other constructor prepares the
        /// form for OK.
        /// </summary>
        public FormSetReportHeadFootImage() {
            InitializeComponent();
        }
        /// <summary>
        /// The constructor the caller uses for editing; the settings object is kept by reference,
        /// not copied.
        /// </summary>
        public FormSetReportHeadFootImage(FirewallData firewallData) {
            InitializeComponent();
            this.firewallData = firewallData;
            // Must run after InitializeComponent and after firewallData is assigned, because it
            // writes to the controls and reads from firewallData.
            initializeComponent2();
            // Initial focus on Cancel, so a stray Enter or Space on opening closes the dialog
            // without saving.
            ActiveControl = buttonCancel;
        }
        /// <summary>
        /// Reads every field of reportHdFtImg into its control and is the mirror of the write-back
        /// half of saveData. A field added to one of the two needs a matching line in the other, or
        /// it will either fail to show or fail to save.
        /// </summary>
        private void initializeComponent2() {
            // Client settting color check
            if (FstaffCommonStatic.isFormColorChange) {
                // Use Client settting color
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
            // The index-to-style mapping must stay in step with saveData and with the order of the
            // combo items in the resources. A style not listed here leaves SelectedIndex at -1,
            // which saveData turns into STANDARD.
            switch (firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) {
                // Worked round trip: a stored Blue selects index 1 here, and saveData maps index 1
                // back to Blue, so opening and pressing OK without changes keeps the style.
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.None: this.comboBoxWordReportStyle.SelectedIndex = 0; break;
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Blue: this.comboBoxWordReportStyle.SelectedIndex = 1; break;
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Red: this.comboBoxWordReportStyle.SelectedIndex = 2; break;
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Gray: this.comboBoxWordReportStyle.SelectedIndex = 3; break;
            }
            // Restored even when every image slot is unticked, because this flag is independent of
            // the images.
            this.cbChartHighResolution.Checked = firewallData.ucReportGeneralData.reportHdFtImg.chartHighResolution;


            // The checkbox is restored independently of the path, so a slot can open ticked with
            // an empty path box.
            if (firewallData.ucReportGeneralData.reportHdFtImg.headerCoverItem) {
                checkBoxCoverHeader.Checked = true;
            } else {
                checkBoxCoverHeader.Checked = false;
            }
            // The path text boxes are read-only, so a path only arrives from the stored settings
            // or from showOpenFileDialog.
            textBoxCoverHeaderPath.Text = firewallData.ucReportGeneralData.reportHdFtImg.headerCoverImgPath;
            // A position outside these three leaves the designer default, the centre button,
            // checked.
            switch (firewallData.ucReportGeneralData.reportHdFtImg.headerCoverPosition) {
                case FstaffCommon.REPORT_TITLE_POSITION.left: radioButtonCoverHeaderL.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.center: radioButtonCoverHeaderC.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.right: radioButtonCoverHeaderR.Checked = true; break;
            }

            // Cover footer follows the same three steps as cover header: checkbox, path text,
            // position buttons.
            if (firewallData.ucReportGeneralData.reportHdFtImg.footerCoverItem) {
                checkBoxCoverFooter.Checked = true;
            } else {
                checkBoxCoverFooter.Checked = false;
            }
            textBoxCoverFooterPath.Text = firewallData.ucReportGeneralData.reportHdFtImg.footerCoverImgPath;
            switch (firewallData.ucReportGeneralData.reportHdFtImg.footerCoverPosition) {
                case FstaffCommon.REPORT_TITLE_POSITION.left: radioButtonCoverFooterL.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.center: radioButtonCoverFooterC.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.right: radioButtonCoverFooterR.Checked = true; break;
            }

            // Body header and body footer repeat the same pattern; only the source fields and
            // target controls differ.
            if (firewallData.ucReportGeneralData.reportHdFtImg.headerBodyItem) {
                checkBoxBodyHeader.Checked = true;
            } else {
                checkBoxBodyHeader.Checked = false;
            }
            textBoxBodyHeaderPath.Text = firewallData.ucReportGeneralData.reportHdFtImg.headerBodyImgPath;
            switch (firewallData.ucReportGeneralData.reportHdFtImg.headerBodyPosition) {
                case FstaffCommon.REPORT_TITLE_POSITION.left: radioButtonBodyHeaderL.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.center: radioButtonBodyHeaderC.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.right: radioButtonBodyHeaderR.Checked = true; break;
            }
            if (firewallData.ucReportGeneralData.reportHdFtImg.footerBodyItem) {
                checkBoxBodyFooter.Checked = true;
            } else {
                checkBoxBodyFooter.Checked = false;
            }
            textBoxBodyFooterPath.Text = firewallData.ucReportGeneralData.reportHdFtImg.footerBodyImgPath;
            switch (firewallData.ucReportGeneralData.reportHdFtImg.footerBodyPosition) {
                case FstaffCommon.REPORT_TITLE_POSITION.left: radioButtonBodyFooterL.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.center: radioButtonBodyFooterC.Checked = true; break;
                case FstaffCommon.REPORT_TITLE_POSITION.right: radioButtonBodyFooterR.Checked = true; break;
            }


        }
        /// <summary>
        /// DialogResult is set before Close so ShowDialog returns Cancel to the caller. Nothing
        /// here touches firewallData.
        /// </summary>
        private void buttonCancelClick() {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void buttonOkClick() {
            // Closes only when saveData succeeds, so DialogResult.OK always means the settings
            // were written.
            if (saveData()) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Returns false with firewallData untouched, or true after overwriting every field of
        /// reportHdFtImg, including the paths and positions of unticked slots.
        /// </summary>
        private bool saveData() {
            bool ret = true;
            // A new DataCheck per call, so messages collected during a failed OK do not carry over
            // into the error list of the next attempt.
            DataCheck dataCheck = new DataCheck();
            // input check
            if (checkBoxCoverHeader.Checked) {
                // Uses &= rather than && so every checked image is validated even after one fails.
                // dataCheck then holds all the messages for a single error dialog. Unchecked items
                // are not validated at all.
                ret &= dataCheck.checkImage(textBoxCoverHeaderPath.Text.Trim(), FstaffMLStatic.MW.WORD_COVER + " - " + FstaffMLStatic.MW.WORD_HEADER, true);
            }
            // Worked case: cover header and body footer are ticked and both fail. ret becomes true
            // & false = false after the first check, the second check still runs and stays false,
            // and dataCheck ends with messages for both slots.
            if (checkBoxCoverFooter.Checked) {
                ret &= dataCheck.checkImage(textBoxCoverFooterPath.Text.Trim(), FstaffMLStatic.MW.WORD_COVER + " - " + FstaffMLStatic.MW.WORD_FOOTER, true);
            }

            if (checkBoxBodyHeader.Checked) {
                // Cover slots pass true as the third argument to checkImage and body slots pass
                // false. The second argument names the slot by joining the part and the position
                // words with " - ".
                ret &= dataCheck.checkImage(textBoxBodyHeaderPath.Text.Trim(), FstaffMLStatic.MW.WORD_MAILBODY + " - " + FstaffMLStatic.MW.WORD_HEADER, false);
            }
            if (checkBoxBodyFooter.Checked) {
                ret &= dataCheck.checkImage(textBoxBodyFooterPath.Text.Trim(), FstaffMLStatic.MW.WORD_MAILBODY + " - " + FstaffMLStatic.MW.WORD_FOOTER, false);
            }

            // Returns before any field is written, so a failed check never leaves the settings
            // half-updated. buttonOkClick then keeps the dialog open for correction.
            if (!ret) {
                // FormError is shown modally, so saveData returns false only after the user has
                // dismissed the list of messages.
                FormError fError = new FormError(dataCheck.getErrMsgList());
                fError.ShowDialog();
                return false;
            }

            // The default case covers SelectedIndex -1, which is possible when the loaded style
            // matched none of the cases.
            switch (this.comboBoxWordReportStyle.SelectedIndex) {
                // Worked case: choosing the third item gives SelectedIndex 2, which is stored as
                // Red.
                case 0: firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.None; break;
                case 1: firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.Blue; break;
                case 2: firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.Red; break;
                case 3: firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.Gray; break;
                default: firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle = FstaffGui.FSTAFF_WORD_REPORT_STYLE.None; break;
            }
            // Written only after validation has passed, like every field below, so a failed OK
            // leaves this flag at its old value too.
            firewallData.ucReportGeneralData.reportHdFtImg.chartHighResolution = this.cbChartHighResolution.Checked;

            // input ok
            if (checkBoxCoverHeader.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.headerCoverItem = true;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.headerCoverItem = false;
            }
            // The path is stored even when its item is unchecked. The path survives toggling the
            // item off and on, but it was never checked by checkImage.
            firewallData.ucReportGeneralData.reportHdFtImg.headerCoverImgPath = textBoxCoverHeaderPath.Text.Trim();
            // Any state other than left or centre saves as RIGHT. This includes no button checked.
            if (radioButtonCoverHeaderL.Checked) {
                // Worked case: with L unchecked and C checked, the first test fails and the second
                // stores center. R is never tested directly because it is what remains.
                firewallData.ucReportGeneralData.reportHdFtImg.headerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
            } else if (radioButtonCoverHeaderC.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.headerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.headerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
            }

            if (checkBoxCoverFooter.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerCoverItem = true;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.footerCoverItem = false;
            }
            // The same Trim as in validation, so the stored path is exactly the string checkImage
            // was given when the slot was ticked.
            firewallData.ucReportGeneralData.reportHdFtImg.footerCoverImgPath = textBoxCoverFooterPath.Text.Trim();
            if (radioButtonCoverFooterL.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
            } else if (radioButtonCoverFooterC.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.footerCoverPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
            }

            if (checkBoxBodyHeader.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.headerBodyItem = true;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.headerBodyItem = false;
            }
            // Body slots are saved with the same three steps as cover slots: item flag, trimmed
            // path, then position.
            firewallData.ucReportGeneralData.reportHdFtImg.headerBodyImgPath = textBoxBodyHeaderPath.Text.Trim();
            if (radioButtonBodyHeaderL.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.headerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
            } else if (radioButtonBodyHeaderC.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.headerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.headerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
            }

            if (checkBoxBodyFooter.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerBodyItem = true;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.footerBodyItem = false;
            }
            firewallData.ucReportGeneralData.reportHdFtImg.footerBodyImgPath = textBoxBodyFooterPath.Text.Trim();
            if (radioButtonBodyFooterL.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
            } else if (radioButtonBodyFooterC.Checked) {
                firewallData.ucReportGeneralData.reportHdFtImg.footerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
            } else {
                firewallData.ucReportGeneralData.reportHdFtImg.footerBodyPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
            }
            // Always true here, because every failure path has already returned false.
            return ret;
        }
        /// <summary>
        /// openFileDialog1 is shared by all four image slots, so its FileName is reset first. A
        /// previous pick then doesn't carry over into another slot. If the user cancels, the slot's
        /// path is left as it was.
        /// </summary>
        private void showOpenFileDialog(FstaffGui.REPORT_IMAGE_HEADER_FOOTER type) {
            // A local alias for the shared field. Changes made through ofd persist on
            // openFileDialog1 between calls.
            OpenFileDialog ofd = openFileDialog1;
            // Initializes OpenFileDialog.
            ofd.FileName = "";
            // Filter and Title come from the localized strings in FstaffMLStatic.MW, so the text
            // the user sees follows the interface language.
            ofd.Filter = FstaffMLStatic.MW.WORD_IMAGE_FILE;
            ofd.FilterIndex = 0;
            ofd.Title = FstaffMLStatic.MW.WORD_CHOICE_IMAGE_FILE;
            // Show OpenFileDialog.
            if (ofd.ShowDialog(this) == DialogResult.OK) {
                // Only the slot named by type is changed. A type value outside these four changes
                // nothing.
                switch (type) {
                    // The chosen file name is copied unchanged. Trimming happens only when
                    // saveData reads the box.
                    case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd: textBoxCoverHeaderPath.Text = ofd.FileName; break;
                    case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt: textBoxCoverFooterPath.Text = ofd.FileName; break;
                    case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd: textBoxBodyHeaderPath.Text = ofd.FileName; break;
                    case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt: textBoxBodyFooterPath.Text = ofd.FileName; break;
                }
            }
        }
        /// <summary>
        /// Click handlers are wired in InitializeComponent and only forward to the parameterless
        /// methods, which keeps the logic callable without event arguments.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            buttonCancelClick();
        }
        private void buttonOk_Click(object sender, EventArgs e) {
            buttonOkClick();
        }
        /// <summary>
        /// Each browse handler passes the REPORT_IMAGE_HEADER_FOOTER value that tells
        /// showOpenFileDialog which path box to fill.
        /// </summary>
        private void buttonCoverHeader_Click(object sender, System.EventArgs e) {
            showOpenFileDialog(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd);
        }
        private void buttonCoverFooter_Click(object sender, System.EventArgs e) {
            showOpenFileDialog(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt);
        }
        /// <summary>
        /// Wired to buttonBodyHeader, despite its shorter name. buttonFooter_Click below is
        /// likewise wired to buttonBodyFooter.
        /// </summary>
        private void buttonHeader_Click(object sender, System.EventArgs e) {
            showOpenFileDialog(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd);
        }
        private void buttonFooter_Click(object sender, System.EventArgs e) {
            showOpenFileDialog(FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt);
        }
        /// <summary>
        /// Clears only the path; the checkbox keeps its state. A checked item with an empty path is
        /// still sent through checkImage on OK.
        /// </summary>
        private void buttonClrCovHd_Click(object sender, System.EventArgs e) {
            textBoxCoverHeaderPath.Text = "";
        }

        private void buttonClrCovFt_Click(object sender, System.EventArgs e) {
            textBoxCoverFooterPath.Text = "";
        }

        private void buttonClrBdyHd_Click(object sender, System.EventArgs e) {
            textBoxBodyHeaderPath.Text = "";
        }

        private void buttonClrBdyFt_Click(object sender, System.EventArgs e) {
            textBoxBodyFooterPath.Text = "";
        }

        /// <summary>
        /// Releases the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check guards the case where components was never assigned. The base class
            // still disposes the form's controls either way.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, layout and the four report-style items come from the form's resources. The order
        /// of those items must match the indices used in initializeComponent2 and saveData.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportHeadFootImage));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cbChartHighResolution = new System.Windows.Forms.CheckBox();
            this.radioButtonBodyFooterR = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonBodyFooterC = new System.Windows.Forms.RadioButton();
            this.radioButtonBodyFooterL = new System.Windows.Forms.RadioButton();
            this.comboBoxWordReportStyle = new System.Windows.Forms.ComboBox();
            this.radioButtonBodyHeaderR = new System.Windows.Forms.RadioButton();
            this.radioButtonBodyHeaderC = new System.Windows.Forms.RadioButton();
            this.radioButtonBodyHeaderL = new System.Windows.Forms.RadioButton();
            this.buttonBodyFooter = new System.Windows.Forms.Button();
            this.buttonBodyHeader = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxBodyFooter = new System.Windows.Forms.CheckBox();
            this.textBoxBodyFooterPath = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxBodyHeader = new System.Windows.Forms.CheckBox();
            this.textBoxBodyHeaderPath = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonCoverFooter = new System.Windows.Forms.Button();
            this.checkBoxCoverFooter = new System.Windows.Forms.CheckBox();
            this.textBoxCoverFooterPath = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonCoverFooterR = new System.Windows.Forms.RadioButton();
            this.radioButtonCoverFooterC = new System.Windows.Forms.RadioButton();
            this.radioButtonCoverFooterL = new System.Windows.Forms.RadioButton();
            this.groupBoxCoverHd = new System.Windows.Forms.GroupBox();
            this.buttonCoverHeader = new System.Windows.Forms.Button();
            this.checkBoxCoverHeader = new System.Windows.Forms.CheckBox();
            this.textBoxCoverHeaderPath = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonCoverHeaderR = new System.Windows.Forms.RadioButton();
            this.radioButtonCoverHeaderC = new System.Windows.Forms.RadioButton();
            this.radioButtonCoverHeaderL = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxCoverHd.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbChartHighResolution
            // 
            resources.ApplyResources(this.cbChartHighResolution, "cbChartHighResolution");
            this.cbChartHighResolution.Name = "cbChartHighResolution";
            this.cbChartHighResolution.UseVisualStyleBackColor = true;
            // 
            // radioButtonBodyFooterR
            // 
            resources.ApplyResources(this.radioButtonBodyFooterR, "radioButtonBodyFooterR");
            this.radioButtonBodyFooterR.Name = "radioButtonBodyFooterR";
            this.radioButtonBodyFooterR.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioButtonBodyFooterC
            // 
            resources.ApplyResources(this.radioButtonBodyFooterC, "radioButtonBodyFooterC");
            this.radioButtonBodyFooterC.Checked = true;
            this.radioButtonBodyFooterC.Name = "radioButtonBodyFooterC";
            this.radioButtonBodyFooterC.TabStop = true;
            this.radioButtonBodyFooterC.UseVisualStyleBackColor = true;
            // 
            // radioButtonBodyFooterL
            // 
            resources.ApplyResources(this.radioButtonBodyFooterL, "radioButtonBodyFooterL");
            this.radioButtonBodyFooterL.Name = "radioButtonBodyFooterL";
            this.radioButtonBodyFooterL.UseVisualStyleBackColor = true;
            // 
            // comboBoxWordReportStyle
            // 
            this.comboBoxWordReportStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWordReportStyle.FormattingEnabled = true;
            this.comboBoxWordReportStyle.Items.AddRange(new object[] {
            resources.GetString("comboBoxWordReportStyle.Items"),
            resources.GetString("comboBoxWordReportStyle.Items1"),
            resources.GetString("comboBoxWordReportStyle.Items2"),
            resources.GetString("comboBoxWordReportStyle.Items3")});
            resources.ApplyResources(this.comboBoxWordReportStyle, "comboBoxWordReportStyle");
            this.comboBoxWordReportStyle.Name = "comboBoxWordReportStyle";
            // 
            // radioButtonBodyHeaderR
            // 
            resources.ApplyResources(this.radioButtonBodyHeaderR, "radioButtonBodyHeaderR");
            this.radioButtonBodyHeaderR.Name = "radioButtonBodyHeaderR";
            this.radioButtonBodyHeaderR.UseVisualStyleBackColor = true;
            // 
            // radioButtonBodyHeaderC
            // 
            resources.ApplyResources(this.radioButtonBodyHeaderC, "radioButtonBodyHeaderC");
            this.radioButtonBodyHeaderC.Checked = true;
            this.radioButtonBodyHeaderC.Name = "radioButtonBodyHeaderC";
            this.radioButtonBodyHeaderC.TabStop = true;
            this.radioButtonBodyHeaderC.UseVisualStyleBackColor = true;
            // 
            // radioButtonBodyHeaderL
            // 
            resources.ApplyResources(this.radioButtonBodyHeaderL, "radioButtonBodyHeaderL");
            this.radioButtonBodyHeaderL.Name = "radioButtonBodyHeaderL";
            this.radioButtonBodyHeaderL.UseVisualStyleBackColor = true;
            // 
            // buttonBodyFooter
            // 
            resources.ApplyResources(this.buttonBodyFooter, "buttonBodyFooter");
            this.buttonBodyFooter.Name = "buttonBodyFooter";
            this.buttonBodyFooter.UseVisualStyleBackColor = true;
            this.buttonBodyFooter.Click += new System.EventHandler(this.buttonFooter_Click);
            // 
            // buttonBodyHeader
            // 
            resources.ApplyResources(this.buttonBodyHeader, "buttonBodyHeader");
            this.buttonBodyHeader.Name = "buttonBodyHeader";
            this.buttonBodyHeader.UseVisualStyleBackColor = true;
            this.buttonBodyHeader.Click += new System.EventHandler(this.buttonHeader_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonBodyFooter);
            this.groupBox5.Controls.Add(this.checkBoxBodyFooter);
            this.groupBox5.Controls.Add(this.textBoxBodyFooterPath);
            this.groupBox5.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // checkBoxBodyFooter
            // 
            resources.ApplyResources(this.checkBoxBodyFooter, "checkBoxBodyFooter");
            this.checkBoxBodyFooter.Name = "checkBoxBodyFooter";
            this.checkBoxBodyFooter.UseVisualStyleBackColor = true;
            // 
            // textBoxBodyFooterPath
            // 
            resources.ApplyResources(this.textBoxBodyFooterPath, "textBoxBodyFooterPath");
            this.textBoxBodyFooterPath.Name = "textBoxBodyFooterPath";
            this.textBoxBodyFooterPath.ReadOnly = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonBodyFooterR);
            this.panel2.Controls.Add(this.radioButtonBodyFooterC);
            this.panel2.Controls.Add(this.radioButtonBodyFooterL);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonBodyHeader);
            this.groupBox7.Controls.Add(this.checkBoxBodyHeader);
            this.groupBox7.Controls.Add(this.textBoxBodyHeaderPath);
            this.groupBox7.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // checkBoxBodyHeader
            // 
            resources.ApplyResources(this.checkBoxBodyHeader, "checkBoxBodyHeader");
            this.checkBoxBodyHeader.Name = "checkBoxBodyHeader";
            this.checkBoxBodyHeader.UseVisualStyleBackColor = true;
            // 
            // textBoxBodyHeaderPath
            // 
            resources.ApplyResources(this.textBoxBodyHeaderPath, "textBoxBodyHeaderPath");
            this.textBoxBodyHeaderPath.Name = "textBoxBodyHeaderPath";
            this.textBoxBodyHeaderPath.ReadOnly = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel3);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonBodyHeaderR);
            this.panel3.Controls.Add(this.radioButtonBodyHeaderC);
            this.panel3.Controls.Add(this.radioButtonBodyHeaderL);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBoxCoverHd);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonCoverFooter);
            this.groupBox2.Controls.Add(this.checkBoxCoverFooter);
            this.groupBox2.Controls.Add(this.textBoxCoverFooterPath);
            this.groupBox2.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // buttonCoverFooter
            // 
            resources.ApplyResources(this.buttonCoverFooter, "buttonCoverFooter");
            this.buttonCoverFooter.Name = "buttonCoverFooter";
            this.buttonCoverFooter.UseVisualStyleBackColor = true;
            this.buttonCoverFooter.Click += new System.EventHandler(this.buttonCoverFooter_Click);
            // 
            // checkBoxCoverFooter
            // 
            resources.ApplyResources(this.checkBoxCoverFooter, "checkBoxCoverFooter");
            this.checkBoxCoverFooter.Name = "checkBoxCoverFooter";
            this.checkBoxCoverFooter.UseVisualStyleBackColor = true;
            // 
            // textBoxCoverFooterPath
            // 
            resources.ApplyResources(this.textBoxCoverFooterPath, "textBoxCoverFooterPath");
            this.textBoxCoverFooterPath.Name = "textBoxCoverFooterPath";
            this.textBoxCoverFooterPath.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonCoverFooterR);
            this.panel1.Controls.Add(this.radioButtonCoverFooterC);
            this.panel1.Controls.Add(this.radioButtonCoverFooterL);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButtonCoverFooterR
            // 
            resources.ApplyResources(this.radioButtonCoverFooterR, "radioButtonCoverFooterR");
            this.radioButtonCoverFooterR.Name = "radioButtonCoverFooterR";
            this.radioButtonCoverFooterR.UseVisualStyleBackColor = true;
            // 
            // radioButtonCoverFooterC
            // 
            resources.ApplyResources(this.radioButtonCoverFooterC, "radioButtonCoverFooterC");
            this.radioButtonCoverFooterC.Checked = true;
            this.radioButtonCoverFooterC.Name = "radioButtonCoverFooterC";
            this.radioButtonCoverFooterC.TabStop = true;
            this.radioButtonCoverFooterC.UseVisualStyleBackColor = true;
            // 
            // radioButtonCoverFooterL
            // 
            resources.ApplyResources(this.radioButtonCoverFooterL, "radioButtonCoverFooterL");
            this.radioButtonCoverFooterL.Name = "radioButtonCoverFooterL";
            this.radioButtonCoverFooterL.UseVisualStyleBackColor = true;
            // 
            // groupBoxCoverHd
            // 
            this.groupBoxCoverHd.Controls.Add(this.buttonCoverHeader);
            this.groupBoxCoverHd.Controls.Add(this.checkBoxCoverHeader);
            this.groupBoxCoverHd.Controls.Add(this.textBoxCoverHeaderPath);
            this.groupBoxCoverHd.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.groupBoxCoverHd, "groupBoxCoverHd");
            this.groupBoxCoverHd.Name = "groupBoxCoverHd";
            this.groupBoxCoverHd.TabStop = false;
            // 
            // buttonCoverHeader
            // 
            resources.ApplyResources(this.buttonCoverHeader, "buttonCoverHeader");
            this.buttonCoverHeader.Name = "buttonCoverHeader";
            this.buttonCoverHeader.UseVisualStyleBackColor = true;
            this.buttonCoverHeader.Click += new System.EventHandler(this.buttonCoverHeader_Click);
            // 
            // checkBoxCoverHeader
            // 
            resources.ApplyResources(this.checkBoxCoverHeader, "checkBoxCoverHeader");
            this.checkBoxCoverHeader.Name = "checkBoxCoverHeader";
            this.checkBoxCoverHeader.UseVisualStyleBackColor = true;
            // 
            // textBoxCoverHeaderPath
            // 
            resources.ApplyResources(this.textBoxCoverHeaderPath, "textBoxCoverHeaderPath");
            this.textBoxCoverHeaderPath.Name = "textBoxCoverHeaderPath";
            this.textBoxCoverHeaderPath.ReadOnly = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panel4);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonCoverHeaderR);
            this.panel4.Controls.Add(this.radioButtonCoverHeaderC);
            this.panel4.Controls.Add(this.radioButtonCoverHeaderL);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // radioButtonCoverHeaderR
            // 
            resources.ApplyResources(this.radioButtonCoverHeaderR, "radioButtonCoverHeaderR");
            this.radioButtonCoverHeaderR.Name = "radioButtonCoverHeaderR";
            this.radioButtonCoverHeaderR.UseVisualStyleBackColor = true;
            // 
            // radioButtonCoverHeaderC
            // 
            resources.ApplyResources(this.radioButtonCoverHeaderC, "radioButtonCoverHeaderC");
            this.radioButtonCoverHeaderC.Checked = true;
            this.radioButtonCoverHeaderC.Name = "radioButtonCoverHeaderC";
            this.radioButtonCoverHeaderC.TabStop = true;
            this.radioButtonCoverHeaderC.UseVisualStyleBackColor = true;
            // 
            // radioButtonCoverHeaderL
            // 
            resources.ApplyResources(this.radioButtonCoverHeaderL, "radioButtonCoverHeaderL");
            this.radioButtonCoverHeaderL.Name = "radioButtonCoverHeaderL";
            this.radioButtonCoverHeaderL.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox1);
            this.groupBox11.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cbChartHighResolution);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.comboBoxWordReportStyle);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // FormSetReportHeadFootImage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetReportHeadFootImage";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCoverHd.ResumeLayout(false);
            this.groupBoxCoverHd.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
