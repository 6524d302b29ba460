/*
 * Edits the report-notification mail settings kept in a firewall's ucReportGeneralData. The
 * two-argument constructor copies the stored values into the controls and then runs both enable
 * handlers, so the panels match the loaded checkboxes. OK calls saveData, which validates the
 * input only while notification is on. On success it writes every field back and closes with
 * DialogResult.OK; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff 
{
	public class FormReportMail : Form {

		public FirewallData firewallData;

	    private System.ComponentModel.IContainer components;
	    private Button buttonOk;
	    private Button buttonCancel;
		private GroupBox groupBox4;
	    private Panel panel2;
        private GroupBox groupBox1;
        private RadioButton radioButtonAttachAll;
        private RadioButton radioButtonAttachOne;
        private CheckBox checkBoxAttachment;
        private TextBox textBoxMailAddr;
        private Label label16;
        private TextBox textBoxMailBody;
        private Label label17;
        private TextBox textBoxMailSubject;
        private Label label18;
        private Label label1;
        private TextBox textBoxMailSubjectFilter;
        private CheckBox checkBoxReportNotify;
        private Panel panelAttach;

        /// <summary>
        /// Controls must exist before InitializeComponent2 fills them, so the designer step comes
        /// first.
        /// </summary>
        public FormReportMail(FirewallData firewallData) {
            this.firewallData = firewallData;

            InitializeComponent();

            InitializeComponent2();

            // Focus starts on Cancel.
            this.ActiveControl = this.buttonCancel;
        }

        private void InitializeComponent2() {
            checkBoxReportNotify.Checked = firewallData.ucReportGeneralData.reportNotify;
            textBoxMailAddr.Text = firewallData.ucReportGeneralData.mailAddr;
            
            textBoxMailSubject.Text = firewallData.ucReportGeneralData.mailSubject;
            textBoxMailSubjectFilter.Text = firewallData.ucReportGeneralData.mailSubjectFilter;
            checkBoxAttachment.Checked = firewallData.ucReportGeneralData.mailAttachment;

            // The stored flag overrides the designer default, which checks the single-attachment
            // option.
            if (firewallData.ucReportGeneralData.mailAttachmentOne) {
                radioButtonAttachOne.Checked = true;
            }
            else {
                radioButtonAttachAll.Checked = true;
            }
            
            // Stored body lines are joined with CRLF for the multi-line box; saveData splits them
            // back through Lines.
            textBoxMailBody.Text = FstaffUtil.listToString(firewallData.ucReportGeneralData.mailBody, "\r\n");

            // Setting Checked in code may already raise the handlers, but the explicit calls also
            // set the panels when the loaded value equals the current one.
            checkBoxAttachmentCheckedChanged();
            checkBoxReportNotifyCheckedChanged();
        }
        
        /// <summary>
        /// データ保存のメソッドです
        /// <para>入手する情報はメソッドパラメータのFirewallDataクラスオブジェクトに設定します</para>
        /// <para>FirewallDataクラスのオブジェクトはFW情報一括管理にも存在し、最後に破棄したタイミングでファイルに出力する形となっています</para>
        /// <para>処理状況によって、FirewallDataクラスのオブジェクト参照先を変更することで、データの破棄を防ぐことが可能です</para>
        /// </summary>
        /// <param name="fd">FirewallDataクラスのオブジェクトを指定します</param>
        /// <returns>検証で不正値が発見されなかった場合のみtrueを返します</returns>
        private bool saveData(FirewallData fd) {
        	// Emailアドレスは入力されていない状態での通知はしない
            bool ret = true;
            
            FstaffErrMsg errMsg = new FstaffErrMsg();
            DataCheck dataCheck = new DataCheck();

            // With notification off, nothing is validated and all fields are saved as entered.
            if (checkBoxReportNotify.Checked) {
                string mailAddr = textBoxMailAddr.Text;
                if (mailAddr.Trim().Length == 0) {
                    ErrorMessage eMsg = new ErrorMessage();
                    eMsg.name = FstaffMLStatic.MW.WORD_NOTICE_ADDR;
                    eMsg.value = "";
                    eMsg.detail = FstaffMLStatic.MW.WORD_NOT_SET_NOTICE_ADDR;
                    eMsg.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dataCheck.setErrorMsg(eMsg);
                    ret = false;
                }
                else {
                    // A blank entry between commas fails: "a@x,,b@x" splits into three parts and
                    // the empty middle part adds one message, then the loop stops.
                    string[] emailList = mailAddr.Split(',');
                    foreach (string addr in emailList) {
                        if (addr.Trim().Length == 0) {
                            ErrorMessage eMsg = new ErrorMessage();
                            eMsg.name = FstaffMLStatic.MW.WORD_NOTICE_ADDR;
                            eMsg.value = mailAddr;
                            eMsg.detail = FstaffMLStatic.MW.WORD_NOT_SET_NOTICE_ADDR2;
                            eMsg.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                            dataCheck.setErrorMsg(eMsg);
                            ret = false;
                            break;
                        }
                    }
                }
                // The &= form still evaluates each check after ret becomes false, so all problems
                // reach a single error dialog.
                ret &= dataCheck.checkMailAddrMulti(textBoxMailAddr.Text, FstaffMLStatic.MW.WORD_NOTICE_ADDR);
                // The subject filter is checked whenever notification is on, even while the
                // attachment option disables its box.
                ret &= dataCheck.checkMinMaxStrings(textBoxMailSubject.Text,
                                                    FstaffMLStatic.MW.WORD_SUBJECT, 1, 200);
                ret &= dataCheck.checkMinMaxStrings(textBoxMailSubjectFilter.Text,
                                                    FstaffMLStatic.MW.WORD_SUBJECT_FILTER, 1, 200);
                ret &= dataCheck.checkMinMaxStrings(textBoxMailBody.Text,
                                                    FstaffMLStatic.MW.WORD_MAILBODY, 1, 4000);
            }

            // On any failure fd is left untouched.
            if (!ret) {
                FormError ferror = new FormError(dataCheck.getErrMsgList());
                ferror.ShowDialog();
                return false;
            }
            
            fd.ucReportGeneralData.reportNotify = checkBoxReportNotify.Checked;
            fd.ucReportGeneralData.mailAddr = textBoxMailAddr.Text;
            fd.ucReportGeneralData.mailSubject = textBoxMailSubject.Text;
            fd.ucReportGeneralData.mailSubjectFilter = textBoxMailSubjectFilter.Text;
            fd.ucReportGeneralData.mailAttachment = checkBoxAttachment.Checked;

            if (radioButtonAttachOne.Checked) {
                fd.ucReportGeneralData.mailAttachmentOne = true;
            }
            else {
                fd.ucReportGeneralData.mailAttachmentOne = false;
            }
            
            // The body list is rebuilt from the box's lines; blank lines are kept as empty
            // entries.
            fd.ucReportGeneralData.mailBody.Clear();
            for (int i = 0; i < textBoxMailBody.Lines.Length; i++) {
                string mailBodyLine = textBoxMailBody.Lines[i];
                fd.ucReportGeneralData.mailBody.Add(mailBodyLine);
            }

            return ret;
        }

        /// <summary>
        /// レポート通知設定する画面の設定ボタンの動作です
        /// <para>引数の検証処理を行い、異常があればエラー画面を表示します</para>
        /// </summary>
        private void buttonOkClick() {
            if (saveData(firewallData)) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Disabling panel2 greys out every mail field at once.
        /// </summary>
        private void checkBoxReportNotifyCheckedChanged() {
            if (checkBoxReportNotify.Checked) {
                panel2.Enabled = true;
            }
            else {
                panel2.Enabled = false;
            }
        }

        /// <summary>
        /// The subject filter box is enabled and disabled together with the attachment choices.
        /// </summary>
        private void checkBoxAttachmentCheckedChanged() {
            if (checkBoxAttachment.Checked) {
                panelAttach.Enabled = true;
                textBoxMailSubjectFilter.Enabled = true;
            }
            else {
                panelAttach.Enabled = false;
                textBoxMailSubjectFilter.Enabled = false;
            }
        }

	    /// <summary>
	    /// Loads no data and leaves firewallData null, so the OK button needs the constructor that
	    /// takes FirewallData.
	    /// </summary>
	    public FormReportMail() {
	        InitializeComponent();
	    }
		
		private void buttonOk_Click(object sender, EventArgs e)
		{
			this.buttonOkClick();
		}

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxReportNotify_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxReportNotifyCheckedChanged();
        }

        private void checkBoxAttachment_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxAttachmentCheckedChanged();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportMail));

            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxReportNotify = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMailSubjectFilter = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelAttach = new System.Windows.Forms.Panel();
            this.radioButtonAttachAll = new System.Windows.Forms.RadioButton();
            this.radioButtonAttachOne = new System.Windows.Forms.RadioButton();
            this.checkBoxAttachment = new System.Windows.Forms.CheckBox();
            this.textBoxMailAddr = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxMailBody = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxMailSubject = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelAttach.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.groupBox4.Controls.Add(this.checkBoxReportNotify);
            this.groupBox4.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.checkBoxReportNotify, "checkBoxReportNotify");
            this.checkBoxReportNotify.Name = "checkBoxReportNotify";
            this.checkBoxReportNotify.UseVisualStyleBackColor = true;
            this.checkBoxReportNotify.CheckedChanged += new System.EventHandler(this.checkBoxReportNotify_CheckedChanged);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxMailSubjectFilter);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.textBoxMailAddr);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBoxMailBody);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.textBoxMailSubject);
            this.panel2.Controls.Add(this.label18);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.textBoxMailSubjectFilter, "textBoxMailSubjectFilter");
            this.textBoxMailSubjectFilter.Name = "textBoxMailSubjectFilter";
            this.groupBox1.Controls.Add(this.panelAttach);
            this.groupBox1.Controls.Add(this.checkBoxAttachment);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.panelAttach.Controls.Add(this.radioButtonAttachAll);
            this.panelAttach.Controls.Add(this.radioButtonAttachOne);
            resources.ApplyResources(this.panelAttach, "panelAttach");
            this.panelAttach.Name = "panelAttach";
            resources.ApplyResources(this.radioButtonAttachAll, "radioButtonAttachAll");
            this.radioButtonAttachAll.Name = "radioButtonAttachAll";
            this.radioButtonAttachAll.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButtonAttachOne, "radioButtonAttachOne");
            this.radioButtonAttachOne.Checked = true;
            this.radioButtonAttachOne.Name = "radioButtonAttachOne";
            this.radioButtonAttachOne.TabStop = true;
            this.radioButtonAttachOne.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkBoxAttachment, "checkBoxAttachment");
            this.checkBoxAttachment.Name = "checkBoxAttachment";
            this.checkBoxAttachment.UseVisualStyleBackColor = true;
            this.checkBoxAttachment.CheckedChanged += new System.EventHandler(this.checkBoxAttachment_CheckedChanged);
            resources.ApplyResources(this.textBoxMailAddr, "textBoxMailAddr");
            this.textBoxMailAddr.Name = "textBoxMailAddr";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.textBoxMailBody, "textBoxMailBody");
            this.textBoxMailBody.Name = "textBoxMailBody";
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.textBoxMailSubject, "textBoxMailSubject");
            this.textBoxMailSubject.Name = "textBoxMailSubject";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportMail";
            this.ShowIcon = false;
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelAttach.ResumeLayout(false);
            this.panelAttach.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
