/*
 * This dialog edits four extra application connection slots for one of three connection types,
 * which is fixed when the dialog is constructed. Each slot has an on/off switch, a list of ports
 * and a report name. It also edits the check mark and count of the report items that belong to
 * switched-on slots. The constructor fills the slots from the shared FirewallData. Toggling a slot
 * runs setResetView, which saves the row states and then rebuilds the list through makeListView
 * and setListViewOne. The row buttons pass their changes to setReportItemData at once. OK then
 * validates the names, replaces the slot list and writes the rows back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;


namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// 他社アプリの接続確認を行なうフォーム
	/// </summary>
	public class FormOtherConnectionApp : System.Windows.Forms.Form
	{
		/// <summary>
		/// FstaffGuiと共通のクラス
		/// </summary>
		public FirewallData firewallData;
		/// <summary>
		/// タイプ　レポート、通報、自動検疫システム
		/// </summary>
		FstaffGui.OTHER_CONNECTION_TYPE type;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// This list runs parallel to listViewReportItem: entry i is the report key of row i.
		/// setListViewOne adds to both and setResetView clears both, so any other code that adds or
		/// removes rows must do the same.
		/// </summary>
		private readonly List<FstaffGui.REPORT_TITLE_OMIT> reportIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();

		/// <summary>
		/// Setting a slot check box here raises CheckedChanged, and that handler reads both type
		/// and firewallData. So type is set before InitializeComponent, and firewallData is set
		/// before the slot loop.
		/// </summary>
		public FormOtherConnectionApp(FirewallData firewallData, FstaffGui.OTHER_CONNECTION_TYPE type)
		{
			this.type = type;
			// This creates the controls and wires their handlers. Every later line in the
			// constructor depends on it.
			this.InitializeComponent();
			//FormのInitializeComponentでフォームチェンジ機能をＯＦＦにしているのでここで色を設定
			if(FstaffCommonStatic.isFormColorChange) {	//フォームの背景色を変更する　DEFAULT(SystemColors.ActiveCaption)
				this.BackColor = FstaffCommonStatic.formBackColorRGB;
			}
			// The dialog opens with focus on the cancel button.
			this.ActiveControl = this.buttonNo;
			//firewallData
			this.firewallData = firewallData;
			List<OtherConnection> otherConLst;
			// Any type other than AppEsc or AppOcr falls through to the Pas data. saveData and
			// makeListView use the same three-way choice, so a new type has to be added in all
			// three places.
			if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc) {
				otherConLst = firewallData.ucReportItemAppDataEsc.appConLst2;
			} else if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr) {
				otherConLst = firewallData.ucReportItemAppDataOcr.appConLst2;
			} else {
				otherConLst = firewallData.ucReportItemAppDataPas.appConLst2;
			}
			// If two entries carry the same slot number, the later one overwrites the earlier. A
			// slot with no entry keeps the values the designer set.
			foreach(OtherConnection r in otherConLst) {
				int num = r.num;
				// Stored entries are numbered 3 to 6, so num - 2 maps them onto slots 1 to 4. Any
				// other number is ignored.
				switch(num - 2) {
					case 1:
						// When this turns a check box on, it raises CheckedChanged, which fills
						// listViewReportItem. The empty Load handler plays no part in this, so the
						// list is only built from here.
						this.panel1.Enabled = this.checkBox1.Checked = r.isCheck;
						// Setting Text also raises textBox1Prt_TextChanged. The ports are joined
						// with CRLF, and saveData splits them back by line.
						this.textBox1Prt.Text = FstaffUtil.listToString(r.prtLst, "\r\n");
						this.textBox1Rep.Text = r.repName;
						break;
					case 2:
						this.panel2.Enabled = this.checkBox2.Checked = r.isCheck;
						this.textBox2Prt.Text = FstaffUtil.listToString(r.prtLst, "\r\n");
						this.textBox2Rep.Text = r.repName;
						break;
					case 3:
						this.panel3.Enabled = this.checkBox3.Checked = r.isCheck;
						this.textBox3Prt.Text = FstaffUtil.listToString(r.prtLst, "\r\n");
						this.textBox3Rep.Text = r.repName;
						break;
					case 4:
						this.panel4.Enabled = this.checkBox4.Checked = r.isCheck;
						this.textBox4Prt.Text = FstaffUtil.listToString(r.prtLst, "\r\n");
						this.textBox4Rep.Text = r.repName;
						break;
				}
			}
		}
		/// <summary>
		/// (OK)ボタンが押された
		/// </summary>
		void buttonOkClick()
		{
			// If validation fails, saveData has already shown the error dialog. In that case the
			// dialog stays open and DialogResult is left unset.
			if(this.saveData()) {
				// OK is returned only after a save succeeds.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}
		//================================================================================
		// (キャンセル)ボタンが押された
		//--------------------------------------------------------------------------------
		void buttonCancelClick()
		{
			// Cancel does not replace the slot list. Changes that the count, select-all, DMZ and
			// default buttons already passed to setReportItemData are not undone.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		//================================================================================
		//	データを保存
		//--------------------------------------------------------------------------------
		//	@return		true:成功		false:失敗
		//--------------------------------------------------------------------------------
		bool saveData()
		{
			// The slot list is built fresh, and it is only stored once every enabled report name
			// has passed validation.
			List<OtherConnection> saveList = new List<OtherConnection>();
			OtherConnection other;
			List<string> lstPrt;
			bool ret = true;
			// The one DataCheck instance gathers the messages from all four checks. getErrMsgList
			// reads them back when the error dialog is shown.
			DataCheck check = new DataCheck();
			string msg = "";
			// Each check uses &=, so every enabled slot is tested and all of their messages are
			// collected before one error dialog. A slot that is switched off skips the 1 to 25
			// character check on its report name.
			if(this.checkBox1.Checked) {
				// msg labels the slot in any error text. For example, slot 1 of any type is
				// reported as application 3.
				msg = this.getErrMsg(type, 1);
				ret &= check.checkMinMaxStrings(this.textBox1Rep.Text, msg, 1, 25);
			}
			if(this.checkBox2.Checked) {
				msg = this.getErrMsg(type, 2);
				ret &= check.checkMinMaxStrings(this.textBox2Rep.Text, msg, 1, 25);
			}
			if(this.checkBox3.Checked) {
				msg = this.getErrMsg(type, 3);
				ret &= check.checkMinMaxStrings(this.textBox3Rep.Text, msg, 1, 25);
			}
			if(this.checkBox4.Checked) {
				msg = this.getErrMsg(type, 4);
				ret &= check.checkMinMaxStrings(this.textBox4Rep.Text, msg, 1, 25);
			}
			// On any failure nothing is written and false is returned, so buttonOkClick leaves the
			// dialog open.
			if(!ret) {
				// The error dialog is modal, so saveData returns false only after the user has
				// closed it.
				FormError fe = new FormError(check.getErrMsgList());
				fe.ShowDialog();
			} else {
				int addNum = 0;
                // Slots are saved as num 3 to 6 so the constructor's num - 2 switch reads them
                // back into slots 1 to 4.
                addNum = 2;
				// A new OtherConnection is created for each slot so that the four list entries
				// stay separate objects.
				other = new OtherConnection();
				// All four slots are always saved, including switched-off ones, so their ports and
				// names are kept.
				other.isCheck = this.checkBox1.Checked;
				other.num = 1 + addNum;
				lstPrt = new List<string>();
				// Port lines are trimmed and blank lines dropped. For example, "80", "", " 443 "
				// is saved as ["80", "443"].
				for(int lineIdx = 0; lineIdx < this.textBox1Prt.Lines.Length; lineIdx++) {
					string line = this.textBox1Prt.Lines[lineIdx].Trim();
					if(line != null && line.Length > 0) {
						lstPrt.Add(line);
					}
				}
				other.prtLst = lstPrt;
				other.repName = this.textBox1Rep.Text;
				// The list order is slot 1 to 4, that is, num 3, 4, 5, 6.
				saveList.Add(other);
				other = new OtherConnection();
				other.isCheck = this.checkBox2.Checked;
				other.num = 2 + addNum;
				lstPrt = new List<string>();
				for(int lineIdx = 0; lineIdx < this.textBox2Prt.Lines.Length; lineIdx++) {
					string line = this.textBox2Prt.Lines[lineIdx].Trim();
					if(line != null && line.Length > 0) {
						lstPrt.Add(line);
					}
				}
				other.prtLst = lstPrt;
				other.repName = this.textBox2Rep.Text;
				saveList.Add(other);
				other = new OtherConnection();
				other.isCheck = this.checkBox3.Checked;
				other.num = 3 + addNum;
				lstPrt = new List<string>();
				for(int lineIdx = 0; lineIdx < this.textBox3Prt.Lines.Length; lineIdx++) {
					string line = this.textBox3Prt.Lines[lineIdx].Trim();
					if(line != null && line.Length > 0) {
						lstPrt.Add(line);
					}
				}
				other.prtLst = lstPrt;
				other.repName = this.textBox3Rep.Text;
				saveList.Add(other);
				other = new OtherConnection();
				other.isCheck = this.checkBox4.Checked;
				other.num = 4 + addNum;
				lstPrt = new List<string>();
				for(int lineIdx = 0; lineIdx < this.textBox4Prt.Lines.Length; lineIdx++) {
					string line = this.textBox4Prt.Lines[lineIdx].Trim();
					if(line != null && line.Length > 0) {
						lstPrt.Add(line);
					}
				}
				other.prtLst = lstPrt;
				other.repName = this.textBox4Rep.Text;
				saveList.Add(other);
				// The new list replaces the stored one wholesale. Entries that were stored before
				// with other numbers are dropped.
				if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc) {
					firewallData.ucReportItemAppDataEsc.appConLst2 = saveList;
				} else if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr) {
					firewallData.ucReportItemAppDataOcr.appConLst2 = saveList;
				} else {
					firewallData.ucReportItemAppDataPas.appConLst2 = saveList;
				}
				// Only rows currently listed are written. Items hidden because their slot is
				// switched off keep their stored state.
				for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
					var lvi = this.listViewReportItem.Items[i];
					// Row i is paired with key i through the parallel reportIndexList.
					var key = this.reportIndexList[i];
					ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(key);
					rItem.isValid = lvi.Checked;
					// Only rows with a nonzero top have a second column. Reading SubItems[1] on
					// other rows would throw. Text that does not parse gives 0.
					if(rItem.top != 0) {
						int val = 0;
						int.TryParse(lvi.SubItems[1].Text, out val);
						rItem.top = val;
					}
					firewallData.ucReportItemData.setReportItemData(key, rItem);
				}
			}
			return ret;
		}
		//================================================================================
		//	エラーメッセージを取得
		//--------------------------------------------------------------------------------
		//	@param		type		タイプ
		//	@param		num			選択されているNO
		//	@return 	エラーメッセージ
		//--------------------------------------------------------------------------------
		string getErrMsg(fstaff_util.FstaffGui.OTHER_CONNECTION_TYPE type, int num)
		{
			// For example, num 4 gives WORD_APPLICATION, then "6 -  ", then
			// WORD_REPORT_INDICATION.
			string msg = "";

			if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc) {
				// The label shows num + 2, so slot 1 appears as application 3, matching the stored
				// numbering.
				msg = FstaffMLStatic.MW.WORD_APPLICATION + (num + 2).ToString() + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
			} else if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr) {
				msg = FstaffMLStatic.MW.WORD_APPLICATION + (num + 2).ToString() + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
			} else {
				msg = FstaffMLStatic.MW.WORD_APPLICATION + (num + 2).ToString() + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
			}
			return msg;
		}
		/// <summary>
		/// チェックボックス１の値が変更されたのでパネルをチェックの状態に応じて
		/// 有効か無効にする
		/// </summary>
		void checkBox1CheckedChanged()
		{
			// The panel holding the slot's ports and name is usable only while the slot is
			// switched on.
			this.panel1.Enabled = this.checkBox1.Checked;
			// The rebuild adds or drops the report rows that belong to this slot. The rows that
			// stay keep their check marks and counts.
			this.setResetView();
		}
		/// <summary>
		/// チェックボックス２の値が変更されたのでパネルをチェックの状態に応じて
		/// 有効か無効にする
		/// </summary>
		void checkBox2CheckedChanged()
		{
			// The same steps as slot 1, applied to slot 2.
			this.panel2.Enabled = this.checkBox2.Checked;
			this.setResetView();
		}
		/// <summary>
		/// チェックボックス３の値が変更されたのでパネルをチェックの状態に応じて
		/// 有効か無効にする
		/// </summary>
		void checkBox3CheckedChanged()
		{
			// The same steps as slot 1, applied to slot 3.
			this.panel3.Enabled = this.checkBox3.Checked;
			this.setResetView();
		}
		/// <summary>
		/// チェックボックス４の値が変更されたのでパネルをチェックの状態に応じて
		/// 有効か無効にする
		/// </summary>
		void checkBox4CheckedChanged()
		{
			// The same steps as slot 1, applied to slot 4.
			this.panel4.Enabled = this.checkBox4.Checked;	
			this.setResetView();
		}
		/// <summary>
		/// ロード
		/// </summary>
		void FormOtherConnectionLoad()
		{
		}
		/// <summary>
		/// （置換）ボタンが押された
		/// </summary>
		void buttonSetTopClick()
		{
			// The spin boxes have a minimum of 1, so a top set here stays nonzero and the row
			// keeps its count column.
			int top = (int)this.numericUpDownTopOne.Value;
			// If no row is selected, the click does nothing.
			var lst = this.listViewReportItem.SelectedItems;
			if(lst.Count == 0) {
				return;
			}
			// MultiSelect is off, so at most one row is selected.
			var lvi = lst[0];
			// The row index is also the index into reportIndexList, because the two lists are
			// filled in step.
			var key = this.reportIndexList[lvi.Index];
			ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(key);
			// Items with top 0 have no count, so they are left as they are.
			if(rItem.top != 0) {
				rItem.top = top;
				// The visible count column and the stored data are updated together. That way a
				// later setResetView or saveData reads back the same value.
				this.listViewReportItem.Items[lvi.Index].SubItems[1].Text = top.ToString();
				firewallData.ucReportItemData.setReportItemData(key,rItem);
			}
		}
		/// <summary>
		/// （すべてに適用）ボタンが押された
		/// </summary>
		void buttonSetAllClick()
		{
			// This applies only to rows that show a count. Their check state is not changed.
			int top = (int)this.numericUpDownTopAll.Value;
			// For example, with the spin box at 5, every row that shows a count is set to "5" and
			// its stored top becomes 5.
			for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
				ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(this.reportIndexList[i]);
				var lvi = this.listViewReportItem.Items[i];
				var key = this.reportIndexList[i];
				if(rItem.top != 0) {
					rItem.top = top;
					lvi.SubItems[1].Text = top.ToString();
					firewallData.ucReportItemData.setReportItemData(key, rItem);
				}
			}
		}
		/// <summary>
		/// 「オフィスゾーン→DMZに対して転送する通信設定」を全て選択を実行
		/// </summary>
		void checkBoxDmzCheckedChanged(bool checkState)
		{
			// Checking the box marks the DMZ rows, and unchecking clears them. Rows that are not
			// DMZ keep their current mark.
			for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
				ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(this.reportIndexList[i]);
				var lvi = this.listViewReportItem.Items[i];
				var key = this.reportIndexList[i];
				// The test runs on the displayed row title, not on the key.
				if(FstaffGui.isDmz(lvi.Text)) {
					rItem.isValid = checkState;
					lvi.Checked = checkState;
					firewallData.ucReportItemData.setReportItemData(key,rItem);
				}
			}
		}
		/// <summary>
		/// 「全て選択」を実行
		/// </summary>
		void checkBoxAllCheckedChanged(bool checkState)
		{
			// Only the rows that are listed now are changed. Items of switched-off slots keep
			// their stored isValid.
			for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
				var lvi = this.listViewReportItem.Items[i];
				var key = this.reportIndexList[i];
				ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(key);
				rItem.isValid = checkState;
				lvi.Checked = checkState;
				firewallData.ucReportItemData.setReportItemData(key,rItem);
			}
		}
		//================================================================================
		//	（初期化）ボタンが押された時の処理
		//--------------------------------------------------------------------------------
		void buttonDefaultClick()
		{
			// The confirmation is modal, and the reset below runs only on a Yes answer.
			FormConfirm confirm = new FormConfirm();
			// Any answer other than Yes leaves every row unchanged.
			if(confirm.ShowDialog() != DialogResult.Yes) {
				return;
			}
			// Like the other row actions, this covers only the rows of switched-on slots.
			for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
				var lvi = this.listViewReportItem.Items[i];
				var key = this.reportIndexList[i];
				ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(key);
				// Keys for which isNotDefaultDirection is true are checked by default, and all
				// others are cleared. Rows that show a count are reset to 10, which is also the
				// spin boxes' starting value.
				if(FstaffGui.isNotDefaultDirection(key)) {
					rItem.isValid = true;
					lvi.Checked = true;
				} else {
					rItem.isValid = false;
					lvi.Checked = false;
				}
				if(rItem.top != 0) {
					lvi.SubItems[1].Text = "10";
					rItem.top = 10;
					firewallData.ucReportItemData.setReportItemData(key,rItem);
				}
			}
		}
		/// <summary>
		/// ReportStateDataからListViewItemを作る
		/// </summary>
		/// <param name="key"></param>
		void setListViewOne(FstaffGui.REPORT_TITLE_OMIT key)
		{
			// For the given key, this adds one row to the list and one entry to reportIndexList,
			// keeping the two in step.
			var rItem = firewallData.ucReportItemData.getReportItemData(key);
			// A missing item adds neither a row nor a key, so the two lists stay aligned.
			if(rItem != null) {
				// The row text is the localized title indexed by the item's title value.
				ListViewItem lvi = new ListViewItem(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)rItem.title], 0);
				lvi.Checked = rItem.isValid;
				if(rItem.top != 0) {
					// The count column is added only when top is nonzero. Other code relies on
					// this when it reads SubItems[1].
					lvi.SubItems.Add(rItem.top.ToString());
				}
				this.listViewReportItem.Items.Add(lvi);
				// The key recorded here is rItem.title rather than the key argument. setResetView
				// writes the key into title for each listed row before it rebuilds.
				this.reportIndexList.Add(rItem.title);
			}
		}
		/// <summary>
		/// ListViewにアイテムを対応させる
		/// </summary>
		void makeListView()
		{
			// Rows appear in the order of the chosen type's item array.
			FstaffGui.REPORT_TITLE_OMIT[] repports;

			if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc) {
				repports = FstaffGui.OTHER_APPLICATION_ESCAPE_REPORT_ITEMS;
			} else if(type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr) {
				repports = FstaffGui.OTHER_APPLICATION_OCCUR_REPORT_ITEMS;
			} else {
				repports = FstaffGui.OTHER_APPLICATION_PASS_REPORT_ITEMS;
			}
			foreach(var k in repports) {
				// getOtherConNum gives the stored slot number 3 to 6 for a report item. Items of a
				// switched-off slot, or with any other number, are not listed.
				int no = FstaffGui.getOtherConNum(k, type) - 2;
				// For example, an item whose slot number is 4 gives no = 2, and it is listed only
				// while checkBox2 is checked.
				switch(no) {
					case 1:
						if(!this.checkBox1.Checked) {
							continue;
						}
						break;
					case 2:
						if(!this.checkBox2.Checked) {
							continue;
						}
						break;
					case 3:
						if(!this.checkBox3.Checked) {
							continue;
						}
						break;
					case 4:
						if(!this.checkBox4.Checked) {
							continue;
						}
						break;
					default:
						continue;
				}
				// Only items that pass the slot filter reach here. setListViewOne may still skip
				// one if no data is found for its key.
				setListViewOne(k);
			}
		}
		/// <summary>
		/// Listviewの退避／設定処理
		/// </summary>
		void setResetView()
		{
			// The current check marks and counts are copied into the items before the list is
			// cleared. makeListView then rebuilds the rows for the slots that are now switched on.
			for(int i = 0; i < this.listViewReportItem.Items.Count; i++) {
				// This loop runs before the clear, so that the edits made in the old rows are not
				// lost.
				var lvi =  this.listViewReportItem.Items[i];
				var key = this.reportIndexList[i];
				ReportStateData rItem = firewallData.ucReportItemData.getReportItemData(this.reportIndexList[i]);
				rItem.isValid = lvi.Checked;
				// This keeps title equal to the row's key, because setListViewOne records title as
				// the key for the rebuilt row.
				rItem.title = key;
				if(rItem.top != 0) {
					int val = 0;
					int.TryParse(lvi.SubItems[1].Text, out val);
					rItem.top = val;
				}
			}
			// Both lists are cleared together so row i still matches key i after the rebuild.
			this.listViewReportItem.Items.Clear();
			this.reportIndexList.Clear();
			// The rebuild reads the current slot check boxes. In the constructor, that means only
			// the slots switched on so far.
			this.makeListView();
		}

		#region 自動生成コード
		// ======================================================================
		// ======================================================================
		// 自動生成コードここから
		// ======================================================================
		// ======================================================================
		#region イベント
		void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Each designer-wired handler forwards to the parameterless method of the same purpose
			// above.
			this.buttonOkClick();
		}
		void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.buttonCancelClick();
		}
		void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox1CheckedChanged();
		}
		void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox2CheckedChanged();
		}
		void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox3CheckedChanged();
		}
		void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBox4CheckedChanged();
		}
		void FormOtherConnection_Load(object sender, System.EventArgs e)
		{
			this.FormOtherConnectionLoad();
		}
		void textBox1Prt_TextChanged(object sender, System.EventArgs e)
		{
			// This also runs when the constructor sets Text, and not only when the user types.
			FstaffUtil.convertCRLF(ref this.textBox1Prt);
		}
		void textBox2Prt_TextChanged(object sender, System.EventArgs e)
		{
			FstaffUtil.convertCRLF(ref this.textBox2Prt);
		}
		void textBox3Prt_TextChanged(object sender, System.EventArgs e)
		{
			FstaffUtil.convertCRLF(ref this.textBox3Prt);
		}
		void textBox4Prt_TextChanged(object sender, System.EventArgs e)
		{
			FstaffUtil.convertCRLF(ref this.textBox4Prt);
		}
		void buttonSetTop_Click(object sender, System.EventArgs e)
		{
			this.buttonSetTopClick();
		}
		void buttonSetAll_Click(object sender, System.EventArgs e)
		{
			this.buttonSetAllClick();
		}
		void checkBoxDmz_CheckedChanged(object sender, System.EventArgs e)
		{
			// The new check state is passed along, so checking and unchecking both apply to the
			// DMZ rows.
			this.checkBoxDmzCheckedChanged(this.checkBoxDmz.Checked);
		}
		void checkBoxAll_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkBoxAllCheckedChanged(this.checkBoxAll.Checked);
		}
		void buttonDefault_Click(object sender, System.EventArgs e)
		{
			this.buttonDefaultClick();
		}
		
		#endregion
		/// <summary>
		/// 必要なアンマネージ リソースを解放します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the call came from Dispose() rather than a finalizer, and
			// only in that case is the container released. The base class handles the child
			// controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		// ======================================================================
		// Windows フォーム デザイナのサポートに必要なメソッドです。
		// このメソッドの内容をコード エディタで変更しないでください。
		// ======================================================================
		#region Windows フォーム デザイナで生成されたコード 
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOtherConnectionApp));
			this.buttonNo = new System.Windows.Forms.Button();
			this.buttonYes = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox1Rep = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1Prt = new System.Windows.Forms.TextBox();
			this.gbCon1 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonDefault = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonSetAll = new System.Windows.Forms.Button();
			this.checkBoxDmz = new System.Windows.Forms.CheckBox();
			this.checkBoxAll = new System.Windows.Forms.CheckBox();
			this.numericUpDownTopAll = new System.Windows.Forms.NumericUpDown();
			this.listViewReportItem = new System.Windows.Forms.ListView();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonSetTop = new System.Windows.Forms.Button();
			this.numericUpDownTopOne = new System.Windows.Forms.NumericUpDown();
			this.gbCon2 = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBox2Rep = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox2Prt = new System.Windows.Forms.TextBox();
			this.gbCon3 = new System.Windows.Forms.GroupBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textBox3Rep = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox3Prt = new System.Windows.Forms.TextBox();
			this.gbCon4 = new System.Windows.Forms.GroupBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.textBox4Rep = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox4Prt = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.gbCon1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).BeginInit();
			this.gbCon2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.gbCon3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.gbCon4.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonNo
			// 
			resources.ApplyResources(this.buttonNo, "buttonNo");
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.UseVisualStyleBackColor = true;
			this.buttonNo.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonYes
			// 
			resources.ApplyResources(this.buttonYes, "buttonYes");
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.UseVisualStyleBackColor = true;
			this.buttonYes.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBox1Rep);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.textBox1Prt);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// textBox1Rep
			// 
			resources.ApplyResources(this.textBox1Rep, "textBox1Rep");
			this.textBox1Rep.Name = "textBox1Rep";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// textBox1Prt
			// 
			resources.ApplyResources(this.textBox1Prt, "textBox1Prt");
			this.textBox1Prt.Name = "textBox1Prt";
			this.textBox1Prt.TextChanged += new System.EventHandler(this.textBox1Prt_TextChanged);
			// 
			// gbCon1
			// 
			this.gbCon1.Controls.Add(this.checkBox1);
			this.gbCon1.Controls.Add(this.panel1);
			resources.ApplyResources(this.gbCon1, "gbCon1");
			this.gbCon1.Name = "gbCon1";
			this.gbCon1.TabStop = false;
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonDefault);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.listViewReportItem);
			this.groupBox1.Controls.Add(this.groupBox2);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// buttonDefault
			// 
			resources.ApplyResources(this.buttonDefault, "buttonDefault");
			this.buttonDefault.Name = "buttonDefault";
			this.buttonDefault.UseVisualStyleBackColor = true;
			this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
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
			// listViewReportItem
			// 
			this.listViewReportItem.CheckBoxes = true;
			this.listViewReportItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21});
			this.listViewReportItem.FullRowSelect = true;
			this.listViewReportItem.HideSelection = false;
			resources.ApplyResources(this.listViewReportItem, "listViewReportItem");
			this.listViewReportItem.MultiSelect = false;
			this.listViewReportItem.Name = "listViewReportItem";
			this.listViewReportItem.UseCompatibleStateImageBehavior = false;
			this.listViewReportItem.View = System.Windows.Forms.View.Details;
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
			// gbCon2
			// 
			this.gbCon2.Controls.Add(this.checkBox2);
			this.gbCon2.Controls.Add(this.panel2);
			resources.ApplyResources(this.gbCon2, "gbCon2");
			this.gbCon2.Name = "gbCon2";
			this.gbCon2.TabStop = false;
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.textBox2Rep);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.textBox2Prt);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// textBox2Rep
			// 
			resources.ApplyResources(this.textBox2Rep, "textBox2Rep");
			this.textBox2Rep.Name = "textBox2Rep";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// textBox2Prt
			// 
			resources.ApplyResources(this.textBox2Prt, "textBox2Prt");
			this.textBox2Prt.Name = "textBox2Prt";
			this.textBox2Prt.TextChanged += new System.EventHandler(this.textBox2Prt_TextChanged);
			// 
			// gbCon3
			// 
			this.gbCon3.Controls.Add(this.checkBox3);
			this.gbCon3.Controls.Add(this.panel3);
			resources.ApplyResources(this.gbCon3, "gbCon3");
			this.gbCon3.Name = "gbCon3";
			this.gbCon3.TabStop = false;
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.textBox3Rep);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.textBox3Prt);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// textBox3Rep
			// 
			resources.ApplyResources(this.textBox3Rep, "textBox3Rep");
			this.textBox3Rep.Name = "textBox3Rep";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// textBox3Prt
			// 
			resources.ApplyResources(this.textBox3Prt, "textBox3Prt");
			this.textBox3Prt.Name = "textBox3Prt";
			this.textBox3Prt.TextChanged += new System.EventHandler(this.textBox3Prt_TextChanged);
			// 
			// gbCon4
			// 
			this.gbCon4.Controls.Add(this.checkBox4);
			this.gbCon4.Controls.Add(this.panel4);
			resources.ApplyResources(this.gbCon4, "gbCon4");
			this.gbCon4.Name = "gbCon4";
			this.gbCon4.TabStop = false;
			// 
			// checkBox4
			// 
			resources.ApplyResources(this.checkBox4, "checkBox4");
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.textBox4Rep);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.textBox4Prt);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// textBox4Rep
			// 
			resources.ApplyResources(this.textBox4Rep, "textBox4Rep");
			this.textBox4Rep.Name = "textBox4Rep";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// textBox4Prt
			// 
			resources.ApplyResources(this.textBox4Prt, "textBox4Prt");
			this.textBox4Prt.Name = "textBox4Prt";
			this.textBox4Prt.TextChanged += new System.EventHandler(this.textBox4Prt_TextChanged);
			// 
			// FormOtherConnectionApp
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbCon4);
			this.Controls.Add(this.gbCon3);
			this.Controls.Add(this.gbCon2);
			this.Controls.Add(this.gbCon1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.buttonNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOtherConnectionApp";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.FormOtherConnection_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gbCon1.ResumeLayout(false);
			this.gbCon1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).EndInit();
			this.gbCon2.ResumeLayout(false);
			this.gbCon2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.gbCon3.ResumeLayout(false);
			this.gbCon3.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.gbCon4.ResumeLayout(false);
			this.gbCon4.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		/// <summary>
		/// buttonNo is wired to the cancel handler, and buttonYes to the OK handler.
		/// </summary>
		private Button buttonNo;
		private Button buttonYes;
		private Panel panel1;
		private GroupBox gbCon1;
		/// <summary>
		/// When slot 1 is on, its report name must be 1 to 25 characters long to save.
		/// </summary>
		private TextBox textBox1Rep;
		/// <summary>
		/// Slot 1 takes one port per line. Blank lines are dropped on save.
		/// </summary>
		private TextBox textBox1Prt;
		private Label label2;
		private Label label1;
		/// <summary>
		/// checkBox1 to checkBox4 switch slots 1 to 4, which are stored as num 3 to 6.
		/// </summary>
		private CheckBox checkBox1;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		private Button buttonDefault;
		private Button buttonSetAll;
		private CheckBox checkBoxDmz;
		private CheckBox checkBoxAll;
		/// <summary>
		/// The minimum is 1 and the starting value is 10, so buttonSetAll never writes a top of 0.
		/// </summary>
		private NumericUpDown numericUpDownTopAll;
		/// <summary>
		/// The list has check boxes, two columns and single selection. The second column exists
		/// only on rows whose top is nonzero.
		/// </summary>
		private ListView listViewReportItem;
		private ColumnHeader columnHeader20;
		private ColumnHeader columnHeader21;
		private GroupBox groupBox2;
		private Button buttonSetTop;
		/// <summary>
		/// Also has a minimum of 1 and a starting value of 10. It holds the count that buttonSetTop
		/// writes to the selected row.
		/// </summary>
		private NumericUpDown numericUpDownTopOne;
		private GroupBox gbCon2;
		private CheckBox checkBox2;
		private Panel panel2;
		private TextBox textBox2Rep;
		private Label label3;
		private Label label4;
		private TextBox textBox2Prt;
		private GroupBox gbCon3;
		private CheckBox checkBox3;
		private Panel panel3;
		private TextBox textBox3Rep;
		private Label label5;
		private Label label6;
		private TextBox textBox3Prt;
		private GroupBox gbCon4;
		private CheckBox checkBox4;
		private Panel panel4;
		private TextBox textBox4Rep;
		private Label label9;
		private Label label10;
		private TextBox textBox4Prt;
	}
}
