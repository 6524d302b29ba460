/*
 * Shows and edits one of five report filter records held in FirewallData.ucReportFilterDataLst,
 * chosen by the attack pattern given to the constructor, and saves it back through saveData. The
 * pattern picks the same list slot on load and on save, and the parent control decides through
 * getIsUse whether saveData validates at all. Validation goes through a single DataCheck that
 * gathers every message, and a modal FormError shows them at once. matchingTest builds a throwaway
 * record from the current condition text and runs a sample src, dst and protocol through
 * ReportDataUtil.isValid without touching stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 詳細フィルタユーザーコントロール
    /// </summary>
    public class UCReportFilter2 : UserControl
    {
        /// <summary>
        /// Supplies the record shown at construction; saveData writes into its fd parameter, not
        /// into this field.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Picks the list slot in both InitializeComponent2 and saveData, and is passed to
        /// parent.getIsUse.
        /// </summary>
        FstaffGui.ATTACK_PATTERN pattern;
        /// <summary>
        /// Read only by saveData, to ask whether this pattern is in use.
        /// </summary>
        private UCReportFilterBase2 parent;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must run after InitializeComponent, because InitializeComponent2 writes into the
        /// controls that InitializeComponent creates.
        /// </summary>
        public UCReportFilter2(FirewallData firewallData, FstaffGui.ATTACK_PATTERN pattern, UCReportFilterBase2 ucReportFilterBase2)
        {
            // These fields are set before InitializeComponent2 runs, because it reads pattern and
            // firewallData to find the record to show.
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.parent = ucReportFilterBase2;
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// パターン別にデータを初期化する
        /// </summary>
        private void InitializeComponent2()
        {
            // PATTERN_1 to PATTERN_5 map to slots 0 to 4 of ucReportFilterDataLst. Any other
            // pattern leaves this null, so the form keeps its designer defaults.
            UCReportFilterData ucReportFilterData = null;
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    // An index past the end of ucReportFilterDataLst throws here rather than
                    // falling through to the null check.
                    ucReportFilterData = firewallData.ucReportFilterDataLst[0];
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    ucReportFilterData = firewallData.ucReportFilterDataLst[1];
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    ucReportFilterData = firewallData.ucReportFilterDataLst[2];
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    ucReportFilterData = firewallData.ucReportFilterDataLst[3];
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    ucReportFilterData = firewallData.ucReportFilterDataLst[4];
                    break;
            }
            // A slot that holds null ends here as well, exactly like an unknown pattern.
            if (ucReportFilterData == null)
            {
                return;
            }

            // The original condition text is shown, not the derived condtionStr, which saveData
            // stores as an empty string anyway.
            textBoxFilterName.Text = ucReportFilterData.filterName;
            textBoxReportTitle.Text = ucReportFilterData.reportTitle;
            textBoxCondition.Text = ucReportFilterData.condtionStrOrg;

            // saveData does not copy these three flags or the three test strings back from the
            // form.
            checkBoxFieldSrc.Checked = ucReportFilterData.isUseSrc;
            checkBoxFieldDst.Checked = ucReportFilterData.isUseDst;
            checkBoxFieldProto.Checked = ucReportFilterData.isUseProto;

            textBoxTestSrc.Text = ucReportFilterData.testSrcStr;
            textBoxTestDst.Text = ucReportFilterData.testDstStr;
            textBoxTestProto.Text = ucReportFilterData.testProtoStr;

            // Exactly one radio button ends up checked; setting Checked raises CheckedChanged only
            // when the value actually changes.
            if (ucReportFilterData.isFileFolderSpecify)
            {
                radioButtonSpecifyYes.Checked = true;
            }
            else
            {
                radioButtonSpecifyNo.Checked = true;
            }

            // Both names are loaded even when the filter-name option is chosen; the panel is then
            // disabled but its boxes keep this text.
            textBoxWordFileName.Text = ucReportFilterData.wordFile;
            textBoxHtmlFolderName.Text = ucReportFilterData.htmlFolder;

            // These are called directly because CheckedChanged fires only when the value changes.
            // A box loaded as false stays false with no event, and its text box would stay
            // enabled.
            checkBoxFieldSrcCheckedChanged();
            checkBoxFieldDstCheckedChanged();
            checkBoxFieldProtoCheckedChanged();

            // Same reason as the check boxes: panelSpecify must match radioButtonSpecifyYes
            // whether or not an event fired during loading.
            radioButtonSpecifyCheckedChanged();
        }

        /// <summary>
        /// データをフォームから保存する
        /// </summary>
        internal bool saveData(FirewallData fd, Control ctl)
        {
            // ctl must be a UCReportFilter2, or the cast throws InvalidCastException. The result
            // is written into fd, which need not be the firewallData this control was built with.
            UCReportFilter2 thisControl = (UCReportFilter2)ctl;
            // A bool &= never short-circuits, so every check below runs even after one fails and
            // FormError can list all messages together.
            bool retBool = true;
            // When the pattern is not in use, every check below is skipped and the inputs are
            // stored without validation.
            bool isUse = parent.getIsUse(pattern);
            // A fresh record is built, so only the fields set in this method reach fd.
            UCReportFilterData ucReportFilterData = new UCReportFilterData();
            ucReportFilterData.condtionStrOrg = thisControl.textBoxCondition.Text;
            // The checks below read condtionStr and makeFilterItemLst, so makeFilterData must run
            // on condtionStrOrg first.
            FstaffGui.makeFilterData(ucReportFilterData);

            // One DataCheck collects the messages of all checks, and getErrMsgList reads them back
            // when any check fails.
            DataCheck dataCheck = new DataCheck();
            if (isUse)
            {
                // フィルタ名のチェック
                retBool &= dataCheck.createReportfileNameCheck(thisControl.textBoxFilterName.Text.Trim()
                    , FstaffMLStatic.MW.WORD_FILTER_NAME, 1, 50, true);

                // 条件のチェック
                List<string> varList = new List<string>();
                // The condition check is given the setName of every item that makeFilterData
                // produced.
                for (int i = 0; i < ucReportFilterData.makeFilterItemLst.Count; i++)
                {
                    varList.Add(ucReportFilterData.makeFilterItemLst[i].setName);
                }
                retBool &= dataCheck.checkFilterStrings2(ucReportFilterData.condtionStr, ucReportFilterData.condtionStrOrg, varList, FstaffMLStatic.MW.WORD_KEYWORD_CONDITION);

                // レポートタイトル文言
                retBool &= dataCheck.checkMaxStrings(thisControl.textBoxReportTitle.Text.Trim()
                    , FstaffMLStatic.MW.WORD_REPORT_TITLE_ADD, 50);
                // ファイル/フォルダ名
                if (radioButtonSpecifyYes.Checked)
                {
                    // File and folder names are checked only for the specific-definition option.
                    // With the filter-name option they are stored unchecked.
                    retBool &= dataCheck.createReportfileNameCheck(thisControl.textBoxWordFileName.Text.Trim()
                    , FstaffMLStatic.MW.WORD_WORD_FILE_NAME, 1, 50, true);

                    // The Word file name and the HTML folder name are checked independently, so
                    // both errors can be reported in one dialog.
                    retBool &= dataCheck.createReportfileNameCheck(thisControl.textBoxHtmlFolderName.Text.Trim()
                    , FstaffMLStatic.MW.WORD_HTML_FOLDER_NAME, 1, 50, true);
                }
            }
            // On failure nothing is written to fd; the user only sees the modal error list.
            if (!retBool)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                retBool = false;
            }
            else
            {
                // The stored text is untrimmed while the checks used Trim(), so " abc " passes as
                // "abc" but is saved with its spaces.
                ucReportFilterData.filterName = thisControl.textBoxFilterName.Text;
                ucReportFilterData.reportTitle = thisControl.textBoxReportTitle.Text;
                // The derived condition data is cleared, so the stored record holds only
                // condtionStrOrg. Code that needs condtionStr has to derive it again, as this
                // method and matchingTest do.
                ucReportFilterData.condtionStr = string.Empty;
                ucReportFilterData.makeFilterItemLst.Clear();
                // The Word and HTML names are saved even when the filter-name option is selected.
                ucReportFilterData.isFileFolderSpecify = thisControl.radioButtonSpecifyYes.Checked;
                ucReportFilterData.wordFile = thisControl.textBoxWordFileName.Text;
                ucReportFilterData.htmlFolder = thisControl.textBoxHtmlFolderName.Text;

                // The slot mapping mirrors InitializeComponent2. An unknown pattern stores nothing
                // but still returns true.
                switch (pattern)
                {
                    case FstaffGui.ATTACK_PATTERN.P1:
                        fd.ucReportFilterDataLst[0] = ucReportFilterData;
                        break;
                    case FstaffGui.ATTACK_PATTERN.P2:
                        fd.ucReportFilterDataLst[1] = ucReportFilterData;
                        break;
                    case FstaffGui.ATTACK_PATTERN.P3:
                        fd.ucReportFilterDataLst[2] = ucReportFilterData;
                        break;
                    case FstaffGui.ATTACK_PATTERN.P4:
                        fd.ucReportFilterDataLst[3] = ucReportFilterData;
                        break;
                    case FstaffGui.ATTACK_PATTERN.P5:
                        fd.ucReportFilterDataLst[4] = ucReportFilterData;
                        break;
                    default:
                        break;
                }
            }
            // True means the record was stored, or the pattern matched no slot; false means the
            // error dialog was shown and fd was left unchanged.
            return retBool;
        }

        /// <summary>
        /// チェックによって状態を変化する
        /// </summary>
        private void checkBoxFieldSrcCheckedChanged()
        {
            // Enabled simply mirrors Checked; disabling a box does not clear its text.
            if(checkBoxFieldSrc.Checked)
            {
                textBoxTestSrc.Enabled = true;
            }
            else
            {
                textBoxTestSrc.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the dst test box.
        /// </summary>
        private void checkBoxFieldDstCheckedChanged()
        {
            if(checkBoxFieldDst.Checked)
            {
                textBoxTestDst.Enabled = true;
            }
            else
            {
                textBoxTestDst.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the protocol test box.
        /// </summary>
        private void checkBoxFieldProtoCheckedChanged()
        {
            if(checkBoxFieldProto.Checked)
            {
                textBoxTestProto.Enabled = true;
            }
            else
            {
                textBoxTestProto.Enabled = false;
            }
        }

        /// <summary>
        /// 判定テスト
        /// </summary>
        private void matchingTest()
        {
            // With no field selected there is nothing to test, so only a notice is shown.
            if (!checkBoxFieldSrc.Checked
                && !checkBoxFieldDst.Checked
                && !checkBoxFieldProto.Checked)
            {
                // This DataCheck carries only one hand-built message, appended straight to
                // errMsgList instead of coming from a check.
                DataCheck dataCheck1 = new DataCheck();
                ErrorMessage errorMessage1 = new ErrorMessage();
                errorMessage1.name = FstaffMLStatic.MW.WORD_CONFIRM;
                errorMessage1.value = "";
                errorMessage1.detail = FstaffMLStatic.MW.WORD_TEST_EMPTY;
                dataCheck1.errMsgList.Add(errorMessage1);
                FormError formError1 = new FormError(dataCheck1.getErrMsgList());
                formError1.ShowDialog();
                return;
            }

            bool retBool = true;
            // This is a throwaway record. The stored filter data is never changed by a test.
            UCReportFilterData ucReportFilterData = new UCReportFilterData();
            // The condition is taken from this control's text box and derived exactly as in
            // saveData.
            ucReportFilterData.condtionStrOrg = textBoxCondition.Text;
            FstaffGui.makeFilterData(ucReportFilterData);
            DataCheck dataCheck = new DataCheck();
            // 条件のチェック
            List<string> varList = new List<string>();
            for (int i = 0; i < ucReportFilterData.makeFilterItemLst.Count; i++)
            {
                varList.Add(ucReportFilterData.makeFilterItemLst[i].setName);
            }
            // Unlike saveData, this check runs whether or not the pattern is in use, and the
            // filter name, title and file names are not checked.
            retBool &= dataCheck.checkFilterStrings2(ucReportFilterData.condtionStr, ucReportFilterData.condtionStrOrg, varList, FstaffMLStatic.MW.WORD_KEYWORD_CONDITION);

            if (!retBool)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                return;
            }

            // These replacements run after validation, so %TRUE% never passes through
            // checkFilterStrings2.
            if (!checkBoxFieldSrc.Checked)
            {
                // Each unchecked field's terms become always-true. For example, "src1 and dst2"
                // with dst unchecked becomes "src1 and %TRUE%". Only condtionStr changes;
                // makeFilterItemLst keeps its items.
                string regexStr = "src\\d+";
                // The replacement text %TRUE% contains no digits, so the dst and proto passes that
                // follow leave it untouched.
                ucReportFilterData.condtionStr = Regex.Replace(ucReportFilterData.condtionStr
                    , regexStr, "%TRUE%");
            }
            if (!checkBoxFieldDst.Checked)
            {
                string regexStr = "dst\\d+";
                ucReportFilterData.condtionStr = Regex.Replace(ucReportFilterData.condtionStr
                    , regexStr, "%TRUE%");
            }
            if (!checkBoxFieldProto.Checked)
            {
                string regexStr = "proto\\d+";
                ucReportFilterData.condtionStr = Regex.Replace(ucReportFilterData.condtionStr
                    , regexStr, "%TRUE%");
            }

            // The text of a disabled field is still copied, but the condition no longer refers to
            // it.
            LogBaseData logBaseData = new LogBaseData();
            // The sample log record sets only the security type and the three test fields.
            logBaseData.securityType = LogBaseData.SECURITY.Normal;
            logBaseData.src = textBoxTestSrc.Text;
            logBaseData.dst = textBoxTestDst.Text;
            logBaseData.protocol = textBoxTestProto.Text;

            // The edited record is wrapped in a RepFilterData for matching, and the modal result
            // dialog is the only outcome; nothing is saved.
            if (ReportDataUtil.isValid(new RepFilterData(ucReportFilterData), logBaseData))
            {
                // テスト結果 : 条件に一致
                FormConfirmGeneral form = new FormConfirmGeneral(FstaffMLStatic.MW.WORD_TEST_OK, true);
                form.ShowDialog();
            }
            else
            {
                // テスト結果 : 条件に不一致
                FormConfirmGeneral form = new FormConfirmGeneral(FstaffMLStatic.MW.WORD_TEST_NG, true);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 個別定義の選択によって入力欄を切り替える
        /// </summary>
        private void radioButtonSpecifyCheckedChanged()
        {
            // Disabling panelSpecify disables its Word and HTML name boxes together, but their
            // text is kept and still saved.
            if(radioButtonSpecifyYes.Checked)
            {
                panelSpecify.Enabled = true;
            }
            else
            {
                panelSpecify.Enabled = false;
            }
        }

        /// <summary>
        /// This constructor leaves firewallData and parent null, and saveData dereferences parent,
        /// so only the three-argument constructor gives a usable control.
        /// </summary>
        public UCReportFilter2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty; the form is filled by InitializeComponent2 in the constructor instead.
        /// </summary>
        private void UCReportFilter2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Event handlers forward to the parameterless methods so that InitializeComponent2 can run
        /// the same logic without a sender or event args.
        /// </summary>
        private void checkBoxFieldSrc_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxFieldSrcCheckedChanged();
        }

        private void checkBoxFieldDst_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxFieldDstCheckedChanged();
        }

        private void checkBoxFieldProto_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxFieldProtoCheckedChanged();
        }

        /// <summary>
        /// The test reads the current form contents, so changes that have not been saved can still
        /// be tried out.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            matchingTest();
        }

        /// <summary>
        /// Both radio buttons share one handler, because checking one unchecks the other and
        /// panelSpecify follows radioButtonSpecifyYes alone.
        /// </summary>
        private void radioButtonSpecifyNo_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonSpecifyCheckedChanged();
        }

        private void radioButtonSpecifyYes_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonSpecifyCheckedChanged();
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it was assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxReportTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFilterName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelSpecify = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxHtmlFolderName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxWordFileName = new System.Windows.Forms.TextBox();
            this.radioButtonSpecifyYes = new System.Windows.Forms.RadioButton();
            this.radioButtonSpecifyNo = new System.Windows.Forms.RadioButton();
            this.textBoxCondition = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxTest = new System.Windows.Forms.GroupBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxTestProto = new System.Windows.Forms.TextBox();
            this.textBoxTestSrc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxFieldProto = new System.Windows.Forms.CheckBox();
            this.checkBoxFieldDst = new System.Windows.Forms.CheckBox();
            this.checkBoxFieldSrc = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTestDst = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxFilter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelSpecify.SuspendLayout();
            this.groupBoxTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxReportTitle
            // 
            this.textBoxReportTitle.Location = new System.Drawing.Point(141, 190);
            this.textBoxReportTitle.Name = "textBoxReportTitle";
            this.textBoxReportTitle.Size = new System.Drawing.Size(260, 19);
            this.textBoxReportTitle.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(4, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "レポートタイトル追加文言 :";
            // 
            // textBoxFilterName
            // 
            this.textBoxFilterName.Location = new System.Drawing.Point(68, 18);
            this.textBoxFilterName.Name = "textBoxFilterName";
            this.textBoxFilterName.Size = new System.Drawing.Size(260, 19);
            this.textBoxFilterName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "フィルタ名 :";
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.groupBox1);
            this.groupBoxFilter.Controls.Add(this.textBoxCondition);
            this.groupBoxFilter.Controls.Add(this.textBoxReportTitle);
            this.groupBoxFilter.Controls.Add(this.label3);
            this.groupBoxFilter.Controls.Add(this.label2);
            this.groupBoxFilter.Controls.Add(this.label1);
            this.groupBoxFilter.Controls.Add(this.textBoxFilterName);
            this.groupBoxFilter.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(726, 269);
            this.groupBoxFilter.TabIndex = 0;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "フィルタ設定";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelSpecify);
            this.groupBox1.Controls.Add(this.radioButtonSpecifyYes);
            this.groupBox1.Controls.Add(this.radioButtonSpecifyNo);
            this.groupBox1.Location = new System.Drawing.Point(6, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(714, 45);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "レポートのファイル/フォルダ名";
            // 
            // panelSpecify
            // 
            this.panelSpecify.Controls.Add(this.label8);
            this.panelSpecify.Controls.Add(this.textBoxHtmlFolderName);
            this.panelSpecify.Controls.Add(this.label7);
            this.panelSpecify.Controls.Add(this.textBoxWordFileName);
            this.panelSpecify.Location = new System.Drawing.Point(237, 15);
            this.panelSpecify.Name = "panelSpecify";
            this.panelSpecify.Size = new System.Drawing.Size(476, 24);
            this.panelSpecify.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(245, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "HTMLフォルダ名 :";
            // 
            // textBoxHtmlFolderName
            // 
            this.textBoxHtmlFolderName.Location = new System.Drawing.Point(339, 2);
            this.textBoxHtmlFolderName.Name = "textBoxHtmlFolderName";
            this.textBoxHtmlFolderName.Size = new System.Drawing.Size(132, 19);
            this.textBoxHtmlFolderName.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Wordファイル名 :";
            // 
            // textBoxWordFileName
            // 
            this.textBoxWordFileName.Location = new System.Drawing.Point(91, 2);
            this.textBoxWordFileName.Name = "textBoxWordFileName";
            this.textBoxWordFileName.Size = new System.Drawing.Size(132, 19);
            this.textBoxWordFileName.TabIndex = 1;
            // 
            // radioButtonSpecifyYes
            // 
            this.radioButtonSpecifyYes.AutoSize = true;
            this.radioButtonSpecifyYes.Location = new System.Drawing.Point(122, 18);
            this.radioButtonSpecifyYes.Name = "radioButtonSpecifyYes";
            this.radioButtonSpecifyYes.Size = new System.Drawing.Size(71, 16);
            this.radioButtonSpecifyYes.TabIndex = 1;
            this.radioButtonSpecifyYes.Text = "個別定義";
            this.radioButtonSpecifyYes.UseVisualStyleBackColor = true;
            this.radioButtonSpecifyYes.CheckedChanged += new System.EventHandler(this.radioButtonSpecifyYes_CheckedChanged);
            // 
            // radioButtonSpecifyNo
            // 
            this.radioButtonSpecifyNo.AutoSize = true;
            this.radioButtonSpecifyNo.Location = new System.Drawing.Point(6, 18);
            this.radioButtonSpecifyNo.Name = "radioButtonSpecifyNo";
            this.radioButtonSpecifyNo.Size = new System.Drawing.Size(101, 16);
            this.radioButtonSpecifyNo.TabIndex = 0;
            this.radioButtonSpecifyNo.Text = "フィルタ名を使用";
            this.radioButtonSpecifyNo.UseVisualStyleBackColor = true;
            this.radioButtonSpecifyNo.CheckedChanged += new System.EventHandler(this.radioButtonSpecifyNo_CheckedChanged);
            // 
            // textBoxCondition
            // 
            this.textBoxCondition.Location = new System.Drawing.Point(6, 54);
            this.textBoxCondition.Multiline = true;
            this.textBoxCondition.Name = "textBoxCondition";
            this.textBoxCondition.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCondition.Size = new System.Drawing.Size(714, 126);
            this.textBoxCondition.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "条件 :";
            // 
            // groupBoxTest
            // 
            this.groupBoxTest.Controls.Add(this.buttonTest);
            this.groupBoxTest.Controls.Add(this.textBoxTestProto);
            this.groupBoxTest.Controls.Add(this.textBoxTestSrc);
            this.groupBoxTest.Controls.Add(this.label6);
            this.groupBoxTest.Controls.Add(this.checkBoxFieldProto);
            this.groupBoxTest.Controls.Add(this.checkBoxFieldDst);
            this.groupBoxTest.Controls.Add(this.checkBoxFieldSrc);
            this.groupBoxTest.Controls.Add(this.label4);
            this.groupBoxTest.Controls.Add(this.textBoxTestDst);
            this.groupBoxTest.Controls.Add(this.label5);
            this.groupBoxTest.Location = new System.Drawing.Point(3, 278);
            this.groupBoxTest.Name = "groupBoxTest";
            this.groupBoxTest.Size = new System.Drawing.Size(726, 91);
            this.groupBoxTest.TabIndex = 1;
            this.groupBoxTest.TabStop = false;
            this.groupBoxTest.Text = "動作確認";
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(645, 59);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 9;
            this.buttonTest.Text = "確認";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // textBoxTestProto
            // 
            this.textBoxTestProto.Location = new System.Drawing.Point(128, 61);
            this.textBoxTestProto.Name = "textBoxTestProto";
            this.textBoxTestProto.Size = new System.Drawing.Size(148, 19);
            this.textBoxTestProto.TabIndex = 8;
            // 
            // textBoxTestSrc
            // 
            this.textBoxTestSrc.Location = new System.Drawing.Point(128, 17);
            this.textBoxTestSrc.Name = "textBoxTestSrc";
            this.textBoxTestSrc.Size = new System.Drawing.Size(148, 19);
            this.textBoxTestSrc.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(6, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "proto :";
            // 
            // checkBoxFieldProto
            // 
            this.checkBoxFieldProto.AutoSize = true;
            this.checkBoxFieldProto.Location = new System.Drawing.Point(55, 63);
            this.checkBoxFieldProto.Name = "checkBoxFieldProto";
            this.checkBoxFieldProto.Size = new System.Drawing.Size(67, 16);
            this.checkBoxFieldProto.TabIndex = 7;
            this.checkBoxFieldProto.Text = "使用する";
            this.checkBoxFieldProto.UseVisualStyleBackColor = true;
            this.checkBoxFieldProto.CheckedChanged += new System.EventHandler(this.checkBoxFieldProto_CheckedChanged);
            // 
            // checkBoxFieldDst
            // 
            this.checkBoxFieldDst.AutoSize = true;
            this.checkBoxFieldDst.Location = new System.Drawing.Point(55, 41);
            this.checkBoxFieldDst.Name = "checkBoxFieldDst";
            this.checkBoxFieldDst.Size = new System.Drawing.Size(67, 16);
            this.checkBoxFieldDst.TabIndex = 4;
            this.checkBoxFieldDst.Text = "使用する";
            this.checkBoxFieldDst.UseVisualStyleBackColor = true;
            this.checkBoxFieldDst.CheckedChanged += new System.EventHandler(this.checkBoxFieldDst_CheckedChanged);
            // 
            // checkBoxFieldSrc
            // 
            this.checkBoxFieldSrc.AutoSize = true;
            this.checkBoxFieldSrc.Location = new System.Drawing.Point(55, 19);
            this.checkBoxFieldSrc.Name = "checkBoxFieldSrc";
            this.checkBoxFieldSrc.Size = new System.Drawing.Size(67, 16);
            this.checkBoxFieldSrc.TabIndex = 1;
            this.checkBoxFieldSrc.Text = "使用する";
            this.checkBoxFieldSrc.UseVisualStyleBackColor = true;
            this.checkBoxFieldSrc.CheckedChanged += new System.EventHandler(this.checkBoxFieldSrc_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(6, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "src :";
            // 
            // textBoxTestDst
            // 
            this.textBoxTestDst.Location = new System.Drawing.Point(128, 39);
            this.textBoxTestDst.Name = "textBoxTestDst";
            this.textBoxTestDst.Size = new System.Drawing.Size(148, 19);
            this.textBoxTestDst.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(6, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "dst :";
            // 
            // UCReportFilter2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTest);
            this.Controls.Add(this.groupBoxFilter);
            this.Name = "UCReportFilter2";
            this.Size = new System.Drawing.Size(732, 589);
            this.Load += new System.EventHandler(this.UCReportFilter2_Load);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelSpecify.ResumeLayout(false);
            this.panelSpecify.PerformLayout();
            this.groupBoxTest.ResumeLayout(false);
            this.groupBoxTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls stay null until InitializeComponent runs, and
        /// InitializeComponent2, saveData and matchingTest all read them.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxReportTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxFilterName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.TextBox textBoxCondition;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxTest;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.TextBox textBoxTestProto;
        private System.Windows.Forms.TextBox textBoxTestSrc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxFieldProto;
        private System.Windows.Forms.CheckBox checkBoxFieldDst;
        private System.Windows.Forms.CheckBox checkBoxFieldSrc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTestDst;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holding both radio buttons in groupBox1 makes them one exclusive group, which
        /// radioButtonSpecifyCheckedChanged relies on.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holding both name boxes in one panel lets a single Enabled flag switch them together.
        /// </summary>
        private System.Windows.Forms.Panel panelSpecify;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxHtmlFolderName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxWordFileName;
        private System.Windows.Forms.RadioButton radioButtonSpecifyYes;
        private System.Windows.Forms.RadioButton radioButtonSpecifyNo;
    }
}
