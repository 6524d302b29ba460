/*
 * Lets the user pick one of five HTML report styles and writes the choice into
 * firewallData.ucReportGeneralData.htmlReportStyle. The constructor that takes data loads the
 * stored style into the combo box. OK runs saveData, which maps the index back to a style and
 * always returns true, so OK always closes the form. Cancel closes without touching the data,
 * because only saveData writes to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    /// <summary>
    /// HTMLレポートのスタイル設定画面。firewallData.ucReportGeneralData.htmlReportStyle を編集する。
    /// OKで書き込み、キャンセルでは何も変えない。
    /// </summary>
    public class FormHtmlReportSettings : Form {
        public FirewallData firewallData;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxHtmlReportStyle;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Builds only the controls, so firewallData stays unset and no style is selected.
        /// </summary>
        public FormHtmlReportSettings() {
            InitializeComponent();
        }
        public FormHtmlReportSettings(FirewallData firewallData) {
            InitializeComponent();
            // firewallData has to be set before initializeComponent2, which reads the current
            // style from it.
            this.firewallData = firewallData;
            initializeComponent2();
            // Focus starts on Cancel and the form sets no AcceptButton, so pressing Enter on the
            // first focus cancels instead of saving.
            ActiveControl = buttonCancel;
        }
        private void initializeComponent2() {
            // Client settting color check
            if (FstaffCommonStatic.isFormColorChange) {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
            // The combo items are in the order of HTML_REPORT_STYLE, so the index is the enum
            // value. saveData uses the same mapping.
            switch (firewallData.ucReportGeneralData.htmlReportStyle) {
                // For example, a stored Red1 selects index 3, the fourth item, レッド1.
                case FstaffGui.HTML_REPORT_STYLE.None: this.comboBoxHtmlReportStyle.SelectedIndex = 0; break;
                case FstaffGui.HTML_REPORT_STYLE.Blue1: this.comboBoxHtmlReportStyle.SelectedIndex = 1; break;
                case FstaffGui.HTML_REPORT_STYLE.Blue2: this.comboBoxHtmlReportStyle.SelectedIndex = 2; break;
                case FstaffGui.HTML_REPORT_STYLE.Red1: this.comboBoxHtmlReportStyle.SelectedIndex = 3; break;
                case FstaffGui.HTML_REPORT_STYLE.Red2: this.comboBoxHtmlReportStyle.SelectedIndex = 4; break;
            }
        }
        private void buttonCancelClick() {
            // Nothing is written on this path, so the stored style keeps its value.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void buttonOkClick() {
            if (saveData()) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private bool saveData() {
            // A style that matched no case on loading leaves SelectedIndex at -1, which is saved
            // as the default style, Blue1.
            switch (this.comboBoxHtmlReportStyle.SelectedIndex) {
                case 0: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.None; break;
                case 1: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Blue1; break;
                case 2: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Blue2; break;
                case 3: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Red1; break;
                case 4: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Red2; break;
                default: firewallData.ucReportGeneralData.htmlReportStyle = FstaffGui.HTML_REPORT_STYLE.Blue1; break;
            }
            // The combo box is a DropDownList, so its index can only be -1 to 4, and every case
            // above handles one of those values.
            return true;
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            buttonCancelClick();
        }
        private void buttonOk_Click(object sender, EventArgs e) {
            buttonOkClick();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxHtmlReportStyle = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxHtmlReportStyle);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HTMLレポート";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "スタイル :";
            // 
            // comboBoxHtmlReportStyle
            // 
            this.comboBoxHtmlReportStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHtmlReportStyle.FormattingEnabled = true;
            // The order must follow HTML_REPORT_STYLE: None, Blue1, Blue2, Red1, Red2.
            this.comboBoxHtmlReportStyle.Items.AddRange(new object[] {
            "標準（装飾なし）",
            "ブルー1",
            "ブルー2",
            "レッド1",
            "レッド2"});
            this.comboBoxHtmlReportStyle.Location = new System.Drawing.Point(80, 20);
            this.comboBoxHtmlReportStyle.Name = "comboBoxHtmlReportStyle";
            this.comboBoxHtmlReportStyle.Size = new System.Drawing.Size(220, 20);
            this.comboBoxHtmlReportStyle.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(176, 80);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(257, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = FstaffMLStatic.MW.WORD_CANCEL;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormHtmlReportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHtmlReportSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HTMLレポート設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
