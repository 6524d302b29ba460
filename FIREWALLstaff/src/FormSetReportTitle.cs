/*
 * Lets the user edit, for six report covers, up to three lines each of title, header and footer
 * text plus a Left, Center or Right alignment for each part, and writes the result into
 * firewallData.ucReportGeneralData. The constructor builds the controls, then initializeComponent2
 * joins each stored list into its text box and checks the radio button matching each stored
 * position; when FstaffGui.isAppContainFW is false it hides the three application groups and sets
 * a smaller fixed layout. Pressing OK runs saveData, which validates the boxes through DataCheck
 * and shows FormError on any failure; otherwise it rebuilds each list from the box lines and sets
 * each position from the checked button. checkTextBox, reached from each text box's KeyPress
 * handler, blocks Enter once a box holds three lines. The isAppContainFW call is made on load, in
 * validation and in both save steps, and all four must agree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// Modal dialog editing the title, header and footer text and their alignment for six report
    /// covers. The control names map to the data this way: Normal to reportCoverOpe, Security to
    /// reportCoverSec, Traffic to reportCoverTra, NormalApp to reportCoverAppPas, SecurityApp to
    /// reportCoverAppEsc, and OccurApp to reportCoverAppOcr. Values are loaded on construction and
    /// written back only when OK is pressed and every check passes.
    /// </summary>
    public class FormSetReportTitle : System.Windows.Forms.Form
    {

        /// <summary>
        /// saveData writes into this object's ucReportGeneralData in place on a successful OK;
        /// nothing is written on Cancel or failed validation.
        /// </summary>
        public SytaZo.FIREWALLstaff.fstaff_util.FirewallData firewallData;
        /// <summary>
        /// Only read here, as the second argument of isAppContainFW, which decides whether the
        /// application covers are shown, checked and saved.
        /// </summary>
        public SytaZo.FIREWALLstaff.fstaff_util.OptionData optionData;
        /// <summary>
        /// Only read in Dispose, which disposes it when it is not null; InitializeComponent as
        /// written here never assigns it, so it stays null and that branch of Dispose does not run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Made the active control in the constructor, so keyboard input first goes to Cancel; its
        /// Click reaches buttonCancelClick through buttonCancel_Click, and initializeComponent2
        /// moves it to a fixed point in the reduced layout.
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Its Click runs buttonOkClick through buttonOk_Click; the dialog stays open whenever
        /// saveData returns false, and the button is moved to a fixed point when the application
        /// covers are hidden.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        /// <summary>
        /// Groups the SecurityApp title text box with groupBox10; it is a child of
        /// groupBoxSecurityApp, so hiding that parent also hides this title section.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSecurityApp2;
        /// <summary>
        /// Frame whose only child is panelSecurityApp.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Container for the three SecurityApp title buttons; radio buttons exclude one another
        /// only within one container, so this panel is what makes them a single choice.
        /// </summary>
        private System.Windows.Forms.Panel panelSecurityApp;
        /// <summary>
        /// SecurityApp title trio; saveData turns the checked one of Left, Center and Right into
        /// reportCoverAppEsc.titlePosition, and only when isAppContainFW is true.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSecurityAppRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppLeft;
        /// <summary>
        /// Source of reportCoverAppEsc.title; saveData allows at most 3 lines of 50 trimmed
        /// characters, and its KeyPress goes to checkTextBox.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityAppTitle;
        /// <summary>
        /// Outer frame of the Normal cover, which maps to reportCoverOpe; it holds the footer,
        /// header and title sub-groups and is never hidden.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNormal;
        /// <summary>
        /// Title sub-group of the Normal cover, holding groupBox12 and textBoxNormalTitle.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNormal2;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Holds the Normal title trio, so that choice is independent of the header and footer
        /// trios of the same cover.
        /// </summary>
        private System.Windows.Forms.Panel panelNormal;
        /// <summary>
        /// Normal title trio; a switch in initializeComponent2 checks one of them from
        /// reportCoverOpe.titlePosition, and saveData tests them in the order Left, Center, Right.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonNormalRight;
        private System.Windows.Forms.RadioButton radioButtonNormalCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalLeft;
        /// <summary>
        /// Source of reportCoverOpe.title; each trimmed line may hold up to 50 characters.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNormalTitle;
        /// <summary>
        /// Source of reportCoverOpe.footerLst; each trimmed line may hold up to 30 characters.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNormalFooter;
        /// <summary>
        /// Source of reportCoverOpe.headerLst; each trimmed line may hold up to 30 characters.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNormalHeader;
        /// <summary>
        /// Footer sub-group of the Normal cover, holding groupBox4 and textBoxNormalFooter.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNormalFooter;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds the Normal footer trio, whose designer default is Center.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonNormalFooterRight;
        private System.Windows.Forms.RadioButton radioButtonNormalFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalFooterLeft;
        /// <summary>
        /// Header sub-group of the Normal cover, holding groupBox2 and textBoxNormalHeader.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNormalHeader;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Holds the Normal header trio, whose designer default is Left, unlike the Center default
        /// of the title and footer trios.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonNormalHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonNormalHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalHeaderLeft;
        /// <summary>
        /// Outer frame of the Security cover, which maps to reportCoverSec; it is always shown and
        /// always validated and saved.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSecurity;
        private System.Windows.Forms.GroupBox groupBoxSecurityFooter;
        private System.Windows.Forms.GroupBox groupBox23;
        /// <summary>
        /// Holds the Security footer trio.
        /// </summary>
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.RadioButton radioButtonSecurityFooterRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityFooterLeft;
        /// <summary>
        /// Source of reportCoverSec.footerLst, limited to 30 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityFooter;
        private System.Windows.Forms.GroupBox groupBoxSecurityHeader;
        private System.Windows.Forms.GroupBox groupBox25;
        /// <summary>
        /// Holds the Security header trio, pre-checked Left by the designer.
        /// </summary>
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.RadioButton radioButtonSecurityHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityHeaderLeft;
        /// <summary>
        /// Source of reportCoverSec.headerLst, limited to 30 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityHeader;
        /// <summary>
        /// Title sub-group of the Security cover, holding groupBox27 and textBoxSecurityTitle.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox27;
        /// <summary>
        /// Holds the Security title trio.
        /// </summary>
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.RadioButton radioButtonSecurityRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityLeft;
        /// <summary>
        /// Source of reportCoverSec.title, limited to 50 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityTitle;
        /// <summary>
        /// Outer frame of the NormalApp cover, which maps to reportCoverAppPas; it is hidden
        /// together with groupBoxSecurityApp and groupBoxOccurApp when isAppContainFW is false.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxNormalApp;
        /// <summary>
        /// Footer sub-group of NormalApp, holding groupBox8 and textBoxNormalAppFooter.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.RadioButton radioButtonNormalAppFooterRight;
        private System.Windows.Forms.RadioButton radioButtonNormalAppFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalAppFooterLeft;
        private System.Windows.Forms.TextBox textBoxNormalAppFooter;
        /// <summary>
        /// Header sub-group of NormalApp, holding groupBox11 and textBoxNormalAppHeader.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.RadioButton radioButtonNormalAppHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonNormalAppHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalAppHeaderLeft;
        private System.Windows.Forms.TextBox textBoxNormalAppHeader;
        /// <summary>
        /// Title sub-group of NormalApp, holding groupBox29 and textBoxNormalAppTitle.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.RadioButton radioButtonNormalAppRight;
        private System.Windows.Forms.RadioButton radioButtonNormalAppCenter;
        private System.Windows.Forms.RadioButton radioButtonNormalAppLeft;
        /// <summary>
        /// Filled from reportCoverAppPas.title on load even when its group is hidden, but validated
        /// and saved only when isAppContainFW is true.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNormalAppTitle;
        /// <summary>
        /// Outer frame of the SecurityApp cover, which maps to reportCoverAppEsc; it holds
        /// groupBox13 for the footer, groupBoxSecurityApp2 for the title and groupBox15 for the
        /// header.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSecurityApp;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppFooterRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppFooterLeft;
        /// <summary>
        /// Source of reportCoverAppEsc.footerLst when the application covers are shown.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityAppFooter;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonSecurityAppHeaderLeft;
        /// <summary>
        /// Source of reportCoverAppEsc.headerLst when the application covers are shown.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSecurityAppHeader;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Outer frame of the Traffic cover, which maps to reportCoverTra; it holds groupBox3 for
        /// the footer, groupBox6 for the header and groupBox18 for the title, and saveData checks
        /// its boxes first.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxTraffic;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonTrafficFooterRight;
        private System.Windows.Forms.RadioButton radioButtonTrafficFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonTrafficFooterLeft;
        /// <summary>
        /// Source of reportCoverTra.footerLst, limited to 30 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTrafficFooter;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButtonTrafficHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonTrafficHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonTrafficHeaderLeft;
        /// <summary>
        /// Source of reportCoverTra.headerLst, limited to 30 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTrafficHeader;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButtonTrafficRight;
        private System.Windows.Forms.RadioButton radioButtonTrafficCenter;
        private System.Windows.Forms.RadioButton radioButtonTrafficLeft;
        /// <summary>
        /// Source of reportCoverTra.title, limited to 50 characters per trimmed line.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTrafficTitle;
        /// <summary>
        /// Outer frame of the OccurApp cover, which maps to reportCoverAppOcr; it holds groupBox20
        /// for the footer, groupBox22 for the title and groupBox30 for the header, and it is
        /// checked first among the application covers.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxOccurApp;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton radioButtonOccurAppFooterRight;
        private System.Windows.Forms.RadioButton radioButtonOccurAppFooterCenter;
        private System.Windows.Forms.RadioButton radioButtonOccurAppFooterLeft;
        private System.Windows.Forms.TextBox textBoxOccurAppFooter;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Panel panelOccurApp;
        private System.Windows.Forms.RadioButton radioButtonOccurAppRight;
        private System.Windows.Forms.RadioButton radioButtonOccurAppCenter;
        private System.Windows.Forms.RadioButton radioButtonOccurAppLeft;
        /// <summary>
        /// Source of reportCoverAppOcr.title when the application covers are shown.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOccurAppTitle;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton radioButtonOccurAppHeaderRight;
        private System.Windows.Forms.RadioButton radioButtonOccurAppHeaderCenter;
        private System.Windows.Forms.RadioButton radioButtonOccurAppHeaderLeft;
        /// <summary>
        /// Source of reportCoverAppOcr.headerLst when the application covers are shown.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOccurAppHeader;


        /// <summary>
        /// Constructor.
        /// </summary>
        public FormSetReportTitle(SytaZo.FIREWALLstaff.fstaff_util.FirewallData firewallData,
                                  SytaZo.FIREWALLstaff.fstaff_util.OptionData optionData)
        {
            // InitializeComponent must run first, because it creates every control that
            // initializeComponent2 fills.
            InitializeComponent();

            // Focus starts on Cancel rather than in one of the text boxes.
            this.ActiveControl = buttonCancel;

            // Both fields must be assigned before initializeComponent2, which reads firewallData
            // and passes both to isAppContainFW.
            this.firewallData = firewallData;
            this.optionData = optionData;


            // Loads the stored texts and alignments, replacing the designer defaults, and trims
            // the layout when the application covers are not shown.
            initializeComponent2();
        }


        /// <summary>
        /// Format Window
        /// </summary>
        private void initializeComponent2()
        {
            // The background color is replaced only when the shared color flag is set; otherwise
            // the color from the resources stays.
            if (SytaZo.FIREWALLstaff.fstaff_util.FstaffCommonStatic.isFormColorChange)
            {
                // formBackColorRGB is set on the form only; child controls that do not set their
                // own BackColor take the form's color, because BackColor is an ambient property in
                // Windows Forms.
                BackColor = SytaZo.FIREWALLstaff.fstaff_util.FstaffCommonStatic.formBackColorRGB;
            }
            // Lists are joined with "\r\n" because a multiline TextBox splits its Lines property
            // on that sequence. saveData reads Lines back one entry per line, so a stored list
            // "A", "B" shows as two lines and saves again as the same two entries.
            textBoxNormalTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverOpe.title, "\r\n");
            // Each box receives only its own cover's list, so editing one title cannot change
            // another cover's text.
            textBoxSecurityTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverSec.title, "\r\n");
            textBoxTrafficTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverTra.title, "\r\n");
            // The application text boxes are filled even when isAppContainFW is false and their
            // group boxes are hidden later. Only their alignment buttons are skipped in that case.
            textBoxNormalAppTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppPas.title, "\r\n");
            textBoxSecurityAppTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppEsc.title, "\r\n");
            textBoxOccurAppTitle.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppOcr.title, "\r\n");

            // Headers and footers come from headerLst and footerLst, which are separate from title
            // and joined the same way; in all, eighteen boxes are filled: a title, a header and a
            // footer for each of six covers.
            textBoxNormalHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverOpe.headerLst, "\r\n");
            textBoxNormalFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverOpe.footerLst, "\r\n");
            textBoxSecurityHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverSec.headerLst, "\r\n");
            textBoxSecurityFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverSec.footerLst, "\r\n");
            textBoxTrafficHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverTra.headerLst, "\r\n");
            textBoxTrafficFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverTra.footerLst, "\r\n");
            // Application header and footer boxes are filled unconditionally too, so hidden boxes
            // hold the stored text for as long as the form is open.
            textBoxNormalAppHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppPas.headerLst, "\r\n");
            textBoxNormalAppFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppPas.footerLst, "\r\n");
            textBoxSecurityAppHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppEsc.headerLst, "\r\n");
            textBoxSecurityAppFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppEsc.footerLst, "\r\n");
            textBoxOccurAppHeader.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppOcr.headerLst, "\r\n");
            textBoxOccurAppFooter.Text
                = SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.listToString(
                     firewallData.ucReportGeneralData.reportCoverAppOcr.footerLst, "\r\n");

            // Any stored titlePosition other than LEFT, CENTER or RIGHT shows as Center. Because
            // saving writes the checked button, such a value is replaced by CENTER on the next OK.
            switch (firewallData.ucReportGeneralData.reportCoverOpe.titlePosition)
            {
                // Setting Checked to true on one button clears the other buttons in its panel, so
                // the designer's pre-checked Center is replaced rather than joined.
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonNormalLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonNormalCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonNormalRight.Checked = true;
                    break;
                default:
                    radioButtonNormalCenter.Checked = true;
                    break;
            }

            // The Security title uses the same mapping and Center fallback; each cover's title
            // trio is set on its own.
            switch (firewallData.ucReportGeneralData.reportCoverSec.titlePosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonSecurityLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonSecurityCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonSecurityRight.Checked = true;
                    break;
                default:
                    radioButtonSecurityCenter.Checked = true;
                    break;
            }
            // All three title trios default to Center in the designer, so a stored center leaves
            // the Traffic display as it was and only left or right moves the check.
            switch (firewallData.ucReportGeneralData.reportCoverTra.titlePosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonTrafficLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonTrafficCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonTrafficRight.Checked = true;
                    break;
                default:
                    radioButtonTrafficCenter.Checked = true;
                    break;
            }


            // Unknown header values fall back to Center here, while the designer pre-checks Left
            // for every header trio. For each group shown, this switch decides which button is
            // checked, so the designer default is never what the user sees.
            switch (firewallData.ucReportGeneralData.reportCoverOpe.headerPosition)
            {
                // Example: a stored center for the Normal header moves the check from the
                // designer's Left to Center; a stored left keeps Left checked.
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonNormalHeaderLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonNormalHeaderCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonNormalHeaderRight.Checked = true;
                    break;
                default:
                    radioButtonNormalHeaderCenter.Checked = true;
                    break;
            }
            // Footer trios start at Center in the designer, so only a stored left or right changes
            // what is shown here.
            switch (firewallData.ucReportGeneralData.reportCoverOpe.footerPosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonNormalFooterLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonNormalFooterCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonNormalFooterRight.Checked = true;
                    break;
                default:
                    radioButtonNormalFooterCenter.Checked = true;
                    break;
            }
            // Security header: values outside the three cases also fall back to Center.
            switch (firewallData.ucReportGeneralData.reportCoverSec.headerPosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonSecurityHeaderLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonSecurityHeaderCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonSecurityHeaderRight.Checked = true;
                    break;
                default:
                    radioButtonSecurityHeaderCenter.Checked = true;
                    break;
            }
            switch (firewallData.ucReportGeneralData.reportCoverSec.footerPosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonSecurityFooterLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonSecurityFooterCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonSecurityFooterRight.Checked = true;
                    break;
                default:
                    radioButtonSecurityFooterCenter.Checked = true;
                    break;
            }
            // Traffic header and footer follow; these six header and footer switches cover the
            // three covers that are always shown.
            switch (firewallData.ucReportGeneralData.reportCoverTra.headerPosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonTrafficHeaderLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonTrafficHeaderCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonTrafficHeaderRight.Checked = true;
                    break;
                default:
                    radioButtonTrafficHeaderCenter.Checked = true;
                    break;
            }
            // This is the last switch that runs regardless of isAppContainFW; everything for the
            // application covers' alignment sits in the block below.
            switch (firewallData.ucReportGeneralData.reportCoverTra.footerPosition)
            {
                case FstaffCommon.REPORT_TITLE_POSITION.left:
                    radioButtonTrafficFooterLeft.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.center:
                    radioButtonTrafficFooterCenter.Checked = true;
                    break;
                case FstaffCommon.REPORT_TITLE_POSITION.right:
                    radioButtonTrafficFooterRight.Checked = true;
                    break;
                default:
                    radioButtonTrafficFooterCenter.Checked = true;
                    break;
            }

            // Alignment for the three application covers is loaded only when isAppContainFW is
            // true. The same call gates validation and both save sections, so these places must
            // agree. If they differed, hidden buttons still holding designer defaults could be
            // saved over stored positions.
            if (fstaff_util.FstaffGui.isAppContainFW(firewallData, optionData))
            {
                // Each application switch mirrors its always-shown counterpart, with the same
                // Center fallback for unknown values.
                switch (firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonNormalAppLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonNormalAppCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonNormalAppRight.Checked = true;
                        break;
                    default:
                        radioButtonNormalAppCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonSecurityAppLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonSecurityAppCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonSecurityAppRight.Checked = true;
                        break;
                    default:
                        radioButtonSecurityAppCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonOccurAppLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonOccurAppCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonOccurAppRight.Checked = true;
                        break;
                    default:
                        radioButtonOccurAppCenter.Checked = true;
                        break;
                }


                // Application header trios also start at Left in the designer; this switch
                // replaces that with the stored value or with Center.
                switch (firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonNormalAppHeaderLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonNormalAppHeaderCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonNormalAppHeaderRight.Checked = true;
                        break;
                    default:
                        radioButtonNormalAppHeaderCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonNormalAppFooterLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonNormalAppFooterCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonNormalAppFooterRight.Checked = true;
                        break;
                    default:
                        radioButtonNormalAppFooterCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonSecurityAppHeaderLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonSecurityAppHeaderCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonSecurityAppHeaderRight.Checked = true;
                        break;
                    default:
                        radioButtonSecurityAppHeaderCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonSecurityAppFooterLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonSecurityAppFooterCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonSecurityAppFooterRight.Checked = true;
                        break;
                    default:
                        radioButtonSecurityAppFooterCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonOccurAppHeaderLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonOccurAppHeaderCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonOccurAppHeaderRight.Checked = true;
                        break;
                    default:
                        radioButtonOccurAppHeaderCenter.Checked = true;
                        break;
                }
                switch (firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition)
                {
                    case FstaffCommon.REPORT_TITLE_POSITION.left:
                        radioButtonOccurAppFooterLeft.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.center:
                        radioButtonOccurAppFooterCenter.Checked = true;
                        break;
                    case FstaffCommon.REPORT_TITLE_POSITION.right:
                        radioButtonOccurAppFooterRight.Checked = true;
                        break;
                    default:
                        radioButtonOccurAppFooterCenter.Checked = true;
                        break;
                }
            }
            else
            {
                // With the application covers hidden, the form switches to a fixed, non-scrolling
                // border. The size and button positions are then set in code, overriding the
                // values applied from resources.
                groupBoxNormalApp.Visible = false;
                // Hiding the outer frame also hides groupBoxSecurityApp2 and every other child, so
                // none of the SecurityApp boxes or buttons can be reached by the user.
                groupBoxSecurityApp.Visible = false;
                groupBoxOccurApp.Visible = false;

                // FixedSingle gives a border that cannot be resized, so the size set below is the
                // size the user gets.
                FormBorderStyle = FormBorderStyle.FixedSingle;
                // With AutoScroll off, the form shows no scroll bars even if a control lies
                // outside the reduced size.
                AutoScroll = false;
                // Two fixed layouts are used, chosen by isJapan. The numbers are pixel sizes and
                // positions for the reduced form; changing the resource layout does not change
                // these.
                if (SytaZo.FIREWALLstaff.fstaff_util.FstaffUtil.isJapan())
                {
                    // Layout used when isJapan is true: 911 by 567 pixels overall.
                    this.Size = new System.Drawing.Size(911, 567);
                    // OK and Cancel share the row at y 501; OK's x of 730 puts it 81 pixels left
                    // of Cancel at 811.
                    buttonOk.Location = new System.Drawing.Point(730, 501);
                    buttonCancel.Location = new System.Drawing.Point(811, 501);

                }
                else
                {
                    // Layout used otherwise: wider and much shorter, 1055 by 304 pixels.
                    this.Size = new System.Drawing.Size(1055, 304);
                    // Here the buttons share the row at y 250, OK at x 850 and Cancel at x 950,
                    // 100 pixels apart.
                    buttonOk.Location = new System.Drawing.Point(850, 250);
                    buttonCancel.Location = new System.Drawing.Point(950, 250);
                }
            }
        }

        /// <summary>
        /// OK button processing
        /// </summary>
        private void buttonOkClick()
        {

            // The dialog closes only when saveData returns true. On false the error list has
            // already been shown and the user can correct the text.
            if (saveData())
            {

                // OK tells the caller that firewallData now holds the edited values.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                // For a form shown with ShowDialog, closing ends the modal loop, and the caller's
                // ShowDialog returns the OK result set just above.
                Close();
            }
        }

        /// <summary>
        /// Cancel button processing
        /// </summary>
        private void buttonCancelClick()
        {
            // Cancel writes nothing back, so any edits in the boxes are discarded.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // The caller's ShowDialog then returns Cancel, and firewallData holds exactly what it
            // held before the dialog opened.
            Close();
        }

        /// <summary>
        /// Save processing
        /// </summary>
        private bool saveData()
        {
            // checkOk starts true and can only become false. Any failed check makes the method
            // show the errors and skip every write.
            bool checkOk = true;
            // DataCheck collects a message for each failed check; its list is read only when some
            // check failed.
            var dataCheck = new DataCheck();
            // name is the label passed with each check so a message can say which box failed. It
            // is reassigned before every box as "report - part".
            string name = string.Empty;

            // One builder is shared by all checks below; each loop must leave it empty.
            var sbTemp = new StringBuilder();

            //1. Report settings Traffic information
            name = FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_TITLE;
            // Each result is combined with &= rather than &&, so every later check still runs
            // after one fails. DataCheck then holds a message for every failing box, not just the
            // first. This pattern repeats for all eighteen boxes and must be kept for the error
            // list to be complete.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxTrafficTitle.Lines, name, 3);
            // One checkMaxStrings call runs per line, so three overlong lines in one box add three
            // messages that share the same name.
            for (int i = 0; i < textBoxTrafficTitle.Lines.Length; i++)
            {
                // Each line is trimmed before its length is checked, so leading and trailing
                // spaces do not count toward the limit. The lines stored after validation keep
                // those spaces. Example: "  ABC  " is checked as 3 characters but saved as 7.
                sbTemp.Append(textBoxTrafficTitle.Lines[i].Trim());
                // The string checked is exactly one trimmed line, because the builder is empty at
                // this point.
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     50);
                // Setting Length to 0 empties the shared builder so the next line is checked on
                // its own. Without this reset the lines would be appended to one another, and the
                // limit would apply to their running total. Example: two 30-character title lines
                // would be checked as 60 and fail the limit of 50.
                sbTemp.Length = 0;
            }

            // name now labels the Traffic header messages; it must be reassigned before each box,
            // or messages would carry the previous box's label.
            name = FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_HEADER;
            // Headers and footers allow 30 characters per line and titles allow 50. All boxes
            // allow 3 lines, the same count checkTextBox enforces while typing.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxTrafficHeader.Lines, name, 3);
            // Header loop: the same per-line pattern as the title loop, with the limit lowered to
            // 30.
            for (int i = 0; i < textBoxTrafficHeader.Lines.Length; i++)
            {
                sbTemp.Append(textBoxTrafficHeader.Lines[i].Trim());
                // Example: a 35-character header line fails here, though the same text would pass
                // the 50-character title limit.
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            // Label for the Traffic footer messages.
            name = FstaffMLStatic.MW.WORD_FIREWALL_TRAFFIC_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_FOOTER;
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxTrafficFooter.Lines, name, 3);
            // Footer lines use the same 30-character limit as headers.
            for (int i = 0; i < textBoxTrafficFooter.Lines.Length; i++)
            {
                sbTemp.Append(textBoxTrafficFooter.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            //2. Report settings Operation check log
            name = FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_TITLE;
            // The checks run in the order traffic, operation, security, then the three application
            // covers. The error list shows messages in this order, which differs from the load
            // order in initializeComponent2.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalTitle.Lines, name, 3);
            // Normal cover title loop, with the 50-character title limit.
            for (int i = 0; i < textBoxNormalTitle.Lines.Length; i++)
            {
                sbTemp.Append(textBoxNormalTitle.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     50);
                sbTemp.Length = 0;
            }

            name = FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_HEADER;
            // Normal header check; a box with four lines fails here once, whatever the length of
            // each line.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalHeader.Lines, name, 3);
            for (int i = 0; i < textBoxNormalHeader.Lines.Length; i++)
            {
                sbTemp.Append(textBoxNormalHeader.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            name = FstaffMLStatic.MW.WORD_FIREWALL_NORMAL_REPORT + " - " +
                            FstaffMLStatic.MW.WORD_FOOTER;
            // Normal footer check, with the same three-line and 30-character limits as the header.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalFooter.Lines, name, 3);
            for (int i = 0; i < textBoxNormalFooter.Lines.Length; i++)
            {
                sbTemp.Append(textBoxNormalFooter.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            //3. Report settings Unauthorized entry report
            name = FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT +
                            " - " + FstaffMLStatic.MW.WORD_TITLE;
            // Security cover checks follow the same three-box pattern and limits as the Traffic
            // and Normal checks.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityTitle.Lines, name, 3);
            for (int i = 0; i < textBoxSecurityTitle.Lines.Length; i++)
            {
                sbTemp.Append(textBoxSecurityTitle.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     50);
                sbTemp.Length = 0;
            }

            name = FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT +
                            " - " + FstaffMLStatic.MW.WORD_HEADER;
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityHeader.Lines, name, 3);
            for (int i = 0; i < textBoxSecurityHeader.Lines.Length; i++)
            {
                sbTemp.Append(textBoxSecurityHeader.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            name = FstaffMLStatic.MW.WORD_FIREWALL_SECURITY_REPORT +
                            " - " + FstaffMLStatic.MW.WORD_FOOTER;
            // Last check for the covers that are always shown; the application covers follow only
            // under the isAppContainFW gate.
            checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityFooter.Lines, name, 3);
            for (int i = 0; i < textBoxSecurityFooter.Lines.Length; i++)
            {
                sbTemp.Append(textBoxSecurityFooter.Lines[i].Trim());
                checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                     name,
                                                     30);
                sbTemp.Length = 0;
            }

            // Application boxes are validated only when isAppContainFW is true. When their groups
            // are hidden, text loaded into them cannot block saving.
            if (SytaZo.FIREWALLstaff.fstaff_util.FstaffGui.isAppContainFW(firewallData, optionData))
            {
                //4. Report settings Applying definition file abnormality detection report
                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_TITLE;
                // The application covers use the same limits as the others: 3 lines, 50 characters
                // for titles and 30 for headers and footers.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxOccurAppTitle.Lines, name, 3);
                // Among the application covers the order is OccurApp, then NormalApp, then
                // SecurityApp, matching the numbered headings rather than the field or load order.
                for (int i = 0; i < textBoxOccurAppTitle.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxOccurAppTitle.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         50);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_HEADER;
                // OccurApp header check with the 30-character limit.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxOccurAppHeader.Lines, name, 3);
                for (int i = 0; i < textBoxOccurAppHeader.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxOccurAppHeader.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_OCR_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_FOOTER;
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxOccurAppFooter.Lines, name, 3);
                for (int i = 0; i < textBoxOccurAppFooter.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxOccurAppFooter.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }

                //5. Report settings Risky application count report
                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_TITLE;
                // NormalApp messages are labelled with the PAS report word, matching its data in
                // reportCoverAppPas.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalAppTitle.Lines, name, 3);
                for (int i = 0; i < textBoxNormalAppTitle.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxNormalAppTitle.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         50);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_HEADER;
                // NormalApp header check; the same 3 lines and 30 characters as every other
                // header.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalAppHeader.Lines, name, 3);
                for (int i = 0; i < textBoxNormalAppHeader.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxNormalAppHeader.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_PAS_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_FOOTER;
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxNormalAppFooter.Lines, name, 3);
                for (int i = 0; i < textBoxNormalAppFooter.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxNormalAppFooter.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }

                //6. Report settings Dangerous application detection report
                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_TITLE;
                // SecurityApp messages use the ESC report word, matching its data in
                // reportCoverAppEsc.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityAppTitle.Lines, name, 3);
                for (int i = 0; i < textBoxSecurityAppTitle.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxSecurityAppTitle.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         50);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_HEADER;
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityAppHeader.Lines, name, 3);
                for (int i = 0; i < textBoxSecurityAppHeader.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxSecurityAppHeader.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }

                name = FstaffMLStatic.MW.WORD_FIREWALL_APPLICATION_ESC_REPORT +
                                " - " + FstaffMLStatic.MW.WORD_FOOTER;
                // Last check of all; after this, checkOk alone decides between showing errors and
                // writing data.
                checkOk &= dataCheck.checkMaxNumberOfLines(textBoxSecurityAppFooter.Lines, name, 3);
                for (int i = 0; i < textBoxSecurityAppFooter.Lines.Length; i++)
                {
                    sbTemp.Append(textBoxSecurityAppFooter.Lines[i].Trim());
                    checkOk &= dataCheck.checkMaxStrings(sbTemp.ToString(),
                                                         name,
                                                         30);
                    sbTemp.Length = 0;
                }
            }

            // Every box is validated before anything is written, so a single failed check leaves
            // firewallData exactly as it was. The method then returns false and buttonOkClick
            // keeps the dialog open for correction.
            if (!checkOk)
            {
                // FormError is shown modally, so saveData returns false only after the user closes
                // the error list.
                var fError = new FormError(dataCheck.getErrMsgList());
                // ShowDialog blocks until the error window closes; nothing has been written yet,
                // so the user returns to the unchanged edits in the boxes.
                fError.ShowDialog();
            }
            else
            {

                // Each list is cleared and rebuilt from the box, so the stored line count always
                // follows the box. Deleting a line in the dialog removes it from the data, and
                // clearing a box stores an empty list or a single "" entry, depending on what
                // Lines returns.
                firewallData.ucReportGeneralData.reportCoverOpe.title.Clear();
                // The rebuild loop runs once per line of the box, so a box with two lines yields a
                // list of exactly two entries.
                for (int i = 0; i < textBoxNormalTitle.Lines.Length; i++)
                {
                    // An empty line is stored as "" rather than skipped, so a blank line between
                    // two others keeps its place. The list keeps one entry per line of the box and
                    // reloads through listToString as the same lines. Example: "A", "", "C" is
                    // saved as three entries and shows again as A, a blank line, C.
                    string tmp = textBoxNormalTitle.Lines[i];
                    // A non-null empty line takes the else branch and is stored as "", the value
                    // it already had; only a null entry is changed, to "".
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.title.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.title.Add("");
                    }
                }

                // The header list is rebuilt the same way, and entry order follows line order in
                // the box.
                firewallData.ucReportGeneralData.reportCoverOpe.headerLst.Clear();
                for (int i = 0; i < textBoxNormalHeader.Lines.Length; i++)
                {
                    string tmp = textBoxNormalHeader.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.headerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.headerLst.Add("");
                    }
                }

                // The footer list is rebuilt the same way; a footer with one line becomes a
                // one-entry footerLst.
                firewallData.ucReportGeneralData.reportCoverOpe.footerLst.Clear();
                for (int i = 0; i < textBoxNormalFooter.Lines.Length; i++)
                {
                    string tmp = textBoxNormalFooter.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.footerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverOpe.footerLst.Add("");
                    }
                }

                // Security lists are rebuilt next; each list is written independently, so the
                // order among covers does not affect the result.
                firewallData.ucReportGeneralData.reportCoverSec.title.Clear();
                for (int i = 0; i < textBoxSecurityTitle.Lines.Length; i++)
                {
                    string tmp = textBoxSecurityTitle.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.title.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.title.Add("");
                    }
                }

                firewallData.ucReportGeneralData.reportCoverSec.headerLst.Clear();
                for (int i = 0; i < textBoxSecurityHeader.Lines.Length; i++)
                {
                    string tmp = textBoxSecurityHeader.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.headerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.headerLst.Add("");
                    }
                }

                firewallData.ucReportGeneralData.reportCoverSec.footerLst.Clear();
                for (int i = 0; i < textBoxSecurityFooter.Lines.Length; i++)
                {
                    string tmp = textBoxSecurityFooter.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.footerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverSec.footerLst.Add("");
                    }
                }

                // Traffic lists are written after Normal and Security here, although Traffic is
                // validated first.
                firewallData.ucReportGeneralData.reportCoverTra.title.Clear();
                for (int i = 0; i < textBoxTrafficTitle.Lines.Length; i++)
                {
                    string tmp = textBoxTrafficTitle.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.title.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.title.Add("");
                    }
                }

                firewallData.ucReportGeneralData.reportCoverTra.headerLst.Clear();
                for (int i = 0; i < textBoxTrafficHeader.Lines.Length; i++)
                {
                    string tmp = textBoxTrafficHeader.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.headerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.headerLst.Add("");
                    }
                }

                firewallData.ucReportGeneralData.reportCoverTra.footerLst.Clear();
                for (int i = 0; i < textBoxTrafficFooter.Lines.Length; i++)
                {
                    string tmp = textBoxTrafficFooter.Lines[i];
                    if (tmp != null && tmp.Length > 0)
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.footerLst.Add(tmp);
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverTra.footerLst.Add("");
                    }
                }

                // The three application covers are written only under the same isAppContainFW
                // condition used on load and in validation. When it is false their lists and
                // positions keep their stored values, even though initializeComponent2 filled the
                // hidden text boxes from them.
                if (SytaZo.FIREWALLstaff.fstaff_util.FstaffGui.isAppContainFW(firewallData, optionData))
                {
                    // Clear runs first so that entries from the previous save do not remain; for
                    // example, a stored three-line title edited down to one line is saved as one
                    // entry.
                    firewallData.ucReportGeneralData.reportCoverAppPas.title.Clear();
                    for (int i = 0; i < textBoxNormalAppTitle.Lines.Length; i++)
                    {
                        string tmp = textBoxNormalAppTitle.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.title.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.title.Add("");
                        }
                    }

                    // NormalApp header list, rebuilt from textBoxNormalAppHeader.
                    firewallData.ucReportGeneralData.reportCoverAppPas.headerLst.Clear();
                    for (int i = 0; i < textBoxNormalAppHeader.Lines.Length; i++)
                    {
                        string tmp = textBoxNormalAppHeader.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.headerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.headerLst.Add("");
                        }
                    }

                    firewallData.ucReportGeneralData.reportCoverAppPas.footerLst.Clear();
                    for (int i = 0; i < textBoxNormalAppFooter.Lines.Length; i++)
                    {
                        string tmp = textBoxNormalAppFooter.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.footerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppPas.footerLst.Add("");
                        }
                    }

                    // SecurityApp title list, rebuilt from textBoxSecurityAppTitle.
                    firewallData.ucReportGeneralData.reportCoverAppEsc.title.Clear();
                    for (int i = 0; i < textBoxSecurityAppTitle.Lines.Length; i++)
                    {
                        string tmp = textBoxSecurityAppTitle.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.title.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.title.Add("");
                        }
                    }

                    firewallData.ucReportGeneralData.reportCoverAppEsc.headerLst.Clear();
                    for (int i = 0; i < textBoxSecurityAppHeader.Lines.Length; i++)
                    {
                        string tmp = textBoxSecurityAppHeader.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.headerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.headerLst.Add("");
                        }

                    }

                    firewallData.ucReportGeneralData.reportCoverAppEsc.footerLst.Clear();
                    for (int i = 0; i < textBoxSecurityAppFooter.Lines.Length; i++)
                    {
                        string tmp = textBoxSecurityAppFooter.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.footerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppEsc.footerLst.Add("");
                        }
                    }

                    // OccurApp lists are rebuilt last, from the OccurApp title, header and footer
                    // boxes.
                    firewallData.ucReportGeneralData.reportCoverAppOcr.title.Clear();
                    for (int i = 0; i < textBoxOccurAppTitle.Lines.Length; i++)
                    {
                        string tmp = textBoxOccurAppTitle.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.title.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.title.Add("");
                        }
                    }

                    firewallData.ucReportGeneralData.reportCoverAppOcr.headerLst.Clear();
                    for (int i = 0; i < textBoxOccurAppHeader.Lines.Length; i++)
                    {
                        string tmp = textBoxOccurAppHeader.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.headerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.headerLst.Add("");
                        }
                    }

                    firewallData.ucReportGeneralData.reportCoverAppOcr.footerLst.Clear();
                    for (int i = 0; i < textBoxOccurAppFooter.Lines.Length; i++)
                    {
                        string tmp = textBoxOccurAppFooter.Lines[i];
                        if (tmp != null && tmp.Length > 0)
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.footerLst.Add(tmp);
                        }
                        else
                        {
                            firewallData.ucReportGeneralData.reportCoverAppOcr.footerLst.Add("");
                        }
                    }
                }


                // Title alignment uses an else-if chain with no final else. If none of the three
                // buttons were checked, the stored titlePosition would be left unchanged rather
                // than set.
                if (radioButtonNormalLeft.Checked)
                {
                    // Example: with Left checked this stores left and skips the other tests; since
                    // one button per panel is checked, at most one branch runs.
                    firewallData.ucReportGeneralData.reportCoverOpe.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonNormalCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else if (radioButtonNormalRight.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Security title alignment, using the same chain with no final else.
                if (radioButtonSecurityLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonSecurityCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else if (radioButtonSecurityRight.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Traffic title alignment, using the same chain with no final else.
                if (radioButtonTrafficLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonTrafficCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else if (radioButtonTrafficRight.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Header and footer alignment end in a plain else, so anything other than Left or
                // Center stores RIGHT. Title alignment above has no such fallback.
                if (radioButtonNormalHeaderLeft.Checked)
                {
                    // Example: with Right checked, both tests fail and the else branch stores
                    // right.
                    firewallData.ucReportGeneralData.reportCoverOpe.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonNormalHeaderCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Normal footer alignment, also ending in else.
                if (radioButtonNormalFooterLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonNormalFooterCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverOpe.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Security header and footer alignment follow the same three-way pattern.
                if (radioButtonSecurityHeaderLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonSecurityHeaderCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverSec.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                if (radioButtonSecurityFooterLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonSecurityFooterCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverSec.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverSec.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Traffic header and footer alignment follow the same pattern, completing the
                // always-shown covers.
                if (radioButtonTrafficHeaderLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonTrafficHeaderCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverTra.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                if (radioButtonTrafficFooterLeft.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                }
                else if (radioButtonTrafficFooterCenter.Checked)
                {
                    firewallData.ucReportGeneralData.reportCoverTra.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                }
                else
                {
                    firewallData.ucReportGeneralData.reportCoverTra.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                }

                // Same gate as validation and the text save above; keep all three in step with the
                // load condition.
                if (SytaZo.FIREWALLstaff.fstaff_util.FstaffGui.isAppContainFW(firewallData, optionData))
                {
                    // Application title chains, like the other title chains, have no final else;
                    // each stores the position of the checked button.
                    if (radioButtonNormalAppLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonNormalAppCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else if (radioButtonNormalAppRight.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonSecurityAppLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonSecurityAppCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else if (radioButtonSecurityAppRight.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonOccurAppLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonOccurAppCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else if (radioButtonOccurAppRight.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }

                    // Application header and footer chains end in else and store right when
                    // neither Left nor Center is checked.
                    if (radioButtonNormalAppHeaderLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonNormalAppHeaderCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonNormalAppFooterLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonNormalAppFooterCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonSecurityAppHeaderLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonSecurityAppHeaderCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonSecurityAppFooterLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonSecurityAppFooterCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonOccurAppHeaderLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonOccurAppHeaderCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                    if (radioButtonOccurAppFooterLeft.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.left;
                    }
                    else if (radioButtonOccurAppFooterCenter.Checked)
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.center;
                    }
                    else
                    {
                        firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition = FstaffCommon.REPORT_TITLE_POSITION.right;
                    }
                }
            }

            // True only when every check passed and all values were written back.
            return checkOk;
        }

        /// <summary>
        /// Enter the maximum number of lines in the text box control
        /// </summary>
        private void checkTextBox(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys.Return has the value 13, the carriage-return character a multiline TextBox
            // receives for Enter. Comparing KeyChar against it catches the Enter key only.
            if (e.KeyChar == (char)Keys.Return)
            {
                // The cast succeeds because every box wired to this handler is a TextBox, which
                // derives from TextBoxBase, the class that provides Lines.
                TextBoxBase txtBase = ((TextBoxBase)sender);
                // Lines.Length > 2 means the box already holds three lines. Swallowing Enter at
                // that point keeps typed input within the three-line limit that saveData checks.
                // Example: with "a\r\nb" (2 lines) Enter is allowed; with "a\r\nb\r\nc" (3 lines)
                // it is blocked. Only the Enter key is filtered, so pasted text can still exceed
                // three lines, which is why saveData counts lines again.
                if (txtBase.Lines.Length > 2)
                {
                    // Marking the key as handled stops the TextBox from inserting the line break.
                    e.Handled = true;
                }
            }
        }

        #region  Event processing (Control)

        /// <summary>
        /// Processing when the OK button is pressed
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // Forwards to buttonOkClick, which takes no event arguments; it is wired to
            // buttonOk.Click in InitializeComponent.
            buttonOkClick();
        }

        /// <summary>
        /// Processing when the  Cancel button is pressed
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Forwards to buttonCancelClick; it is wired to buttonCancel.Click in
            // InitializeComponent.
            buttonCancelClick();
        }

        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // All eighteen KeyPress handlers forward to checkTextBox. Each box is wired to its own
            // handler in InitializeComponent, so a new box needs its own wiring.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Normal header box: Enter is blocked at three lines, and saveData also limits each
            // line to 30 trimmed characters.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Normal footer box: three lines while typing, 30 trimmed characters per line on save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Security title box: three lines while typing, 50 trimmed characters per line on
            // save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Security header box: three lines while typing, 30 trimmed characters per line on
            // save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Security footer box: three lines while typing, 30 trimmed characters per line on
            // save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalAppTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // NormalApp title box; its group may be hidden, in which case this handler never sees
            // a key.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalAppHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // NormalApp header box; the Enter filter applies whenever the box can take focus.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxNormalAppFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // NormalApp footer box; it shares the same three-line filter.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityAppTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // SecurityApp title box, inside groupBoxSecurityApp2.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityAppHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // SecurityApp header box; it shares the same three-line filter.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxSecurityAppFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // SecurityApp footer box; it shares the same three-line filter.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxTrafficTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Traffic title box: three lines while typing, 50 trimmed characters per line on save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxTrafficHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Traffic header box: three lines while typing, 30 trimmed characters per line on
            // save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxTrafficFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Traffic footer box: three lines while typing, 30 trimmed characters per line on
            // save.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxOccurAppTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // OccurApp title box; its text is checked on save only when isAppContainFW is true.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxOccurAppHeader_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // OccurApp header box; it shares the same three-line filter.
            checkTextBox(sender, e);
        }
        /// <summary>
        /// Processing when the Enter key is pressed
        /// </summary>
        private void textBoxOccurAppFooter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // OccurApp footer box, the last of the eighteen handlers.
            checkTextBox(sender, e);
        }


        #endregion
        /// <summary>
        /// disposing is true when called through Dispose() and false when called from the
        /// finalizer; only the true path touches components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal (disposing true); base.Dispose
            // always runs so the form's own resources are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls added in InitializeComponent, so the
            // group boxes, panels, buttons and text boxes need no separate release.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from the resource file through ApplyResources, so
        /// the layout can differ by culture. Each Left, Center, Right trio sits in its own panel,
        /// which makes the three buttons exclusive of one another and independent of every other
        /// trio. Title and footer trios pre-check Center, and header trios pre-check Left. For
        /// shown groups these defaults are overridden by initializeComponent2, but they remain on
        /// the hidden application groups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportTitle));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxSecurityApp2 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panelSecurityApp = new System.Windows.Forms.Panel();
            this.radioButtonSecurityAppRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityAppTitle = new System.Windows.Forms.TextBox();
            this.groupBoxNormal = new System.Windows.Forms.GroupBox();
            this.groupBoxNormalFooter = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonNormalFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalFooter = new System.Windows.Forms.TextBox();
            this.groupBoxNormalHeader = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonNormalHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalHeader = new System.Windows.Forms.TextBox();
            this.groupBoxNormal2 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.panelNormal = new System.Windows.Forms.Panel();
            this.radioButtonNormalRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalTitle = new System.Windows.Forms.TextBox();
            this.groupBoxSecurity = new System.Windows.Forms.GroupBox();
            this.groupBoxSecurityFooter = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.radioButtonSecurityFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityFooter = new System.Windows.Forms.TextBox();
            this.groupBoxSecurityHeader = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.radioButtonSecurityHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityHeader = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.radioButtonSecurityRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityTitle = new System.Windows.Forms.TextBox();
            this.groupBoxNormalApp = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.radioButtonNormalAppFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalAppFooter = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.radioButtonNormalAppHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalAppHeader = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.radioButtonNormalAppRight = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalAppLeft = new System.Windows.Forms.RadioButton();
            this.textBoxNormalAppTitle = new System.Windows.Forms.TextBox();
            this.groupBoxSecurityApp = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.radioButtonSecurityAppFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityAppFooter = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.radioButtonSecurityAppHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityAppHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxSecurityAppHeader = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxTraffic = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonTrafficFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxTrafficFooter = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonTrafficHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxTrafficHeader = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonTrafficRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafficLeft = new System.Windows.Forms.RadioButton();
            this.textBoxTrafficTitle = new System.Windows.Forms.TextBox();
            this.groupBoxOccurApp = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonOccurAppFooterRight = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppFooterCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppFooterLeft = new System.Windows.Forms.RadioButton();
            this.textBoxOccurAppFooter = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.panelOccurApp = new System.Windows.Forms.Panel();
            this.radioButtonOccurAppRight = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppLeft = new System.Windows.Forms.RadioButton();
            this.textBoxOccurAppTitle = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonOccurAppHeaderRight = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppHeaderCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonOccurAppHeaderLeft = new System.Windows.Forms.RadioButton();
            this.textBoxOccurAppHeader = new System.Windows.Forms.TextBox();
            this.groupBoxSecurityApp2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panelSecurityApp.SuspendLayout();
            this.groupBoxNormal.SuspendLayout();
            this.groupBoxNormalFooter.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxNormalHeader.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxNormal2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panelNormal.SuspendLayout();
            this.groupBoxSecurity.SuspendLayout();
            this.groupBoxSecurityFooter.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBoxSecurityHeader.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.panel17.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.panel19.SuspendLayout();
            this.groupBoxNormalApp.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel20.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel22.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.panel24.SuspendLayout();
            this.groupBoxSecurityApp.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panel27.SuspendLayout();
            this.groupBoxTraffic.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxOccurApp.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.panelOccurApp.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxSecurityApp2
            // 
            this.groupBoxSecurityApp2.Controls.Add(this.groupBox10);
            this.groupBoxSecurityApp2.Controls.Add(this.textBoxSecurityAppTitle);
            resources.ApplyResources(this.groupBoxSecurityApp2, "groupBoxSecurityApp2");
            this.groupBoxSecurityApp2.Name = "groupBoxSecurityApp2";
            this.groupBoxSecurityApp2.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panelSecurityApp);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // panelSecurityApp
            // 
            this.panelSecurityApp.Controls.Add(this.radioButtonSecurityAppRight);
            this.panelSecurityApp.Controls.Add(this.radioButtonSecurityAppCenter);
            this.panelSecurityApp.Controls.Add(this.radioButtonSecurityAppLeft);
            resources.ApplyResources(this.panelSecurityApp, "panelSecurityApp");
            this.panelSecurityApp.Name = "panelSecurityApp";
            // 
            // radioButtonSecurityAppRight
            // 
            resources.ApplyResources(this.radioButtonSecurityAppRight, "radioButtonSecurityAppRight");
            this.radioButtonSecurityAppRight.Name = "radioButtonSecurityAppRight";
            this.radioButtonSecurityAppRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityAppCenter, "radioButtonSecurityAppCenter");
            this.radioButtonSecurityAppCenter.Checked = true;
            this.radioButtonSecurityAppCenter.Name = "radioButtonSecurityAppCenter";
            this.radioButtonSecurityAppCenter.TabStop = true;
            this.radioButtonSecurityAppCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityAppLeft, "radioButtonSecurityAppLeft");
            this.radioButtonSecurityAppLeft.Name = "radioButtonSecurityAppLeft";
            this.radioButtonSecurityAppLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityAppTitle
            // 
            resources.ApplyResources(this.textBoxSecurityAppTitle, "textBoxSecurityAppTitle");
            this.textBoxSecurityAppTitle.Name = "textBoxSecurityAppTitle";
            this.textBoxSecurityAppTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityAppTitle_KeyPress);
            // 
            // groupBoxNormal
            // 
            this.groupBoxNormal.Controls.Add(this.groupBoxNormalFooter);
            this.groupBoxNormal.Controls.Add(this.groupBoxNormalHeader);
            this.groupBoxNormal.Controls.Add(this.groupBoxNormal2);
            resources.ApplyResources(this.groupBoxNormal, "groupBoxNormal");
            this.groupBoxNormal.Name = "groupBoxNormal";
            this.groupBoxNormal.TabStop = false;
            // 
            // groupBoxNormalFooter
            // 
            this.groupBoxNormalFooter.Controls.Add(this.groupBox4);
            this.groupBoxNormalFooter.Controls.Add(this.textBoxNormalFooter);
            resources.ApplyResources(this.groupBoxNormalFooter, "groupBoxNormalFooter");
            this.groupBoxNormalFooter.Name = "groupBoxNormalFooter";
            this.groupBoxNormalFooter.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonNormalFooterRight);
            this.panel2.Controls.Add(this.radioButtonNormalFooterCenter);
            this.panel2.Controls.Add(this.radioButtonNormalFooterLeft);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // radioButtonNormalFooterRight
            // 
            resources.ApplyResources(this.radioButtonNormalFooterRight, "radioButtonNormalFooterRight");
            this.radioButtonNormalFooterRight.Name = "radioButtonNormalFooterRight";
            this.radioButtonNormalFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalFooterCenter
            // 
            resources.ApplyResources(this.radioButtonNormalFooterCenter, "radioButtonNormalFooterCenter");
            this.radioButtonNormalFooterCenter.Checked = true;
            this.radioButtonNormalFooterCenter.Name = "radioButtonNormalFooterCenter";
            this.radioButtonNormalFooterCenter.TabStop = true;
            this.radioButtonNormalFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalFooterLeft
            // 
            resources.ApplyResources(this.radioButtonNormalFooterLeft, "radioButtonNormalFooterLeft");
            this.radioButtonNormalFooterLeft.Name = "radioButtonNormalFooterLeft";
            this.radioButtonNormalFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalFooter
            // 
            resources.ApplyResources(this.textBoxNormalFooter, "textBoxNormalFooter");
            this.textBoxNormalFooter.Name = "textBoxNormalFooter";
            this.textBoxNormalFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalFooter_KeyPress);
            // 
            // groupBoxNormalHeader
            // 
            this.groupBoxNormalHeader.Controls.Add(this.groupBox2);
            this.groupBoxNormalHeader.Controls.Add(this.textBoxNormalHeader);
            resources.ApplyResources(this.groupBoxNormalHeader, "groupBoxNormalHeader");
            this.groupBoxNormalHeader.Name = "groupBoxNormalHeader";
            this.groupBoxNormalHeader.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonNormalHeaderRight);
            this.panel1.Controls.Add(this.radioButtonNormalHeaderCenter);
            this.panel1.Controls.Add(this.radioButtonNormalHeaderLeft);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButtonNormalHeaderRight
            // 
            resources.ApplyResources(this.radioButtonNormalHeaderRight, "radioButtonNormalHeaderRight");
            this.radioButtonNormalHeaderRight.Name = "radioButtonNormalHeaderRight";
            this.radioButtonNormalHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonNormalHeaderCenter, "radioButtonNormalHeaderCenter");
            this.radioButtonNormalHeaderCenter.Name = "radioButtonNormalHeaderCenter";
            this.radioButtonNormalHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonNormalHeaderLeft, "radioButtonNormalHeaderLeft");
            this.radioButtonNormalHeaderLeft.Checked = true;
            this.radioButtonNormalHeaderLeft.Name = "radioButtonNormalHeaderLeft";
            this.radioButtonNormalHeaderLeft.TabStop = true;
            this.radioButtonNormalHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalHeader
            // 
            resources.ApplyResources(this.textBoxNormalHeader, "textBoxNormalHeader");
            this.textBoxNormalHeader.Name = "textBoxNormalHeader";
            this.textBoxNormalHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalHeader_KeyPress);
            // 
            // groupBoxNormal2
            // 
            this.groupBoxNormal2.Controls.Add(this.groupBox12);
            this.groupBoxNormal2.Controls.Add(this.textBoxNormalTitle);
            resources.ApplyResources(this.groupBoxNormal2, "groupBoxNormal2");
            this.groupBoxNormal2.Name = "groupBoxNormal2";
            this.groupBoxNormal2.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.panelNormal);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // panelNormal
            // 
            this.panelNormal.Controls.Add(this.radioButtonNormalRight);
            this.panelNormal.Controls.Add(this.radioButtonNormalCenter);
            this.panelNormal.Controls.Add(this.radioButtonNormalLeft);
            resources.ApplyResources(this.panelNormal, "panelNormal");
            this.panelNormal.Name = "panelNormal";
            // 
            // radioButtonNormalRight
            // 
            resources.ApplyResources(this.radioButtonNormalRight, "radioButtonNormalRight");
            this.radioButtonNormalRight.Name = "radioButtonNormalRight";
            this.radioButtonNormalRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalCenter
            // 
            resources.ApplyResources(this.radioButtonNormalCenter, "radioButtonNormalCenter");
            this.radioButtonNormalCenter.Checked = true;
            this.radioButtonNormalCenter.Name = "radioButtonNormalCenter";
            this.radioButtonNormalCenter.TabStop = true;
            this.radioButtonNormalCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalLeft
            // 
            resources.ApplyResources(this.radioButtonNormalLeft, "radioButtonNormalLeft");
            this.radioButtonNormalLeft.Name = "radioButtonNormalLeft";
            this.radioButtonNormalLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalTitle
            // 
            resources.ApplyResources(this.textBoxNormalTitle, "textBoxNormalTitle");
            this.textBoxNormalTitle.Name = "textBoxNormalTitle";
            this.textBoxNormalTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalTitle_KeyPress);
            // 
            // groupBoxSecurity
            // 
            this.groupBoxSecurity.Controls.Add(this.groupBoxSecurityFooter);
            this.groupBoxSecurity.Controls.Add(this.groupBoxSecurityHeader);
            this.groupBoxSecurity.Controls.Add(this.groupBox26);
            resources.ApplyResources(this.groupBoxSecurity, "groupBoxSecurity");
            this.groupBoxSecurity.Name = "groupBoxSecurity";
            this.groupBoxSecurity.TabStop = false;
            // 
            // groupBoxSecurityFooter
            // 
            this.groupBoxSecurityFooter.Controls.Add(this.groupBox23);
            this.groupBoxSecurityFooter.Controls.Add(this.textBoxSecurityFooter);
            resources.ApplyResources(this.groupBoxSecurityFooter, "groupBoxSecurityFooter");
            this.groupBoxSecurityFooter.Name = "groupBoxSecurityFooter";
            this.groupBoxSecurityFooter.TabStop = false;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.panel15);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.radioButtonSecurityFooterRight);
            this.panel15.Controls.Add(this.radioButtonSecurityFooterCenter);
            this.panel15.Controls.Add(this.radioButtonSecurityFooterLeft);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // radioButtonSecurityFooterRight
            // 
            resources.ApplyResources(this.radioButtonSecurityFooterRight, "radioButtonSecurityFooterRight");
            this.radioButtonSecurityFooterRight.Name = "radioButtonSecurityFooterRight";
            this.radioButtonSecurityFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityFooterCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityFooterCenter, "radioButtonSecurityFooterCenter");
            this.radioButtonSecurityFooterCenter.Checked = true;
            this.radioButtonSecurityFooterCenter.Name = "radioButtonSecurityFooterCenter";
            this.radioButtonSecurityFooterCenter.TabStop = true;
            this.radioButtonSecurityFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityFooterLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityFooterLeft, "radioButtonSecurityFooterLeft");
            this.radioButtonSecurityFooterLeft.Name = "radioButtonSecurityFooterLeft";
            this.radioButtonSecurityFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityFooter
            // 
            resources.ApplyResources(this.textBoxSecurityFooter, "textBoxSecurityFooter");
            this.textBoxSecurityFooter.Name = "textBoxSecurityFooter";
            this.textBoxSecurityFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityFooter_KeyPress);
            // 
            // groupBoxSecurityHeader
            // 
            this.groupBoxSecurityHeader.Controls.Add(this.groupBox25);
            this.groupBoxSecurityHeader.Controls.Add(this.textBoxSecurityHeader);
            resources.ApplyResources(this.groupBoxSecurityHeader, "groupBoxSecurityHeader");
            this.groupBoxSecurityHeader.Name = "groupBoxSecurityHeader";
            this.groupBoxSecurityHeader.TabStop = false;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.panel17);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.radioButtonSecurityHeaderRight);
            this.panel17.Controls.Add(this.radioButtonSecurityHeaderCenter);
            this.panel17.Controls.Add(this.radioButtonSecurityHeaderLeft);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // radioButtonSecurityHeaderRight
            // 
            resources.ApplyResources(this.radioButtonSecurityHeaderRight, "radioButtonSecurityHeaderRight");
            this.radioButtonSecurityHeaderRight.Name = "radioButtonSecurityHeaderRight";
            this.radioButtonSecurityHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityHeaderCenter, "radioButtonSecurityHeaderCenter");
            this.radioButtonSecurityHeaderCenter.Name = "radioButtonSecurityHeaderCenter";
            this.radioButtonSecurityHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityHeaderLeft, "radioButtonSecurityHeaderLeft");
            this.radioButtonSecurityHeaderLeft.Checked = true;
            this.radioButtonSecurityHeaderLeft.Name = "radioButtonSecurityHeaderLeft";
            this.radioButtonSecurityHeaderLeft.TabStop = true;
            this.radioButtonSecurityHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityHeader
            // 
            resources.ApplyResources(this.textBoxSecurityHeader, "textBoxSecurityHeader");
            this.textBoxSecurityHeader.Name = "textBoxSecurityHeader";
            this.textBoxSecurityHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityHeader_KeyPress);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.groupBox27);
            this.groupBox26.Controls.Add(this.textBoxSecurityTitle);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.panel19);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.radioButtonSecurityRight);
            this.panel19.Controls.Add(this.radioButtonSecurityCenter);
            this.panel19.Controls.Add(this.radioButtonSecurityLeft);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // radioButtonSecurityRight
            // 
            resources.ApplyResources(this.radioButtonSecurityRight, "radioButtonSecurityRight");
            this.radioButtonSecurityRight.Name = "radioButtonSecurityRight";
            this.radioButtonSecurityRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityCenter, "radioButtonSecurityCenter");
            this.radioButtonSecurityCenter.Checked = true;
            this.radioButtonSecurityCenter.Name = "radioButtonSecurityCenter";
            this.radioButtonSecurityCenter.TabStop = true;
            this.radioButtonSecurityCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityLeft, "radioButtonSecurityLeft");
            this.radioButtonSecurityLeft.Name = "radioButtonSecurityLeft";
            this.radioButtonSecurityLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityTitle
            // 
            resources.ApplyResources(this.textBoxSecurityTitle, "textBoxSecurityTitle");
            this.textBoxSecurityTitle.Name = "textBoxSecurityTitle";
            this.textBoxSecurityTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityTitle_KeyPress);
            // 
            // groupBoxNormalApp
            // 
            this.groupBoxNormalApp.Controls.Add(this.groupBox7);
            this.groupBoxNormalApp.Controls.Add(this.groupBox9);
            this.groupBoxNormalApp.Controls.Add(this.groupBox28);
            resources.ApplyResources(this.groupBoxNormalApp, "groupBoxNormalApp");
            this.groupBoxNormalApp.Name = "groupBoxNormalApp";
            this.groupBoxNormalApp.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.textBoxNormalAppFooter);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel20);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.radioButtonNormalAppFooterRight);
            this.panel20.Controls.Add(this.radioButtonNormalAppFooterCenter);
            this.panel20.Controls.Add(this.radioButtonNormalAppFooterLeft);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // radioButtonNormalAppFooterRight
            // 
            resources.ApplyResources(this.radioButtonNormalAppFooterRight, "radioButtonNormalAppFooterRight");
            this.radioButtonNormalAppFooterRight.Name = "radioButtonNormalAppFooterRight";
            this.radioButtonNormalAppFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppFooterCenter
            // 
            resources.ApplyResources(this.radioButtonNormalAppFooterCenter, "radioButtonNormalAppFooterCenter");
            this.radioButtonNormalAppFooterCenter.Checked = true;
            this.radioButtonNormalAppFooterCenter.Name = "radioButtonNormalAppFooterCenter";
            this.radioButtonNormalAppFooterCenter.TabStop = true;
            this.radioButtonNormalAppFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppFooterLeft
            // 
            resources.ApplyResources(this.radioButtonNormalAppFooterLeft, "radioButtonNormalAppFooterLeft");
            this.radioButtonNormalAppFooterLeft.Name = "radioButtonNormalAppFooterLeft";
            this.radioButtonNormalAppFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalAppFooter
            // 
            resources.ApplyResources(this.textBoxNormalAppFooter, "textBoxNormalAppFooter");
            this.textBoxNormalAppFooter.Name = "textBoxNormalAppFooter";
            this.textBoxNormalAppFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalAppFooter_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.textBoxNormalAppHeader);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.panel22);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.radioButtonNormalAppHeaderRight);
            this.panel22.Controls.Add(this.radioButtonNormalAppHeaderCenter);
            this.panel22.Controls.Add(this.radioButtonNormalAppHeaderLeft);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // radioButtonNormalAppHeaderRight
            // 
            resources.ApplyResources(this.radioButtonNormalAppHeaderRight, "radioButtonNormalAppHeaderRight");
            this.radioButtonNormalAppHeaderRight.Name = "radioButtonNormalAppHeaderRight";
            this.radioButtonNormalAppHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonNormalAppHeaderCenter, "radioButtonNormalAppHeaderCenter");
            this.radioButtonNormalAppHeaderCenter.Name = "radioButtonNormalAppHeaderCenter";
            this.radioButtonNormalAppHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonNormalAppHeaderLeft, "radioButtonNormalAppHeaderLeft");
            this.radioButtonNormalAppHeaderLeft.Checked = true;
            this.radioButtonNormalAppHeaderLeft.Name = "radioButtonNormalAppHeaderLeft";
            this.radioButtonNormalAppHeaderLeft.TabStop = true;
            this.radioButtonNormalAppHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalAppHeader
            // 
            resources.ApplyResources(this.textBoxNormalAppHeader, "textBoxNormalAppHeader");
            this.textBoxNormalAppHeader.Name = "textBoxNormalAppHeader";
            this.textBoxNormalAppHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalAppHeader_KeyPress);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.groupBox29);
            this.groupBox28.Controls.Add(this.textBoxNormalAppTitle);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.panel24);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.radioButtonNormalAppRight);
            this.panel24.Controls.Add(this.radioButtonNormalAppCenter);
            this.panel24.Controls.Add(this.radioButtonNormalAppLeft);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // radioButtonNormalAppRight
            // 
            resources.ApplyResources(this.radioButtonNormalAppRight, "radioButtonNormalAppRight");
            this.radioButtonNormalAppRight.Name = "radioButtonNormalAppRight";
            this.radioButtonNormalAppRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppCenter
            // 
            resources.ApplyResources(this.radioButtonNormalAppCenter, "radioButtonNormalAppCenter");
            this.radioButtonNormalAppCenter.Checked = true;
            this.radioButtonNormalAppCenter.Name = "radioButtonNormalAppCenter";
            this.radioButtonNormalAppCenter.TabStop = true;
            this.radioButtonNormalAppCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalAppLeft
            // 
            resources.ApplyResources(this.radioButtonNormalAppLeft, "radioButtonNormalAppLeft");
            this.radioButtonNormalAppLeft.Name = "radioButtonNormalAppLeft";
            this.radioButtonNormalAppLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalAppTitle
            // 
            resources.ApplyResources(this.textBoxNormalAppTitle, "textBoxNormalAppTitle");
            this.textBoxNormalAppTitle.Name = "textBoxNormalAppTitle";
            this.textBoxNormalAppTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNormalAppTitle_KeyPress);
            // 
            // groupBoxSecurityApp
            // 
            this.groupBoxSecurityApp.Controls.Add(this.groupBox13);
            this.groupBoxSecurityApp.Controls.Add(this.groupBoxSecurityApp2);
            this.groupBoxSecurityApp.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.groupBoxSecurityApp, "groupBoxSecurityApp");
            this.groupBoxSecurityApp.Name = "groupBoxSecurityApp";
            this.groupBoxSecurityApp.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.textBoxSecurityAppFooter);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.panel25);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.radioButtonSecurityAppFooterRight);
            this.panel25.Controls.Add(this.radioButtonSecurityAppFooterCenter);
            this.panel25.Controls.Add(this.radioButtonSecurityAppFooterLeft);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // radioButtonSecurityAppFooterRight
            // 
            resources.ApplyResources(this.radioButtonSecurityAppFooterRight, "radioButtonSecurityAppFooterRight");
            this.radioButtonSecurityAppFooterRight.Name = "radioButtonSecurityAppFooterRight";
            this.radioButtonSecurityAppFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppFooterCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityAppFooterCenter, "radioButtonSecurityAppFooterCenter");
            this.radioButtonSecurityAppFooterCenter.Checked = true;
            this.radioButtonSecurityAppFooterCenter.Name = "radioButtonSecurityAppFooterCenter";
            this.radioButtonSecurityAppFooterCenter.TabStop = true;
            this.radioButtonSecurityAppFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppFooterLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityAppFooterLeft, "radioButtonSecurityAppFooterLeft");
            this.radioButtonSecurityAppFooterLeft.Name = "radioButtonSecurityAppFooterLeft";
            this.radioButtonSecurityAppFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityAppFooter
            // 
            resources.ApplyResources(this.textBoxSecurityAppFooter, "textBoxSecurityAppFooter");
            this.textBoxSecurityAppFooter.Name = "textBoxSecurityAppFooter";
            this.textBoxSecurityAppFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityAppFooter_KeyPress);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Controls.Add(this.textBoxSecurityAppHeader);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.panel27);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.radioButtonSecurityAppHeaderRight);
            this.panel27.Controls.Add(this.radioButtonSecurityAppHeaderCenter);
            this.panel27.Controls.Add(this.radioButtonSecurityAppHeaderLeft);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // radioButtonSecurityAppHeaderRight
            // 
            resources.ApplyResources(this.radioButtonSecurityAppHeaderRight, "radioButtonSecurityAppHeaderRight");
            this.radioButtonSecurityAppHeaderRight.Name = "radioButtonSecurityAppHeaderRight";
            this.radioButtonSecurityAppHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonSecurityAppHeaderCenter, "radioButtonSecurityAppHeaderCenter");
            this.radioButtonSecurityAppHeaderCenter.Name = "radioButtonSecurityAppHeaderCenter";
            this.radioButtonSecurityAppHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecurityAppHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonSecurityAppHeaderLeft, "radioButtonSecurityAppHeaderLeft");
            this.radioButtonSecurityAppHeaderLeft.Checked = true;
            this.radioButtonSecurityAppHeaderLeft.Name = "radioButtonSecurityAppHeaderLeft";
            this.radioButtonSecurityAppHeaderLeft.TabStop = true;
            this.radioButtonSecurityAppHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxSecurityAppHeader
            // 
            resources.ApplyResources(this.textBoxSecurityAppHeader, "textBoxSecurityAppHeader");
            this.textBoxSecurityAppHeader.Name = "textBoxSecurityAppHeader";
            this.textBoxSecurityAppHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSecurityAppHeader_KeyPress);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBoxTraffic
            // 
            this.groupBoxTraffic.Controls.Add(this.groupBox3);
            this.groupBoxTraffic.Controls.Add(this.groupBox6);
            this.groupBoxTraffic.Controls.Add(this.groupBox18);
            resources.ApplyResources(this.groupBoxTraffic, "groupBoxTraffic");
            this.groupBoxTraffic.Name = "groupBoxTraffic";
            this.groupBoxTraffic.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.textBoxTrafficFooter);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel3);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonTrafficFooterRight);
            this.panel3.Controls.Add(this.radioButtonTrafficFooterCenter);
            this.panel3.Controls.Add(this.radioButtonTrafficFooterLeft);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // radioButtonTrafficFooterRight
            // 
            resources.ApplyResources(this.radioButtonTrafficFooterRight, "radioButtonTrafficFooterRight");
            this.radioButtonTrafficFooterRight.Name = "radioButtonTrafficFooterRight";
            this.radioButtonTrafficFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficFooterCenter
            // 
            resources.ApplyResources(this.radioButtonTrafficFooterCenter, "radioButtonTrafficFooterCenter");
            this.radioButtonTrafficFooterCenter.Checked = true;
            this.radioButtonTrafficFooterCenter.Name = "radioButtonTrafficFooterCenter";
            this.radioButtonTrafficFooterCenter.TabStop = true;
            this.radioButtonTrafficFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficFooterLeft
            // 
            resources.ApplyResources(this.radioButtonTrafficFooterLeft, "radioButtonTrafficFooterLeft");
            this.radioButtonTrafficFooterLeft.Name = "radioButtonTrafficFooterLeft";
            this.radioButtonTrafficFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxTrafficFooter
            // 
            resources.ApplyResources(this.textBoxTrafficFooter, "textBoxTrafficFooter");
            this.textBoxTrafficFooter.Name = "textBoxTrafficFooter";
            this.textBoxTrafficFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTrafficFooter_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox17);
            this.groupBox6.Controls.Add(this.textBoxTrafficHeader);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.panel4);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonTrafficHeaderRight);
            this.panel4.Controls.Add(this.radioButtonTrafficHeaderCenter);
            this.panel4.Controls.Add(this.radioButtonTrafficHeaderLeft);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // radioButtonTrafficHeaderRight
            // 
            resources.ApplyResources(this.radioButtonTrafficHeaderRight, "radioButtonTrafficHeaderRight");
            this.radioButtonTrafficHeaderRight.Name = "radioButtonTrafficHeaderRight";
            this.radioButtonTrafficHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonTrafficHeaderCenter, "radioButtonTrafficHeaderCenter");
            this.radioButtonTrafficHeaderCenter.Name = "radioButtonTrafficHeaderCenter";
            this.radioButtonTrafficHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonTrafficHeaderLeft, "radioButtonTrafficHeaderLeft");
            this.radioButtonTrafficHeaderLeft.Checked = true;
            this.radioButtonTrafficHeaderLeft.Name = "radioButtonTrafficHeaderLeft";
            this.radioButtonTrafficHeaderLeft.TabStop = true;
            this.radioButtonTrafficHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxTrafficHeader
            // 
            resources.ApplyResources(this.textBoxTrafficHeader, "textBoxTrafficHeader");
            this.textBoxTrafficHeader.Name = "textBoxTrafficHeader";
            this.textBoxTrafficHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTrafficHeader_KeyPress);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.textBoxTrafficTitle);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.panel5);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonTrafficRight);
            this.panel5.Controls.Add(this.radioButtonTrafficCenter);
            this.panel5.Controls.Add(this.radioButtonTrafficLeft);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // radioButtonTrafficRight
            // 
            resources.ApplyResources(this.radioButtonTrafficRight, "radioButtonTrafficRight");
            this.radioButtonTrafficRight.Name = "radioButtonTrafficRight";
            this.radioButtonTrafficRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficCenter
            // 
            resources.ApplyResources(this.radioButtonTrafficCenter, "radioButtonTrafficCenter");
            this.radioButtonTrafficCenter.Checked = true;
            this.radioButtonTrafficCenter.Name = "radioButtonTrafficCenter";
            this.radioButtonTrafficCenter.TabStop = true;
            this.radioButtonTrafficCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafficLeft
            // 
            resources.ApplyResources(this.radioButtonTrafficLeft, "radioButtonTrafficLeft");
            this.radioButtonTrafficLeft.Name = "radioButtonTrafficLeft";
            this.radioButtonTrafficLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxTrafficTitle
            // 
            resources.ApplyResources(this.textBoxTrafficTitle, "textBoxTrafficTitle");
            this.textBoxTrafficTitle.Name = "textBoxTrafficTitle";
            this.textBoxTrafficTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTrafficTitle_KeyPress);
            // 
            // groupBoxOccurApp
            // 
            this.groupBoxOccurApp.Controls.Add(this.groupBox20);
            this.groupBoxOccurApp.Controls.Add(this.groupBox22);
            this.groupBoxOccurApp.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.groupBoxOccurApp, "groupBoxOccurApp");
            this.groupBoxOccurApp.Name = "groupBoxOccurApp";
            this.groupBoxOccurApp.TabStop = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.groupBox21);
            this.groupBox20.Controls.Add(this.textBoxOccurAppFooter);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.panel6);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonOccurAppFooterRight);
            this.panel6.Controls.Add(this.radioButtonOccurAppFooterCenter);
            this.panel6.Controls.Add(this.radioButtonOccurAppFooterLeft);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // radioButtonOccurAppFooterRight
            // 
            resources.ApplyResources(this.radioButtonOccurAppFooterRight, "radioButtonOccurAppFooterRight");
            this.radioButtonOccurAppFooterRight.Name = "radioButtonOccurAppFooterRight";
            this.radioButtonOccurAppFooterRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppFooterCenter
            // 
            resources.ApplyResources(this.radioButtonOccurAppFooterCenter, "radioButtonOccurAppFooterCenter");
            this.radioButtonOccurAppFooterCenter.Checked = true;
            this.radioButtonOccurAppFooterCenter.Name = "radioButtonOccurAppFooterCenter";
            this.radioButtonOccurAppFooterCenter.TabStop = true;
            this.radioButtonOccurAppFooterCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppFooterLeft
            // 
            resources.ApplyResources(this.radioButtonOccurAppFooterLeft, "radioButtonOccurAppFooterLeft");
            this.radioButtonOccurAppFooterLeft.Name = "radioButtonOccurAppFooterLeft";
            this.radioButtonOccurAppFooterLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxOccurAppFooter
            // 
            resources.ApplyResources(this.textBoxOccurAppFooter, "textBoxOccurAppFooter");
            this.textBoxOccurAppFooter.Name = "textBoxOccurAppFooter";
            this.textBoxOccurAppFooter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOccurAppFooter_KeyPress);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.groupBox24);
            this.groupBox22.Controls.Add(this.textBoxOccurAppTitle);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.panelOccurApp);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // panelOccurApp
            // 
            this.panelOccurApp.Controls.Add(this.radioButtonOccurAppRight);
            this.panelOccurApp.Controls.Add(this.radioButtonOccurAppCenter);
            this.panelOccurApp.Controls.Add(this.radioButtonOccurAppLeft);
            resources.ApplyResources(this.panelOccurApp, "panelOccurApp");
            this.panelOccurApp.Name = "panelOccurApp";
            // 
            // radioButtonOccurAppRight
            // 
            resources.ApplyResources(this.radioButtonOccurAppRight, "radioButtonOccurAppRight");
            this.radioButtonOccurAppRight.Name = "radioButtonOccurAppRight";
            this.radioButtonOccurAppRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppCenter
            // 
            resources.ApplyResources(this.radioButtonOccurAppCenter, "radioButtonOccurAppCenter");
            this.radioButtonOccurAppCenter.Checked = true;
            this.radioButtonOccurAppCenter.Name = "radioButtonOccurAppCenter";
            this.radioButtonOccurAppCenter.TabStop = true;
            this.radioButtonOccurAppCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppLeft
            // 
            resources.ApplyResources(this.radioButtonOccurAppLeft, "radioButtonOccurAppLeft");
            this.radioButtonOccurAppLeft.Name = "radioButtonOccurAppLeft";
            this.radioButtonOccurAppLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxOccurAppTitle
            // 
            resources.ApplyResources(this.textBoxOccurAppTitle, "textBoxOccurAppTitle");
            this.textBoxOccurAppTitle.Name = "textBoxOccurAppTitle";
            this.textBoxOccurAppTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOccurAppTitle_KeyPress);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.groupBox31);
            this.groupBox30.Controls.Add(this.textBoxOccurAppHeader);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.panel8);
            resources.ApplyResources(this.groupBox31, "groupBox31");
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonOccurAppHeaderRight);
            this.panel8.Controls.Add(this.radioButtonOccurAppHeaderCenter);
            this.panel8.Controls.Add(this.radioButtonOccurAppHeaderLeft);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // radioButtonOccurAppHeaderRight
            // 
            resources.ApplyResources(this.radioButtonOccurAppHeaderRight, "radioButtonOccurAppHeaderRight");
            this.radioButtonOccurAppHeaderRight.Name = "radioButtonOccurAppHeaderRight";
            this.radioButtonOccurAppHeaderRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppHeaderCenter
            // 
            resources.ApplyResources(this.radioButtonOccurAppHeaderCenter, "radioButtonOccurAppHeaderCenter");
            this.radioButtonOccurAppHeaderCenter.Name = "radioButtonOccurAppHeaderCenter";
            this.radioButtonOccurAppHeaderCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonOccurAppHeaderLeft
            // 
            resources.ApplyResources(this.radioButtonOccurAppHeaderLeft, "radioButtonOccurAppHeaderLeft");
            this.radioButtonOccurAppHeaderLeft.Checked = true;
            this.radioButtonOccurAppHeaderLeft.Name = "radioButtonOccurAppHeaderLeft";
            this.radioButtonOccurAppHeaderLeft.TabStop = true;
            this.radioButtonOccurAppHeaderLeft.UseVisualStyleBackColor = true;
            // 
            // textBoxOccurAppHeader
            // 
            resources.ApplyResources(this.textBoxOccurAppHeader, "textBoxOccurAppHeader");
            this.textBoxOccurAppHeader.Name = "textBoxOccurAppHeader";
            this.textBoxOccurAppHeader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOccurAppHeader_KeyPress);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxOccurApp);
            this.Controls.Add(this.groupBoxTraffic);
            this.Controls.Add(this.groupBoxNormalApp);
            this.Controls.Add(this.groupBoxSecurityApp);
            this.Controls.Add(this.groupBoxSecurity);
            this.Controls.Add(this.groupBoxNormal);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetReportTitle";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBoxSecurityApp2.ResumeLayout(false);
            this.groupBoxSecurityApp2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.panelSecurityApp.ResumeLayout(false);
            this.panelSecurityApp.PerformLayout();
            this.groupBoxNormal.ResumeLayout(false);
            this.groupBoxNormalFooter.ResumeLayout(false);
            this.groupBoxNormalFooter.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxNormalHeader.ResumeLayout(false);
            this.groupBoxNormalHeader.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxNormal2.ResumeLayout(false);
            this.groupBoxNormal2.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.panelNormal.ResumeLayout(false);
            this.panelNormal.PerformLayout();
            this.groupBoxSecurity.ResumeLayout(false);
            this.groupBoxSecurityFooter.ResumeLayout(false);
            this.groupBoxSecurityFooter.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.groupBoxSecurityHeader.ResumeLayout(false);
            this.groupBoxSecurityHeader.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.groupBoxNormalApp.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.groupBoxSecurityApp.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.groupBoxTraffic.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxOccurApp.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.panelOccurApp.ResumeLayout(false);
            this.panelOccurApp.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
