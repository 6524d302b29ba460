/*
 * A modal dialog for editing the report keyword filter. When it is given a FirewallData, it copies
 * five report-filter settings from ucReportGeneralData into its controls. Check boxes switch the
 * matching panel and text boxes on or off. On OK, saveData checks each enabled keyword list,
 * gathers every error into one DataCheck and shows them together in a FormError; only when there
 * are no errors does it write all five values back and close with DialogResult.OK. Cancel closes
 * without writing anything.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// Modal dialog that edits the report keyword filter settings held in
	/// firewallData.ucReportGeneralData. Both keyword lists use "|" as the separator.
	/// </summary>
	public class FormSetFilterKeyWord : Form
	{
		/// <summary>
		/// This object is read by InitializeComponent2 and written only by saveData after
		/// validation passes. The parameterless constructor leaves it unset and loads nothing into
		/// the controls.
		/// </summary>
		public FirewallData firewallData;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBoxRepFilKeyWord;

		private Panel panelRepFilKeyWord;

		private TextBox textBoxRepFilKeyWord;

		private Label labelRepFilKeyWord;

		private CheckBox checkBoxRepFilKeyWord;

		private Button buttonOk;

		private Button buttonCancel;

		private TextBox textBoxRepFilExKeyWord;

		private CheckBox checkBoxTypeExclude;

		private CheckBox checkBoxTypeInclude;

		public FormSetFilterKeyWord()
		{
			this.InitializeComponent();
		}

		public FormSetFilterKeyWord(FirewallData firewallData)
		{
			this.firewallData = firewallData;
			this.InitializeComponent();
			// This must run after InitializeComponent because it writes to the controls that
			// InitializeComponent creates.
			this.InitializeComponent2();
			// The dialog opens with focus on Cancel rather than on the first input control.
			this.ActiveControl = this.buttonCancel;
		}

		private void InitializeComponent2()
		{
			this.checkBoxRepFilKeyWord.Checked = this.firewallData.ucReportGeneralData.isReportFilterEnabled;
			this.textBoxRepFilKeyWord.Text = this.firewallData.ucReportGeneralData.reportFilterKeyword;
			// Setting Checked raises CheckedChanged only when the value actually changes. A stored
			// false leaves the defaults untouched, so the enabled states are set here explicitly
			// rather than left to the handlers.
			this.panelRepFilKeyWord.Enabled = this.checkBoxRepFilKeyWord.Checked;
			// The same reasoning applies to the two type check boxes, because their handlers run
			// only on a real change. This is why both text boxes get their enabled state directly
			// below.
			this.checkBoxTypeInclude.Checked = this.firewallData.ucReportGeneralData.isReportFilterIncludeEnabled;
			this.checkBoxTypeExclude.Checked = this.firewallData.ucReportGeneralData.isReportFilterExcludeEnabled;
			this.textBoxRepFilExKeyWord.Text = this.firewallData.ucReportGeneralData.reportFilterExKeyword;
			this.textBoxRepFilKeyWord.Enabled = this.checkBoxTypeInclude.Checked;
			this.textBoxRepFilExKeyWord.Enabled = this.checkBoxTypeExclude.Checked;
		}

		private void buttonOkClick()
		{
			// On failure the dialog stays open so the user can correct the input.
			if (this.saveData(this.firewallData))
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		/// <summary>
		/// Returns true only when every enabled list passes. As an example, with the master and
		/// include boxes checked and the include text "a||b", Split gives ["a", "", "b"], index 1
		/// is empty, one error carrying value "a||b" is added, and the method returns false without
		/// saving.
		/// </summary>
		private bool saveData(FirewallData fd)
		{
			bool isValid = true;
			// All errors from both lists collect in this one instance, so the user sees them in a
			// single FormError.
			DataCheck dataCheck = new DataCheck();
			// When filtering is off, neither list is validated, and the saved text may be blank.
			if (this.checkBoxRepFilKeyWord.Checked)
			{
				if (this.checkBoxTypeInclude.Checked)
				{
					// A whitespace-only list counts as blank. Individual entries are not trimmed,
					// though, so "a| |b" passes while "a||b", "a|" and "|a" fail because Split
					// yields an empty entry.
					if (this.textBoxRepFilKeyWord.Text.Trim().Length == 0)
					{
						isValid = false;
						ErrorMessage errorMessage = new ErrorMessage();
						errorMessage.name = FstaffMLStatic.MW.WORD_REPORT_FILTER_KEYWORD + " - " + FstaffMLStatic.MW.WORD_KEYWORD_INCLUDE;
						// The value is left blank because the text was only whitespace, so there
						// is nothing useful to show.
						errorMessage.value = "";
						errorMessage.detail = FstaffMLStatic.MW.WORD_KEYWORD + FstaffMLStatic.MW.WORD_NOT_SET;
						errorMessage.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
						dataCheck.setErrorMsg(errorMessage);
					}
					else
					{
						string keywordText = this.textBoxRepFilKeyWord.Text;
						// Split keeps empty entries, so a leading, trailing or doubled separator
						// produces an empty string that the loop below catches.
						string[] keywords = keywordText.Split(new char[]
						{
							'|'
						});
						for (int i = 0; i < keywords.Length; i++)
						{
							string keyword = keywords[i];
							if (keyword.Length == 0)
							{
								ErrorMessage errorMessage = new ErrorMessage();
								errorMessage.name = FstaffMLStatic.MW.WORD_REPORT_FILTER_KEYWORD + " - " + FstaffMLStatic.MW.WORD_KEYWORD_INCLUDE;
								// The whole list is reported, not the empty entry, so the user can
								// see where the stray separator sits.
								errorMessage.value = keywordText;
								errorMessage.detail = FstaffMLStatic.MW.WORD_NOT_SET_KEYWORD2;
								dataCheck.setErrorMsg(errorMessage);
								isValid = false;
								// Only one error is reported per list, however many empty entries
								// it has.
								break;
							}
						}
					}
				}
				// The exclude list is checked even when the include list failed, so errors from
				// both lists are shown together.
				if (this.checkBoxTypeExclude.Checked)
				{
					if (this.textBoxRepFilExKeyWord.Text.Trim().Length == 0)
					{
						isValid = false;
						ErrorMessage errorMessage = new ErrorMessage();
						errorMessage.name = FstaffMLStatic.MW.WORD_REPORT_FILTER_KEYWORD + " - " + FstaffMLStatic.MW.WORD_KEYWORD_EXCLUDE;
						errorMessage.value = "";
						errorMessage.detail = FstaffMLStatic.MW.WORD_KEYWORD + FstaffMLStatic.MW.WORD_NOT_SET;
						errorMessage.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
						dataCheck.setErrorMsg(errorMessage);
					}
					else
					{
						string exKeywordText = this.textBoxRepFilExKeyWord.Text;
						string[] exKeywords = exKeywordText.Split(new char[]
						{
							'|'
						});
						for (int j = 0; j < exKeywords.Length; j++)
						{
							string exKeyword = exKeywords[j];
							if (exKeyword.Length == 0)
							{
								ErrorMessage errorMessage = new ErrorMessage();
								errorMessage.name = FstaffMLStatic.MW.WORD_REPORT_FILTER_KEYWORD + " - " + FstaffMLStatic.MW.WORD_KEYWORD_EXCLUDE;
								errorMessage.value = exKeywordText;
								errorMessage.detail = FstaffMLStatic.MW.WORD_NOT_SET_KEYWORD2;
								dataCheck.setErrorMsg(errorMessage);
								isValid = false;
								break;
							}
						}
					}
				}
			}
			// The error dialog is modal, and returning false leaves the settings unchanged and the
			// form open.
			if (!isValid)
			{
				FormError formError = new FormError(dataCheck.getErrMsgList());
				formError.ShowDialog();
				return false;
			}
			// Nothing is written until every check passes. Text from disabled boxes is still
			// saved, untrimmed.
			fd.ucReportGeneralData.isReportFilterEnabled = this.checkBoxRepFilKeyWord.Checked;
			// The include text is saved even when the include box is unchecked, so it comes back
			// on the next open.
			fd.ucReportGeneralData.reportFilterKeyword = this.textBoxRepFilKeyWord.Text;
			fd.ucReportGeneralData.isReportFilterIncludeEnabled = this.checkBoxTypeInclude.Checked;
			fd.ucReportGeneralData.isReportFilterExcludeEnabled = this.checkBoxTypeExclude.Checked;
			fd.ucReportGeneralData.reportFilterExKeyword = this.textBoxRepFilExKeyWord.Text;
			return isValid;
		}

		/// <summary>
		/// Closes without calling saveData, so firewallData is left unchanged.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			this.buttonOkClick();
		}

		private void checkBoxRepFilKeyWord_CheckedChanged(object sender, EventArgs e)
		{
			this.checkBoxRepFilKeyWordCheckedChanged();
		}

		/// <summary>
		/// Disabling the panel also disables both type check boxes and both text boxes inside it.
		/// Their checked state and text are kept, so turning the master box back on restores them
		/// as they were.
		/// </summary>
		private void checkBoxRepFilKeyWordCheckedChanged()
		{
			if (this.checkBoxRepFilKeyWord.Checked)
			{
				this.panelRepFilKeyWord.Enabled = true;
				return;
			}
			this.panelRepFilKeyWord.Enabled = false;
		}

		/// <summary>
		/// Unchecking only greys the box out; its text stays and is still saved.
		/// </summary>
		private void checkBoxTypeInclude_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxRepFilKeyWord.Enabled = this.checkBoxTypeInclude.Checked;
		}

		private void checkBoxTypeExclude_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxRepFilExKeyWord.Enabled = this.checkBoxTypeExclude.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The master check box is added to the group box, not the panel, so it stays usable when
		/// the panel is disabled. The CheckedChanged handlers are attached here, so they can only
		/// react to the values that InitializeComponent2 assigns later.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormSetFilterKeyWord));
			this.groupBoxRepFilKeyWord = new GroupBox();
			this.panelRepFilKeyWord = new Panel();
			this.textBoxRepFilExKeyWord = new TextBox();
			this.checkBoxTypeExclude = new CheckBox();
			this.checkBoxTypeInclude = new CheckBox();
			this.textBoxRepFilKeyWord = new TextBox();
			this.labelRepFilKeyWord = new Label();
			this.checkBoxRepFilKeyWord = new CheckBox();
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.groupBoxRepFilKeyWord.SuspendLayout();
			this.panelRepFilKeyWord.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.groupBoxRepFilKeyWord, "groupBoxRepFilKeyWord");
			this.groupBoxRepFilKeyWord.Controls.Add(this.panelRepFilKeyWord);
			this.groupBoxRepFilKeyWord.Controls.Add(this.checkBoxRepFilKeyWord);
			this.groupBoxRepFilKeyWord.Name = "groupBoxRepFilKeyWord";
			this.groupBoxRepFilKeyWord.TabStop = false;
			componentResourceManager.ApplyResources(this.panelRepFilKeyWord, "panelRepFilKeyWord");
			this.panelRepFilKeyWord.Controls.Add(this.textBoxRepFilExKeyWord);
			this.panelRepFilKeyWord.Controls.Add(this.checkBoxTypeExclude);
			this.panelRepFilKeyWord.Controls.Add(this.checkBoxTypeInclude);
			this.panelRepFilKeyWord.Controls.Add(this.textBoxRepFilKeyWord);
			this.panelRepFilKeyWord.Controls.Add(this.labelRepFilKeyWord);
			this.panelRepFilKeyWord.Name = "panelRepFilKeyWord";
			componentResourceManager.ApplyResources(this.textBoxRepFilExKeyWord, "textBoxRepFilExKeyWord");
			this.textBoxRepFilExKeyWord.Name = "textBoxRepFilExKeyWord";
			componentResourceManager.ApplyResources(this.checkBoxTypeExclude, "checkBoxTypeExclude");
			this.checkBoxTypeExclude.Name = "checkBoxTypeExclude";
			this.checkBoxTypeExclude.UseVisualStyleBackColor = true;
			this.checkBoxTypeExclude.CheckedChanged += new EventHandler(checkBoxTypeExclude_CheckedChanged);
			componentResourceManager.ApplyResources(this.checkBoxTypeInclude, "checkBoxTypeInclude");
			this.checkBoxTypeInclude.Name = "checkBoxTypeInclude";
			this.checkBoxTypeInclude.UseVisualStyleBackColor = true;
			this.checkBoxTypeInclude.CheckedChanged += new EventHandler(checkBoxTypeInclude_CheckedChanged);
			componentResourceManager.ApplyResources(this.textBoxRepFilKeyWord, "textBoxRepFilKeyWord");
			this.textBoxRepFilKeyWord.Name = "textBoxRepFilKeyWord";
			componentResourceManager.ApplyResources(this.labelRepFilKeyWord, "labelRepFilKeyWord");
			this.labelRepFilKeyWord.Name = "labelRepFilKeyWord";
			componentResourceManager.ApplyResources(this.checkBoxRepFilKeyWord, "checkBoxRepFilKeyWord");
			this.checkBoxRepFilKeyWord.Name = "checkBoxRepFilKeyWord";
			this.checkBoxRepFilKeyWord.UseVisualStyleBackColor = true;
			this.checkBoxRepFilKeyWord.CheckedChanged += new EventHandler(checkBoxRepFilKeyWord_CheckedChanged);
			componentResourceManager.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(buttonOk_Click);
			componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(buttonCancel_Click);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.buttonOk);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.groupBoxRepFilKeyWord);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormSetFilterKeyWord";
			base.ShowIcon = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			this.groupBoxRepFilKeyWord.ResumeLayout(false);
			this.groupBoxRepFilKeyWord.PerformLayout();
			this.panelRepFilKeyWord.ResumeLayout(false);
			this.panelRepFilKeyWord.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
