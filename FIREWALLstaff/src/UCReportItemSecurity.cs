/*
 * Edits which security items appear in one firewall's daily security report, from a set of
 * checkboxes, a severity threshold and a checked list of report titles with optional top counts.
 * The constructor stores the shared FirewallData and OptionData, builds the controls, then shows,
 * hides, moves and fills them according to fwType and the option flags. On Load,
 * UCReportItemSecurityLoad copies the stored flags and severity onto the controls and fills the
 * list view, adding each row together with its title in dailySecurityIndexList so the two stay
 * aligned by position. saveData later walks the same controls and rows to write them back into a
 * FirewallData. The remaining handlers edit the rows in place, restore defaults into firewallData
 * and reload, or open further settings dialogs modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// Summary description for UCReportItemSecurity.
	/// </summary>
	public class UCReportItemSecurity : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each cb* checkbox has a flag of the same name in ucReportItemSecurityData; saveData and
		/// UCReportItemSecurityLoad copy between the two in both directions.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxPrt;
		private System.Windows.Forms.CheckBox cbDnyPrt_DstPrt;
		private System.Windows.Forms.CheckBox cbDnyPrt_PrtDst;
		private System.Windows.Forms.CheckBox cbDnyPrt_SrcPrt;
		private System.Windows.Forms.CheckBox cbDnyPrt_PrtSrc;
		private System.Windows.Forms.CheckBox cbDnyPrt_Prt;
		private System.Windows.Forms.GroupBox groupBoxWebFil;
		private System.Windows.Forms.CheckBox cbWebFil_CateSrc;
		private System.Windows.Forms.CheckBox cbWebFil_SrcCate;
		private System.Windows.Forms.CheckBox cbWebFil_SrcPage;
		private System.Windows.Forms.CheckBox cbWebFil_Cate;
		private System.Windows.Forms.CheckBox cbWebFil_Page;
		private System.Windows.Forms.CheckBox cbWebFil_Src;
		private System.Windows.Forms.GroupBox groupBoxRule;
		private System.Windows.Forms.CheckBox cbDnyRule_RuleDst;
		private System.Windows.Forms.CheckBox cbDnyRule_RuleSrc;
		private System.Windows.Forms.CheckBox cbDnyRule_Rule;
		private System.Windows.Forms.GroupBox groupBoxSpam;
		private System.Windows.Forms.CheckBox cbSpam_SrcMail;
		private System.Windows.Forms.CheckBox cbSpam_Mail;
		private System.Windows.Forms.CheckBox cbSpam_Src;
		private System.Windows.Forms.GroupBox groupBoxVir;
		private System.Windows.Forms.CheckBox cbVir_DstSrc;
		private System.Windows.Forms.CheckBox cbVir_SrcDst;
		private System.Windows.Forms.CheckBox cbVir_DstVir;
		private System.Windows.Forms.CheckBox cbVir_VirDst;
		private System.Windows.Forms.CheckBox cbVir_SrcVir;
		private System.Windows.Forms.CheckBox cbVir_VirSrc;
		private System.Windows.Forms.GroupBox groupBoxAtk;
		private System.Windows.Forms.CheckBox cbAtk_DstSrc;
		private System.Windows.Forms.CheckBox cbAtk_SrcDst;
		private System.Windows.Forms.CheckBox cbAtk_DstAtk;
		private System.Windows.Forms.CheckBox cbAtk_AtkDst;
		private System.Windows.Forms.CheckBox cbAtk_SrcAtk;
		private System.Windows.Forms.CheckBox cbAtk_AtkSrc;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button buttonDefault;
		private System.Windows.Forms.Button buttonSetAll;
		private System.Windows.Forms.CheckBox checkBoxDmz;
		private System.Windows.Forms.CheckBox checkBoxAll;
		/// <summary>
		/// Both spinners start with Minimum 1 and Value 10 from InitializeComponent, and
		/// InitializeComponent2 then sets their Maximum.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDownTopAll;
		/// <summary>
		/// Single-select, full-row list with checkboxes; each row's Checked state becomes its
		/// title's isValid when saveData runs.
		/// </summary>
		private System.Windows.Forms.ListView listViewDailySecurity;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button buttonSetTop;
		private System.Windows.Forms.NumericUpDown numericUpDownTopOne;
		private System.Windows.Forms.GroupBox groupBoxDnyCon;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.CheckBox cbDnyCon_DstSrc;
		private System.Windows.Forms.CheckBox cbDnyCon_Dst;
		private System.Windows.Forms.CheckBox cbDnyCon_SrcDst;
		private System.Windows.Forms.CheckBox cbDnyCon_Src;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// Holds the title of each list view row by position, so entry i always names row i. Rows
		/// and entries are added together in UCReportItemSecurityLoad and cleared together in
		/// buttonDefaultClick. saveData, listviewChanged, buttonSetAllClick and
		/// checkBoxDmzCheckedChanged all index it by row number.
		/// </summary>
		private List<FstaffGui.REPORT_TITLE_OMIT> dailySecurityIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();
		private System.Windows.Forms.Button buttonOtherConnection;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button buttonGraphSet;
		private GroupBox groupBoxDispItemList;
		private CheckBox cbVir_Dst;
		private CheckBox cbVir_Src;
		private CheckBox cbVir_Vir;
		private CheckBox cbAtk_Dst;
		private CheckBox cbAtk_Src;
		private CheckBox cbAtk_Atk;
		/// <summary>
		/// Opens FormConditionRepSec; InitializeComponent2 decides whether it is visible.
		/// </summary>
		private Button buttonReportItemCondition;
		/// <summary>
		/// DropDownList style, so a user can pick only from the items that setComboBoxString added;
		/// for other firewall types it stays empty and hidden.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSeverity;
		private System.Windows.Forms.Label labelOver;
		private System.Windows.Forms.Label labelSev;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Selection state written by listviewChanged and read by buttonSetTopClick;
		/// currentReportStateData stays null until a row has been selected.
		/// </summary>
		private System.Windows.Forms.ListView currentListView;
		private int currentListViewSelectedIndex;
		private ReportStateData currentReportStateData;

		private const string NS_EMERGENCY = "emergency";
		private const string NS_ALERT = "alert";
		private const string NS_CRITICAL = "critical";
		private const string NS_HIGH = "high";
		private const string NS_MEDIUM = "medium";
		private const string NS_LOW = "low";
		private const string NS_INFO = "info";
		private const string FG_CRITICAL = "Critical";
		private const string FG_HIGH = "High";
		private const string FG_MEDIUM = "Medium";
		private const string FG_LOW = "Low";
		private const string FG_INFO = "Information";
		private const string PA_INFO = "Informational";
		private const string SRX_CRITICAL = "critical";
		private const string SRX_HIGH = "major";
		private const string SRX_MEDIUM = "minor";
		private const string SRX_LOW = "warning";
		private const string SRX_INFO = "info";
		private const string CP_INFO = "N/A";
		/// <summary>
		/// The control reads and writes these shared objects directly, so changes made here, such
		/// as restoring defaults, act on the caller's objects.
		/// </summary>
		public FirewallData firewallData;
		public OptionData optionData;
		/// <summary>
		/// Both arguments are dereferenced in InitializeComponent2, which reads firewallData.fwType
		/// and several optionData fields, so neither may be null.
		/// </summary>
		public UCReportItemSecurity(FirewallData firewallData, OptionData optionData)
		{
			this.firewallData = firewallData;
			this.optionData = optionData;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must run after InitializeComponent, since it changes controls created there. It
			// must also run after the fields are set, since it reads fwType and the option flags.
			InitializeComponent2();

		}
		void InitializeComponent2()
		{

			// Because && binds tighter than ||, the condition button shows in two cases: for
			// fg_pol with isExtResource, or for any firewall type when isExtAnalyze is set. The
			// list gives up 29 pixels of height (462 to 433) to leave room for the button.
			if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && optionData.isExtResource || optionData.isExtAnalyze)
			{
				buttonReportItemCondition.Visible = true;
				listViewDailySecurity.Size = new Size(269, 433);
			}
			else
			{
				buttonReportItemCondition.Visible = false;
				listViewDailySecurity.Size = new Size(269, 462);

			}


			// Only these five types show the severity label, combo and trailing label. saveData
			// and UCReportItemSecurityLoad branch on the same five types, so all three switches
			// must list the same ones.
			switch (firewallData.fwType)
			{
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.NetScreen:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
					labelSev.Visible = true;
					comboBoxSeverity.Visible = true;
					labelOver.Visible = true;
					// setComboBoxString only appends items, so it must run once per instance; here
					// it is called only from the constructor path.
					setComboBoxString(firewallData.fwType);
					break;
				default:
					labelSev.Visible = false;
					comboBoxSeverity.Visible = false;
					labelOver.Visible = false;
					break;
			}


			// Per-type layout: the hidden groups would leave gaps, so the groups below them are
			// moved up to fixed locations.
			switch (firewallData.fwType)
			{
				case FstaffCommon.FW_TYPE.PaloAlto:
					groupBoxSpam.Visible = false;
					groupBoxWebFil.Location = new System.Drawing.Point(3, 207);
					groupBoxDnyCon.Location = new System.Drawing.Point(3, 259);
					groupBoxPrt.Location = new System.Drawing.Point(3, 331);
					groupBoxRule.Location = new System.Drawing.Point(3, 383);
					break;
				case FstaffCommon.FW_TYPE.IPCOM:
					// Appends to the title rather than replacing it; this runs once per instance,
					// from the constructor.
					groupBoxAtk.Text = groupBoxAtk.Text + "/WAF";
					break;
				case FstaffCommon.FW_TYPE.SonicWALL:
					groupBoxRule.Visible = false;
					// SonicWALL keeps the spam group visible but disables the two mail checkboxes;
					// buttonDefaultClick also forces their stored flags to false for this type.
					cbSpam_Mail.Enabled = false;
					cbSpam_SrcMail.Enabled = false;
					break;
				case FstaffCommon.FW_TYPE.Cisco:
					// Cisco hides four groups and moves only the deny-connection and port groups
					// up; the attack group keeps its location from InitializeComponent.
					groupBoxVir.Visible = false;
					groupBoxSpam.Visible = false;
					groupBoxWebFil.Visible = false;
					groupBoxRule.Visible = false;
					groupBoxDnyCon.Location = new System.Drawing.Point(3, 139);
					groupBoxPrt.Location = new System.Drawing.Point(3, 211);
					break;
				default:
					break;
			}

			// Both spinners are capped at reportItemCount. If the designer value of 10 is above
			// the new Maximum, NumericUpDown lowers Value to it.
			numericUpDownTopOne.Maximum = optionData.reportItemCount;
			numericUpDownTopAll.Maximum = optionData.reportItemCount;

		}
		void setComboBoxString(FstaffCommon.FW_TYPE fwType)
		{
			// Each type adds five items from most to least severe. Both severity mapping methods
			// depend on this order, so adding or reordering entries means changing them too. Types
			// not listed here add nothing, so their combo stays empty.
			switch (fwType)
			{
				case FstaffCommon.FW_TYPE.NetScreen:
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_NS_GUI_CRITICAL);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_NS_GUI_HIGH);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_NS_GUI_MEDIUM);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_NS_GUI_LOW);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_NS_GUI_INFO);
					break;
				case FstaffCommon.FW_TYPE.FortiGate:
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_FG_GUI_CRITICAL);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_FG_GUI_HIGH);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_FG_GUI_MEDIUM);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_FG_GUI_LOW);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_FG_GUI_INFO);
					break;
				case FstaffCommon.FW_TYPE.PaloAlto:
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_PA_GUI_CRITICAL);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_PA_GUI_HIGH);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_PA_GUI_MEDIUM);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_PA_GUI_LOW);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_PA_GUI_INFO);
					break;
				case FstaffCommon.FW_TYPE.SRX:
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_SRX_GUI_CRITICAL);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_SRX_GUI_HIGH);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_SRX_GUI_MEDIUM);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_SRX_GUI_LOW);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_SRX_GUI_INFO);
					break;
				case FstaffCommon.FW_TYPE.CheckPoint:
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_CP_GUI_CRITICAL);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_CP_GUI_HIGH);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_CP_GUI_MEDIUM);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_CP_GUI_LOW);
					comboBoxSeverity.Items.Add(FstaffMLStatic.MW.WORD_SEVERITY_CP_GUI_INFO);
					break;
			}
		}
		/// <summary>
		/// The firewall type used for the severity branch and the per-row state objects both come
		/// from this control's own firewallData, while every result is written into fd. The method
		/// has no failure path and returns true in every case.
		/// </summary>
		public bool saveData(FirewallData fd)
		{
			bool ret = true;

			// Each checkbox is copied into fd under the field of the same name;
			// UCReportItemSecurityLoad reads the same fields back in the same grouping.
			fd.ucReportItemSecurityData.cbAtk_Atk = cbAtk_Atk.Checked;
			fd.ucReportItemSecurityData.cbAtk_Src = cbAtk_Src.Checked;
			fd.ucReportItemSecurityData.cbAtk_Dst = cbAtk_Dst.Checked;
			fd.ucReportItemSecurityData.cbAtk_AtkSrc = cbAtk_AtkSrc.Checked;
			fd.ucReportItemSecurityData.cbAtk_SrcAtk = cbAtk_SrcAtk.Checked;
			fd.ucReportItemSecurityData.cbAtk_AtkDst = cbAtk_AtkDst.Checked;
			fd.ucReportItemSecurityData.cbAtk_DstAtk = cbAtk_DstAtk.Checked;
			fd.ucReportItemSecurityData.cbAtk_SrcDst = cbAtk_SrcDst.Checked;
			fd.ucReportItemSecurityData.cbAtk_DstSrc = cbAtk_DstSrc.Checked;

			FstaffCommon.FW_TYPE eFwType = firewallData.fwType;
			switch (eFwType)
			{
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.NetScreen:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
					// The selected combo position is turned into a severity value; for example,
					// position 2 (the third item) stores val_30.
					fd.ucReportItemSecurityData.cmbAtkSev = cmbAtkSev2CmbBoxToObj(firewallData.fwType, comboBoxSeverity.SelectedIndex);
					break;
				default:
					// Types without the severity combo always store Informational.
					fd.ucReportItemSecurityData.cmbAtkSev = FstaffCommon.SEVERITY_FOR_REPORT.val_10;
					break;
			}

			fd.ucReportItemSecurityData.cbVir_Vir = cbVir_Vir.Checked;
			fd.ucReportItemSecurityData.cbVir_Src = cbVir_Src.Checked;
			fd.ucReportItemSecurityData.cbVir_Dst = cbVir_Dst.Checked;
			fd.ucReportItemSecurityData.cbVir_VirSrc = cbVir_VirSrc.Checked;
			fd.ucReportItemSecurityData.cbVir_SrcVir = cbVir_SrcVir.Checked;
			fd.ucReportItemSecurityData.cbVir_VirDst = cbVir_VirDst.Checked;
			fd.ucReportItemSecurityData.cbVir_DstVir = cbVir_DstVir.Checked;
			fd.ucReportItemSecurityData.cbVir_SrcDst = cbVir_SrcDst.Checked;
			fd.ucReportItemSecurityData.cbVir_DstSrc = cbVir_DstSrc.Checked;

			// Flags are saved even for groups hidden by InitializeComponent2 or checkboxes it
			// disabled, because hiding or disabling a control leaves its Checked value unchanged.
			fd.ucReportItemSecurityData.cbSpam_Src = cbSpam_Src.Checked;
			fd.ucReportItemSecurityData.cbSpam_Mail = cbSpam_Mail.Checked;
			fd.ucReportItemSecurityData.cbSpam_SrcMail = cbSpam_SrcMail.Checked;


			fd.ucReportItemSecurityData.cbWebFil_Src = cbWebFil_Src.Checked;
			fd.ucReportItemSecurityData.cbWebFil_Page = cbWebFil_Page.Checked;
			fd.ucReportItemSecurityData.cbWebFil_Cate = cbWebFil_Cate.Checked;
			fd.ucReportItemSecurityData.cbWebFil_SrcPage = cbWebFil_SrcPage.Checked;
			fd.ucReportItemSecurityData.cbWebFil_SrcCate = cbWebFil_SrcCate.Checked;
			fd.ucReportItemSecurityData.cbWebFil_CateSrc = cbWebFil_CateSrc.Checked;

			fd.ucReportItemSecurityData.cbDnyCon_Src = cbDnyCon_Src.Checked;
			fd.ucReportItemSecurityData.cbDnyCon_SrcDst = cbDnyCon_SrcDst.Checked;
			fd.ucReportItemSecurityData.cbDnyCon_Dst = cbDnyCon_Dst.Checked;
			fd.ucReportItemSecurityData.cbDnyCon_DstSrc = cbDnyCon_DstSrc.Checked;

			fd.ucReportItemSecurityData.cbDnyPrt_Prt = cbDnyPrt_Prt.Checked;
			fd.ucReportItemSecurityData.cbDnyPrt_PrtSrc = cbDnyPrt_PrtSrc.Checked;
			fd.ucReportItemSecurityData.cbDnyPrt_SrcPrt = cbDnyPrt_SrcPrt.Checked;
			fd.ucReportItemSecurityData.cbDnyPrt_PrtDst = cbDnyPrt_PrtDst.Checked;
			fd.ucReportItemSecurityData.cbDnyPrt_DstPrt = cbDnyPrt_DstPrt.Checked;

			fd.ucReportItemSecurityData.cbDnyRule_Rule = cbDnyRule_Rule.Checked;
			fd.ucReportItemSecurityData.cbDnyRule_RuleSrc = cbDnyRule_RuleSrc.Checked;
			fd.ucReportItemSecurityData.cbDnyRule_RuleDst = cbDnyRule_RuleDst.Checked;

			for (int i = 0; i < listViewDailySecurity.Items.Count; i++)
			{
				ListViewItem item = listViewDailySecurity.Items[i];

				// dailySecurityIndexList is read by position, so row i of the list view must match
				// entry i of this list. UCReportItemSecurityLoad appends a row and its title in
				// the same step.
				FstaffGui.REPORT_TITLE_OMIT index = dailySecurityIndexList[i];
				// The state object comes from firewallData and has its isValid and top overwritten
				// before it is stored into fd under the same title.
				ReportStateData rsd = firewallData.ucReportItemData.getReportItemData(index);

				rsd.isValid = item.Checked;

				// Only rows whose stored top is nonzero have a second column, so SubItems[1] is
				// read only for them. If the text does not parse, TryParse sets top to 0.
				if (rsd.top != 0)
				{
					int top = 0;
					Int32.TryParse(item.SubItems[1].Text, out top);
					rsd.top = top;
				}
				fd.ucReportItemData.setReportItemData(index, rsd);
			}

			// fd's report list is rebuilt only after every title state has been written back.
			fd.ucReportItemData.setReportItemList(fd);
			return ret;
		}

		private FstaffCommon.SEVERITY_FOR_REPORT cmbAtkSev2CmbBoxToObj(FstaffCommon.FW_TYPE fW_TYPE, int idx)
		{
			FstaffCommon.SEVERITY_FOR_REPORT s = FstaffCommon.SEVERITY_FOR_REPORT.val_10 ;
			// Maps the combo index to a severity in item order: 0 Critical, 1 High, 2 Medium, 3
			// Low, 4 Informational. With no selection SelectedIndex is -1, which also gives
			// Critical. An index above 4 keeps Informational.
			if (idx <= 0) { s = FstaffCommon.SEVERITY_FOR_REPORT.val_50; }
			else if (idx <= 1) { s = FstaffCommon.SEVERITY_FOR_REPORT.val_40; }
			else if (idx <= 2) { s = FstaffCommon.SEVERITY_FOR_REPORT.val_30; }
			else if (idx <= 3) { s = FstaffCommon.SEVERITY_FOR_REPORT.val_20; }
			else if (idx <= 4) { s = FstaffCommon.SEVERITY_FOR_REPORT.val_10 ; }

			return (s);
		}
		/// <summary>
		/// Appends rows to the list view and entries to dailySecurityIndexList without clearing
		/// either. The first call comes from Load, and any later caller must clear both first, as
		/// buttonDefaultClick does, or rows and titles would be duplicated.
		/// </summary>
		private void UCReportItemSecurityLoad()
		{
			cbAtk_Atk.Checked = firewallData.ucReportItemSecurityData.cbAtk_Atk;
			cbAtk_Src.Checked = firewallData.ucReportItemSecurityData.cbAtk_Src;
			cbAtk_Dst.Checked = firewallData.ucReportItemSecurityData.cbAtk_Dst;
			cbAtk_AtkSrc.Checked = firewallData.ucReportItemSecurityData.cbAtk_AtkSrc;
			cbAtk_SrcAtk.Checked = firewallData.ucReportItemSecurityData.cbAtk_SrcAtk;
			cbAtk_AtkDst.Checked = firewallData.ucReportItemSecurityData.cbAtk_AtkDst;
			cbAtk_DstAtk.Checked = firewallData.ucReportItemSecurityData.cbAtk_DstAtk;
			cbAtk_SrcDst.Checked = firewallData.ucReportItemSecurityData.cbAtk_SrcDst;
			cbAtk_DstSrc.Checked = firewallData.ucReportItemSecurityData.cbAtk_DstSrc;

			FstaffCommon.FW_TYPE eFwType = firewallData.fwType;
			switch (eFwType)
			{
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.NetScreen:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
					// Only the five types that filled the combo set its index. On an empty combo,
					// any index other than -1 throws ArgumentOutOfRangeException.
					comboBoxSeverity.SelectedIndex = cmbAtkSev2ComboBoxIdx(firewallData.fwType, firewallData.ucReportItemSecurityData.cmbAtkSev);
					break;
				default:
					break;
			}

			cbVir_Vir.Checked = firewallData.ucReportItemSecurityData.cbVir_Vir;
			cbVir_Src.Checked = firewallData.ucReportItemSecurityData.cbVir_Src;
			cbVir_Dst.Checked = firewallData.ucReportItemSecurityData.cbVir_Dst;
			cbVir_VirSrc.Checked = firewallData.ucReportItemSecurityData.cbVir_VirSrc;
			cbVir_SrcVir.Checked = firewallData.ucReportItemSecurityData.cbVir_SrcVir;
			cbVir_VirDst.Checked = firewallData.ucReportItemSecurityData.cbVir_VirDst;
			cbVir_DstVir.Checked = firewallData.ucReportItemSecurityData.cbVir_DstVir;
			cbVir_SrcDst.Checked = firewallData.ucReportItemSecurityData.cbVir_SrcDst;
			cbVir_DstSrc.Checked = firewallData.ucReportItemSecurityData.cbVir_DstSrc;

			cbSpam_Src.Checked = firewallData.ucReportItemSecurityData.cbSpam_Src;
			cbSpam_Mail.Checked = firewallData.ucReportItemSecurityData.cbSpam_Mail;
			cbSpam_SrcMail.Checked = firewallData.ucReportItemSecurityData.cbSpam_SrcMail;

			cbWebFil_Src.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Src;
			cbWebFil_Page.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Page;
			cbWebFil_Cate.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Cate;
			cbWebFil_SrcPage.Checked = firewallData.ucReportItemSecurityData.cbWebFil_SrcPage;
			cbWebFil_SrcCate.Checked = firewallData.ucReportItemSecurityData.cbWebFil_SrcCate;
			cbWebFil_CateSrc.Checked = firewallData.ucReportItemSecurityData.cbWebFil_CateSrc;

			cbDnyCon_Src.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_Src;
			cbDnyCon_SrcDst.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst;
			cbDnyCon_Dst.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_Dst;
			cbDnyCon_DstSrc.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc;

			cbDnyPrt_Prt.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_Prt;
			cbDnyPrt_PrtSrc.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_PrtSrc;
			cbDnyPrt_SrcPrt.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_SrcPrt;
			cbDnyPrt_PrtDst.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_PrtDst;
			cbDnyPrt_DstPrt.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_DstPrt;

			cbDnyRule_Rule.Checked = firewallData.ucReportItemSecurityData.cbDnyRule_Rule;
			cbDnyRule_RuleSrc.Checked = firewallData.ucReportItemSecurityData.cbDnyRule_RuleSrc;
			cbDnyRule_RuleDst.Checked = firewallData.ucReportItemSecurityData.cbDnyRule_RuleDst;

			// The dictionary is rebuilt for the current firewall type before the text report list
			// is read from it.
			firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
			// Read once before the loop, so every title is tested against the same flag value.
			bool sysFlag = FstaffCommon.getSysZoneBetFlag();
			List<ReportStateData> viewList = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DailySecurity);
			// Each continue below drops a title from both the view and dailySecurityIndexList,
			// which keeps their positions aligned.
			for (int i = 0; i < viewList.Count; i++)
			{
				ReportStateData rsd = viewList[i];
				// RIREKIIKOU_REP is listed only in Japan, and only when isExtAnalyze is also set,
				// as checked further down.
				if (FstaffUtil.isJapan() == false && rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt)
				{
					continue;
				}
				// SUSPICIOUS_ACCESS needs both isHaFlag and a CLUSTER composition.
				if (FstaffCommonStatic.isHaFlag == false && rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg)
				{
					continue;
				}

				// DS_HaChg survives only if isHaFlag is set and fwComposition is redundant; either
				// check failing on its own drops it.
				if ((firewallData.fwComposition != FstaffCommon.FW_COMPOSITION.redundant) && rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg)
				{
					continue;
				}

				// Together with the isJapan check above, DS_SumSecCmt is listed only when isJapan
				// returns true and isExtAnalyze is set.
				if (rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt && optionData.isExtAnalyze == false)
				{
					continue;
				}

				// These two titles appear only when the notify type is ALL.
				if ((rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_Ping || rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_ConWat) &&
						NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify)
				{
					// DS_Ping and DS_ConWat are kept only when judgeNotifyType returns OldNotify;
					// any other result drops them.
					continue;
				}

				// Titles whose enum names match one of these zone pairs are shown only when the
				// system zone flag is set.
				if (sysFlag == false &&
						FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), rsd.title),
													FstaffCommon.CHECK_MOD.PART_FORE_MATCH, "ExtExt|ExtDmz|ExtInt|DmzExt|DmzDmz|DmzInt|IntExt|IntDmz|IntInt"))
				{
					continue;
				}

				// Each of the next three titles is tied to one option flag (isExtResource,
				// isExtLinkDown, isExtLoginFail) and is dropped when that flag is false.
				if (rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts && optionData.isExtResource == false)
				{
					continue;
				}

				if (rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown && optionData.isExtLinkDown == false)
				{
					continue;
				}

				if (rsd.title == FstaffGui.REPORT_TITLE_OMIT.DS_LogFai && optionData.isExtLoginFail == false)
				{
					continue;
				}

				// Titles whose enum names match "Vpn" are shown only when isVpn is set.
				if (optionData.isVpn == false &&
						FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), rsd.title),
													FstaffCommon.CHECK_MOD.PART_FORE_MATCH, "Vpn"))
				{
					continue;
				}

				// The display text is looked up in REPORT_TITLE_DATA by the title's integer enum
				// value.
				ListViewItem lvi = new ListViewItem(FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)rsd.title]), 0);
				lvi.Checked = rsd.isValid;

				// A title with top 0 gets no second column. saveData, buttonSetTopClick and
				// buttonSetAllClick all rely on this when they read or write SubItems[1].
				if (rsd.top != 0)
				{
					lvi.SubItems.Add(rsd.top.ToString());
				}
				listViewDailySecurity.Items.Add(lvi);
				dailySecurityIndexList.Add(rsd.title);
			}
		}

		private int cmbAtkSev2ComboBoxIdx(FstaffCommon.FW_TYPE fwType, FstaffCommon.SEVERITY_FOR_REPORT severity)
		{
			int idx = 0;
			int s = 0;
			s = (int)severity;
			// This is the inverse of cmbAtkSev2CmbBoxToObj. It bands the enum's integer value in
			// steps of 10: up to 10 gives index 4, up to 20 gives 3, and so on until up to 50
			// gives 0. For example, a value of 25 gives index 2, and anything above 50 stays at 0.
			if (s <= 10){ idx = 4; }
			else if (s <= 20){ idx = 3; }
			else if (s <= 30){ idx = 2; }
			else if (s <= 40){ idx = 1; }
			else if (s <= 50){ idx = 0; }
			return idx;
		}

		/// <summary>
		/// Records which row is selected so buttonSetTopClick can edit it. MultiSelect is false, so
		/// c[0] is the only selected row. currentListView is set to listViewDailySecurity first, so
		/// the state lookup at the end runs for every selection that is not empty.
		/// </summary>
		private void listviewChanged()
		{
			currentListView = listViewDailySecurity;
			ListView.SelectedListViewItemCollection c = currentListView.SelectedItems;
			// An empty selection returns early, so the previous row index and state data remain
			// current.
			if (c.Count == 0)
			{
				return;
			}

			ListViewItem item = c[0];
			currentListViewSelectedIndex = item.Index;

			if (currentListView.Equals(listViewDailySecurity))
			{
				// The row's title is taken from dailySecurityIndexList by its position and its
				// state is fetched from firewallData, not read from the list view cells.
				currentReportStateData = firewallData.ucReportItemData.getReportItemData(dailySecurityIndexList[currentListViewSelectedIndex]);
			}
			return;
		}

		/// <summary>
		/// Changes only the cell text; the stored top changes later, when saveData parses that
		/// text. Example: with numericUpDownTopOne at 20 and a selected row whose stored top is
		/// nonzero, that row's second column becomes 20.
		/// </summary>
		private void buttonSetTopClick()
		{
			int top = (int)numericUpDownTopOne.Value;
			// currentReportStateData stays null until a row has been selected, so the button does
			// nothing before that. Rows with top 0 have no second column and are skipped.
			if (currentReportStateData != null)
			{
				if (currentReportStateData.top != 0)
				{
					currentListView.Items[currentListViewSelectedIndex].SubItems[1].Text = top.ToString();
				}
			}
		}
		/// <summary>
		/// Rows are tested by their stored top in firewallData, the same test that decided at load
		/// time whether a row got a second column. Example: with numericUpDownTopAll at 5, every
		/// row that has a count column shows 5, and the stored values change only when saveData
		/// runs.
		/// </summary>
		private void buttonSetAllClick()
		{
			int top = (int)numericUpDownTopAll.Value;
			for (int i = 0; i < listViewDailySecurity.Items.Count; i++)
			{
				ListViewItem item = listViewDailySecurity.Items[i];
				// Only rows that have a second column are updated; the rest keep their single
				// column.
				if (firewallData.ucReportItemData.getReportItemData(dailySecurityIndexList[i]).top != 0)
				{
					item.SubItems[1].Text = top.ToString();
				}
			}
		}

		/// <summary>
		/// Setting item.Checked changes only the list view; saveData later copies each row's
		/// Checked state into isValid.
		/// </summary>
		private void checkBoxDmzCheckedChanged(bool p)
		{
			// The loop starts at 1, so the first row is never changed by the DMZ box. Rows are
			// matched by their displayed text, not by title.
			for (int i = 1; i < listViewDailySecurity.Items.Count; i++)
			{
				ReportStateData rsd = firewallData.ucReportItemData.getReportItemData(dailySecurityIndexList[i]);
				ListViewItem item = listViewDailySecurity.Items[i];
				if (FstaffGui.isDmz(item.Text))
				{
					item.Checked = p;
				}
			}
		}

		/// <summary>
		/// Checks or unchecks every row, including the first row that the DMZ box skips; as with
		/// that box, the change is stored only by saveData.
		/// </summary>
		private void checkBoxAllCheckedChanged(bool p)
		{
			for (int i = 0; i < listViewDailySecurity.Items.Count; i++)
			{
				listViewDailySecurity.Items[i].Checked = p;
			}
		}

		/// <summary>
		/// Defaults are written straight into the shared firewallData, so the reset takes effect on
		/// the caller's object before any saveData call.
		/// </summary>
		private void buttonDefaultClick()
		{
			FormConfirm conf = new FormConfirm();

			// Any answer other than Yes leaves all settings untouched.
			if (conf.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}

			// Defaults are built in a separate UCReportItemData and copied into firewallData title
			// by title. Titles absent from the default text list keep their current state.
			UCReportItemData ru = new UCReportItemData();
			ru.setDefaultReportItemList(firewallData.fwType);
			ru.makeReportItemDict(firewallData.fwType);
			ru.setReportItemList(firewallData);

			List<ReportStateData> viewList = ru.getReportItemList(FstaffGui.REPORT_TYPE.DailySecurity);
			for (int i = 0; i < viewList.Count; i++)
			{
				ReportStateData rsd = viewList[i];
				firewallData.ucReportItemData.setReportItemData(rsd.title, rsd);
			}
			// For ns_pol these items are switched off after the defaults have been copied, so they
			// end up off.
			if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
			{
				FstaffGui.REPORT_TITLE_OMIT[] list = { FstaffGui.REPORT_TITLE_OMIT.IPS_SOUNDNESS, FstaffGui.REPORT_TITLE_OMIT.FW_SOUNDNESS, FstaffGui.REPORT_TITLE_OMIT.FW_LOAD,
				FstaffGui.REPORT_TITLE_OMIT.IPS_LOAD,FstaffGui.REPORT_TITLE_OMIT.VPN_LOAD};
				FstaffUtil.setOffItems(firewallData, list);
			}

			// The list is cleared before UCReportItemSecurityLoad, which appends rows rather than
			// replacing them.
			listViewDailySecurity.Items.Clear();
			dailySecurityIndexList.Clear();

			// The report list is rebuilt only after the defaults and the NetScreen overrides are
			// in place, and before the rows are filled again from it.
			firewallData.ucReportItemData.setReportItemList(firewallData);

			// The checkbox defaults are stored in firewallData first, then
			// UCReportItemSecurityLoad copies them onto the controls.
			firewallData.ucReportItemSecurityData.setDefaultCheckBoxOnly(firewallData.fwType);
			switch (firewallData.fwType)
			{
				// For asa the spam mail options are forced off, matching the mail checkboxes that
				// InitializeComponent2 disables for asa.
				case FstaffCommon.FW_TYPE.SonicWALL:
					// cbSpam_ChartMail has no checkbox on this control, so this reset changes only
					// the stored data.
					firewallData.ucReportItemSecurityData.cbSpam_ChartMail = false;
					firewallData.ucReportItemSecurityData.cbSpam_Mail = false;
					firewallData.ucReportItemSecurityData.cbSpam_SrcMail = false;
					break;
				default:
					break;
			}
			// Reloading runs all the list filters again with the current option flags and
			// reselects the severity from the new stored value.
			UCReportItemSecurityLoad();
		}

		/// <summary>
		/// Passes the shared firewallData and optionData to the dialog; this control does not
		/// refill its own controls after the dialog closes.
		/// </summary>
		private void buttonOtherConnectionClick()
		{
			FormOtherConnection frmConnection = new FormOtherConnection(firewallData, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon, optionData);
			frmConnection.ShowDialog();
		}

		/// <summary>
		/// Shown modally with the same shared objects; as with the other dialogs, nothing here is
		/// reloaded afterward.
		/// </summary>
		private void buttonSumSetClick()
		{
			FormSummarySetSec frmSec = new FormSummarySetSec(firewallData, optionData);
			frmSec.ShowDialog();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemSecurity));
			this.groupBoxPrt = new System.Windows.Forms.GroupBox();
			this.cbDnyPrt_DstPrt = new System.Windows.Forms.CheckBox();
			this.cbDnyPrt_PrtDst = new System.Windows.Forms.CheckBox();
			this.cbDnyPrt_SrcPrt = new System.Windows.Forms.CheckBox();
			this.cbDnyPrt_PrtSrc = new System.Windows.Forms.CheckBox();
			this.cbDnyPrt_Prt = new System.Windows.Forms.CheckBox();
			this.groupBoxWebFil = new System.Windows.Forms.GroupBox();
			this.cbWebFil_CateSrc = new System.Windows.Forms.CheckBox();
			this.cbWebFil_SrcCate = new System.Windows.Forms.CheckBox();
			this.cbWebFil_SrcPage = new System.Windows.Forms.CheckBox();
			this.cbWebFil_Cate = new System.Windows.Forms.CheckBox();
			this.cbWebFil_Page = new System.Windows.Forms.CheckBox();
			this.cbWebFil_Src = new System.Windows.Forms.CheckBox();
			this.groupBoxRule = new System.Windows.Forms.GroupBox();
			this.cbDnyRule_RuleDst = new System.Windows.Forms.CheckBox();
			this.cbDnyRule_RuleSrc = new System.Windows.Forms.CheckBox();
			this.cbDnyRule_Rule = new System.Windows.Forms.CheckBox();
			this.groupBoxSpam = new System.Windows.Forms.GroupBox();
			this.cbSpam_SrcMail = new System.Windows.Forms.CheckBox();
			this.cbSpam_Mail = new System.Windows.Forms.CheckBox();
			this.cbSpam_Src = new System.Windows.Forms.CheckBox();
			this.groupBoxVir = new System.Windows.Forms.GroupBox();
			this.cbVir_Dst = new System.Windows.Forms.CheckBox();
			this.cbVir_Src = new System.Windows.Forms.CheckBox();
			this.cbVir_Vir = new System.Windows.Forms.CheckBox();
			this.cbVir_DstSrc = new System.Windows.Forms.CheckBox();
			this.cbVir_SrcDst = new System.Windows.Forms.CheckBox();
			this.cbVir_DstVir = new System.Windows.Forms.CheckBox();
			this.cbVir_VirDst = new System.Windows.Forms.CheckBox();
			this.cbVir_SrcVir = new System.Windows.Forms.CheckBox();
			this.cbVir_VirSrc = new System.Windows.Forms.CheckBox();
			this.groupBoxAtk = new System.Windows.Forms.GroupBox();
			this.comboBoxSeverity = new System.Windows.Forms.ComboBox();
			this.cbAtk_Dst = new System.Windows.Forms.CheckBox();
			this.cbAtk_Src = new System.Windows.Forms.CheckBox();
			this.cbAtk_Atk = new System.Windows.Forms.CheckBox();
			this.cbAtk_DstSrc = new System.Windows.Forms.CheckBox();
			this.cbAtk_SrcDst = new System.Windows.Forms.CheckBox();
			this.cbAtk_DstAtk = new System.Windows.Forms.CheckBox();
			this.cbAtk_AtkDst = new System.Windows.Forms.CheckBox();
			this.cbAtk_SrcAtk = new System.Windows.Forms.CheckBox();
			this.cbAtk_AtkSrc = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonReportItemCondition = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonSetAll = new System.Windows.Forms.Button();
			this.checkBoxDmz = new System.Windows.Forms.CheckBox();
			this.checkBoxAll = new System.Windows.Forms.CheckBox();
			this.numericUpDownTopAll = new System.Windows.Forms.NumericUpDown();
			this.listViewDailySecurity = new System.Windows.Forms.ListView();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonSetTop = new System.Windows.Forms.Button();
			this.numericUpDownTopOne = new System.Windows.Forms.NumericUpDown();
			this.buttonDefault = new System.Windows.Forms.Button();
			this.groupBoxDnyCon = new System.Windows.Forms.GroupBox();
			this.buttonOtherConnection = new System.Windows.Forms.Button();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.cbDnyCon_DstSrc = new System.Windows.Forms.CheckBox();
			this.cbDnyCon_Dst = new System.Windows.Forms.CheckBox();
			this.cbDnyCon_SrcDst = new System.Windows.Forms.CheckBox();
			this.cbDnyCon_Src = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBoxDispItemList = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.buttonGraphSet = new System.Windows.Forms.Button();
			this.labelSev = new System.Windows.Forms.Label();
			this.labelOver = new System.Windows.Forms.Label();
			this.groupBoxPrt.SuspendLayout();
			this.groupBoxWebFil.SuspendLayout();
			this.groupBoxRule.SuspendLayout();
			this.groupBoxSpam.SuspendLayout();
			this.groupBoxVir.SuspendLayout();
			this.groupBoxAtk.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).BeginInit();
			this.groupBoxDnyCon.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBoxDispItemList.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPrt
			// 
			this.groupBoxPrt.Controls.Add(this.cbDnyPrt_DstPrt);
			this.groupBoxPrt.Controls.Add(this.cbDnyPrt_PrtDst);
			this.groupBoxPrt.Controls.Add(this.cbDnyPrt_SrcPrt);
			this.groupBoxPrt.Controls.Add(this.cbDnyPrt_PrtSrc);
			this.groupBoxPrt.Controls.Add(this.cbDnyPrt_Prt);
			resources.ApplyResources(this.groupBoxPrt, "groupBoxPrt");
			this.groupBoxPrt.Name = "groupBoxPrt";
			this.groupBoxPrt.TabStop = false;
			// 
			// cbDnyPrt_DstPrt
			// 
			resources.ApplyResources(this.cbDnyPrt_DstPrt, "cbDnyPrt_DstPrt");
			this.cbDnyPrt_DstPrt.Name = "cbDnyPrt_DstPrt";
			this.cbDnyPrt_DstPrt.UseVisualStyleBackColor = true;
			// 
			// cbDnyPrt_PrtDst
			// 
			resources.ApplyResources(this.cbDnyPrt_PrtDst, "cbDnyPrt_PrtDst");
			this.cbDnyPrt_PrtDst.Name = "cbDnyPrt_PrtDst";
			this.cbDnyPrt_PrtDst.UseVisualStyleBackColor = true;
			// 
			// cbDnyPrt_SrcPrt
			// 
			resources.ApplyResources(this.cbDnyPrt_SrcPrt, "cbDnyPrt_SrcPrt");
			this.cbDnyPrt_SrcPrt.Name = "cbDnyPrt_SrcPrt";
			this.cbDnyPrt_SrcPrt.UseVisualStyleBackColor = true;
			// 
			// cbDnyPrt_PrtSrc
			// 
			resources.ApplyResources(this.cbDnyPrt_PrtSrc, "cbDnyPrt_PrtSrc");
			this.cbDnyPrt_PrtSrc.Name = "cbDnyPrt_PrtSrc";
			this.cbDnyPrt_PrtSrc.UseVisualStyleBackColor = true;
			// 
			// cbDnyPrt_Prt
			// 
			resources.ApplyResources(this.cbDnyPrt_Prt, "cbDnyPrt_Prt");
			this.cbDnyPrt_Prt.Name = "cbDnyPrt_Prt";
			this.cbDnyPrt_Prt.UseVisualStyleBackColor = true;
			// 
			// groupBoxWebFil
			// 
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_CateSrc);
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_SrcCate);
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_SrcPage);
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_Cate);
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_Page);
			this.groupBoxWebFil.Controls.Add(this.cbWebFil_Src);
			resources.ApplyResources(this.groupBoxWebFil, "groupBoxWebFil");
			this.groupBoxWebFil.Name = "groupBoxWebFil";
			this.groupBoxWebFil.TabStop = false;
			// 
			// cbWebFil_CateSrc
			// 
			resources.ApplyResources(this.cbWebFil_CateSrc, "cbWebFil_CateSrc");
			this.cbWebFil_CateSrc.Name = "cbWebFil_CateSrc";
			this.cbWebFil_CateSrc.UseVisualStyleBackColor = true;
			// 
			// cbWebFil_SrcCate
			// 
			resources.ApplyResources(this.cbWebFil_SrcCate, "cbWebFil_SrcCate");
			this.cbWebFil_SrcCate.Name = "cbWebFil_SrcCate";
			this.cbWebFil_SrcCate.UseVisualStyleBackColor = true;
			// 
			// cbWebFil_SrcPage
			// 
			resources.ApplyResources(this.cbWebFil_SrcPage, "cbWebFil_SrcPage");
			this.cbWebFil_SrcPage.Name = "cbWebFil_SrcPage";
			this.cbWebFil_SrcPage.UseVisualStyleBackColor = true;
			// 
			// cbWebFil_Cate
			// 
			resources.ApplyResources(this.cbWebFil_Cate, "cbWebFil_Cate");
			this.cbWebFil_Cate.Name = "cbWebFil_Cate";
			this.cbWebFil_Cate.UseVisualStyleBackColor = true;
			// 
			// cbWebFil_Page
			// 
			resources.ApplyResources(this.cbWebFil_Page, "cbWebFil_Page");
			this.cbWebFil_Page.Name = "cbWebFil_Page";
			this.cbWebFil_Page.UseVisualStyleBackColor = true;
			// 
			// cbWebFil_Src
			// 
			resources.ApplyResources(this.cbWebFil_Src, "cbWebFil_Src");
			this.cbWebFil_Src.Name = "cbWebFil_Src";
			this.cbWebFil_Src.UseVisualStyleBackColor = true;
			// 
			// groupBoxRule
			// 
			this.groupBoxRule.Controls.Add(this.cbDnyRule_RuleDst);
			this.groupBoxRule.Controls.Add(this.cbDnyRule_RuleSrc);
			this.groupBoxRule.Controls.Add(this.cbDnyRule_Rule);
			resources.ApplyResources(this.groupBoxRule, "groupBoxRule");
			this.groupBoxRule.Name = "groupBoxRule";
			this.groupBoxRule.TabStop = false;
			// 
			// cbDnyRule_RuleDst
			// 
			resources.ApplyResources(this.cbDnyRule_RuleDst, "cbDnyRule_RuleDst");
			this.cbDnyRule_RuleDst.Name = "cbDnyRule_RuleDst";
			this.cbDnyRule_RuleDst.UseVisualStyleBackColor = true;
			// 
			// cbDnyRule_RuleSrc
			// 
			resources.ApplyResources(this.cbDnyRule_RuleSrc, "cbDnyRule_RuleSrc");
			this.cbDnyRule_RuleSrc.Name = "cbDnyRule_RuleSrc";
			this.cbDnyRule_RuleSrc.UseVisualStyleBackColor = true;
			// 
			// cbDnyRule_Rule
			// 
			resources.ApplyResources(this.cbDnyRule_Rule, "cbDnyRule_Rule");
			this.cbDnyRule_Rule.Name = "cbDnyRule_Rule";
			this.cbDnyRule_Rule.UseVisualStyleBackColor = true;
			// 
			// groupBoxSpam
			// 
			this.groupBoxSpam.Controls.Add(this.cbSpam_SrcMail);
			this.groupBoxSpam.Controls.Add(this.cbSpam_Mail);
			this.groupBoxSpam.Controls.Add(this.cbSpam_Src);
			resources.ApplyResources(this.groupBoxSpam, "groupBoxSpam");
			this.groupBoxSpam.Name = "groupBoxSpam";
			this.groupBoxSpam.TabStop = false;
			// 
			// cbSpam_SrcMail
			// 
			resources.ApplyResources(this.cbSpam_SrcMail, "cbSpam_SrcMail");
			this.cbSpam_SrcMail.Name = "cbSpam_SrcMail";
			this.cbSpam_SrcMail.UseVisualStyleBackColor = true;
			// 
			// cbSpam_Mail
			// 
			resources.ApplyResources(this.cbSpam_Mail, "cbSpam_Mail");
			this.cbSpam_Mail.Name = "cbSpam_Mail";
			this.cbSpam_Mail.UseVisualStyleBackColor = true;
			// 
			// cbSpam_Src
			// 
			resources.ApplyResources(this.cbSpam_Src, "cbSpam_Src");
			this.cbSpam_Src.Name = "cbSpam_Src";
			this.cbSpam_Src.UseVisualStyleBackColor = true;
			// 
			// groupBoxVir
			// 
			this.groupBoxVir.Controls.Add(this.cbVir_Dst);
			this.groupBoxVir.Controls.Add(this.cbVir_Src);
			this.groupBoxVir.Controls.Add(this.cbVir_Vir);
			this.groupBoxVir.Controls.Add(this.cbVir_DstSrc);
			this.groupBoxVir.Controls.Add(this.cbVir_SrcDst);
			this.groupBoxVir.Controls.Add(this.cbVir_DstVir);
			this.groupBoxVir.Controls.Add(this.cbVir_VirDst);
			this.groupBoxVir.Controls.Add(this.cbVir_SrcVir);
			this.groupBoxVir.Controls.Add(this.cbVir_VirSrc);
			resources.ApplyResources(this.groupBoxVir, "groupBoxVir");
			this.groupBoxVir.Name = "groupBoxVir";
			this.groupBoxVir.TabStop = false;
			// 
			// cbVir_Dst
			// 
			resources.ApplyResources(this.cbVir_Dst, "cbVir_Dst");
			this.cbVir_Dst.Name = "cbVir_Dst";
			this.cbVir_Dst.UseVisualStyleBackColor = true;
			// 
			// cbVir_Src
			// 
			resources.ApplyResources(this.cbVir_Src, "cbVir_Src");
			this.cbVir_Src.Name = "cbVir_Src";
			this.cbVir_Src.UseVisualStyleBackColor = true;
			// 
			// cbVir_Vir
			// 
			resources.ApplyResources(this.cbVir_Vir, "cbVir_Vir");
			this.cbVir_Vir.Name = "cbVir_Vir";
			this.cbVir_Vir.UseVisualStyleBackColor = true;
			// 
			// cbVir_DstSrc
			// 
			resources.ApplyResources(this.cbVir_DstSrc, "cbVir_DstSrc");
			this.cbVir_DstSrc.Name = "cbVir_DstSrc";
			this.cbVir_DstSrc.UseVisualStyleBackColor = true;
			// 
			// cbVir_SrcDst
			// 
			resources.ApplyResources(this.cbVir_SrcDst, "cbVir_SrcDst");
			this.cbVir_SrcDst.Name = "cbVir_SrcDst";
			this.cbVir_SrcDst.UseVisualStyleBackColor = true;
			// 
			// cbVir_DstVir
			// 
			resources.ApplyResources(this.cbVir_DstVir, "cbVir_DstVir");
			this.cbVir_DstVir.Name = "cbVir_DstVir";
			this.cbVir_DstVir.UseVisualStyleBackColor = true;
			// 
			// cbVir_VirDst
			// 
			resources.ApplyResources(this.cbVir_VirDst, "cbVir_VirDst");
			this.cbVir_VirDst.Name = "cbVir_VirDst";
			this.cbVir_VirDst.UseVisualStyleBackColor = true;
			// 
			// cbVir_SrcVir
			// 
			resources.ApplyResources(this.cbVir_SrcVir, "cbVir_SrcVir");
			this.cbVir_SrcVir.Name = "cbVir_SrcVir";
			this.cbVir_SrcVir.UseVisualStyleBackColor = true;
			// 
			// cbVir_VirSrc
			// 
			resources.ApplyResources(this.cbVir_VirSrc, "cbVir_VirSrc");
			this.cbVir_VirSrc.Name = "cbVir_VirSrc";
			this.cbVir_VirSrc.UseVisualStyleBackColor = true;
			// 
			// groupBoxAtk
			// 
			this.groupBoxAtk.Controls.Add(this.labelOver);
			this.groupBoxAtk.Controls.Add(this.labelSev);
			this.groupBoxAtk.Controls.Add(this.comboBoxSeverity);
			this.groupBoxAtk.Controls.Add(this.cbAtk_Dst);
			this.groupBoxAtk.Controls.Add(this.cbAtk_Src);
			this.groupBoxAtk.Controls.Add(this.cbAtk_Atk);
			this.groupBoxAtk.Controls.Add(this.cbAtk_DstSrc);
			this.groupBoxAtk.Controls.Add(this.cbAtk_SrcDst);
			this.groupBoxAtk.Controls.Add(this.cbAtk_DstAtk);
			this.groupBoxAtk.Controls.Add(this.cbAtk_AtkDst);
			this.groupBoxAtk.Controls.Add(this.cbAtk_SrcAtk);
			this.groupBoxAtk.Controls.Add(this.cbAtk_AtkSrc);
			resources.ApplyResources(this.groupBoxAtk, "groupBoxAtk");
			this.groupBoxAtk.Name = "groupBoxAtk";
			this.groupBoxAtk.TabStop = false;
			// 
			// comboBoxSeverity
			// 
			this.comboBoxSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSeverity.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxSeverity, "comboBoxSeverity");
			this.comboBoxSeverity.Name = "comboBoxSeverity";
			// 
			// cbAtk_Dst
			// 
			resources.ApplyResources(this.cbAtk_Dst, "cbAtk_Dst");
			this.cbAtk_Dst.Name = "cbAtk_Dst";
			this.cbAtk_Dst.UseVisualStyleBackColor = true;
			// 
			// cbAtk_Src
			// 
			resources.ApplyResources(this.cbAtk_Src, "cbAtk_Src");
			this.cbAtk_Src.Name = "cbAtk_Src";
			this.cbAtk_Src.UseVisualStyleBackColor = true;
			// 
			// cbAtk_Atk
			// 
			resources.ApplyResources(this.cbAtk_Atk, "cbAtk_Atk");
			this.cbAtk_Atk.Name = "cbAtk_Atk";
			this.cbAtk_Atk.UseVisualStyleBackColor = true;
			// 
			// cbAtk_DstSrc
			// 
			resources.ApplyResources(this.cbAtk_DstSrc, "cbAtk_DstSrc");
			this.cbAtk_DstSrc.Name = "cbAtk_DstSrc";
			this.cbAtk_DstSrc.UseVisualStyleBackColor = true;
			// 
			// cbAtk_SrcDst
			// 
			resources.ApplyResources(this.cbAtk_SrcDst, "cbAtk_SrcDst");
			this.cbAtk_SrcDst.Name = "cbAtk_SrcDst";
			this.cbAtk_SrcDst.UseVisualStyleBackColor = true;
			// 
			// cbAtk_DstAtk
			// 
			resources.ApplyResources(this.cbAtk_DstAtk, "cbAtk_DstAtk");
			this.cbAtk_DstAtk.Name = "cbAtk_DstAtk";
			this.cbAtk_DstAtk.UseVisualStyleBackColor = true;
			// 
			// cbAtk_AtkDst
			// 
			resources.ApplyResources(this.cbAtk_AtkDst, "cbAtk_AtkDst");
			this.cbAtk_AtkDst.Name = "cbAtk_AtkDst";
			this.cbAtk_AtkDst.UseVisualStyleBackColor = true;
			// 
			// cbAtk_SrcAtk
			// 
			resources.ApplyResources(this.cbAtk_SrcAtk, "cbAtk_SrcAtk");
			this.cbAtk_SrcAtk.Name = "cbAtk_SrcAtk";
			this.cbAtk_SrcAtk.UseVisualStyleBackColor = true;
			// 
			// cbAtk_AtkSrc
			// 
			resources.ApplyResources(this.cbAtk_AtkSrc, "cbAtk_AtkSrc");
			this.cbAtk_AtkSrc.Name = "cbAtk_AtkSrc";
			this.cbAtk_AtkSrc.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonReportItemCondition);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.listViewDailySecurity);
			this.groupBox1.Controls.Add(this.groupBox2);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// buttonReportItemCondition
			// 
			resources.ApplyResources(this.buttonReportItemCondition, "buttonReportItemCondition");
			this.buttonReportItemCondition.Name = "buttonReportItemCondition";
			this.buttonReportItemCondition.UseVisualStyleBackColor = true;
			this.buttonReportItemCondition.Click += new System.EventHandler(this.buttonReportItemCondition_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonSetAll);
			this.groupBox3.Controls.Add(this.checkBoxDmz);
			this.groupBox3.Controls.Add(this.checkBoxAll);
			this.groupBox3.Controls.Add(this.numericUpDownTopAll);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// buttonSetAll
			// 
			resources.ApplyResources(this.buttonSetAll, "buttonSetAll");
			this.buttonSetAll.Name = "buttonSetAll";
			this.buttonSetAll.UseVisualStyleBackColor = true;
			this.buttonSetAll.Click += new System.EventHandler(this.buttonSetAll_Click);
			// 
			// checkBoxDmz
			// 
			resources.ApplyResources(this.checkBoxDmz, "checkBoxDmz");
			this.checkBoxDmz.Name = "checkBoxDmz";
			this.checkBoxDmz.UseVisualStyleBackColor = true;
			this.checkBoxDmz.CheckedChanged += new System.EventHandler(this.checkBoxDmz_CheckedChanged);
			// 
			// checkBoxAll
			// 
			resources.ApplyResources(this.checkBoxAll, "checkBoxAll");
			this.checkBoxAll.Name = "checkBoxAll";
			this.checkBoxAll.UseVisualStyleBackColor = true;
			this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
			// 
			// numericUpDownTopAll
			// 
			resources.ApplyResources(this.numericUpDownTopAll, "numericUpDownTopAll");
			this.numericUpDownTopAll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTopAll.Name = "numericUpDownTopAll";
			this.numericUpDownTopAll.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// listViewDailySecurity
			// 
			this.listViewDailySecurity.CheckBoxes = true;
			this.listViewDailySecurity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21});
			this.listViewDailySecurity.FullRowSelect = true;
			this.listViewDailySecurity.HideSelection = false;
			resources.ApplyResources(this.listViewDailySecurity, "listViewDailySecurity");
			this.listViewDailySecurity.MultiSelect = false;
			this.listViewDailySecurity.Name = "listViewDailySecurity";
			this.listViewDailySecurity.UseCompatibleStateImageBehavior = false;
			this.listViewDailySecurity.View = System.Windows.Forms.View.Details;
			this.listViewDailySecurity.SelectedIndexChanged += new System.EventHandler(this.listViewSecurity_SelectedIndexChanged);
			// 
			// columnHeader20
			// 
			resources.ApplyResources(this.columnHeader20, "columnHeader20");
			// 
			// columnHeader21
			// 
			resources.ApplyResources(this.columnHeader21, "columnHeader21");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonSetTop);
			this.groupBox2.Controls.Add(this.numericUpDownTopOne);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// buttonSetTop
			// 
			resources.ApplyResources(this.buttonSetTop, "buttonSetTop");
			this.buttonSetTop.Name = "buttonSetTop";
			this.buttonSetTop.UseVisualStyleBackColor = true;
			this.buttonSetTop.Click += new System.EventHandler(this.buttonSetTop_Click);
			// 
			// numericUpDownTopOne
			// 
			resources.ApplyResources(this.numericUpDownTopOne, "numericUpDownTopOne");
			this.numericUpDownTopOne.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownTopOne.Name = "numericUpDownTopOne";
			this.numericUpDownTopOne.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// buttonDefault
			// 
			resources.ApplyResources(this.buttonDefault, "buttonDefault");
			this.buttonDefault.Name = "buttonDefault";
			this.buttonDefault.UseVisualStyleBackColor = true;
			this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
			// 
			// groupBoxDnyCon
			// 
			this.groupBoxDnyCon.Controls.Add(this.buttonOtherConnection);
			this.groupBoxDnyCon.Controls.Add(this.groupBox12);
			resources.ApplyResources(this.groupBoxDnyCon, "groupBoxDnyCon");
			this.groupBoxDnyCon.Name = "groupBoxDnyCon";
			this.groupBoxDnyCon.TabStop = false;
			// 
			// buttonOtherConnection
			// 
			resources.ApplyResources(this.buttonOtherConnection, "buttonOtherConnection");
			this.buttonOtherConnection.Name = "buttonOtherConnection";
			this.buttonOtherConnection.UseVisualStyleBackColor = true;
			this.buttonOtherConnection.Click += new System.EventHandler(this.buttonOtherConnection_Click);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.cbDnyCon_DstSrc);
			this.groupBox12.Controls.Add(this.cbDnyCon_Dst);
			this.groupBox12.Controls.Add(this.cbDnyCon_SrcDst);
			this.groupBox12.Controls.Add(this.cbDnyCon_Src);
			resources.ApplyResources(this.groupBox12, "groupBox12");
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.TabStop = false;
			// 
			// cbDnyCon_DstSrc
			// 
			resources.ApplyResources(this.cbDnyCon_DstSrc, "cbDnyCon_DstSrc");
			this.cbDnyCon_DstSrc.Name = "cbDnyCon_DstSrc";
			this.cbDnyCon_DstSrc.UseVisualStyleBackColor = true;
			// 
			// cbDnyCon_Dst
			// 
			resources.ApplyResources(this.cbDnyCon_Dst, "cbDnyCon_Dst");
			this.cbDnyCon_Dst.Name = "cbDnyCon_Dst";
			this.cbDnyCon_Dst.UseVisualStyleBackColor = true;
			// 
			// cbDnyCon_SrcDst
			// 
			resources.ApplyResources(this.cbDnyCon_SrcDst, "cbDnyCon_SrcDst");
			this.cbDnyCon_SrcDst.Name = "cbDnyCon_SrcDst";
			this.cbDnyCon_SrcDst.UseVisualStyleBackColor = true;
			// 
			// cbDnyCon_Src
			// 
			resources.ApplyResources(this.cbDnyCon_Src, "cbDnyCon_Src");
			this.cbDnyCon_Src.Name = "cbDnyCon_Src";
			this.cbDnyCon_Src.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.groupBoxDispItemList);
			this.groupBox6.Controls.Add(this.buttonDefault);
			this.groupBox6.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// groupBoxDispItemList
			// 
			this.groupBoxDispItemList.Controls.Add(this.button1);
			this.groupBoxDispItemList.Controls.Add(this.buttonGraphSet);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxAtk);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxDnyCon);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxWebFil);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxRule);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxVir);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxPrt);
			this.groupBoxDispItemList.Controls.Add(this.groupBoxSpam);
			resources.ApplyResources(this.groupBoxDispItemList, "groupBoxDispItemList");
			this.groupBoxDispItemList.Name = "groupBoxDispItemList";
			this.groupBoxDispItemList.TabStop = false;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.buttonSumSet_Click);
			// 
			// buttonGraphSet
			// 
			resources.ApplyResources(this.buttonGraphSet, "buttonGraphSet");
			this.buttonGraphSet.Name = "buttonGraphSet";
			this.buttonGraphSet.UseVisualStyleBackColor = true;
			this.buttonGraphSet.Click += new System.EventHandler(this.button9_Click);
			// 
			// labelSev
			// 
			resources.ApplyResources(this.labelSev, "labelSev");
			this.labelSev.Name = "labelSev";
			// 
			// labelOver
			// 
			resources.ApplyResources(this.labelOver, "labelOver");
			this.labelOver.Name = "labelOver";
			// 
			// UCReportItemSecurity
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox6);
			this.Name = "UCReportItemSecurity";
			this.Load += new System.EventHandler(this.UCReportItemSecurity_Load);
			this.groupBoxPrt.ResumeLayout(false);
			this.groupBoxPrt.PerformLayout();
			this.groupBoxWebFil.ResumeLayout(false);
			this.groupBoxWebFil.PerformLayout();
			this.groupBoxRule.ResumeLayout(false);
			this.groupBoxRule.PerformLayout();
			this.groupBoxSpam.ResumeLayout(false);
			this.groupBoxSpam.PerformLayout();
			this.groupBoxVir.ResumeLayout(false);
			this.groupBoxVir.PerformLayout();
			this.groupBoxAtk.ResumeLayout(false);
			this.groupBoxAtk.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).EndInit();
			this.groupBoxDnyCon.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBoxDispItemList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void UCReportItemSecurity_Load(object sender, System.EventArgs e)
		{
			// The controls are filled on Load rather than in the constructor; buttonDefaultClick
			// calls the same method again after restoring defaults.
			UCReportItemSecurityLoad();
		}

		/// <summary>
		/// Also fires when the selection is cleared; listviewChanged returns early then, so the
		/// last selected row remains the target of buttonSetTopClick.
		/// </summary>
		private void listViewSecurity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listviewChanged();
		}

		private void buttonSetTop_Click(object sender, System.EventArgs e)
		{
			buttonSetTopClick();
		}

		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, and on changes made in code, so
		/// the DMZ rows follow every change of the box.
		/// </summary>
		private void checkBoxDmz_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxDmzCheckedChanged(checkBoxDmz.Checked);
		}

		private void checkBoxAll_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxAllCheckedChanged(checkBoxAll.Checked);
		}

		private void buttonSetAll_Click(object sender, System.EventArgs e)
		{
			buttonSetAllClick();
		}

		private void buttonDefault_Click(object sender, System.EventArgs e)
		{
			buttonDefaultClick();
		}

		private void buttonOtherConnection_Click(object sender, System.EventArgs e)
		{
			buttonOtherConnectionClick();
		}

		/// <summary>
		/// Wired to button1's Click in InitializeComponent.
		/// </summary>
		private void buttonSumSet_Click(object sender, System.EventArgs e)
		{
			buttonSumSetClick();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Wired to buttonGraphSet's Click in InitializeComponent; it opens the chart-type dialog
		/// modally with the shared objects.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{

			FormSetReportChartTypeSecurity frmChart = new FormSetReportChartTypeSecurity(firewallData, optionData);
			frmChart.ShowDialog();
		}

		private void buttonReportItemCondition_Click(object sender, EventArgs e)
		{
			buttonReportItemConditionClick();
		}

		/// <summary>
		/// Reached only through buttonReportItemCondition, which InitializeComponent2 makes visible
		/// just for the option and type combinations it checks.
		/// </summary>
		private void buttonReportItemConditionClick()
		{
			FormConditionRepSec frmRepCon = new FormConditionRepSec(firewallData, optionData);
			frmRepCon.ShowDialog();
		}

	}
}
