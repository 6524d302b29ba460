/*
 * A WinForms dialog that lets the user choose which normal-report charts are produced and, for
 * four of them, whether each is drawn as Bar or Circle. The two-argument constructor stores the
 * FirewallData and OptionData and builds the controls. InitializeComponent2 then applies the form
 * colour, greys out chart-type choices and hides options ruled out by the firewall type, the zone
 * setting in the data file or the VPN option. The Load event copies ucReportItemNormalData into
 * the controls, and four CheckedChanged handlers keep each Bar/Circle pair enabled only while its
 * chart checkbox is ticked. OK copies every control back through saveData and closes the dialog,
 * while Cancel closes it without writing anything.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    /// <summary>
    /// Dialog that edits the chart settings in firewallData.ucReportItemNormalData. Values are
    /// written into that shared object only when OK is pressed, so Cancel leaves the caller's data
    /// untouched.
    /// </summary>
    public class FormSetReportChartTypeNormal : Form {
        /// <summary>
        /// saveData writes straight into this object's ucReportItemNormalData. InitializeComponent2
        /// reads its fwType to decide whether the rule group is shown.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Only isVpn is read from this object, to decide whether cbPrg_NotVpn is shown.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null for the life of the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outer box for the source and destination charts and the total line chart, with the zone
        /// options nested inside it in groupBox2 and groupBox7.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox cbPrg_TotalLineChart;
        /// <summary>
        /// Holds the source Bar/Circle radios together with label01 and label02. The handlers
        /// enable and disable these four controls one by one rather than through the panel.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbPrg_ChartSrcCir;
        private System.Windows.Forms.RadioButton rbPrg_ChartSrcBar;
        private System.Windows.Forms.CheckBox cbPrg_ChartSrc;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.CheckBox cbPrg_ChartDst;
        /// <summary>
        /// Destination counterpart of panel1, holding label03 and label04 beside its radios.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbPrg_ChartDstCir;
        private System.Windows.Forms.RadioButton rbPrg_ChartDstBar;
        private System.Windows.Forms.Label label02;
        /// <summary>
        /// Holds the protocol charts. Inside it, panel17 pairs label09 and label10 with the
        /// protocol radios.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbAlwPrt_TotalLineChart;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.RadioButton rbAlwPrt_ChartPrtCir;
        private System.Windows.Forms.RadioButton rbAlwPrt_ChartPrtBar;
        private System.Windows.Forms.CheckBox cbAlwPrt_ChartPrt;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Holds the rule charts and panel19, which contains label11 and label12.
        /// InitializeComponent2 hides this group for some firewall types.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxRule;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.RadioButton rbAlwRule_ChartRuleCir;
        private System.Windows.Forms.RadioButton rbAlwRule_ChartRuleBar;
        private System.Windows.Forms.CheckBox cbAlwRule_ChartRule;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbPrg_ZonBet;
        private System.Windows.Forms.CheckBox cbPrg_ZonSep;
        /// <summary>
        /// Unlike the numbered labels beside the radios, this label is not toggled by any handler.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbPrg_NotZon;
        private System.Windows.Forms.CheckBox cbPrg_NotVpn;
        private System.Windows.Forms.CheckBox cbPrg_NotDmz;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.Label label09;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// None of the Line5 checkboxes has a CheckedChanged handler, so ticking them never changes
        /// which radios are enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox cbPrg_Line5ChartSrc;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cbPrg_Line5ChartDst;
        private System.Windows.Forms.CheckBox cbAlwPrt_Line5ChartPrt;
        private System.Windows.Forms.CheckBox cbAlwRule_Line5ChartRule;

        /// <summary>
        /// With this constructor firewallData and optionData stay null, so Load, OK and
        /// InitializeComponent2 need the two-argument constructor.
        /// </summary>
        public FormSetReportChartTypeNormal() {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent2 dereferences both arguments, so a null firewallData or optionData
        /// ends construction with a NullReferenceException.
        /// </summary>
        public FormSetReportChartTypeNormal(FirewallData firewallData, OptionData optionData) {
            // Both fields must be assigned before InitializeComponent2, which reads them.
            this.firewallData = firewallData;
            this.optionData = optionData;

            // InitializeComponent creates every control, so it must run before
            // InitializeComponent2 and before ActiveControl is set. Both touch controls that would
            // otherwise still be null.
            InitializeComponent();
            InitializeComponent2();

            // Initial focus goes to Cancel rather than the first checkbox.
            this.ActiveControl = buttonCancel;
        }

        /// <summary>
        /// Runs once per construction and reads the FstaffData file from disk each time. Apart from
        /// that read, it changes only control properties and never touches ucReportItemNormalData.
        /// </summary>
        private void InitializeComponent2() {
            // フォーム配色変更。エラー発生時を考え、
            // 先にここの配色変更を実施
            if (FstaffCommonStatic.isFormColorChange) {
                // FstaffCommonStatic holds one flag and one colour for every form that checks
                // them. When the flag is off, the colour from the resource file stays.
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // This runs before Load sets each checkbox from the stored value. If that value
            // matches the checkbox's starting state, setting Checked raises no CheckedChanged. In
            // that case only this block sets the chart-type labels and radios to match. Keep these
            // four blocks in step with the CheckedChanged handlers below.
            if (!firewallData.ucReportItemNormalData.cbPrg_ChartSrc) {
                label01.Enabled = false;
                rbPrg_ChartSrcBar.Enabled = false;
                rbPrg_ChartSrcCir.Enabled = false;
                label02.Enabled = false;
            } else {
                label01.Enabled = true;
                rbPrg_ChartSrcBar.Enabled = true;
                rbPrg_ChartSrcCir.Enabled = true;
                label02.Enabled = true;
            }

            if (!firewallData.ucReportItemNormalData.cbPrg_ChartDst) {
                label03.Enabled = false;
                rbPrg_ChartDstBar.Enabled = false;
                rbPrg_ChartDstCir.Enabled = false;
                label04.Enabled = false;
            } else {
                label03.Enabled = true;
                rbPrg_ChartDstBar.Enabled = true;
                rbPrg_ChartDstCir.Enabled = true;
                label04.Enabled = true;
            }

            if (!firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt) {
                label09.Enabled = false;
                rbAlwPrt_ChartPrtBar.Enabled = false;
                rbAlwPrt_ChartPrtCir.Enabled = false;
                label10.Enabled = false;
            } else {
                label09.Enabled = true;
                rbAlwPrt_ChartPrtBar.Enabled = true;
                rbAlwPrt_ChartPrtCir.Enabled = true;
                label10.Enabled = true;
            }

            if (!firewallData.ucReportItemNormalData.cbAlwRule_ChartRule) {
                label11.Enabled = false;
                rbAlwRule_ChartRuleBar.Enabled = false;
                rbAlwRule_ChartRuleCir.Enabled = false;
                label12.Enabled = false;
            } else {
                label11.Enabled = true;
                rbAlwRule_ChartRuleBar.Enabled = true;
                rbAlwRule_ChartRuleCir.Enabled = true;
                label12.Enabled = true;
            }

            // [Ver8.0.0.0]：Windows版OS追加申請対応
            //   IPtables・EFWSの場合はルールグラフを非表示
            switch (firewallData.fwType) {
            // Only these two fwType values hide the rule group. Every other value, including ones
            // not listed, falls out of the switch and leaves the group visible.
            case FstaffCommon.FW_TYPE.SonicWALL:
            case FstaffCommon.FW_TYPE.Cisco:
                // Hiding the group does not stop saveData from writing the rule settings. Load has
                // filled the hidden controls from stored data, so the stored values are written
                // back unchanged.
                groupBoxRule.Visible = false;
                break;
            }
            // [Ver8.0.0.0]：ここまで

            // [Ver7.0.0.0]：TZ-1000対応
            // グループ機能の場合：ゾーン間レポート非表示
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // An unreadable or missing data file still lets the dialog open. isExtZone then takes
            // whatever a new FstaffData holds by default.
            if (fstaffData == null) {
                fstaffData = new FstaffData();
            }
            // fstaffDataMain is used here only to reach its optionData.isExtZone.
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);
            // The zone flag comes from the data file just read, while the VPN flag below comes
            // from the optionData passed in. The two are separate objects.
            if (!fstaffDataMain.optionData.isExtZone) {
                // As with the rule group, hidden checkboxes still round-trip their stored values
                // through Load and saveData.
                cbPrg_ZonBet.Visible = false;
                // Example: with isExtZone false, cbPrg_ZonBet and cbPrg_NotZon are hidden, while
                // cbPrg_ZonSep and cbPrg_NotDmz stay visible. groupBox2 and groupBox7 themselves
                // remain shown.
                cbPrg_NotZon.Visible = false;
            }
            // [Ver7.0.0.0]：ここまで

            if (!optionData.isVpn) {
                // cbPrg_NotDmz has no such condition and is always visible. If isExtZone and isVpn
                // are both false, groupBox7 shows only cbPrg_NotDmz.
                cbPrg_NotVpn.Visible = false;
            }
        }

        /// <summary>
        /// Writes nothing to ucReportItemNormalData. Setting DialogResult before Close lets a
        /// caller using ShowDialog read Cancel afterwards.
        /// </summary>
        private void buttonCancelClick() {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The dialog closes with OK only when saveData returns true, so a false return keeps it
        /// open with the user's choices intact.
        /// </summary>
        private void buttonOkClick() {
            if (saveData()) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Copies every control into ucReportItemNormalData, including controls that are hidden or
        /// disabled. Unchecking a chart keeps its chosen bar/pie type. Nothing is written to disk
        /// here.
        /// </summary>
        private bool saveData() {
            bool retVal = true;
            
            // Every field written here is read back in FormSetReportChartTypeNormalLoad, so adding
            // a setting means adding a line to both methods.
            firewallData.ucReportItemNormalData.cbPrg_ZonSep = cbPrg_ZonSep.Checked;
            firewallData.ucReportItemNormalData.cbPrg_ZonBet = cbPrg_ZonBet.Checked;
            firewallData.ucReportItemNormalData.cbPrg_NotDmz = cbPrg_NotDmz.Checked;
            firewallData.ucReportItemNormalData.cbPrg_NotVpn = cbPrg_NotVpn.Checked;
            firewallData.ucReportItemNormalData.cbPrg_NotZon = cbPrg_NotZon.Checked;
            // The total line chart checkbox maps to cbPrg_Chart, not to a field named after the
            // control. Load uses the same pairing.
            firewallData.ucReportItemNormalData.cbPrg_Chart = cbPrg_TotalLineChart.Checked;
            
            firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc = cbPrg_Line5ChartSrc.Checked;
            firewallData.ucReportItemNormalData.cbPrg_ChartSrc = cbPrg_ChartSrc.Checked;
            // Any state other than Bar being checked is stored as CIR. This includes neither radio
            // being checked.
            if (rbPrg_ChartSrcBar.Checked) {
                // Example: the stored value is Circle and the user clicks Bar before OK, so
                // rbPrg_ChartSrcBar.Checked is true and Bar is stored.
                firewallData.ucReportItemNormalData.rbPrg_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            } else {
                firewallData.ucReportItemNormalData.rbPrg_ChartSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            
            firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst = cbPrg_Line5ChartDst.Checked;
            firewallData.ucReportItemNormalData.cbPrg_ChartDst = cbPrg_ChartDst.Checked;
            // The destination type follows the same rule as the source. With rbPrg_ChartDstCir
            // checked, or with neither radio checked, Circle is stored.
            if (rbPrg_ChartDstBar.Checked) {
                firewallData.ucReportItemNormalData.rbPrg_ChartDstType = FstaffCommon.CHART_TYPE.Bar;
            } else {
                firewallData.ucReportItemNormalData.rbPrg_ChartDstType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Same naming exception as cbPrg_Chart: the protocol total line checkbox is stored as
            // cbAlwPrt_Chart.
            firewallData.ucReportItemNormalData.cbAlwPrt_Chart = cbAlwPrt_TotalLineChart.Checked;

            firewallData.ucReportItemNormalData.cbAlwPrt_Line5ChartPrt = cbAlwPrt_Line5ChartPrt.Checked;
            firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt = cbAlwPrt_ChartPrt.Checked;
            if (rbAlwPrt_ChartPrtBar.Checked) {
                firewallData.ucReportItemNormalData.rbAlwPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Bar;
            } else {
                firewallData.ucReportItemNormalData.rbAlwPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Circle;
            }

            firewallData.ucReportItemNormalData.cbAlwRule_Line5ChartRule = cbAlwRule_Line5ChartRule.Checked;
            firewallData.ucReportItemNormalData.cbAlwRule_ChartRule = cbAlwRule_ChartRule.Checked;
            if (rbAlwRule_ChartRuleBar.Checked) {
                firewallData.ucReportItemNormalData.rbAlwRule_ChartRuleType = FstaffCommon.CHART_TYPE.Bar;
            } else {
                firewallData.ucReportItemNormalData.rbAlwRule_ChartRuleType = FstaffCommon.CHART_TYPE.Circle;
            }

            // retVal is never set to false here, so OK always closes the dialog.
            return retVal;
        }

        /// <summary>
        /// Runs on the Load event, after InitializeComponent2 has set visibility and enabled state.
        /// Fills each control from ucReportItemNormalData.
        /// </summary>
        private void FormSetReportChartTypeNormalLoad() {
            // Setting Checked to a value that differs from the checkbox's current state raises
            // CheckedChanged. The four chart checkboxes below can therefore re-run their handlers
            // and overwrite the enabled state that InitializeComponent2 chose. Both derive from
            // the same stored flag, so the outcome matches.
            cbPrg_ZonSep.Checked = firewallData.ucReportItemNormalData.cbPrg_ZonSep;
            cbPrg_ZonBet.Checked = firewallData.ucReportItemNormalData.cbPrg_ZonBet;
            cbPrg_NotDmz.Checked = firewallData.ucReportItemNormalData.cbPrg_NotDmz;
            cbPrg_NotVpn.Checked = firewallData.ucReportItemNormalData.cbPrg_NotVpn;
            cbPrg_NotZon.Checked = firewallData.ucReportItemNormalData.cbPrg_NotZon;
            cbPrg_TotalLineChart.Checked = firewallData.ucReportItemNormalData.cbPrg_Chart;

            this.cbPrg_Line5ChartSrc.Checked = firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc;
            // The radios' Checked value is independent of their Enabled state, so a greyed-out
            // pair still shows the stored chart type.
            this.cbPrg_ChartSrc.Checked  = firewallData.ucReportItemNormalData.cbPrg_ChartSrc;
            // Each Bar/Cir pair sits in its own panel, so WinForms keeps the four pairs mutually
            // exclusive independently of one another.
            switch (firewallData.ucReportItemNormalData.rbPrg_ChartSrcType) {
            case FstaffCommon.CHART_TYPE.Bar:
                // Checking Bar automatically unchecks Cir in the same panel, so only the chosen
                // radio needs to be set.
                rbPrg_ChartSrcBar.Checked = true;
                break;
            case FstaffCommon.CHART_TYPE.Circle:
            // An unrecognised chart type falls back to pie, so one radio in each pair is always
            // checked after Load.
            default:
                rbPrg_ChartSrcCir.Checked = true;
                break;
            }
            
            this.cbPrg_Line5ChartDst.Checked = firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst;
            this.cbPrg_ChartDst.Checked = firewallData.ucReportItemNormalData.cbPrg_ChartDst;
            // Same fallback as the source switch. For example, a stored Circle, or any value not
            // listed, checks rbPrg_ChartDstCir.
            switch (firewallData.ucReportItemNormalData.rbPrg_ChartDstType) {
            case FstaffCommon.CHART_TYPE.Bar:
                rbPrg_ChartDstBar.Checked = true;
                break;
            case FstaffCommon.CHART_TYPE.Circle:
            default:
                rbPrg_ChartDstCir.Checked = true;
                break;
            }

            // Read from cbAlwPrt_Chart, matching the field name that saveData writes.
            cbAlwPrt_TotalLineChart.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_Chart;

            this.cbAlwPrt_Line5ChartPrt.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_Line5ChartPrt;
            this.cbAlwPrt_ChartPrt.Checked  = firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt;
            switch (firewallData.ucReportItemNormalData.rbAlwPrt_ChartPrtType) {
            case FstaffCommon.CHART_TYPE.Bar:
                rbAlwPrt_ChartPrtBar.Checked = true;
                break;
            case FstaffCommon.CHART_TYPE.Circle:
            default:
                rbAlwPrt_ChartPrtCir.Checked = true;
                break;
            }

            this.cbAlwRule_Line5ChartRule.Checked = firewallData.ucReportItemNormalData.cbAlwRule_Line5ChartRule;
            this.cbAlwRule_ChartRule.Checked = firewallData.ucReportItemNormalData.cbAlwRule_ChartRule;
            switch (firewallData.ucReportItemNormalData.rbAlwRule_ChartRuleType) {
            case FstaffCommon.CHART_TYPE.Bar:
                rbAlwRule_ChartRuleBar.Checked = true;
                break;
            case FstaffCommon.CHART_TYPE.Circle:
            default:
                rbAlwRule_ChartRuleCir.Checked = true;
                break;
            }
        }

        /// <summary>
        /// Greys out the bar/pie choice while this chart is not selected. The choice itself is kept
        /// and still saved.
        /// </summary>
        private void cbPrgChartSrcCheckedChanged() {
            // Called only through the CheckedChanged wiring. It therefore runs on user clicks, and
            // during Load when the stored value differs from the checkbox's current state.
            if (!cbPrg_ChartSrc.Checked) {
                label01.Enabled = false;
                rbPrg_ChartSrcBar.Enabled = false;
                rbPrg_ChartSrcCir.Enabled = false;
                label02.Enabled = false;
            } else {
                label01.Enabled = true;
                rbPrg_ChartSrcBar.Enabled = true;
                rbPrg_ChartSrcCir.Enabled = true;
                label02.Enabled = true;
            }

        }

        /// <summary>
        /// Same rule as the source chart, for the destination chart.
        /// </summary>
        private void cbPrgChartDstCheckedChanged() {
            if (!cbPrg_ChartDst.Checked) {
                label03.Enabled = false;
                rbPrg_ChartDstBar.Enabled = false;
                rbPrg_ChartDstCir.Enabled = false;
                label04.Enabled = false;
            } else {
                label03.Enabled = true;
                rbPrg_ChartDstBar.Enabled = true;
                rbPrg_ChartDstCir.Enabled = true;
                label04.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule, for the protocol chart.
        /// </summary>
        private void cbAlwPrtChartPrtCheckedChanged() {
            if (!cbAlwPrt_ChartPrt.Checked) {
                label09.Enabled = false;
                rbAlwPrt_ChartPrtBar.Enabled = false;
                rbAlwPrt_ChartPrtCir.Enabled = false;
                label10.Enabled = false;
            } else {
                label09.Enabled = true;
                rbAlwPrt_ChartPrtBar.Enabled = true;
                rbAlwPrt_ChartPrtCir.Enabled = true;
                label10.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule, for the rule chart. This still runs when groupBoxRule is hidden.
        /// </summary>
        private void cbAlwRuleChartRuleCheckedChanged() {
            if (!cbAlwRule_ChartRule.Checked) {
                label11.Enabled = false;
                rbAlwRule_ChartRuleBar.Enabled = false;
                rbAlwRule_ChartRuleCir.Enabled = false;
                label12.Enabled = false;
            } else {
                label11.Enabled = true;
                rbAlwRule_ChartRuleBar.Enabled = true;
                rbAlwRule_ChartRuleCir.Enabled = true;
                label12.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to buttonCancel.Click in InitializeComponent.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            buttonCancelClick();
        }

        /// <summary>
        /// Wired to buttonOk.Click in InitializeComponent.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            buttonOkClick();
        }

        /// <summary>
        /// Wired to the form's Load event, which WinForms raises after the constructor has returned
        /// and before the form is first shown.
        /// </summary>
        private void FormSetReportChartTypeNormal_Load(object sender, EventArgs e) {
            FormSetReportChartTypeNormalLoad();
        }

        /// <summary>
        /// Designer-wired handlers only forward to the methods above, which hold the logic.
        /// </summary>
        private void cbPrg_ChartSrc_CheckedChanged(object sender, EventArgs e) {
            cbPrgChartSrcCheckedChanged();
        }

        private void cbPrg_ChartDst_CheckedChanged(object sender, EventArgs e) {
            cbPrgChartDstCheckedChanged();
        }

        private void cbAlwPrt_ChartPrt_CheckedChanged(object sender, EventArgs e) {
            cbAlwPrtChartPrtCheckedChanged();
        }

        private void cbAlwRule_ChartRule_CheckedChanged(object sender, EventArgs e) {
            cbAlwRuleChartRuleCheckedChanged();
        }

        protected override void Dispose(bool disposing) {
            // components is null unless the designer added non-control components. The child
            // controls are disposed by the base Form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and nests them into group boxes and panels. Text, size and position
        /// for each control come from the form's resource file, looked up by the control's name.
        /// Each radio pair is grouped by its panel (panel1, panel2, panel17, panel19). Only the
        /// four chart checkboxes, the two buttons and the Load event get handlers. SuspendLayout
        /// and ResumeLayout bracket the setup so that layout runs once at the end.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportChartTypeNormal));
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbPrg_Line5ChartDst = new System.Windows.Forms.CheckBox();
            this.cbPrg_Line5ChartSrc = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbPrg_NotDmz = new System.Windows.Forms.CheckBox();
            this.cbPrg_NotVpn = new System.Windows.Forms.CheckBox();
            this.cbPrg_NotZon = new System.Windows.Forms.CheckBox();
            this.cbPrg_ZonBet = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPrg_ZonSep = new System.Windows.Forms.CheckBox();
            this.cbPrg_ChartDst = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPrg_ChartSrcCir = new System.Windows.Forms.RadioButton();
            this.rbPrg_ChartSrcBar = new System.Windows.Forms.RadioButton();
            this.label02 = new System.Windows.Forms.Label();
            this.label01 = new System.Windows.Forms.Label();
            this.cbPrg_TotalLineChart = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPrg_ChartDstCir = new System.Windows.Forms.RadioButton();
            this.label03 = new System.Windows.Forms.Label();
            this.rbPrg_ChartDstBar = new System.Windows.Forms.RadioButton();
            this.label04 = new System.Windows.Forms.Label();
            this.cbPrg_ChartSrc = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbAlwPrt_Line5ChartPrt = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_TotalLineChart = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_ChartPrt = new System.Windows.Forms.CheckBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.rbAlwPrt_ChartPrtCir = new System.Windows.Forms.RadioButton();
            this.label09 = new System.Windows.Forms.Label();
            this.rbAlwPrt_ChartPrtBar = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.cbAlwRule_Line5ChartRule = new System.Windows.Forms.CheckBox();
            this.cbAlwRule_ChartRule = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.rbAlwRule_ChartRuleCir = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rbAlwRule_ChartRuleBar = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel17.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbPrg_Line5ChartDst);
            this.groupBox8.Controls.Add(this.cbPrg_Line5ChartSrc);
            this.groupBox8.Controls.Add(this.groupBox2);
            this.groupBox8.Controls.Add(this.cbPrg_ChartDst);
            this.groupBox8.Controls.Add(this.panel1);
            this.groupBox8.Controls.Add(this.cbPrg_TotalLineChart);
            this.groupBox8.Controls.Add(this.panel2);
            this.groupBox8.Controls.Add(this.cbPrg_ChartSrc);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // cbPrg_Line5ChartDst
            // 
            resources.ApplyResources(this.cbPrg_Line5ChartDst, "cbPrg_Line5ChartDst");
            this.cbPrg_Line5ChartDst.Name = "cbPrg_Line5ChartDst";
            this.cbPrg_Line5ChartDst.UseVisualStyleBackColor = true;
            // 
            // cbPrg_Line5ChartSrc
            // 
            resources.ApplyResources(this.cbPrg_Line5ChartSrc, "cbPrg_Line5ChartSrc");
            this.cbPrg_Line5ChartSrc.Name = "cbPrg_Line5ChartSrc";
            this.cbPrg_Line5ChartSrc.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.cbPrg_ZonBet);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbPrg_ZonSep);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbPrg_NotDmz);
            this.groupBox7.Controls.Add(this.cbPrg_NotVpn);
            this.groupBox7.Controls.Add(this.cbPrg_NotZon);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbPrg_NotDmz
            // 
            resources.ApplyResources(this.cbPrg_NotDmz, "cbPrg_NotDmz");
            this.cbPrg_NotDmz.Name = "cbPrg_NotDmz";
            this.cbPrg_NotDmz.UseVisualStyleBackColor = true;
            // 
            // cbPrg_NotVpn
            // 
            resources.ApplyResources(this.cbPrg_NotVpn, "cbPrg_NotVpn");
            this.cbPrg_NotVpn.Name = "cbPrg_NotVpn";
            this.cbPrg_NotVpn.UseVisualStyleBackColor = true;
            // 
            // cbPrg_NotZon
            // 
            resources.ApplyResources(this.cbPrg_NotZon, "cbPrg_NotZon");
            this.cbPrg_NotZon.Name = "cbPrg_NotZon";
            this.cbPrg_NotZon.UseVisualStyleBackColor = true;
            // 
            // cbPrg_ZonBet
            // 
            resources.ApplyResources(this.cbPrg_ZonBet, "cbPrg_ZonBet");
            this.cbPrg_ZonBet.Name = "cbPrg_ZonBet";
            this.cbPrg_ZonBet.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbPrg_ZonSep
            // 
            resources.ApplyResources(this.cbPrg_ZonSep, "cbPrg_ZonSep");
            this.cbPrg_ZonSep.Name = "cbPrg_ZonSep";
            this.cbPrg_ZonSep.UseVisualStyleBackColor = true;
            // 
            // cbPrg_ChartDst
            // 
            resources.ApplyResources(this.cbPrg_ChartDst, "cbPrg_ChartDst");
            this.cbPrg_ChartDst.Name = "cbPrg_ChartDst";
            this.cbPrg_ChartDst.UseVisualStyleBackColor = true;
            this.cbPrg_ChartDst.CheckedChanged += new System.EventHandler(this.cbPrg_ChartDst_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPrg_ChartSrcCir);
            this.panel1.Controls.Add(this.rbPrg_ChartSrcBar);
            this.panel1.Controls.Add(this.label02);
            this.panel1.Controls.Add(this.label01);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbPrg_ChartSrcCir
            // 
            resources.ApplyResources(this.rbPrg_ChartSrcCir, "rbPrg_ChartSrcCir");
            this.rbPrg_ChartSrcCir.Name = "rbPrg_ChartSrcCir";
            this.rbPrg_ChartSrcCir.TabStop = true;
            this.rbPrg_ChartSrcCir.UseVisualStyleBackColor = true;
            // 
            // rbPrg_ChartSrcBar
            // 
            resources.ApplyResources(this.rbPrg_ChartSrcBar, "rbPrg_ChartSrcBar");
            this.rbPrg_ChartSrcBar.Name = "rbPrg_ChartSrcBar";
            this.rbPrg_ChartSrcBar.TabStop = true;
            this.rbPrg_ChartSrcBar.UseVisualStyleBackColor = true;
            // 
            // label02
            // 
            resources.ApplyResources(this.label02, "label02");
            this.label02.Name = "label02";
            // 
            // label01
            // 
            resources.ApplyResources(this.label01, "label01");
            this.label01.Name = "label01";
            // 
            // cbPrg_TotalLineChart
            // 
            resources.ApplyResources(this.cbPrg_TotalLineChart, "cbPrg_TotalLineChart");
            this.cbPrg_TotalLineChart.Name = "cbPrg_TotalLineChart";
            this.cbPrg_TotalLineChart.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPrg_ChartDstCir);
            this.panel2.Controls.Add(this.label03);
            this.panel2.Controls.Add(this.rbPrg_ChartDstBar);
            this.panel2.Controls.Add(this.label04);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rbPrg_ChartDstCir
            // 
            resources.ApplyResources(this.rbPrg_ChartDstCir, "rbPrg_ChartDstCir");
            this.rbPrg_ChartDstCir.Name = "rbPrg_ChartDstCir";
            this.rbPrg_ChartDstCir.TabStop = true;
            this.rbPrg_ChartDstCir.UseVisualStyleBackColor = true;
            // 
            // label03
            // 
            resources.ApplyResources(this.label03, "label03");
            this.label03.Name = "label03";
            // 
            // rbPrg_ChartDstBar
            // 
            resources.ApplyResources(this.rbPrg_ChartDstBar, "rbPrg_ChartDstBar");
            this.rbPrg_ChartDstBar.Name = "rbPrg_ChartDstBar";
            this.rbPrg_ChartDstBar.TabStop = true;
            this.rbPrg_ChartDstBar.UseVisualStyleBackColor = true;
            // 
            // label04
            // 
            resources.ApplyResources(this.label04, "label04");
            this.label04.Name = "label04";
            // 
            // cbPrg_ChartSrc
            // 
            resources.ApplyResources(this.cbPrg_ChartSrc, "cbPrg_ChartSrc");
            this.cbPrg_ChartSrc.Name = "cbPrg_ChartSrc";
            this.cbPrg_ChartSrc.UseVisualStyleBackColor = true;
            this.cbPrg_ChartSrc.CheckedChanged += new System.EventHandler(this.cbPrg_ChartSrc_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbAlwPrt_Line5ChartPrt);
            this.groupBox6.Controls.Add(this.cbAlwPrt_TotalLineChart);
            this.groupBox6.Controls.Add(this.cbAlwPrt_ChartPrt);
            this.groupBox6.Controls.Add(this.panel17);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cbAlwPrt_Line5ChartPrt
            // 
            resources.ApplyResources(this.cbAlwPrt_Line5ChartPrt, "cbAlwPrt_Line5ChartPrt");
            this.cbAlwPrt_Line5ChartPrt.Name = "cbAlwPrt_Line5ChartPrt";
            this.cbAlwPrt_Line5ChartPrt.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_TotalLineChart
            // 
            resources.ApplyResources(this.cbAlwPrt_TotalLineChart, "cbAlwPrt_TotalLineChart");
            this.cbAlwPrt_TotalLineChart.Name = "cbAlwPrt_TotalLineChart";
            this.cbAlwPrt_TotalLineChart.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_ChartPrt
            // 
            resources.ApplyResources(this.cbAlwPrt_ChartPrt, "cbAlwPrt_ChartPrt");
            this.cbAlwPrt_ChartPrt.Name = "cbAlwPrt_ChartPrt";
            this.cbAlwPrt_ChartPrt.UseVisualStyleBackColor = true;
            this.cbAlwPrt_ChartPrt.CheckedChanged += new System.EventHandler(this.cbAlwPrt_ChartPrt_CheckedChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.rbAlwPrt_ChartPrtCir);
            this.panel17.Controls.Add(this.label09);
            this.panel17.Controls.Add(this.rbAlwPrt_ChartPrtBar);
            this.panel17.Controls.Add(this.label10);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // rbAlwPrt_ChartPrtCir
            // 
            resources.ApplyResources(this.rbAlwPrt_ChartPrtCir, "rbAlwPrt_ChartPrtCir");
            this.rbAlwPrt_ChartPrtCir.Name = "rbAlwPrt_ChartPrtCir";
            this.rbAlwPrt_ChartPrtCir.TabStop = true;
            this.rbAlwPrt_ChartPrtCir.UseVisualStyleBackColor = true;
            // 
            // label09
            // 
            resources.ApplyResources(this.label09, "label09");
            this.label09.Name = "label09";
            // 
            // rbAlwPrt_ChartPrtBar
            // 
            resources.ApplyResources(this.rbAlwPrt_ChartPrtBar, "rbAlwPrt_ChartPrtBar");
            this.rbAlwPrt_ChartPrtBar.Name = "rbAlwPrt_ChartPrtBar";
            this.rbAlwPrt_ChartPrtBar.TabStop = true;
            this.rbAlwPrt_ChartPrtBar.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.cbAlwRule_Line5ChartRule);
            this.groupBoxRule.Controls.Add(this.cbAlwRule_ChartRule);
            this.groupBoxRule.Controls.Add(this.panel19);
            resources.ApplyResources(this.groupBoxRule, "groupBoxRule");
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.TabStop = false;
            // 
            // cbAlwRule_Line5ChartRule
            // 
            resources.ApplyResources(this.cbAlwRule_Line5ChartRule, "cbAlwRule_Line5ChartRule");
            this.cbAlwRule_Line5ChartRule.Name = "cbAlwRule_Line5ChartRule";
            this.cbAlwRule_Line5ChartRule.UseVisualStyleBackColor = true;
            // 
            // cbAlwRule_ChartRule
            // 
            resources.ApplyResources(this.cbAlwRule_ChartRule, "cbAlwRule_ChartRule");
            this.cbAlwRule_ChartRule.Name = "cbAlwRule_ChartRule";
            this.cbAlwRule_ChartRule.UseVisualStyleBackColor = true;
            this.cbAlwRule_ChartRule.CheckedChanged += new System.EventHandler(this.cbAlwRule_ChartRule_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.rbAlwRule_ChartRuleCir);
            this.panel19.Controls.Add(this.label12);
            this.panel19.Controls.Add(this.label11);
            this.panel19.Controls.Add(this.rbAlwRule_ChartRuleBar);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // rbAlwRule_ChartRuleCir
            // 
            resources.ApplyResources(this.rbAlwRule_ChartRuleCir, "rbAlwRule_ChartRuleCir");
            this.rbAlwRule_ChartRuleCir.Name = "rbAlwRule_ChartRuleCir";
            this.rbAlwRule_ChartRuleCir.TabStop = true;
            this.rbAlwRule_ChartRuleCir.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // rbAlwRule_ChartRuleBar
            // 
            resources.ApplyResources(this.rbAlwRule_ChartRuleBar, "rbAlwRule_ChartRuleBar");
            this.rbAlwRule_ChartRuleBar.Name = "rbAlwRule_ChartRuleBar";
            this.rbAlwRule_ChartRuleBar.TabStop = true;
            this.rbAlwRule_ChartRuleBar.UseVisualStyleBackColor = true;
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
            // FormSetReportChartTypeNormal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBoxRule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetReportChartTypeNormal";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormSetReportChartTypeNormal_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
