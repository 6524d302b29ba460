/*
 * Provides the report-output options page: it fills its controls from the shared option data when
 * it loads, and checks and writes them back when the owner calls saveData. The designer part
 * builds two tabs, one for Word and one for HTML. Each tab has groups of text boxes for folder
 * names, file names, per-report-type names and per-interval names, plus radio pairs for font,
 * graph dimension, legend position, graph orientation and size unit, and an IP-address checkbox.
 * The Load event hands off to UCReportFileLoad, which reads the public optionData field. saveData
 * instead writes to the OptionData passed in, and only after every validation has passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCReportFile : UserControl
    {
        /// <summary>
        /// Source read by UCReportFileLoad when the Load event fires. It must be assigned before
        /// the control loads, because the loader reads it and its ucReportFileData without a null
        /// check.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// Create Control Child2
        /// </summary>
        private void InitializeComponent2()
        {
            // Applies the shared background colour only when the global colour-change flag is set;
            // otherwise the designer's colours stay in place.
            if(FstaffCommonStatic.isFormColorChange == true) {
                //background color       
                this.BackColor     = FstaffCommonStatic.formBackColorRGB;
                // The tab pages get the colour separately because the designer gives them their
                // own BackColor (SystemColors.Control), so they don't inherit the control's
                // colour.
                tabPage1.BackColor = FstaffCommonStatic.formBackColorRGB;
                tabPage2.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        /// ******************** ///
        /// Con/Destructor Start ///
        /// ******************** ///
        public UCReportFile()
        {
            // The designer must build the controls first. InitializeComponent2 touches tabPage1
            // and tabPage2, which are null until this call creates them.
            InitializeComponent();
            // Runs after the designer so that its colour override replaces the designer's values
            // rather than being replaced by them.
            InitializeComponent2();
        }

        /// ******************** ///
        /// Method Start         ///
        /// ******************** ///
        public bool saveData(OptionData od)
        {
            // Starts true and is combined with every check result using the non-short-circuit &=
            // operator. A single failure makes it false for good, and every later check still
            // runs, so all errors are gathered in one pass.
            bool dataCheck = true;
            // One DataCheck instance serves every check below, so its error list builds up across
            // all fields and is shown together at the end.
            DataCheck         dc           = new DataCheck();
            List<string>      checkValueDa = new List<string>();
            // Reused scratch list for the duplicate-name checks. It is cleared before each group
            // so values from one group never mix with another.
            List<string> checkValue = new List<string>();

            /// Period Data
            checkValueDa.Add(tbWordIntervalDay.Text);
            checkValueDa.Add(tbWordIntervalWeek.Text);
            checkValueDa.Add(tbWordIntervalMonth.Text);
            /// dataCheck.createReportfileNameCheck( inputName, errorTabName, minLen, maxLen, nameCheck )
            dataCheck &= dc.createReportfileNameCheck( tbWordTraFolder.Text,          "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT,         0, 20, true );
            // The six Word folder-name checks pass 0 as the minimum length and 20 as the maximum,
            // following the argument order noted above. They are the only checks here with a zero
            // minimum, and their values are never put through a duplicate check.
            dataCheck &= dc.createReportfileNameCheck( tbWordNorFolder.Text,          "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT,          0, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordSecFolder.Text,          "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT,        0, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordAppOcrFolder.Text,           "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT, 0, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordAppPasFolder.Text,       "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT, 0, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordAppEscFolder.Text,       "Word - " + FstaffMLStatic.MW.WORD_FOLDER_NAME + " - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT, 0, 20, true );

            // The four Word file-name checks pass a minimum of 1 and a maximum of 100, a wider
            // upper limit than the type and interval names, which pass 20.
            dataCheck &= dc.createReportfileNameCheck( tbWordFName.Text,              "Word - Word" + FstaffMLStatic.MW.WORD_FILE_NAME,                                                             1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordFNamePeriod.Text,         "Word - Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_APPOINT + ")",         1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordFNameFilter.Text,        "Word - Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_FILTER + ")",                 1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordFNameFilterPeriod.Text,   "Word - Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_FILTETR + ")",      1, 100, true );

            // Collects the trimmed Word file names for the duplicate check. Because each value is
            // trimmed first, " rep" and "rep" enter the list as the same string.
            checkValue.Clear();
            // Text that trims to nothing is left out, which keeps the count below the threshold
            // further down.
            if (tbWordFName.Text.Trim().Length > 0) {
                checkValue.Add(tbWordFName.Text.Trim());
            }
            if (tbWordFNamePeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbWordFNamePeriod.Text.Trim());
            }
            if (tbWordFNameFilter.Text.Trim().Length > 0) {
                checkValue.Add(tbWordFNameFilter.Text.Trim());
            }
            if (tbWordFNameFilterPeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbWordFNameFilterPeriod.Text.Trim());
            }
            // sameNameCheck runs only when all four names are non-blank after trimming. For
            // example, if the filter-period name is blank, the count is 3 and this check is
            // skipped; that field then relies on its own length check above.
            if (checkValue.Count >= 4) {
                // The error label joins the four field captions with JP_TOUTEN, so the message
                // names every field in the group.
                dataCheck &= dc.sameNameCheck(checkValue, "Word - Word" + FstaffMLStatic.MW.WORD_FILE_NAME + FstaffMLStatic.MW.JP_TOUTEN + "Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_APPOINT + ")" + FstaffMLStatic.MW.JP_TOUTEN + "Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_FILTER + ")" + FstaffMLStatic.MW.JP_TOUTEN + "Word" + FstaffMLStatic.MW.WORD_FILE_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_FILTETR + ")"); //同じファイル名がないかチェック
            }

            // The six report-type names for Word are each checked with bounds 1 to 20, and the
            // label uses %TYPE% so the message says which setting failed.
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeTra.Text,            "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT,                                              1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeNor.Text,            "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT,                                               1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeSec.Text,            "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT,                                             1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeAppOcr.Text,         "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT,                                      1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeAppPas.Text,         "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT,                                      1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordTypeAppEsc.Text,         "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT,                                      1, 20, true );

            // Gathers the trimmed Word type names in the same order as the checks above.
            checkValue.Clear();
            if (tbWordTypeTra.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeTra.Text.Trim());
            }
            if (tbWordTypeNor.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeNor.Text.Trim());
            }
            if (tbWordTypeSec.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeSec.Text.Trim());
            }
            if (tbWordTypeAppOcr.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeAppOcr.Text.Trim());
            }
            if (tbWordTypeAppPas.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeAppPas.Text.Trim());
            }
            if (tbWordTypeAppEsc.Text.Trim().Length > 0) {
                checkValue.Add(tbWordTypeAppEsc.Text.Trim());
            }
            // Compares names only when all six type names are non-blank. With five filled, the
            // count is 5 and no duplicate check is made for this group.
            if (checkValue.Count >= 6) {
                dataCheck &= dc.sameNameCheck(checkValue, "Word - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT); //同じファイル名がないかチェック
            }

            // The five Word interval names, covering daily, weekly, monthly, yearly and period,
            // are each checked with bounds 1 to 20.
            dataCheck &= dc.createReportfileNameCheck( tbWordIntervalDay.Text,        "Word - %INTERVAL% - " + FstaffMLStatic.MW.WORD_DAILY,                                                           1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordIntervalWeek.Text,       "Word - %INTERVAL% - " + FstaffMLStatic.MW.WORD_WEEKLY,                                                          1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordIntervalMonth.Text,      "Word - %INTERVAL% - " + FstaffMLStatic.MW.WORD_MONTHLY,                                                         1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordIntervalYear.Text,       "Word - %INTERVAL% - " + FstaffMLStatic.MW.WORD_YEARLY,                                                          1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbWordIntervalPeriod.Text,     "Word - %INTERVAL% - " + FstaffMLStatic.MW.WORD_PERIOD_APPOINT,                                                  1, 20, true );

            // Gathers the trimmed Word interval names for their own duplicate check.
            checkValue.Clear();
            if (tbWordIntervalDay.Text.Trim().Length > 0) {
                checkValue.Add(tbWordIntervalDay.Text.Trim());
            }
            if (tbWordIntervalWeek.Text.Trim().Length > 0) {
                checkValue.Add(tbWordIntervalWeek.Text.Trim());
            }
            if (tbWordIntervalMonth.Text.Trim().Length > 0) {
                checkValue.Add(tbWordIntervalMonth.Text.Trim());
            }
            if (tbWordIntervalYear.Text.Trim().Length > 0) {
                checkValue.Add(tbWordIntervalYear.Text.Trim());
            }
            if (tbWordIntervalPeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbWordIntervalPeriod.Text.Trim());
            }
            // Needs all five interval names to be present. One blank entry, for example the yearly
            // name, drops the count to 4 and skips the comparison.
            if (checkValue.Count >= 5) {
                dataCheck &= dc.sameNameCheck(checkValue, "Word - %INTERVAL - " + FstaffMLStatic.MW.WORD_DAILY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_WEEKLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_MONTHLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_YEARLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_PERIOD_APPOINT); //同じファイル名がないかチェック
            }

            // The HTML name boxes are labelled with WORD_FOLDER_NAME and, further down, saved into
            // the htmlFolder* fields. They are checked with the same 1 to 100 bounds as the Word
            // file names.
            dataCheck &= dc.createReportfileNameCheck( tbHtmlFName.Text,              "HTML - HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME,                                                               1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlFNamePeriod.Text,         "HTML - HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_APPOINT + ")",         1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlFNameFilter.Text,        "HTML - HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_FILTER + ")",                 1, 100, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlFNameFilterPeriod.Text,   "HTML - HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_FILTETR + ")",      1, 100, true );

            // Gathers the trimmed HTML folder names. The comment on the call below refers to
            // folders, not files.
            checkValue.Clear();
            if (tbHtmlFName.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlFName.Text.Trim());
            }
            if (tbHtmlFNamePeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlFNamePeriod.Text.Trim());
            }
            if (tbHtmlFNameFilter.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlFNameFilter.Text.Trim());
            }
            if (tbHtmlFNameFilterPeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlFNameFilterPeriod.Text.Trim());
            }
            // As with the Word file names, all four HTML folder names must be non-blank before
            // they are compared with each other.
            if (checkValue.Count >= 4) {
                dataCheck &= dc.sameNameCheck(checkValue, "HTML - HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + FstaffMLStatic.MW.JP_TOUTEN + "HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_APPOINT + ")" + FstaffMLStatic.MW.JP_TOUTEN + "HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_FILTER + ")" + FstaffMLStatic.MW.JP_TOUTEN + "HTML" + FstaffMLStatic.MW.WORD_FOLDER_NAME + "(" + FstaffMLStatic.MW.WORD_PERIOD_FILTETR + ")"); //同じフォルダ名がないかチェック
            }

            // The HTML report-type names use the same 1 to 20 bounds and %TYPE% labels as the Word
            // type names.
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeTra.Text,            "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT,                                              1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeNor.Text,            "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT,                                               1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeSec.Text,            "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT,                                             1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeAppOcr.Text,         "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT,                                      1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeAppPas.Text,         "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT,                                      1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlTypeAppEsc.Text,         "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT,                                      1, 20, true );

            // Gathers the trimmed HTML type names for the duplicate check.
            checkValue.Clear();
            if (tbHtmlTypeTra.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeTra.Text.Trim());
            }
            if (tbHtmlTypeNor.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeNor.Text.Trim());
            }
            if (tbHtmlTypeSec.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeSec.Text.Trim());
            }
            if (tbHtmlTypeAppOcr.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeAppOcr.Text.Trim());
            }
            if (tbHtmlTypeAppPas.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeAppPas.Text.Trim());
            }
            if (tbHtmlTypeAppEsc.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlTypeAppEsc.Text.Trim());
            }
            // Runs only when all six HTML type names are filled in.
            if (checkValue.Count >= 6) {
                dataCheck &= dc.sameNameCheck(checkValue, "HTML - %TYPE% - " + FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT); //同じファイル名がないかチェック
            }

            // The HTML interval names use the same 1 to 20 bounds as the Word interval names.
            dataCheck &= dc.createReportfileNameCheck( tbHtmlIntervalDay.Text,        "HTML - %INTERVAL% - " + FstaffMLStatic.MW.WORD_DAILY,                                                           1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlIntervalWeek.Text,       "HTML - %INTERVAL% - " + FstaffMLStatic.MW.WORD_WEEKLY,                                                          1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlIntervalMonth.Text,      "HTML - %INTERVAL% - " + FstaffMLStatic.MW.WORD_MONTHLY,                                                         1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlIntervalYear.Text,       "HTML - %INTERVAL% - " + FstaffMLStatic.MW.WORD_YEARLY,                                                          1, 20, true );
            dataCheck &= dc.createReportfileNameCheck( tbHtmlIntervalPeriod.Text,     "HTML - %INTERVAL% - " + FstaffMLStatic.MW.WORD_PERIOD_APPOINT,                                                  1, 20, true );

            // Last gathering pass, this time for the HTML interval names.
            checkValue.Clear();
            if (tbHtmlIntervalDay.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlIntervalDay.Text.Trim());
            }
            if (tbHtmlIntervalWeek.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlIntervalWeek.Text.Trim());
            }
            if (tbHtmlIntervalMonth.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlIntervalMonth.Text.Trim());
            }
            if (tbHtmlIntervalYear.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlIntervalYear.Text.Trim());
            }
            if (tbHtmlIntervalPeriod.Text.Trim().Length > 0) {
                checkValue.Add(tbHtmlIntervalPeriod.Text.Trim());
            }
            // Runs only when all five HTML interval names are present.
            if (checkValue.Count >= 5) {
                dataCheck &= dc.sameNameCheck(checkValue, "HTML - %INTERVAL - " + FstaffMLStatic.MW.WORD_DAILY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_WEEKLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_MONTHLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_YEARLY + FstaffMLStatic.MW.JP_TOUTEN + FstaffMLStatic.MW.WORD_PERIOD_APPOINT); //同じフォルダ名がないかチェック
            }

            // Nothing has been written to od up to this point. On any failure the method returns
            // before the copy-out below, so the caller's data is left exactly as it was.
            if (!dataCheck)
            {
                // FormError receives every message that dc collected across all the groups above.
                FormError form = new FormError(dc.getErrMsgList());
                form.ShowDialog();
                // Returning false tells the caller that the values were rejected and od was not
                // changed.
                return false;
            }

            // Each radio pair is stored as a single boolean taken from one button: Mincho, 2D,
            // legend at the bottom, bar and KB map to true. UCReportFileLoad reverses this
            // mapping, choosing the partner button when the value is false.
            od.ucReportFileData.repFontMincho = rbMincho.Checked;
            od.ucReportFileData.repGraph2D = rbGraph2D.Checked;
            od.ucReportFileData.repLegendBottom = rbLegendBottom.Checked;
            od.ucReportFileData.repGraphBar = rbGraphBar.Checked;
            od.ucReportFileData.repUnitKB = rbKB.Checked;
            od.ucReportFileData.isDisplayIPAddr = checkBoxDisplayIPAddr.Checked;
            // Folder and name values are saved trimmed. The length checks above were given the
            // untrimmed Text, while the duplicate checks and the saved values use the trimmed
            // text.
            od.ucReportFileData.wordNorFolder = tbWordNorFolder.Text.Trim();
            od.ucReportFileData.wordSecFolder = tbWordSecFolder.Text.Trim();
            od.ucReportFileData.wordTraFolder = tbWordTraFolder.Text.Trim();

            od.ucReportFileData.wordAppPasFolder = tbWordAppPasFolder.Text.Trim();
            od.ucReportFileData.wordAppEscFolder = tbWordAppEscFolder.Text.Trim();
            od.ucReportFileData.wordAppOcrFolder = tbWordAppOcrFolder.Text.Trim();

            // The Word file-name boxes map one-to-one onto the wordFName* fields.
            od.ucReportFileData.wordFName = tbWordFName.Text.Trim();
            od.ucReportFileData.wordFNamePeriod = tbWordFNamePeriod.Text.Trim();
            od.ucReportFileData.wordFNameFilter = tbWordFNameFilter.Text.Trim();
            od.ucReportFileData.wordFNameFilterPeriod = tbWordFNameFilterPeriod.Text.Trim();

            od.ucReportFileData.wordTypeNor = tbWordTypeNor.Text.Trim();
            od.ucReportFileData.wordTypeSec = tbWordTypeSec.Text.Trim();
            od.ucReportFileData.wordTypeTra = tbWordTypeTra.Text.Trim();

            od.ucReportFileData.wordTypeAppPas = tbWordTypeAppPas.Text.Trim();
            od.ucReportFileData.wordTypeAppEsc = tbWordTypeAppEsc.Text.Trim();
            od.ucReportFileData.wordTypeAppOcr = tbWordTypeAppOcr.Text.Trim();

            od.ucReportFileData.wordIntervalDay = tbWordIntervalDay.Text.Trim();
            od.ucReportFileData.wordIntervalWeek = tbWordIntervalWeek.Text.Trim();
            od.ucReportFileData.wordIntervalMonth = tbWordIntervalMonth.Text.Trim();
            od.ucReportFileData.wordIntervalYear = tbWordIntervalYear.Text.Trim();
            od.ucReportFileData.wordIntervalPeriod = tbWordIntervalPeriod.Text.Trim();

            // The tbHtmlFName* boxes are stored in the htmlFolder* fields, not in fields named
            // after the boxes.
            od.ucReportFileData.htmlFolder = tbHtmlFName.Text.Trim();
            od.ucReportFileData.htmlFolderPeriod = tbHtmlFNamePeriod.Text.Trim();
            od.ucReportFileData.htmlFolderFilter = tbHtmlFNameFilter.Text.Trim();
            od.ucReportFileData.htmlFolderFilterPeriod = tbHtmlFNameFilterPeriod.Text.Trim();

            od.ucReportFileData.htmlTypeNor = tbHtmlTypeNor.Text.Trim();
            od.ucReportFileData.htmlTypeSec = tbHtmlTypeSec.Text.Trim();
            od.ucReportFileData.htmlTypeTra = tbHtmlTypeTra.Text.Trim();

            od.ucReportFileData.htmlTypeAppPas = tbHtmlTypeAppPas.Text.Trim();
            od.ucReportFileData.htmlTypeAppEsc = tbHtmlTypeAppEsc.Text.Trim();
            od.ucReportFileData.htmlTypeAppOcr = tbHtmlTypeAppOcr.Text.Trim();

            od.ucReportFileData.htmlIntervalDay = tbHtmlIntervalDay.Text.Trim();
            od.ucReportFileData.htmlIntervalWeek = tbHtmlIntervalWeek.Text.Trim();
            od.ucReportFileData.htmlIntervalMonth = tbHtmlIntervalMonth.Text.Trim();
            od.ucReportFileData.htmlIntervalYear = tbHtmlIntervalYear.Text.Trim();
            od.ucReportFileData.htmlIntervalPeriod = tbHtmlIntervalPeriod.Text.Trim();

            // This point is reached only when every check passed, so the value returned is always
            // true.
            return dataCheck;
        }

        /// <summary>
        /// Copies the stored options into the controls. It is called only from the Load handler, so
        /// it runs once the control is about to be shown, not in the constructor.
        /// </summary>
        private void UCReportFileLoad()
        {
            // When the external filter option is off, the Word and HTML filter file-name boxes and
            // their labels are hidden. The filter-period boxes stay visible, and the hidden boxes
            // are still checked by saveData.
            if (optionData.isExtFilter == false) {
                label12.Visible = false;
                tbWordFNameFilter.Visible = false;
                label11.Visible = false;
                label8.Visible = false;
                tbHtmlFNameFilter.Visible = false;
            }

            // Each pair of radio buttons sits in its own panel, so checking one button clears its
            // partner. This overrides the defaults the designer checks (Gothic, 2D, legend at the
            // bottom, bar, MB).
            if (optionData.ucReportFileData.repFontMincho) {
                rbMincho.Checked = true;
            }
            else {
                rbGothic.Checked = true;
            }
            if (optionData.ucReportFileData.repGraph2D) {
                rbGraph2D.Checked = true;
            }
            else {
                rbGraph3D.Checked = true;
            }
            if (optionData.ucReportFileData.repLegendBottom) {
                rbLegendBottom.Checked = true;
            }
            else {
                rbLegendRight.Checked = true;
            }
            if (optionData.ucReportFileData.repGraphBar) {
                rbGraphBar.Checked = true;
            }
            else {
                rbGraphColumn.Checked = true;
            }
            if (optionData.ucReportFileData.repUnitKB) {
                rbKB.Checked = true;
            }
            else {
                rbMB.Checked = true;
            }
            // The text fields below are copied exactly as stored, without trimming. Values saved
            // by saveData are already trimmed.
            checkBoxDisplayIPAddr.Checked = optionData.ucReportFileData.isDisplayIPAddr;
            // Word folder names are loaded first, in the same grouping that saveData writes them.
            tbWordNorFolder.Text = optionData.ucReportFileData.wordNorFolder;
            tbWordSecFolder.Text = optionData.ucReportFileData.wordSecFolder;
            tbWordTraFolder.Text = optionData.ucReportFileData.wordTraFolder;

            tbWordAppPasFolder.Text = optionData.ucReportFileData.wordAppPasFolder;
            tbWordAppEscFolder.Text = optionData.ucReportFileData.wordAppEscFolder;
            tbWordAppOcrFolder.Text = optionData.ucReportFileData.wordAppOcrFolder;

            tbWordFName.Text = optionData.ucReportFileData.wordFName;
            tbWordFNamePeriod.Text = optionData.ucReportFileData.wordFNamePeriod;
            tbWordFNameFilter.Text = optionData.ucReportFileData.wordFNameFilter;
            tbWordFNameFilterPeriod.Text = optionData.ucReportFileData.wordFNameFilterPeriod;

            tbWordTypeNor.Text = optionData.ucReportFileData.wordTypeNor;
            tbWordTypeSec.Text = optionData.ucReportFileData.wordTypeSec;
            tbWordTypeTra.Text = optionData.ucReportFileData.wordTypeTra;

            tbWordTypeAppPas.Text = optionData.ucReportFileData.wordTypeAppPas;
            tbWordTypeAppEsc.Text = optionData.ucReportFileData.wordTypeAppEsc;
            tbWordTypeAppOcr.Text = optionData.ucReportFileData.wordTypeAppOcr;

            tbWordIntervalDay.Text = optionData.ucReportFileData.wordIntervalDay;
            tbWordIntervalWeek.Text = optionData.ucReportFileData.wordIntervalWeek;
            tbWordIntervalMonth.Text = optionData.ucReportFileData.wordIntervalMonth;
            tbWordIntervalYear.Text = optionData.ucReportFileData.wordIntervalYear;
            tbWordIntervalPeriod.Text = optionData.ucReportFileData.wordIntervalPeriod;

            // Reverses the mapping in saveData, filling the tbHtmlFName* boxes from the
            // htmlFolder* fields.
            tbHtmlFName.Text = optionData.ucReportFileData.htmlFolder;
            tbHtmlFNamePeriod.Text = optionData.ucReportFileData.htmlFolderPeriod;
            tbHtmlFNameFilter.Text = optionData.ucReportFileData.htmlFolderFilter;
            tbHtmlFNameFilterPeriod.Text = optionData.ucReportFileData.htmlFolderFilterPeriod;

            tbHtmlTypeNor.Text = optionData.ucReportFileData.htmlTypeNor;
            tbHtmlTypeSec.Text = optionData.ucReportFileData.htmlTypeSec;
            tbHtmlTypeTra.Text = optionData.ucReportFileData.htmlTypeTra;

            tbHtmlTypeAppPas.Text = optionData.ucReportFileData.htmlTypeAppPas;
            tbHtmlTypeAppEsc.Text = optionData.ucReportFileData.htmlTypeAppEsc;
            tbHtmlTypeAppOcr.Text = optionData.ucReportFileData.htmlTypeAppOcr;

            tbHtmlIntervalDay.Text = optionData.ucReportFileData.htmlIntervalDay;
            tbHtmlIntervalWeek.Text = optionData.ucReportFileData.htmlIntervalWeek;
            tbHtmlIntervalMonth.Text = optionData.ucReportFileData.htmlIntervalMonth;
            tbHtmlIntervalYear.Text = optionData.ucReportFileData.htmlIntervalYear;
            tbHtmlIntervalPeriod.Text = optionData.ucReportFileData.htmlIntervalPeriod;
        }

        /// <summary>
        /// Attached to the control's Load event in InitializeComponent.
        /// </summary>
        private void UCReportFile_Load(object sender, EventArgs e)
        {
            // All the loading work is done by UCReportFileLoad, which reads the optionData field.
            UCReportFileLoad();
        }

    }
}
