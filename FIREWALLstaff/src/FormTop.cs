/*
 * Serves as the main window of the program. Load triggers readData, which rebuilds fstaffDataMain
 * from the user data file and schedulerManagementDataMain from the scheduler file, then refills
 * the firewall list. Selecting a firewall sets selectedFwId, enables the detail and report
 * controls, and shows that firewall's immediate report requests. The license, option and detail
 * dialogs run modally, and readData follows each one, so the window always shows what is on disk.
 * Creating or deleting a request writes to the scheduler file through
 * SchedulerManagementDataReaderWriter.update, then only the scheduler data is read back and the
 * request list redrawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using static SytaZo.FIREWALLstaff.FIREWALLstaff.LayoutUtil;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// メイン画面。登録したファイアウォールの一覧を出し、ライセンス登録・オプション・詳細設定の
    /// 各画面を開く。選択したファイアウォールのレポートの即時作成（基準日または期間指定）を
    /// スケジューラ情報(scheduler.xml)に依頼し、依頼の状態の表示と実行待ちの依頼の削除を行う。
    /// 依頼は fstaff_scheduler サービスが実行する。
    /// </summary>
    public class FormTop : Form
    {
        /// <summary>
        /// FW情報一括管理。FormLicense / FormDetail / FormOption が参照し、FormLicense と FormOption が
        /// 置き換える。
        /// </summary>
        public FstaffDataMain fstaffDataMain;

        /// <summary>
        /// 一覧で選択しているファイアウォールのID（FormDetail が参照する）
        /// </summary>
        public string selectedFwId;

        /// <summary>
        /// スケジューラ情報（FormLicense が参照する）
        /// </summary>
        public SchedulerManagementDataMain schedulerManagementDataMain;

        /// <summary>
        /// InitializeComponent creates the controls and InitializeComponent2 gives them their
        /// defaults, so the order matters. No data is read here; that waits for the Load event.
        /// </summary>
        public FormTop()
        {
            this.InitializeComponent();
            this.InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            //フォーム背景色変更
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // The items follow FORM_TOP_REPORT_TYPE, so the index is the enum value.
            this.comboBoxReportType.Items.Add(FstaffMLStatic.MW.WORD_DAILY_REPORT);
            this.comboBoxReportType.Items.Add(FstaffMLStatic.MW.WORD_WEEKLY_REPORT);
            this.comboBoxReportType.Items.Add(FstaffMLStatic.MW.WORD_MONTHLY_REPORT);
            this.comboBoxReportType.Items.Add(FstaffMLStatic.MW.WORD_YEARLY_REPORT);
            // The combo index equals the enum value because the items are added in enum order.
            this.comboBoxReportType.SelectedIndex = (int)FstaffGui.FORM_TOP_REPORT_TYPE.Daily;

            // The base date defaults to yesterday, whose daily report is the first one complete.
            this.dateTimePickerBase.Value = DateTime.Today.AddDays(-1);
            // The period defaults to the seven days up to and including yesterday, for example 4/3
            // to 4/9 when today is 4/10.
            this.dateTimePickerStart.Value = DateTime.Today.AddDays(-7);
            this.dateTimePickerEnd.Value = DateTime.Today.AddDays(-1);
            // Both radio buttons sit in groupBoxReport, so checking this one leaves the period
            // button unchecked.
            this.radioButtonBaseDate.Checked = true;
            this.checkBoxWord.Checked = true;
            // Called directly so that the panels' Enabled state is set whatever events have or
            // have not fired.
            this.radioButtonReportChanged();
        }

        #region データ

        /// <summary>
        /// user_data.xml と scheduler.xml を読み直して一覧を作り直す。ファイルがない場合は空のデータ。
        /// Dialogs that were cancelled may have left edits in memory, so the files are the source.
        /// </summary>
        private void readData()
        {
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // A null result is replaced by an empty FstaffData, which gives an empty list instead
            // of a failure.
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }
            // A new object is built on every read, so any reference taken from the previous
            // fstaffDataMain points at the old data.
            this.fstaffDataMain = new FstaffDataMain(fstaffData);

            // Scheduler data has to be loaded before setFirewallList, because it ends in
            // setRequestList, which reads schedulerManagementDataMain.
            this.readSchedulerData();

            this.setFirewallList();
        }

        private void readSchedulerData()
        {
            SchedulerManagementData schedulerManagementData = SchedulerManagementDataReaderWriter.readData(FstaffUtil.getSchedulerFilePath());
            this.schedulerManagementDataMain = new SchedulerManagementDataMain(schedulerManagementData);
        }

        /// <summary>
        /// ファイアウォール一覧を表示する。前に選択していたファイアウォールがあれば選択し直す。
        /// </summary>
        private void setFirewallList()
        {
            // The id is saved before the list is cleared, because the selection changes below
            // raise SelectedIndexChanged, which runs selectedFirewallChanged and rewrites
            // selectedFwId.
            string keepId = this.selectedFwId;
            this.listViewFirewall.Items.Clear();
            foreach (KeyValuePair<string, FirewallData> kv in this.fstaffDataMain.fwDataDict)
            {
                FirewallData fd = kv.Value;
                ListViewItem lvi = new ListViewItem(fd.fwId);
                // The dictionary key becomes the item's Name, which is what ContainsKey and the
                // indexer below look up and what selectedFirewallChanged reads back as the id.
                lvi.Name = kv.Key;
                lvi.SubItems.Add(fd.ucBaseData.firewallName);
                lvi.SubItems.Add(FstaffCommon.getFwTypeName(fd.fwType));
                // The caption array is indexed by the enum's integer value.
                lvi.SubItems.Add(FstaffMLStatic.MW.FW_COMPSITION[(int)fd.fwComposition]);
                lvi.SubItems.Add(this.getLicenseLimitString(fd));
                this.listViewFirewall.Items.Add(lvi);
            }

            // The previous firewall is selected again if it still exists; otherwise the first row
            // is chosen, and an empty list leaves nothing selected.
            if (keepId != null && this.listViewFirewall.Items.ContainsKey(keepId))
            {
                this.listViewFirewall.Items[keepId].Selected = true;
            }
            else if (this.listViewFirewall.Items.Count > 0)
            {
                this.listViewFirewall.Items[0].Selected = true;
            }
            // Called even when no selection event fired, for example on an empty list, so that the
            // buttons and request list still match selectedFwId.
            this.selectedFirewallChanged();
        }

        /// <summary>
        /// 利用期限のあるライセンスだけ期限日を表示し、切れていればその旨を添える（詳細設定の表題と同じ）。
        /// </summary>
        private string getLicenseLimitString(FirewallData fd)
        {
            // Licenses that are not of the Limit type show "-" instead of a date.
            if (fd.fwLicenseType != FstaffCommon.FW_LICENSE_TYPE.Limit)
            {
                return "-";
            }
            string str = LicenseUtil.getValidLimitDate(fd.licenseKeyList).ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL);
            if (!LicenseUtil.isLicenseLimitValid(fd.licenseKeyList))
            {
                // The expiry date is still shown, with the expired wording added after it.
                str += "  [" + FstaffMLStatic.MW.WORD_TIME_LIMIT_EXPIRES + "]";
            }
            return str;
        }

        /// <summary>
        /// 選択したファイアウォールの即時作成の依頼を一覧に表示する
        /// </summary>
        private void setRequestList()
        {
            this.listViewRequest.Items.Clear();
            // With no selection, or no scheduler entry for the firewall, the list stays empty.
            if (this.selectedFwId == null || !this.schedulerManagementDataMain.isContainsKey(this.selectedFwId))
            {
                return;
            }
            SchedulerFWData schedulerFWData = this.schedulerManagementDataMain.schedulerFWDataDict[this.selectedFwId];
            foreach (SchedulerReportData data in schedulerFWData.immediateSchedulerReportDataList)
            {
                // The kind and status caption arrays are indexed by the enum values.
                ListViewItem lvi = new ListViewItem(FstaffMLStatic.MW.SCHEDULER_REPORT_KIND_STRING[(int)data.reportKind]);
                lvi.SubItems.Add(data.reportRangeData.rangeStartDate.ToString("yyyy/MM/dd") + " - " + data.reportRangeData.rangeStopDate.ToString("yyyy/MM/dd"));
                lvi.SubItems.Add(FstaffMLStatic.MW.SCHEDULER_REPORT_STATUS_STRING[(int)data.reportStatus]);
                List<string> formats = new List<string>();
                if (data.reportFormatList != null)
                {
                    foreach (FstaffCommon.SCHEDULER_REPORT_FORMAT format in data.reportFormatList)
                    {
                        // Any format other than Word is shown as HTML.
                        formats.Add(format == FstaffCommon.SCHEDULER_REPORT_FORMAT.Word ? "Word" : "HTML");
                    }
                }
                lvi.SubItems.Add(string.Join(", ", formats.ToArray()));
                // The request object is kept on the row so that deletion and the delete button's
                // state read its status without another lookup.
                lvi.Tag = data;
                this.listViewRequest.Items.Add(lvi);
            }
        }

        #endregion

        #region 画面遷移

        /// <summary>
        /// A selected row always wins. With none selected, the previous id is kept while that
        /// firewall still exists in fwDataDict, so the buttons stay enabled for it.
        /// </summary>
        private void selectedFirewallChanged()
        {
            if (this.listViewFirewall.SelectedItems.Count > 0)
            {
                this.selectedFwId = this.listViewFirewall.SelectedItems[0].Name;
            }
            else if (this.selectedFwId != null && !this.fstaffDataMain.fwDataDict.ContainsKey(this.selectedFwId))
            {
                this.selectedFwId = null;
            }
            bool isSelected = (this.selectedFwId != null);
            this.buttonDetail.Enabled = isSelected;
            this.groupBoxReport.Enabled = isSelected;
            this.setRequestList();
        }

        /// <summary>
        /// ライセンス登録画面。登録・削除は保存した時だけファイルに書かれるので、閉じた後に読み直す。
        /// </summary>
        private void buttonLicenseClick()
        {
            FormLicense formLicense = new FormLicense();
            formLicense.parent = this;
            formLicense.ShowDialog();
            // Data is re-read whatever the dialog returned.
            this.readData();
        }

        private void buttonOptionClick()
        {
            FormOption formOption = new FormOption();
            formOption.parent = this;
            formOption.ShowDialog();
            this.readData();
        }

        /// <summary>
        /// 選択したファイアウォールの詳細設定画面。キャンセルしても画面ごとの変更がメモリに残るため、
        /// 閉じた後に読み直す。
        /// </summary>
        private void buttonDetailClick()
        {
            if (this.selectedFwId == null || !this.fstaffDataMain.fwDataDict.ContainsKey(this.selectedFwId))
            {
                return;
            }
            // FormDetail receives the dictionary's FirewallData object itself along with the
            // shared optionData.
            FormDetail formDetail = new FormDetail(this.fstaffDataMain.fwDataDict[this.selectedFwId], this.fstaffDataMain.optionData);
            formDetail.parent = this;
            formDetail.ShowDialog();
            this.readData();
        }

        #endregion

        #region レポート即時作成

        private void radioButtonReportChanged()
        {
            // Only the panel of the checked radio button accepts input.
            this.panelBaseDate.Enabled = this.radioButtonBaseDate.Checked;
            this.panelPeriod.Enabled = this.radioButtonPeriod.Checked;
        }

        /// <summary>
        /// FORM_TOP_REPORT_TYPE に当たる統計レポートの種別。週次は週の始まりの設定に従う。
        /// </summary>
        private FstaffCommon.SCHEDULER_REPORT_KIND getReportKind(FstaffGui.FORM_TOP_REPORT_TYPE type, FirewallData fd)
        {
            // Weekly depends on the firewall's start-of-week setting; Daily and any value not
            // listed fall through to Daily.
            switch (type)
            {
                case FstaffGui.FORM_TOP_REPORT_TYPE.Weekly:
                    if (fd.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday)
                    {
                        return FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun;
                    }
                    return FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon;
                case FstaffGui.FORM_TOP_REPORT_TYPE.Monthly:
                    return FstaffCommon.SCHEDULER_REPORT_KIND.Monthly;
                case FstaffGui.FORM_TOP_REPORT_TYPE.Yearly:
                    return FstaffCommon.SCHEDULER_REPORT_KIND.Yearly;
            }
            return FstaffCommon.SCHEDULER_REPORT_KIND.Daily;
        }

        /// <summary>
        /// 入力を確かめ、即時作成の依頼をスケジューラ情報に追加する。誤りがあれば FormError を出して
        /// 何も書かない。
        /// </summary>
        private void buttonReportCreateClick()
        {
            // A firewall is always selected here, because groupBoxReport, which holds the create
            // button, is disabled while selectedFwId is null.
            FirewallData fd = this.fstaffDataMain.fwDataDict[this.selectedFwId];
            DataCheck dataCheck = new DataCheck();
            // Errors pile up in dataCheck and ret turns false at the first one, so a single
            // FormError can list every problem found.
            bool ret = true;

            List<FstaffCommon.SCHEDULER_REPORT_FORMAT> formatList = new List<FstaffCommon.SCHEDULER_REPORT_FORMAT>();
            if (this.checkBoxWord.Checked)
            {
                formatList.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Word);
            }
            if (this.checkBoxHtml.Checked)
            {
                formatList.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Html);
            }
            // A missing format does not end the checks, so period errors are still gathered
            // alongside it.
            if (formatList.Count == 0)
            {
                dataCheck.setErrorMsg(new ErrorMessage(FstaffMLStatic.MW.WORD_REPORT_CREATE, "", FstaffMLStatic.MW.WORD_NEITHER_CHOICE));
                ret = false;
            }

            SchedulerReportData schedulerReportData = new SchedulerReportData();
            if (this.radioButtonBaseDate.Checked)
            {
                FstaffGui.FORM_TOP_REPORT_TYPE type = (FstaffGui.FORM_TOP_REPORT_TYPE)this.comboBoxReportType.SelectedIndex;
                if (ret)
                {
                    // Only the date part of the picker is passed; init is skipped once an error
                    // has been found.
                    schedulerReportData.init(this.getReportKind(type, fd), fd, this.dateTimePickerBase.Value.Date, formatList);
                }
            }
            else
            {
                DateTime startDate = this.dateTimePickerStart.Value.Date;
                DateTime endDate = this.dateTimePickerEnd.Value.Date;
                // This text is placed in each period error message.
                string value = startDate.ToString("yyyy/MM/dd") + " - " + endDate.ToString("yyyy/MM/dd");
                // The period counts both end days, so 4/1 to 4/10 is 10 days.
                int days = (endDate - startDate).Days + 1;
                // The tests are else-if, so at most one period error is reported. For example,
                // with periodReportMax 31, the period 4/1 to 5/2 is 32 days and is rejected.
                if (endDate < startDate)
                {
                    dataCheck.setErrorMsg(new ErrorMessage(FstaffMLStatic.MW.WORD_PERIOD_REP_PERIOD, value, FstaffMLStatic.MW.WORD_ENDDAY_BEFORE_STARTDAY));
                    ret = false;
                }
                else if (endDate == startDate)
                {
                    dataCheck.setErrorMsg(new ErrorMessage(FstaffMLStatic.MW.WORD_PERIOD_REP_PERIOD, value, FstaffMLStatic.MW.WORD_PERIOD_EQUAL_STARTDAY));
                    ret = false;
                }
                else if (days > this.fstaffDataMain.optionData.periodReportMax)
                {
                    dataCheck.setErrorMsg(new ErrorMessage(FstaffMLStatic.MW.WORD_PERIOD_REP_PERIOD, value, string.Format(FstaffMLStatic.MW.WORD_PERIOD_RANGE_OVER, this.fstaffDataMain.optionData.periodReportMax)));
                    ret = false;
                }
                if (ret)
                {
                    // Like the scheduled ranges, the period runs from 00:00:00 of the first day to
                    // 23:59:59 of the last.
                    ReportRangeData reportRangeData = new ReportRangeData();
                    // The time of the request is stored along with the range.
                    reportRangeData.specifiedDate = DateTime.Now;
                    reportRangeData.rangeStartDate = startDate;
                    // For example, an end date of 4/10 gives a stop time of 4/10 23:59:59.
                    reportRangeData.rangeStopDate = endDate.AddDays(1).AddSeconds(-1);
                    schedulerReportData.initForPeriod(fd, reportRangeData, formatList);
                }
            }

            // On any error the messages are shown and nothing is written to the scheduler file.
            if (!ret)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                return;
            }

            try
            {
                // A request is added only to an existing entry of the firewall, so a firewall that
                // has none yet gets one first, as the detail window's OK does.
                if (!this.schedulerManagementDataMain.isContainsKey(fd.fwId))
                {
                    SchedulerFWData schedulerFWData = new SchedulerFWData();
                    schedulerFWData.init(fd, this.fstaffDataMain.optionData);
                    SchedulerManagementData schedulerManagementNewData = new SchedulerManagementData();
                    schedulerManagementNewData.schedulerFWDataList.Add(schedulerFWData);
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.newDataAddUpdate, schedulerManagementNewData));
                }
                // The entry and the request are written as two separate updates.
                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateReportDataAdd, fd.fwId, schedulerReportData));
            }
            catch (Exception ex)
            {
                // A failed write is logged and reported, then the list below is reloaded all the
                // same, so it shows whatever reached the file.
                SystemLogFstaff.etc.writeLog(ex);
                FormError formError = new FormError(FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED, ex.Message.ToString());
                formError.ShowDialog();
            }

            // The file is re-read so that the list shows the request as it was stored.
            this.readSchedulerData();
            this.setRequestList();
        }

        /// <summary>
        /// 選択した依頼を、実行待ちのものだけ確認の上で削除する。
        /// </summary>
        private void buttonRequestDeleteClick()
        {
            if (this.listViewRequest.SelectedItems.Count == 0)
            {
                return;
            }
            // The status comes from the last reload, not from the file at this moment.
            SchedulerReportData data = (SchedulerReportData)this.listViewRequest.SelectedItems[0].Tag;
            // A request the service has started or finished stays in the list.
            if (data.reportStatus != FstaffCommon.SCHEDULER_REPORT_STATUS.Wait)
            {
                return;
            }

            FormConfirmGeneral formConfirm = new FormConfirmGeneral(FstaffMLStatic.MW.WORD_MAY_DELETE, false);
            // Any answer other than Yes leaves the request in place.
            if (formConfirm.ShowDialog() != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The request is found by the selected firewall's id together with the stored
                // request object.
                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateReportDataDelete, this.selectedFwId, data));
            }
            catch (Exception ex)
            {
                SystemLogFstaff.etc.writeLog(ex);
                FormError formError = new FormError(FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED, ex.Message.ToString());
                formError.ShowDialog();
                // The method stops here on failure, so neither the reload nor the "deleted" notice
                // runs.
                return;
            }

            this.readSchedulerData();
            this.setRequestList();

            // The notice is shown only after the list has been reloaded without the request.
            FormConfirmGeneral formDeleted = new FormConfirmGeneral(FstaffMLStatic.MW.WORD_DELETED_IT, true);
            formDeleted.ShowDialog();
        }

        private void listViewRequestSelectedIndexChanged()
        {
            // Delete is allowed only while a selected request is still waiting; with no selection,
            // the button is disabled.
            bool isWait = false;
            if (this.listViewRequest.SelectedItems.Count > 0)
            {
                SchedulerReportData data = (SchedulerReportData)this.listViewRequest.SelectedItems[0].Tag;
                isWait = (data.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Wait);
            }
            this.buttonRequestDelete.Enabled = isWait;
        }

        #endregion

        #region イベント

        private void FormTop_Load(object sender, EventArgs e)
        {
            // The first read of both data files happens here, after the constructor has built the
            // controls.
            this.readData();
        }

        private void listViewFirewall_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedFirewallChanged();
        }

        private void listViewFirewall_DoubleClick(object sender, EventArgs e)
        {
            this.buttonDetailClick();
        }

        private void buttonLicense_Click(object sender, EventArgs e)
        {
            this.buttonLicenseClick();
        }

        private void buttonOption_Click(object sender, EventArgs e)
        {
            this.buttonOptionClick();
        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            this.buttonDetailClick();
        }

        private void radioButtonReport_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButtonReportChanged();
        }

        private void buttonReportCreate_Click(object sender, EventArgs e)
        {
            this.buttonReportCreateClick();
        }

        private void buttonRequestDelete_Click(object sender, EventArgs e)
        {
            this.buttonRequestDeleteClick();
        }

        private void buttonRequestUpdate_Click(object sender, EventArgs e)
        {
            // Only the scheduler file is re-read, which brings in status changes made by the
            // service while leaving the firewall list alone.
            this.readSchedulerData();
            this.setRequestList();
        }

        private void listViewRequest_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listViewRequestSelectedIndexChanged();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex is the owner's control count before the picker is added, so tab order follows
        /// the order of creation.
        /// </summary>
        private static DateTimePicker newDatePicker(Control owner, string name, int x, int y)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.CustomFormat = "yyyy/MM/dd";
            picker.Format = DateTimePickerFormat.Custom;
            picker.Location = new Point(x, y);
            picker.Name = name;
            picker.Size = new Size(110, 19);
            picker.TabIndex = owner.Controls.Count;
            owner.Controls.Add(picker);
            return picker;
        }

        /// <summary>
        /// Creates every control field and wires its handlers; the combo items and default values
        /// are filled in later by InitializeComponent2. The base-date radio button has no text, so
        /// the picker and combo in panelBaseDate next to it act as its label.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // listViewFirewall : the registered firewalls
            // 
            this.listViewFirewall = new ListView();
            this.listViewFirewall.Columns.Add(FstaffMLStatic.MW.WORD_IDENTIFIER, 80);
            this.listViewFirewall.Columns.Add(FstaffMLStatic.MW.WORD_NAME, 140);
            this.listViewFirewall.Columns.Add(FstaffMLStatic.MW.WORD_TARGET_FW, 140);
            this.listViewFirewall.Columns.Add(FstaffMLStatic.MW.WORD_COMPOSITION, 60);
            this.listViewFirewall.Columns.Add(FstaffMLStatic.MW.WORD_LIMIT_STR, 300);
            this.listViewFirewall.FullRowSelect = true;
            this.listViewFirewall.GridLines = true;
            this.listViewFirewall.HideSelection = false;
            this.listViewFirewall.Location = new Point(12, 12);
            this.listViewFirewall.MultiSelect = false;
            this.listViewFirewall.Name = "listViewFirewall";
            this.listViewFirewall.Size = new Size(740, 200);
            this.listViewFirewall.TabIndex = 0;
            this.listViewFirewall.UseCompatibleStateImageBehavior = false;
            this.listViewFirewall.View = View.Details;
            this.listViewFirewall.SelectedIndexChanged += new EventHandler(this.listViewFirewall_SelectedIndexChanged);
            this.listViewFirewall.DoubleClick += new EventHandler(this.listViewFirewall_DoubleClick);
            this.Controls.Add(this.listViewFirewall);
            // 
            // buttonLicense / buttonOption / buttonDetail
            // 
            this.buttonLicense = newButton(this, "buttonLicense", FstaffMLStatic.MW.WORD_LICENSE_KEY, 12, 218, 140, new EventHandler(this.buttonLicense_Click));
            this.buttonOption = newButton(this, "buttonOption", "オプション", 158, 218, 140, new EventHandler(this.buttonOption_Click));
            this.buttonDetail = newButton(this, "buttonDetail", "詳細" + FstaffMLStatic.MW.WORD_SETTING, 304, 218, 140, new EventHandler(this.buttonDetail_Click));
            // 
            // groupBoxReport : report made now, for a base date or a period
            // 
            this.groupBoxReport = new GroupBox();
            this.groupBoxReport.Location = new Point(12, 252);
            this.groupBoxReport.Name = "groupBoxReport";
            this.groupBoxReport.Size = new Size(740, 290);
            this.groupBoxReport.TabIndex = 4;
            this.groupBoxReport.TabStop = false;
            this.groupBoxReport.Text = FstaffMLStatic.MW.WORD_REPORT_CREATE;
            this.Controls.Add(this.groupBoxReport);

            this.radioButtonBaseDate = new RadioButton();
            this.radioButtonBaseDate.Location = new Point(10, 22);
            this.radioButtonBaseDate.Size = new Size(16, 16);
            this.radioButtonBaseDate.Name = "radioButtonBaseDate";
            this.radioButtonBaseDate.Text = "";
            this.radioButtonBaseDate.CheckedChanged += new EventHandler(this.radioButtonReport_CheckedChanged);
            this.groupBoxReport.Controls.Add(this.radioButtonBaseDate);
            this.panelBaseDate = new Panel();
            this.panelBaseDate.Location = new Point(30, 16);
            this.panelBaseDate.Name = "panelBaseDate";
            this.panelBaseDate.Size = new Size(500, 26);
            this.groupBoxReport.Controls.Add(this.panelBaseDate);
            this.dateTimePickerBase = newDatePicker(this.panelBaseDate, "dateTimePickerBase", 0, 3);
            newLabel(this.panelBaseDate, FstaffMLStatic.MW.WORD_PERIOD_REP_INCLUDE, 114, 7);
            this.comboBoxReportType = new ComboBox();
            this.comboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxReportType.Location = new Point(160, 3);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.Size = new Size(130, 20);
            this.panelBaseDate.Controls.Add(this.comboBoxReportType);

            this.radioButtonPeriod = new RadioButton();
            this.radioButtonPeriod.AutoSize = true;
            this.radioButtonPeriod.Location = new Point(10, 52);
            this.radioButtonPeriod.Name = "radioButtonPeriod";
            this.radioButtonPeriod.Text = FstaffMLStatic.MW.WORD_PERIOD_REP_PERIOD + " :";
            this.radioButtonPeriod.CheckedChanged += new EventHandler(this.radioButtonReport_CheckedChanged);
            this.groupBoxReport.Controls.Add(this.radioButtonPeriod);
            this.panelPeriod = new Panel();
            this.panelPeriod.Location = new Point(120, 46);
            this.panelPeriod.Name = "panelPeriod";
            this.panelPeriod.Size = new Size(500, 26);
            this.groupBoxReport.Controls.Add(this.panelPeriod);
            this.dateTimePickerStart = newDatePicker(this.panelPeriod, "dateTimePickerStart", 0, 3);
            newLabel(this.panelPeriod, FstaffMLStatic.MW.WORD_PERIOD_REP_FROM, 114, 7);
            this.dateTimePickerEnd = newDatePicker(this.panelPeriod, "dateTimePickerEnd", 150, 3);

            this.checkBoxWord = new CheckBox();
            this.checkBoxWord.AutoSize = true;
            this.checkBoxWord.Location = new Point(12, 82);
            this.checkBoxWord.Name = "checkBoxWord";
            this.checkBoxWord.Text = "Word";
            this.groupBoxReport.Controls.Add(this.checkBoxWord);
            this.checkBoxHtml = new CheckBox();
            this.checkBoxHtml.AutoSize = true;
            this.checkBoxHtml.Location = new Point(90, 82);
            this.checkBoxHtml.Name = "checkBoxHtml";
            this.checkBoxHtml.Text = "HTML";
            this.groupBoxReport.Controls.Add(this.checkBoxHtml);
            this.buttonReportCreate = newButton(this.groupBoxReport, "buttonReportCreate", FstaffMLStatic.MW.WORD_REPORT_CREATE, 600, 78, 130, new EventHandler(this.buttonReportCreate_Click));

            this.listViewRequest = new ListView();
            this.listViewRequest.Columns.Add(FstaffMLStatic.MW.WORD_REPORT, 140);
            this.listViewRequest.Columns.Add(FstaffMLStatic.MW.WORD_PERIOD_REP_PERIOD, 200);
            this.listViewRequest.Columns.Add(FstaffMLStatic.MW.WORD_STATE, 160);
            this.listViewRequest.Columns.Add("Word / HTML", 120);
            this.listViewRequest.FullRowSelect = true;
            this.listViewRequest.GridLines = true;
            this.listViewRequest.HideSelection = false;
            this.listViewRequest.Location = new Point(10, 112);
            this.listViewRequest.MultiSelect = false;
            this.listViewRequest.Name = "listViewRequest";
            this.listViewRequest.Size = new Size(720, 136);
            this.listViewRequest.UseCompatibleStateImageBehavior = false;
            this.listViewRequest.View = View.Details;
            this.listViewRequest.SelectedIndexChanged += new EventHandler(this.listViewRequest_SelectedIndexChanged);
            this.groupBoxReport.Controls.Add(this.listViewRequest);
            this.buttonRequestUpdate = newButton(this.groupBoxReport, "buttonRequestUpdate", "最新の状態に更新", 10, 256, 130, new EventHandler(this.buttonRequestUpdate_Click));
            this.buttonRequestDelete = newButton(this.groupBoxReport, "buttonRequestDelete", FstaffMLStatic.MW.WORD_DELETE, 600, 256, 130, new EventHandler(this.buttonRequestDelete_Click));
            this.buttonRequestDelete.Enabled = false;
            // 
            // buttonClose
            // 
            this.buttonClose = newButton(this, "buttonClose", "閉じる", 652, 552, 100, new EventHandler(this.buttonClose_Click));
            // 
            // FormTop
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 587);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormTop";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FIREWALLstaff";
            this.Load += new EventHandler(this.FormTop_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// All of these are assigned in InitializeComponent and stay null until it runs.
        /// </summary>
        private ListView listViewFirewall;
        private Button buttonLicense;
        private Button buttonOption;
        private Button buttonDetail;
        private GroupBox groupBoxReport;
        private RadioButton radioButtonBaseDate;
        private Panel panelBaseDate;
        private DateTimePicker dateTimePickerBase;
        private ComboBox comboBoxReportType;
        private RadioButton radioButtonPeriod;
        private Panel panelPeriod;
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private CheckBox checkBoxWord;
        private CheckBox checkBoxHtml;
        private Button buttonReportCreate;
        private ListView listViewRequest;
        private Button buttonRequestUpdate;
        private Button buttonRequestDelete;
        private Button buttonClose;

        #endregion
    }
}
