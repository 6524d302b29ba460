/*
 * Edits the chart options of one application report held on a FirewallData instance, chosen by the
 * APP_REPORT_TYPE passed to the constructor. The constructor builds the designer controls first.
 * InitializeComponent2 then picks the matching settings object, sets the title, and hides or
 * disables controls by report type and firewall type. On Load the form copies that object's flags
 * and chart types into the checkboxes and radio buttons; OK copies them back through saveData and
 * closes with DialogResult.OK, while Cancel closes without writing. Three CheckedChanged handlers
 * keep each bar/circle panel enabled only while its chart checkbox is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// アプリケーションレポート - グラフ種類設定フォーム
    /// </summary>
    public class FormSetReportChartTypeAppPas : Form
    {
        // 本体フォーム
        public FirewallData firewallData;

        /// <summary>
        /// Chooses one of three settings objects on firewallData (Pas, Esc or Ocr for AppPass,
        /// AppBlock or AppAll) and which controls are hidden; both InitializeComponent2 and
        /// saveData read it.
        /// </summary>
        private FstaffCommon.APP_REPORT_TYPE appRepType;
        // 結果受け取り用：レポート表示項目編集フォーム
        private UCReportItemAppData comUCReportItemAppData;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSetReportChartTypeAppPas()
        {
            // Builds the controls only: firewallData and appRepType stay unset, and
            // InitializeComponent2 is not run on this path.
            InitializeComponent();
        }

        public FormSetReportChartTypeAppPas(FirewallData firewallData,
            FstaffCommon.APP_REPORT_TYPE appRepType)
        {
            // Both fields must be set before InitializeComponent2, which reads them to choose the
            // settings object and adjust the controls.
            this.firewallData = firewallData;
            this.appRepType = appRepType;
            
            // The controls must exist before InitializeComponent2 changes their Enabled and
            // Visible state.
            InitializeComponent();

            InitializeComponent2();

            // ボタンOkへのフォーカスを防止
            this.ActiveControl = buttonCancel;
        }

        /// <summary>
        /// 2次 コンポーネント初期化
        /// </summary>
        private void InitializeComponent2()
        {
            // Each case stores the report's settings object in comUCReportItemAppData for Load to
            // read, and sets the window title from FstaffMLStatic.MW.
            switch (appRepType)
            {
                case FstaffCommon.APP_REPORT_TYPE.AppPass:
                    comUCReportItemAppData = firewallData.ucReportItemAppDataPas;
                    this.Text = FstaffMLStatic.MW.WORD_GRAPH_TYPE_APP_PASS;

                    // FWセキュリティ機器の種類判定
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
                    {
                        // For SonicWALL on the pass report, both bandwidth options stay visible
                        // but cannot be toggled; saveData still writes back the values Load gave
                        // them.
                        cbApp_TotalLineChartBnd.Enabled = false;
                        cbApp_LineChartSumBnd.Enabled = false;
                    }

                    break;

                case FstaffCommon.APP_REPORT_TYPE.AppBlock:
                    comUCReportItemAppData = firewallData.ucReportItemAppDataEsc;
                    this.Text = FstaffMLStatic.MW.WORD_GRAPH_TYPE_APP_BLOCK;
                    // Block and All reports hide the count/bandwidth total group and the bandwidth
                    // sum checkbox; the hidden checkboxes keep the values Load sets, and saveData
                    // still writes them.
                    groupBoxCntBnd.Visible = false;
                    cbApp_LineChartSumBnd.Visible = false;

                    break;

                case FstaffCommon.APP_REPORT_TYPE.AppAll:
                    comUCReportItemAppData = firewallData.ucReportItemAppDataOcr;
                    this.Text = FstaffMLStatic.MW.WORD_GRAPH_TYPE_APP_ALL;
                    groupBoxCntBnd.Visible = false;
                    cbApp_LineChartSumBnd.Visible = false;
                    break;
            }

            // Sets each panel's Enabled from its checkbox's current state before Load runs; when
            // Load later changes a checkbox's value, its CheckedChanged handler repeats the same
            // sync.
            cbAppChartAplCheckedChanged();
            cbAppChartCateCheckedChanged();
            cbAppChartPortCheckedChanged();

            // FWセキュリティ機器の種類判定
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                // Disabling the outer panel also makes the category checkboxes and the radios
                // inside panelChartCate unusable, whatever cbApp_ChartCate says; this applies to
                // SRX for every report type.
                panelCateAll.Enabled = false;
            }
        }

        /// <summary>
        /// ボタンCancelクリック
        /// </summary>
        private void buttonCancelClick()
        {
            // When the form is shown with ShowDialog, the caller receives this value; nothing is
            // written to firewallData on this path.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ボタンOKクリック
        /// </summary>
        private void buttonOkClick()
        {
            // データ保存
            if (saveData())
            {
                // This is set only when saveData returns true; as written, saveData returns true
                // in every case, so OK always saves and closes.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// データ保存
        /// </summary>
        private bool saveData()
        {
            // bRet starts true and nothing below changes it.
            bool bRet = true;
            UCReportItemAppData curUCReportItemAppData = null;

            // Resolves the same object that InitializeComponent2 put in comUCReportItemAppData for
            // this appRepType, then writes every control's value into it.
            switch (appRepType)
            {
                case FstaffCommon.APP_REPORT_TYPE.AppPass:
                    curUCReportItemAppData = firewallData.ucReportItemAppDataPas;
                    break;

                case FstaffCommon.APP_REPORT_TYPE.AppBlock:
                    curUCReportItemAppData = firewallData.ucReportItemAppDataEsc;
                    break;

                case FstaffCommon.APP_REPORT_TYPE.AppAll:
                    curUCReportItemAppData = firewallData.ucReportItemAppDataOcr;
                    break;
            }

            // Each control maps to a same-named field, except the pairs noted below whose names
            // differ. Load reads the same pairs in reverse, so a new option must be added to both
            // methods.
            curUCReportItemAppData.cbApp_NotDmz = cbApp_NotDmz.Checked;
            curUCReportItemAppData.cbApp_LineChartSumCnt = cbApp_LineChartSumCnt.Checked;
            curUCReportItemAppData.cbApp_LineChartSumBnd = cbApp_LineChartSumBnd.Checked;
            curUCReportItemAppData.cbApp_Chart = cbApp_Chart.Checked;

            curUCReportItemAppData.cbApp_Line5ChartApp = cbApp_Line5ChartApp.Checked;
            curUCReportItemAppData.cbApp_ChartApp = cbApp_ChartApp.Checked;

            // Only Bar is tested: if the circle radio is checked, or neither is, Circle is stored.
            if (rbApp_ChartAppBar.Checked == true)
            {
                curUCReportItemAppData.rbApp_ChartAppType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                curUCReportItemAppData.rbApp_ChartAppType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Control cbApp_Line5ChartCate pairs with field cbApp_Line5ChartCat.
            curUCReportItemAppData.cbApp_Line5ChartCat = cbApp_Line5ChartCate.Checked;
            curUCReportItemAppData.cbApp_ChartCate = cbApp_ChartCate.Checked;

            // Same Bar-or-else-Circle rule as for the application chart.
            if (rbApp_ChartCateBar.Checked == true)
            {
                curUCReportItemAppData.rbApp_ChartCateType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                curUCReportItemAppData.rbApp_ChartCateType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Control cbApp_Line5ChartPort pairs with field cbApp_Line5ChartPot.
            curUCReportItemAppData.cbApp_Line5ChartPot = cbApp_Line5ChartPort.Checked;
            curUCReportItemAppData.cbApp_ChartPort = cbApp_ChartPort.Checked;

            if (rbApp_ChartPortBar.Checked == true)
            {
                curUCReportItemAppData.rbApp_ChartPortType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                curUCReportItemAppData.rbApp_ChartPortType = FstaffCommon.CHART_TYPE.Circle;
            }

            // The total line chart checkboxes store into cbApp_ChartCnt and cbApp_ChartBnd, not
            // into fields named after the controls.
            curUCReportItemAppData.cbApp_ChartCnt = cbApp_TotalLineChartCnt.Checked;
            curUCReportItemAppData.cbApp_ChartBnd = cbApp_TotalLineChartBnd.Checked;

            // Callers treat false as "stay open"; buttonOkClick closes only on true.
            return bRet;
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        private void FormSetReportChartTypeNormalLoad()
        {
            // Runs from the Load event, after the constructor has set comUCReportItemAppData.
            // Values are copied one to one from the stored settings into the controls.
            cbApp_NotDmz.Checked = comUCReportItemAppData.cbApp_NotDmz;
            cbApp_LineChartSumCnt.Checked = comUCReportItemAppData.cbApp_LineChartSumCnt;
            cbApp_LineChartSumBnd.Checked = comUCReportItemAppData.cbApp_LineChartSumBnd;
            cbApp_Chart.Checked = comUCReportItemAppData.cbApp_Chart;

            cbApp_Line5ChartApp.Checked = comUCReportItemAppData.cbApp_Line5ChartApp;
            // If this assignment changes the Checked value, CheckedChanged fires and enables or
            // disables panelChartApp to match.
            cbApp_ChartApp.Checked = comUCReportItemAppData.cbApp_ChartApp;

            // Any stored value other than Bar selects the circle radio. For example, a value that
            // is neither Bar nor Circle comes back as Circle after the next OK.
            switch (comUCReportItemAppData.rbApp_ChartAppType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbApp_ChartAppBar.Checked = true;
                    break;

                default:
                    rbApp_ChartAppCir.Checked = true;
                    break;
            }

            cbApp_Line5ChartCate.Checked = comUCReportItemAppData.cbApp_Line5ChartCat;
            // A change here re-enables or disables panelChartCate through its CheckedChanged
            // handler.
            cbApp_ChartCate.Checked = comUCReportItemAppData.cbApp_ChartCate;

            switch (comUCReportItemAppData.rbApp_ChartCateType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbApp_ChartCateBar.Checked= true;
                    break;

                default:
                    rbApp_ChartCateCir.Checked = true;
                    break;
            }

            cbApp_Line5ChartPort.Checked = comUCReportItemAppData.cbApp_Line5ChartPot;
            // A change here re-enables or disables panelChartPort through its CheckedChanged
            // handler.
            cbApp_ChartPort.Checked = comUCReportItemAppData.cbApp_ChartPort;

            switch (comUCReportItemAppData.rbApp_ChartPortType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbApp_ChartPortBar.Checked = true;
                    break;

                default:
                    rbApp_ChartPortCir.Checked = true;
                    break;
            }

            // Mirrors saveData's cbApp_ChartCnt and cbApp_ChartBnd mapping.
            cbApp_TotalLineChartCnt.Checked = comUCReportItemAppData.cbApp_ChartCnt;
            cbApp_TotalLineChartBnd.Checked = comUCReportItemAppData.cbApp_ChartBnd;
      }

        /// <summary>
        /// cbPrg_ChartSrc_CheckedChanged
        /// </summary>
        private void cbPrgChartSrcCheckedChanged()
        {
        }

        /// <summary>
        /// cbPrg_ChartDst_CheckedChanged
        /// </summary>
        private void cbPrgChartDstCheckedChanged()
        {
        }

        /// <summary>
        /// cbAlwCon_ChartSrc_CheckedChanged
        /// </summary>
        private void cbAlwConChartSrcCheckedChanged()
        {
        }

        /// <summary>
        /// cbAlwCon_ChartDst_CheckedChanged
        /// </summary>
        private void cbAlwConChartDstCheckedChanged()
        {
        }

        /// <summary>
        /// cbAlwPrt_ChartPrt_CheckedChanged
        /// </summary>
        private void cbAlwPrtChartPrtCheckedChanged()
        {
        }

        /// <summary>
        /// cbAlwRule_ChartRule_CheckedChanged
        /// </summary>
        private void cbAlwRuleChartRuleCheckedChanged()
        {
        }

        /// <summary>
        /// cbApp_ChartApl_CheckedChanged
        /// </summary>
        private void cbAppChartAplCheckedChanged()
        {
            // When unchecked, the bar/circle panel is disabled so its radios cannot be changed,
            // but saveData still stores whichever radio is selected. The early return skips the
            // enable below.
            if (cbApp_ChartApp.Checked == false)
            {
                panelChartApp.Enabled = false;
                return;
            }
            panelChartApp.Enabled = true;
        }

        /// <summary>
        /// cbApp_ChartCate_CheckedChanged
        /// </summary>
        private void cbAppChartCateCheckedChanged()
        {
            // Same rule as for the application chart, applied to the category panel.
            if (cbApp_ChartCate.Checked == false)
            {
                panelChartCate.Enabled = false;
                return;
            }
            panelChartCate.Enabled = true;
        }

        /// <summary>
        /// cbApp_ChartPort_CheckedChanged
        /// </summary>
        private void cbAppChartPortCheckedChanged()
        {
            // Same rule again, applied to the port panel.
            if (cbApp_ChartPort.Checked == false)
            {
                panelChartPort.Enabled = false;
                return;
            }
            panelChartPort.Enabled = true;
        }

        /// <summary>
        /// コントロールイベント Cancelクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Designer wiring reaches the button logic through this wrapper.
            buttonCancelClick();
        }

        /// <summary>
        /// コントロールイベント OKクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Runs buttonOkClick, which closes the form only after saveData succeeds.
            buttonOkClick();
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetReportChartTypeNormal_Load(object sender, EventArgs e)
        {
            // Wired to the form's Load event in InitializeComponent, so it runs after the
            // constructor has finished and the settings object is chosen.
            FormSetReportChartTypeNormalLoad();
        }

        /// <summary>
        /// コントロールイベント cbPrg_ChartSrc_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPrg_ChartSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbPrgChartSrcCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbPrg_ChartDst_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPrg_ChartDst_CheckedChanged(object sender, EventArgs e)
        {
            cbPrgChartDstCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbAlwCon_ChartSrc_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAlwCon_ChartSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbAlwConChartSrcCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbAlwCon_ChartDst_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAlwCon_ChartDst_CheckedChanged(object sender, EventArgs e)
        {
            cbAlwConChartDstCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbAlwPrt_ChartPrt_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAlwPrt_ChartPrt_CheckedChanged(object sender, EventArgs e)
        {
            cbAlwPrtChartPrtCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbAlwRule_ChartRule_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAlwRule_ChartRule_CheckedChanged(object sender, EventArgs e)
        {
            cbAlwRuleChartRuleCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbApp_ChartApl_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbApp_ChartApl_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to cbApp_ChartApp; InitializeComponent2 calls the same logic directly for the
            // initial state.
            cbAppChartAplCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbApp_ChartCate_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbApp_ChartCate_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to cbApp_ChartCate in InitializeComponent.
            cbAppChartCateCheckedChanged();
        }

        /// <summary>
        /// コントロールイベント cbApp_ChartPort_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbApp_ChartPort_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to cbApp_ChartPort in InitializeComponent.
            cbAppChartPortCheckedChanged();
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 後始末に必要なリソースのクリーンアップを行います。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing from code; base.Dispose then
            // disposes the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportChartTypeAppPas));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbApp_LineChartSumBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_NotDmz = new System.Windows.Forms.CheckBox();
            this.cbApp_LineChartSumCnt = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbApp_Chart = new System.Windows.Forms.CheckBox();
            this.panelPortAll = new System.Windows.Forms.Panel();
            this.panelChartPort = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.rbApp_ChartPortCir = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rbApp_ChartPortBar = new System.Windows.Forms.RadioButton();
            this.cbApp_ChartPort = new System.Windows.Forms.CheckBox();
            this.cbApp_Line5ChartPort = new System.Windows.Forms.CheckBox();
            this.panelChartApp = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.rbApp_ChartAppCir = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.rbApp_ChartAppBar = new System.Windows.Forms.RadioButton();
            this.cbApp_ChartApp = new System.Windows.Forms.CheckBox();
            this.panelCateAll = new System.Windows.Forms.Panel();
            this.panelChartCate = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbApp_ChartCateCir = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbApp_ChartCateBar = new System.Windows.Forms.RadioButton();
            this.cbApp_ChartCate = new System.Windows.Forms.CheckBox();
            this.cbApp_Line5ChartCate = new System.Windows.Forms.CheckBox();
            this.groupBoxCntBnd = new System.Windows.Forms.GroupBox();
            this.cbApp_TotalLineChartBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_TotalLineChartCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_Line5ChartApp = new System.Windows.Forms.CheckBox();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panelPortAll.SuspendLayout();
            this.panelChartPort.SuspendLayout();
            this.panelChartApp.SuspendLayout();
            this.panelCateAll.SuspendLayout();
            this.panelChartCate.SuspendLayout();
            this.groupBoxCntBnd.SuspendLayout();
            this.SuspendLayout();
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
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbApp_LineChartSumBnd);
            this.groupBox7.Controls.Add(this.cbApp_NotDmz);
            this.groupBox7.Controls.Add(this.cbApp_LineChartSumCnt);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbApp_LineChartSumBnd
            // 
            resources.ApplyResources(this.cbApp_LineChartSumBnd, "cbApp_LineChartSumBnd");
            this.cbApp_LineChartSumBnd.Name = "cbApp_LineChartSumBnd";
            this.cbApp_LineChartSumBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_NotDmz
            // 
            resources.ApplyResources(this.cbApp_NotDmz, "cbApp_NotDmz");
            this.cbApp_NotDmz.Name = "cbApp_NotDmz";
            this.cbApp_NotDmz.UseVisualStyleBackColor = true;
            // 
            // cbApp_LineChartSumCnt
            // 
            resources.ApplyResources(this.cbApp_LineChartSumCnt, "cbApp_LineChartSumCnt");
            this.cbApp_LineChartSumCnt.Name = "cbApp_LineChartSumCnt";
            this.cbApp_LineChartSumCnt.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cbApp_Chart);
            this.groupBox9.Controls.Add(this.panelPortAll);
            this.groupBox9.Controls.Add(this.panelChartApp);
            this.groupBox9.Controls.Add(this.cbApp_ChartApp);
            this.groupBox9.Controls.Add(this.panelCateAll);
            this.groupBox9.Controls.Add(this.groupBoxCntBnd);
            this.groupBox9.Controls.Add(this.cbApp_Line5ChartApp);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cbApp_Chart
            // 
            resources.ApplyResources(this.cbApp_Chart, "cbApp_Chart");
            this.cbApp_Chart.Name = "cbApp_Chart";
            this.cbApp_Chart.UseVisualStyleBackColor = true;
            // 
            // panelPortAll
            // 
            this.panelPortAll.Controls.Add(this.panelChartPort);
            this.panelPortAll.Controls.Add(this.cbApp_ChartPort);
            this.panelPortAll.Controls.Add(this.cbApp_Line5ChartPort);
            resources.ApplyResources(this.panelPortAll, "panelPortAll");
            this.panelPortAll.Name = "panelPortAll";
            // 
            // panelChartPort
            // 
            this.panelChartPort.Controls.Add(this.label3);
            this.panelChartPort.Controls.Add(this.rbApp_ChartPortCir);
            this.panelChartPort.Controls.Add(this.label4);
            this.panelChartPort.Controls.Add(this.rbApp_ChartPortBar);
            resources.ApplyResources(this.panelChartPort, "panelChartPort");
            this.panelChartPort.Name = "panelChartPort";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // rbApp_ChartPortCir
            // 
            resources.ApplyResources(this.rbApp_ChartPortCir, "rbApp_ChartPortCir");
            this.rbApp_ChartPortCir.Name = "rbApp_ChartPortCir";
            this.rbApp_ChartPortCir.TabStop = true;
            this.rbApp_ChartPortCir.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // rbApp_ChartPortBar
            // 
            resources.ApplyResources(this.rbApp_ChartPortBar, "rbApp_ChartPortBar");
            this.rbApp_ChartPortBar.Name = "rbApp_ChartPortBar";
            this.rbApp_ChartPortBar.TabStop = true;
            this.rbApp_ChartPortBar.UseVisualStyleBackColor = true;
            // 
            // cbApp_ChartPort
            // 
            resources.ApplyResources(this.cbApp_ChartPort, "cbApp_ChartPort");
            this.cbApp_ChartPort.Name = "cbApp_ChartPort";
            this.cbApp_ChartPort.UseVisualStyleBackColor = true;
            this.cbApp_ChartPort.CheckedChanged += new System.EventHandler(this.cbApp_ChartPort_CheckedChanged);
            // 
            // cbApp_Line5ChartPort
            // 
            resources.ApplyResources(this.cbApp_Line5ChartPort, "cbApp_Line5ChartPort");
            this.cbApp_Line5ChartPort.Name = "cbApp_Line5ChartPort";
            this.cbApp_Line5ChartPort.UseVisualStyleBackColor = true;
            // 
            // panelChartApp
            // 
            this.panelChartApp.Controls.Add(this.label60);
            this.panelChartApp.Controls.Add(this.rbApp_ChartAppCir);
            this.panelChartApp.Controls.Add(this.label61);
            this.panelChartApp.Controls.Add(this.rbApp_ChartAppBar);
            resources.ApplyResources(this.panelChartApp, "panelChartApp");
            this.panelChartApp.Name = "panelChartApp";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // rbApp_ChartAppCir
            // 
            resources.ApplyResources(this.rbApp_ChartAppCir, "rbApp_ChartAppCir");
            this.rbApp_ChartAppCir.Name = "rbApp_ChartAppCir";
            this.rbApp_ChartAppCir.TabStop = true;
            this.rbApp_ChartAppCir.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // rbApp_ChartAppBar
            // 
            resources.ApplyResources(this.rbApp_ChartAppBar, "rbApp_ChartAppBar");
            this.rbApp_ChartAppBar.Name = "rbApp_ChartAppBar";
            this.rbApp_ChartAppBar.TabStop = true;
            this.rbApp_ChartAppBar.UseVisualStyleBackColor = true;
            // 
            // cbApp_ChartApp
            // 
            resources.ApplyResources(this.cbApp_ChartApp, "cbApp_ChartApp");
            this.cbApp_ChartApp.Name = "cbApp_ChartApp";
            this.cbApp_ChartApp.UseVisualStyleBackColor = true;
            this.cbApp_ChartApp.CheckedChanged += new System.EventHandler(this.cbApp_ChartApl_CheckedChanged);
            // 
            // panelCateAll
            // 
            this.panelCateAll.Controls.Add(this.panelChartCate);
            this.panelCateAll.Controls.Add(this.cbApp_ChartCate);
            this.panelCateAll.Controls.Add(this.cbApp_Line5ChartCate);
            resources.ApplyResources(this.panelCateAll, "panelCateAll");
            this.panelCateAll.Name = "panelCateAll";
            // 
            // panelChartCate
            // 
            this.panelChartCate.Controls.Add(this.label1);
            this.panelChartCate.Controls.Add(this.rbApp_ChartCateCir);
            this.panelChartCate.Controls.Add(this.label2);
            this.panelChartCate.Controls.Add(this.rbApp_ChartCateBar);
            resources.ApplyResources(this.panelChartCate, "panelChartCate");
            this.panelChartCate.Name = "panelChartCate";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rbApp_ChartCateCir
            // 
            resources.ApplyResources(this.rbApp_ChartCateCir, "rbApp_ChartCateCir");
            this.rbApp_ChartCateCir.Name = "rbApp_ChartCateCir";
            this.rbApp_ChartCateCir.TabStop = true;
            this.rbApp_ChartCateCir.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rbApp_ChartCateBar
            // 
            resources.ApplyResources(this.rbApp_ChartCateBar, "rbApp_ChartCateBar");
            this.rbApp_ChartCateBar.Name = "rbApp_ChartCateBar";
            this.rbApp_ChartCateBar.TabStop = true;
            this.rbApp_ChartCateBar.UseVisualStyleBackColor = true;
            // 
            // cbApp_ChartCate
            // 
            resources.ApplyResources(this.cbApp_ChartCate, "cbApp_ChartCate");
            this.cbApp_ChartCate.Name = "cbApp_ChartCate";
            this.cbApp_ChartCate.UseVisualStyleBackColor = true;
            this.cbApp_ChartCate.CheckedChanged += new System.EventHandler(this.cbApp_ChartCate_CheckedChanged);
            // 
            // cbApp_Line5ChartCate
            // 
            resources.ApplyResources(this.cbApp_Line5ChartCate, "cbApp_Line5ChartCate");
            this.cbApp_Line5ChartCate.Name = "cbApp_Line5ChartCate";
            this.cbApp_Line5ChartCate.UseVisualStyleBackColor = true;
            // 
            // groupBoxCntBnd
            // 
            this.groupBoxCntBnd.Controls.Add(this.cbApp_TotalLineChartBnd);
            this.groupBoxCntBnd.Controls.Add(this.cbApp_TotalLineChartCnt);
            resources.ApplyResources(this.groupBoxCntBnd, "groupBoxCntBnd");
            this.groupBoxCntBnd.Name = "groupBoxCntBnd";
            this.groupBoxCntBnd.TabStop = false;
            // 
            // cbApp_TotalLineChartBnd
            // 
            resources.ApplyResources(this.cbApp_TotalLineChartBnd, "cbApp_TotalLineChartBnd");
            this.cbApp_TotalLineChartBnd.Name = "cbApp_TotalLineChartBnd";
            this.cbApp_TotalLineChartBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_TotalLineChartCnt
            // 
            resources.ApplyResources(this.cbApp_TotalLineChartCnt, "cbApp_TotalLineChartCnt");
            this.cbApp_TotalLineChartCnt.Name = "cbApp_TotalLineChartCnt";
            this.cbApp_TotalLineChartCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_Line5ChartApp
            // 
            resources.ApplyResources(this.cbApp_Line5ChartApp, "cbApp_Line5ChartApp");
            this.cbApp_Line5ChartApp.Name = "cbApp_Line5ChartApp";
            this.cbApp_Line5ChartApp.UseVisualStyleBackColor = true;
            // 
            // FormSetReportChartTypeAppPas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetReportChartTypeAppPas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormSetReportChartTypeNormal_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panelPortAll.ResumeLayout(false);
            this.panelPortAll.PerformLayout();
            this.panelChartPort.ResumeLayout(false);
            this.panelChartPort.PerformLayout();
            this.panelChartApp.ResumeLayout(false);
            this.panelChartApp.PerformLayout();
            this.panelCateAll.ResumeLayout(false);
            this.panelCateAll.PerformLayout();
            this.panelChartCate.ResumeLayout(false);
            this.panelChartCate.PerformLayout();
            this.groupBoxCntBnd.ResumeLayout(false);
            this.groupBoxCntBnd.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Click handlers on these two buttons close the dialog with OK or Cancel.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox cbApp_Line5ChartApp;
        private System.Windows.Forms.CheckBox cbApp_LineChartSumBnd;
        private System.Windows.Forms.CheckBox cbApp_LineChartSumCnt;
        private System.Windows.Forms.CheckBox cbApp_NotDmz;
        private System.Windows.Forms.CheckBox cbApp_Line5ChartCate;
        /// <summary>
        /// Hidden for AppBlock and AppAll reports.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCntBnd;
        private System.Windows.Forms.CheckBox cbApp_TotalLineChartBnd;
        private System.Windows.Forms.CheckBox cbApp_TotalLineChartCnt;
        /// <summary>
        /// Disabled for SRX firewalls, which also disables everything inside it.
        /// </summary>
        private System.Windows.Forms.Panel panelCateAll;
        private System.Windows.Forms.Panel panelChartCate;
        private System.Windows.Forms.RadioButton rbApp_ChartCateCir;
        private System.Windows.Forms.RadioButton rbApp_ChartCateBar;
        private System.Windows.Forms.CheckBox cbApp_ChartCate;
        /// <summary>
        /// Enabled only while cbApp_ChartApp is checked.
        /// </summary>
        private System.Windows.Forms.Panel panelChartApp;
        private System.Windows.Forms.RadioButton rbApp_ChartAppCir;
        private System.Windows.Forms.RadioButton rbApp_ChartAppBar;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.CheckBox cbApp_ChartApp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds cbApp_ChartPort, cbApp_Line5ChartPort and panelChartPort.
        /// </summary>
        private System.Windows.Forms.Panel panelPortAll;
        /// <summary>
        /// Enabled only while cbApp_ChartPort is checked.
        /// </summary>
        private System.Windows.Forms.Panel panelChartPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbApp_ChartPortCir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbApp_ChartPortBar;
        private System.Windows.Forms.CheckBox cbApp_ChartPort;
        private System.Windows.Forms.CheckBox cbApp_Line5ChartPort;
        /// <summary>
        /// Saved and loaded as cbApp_Chart; no handler changes other controls from it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbApp_Chart;
    }
}
