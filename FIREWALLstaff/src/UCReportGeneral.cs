/*
 * Shows and edits the report settings kept in firewallData.ucReportGeneralData: the Word and HTML
 * save folders, the daily, weekly, monthly and yearly schedules, which report kinds to produce,
 * and the keyword filter, DNS, filter-report and mail options. The constructor stores the two data
 * objects, and InitializeComponent2 then copies the stored values into the controls. saveData
 * checks the folders and copies control state back into a caller-supplied FirewallData. Schedule
 * values are stored as strings of combo indexes, with day and month indexes shifted by one, so
 * loading and saving must stay mirror images. Designer-wired handlers forward to private methods
 * that enable dependent controls or open modal settings dialogs.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
	public partial class UCReportGeneral : UserControl {

		/// <summary>
		/// Both fields must be set before InitializeComponent2 runs, because it reads them. It must
		/// also run after InitializeComponent, which creates the controls it fills.
		/// </summary>
		public UCReportGeneral(FirewallData firewallData, FstaffDataMain fstaffDataMain) {
			this.firewallData = firewallData;
			this.fstaffDataMain = fstaffDataMain;
			this.InitializeComponent();
			this.InitializeComponent2();
		}

		/// <summary>
		/// Returns false and leaves fd untouched when a folder check fails. Otherwise it overwrites
		/// fd.ucReportGeneralData from the controls and returns true; fd need not be
		/// this.firewallData.
		/// </summary>
		public bool saveData(FirewallData fd) {
			bool isValid = true;
			FstaffErrMsg fstaffErrMsg = new FstaffErrMsg();
			DataCheck dataCheck = new DataCheck();
			// Without network drives both folders go through checkLocalFile. With them, only a
			// blank check is made, because the text boxes are then editable and may hold paths
			// that checkLocalFile is not asked to judge.
			if(!this.fstaffDataMain.optionData.isNetworkDriveEnable) {
				// &= runs both checks even after the first fails, so every error is collected for
				// the single FormError dialog.
				isValid &= dataCheck.checkLocalFile(this.textBoxSaveFolder.Text, FstaffMLStatic.MW.WORD_REPORT_SAVE_FOLDER, false);
				isValid &= dataCheck.checkLocalFile(this.textBoxSaveFolderHtml.Text, FstaffMLStatic.MW.WORD_HTML_REPORT_SAVE_FOLDER, false);
			}
			else {
				if(this.textBoxSaveFolder.Text.Trim().Length == 0) {
					ErrorMessage errorMessage = new ErrorMessage();
					errorMessage.name = FstaffMLStatic.MW.WORD_REPORT_SAVE_FOLDER;
					errorMessage.value = "";
					errorMessage.detail = FstaffMLStatic.MW.WORD_NOT_SET_REPORT_SAVE_FOLDER;
					errorMessage.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
					dataCheck.setErrorMsg(errorMessage);
					isValid = false;
				}
				if(this.textBoxSaveFolderHtml.Text.Trim().Length == 0) {
					ErrorMessage errorMessage = new ErrorMessage();
					errorMessage.name = FstaffMLStatic.MW.WORD_HTML_REPORT_SAVE_FOLDER;
					errorMessage.value = "";
					errorMessage.detail = FstaffMLStatic.MW.WORD_NOT_SET_HTML_REPORT_SAVE_FOLDER;
					errorMessage.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
					dataCheck.setErrorMsg(errorMessage);
					isValid = false;
				}
			}
			if(!isValid) {
				FormError formError = new FormError(dataCheck.getErrMsgList());
				formError.ShowDialog();
				return false;
			}
			fd.ucReportGeneralData.saveFolder = this.textBoxSaveFolder.Text;
			fd.ucReportGeneralData.saveFolderHtml = this.textBoxSaveFolderHtml.Text;
			fd.ucReportGeneralData.daily = this.checkBoxDaily.Checked;
			fd.ucReportGeneralData.dailyWord = this.checkBoxDailyWord.Checked;
			fd.ucReportGeneralData.dailyHtml = this.checkBoxDailyHtml.Checked;
			// Time combos hold 24 entries and are stored by raw index, e.g. index 0 gives "0" and
			// index 23 gives "23"; InitializeComponent2 parses them straight back.
			fd.ucReportGeneralData.nextDailyTime = this.comboBoxNDTime.SelectedIndex.ToString();
			fd.ucReportGeneralData.weekly = this.checkBoxWeekly.Checked;
			fd.ucReportGeneralData.weeklyWord = this.checkBoxWeeklyWord.Checked;
			fd.ucReportGeneralData.weeklyHtml = this.checkBoxWeeklyHtml.Checked;
			// Maps the combo index onto DayOfWeek by numeric value, so index 0 means Sunday and 6
			// means Saturday. The seven combo entries must keep that order. If nothing matches,
			// the previous nextWeeklyWeek in fd stays.
			foreach(DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek))) {
				if(this.comboBoxNWWeek.SelectedIndex == (int)dayOfWeek) {
					fd.ucReportGeneralData.nextWeeklyWeek = dayOfWeek;
					break;
				}
			}
			fd.ucReportGeneralData.nextWeeklyTime = this.comboBoxNWTime.SelectedIndex.ToString();
			// If neither radio button is checked, startWeekly keeps its earlier value. The
			// designer checks the Monday button by default.
			if(this.radioButtonStartMon.Checked) {
				fd.ucReportGeneralData.startWeekly = FstaffCommon.AUTO_SAVE_START_WEEKLY.startMonday;
			}
			else if(this.radioButtonStartSun.Checked) {
				fd.ucReportGeneralData.startWeekly = FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday;
			}
			fd.ucReportGeneralData.monthly = this.checkBoxMonthly.Checked;
			fd.ucReportGeneralData.monthlyWord = this.checkBoxMonthlyWord.Checked;
			fd.ucReportGeneralData.monthlyHtml = this.checkBoxMonthlyHtml.Checked;
			// Day combos are stored one-based: index 0 gives "1" and the last of the 28 entries
			// gives "28". InitializeComponent2 subtracts 1 on load.
			fd.ucReportGeneralData.nextMonthlyDay = (this.comboBoxNMDay.SelectedIndex + 1).ToString();
			fd.ucReportGeneralData.nextMonthlyTime = this.comboBoxNMTime.SelectedIndex.ToString();
			fd.ucReportGeneralData.yearly = this.checkBoxYearly.Checked;
			fd.ucReportGeneralData.yearlyWord = this.checkBoxYearlyWord.Checked;
			fd.ucReportGeneralData.yearlyHtml = this.checkBoxYearlyHtml.Checked;
			fd.ucReportGeneralData.nextYearlyDay = (this.comboBoxNYDay.SelectedIndex + 1).ToString();
			fd.ucReportGeneralData.nextYearlyTime = this.comboBoxNYTime.SelectedIndex.ToString();
			// The 12 month entries become "1" to "12". This same string is formatted into
			// labelYearly on load.
			fd.ucReportGeneralData.startYearlyMonth = (this.comboBoxStartMonth.SelectedIndex + 1).ToString();
			fd.ucReportGeneralData.isLimitReport = this.checkBoxKeywordFilter.Checked;
			fd.ucReportGeneralData.isDoDns = this.checkBoxDoDns.Checked;
			fd.ucReportGeneralData.isGenerateNorRep = this.checkBoxNorRep.Checked;
			fd.ucReportGeneralData.isGenerateSecRep = this.checkBoxSecRep.Checked;
			fd.ucReportGeneralData.isGenerateTraRep = this.checkBoxTraRep.Checked;
			fd.ucReportGeneralData.isGenerateAppPasRep = this.checkBoxAppPasRep.Checked;
			fd.ucReportGeneralData.isGenerateAppEscRep = this.checkBoxAppEscRep.Checked;
			// These three are written even while hidden by InitializeComponent2, so hidden flags
			// round-trip unchanged.
			fd.ucReportGeneralData.isGenerateAppOcrRep = this.checkBoxAppOcrRep.Checked;
			fd.ucReportGeneralData.reportNotify2 = this.checkBoxReportMail2.Checked;
			fd.ucReportGeneralData.isGenerateFilterReport = this.checkBoxFilterReport.Checked;
			// Any state other than Both, including neither button checked, is saved as FilterOnly.
			if(this.radioButtonFilterReportBoth.Checked) {
				fd.ucReportGeneralData.filterReportGenerateType = FstaffGui.FILTER_REPORT_GENERATE_TYPE.Both;
			}
			else {
				fd.ucReportGeneralData.filterReportGenerateType = FstaffGui.FILTER_REPORT_GENERATE_TYPE.FilterOnly;
			}
			// Always true here, since the invalid case returned earlier.
			return isValid;
		}

		/// <summary>
		/// The dialog starts from the last saved folder in firewallData, not the text box, so a
		/// folder picked but not yet saved is not the start point. A missing, empty or nonexistent
		/// folder falls back to the data folder path.
		/// </summary>
		private void buttonFolderDialogClick() {
			string startFolder = this.firewallData.ucReportGeneralData.saveFolder;
			if(startFolder == null || startFolder.Length == 0 || !Directory.Exists(startFolder)) {
				startFolder = FstaffUtil.getFstaffDataFolderPath();
			}
			else if(!Directory.Exists(startFolder)) {
				Directory.CreateDirectory(startFolder);
			}
			FolderBrowserDialog folderBrowserDialog = FstaffUtil.saveFolderDialog(startFolder);
			// Cancelling leaves the text box as it was. Nothing is stored until saveData runs.
			if(folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
				this.textBoxSaveFolder.Text = folderBrowserDialog.SelectedPath;
			}
		}
		/// <summary>
		/// Same flow as buttonFolderDialogClick, but for the HTML folder and its text box.
		/// </summary>
		private void buttonFolderDialogHtmlClick() {
			string startFolder = this.firewallData.ucReportGeneralData.saveFolderHtml;
			if(startFolder == null || startFolder.Length == 0 || !Directory.Exists(startFolder)) {
				startFolder = FstaffUtil.getFstaffDataFolderPath();
			}
			else if(!Directory.Exists(startFolder)) {
				Directory.CreateDirectory(startFolder);
			}
			FolderBrowserDialog folderBrowserDialog = FstaffUtil.saveFolderDialog(startFolder);
			if(folderBrowserDialog.ShowDialog(this) == DialogResult.OK) {
				this.textBoxSaveFolderHtml.Text = folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// Fills the controls from stored data. int.Parse throws on non-numeric stored strings, and
		/// a value outside a combo's range makes SelectedIndex throw, so stored values must match
		/// what saveData writes.
		/// </summary>
		private void InitializeComponent2() {
			this.textBoxSaveFolder.Text = this.firewallData.ucReportGeneralData.saveFolder;
			this.textBoxSaveFolderHtml.Text = this.firewallData.ucReportGeneralData.saveFolderHtml;
			this.checkBoxDaily.Checked = this.firewallData.ucReportGeneralData.daily;
			this.checkBoxDailyWord.Checked = this.firewallData.ucReportGeneralData.dailyWord;
			this.checkBoxDailyHtml.Checked = this.firewallData.ucReportGeneralData.dailyHtml;
			// Setting SelectedIndex here does not fire a handler, since only comboBoxStartMonth
			// has SelectedIndexChanged wired.
			this.comboBoxNDTime.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextDailyTime);
			this.checkBoxWeekly.Checked = this.firewallData.ucReportGeneralData.weekly;
			this.checkBoxWeeklyWord.Checked = this.firewallData.ucReportGeneralData.weeklyWord;
			this.checkBoxWeeklyHtml.Checked = this.firewallData.ucReportGeneralData.weeklyHtml;
			this.comboBoxNWWeek.SelectedIndex = (int)this.firewallData.ucReportGeneralData.nextWeeklyWeek;
			this.comboBoxNWTime.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextWeeklyTime);
			switch(this.firewallData.ucReportGeneralData.startWeekly) {
				case FstaffCommon.AUTO_SAVE_START_WEEKLY.startMonday:
					this.radioButtonStartMon.Checked = true;
					break;
				case FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday:
					this.radioButtonStartSun.Checked = true;
					break;
			}
			this.checkBoxMonthly.Checked = this.firewallData.ucReportGeneralData.monthly;
			this.checkBoxMonthlyWord.Checked = this.firewallData.ucReportGeneralData.monthlyWord;
			this.checkBoxMonthlyHtml.Checked = this.firewallData.ucReportGeneralData.monthlyHtml;
			this.comboBoxNMDay.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextMonthlyDay) - 1;
			this.comboBoxNMTime.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextMonthlyTime);
			this.checkBoxYearly.Checked = this.firewallData.ucReportGeneralData.yearly;
			this.checkBoxYearlyWord.Checked = this.firewallData.ucReportGeneralData.yearlyWord;
			this.checkBoxYearlyHtml.Checked = this.firewallData.ucReportGeneralData.yearlyHtml;
			this.comboBoxNYDay.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextYearlyDay) - 1;
			this.comboBoxNYTime.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.nextYearlyTime);
			// Setting this index fires comboBoxStartMonth_SelectedIndexChanged, which sets
			// labelYearly from the item text. The next line then overwrites it with the stored
			// month number, so the two paths can show different text.
			this.comboBoxStartMonth.SelectedIndex = int.Parse(this.firewallData.ucReportGeneralData.startYearlyMonth) - 1;
			this.labelYearly.Text = string.Format(FstaffMLStatic.MW.WORD_LABEL_YEARLY, this.firewallData.ucReportGeneralData.startYearlyMonth);
			// The key-word button is usable only while the filter is on.
			// checkBoxKeywordFilterCheckedChanged keeps the same rule after load.
			if(this.firewallData.ucReportGeneralData.isLimitReport) {
				this.checkBoxKeywordFilter.Checked = true;
				this.buttonKeyWordSet.Enabled = true;
			}
			else {
				this.checkBoxKeywordFilter.Checked = false;
				this.buttonKeyWordSet.Enabled = false;
			}
			this.checkBoxDoDns.Checked = this.firewallData.ucReportGeneralData.isDoDns;
			this.checkBoxNorRep.Checked = this.firewallData.ucReportGeneralData.isGenerateNorRep;
			this.checkBoxSecRep.Checked = this.firewallData.ucReportGeneralData.isGenerateSecRep;
			this.checkBoxTraRep.Checked = this.firewallData.ucReportGeneralData.isGenerateTraRep;
			this.checkBoxAppPasRep.Checked = this.firewallData.ucReportGeneralData.isGenerateAppPasRep;
			this.checkBoxAppEscRep.Checked = this.firewallData.ucReportGeneralData.isGenerateAppEscRep;
			this.checkBoxAppOcrRep.Checked = this.firewallData.ucReportGeneralData.isGenerateAppOcrRep;
			// The three application report options appear only when FstaffGui.isAppContainFW
			// reports true for this firewall and option data.
			if(FstaffGui.isAppContainFW(this.firewallData, this.fstaffDataMain.optionData)) {
				this.checkBoxAppPasRep.Visible = true;
				this.checkBoxAppEscRep.Visible = true;
				this.checkBoxAppOcrRep.Visible = true;
			}
			else {
				this.checkBoxAppPasRep.Visible = false;
				this.checkBoxAppEscRep.Visible = false;
				this.checkBoxAppOcrRep.Visible = false;
			}
			if(this.firewallData.ucReportGeneralData.reportNotify2) {
				this.checkBoxReportMail2.Checked = true;
				this.buttonReportMail.Enabled = true;
			}
			else {
				this.checkBoxReportMail2.Checked = false;
				this.buttonReportMail.Enabled = false;
			}
			// The designer makes both folder boxes read-only, so they can only be filled by the
			// dialog. With network drives enabled, typing is allowed, which matches the blank-only
			// check in saveData.
			if(this.fstaffDataMain.optionData.isNetworkDriveEnable) {
				this.textBoxSaveFolder.ReadOnly = false;
				this.textBoxSaveFolderHtml.ReadOnly = false;
			}
			this.checkBoxFilterReport.Checked = this.firewallData.ucReportGeneralData.isGenerateFilterReport;
			// The filter type radios are usable only while the filter report is on. Disabling them
			// keeps their selection, and saveData still stores it.
			this.panel4.Enabled = this.checkBoxFilterReport.Checked;
			// Any stored type other than Both selects FilterOnly.
			if(this.firewallData.ucReportGeneralData.filterReportGenerateType == FstaffGui.FILTER_REPORT_GENERATE_TYPE.Both) {
				this.radioButtonFilterReportBoth.Checked = true;
				return;
			}
			this.radioButtonFilterReportFilterOnly.Checked = true;
		}

		private void buttonTitleCoverClick() {
			// Each settings dialog gets this.firewallData itself, not the fd later passed to
			// saveData, and is shown modally.
			FormSetReportTitle formSetReportTitle = new FormSetReportTitle(this.firewallData, this.fstaffDataMain.optionData);
			formSetReportTitle.ShowDialog();
		}

		private void buttonHeadFootImageClick() {
			FormSetReportHeadFootImage formSetReportHeadFootImage = new FormSetReportHeadFootImage(this.firewallData);
			formSetReportHeadFootImage.ShowDialog();
		}

		private void buttonHtmlSettingsClick() {
			FormHtmlReportSettings formHtmlReportSettings = new FormHtmlReportSettings(this.firewallData);
			formHtmlReportSettings.ShowDialog();
		}

		private void buttonKeyWordSetClick() {
			FormSetFilterKeyWord formSetFilterKeyWord = new FormSetFilterKeyWord(this.firewallData);
			formSetFilterKeyWord.ShowDialog();
		}

		/// <summary>
		/// Runs on every check change, including the one set during load.
		/// </summary>
		private void checkBoxKeywordFilterCheckedChanged() {
			if(this.checkBoxKeywordFilter.Checked) {
				this.buttonKeyWordSet.Enabled = true;
				return;
			}
			this.buttonKeyWordSet.Enabled = false;
		}

		private void checkBoxReportMail2CheckedChanged() {
			if(this.checkBoxReportMail2.Checked) {
				this.buttonReportMail.Enabled = true;
				return;
			}
			this.buttonReportMail.Enabled = false;
		}

		private void buttonReportMailClick() {
			FormReportMail formReportMail = new FormReportMail(this.firewallData);
			formReportMail.ShowDialog();
		}

		/// <summary>
		/// Labels the yearly schedule with the selected item's display text, unlike the load path,
		/// which uses the stored number.
		/// </summary>
		private void comboBoxStartMonthSelectedIndexChanged(object sender, EventArgs e) {
			ComboBox comboBox = (ComboBox)sender;
			string monthText = (string)this.comboBoxStartMonth.SelectedItem;
			this.labelYearly.Text = string.Format(FstaffMLStatic.MW.WORD_LABEL_YEARLY, monthText.ToString());
		}

		private void UCGeneralReport_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// The designer-wired handlers below only forward to the private methods above, so
		/// behaviour changes belong there.
		/// </summary>
		private void buttonFolderDialog_Click(object sender, EventArgs e) {
			this.buttonFolderDialogClick();
		}

		private void buttonFolderDialogHtml_Click(object sender, EventArgs e) {
			this.buttonFolderDialogHtmlClick();
		}

		private void buttonTitleCover_Click(object sender, EventArgs e) {
			this.buttonTitleCoverClick();
		}

		private void buttonHeadFootImage_Click(object sender, EventArgs e) {
			this.buttonHeadFootImageClick();
		}

		private void buttonHtmlSettings_Click(object sender, EventArgs e) {
			this.buttonHtmlSettingsClick();
		}

		private void buttonKeyWordSet_Click(object sender, EventArgs e) {
			this.buttonKeyWordSetClick();
		}

		private void comboBoxStartMonth_SelectedIndexChanged(object sender, EventArgs e) {
			this.comboBoxStartMonthSelectedIndexChanged(sender, e);
		}

		private void checkBoxFilterReport_CheckedChanged(object sender, EventArgs e) {
			this.panel4.Enabled = this.checkBoxFilterReport.Checked;
		}

		private void buttonReportMail_Click(object sender, EventArgs e) {
			this.buttonReportMailClick();
		}

		private void checkBoxReportMail2_CheckedChanged(object sender, EventArgs e) {
			this.checkBoxReportMail2CheckedChanged();
		}

		private void checkBoxKeywordFilter_CheckedChanged(object sender, EventArgs e) {
			this.checkBoxKeywordFilterCheckedChanged();
		}
	}
}
