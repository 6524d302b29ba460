/*
 * A modal settings dialog that maps the traffic-report chart options in
 * firewallData.ucReportItemTrafficData onto checkboxes and bar/circle radio pairs, then copies
 * them back. The two-argument constructor stores the data, builds the controls and runs
 * InitializeComponent2. That method greys out radio pairs whose chart is off, hides the rule group
 * for some device types, and hides zone and VPN options based on the settings file and optionData.
 * When the form is shown, Load copies the stored values into the controls, and four CheckedChanged
 * handlers keep each radio pair's enabled state in step. OK runs saveData, which writes every
 * option back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// Modal dialog that edits firewallData.ucReportItemTrafficData in place. Changes are applied
	/// only when OK is pressed.
	/// </summary>
	public class FormSetReportChartTypeTraffic : System.Windows.Forms.Form {
		/// <summary>
		/// Set by the caller and changed in place by saveData. The caller reads the result from
		/// here after DialogResult.OK.
		/// </summary>
		public FirewallData firewallData;
		/// <summary>
		/// Only isVpn is read from this object. The extended-zone flag comes from the settings file
		/// instead.
		/// </summary>
		public OptionData optionData;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox cbAlwPrt_TotalLineChart;
		private System.Windows.Forms.Panel panel17;
		/// <summary>
		/// Each bar/circle pair sits alone in its own panel (panel17 here, and panel3, panel4 and
		/// panel19 for the others). Checking one radio, in code or by click, therefore unchecks
		/// only its partner.
		/// </summary>
		private System.Windows.Forms.RadioButton rbAlwPrt_ChartPrtCir;
		private System.Windows.Forms.RadioButton rbAlwPrt_ChartPrtBar;
		private System.Windows.Forms.CheckBox cbAlwPrt_ChartPrt;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Hidden by InitializeComponent2 for SonicWALL and Cisco. Its child controls are still
		/// loaded and saved.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxRule;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.RadioButton rbAlwRule_ChartRuleCir;
		private System.Windows.Forms.RadioButton rbAlwRule_ChartRuleBar;
		private System.Windows.Forms.CheckBox cbAlwRule_ChartRule;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox14;
		/// <summary>
		/// ZonBet and NotZon are hidden when the settings file's isExtZone is false, and NotVpn
		/// when optionData.isVpn is false. Hiding them does not stop Load or saveData from using
		/// them.
		/// </summary>
		private System.Windows.Forms.CheckBox cbAlwCon_ZonBet;
		private System.Windows.Forms.CheckBox cbAlwCon_ZonSep;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox cbAlwCon_NotZon;
		private System.Windows.Forms.CheckBox cbAlwCon_NotVpn;
		private System.Windows.Forms.CheckBox cbAlwCon_NotDmz;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rbAlwCon_ChartSrcCir;
		private System.Windows.Forms.RadioButton rbAlwCon_ChartSrcBar;
		private System.Windows.Forms.CheckBox cbAlwCon_TotalLineChart;
		private System.Windows.Forms.CheckBox cbAlwCon_ChartDst;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton rbAlwCon_ChartDstCir;
		private System.Windows.Forms.RadioButton rbAlwCon_ChartDstBar;
		private System.Windows.Forms.Label label06;
		private System.Windows.Forms.Label label08;
		private System.Windows.Forms.CheckBox cbAlwCon_ChartSrc;
		private System.Windows.Forms.Label label07;
		private System.Windows.Forms.Label label05;
		private System.Windows.Forms.Label label09;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox cbAlwCon_ChartRatio;
		private System.Windows.Forms.CheckBox cbAlwPrt_ChartRatio;
		/// <summary>
		/// None of the four Line5 checkboxes has a CheckedChanged handler, so they stay enabled
		/// whatever state the matching chart checkbox is in.
		/// </summary>
		private System.Windows.Forms.CheckBox cbAlwCon_Line5ChartSrc;
		private System.Windows.Forms.CheckBox cbAlwCon_Line5ChartDst;
		private System.Windows.Forms.CheckBox cbAlwPrt_Line5ChartPrt;
		private System.Windows.Forms.CheckBox cbAlwRule_Line5ChartRule;

		// =============================================================================
		// コンストラクター
		// =============================================================================
		public FormSetReportChartTypeTraffic() {
			// Builds the controls only. The fields stay unset and InitializeComponent2 does not
			// run.
			InitializeComponent();            
		}
		// -----------------------------------------------------------------------------
		public FormSetReportChartTypeTraffic(FirewallData firewallData, OptionData optionData) {
			this.firewallData = firewallData;
			this.optionData = optionData;

			InitializeComponent();
			// Must run after InitializeComponent, because it reads and changes controls created
			// there. It also reads firewallData, so the fields above must be assigned first.
			InitializeComponent2();

			// デフォルトClickをCancelにする
			this.ActiveControl = buttonCancel;
		}
		// -----------------------------------------------------------------------------
		private void InitializeComponent2() {
			//----------------------
			//-- set Visible
			//----------------------
			if (FstaffCommonStatic.isFormColorChange == true) {
				// The custom background is applied only when the shared colour switch is on.
				// Otherwise the resource colour stays.
				this.BackColor = FstaffCommonStatic.formBackColorRGB;
			}

			// チェックをしていない場合は無効
			if (firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc == false) {
				// This sets the starting enabled state of the Src radio pair. Load cannot do it
				// alone: InitializeComponent sets no checkbox to checked, so assigning a stored
				// false in Load raises no CheckedChanged event. A stored true does raise the
				// event, and the handler then repeats the enable done here.
				label05.Enabled = false;
				rbAlwCon_ChartSrcBar.Enabled = false;
				rbAlwCon_ChartSrcCir.Enabled = false;
				label06.Enabled = false;
			} else {
				label05.Enabled = true;
				rbAlwCon_ChartSrcBar.Enabled = true;
				rbAlwCon_ChartSrcCir.Enabled = true;
				label06.Enabled = true;
			}

			// チェックをしていない場合は無効
			if (firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst == false) {
				// The same rule applies to the Dst pair: label07, label08 and both Dst radios
				// follow the stored cbAlwCon_ChartDst flag.
				label07.Enabled = false;
				rbAlwCon_ChartDstBar.Enabled = false;
				rbAlwCon_ChartDstCir.Enabled = false;
				label08.Enabled = false;
			} else {
				label07.Enabled = true;
				rbAlwCon_ChartDstBar.Enabled = true;
				rbAlwCon_ChartDstCir.Enabled = true;
				label08.Enabled = true;
			}

			// チェックをしていない場合は無効
			if (firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt == false) {
				// The port-ranking pair, with label09 and label10, follows the stored
				// cbAlwPrt_ChartPrt flag.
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

			// チェックをしていない場合は無効
			if (firewallData.ucReportItemTrafficData.cbAlwRule_ChartRule == false) {
				// The rule pair is set up here even when the switch below then hides groupBoxRule.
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

			// On these device types the rule-ranking group is hidden. The buttons move up and the
			// form shrinks to 642x230 so no empty area is left. These coordinates override the
			// resource layout and must follow any designer change to the group sizes.
			switch (firewallData.fwType) {
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.Cisco:
					// Hidden controls still keep the values set in Load, so saveData writes the
					// stored rule settings back unchanged.
					groupBoxRule.Visible = false;
					// Both buttons share y = 166, and Cancel sits 81 px to the right of OK (545 -
					// 464).
					this.buttonOk.Location = new Point(464, 166);
					this.buttonCancel.Location = new Point(545, 166);
					this.Size = new Size(642, 230);
					break;
				default:
					break;
			}

			//---------------
            // read data
            //---------------
            FstaffData wkDat = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());

			// A missing or unreadable settings file yields null. Default FstaffData is used
			// instead, so isExtZone falls back to the default value.
			if (wkDat == null) {
				wkDat = new FstaffData();
			}

			// Because of the null check above, wkDatM is built from either the file data or a
			// fresh default, never from null.
			FstaffDataMain wkDatM = new FstaffDataMain(wkDat);
            
            //---------------
            // Normal setting
            //---------------
            if (wkDatM.optionData.isExtZone == false) {
                // 拡張しない場合は使用しない
                cbAlwCon_ZonBet.Visible = false;
                // These are only ever hidden: nothing in this form sets Visible back to true.
                cbAlwCon_NotZon.Visible = false;
            }

			// This reads the optionData passed to the constructor, so that object must be non-null
			// by the time this runs.
			if (this.optionData.isVpn == false) {
				// VPNオプションが無い場合は使用しない
				cbAlwCon_NotVpn.Visible = false;
			}
		}

		// =============================================================================
		// イベント関連処理
		// =============================================================================
		private void buttonCancelClick() {
			// firewallData is written only by saveData on OK, so Cancel leaves the caller's data
			// untouched.
			this.DialogResult = DialogResult.Cancel;
			// Setting DialogResult before Close lets a ShowDialog caller see Cancel. Closing with
			// the window's X button also yields Cancel by the framework default.
			this.Close();
		}

		private void buttonOkClick() {
			// When saveData returns false, the dialog stays open with no DialogResult. As written,
			// saveData always returns true.
			if(saveData()){
				// The caller should read firewallData only after this OK result, because saveData
				// has already written every field by then.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		// =============================================================================
		// データ保存系
		// =============================================================================
		private bool saveData() {
			// This is never set to false below, so the method always reports success.
			bool ret = true;

			//-------------------------------------
			// tab トラフィック通信数ランキング
			//-------------------------------------
			firewallData.ucReportItemTrafficData.cbAlwCon_ZonSep = cbAlwCon_ZonSep.Checked;
			// Hidden checkboxes (ZonBet, NotZon, NotVpn) are still written. Load gave them the
			// stored values, so a hidden option keeps whatever it held before the dialog opened.
			firewallData.ucReportItemTrafficData.cbAlwCon_ZonBet = cbAlwCon_ZonBet.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_NotDmz = cbAlwCon_NotDmz.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_NotVpn = cbAlwCon_NotVpn.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_NotZon = cbAlwCon_NotZon.Checked;
			// The control name and the stored field differ: TotalLineChart maps to cbAlwCon_Chart.
			// The same pairing is used in Load.
			firewallData.ucReportItemTrafficData.cbAlwCon_Chart = cbAlwCon_TotalLineChart.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_ChartRatio = cbAlwCon_ChartRatio.Checked;
			

			// Line5 flags are saved independently of the chart checkbox beside them. For example,
			// Line5ChartSrc true with ChartSrc false is stored as is.
			firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartSrc = cbAlwCon_Line5ChartSrc.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc = cbAlwCon_ChartSrc.Checked;
			// Any state other than Bar checked is saved as Circle, including neither button
			// checked.
			if (rbAlwCon_ChartSrcBar.Checked == true) {
				firewallData.ucReportItemTrafficData.rbAlwCon_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
			} else {
				firewallData.ucReportItemTrafficData.rbAlwCon_ChartSrcType = FstaffCommon.CHART_TYPE.Circle;
			}
			firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartDst = cbAlwCon_Line5ChartDst.Checked;
			firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst = cbAlwCon_ChartDst.Checked;
			// The Dst type comes from its own radio pair only and is not affected by the Src
			// choice above.
			if (rbAlwCon_ChartDstBar.Checked == true) {
				firewallData.ucReportItemTrafficData.rbAlwCon_ChartDstType = FstaffCommon.CHART_TYPE.Bar;
			} else {
				firewallData.ucReportItemTrafficData.rbAlwCon_ChartDstType = FstaffCommon.CHART_TYPE.Circle;
			}

			//-------------------------------------
			// tab トラフィック通信ポートランキング
			//-------------------------------------
			firewallData.ucReportItemTrafficData.cbAlwPrt_Chart = cbAlwPrt_TotalLineChart.Checked;
			// This has the same name mismatch as the connection section: cbAlwPrt_TotalLineChart
			// maps to cbAlwPrt_Chart, and Load pairs them the same way.
			firewallData.ucReportItemTrafficData.cbAlwPrt_ChartRatio = cbAlwPrt_ChartRatio.Checked;

			firewallData.ucReportItemTrafficData.cbAlwPrt_Line5ChartPrt = cbAlwPrt_Line5ChartPrt.Checked;
			firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt = cbAlwPrt_ChartPrt.Checked;
			if (rbAlwPrt_ChartPrtBar.Checked == true) {
				firewallData.ucReportItemTrafficData.rbAlwPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Bar;
			} else {
				firewallData.ucReportItemTrafficData.rbAlwPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Circle;
			}

			//-------------------------------------
			// tab トラフィックルール利用回数ランキング
			//-------------------------------------
			firewallData.ucReportItemTrafficData.cbAlwRule_Line5ChartRule = cbAlwRule_Line5ChartRule.Checked;
			firewallData.ucReportItemTrafficData.cbAlwRule_ChartRule = cbAlwRule_ChartRule.Checked;
			if (rbAlwRule_ChartRuleBar.Checked == true) {
				firewallData.ucReportItemTrafficData.rbAlwRule_ChartRuleType = FstaffCommon.CHART_TYPE.Bar;
			} else {
				firewallData.ucReportItemTrafficData.rbAlwRule_ChartRuleType = FstaffCommon.CHART_TYPE.Circle;
			}

			// 戻り値はデフォルト化
			return ret;
		}

		//-----------------------------------------------------------------------------
		// from 初期値の設定
		//-----------------------------------------------------------------------------
		private void FormSetReportChartTypeTrafficLoad() {
			//-------------------------------------
			// tab トラフィック通信数ランキング
			//-------------------------------------
			cbAlwCon_ZonSep.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_ZonSep;
			// This runs on the Load event, after the constructor has finished
			// InitializeComponent2. The enabled states set there are already in place when these
			// assignments run.
			cbAlwCon_ZonBet.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_ZonBet;
			cbAlwCon_NotDmz.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_NotDmz;
			cbAlwCon_NotVpn.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_NotVpn;
			cbAlwCon_NotZon.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_NotZon;
			cbAlwCon_TotalLineChart.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Chart;
			cbAlwCon_ChartRatio.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_ChartRatio;
			cbAlwCon_Line5ChartSrc.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartSrc;
			// Assigning true here raises CheckedChanged, and its handler enables label05, label06
			// and the Src radios. Assigning false changes nothing and leaves the state that
			// InitializeComponent2 set.
			cbAlwCon_ChartSrc.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc;
			// Any value other than Bar, including an undefined enum value, selects Circle. The
			// saved value is then normalised to Circle on OK.
			switch (firewallData.ucReportItemTrafficData.rbAlwCon_ChartSrcType) {
				case FstaffCommon.CHART_TYPE.Bar:
					// Checking one radio unchecks the other because the pair sits alone in panel3.
					// Every branch checks one button, so exactly one of the pair ends up checked.
					this.rbAlwCon_ChartSrcBar.Checked = true;
					break;
				case FstaffCommon.CHART_TYPE.Circle:
				default:
					this.rbAlwCon_ChartSrcCir.Checked = true;
					break;
			}
			cbAlwCon_Line5ChartDst.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartDst;
			cbAlwCon_ChartDst.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst;
			switch (firewallData.ucReportItemTrafficData.rbAlwCon_ChartDstType) {
				case FstaffCommon.CHART_TYPE.Bar:
					// panel4 holds the Dst pair, so this choice cannot disturb the Src pair above.
					this.rbAlwCon_ChartDstBar.Checked = true;
					break;
				case FstaffCommon.CHART_TYPE.Circle:
				default:
					this.rbAlwCon_ChartDstCir.Checked = true;
					break;
			}

			//-------------------------------------
			// tab トラフィック通信ポートランキング
			//-------------------------------------
			cbAlwPrt_TotalLineChart.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_Chart;
			cbAlwPrt_ChartRatio.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartRatio;
			cbAlwPrt_Line5ChartPrt.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_Line5ChartPrt;
			cbAlwPrt_ChartPrt.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt;
			switch (firewallData.ucReportItemTrafficData.rbAlwPrt_ChartPrtType) {
				case FstaffCommon.CHART_TYPE.Bar:
					this.rbAlwPrt_ChartPrtBar.Checked = true;
					break;
				case FstaffCommon.CHART_TYPE.Circle:
				default:
					this.rbAlwPrt_ChartPrtCir.Checked = true;
					break;
			}

			//-------------------------------------
			// tab トラフィックルール利用回数ランキング
			//-------------------------------------
			cbAlwRule_Line5ChartRule.Checked = firewallData.ucReportItemTrafficData.cbAlwRule_Line5ChartRule;
			// When the stored value is true, this assignment fires
			// cbAlwRuleChartRuleCheckedChanged even while groupBoxRule is hidden.
			cbAlwRule_ChartRule.Checked = firewallData.ucReportItemTrafficData.cbAlwRule_ChartRule;
			switch (firewallData.ucReportItemTrafficData.rbAlwRule_ChartRuleType) {
				case FstaffCommon.CHART_TYPE.Bar:
					this.rbAlwRule_ChartRuleBar.Checked = true;
					break;
				case FstaffCommon.CHART_TYPE.Circle:
				default:
					this.rbAlwRule_ChartRuleCir.Checked = true;
					break;
			}
		}

		/// <summary>
		/// Greys out the chart-type radios and their labels while the chart itself is off. The
		/// radio selection is kept and is still saved.
		/// </summary>
		private void cbAlwConChartSrcCheckedChanged() {
			// チェックをしていない場合は無効
			if (cbAlwCon_ChartSrc.Checked == false) {
				label05.Enabled = false;
				rbAlwCon_ChartSrcBar.Enabled = false;
				rbAlwCon_ChartSrcCir.Enabled = false;
				label06.Enabled = false;
			} else {
				label05.Enabled = true;
				rbAlwCon_ChartSrcBar.Enabled = true;
				rbAlwCon_ChartSrcCir.Enabled = true;
				label06.Enabled = true;
			}
		}

		/// <summary>
		/// This mirrors the Src handler for cbAlwCon_ChartDst. It fires both on user clicks and
		/// when Load assigns a stored true.
		/// </summary>
		private void cbAlwConChartDstCheckedChanged() {
			// チェックをしていない場合は無効
			if (cbAlwCon_ChartDst.Checked == false) {
				label07.Enabled = false;
				rbAlwCon_ChartDstBar.Enabled = false;
				rbAlwCon_ChartDstCir.Enabled = false;
				label08.Enabled = false;
			} else {
				label07.Enabled = true;
				rbAlwCon_ChartDstBar.Enabled = true;
				rbAlwCon_ChartDstCir.Enabled = true;
				label08.Enabled = true;
			}
		}

		/// <summary>
		/// The enable rules here must stay identical to the matching block in InitializeComponent2.
		/// Otherwise the state first shown would differ from the state after a later toggle.
		/// </summary>
		private void cbAlwPrtChartPrtCheckedChanged() {
			// チェックをしていない場合は無効
			if (cbAlwPrt_ChartPrt.Checked == false) {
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
		/// Only Enabled changes here. The Checked state of the radios is left as it is, so their
		/// selection survives being greyed out.
		/// </summary>
		private void cbAlwRuleChartRuleCheckedChanged() {
			// チェックをしていない場合は無効
			if (cbAlwRule_ChartRule.Checked == false) {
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

    #region Windows Form Designer generated code
    /// <summary>
    /// The designer-wired handlers below only forward to the parameterless methods above, which
    /// hold the logic.
    /// </summary>
    private void buttonCancel_Click(object sender, System.EventArgs e) {
      buttonCancelClick();
    }

    private void buttonOk_Click(object sender, System.EventArgs e) {
      buttonOkClick();
    }

    private void FormSetReportChartTypeTraffic_Load(object sender, System.EventArgs e) {
			FormSetReportChartTypeTrafficLoad();
    }

		/// <summary>
		/// Only the four chart checkboxes are wired to CheckedChanged. The other checkboxes raise
		/// events that nothing in this form handles.
		/// </summary>
		private void cbAlwCon_ChartSrc_CheckedChanged(object sender, System.EventArgs e) {
			cbAlwConChartSrcCheckedChanged();
		}

		private void cbAlwCon_ChartDst_CheckedChanged(object sender, System.EventArgs e) {
			cbAlwConChartDstCheckedChanged();
		}

		private void cbAlwPrt_ChartPrt_CheckedChanged(object sender, System.EventArgs e) {
			cbAlwPrtChartPrtCheckedChanged();
		}

		private void cbAlwRule_ChartRule_CheckedChanged(object sender, System.EventArgs e) {
			cbAlwRuleChartRuleCheckedChanged();
		}

		/// <summary>
		/// Releases designer-created components only when called from Dispose(). Finaliser calls
		/// skip managed objects.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			// This runs whether disposing is true or false, so the base Form always releases its
			// own resources.
			base.Dispose( disposing );
		}

    /// <summary>
    /// Layout, text and sizes come from the resource file for this form. InitializeComponent2 may
    /// later move the buttons and resize the form.
    /// </summary>
    private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportChartTypeTraffic));
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cbAlwCon_Line5ChartDst = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_ChartDst = new System.Windows.Forms.CheckBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label07 = new System.Windows.Forms.Label();
			this.label08 = new System.Windows.Forms.Label();
			this.rbAlwCon_ChartDstCir = new System.Windows.Forms.RadioButton();
			this.rbAlwCon_ChartDstBar = new System.Windows.Forms.RadioButton();
			this.cbAlwCon_Line5ChartSrc = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.cbAlwCon_NotDmz = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_NotZon = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_NotVpn = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cbAlwCon_ZonBet = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_ZonSep = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rbAlwCon_ChartSrcCir = new System.Windows.Forms.RadioButton();
			this.label05 = new System.Windows.Forms.Label();
			this.rbAlwCon_ChartSrcBar = new System.Windows.Forms.RadioButton();
			this.label06 = new System.Windows.Forms.Label();
			this.cbAlwCon_ChartSrc = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_TotalLineChart = new System.Windows.Forms.CheckBox();
			this.cbAlwCon_ChartRatio = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cbAlwPrt_Line5ChartPrt = new System.Windows.Forms.CheckBox();
			this.cbAlwPrt_ChartRatio = new System.Windows.Forms.CheckBox();
			this.cbAlwPrt_TotalLineChart = new System.Windows.Forms.CheckBox();
			this.panel17 = new System.Windows.Forms.Panel();
			this.label09 = new System.Windows.Forms.Label();
			this.rbAlwPrt_ChartPrtCir = new System.Windows.Forms.RadioButton();
			this.rbAlwPrt_ChartPrtBar = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.cbAlwPrt_ChartPrt = new System.Windows.Forms.CheckBox();
			this.groupBoxRule = new System.Windows.Forms.GroupBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.rbAlwRule_ChartRuleCir = new System.Windows.Forms.RadioButton();
			this.label12 = new System.Windows.Forms.Label();
			this.rbAlwRule_ChartRuleBar = new System.Windows.Forms.RadioButton();
			this.cbAlwRule_Line5ChartRule = new System.Windows.Forms.CheckBox();
			this.cbAlwRule_ChartRule = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel17.SuspendLayout();
			this.groupBoxRule.SuspendLayout();
			this.panel19.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.cbAlwCon_Line5ChartDst);
			this.groupBox5.Controls.Add(this.cbAlwCon_ChartDst);
			this.groupBox5.Controls.Add(this.panel4);
			this.groupBox5.Controls.Add(this.cbAlwCon_Line5ChartSrc);
			this.groupBox5.Controls.Add(this.groupBox1);
			this.groupBox5.Controls.Add(this.panel3);
			this.groupBox5.Controls.Add(this.cbAlwCon_ChartSrc);
			this.groupBox5.Controls.Add(this.cbAlwCon_TotalLineChart);
			this.groupBox5.Controls.Add(this.cbAlwCon_ChartRatio);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// cbAlwCon_Line5ChartDst
			// 
			resources.ApplyResources(this.cbAlwCon_Line5ChartDst, "cbAlwCon_Line5ChartDst");
			this.cbAlwCon_Line5ChartDst.Name = "cbAlwCon_Line5ChartDst";
			this.cbAlwCon_Line5ChartDst.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_ChartDst
			// 
			resources.ApplyResources(this.cbAlwCon_ChartDst, "cbAlwCon_ChartDst");
			this.cbAlwCon_ChartDst.Name = "cbAlwCon_ChartDst";
			this.cbAlwCon_ChartDst.UseVisualStyleBackColor = true;
			this.cbAlwCon_ChartDst.CheckedChanged += new System.EventHandler(this.cbAlwCon_ChartDst_CheckedChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label07);
			this.panel4.Controls.Add(this.label08);
			this.panel4.Controls.Add(this.rbAlwCon_ChartDstCir);
			this.panel4.Controls.Add(this.rbAlwCon_ChartDstBar);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// label07
			// 
			resources.ApplyResources(this.label07, "label07");
			this.label07.Name = "label07";
			// 
			// label08
			// 
			resources.ApplyResources(this.label08, "label08");
			this.label08.Name = "label08";
			// 
			// rbAlwCon_ChartDstCir
			// 
			resources.ApplyResources(this.rbAlwCon_ChartDstCir, "rbAlwCon_ChartDstCir");
			this.rbAlwCon_ChartDstCir.Name = "rbAlwCon_ChartDstCir";
			this.rbAlwCon_ChartDstCir.TabStop = true;
			this.rbAlwCon_ChartDstCir.UseVisualStyleBackColor = true;
			// 
			// rbAlwCon_ChartDstBar
			// 
			resources.ApplyResources(this.rbAlwCon_ChartDstBar, "rbAlwCon_ChartDstBar");
			this.rbAlwCon_ChartDstBar.Name = "rbAlwCon_ChartDstBar";
			this.rbAlwCon_ChartDstBar.TabStop = true;
			this.rbAlwCon_ChartDstBar.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_Line5ChartSrc
			// 
			resources.ApplyResources(this.cbAlwCon_Line5ChartSrc, "cbAlwCon_Line5ChartSrc");
			this.cbAlwCon_Line5ChartSrc.Name = "cbAlwCon_Line5ChartSrc";
			this.cbAlwCon_Line5ChartSrc.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox14);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cbAlwCon_ZonBet);
			this.groupBox1.Controls.Add(this.cbAlwCon_ZonSep);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.cbAlwCon_NotDmz);
			this.groupBox14.Controls.Add(this.cbAlwCon_NotZon);
			this.groupBox14.Controls.Add(this.cbAlwCon_NotVpn);
			resources.ApplyResources(this.groupBox14, "groupBox14");
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.TabStop = false;
			// 
			// cbAlwCon_NotDmz
			// 
			resources.ApplyResources(this.cbAlwCon_NotDmz, "cbAlwCon_NotDmz");
			this.cbAlwCon_NotDmz.Name = "cbAlwCon_NotDmz";
			this.cbAlwCon_NotDmz.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_NotZon
			// 
			resources.ApplyResources(this.cbAlwCon_NotZon, "cbAlwCon_NotZon");
			this.cbAlwCon_NotZon.Name = "cbAlwCon_NotZon";
			this.cbAlwCon_NotZon.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_NotVpn
			// 
			resources.ApplyResources(this.cbAlwCon_NotVpn, "cbAlwCon_NotVpn");
			this.cbAlwCon_NotVpn.Name = "cbAlwCon_NotVpn";
			this.cbAlwCon_NotVpn.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// cbAlwCon_ZonBet
			// 
			resources.ApplyResources(this.cbAlwCon_ZonBet, "cbAlwCon_ZonBet");
			this.cbAlwCon_ZonBet.Name = "cbAlwCon_ZonBet";
			this.cbAlwCon_ZonBet.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_ZonSep
			// 
			resources.ApplyResources(this.cbAlwCon_ZonSep, "cbAlwCon_ZonSep");
			this.cbAlwCon_ZonSep.Name = "cbAlwCon_ZonSep";
			this.cbAlwCon_ZonSep.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.rbAlwCon_ChartSrcCir);
			this.panel3.Controls.Add(this.label05);
			this.panel3.Controls.Add(this.rbAlwCon_ChartSrcBar);
			this.panel3.Controls.Add(this.label06);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// rbAlwCon_ChartSrcCir
			// 
			resources.ApplyResources(this.rbAlwCon_ChartSrcCir, "rbAlwCon_ChartSrcCir");
			this.rbAlwCon_ChartSrcCir.Name = "rbAlwCon_ChartSrcCir";
			this.rbAlwCon_ChartSrcCir.TabStop = true;
			this.rbAlwCon_ChartSrcCir.UseVisualStyleBackColor = true;
			// 
			// label05
			// 
			resources.ApplyResources(this.label05, "label05");
			this.label05.Name = "label05";
			// 
			// rbAlwCon_ChartSrcBar
			// 
			resources.ApplyResources(this.rbAlwCon_ChartSrcBar, "rbAlwCon_ChartSrcBar");
			this.rbAlwCon_ChartSrcBar.Name = "rbAlwCon_ChartSrcBar";
			this.rbAlwCon_ChartSrcBar.TabStop = true;
			this.rbAlwCon_ChartSrcBar.UseVisualStyleBackColor = true;
			// 
			// label06
			// 
			resources.ApplyResources(this.label06, "label06");
			this.label06.Name = "label06";
			// 
			// cbAlwCon_ChartSrc
			// 
			resources.ApplyResources(this.cbAlwCon_ChartSrc, "cbAlwCon_ChartSrc");
			this.cbAlwCon_ChartSrc.Name = "cbAlwCon_ChartSrc";
			this.cbAlwCon_ChartSrc.UseVisualStyleBackColor = true;
			this.cbAlwCon_ChartSrc.CheckedChanged += new System.EventHandler(this.cbAlwCon_ChartSrc_CheckedChanged);
			// 
			// cbAlwCon_TotalLineChart
			// 
			resources.ApplyResources(this.cbAlwCon_TotalLineChart, "cbAlwCon_TotalLineChart");
			this.cbAlwCon_TotalLineChart.Name = "cbAlwCon_TotalLineChart";
			this.cbAlwCon_TotalLineChart.UseVisualStyleBackColor = true;
			// 
			// cbAlwCon_ChartRatio
			// 
			resources.ApplyResources(this.cbAlwCon_ChartRatio, "cbAlwCon_ChartRatio");
			this.cbAlwCon_ChartRatio.Name = "cbAlwCon_ChartRatio";
			this.cbAlwCon_ChartRatio.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.cbAlwPrt_Line5ChartPrt);
			this.groupBox6.Controls.Add(this.cbAlwPrt_ChartRatio);
			this.groupBox6.Controls.Add(this.cbAlwPrt_TotalLineChart);
			this.groupBox6.Controls.Add(this.panel17);
			this.groupBox6.Controls.Add(this.cbAlwPrt_ChartPrt);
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
			// cbAlwPrt_ChartRatio
			// 
			resources.ApplyResources(this.cbAlwPrt_ChartRatio, "cbAlwPrt_ChartRatio");
			this.cbAlwPrt_ChartRatio.Name = "cbAlwPrt_ChartRatio";
			this.cbAlwPrt_ChartRatio.UseVisualStyleBackColor = true;
			// 
			// cbAlwPrt_TotalLineChart
			// 
			resources.ApplyResources(this.cbAlwPrt_TotalLineChart, "cbAlwPrt_TotalLineChart");
			this.cbAlwPrt_TotalLineChart.Name = "cbAlwPrt_TotalLineChart";
			this.cbAlwPrt_TotalLineChart.UseVisualStyleBackColor = true;
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.label09);
			this.panel17.Controls.Add(this.rbAlwPrt_ChartPrtCir);
			this.panel17.Controls.Add(this.rbAlwPrt_ChartPrtBar);
			this.panel17.Controls.Add(this.label10);
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Name = "panel17";
			// 
			// label09
			// 
			resources.ApplyResources(this.label09, "label09");
			this.label09.Name = "label09";
			// 
			// rbAlwPrt_ChartPrtCir
			// 
			resources.ApplyResources(this.rbAlwPrt_ChartPrtCir, "rbAlwPrt_ChartPrtCir");
			this.rbAlwPrt_ChartPrtCir.Name = "rbAlwPrt_ChartPrtCir";
			this.rbAlwPrt_ChartPrtCir.TabStop = true;
			this.rbAlwPrt_ChartPrtCir.UseVisualStyleBackColor = true;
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
			// cbAlwPrt_ChartPrt
			// 
			resources.ApplyResources(this.cbAlwPrt_ChartPrt, "cbAlwPrt_ChartPrt");
			this.cbAlwPrt_ChartPrt.Name = "cbAlwPrt_ChartPrt";
			this.cbAlwPrt_ChartPrt.UseVisualStyleBackColor = true;
			this.cbAlwPrt_ChartPrt.CheckedChanged += new System.EventHandler(this.cbAlwPrt_ChartPrt_CheckedChanged);
			// 
			// groupBoxRule
			// 
			this.groupBoxRule.Controls.Add(this.panel19);
			this.groupBoxRule.Controls.Add(this.cbAlwRule_Line5ChartRule);
			this.groupBoxRule.Controls.Add(this.cbAlwRule_ChartRule);
			resources.ApplyResources(this.groupBoxRule, "groupBoxRule");
			this.groupBoxRule.Name = "groupBoxRule";
			this.groupBoxRule.TabStop = false;
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.label11);
			this.panel19.Controls.Add(this.rbAlwRule_ChartRuleCir);
			this.panel19.Controls.Add(this.label12);
			this.panel19.Controls.Add(this.rbAlwRule_ChartRuleBar);
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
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
			// rbAlwRule_ChartRuleBar
			// 
			resources.ApplyResources(this.rbAlwRule_ChartRuleBar, "rbAlwRule_ChartRuleBar");
			this.rbAlwRule_ChartRuleBar.Name = "rbAlwRule_ChartRuleBar";
			this.rbAlwRule_ChartRuleBar.TabStop = true;
			this.rbAlwRule_ChartRuleBar.UseVisualStyleBackColor = true;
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
			// FormSetReportChartTypeTraffic
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBoxRule);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetReportChartTypeTraffic";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.FormSetReportChartTypeTraffic_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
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
    #endregion
  }
}
