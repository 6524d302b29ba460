/*
 * Edits the report filter settings for one attack pattern: a list of numbered filter items (name,
 * value, include/exclude) plus four condition-expression boxes for source, destination, protocol
 * and rule. The two-argument constructor stores the shared FirewallData and the pattern, and the
 * Load event then copies that pattern's saved UCReportFilterData into the controls. The add,
 * delete and auto-condition buttons edit the list and boxes in place. The owner calls saveData to
 * validate the boxes against the current item names and, if they pass, write a fresh
 * UCReportFilterData back into the same slot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	public class UCReportFilter : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shared settings object; Load reads from its ucReportFilterDataLst and saveData writes a
		/// new entry into the slot chosen by pattern.
		/// </summary>
		private FirewallData firewallData;
		/// <summary>
		/// Picks the slot: P1 to P5 map to indexes 0 to 4 in both Load and saveData; any other
		/// value leaves the controls unfilled and saves nothing.
		/// </summary>
		private FstaffGui.ATTACK_PATTERN pattern;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Indexed by the combo box's SelectedIndex (0 src, 1 dst, 2 proto, 3 rule); each entry is
		/// the prefix of generated item names, and its length is the prefix length myCompare
		/// strips.
		/// </summary>
		private String[] baseItemName = new String[] {"src", "dst", "proto", "rule"};
		/// <summary>
		/// Display labels kept parallel to baseItemName, used in the auto-condition message and the
		/// no-item error.
		/// </summary>
		private String[] baseItemNameJP = new String[] {
			FstaffMLStatic.MW.WORD_TRANS_SRC,
			FstaffMLStatic.MW.WORD_TRANS_DST,
			FstaffMLStatic.MW.WORD_PROTOCOL,
			FstaffMLStatic.MW.WORD_RULE};
		
		public UCReportFilter()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// Only this constructor runs InitializeComponent2; with the parameterless one,
		/// firewallData stays null and no combo entry is preselected.
		/// </summary>
		public UCReportFilter(FirewallData firewallData, FstaffGui.ATTACK_PATTERN pattern)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.firewallData = firewallData;
			this.pattern = pattern;
			// Fields are assigned first, but the controls only exist after this call, so
			// InitializeComponent2 must come after it.
			InitializeComponent();
			
			InitializeComponent2();
		}
		private void UCReportFilterLoad()
		{
			// Stays null for patterns outside P1 to P5, and the early return then leaves the list
			// and boxes at their designer defaults.
			UCReportFilterData ucdata = null;
			//13 maxAttackPatternCnt はマジックナンバー、見た目が悪い firewallData.ucReportFilterDataLstのインデックスで0~4の値を指定できないため
			//具体的な記述として記載
			switch(pattern)
			{
				case FstaffGui.ATTACK_PATTERN.P1:
					ucdata = firewallData.ucReportFilterDataLst[0];
					break;
				case FstaffGui.ATTACK_PATTERN.P2:
					ucdata = firewallData.ucReportFilterDataLst[1];
					break;
				case FstaffGui.ATTACK_PATTERN.P3:
					ucdata = firewallData.ucReportFilterDataLst[2];
					break;
				case FstaffGui.ATTACK_PATTERN.P4:
					ucdata = firewallData.ucReportFilterDataLst[3];
					break;
				case FstaffGui.ATTACK_PATTERN.P5:
					ucdata = firewallData.ucReportFilterDataLst[4];
					break;
			}
			
			if(null == ucdata)
			{
				return;
			}
			
			// Clears before filling so a second Load does not duplicate rows; rows keep the saved
			// order, which buttonAddClick relies on when it numbers new items.
			listView1.Items.Clear();
			foreach(MakeFilterItem makeFilterItem in ucdata.makeFilterItemLst)
			{
				ListViewItem li = new ListViewItem(makeFilterItem.setName);
				li.SubItems.Add(makeFilterItem.value);
				li.SubItems.Add(makeFilterItem.incDecStr);
				listView1.Items.Add(li);
			}
			
			textBoxSrc.Text = ucdata.conditionSrc;
			textBoxDst.Text = ucdata.conditionDst;
			textBoxProtocol.Text = ucdata.conditionProtocol;
			textBoxRule.Text = ucdata.conditionRule;
		}
		private void InitializeComponent2()
		{
			//色変更フラグがFalseの場合は背景色を変更しない
			if(FstaffCommonStatic.isFormColorChange )
			{
				this.BackColor = FstaffCommonStatic.formBackColorRGB;
			}
			
			// Assumes the designer put four entries in the combo box; index 0 selects the src
			// category.
			comboBoxFilterItem.SelectedIndex = 0;
		}
		void UCReportFilter_Load(object sender, System.EventArgs e)
		{
			UCReportFilterLoad();
		}
		
		/// <summary>
		/// The condition boxes are read from ctl, cast to UCReportFilter, while the item names and
		/// rows come from this instance's listView1.
		/// </summary>
		internal bool saveData(FirewallData fd, Control ctl)
		{
			UCReportFilter uc = (UCReportFilter)ctl;
			
			bool isDataInputChk = true;
			
			// Names of all current items, passed to every check so each condition string can be
			// tested against the names that exist.
			List<string> strlst = new List<string>();
			for(int i=0 ; i<listView1.Items.Count ; ++i)
			{
				ListViewItem li = listView1.Items[i];
				String intemKeyStr = li.Text;
				
				strlst.Add(intemKeyStr);
			}
			
			DataCheck dc =  new DataCheck();
			//ソース条件式文字列必須入力チェック
			isDataInputChk &= dc.checkFilterStrings(uc.textBoxSrc.Text, strlst, FstaffMLStatic.MW.WORD_CONNE_SRC_CONDITION);
			//宛先条件式文字列必須入力チェック
			isDataInputChk &= dc.checkFilterStrings(uc.textBoxDst.Text, strlst, FstaffMLStatic.MW.WORD_CONNE_DST_CONDITION);
			//プロトコル条件式文字列必須入力チェック
			isDataInputChk &= dc.checkFilterStrings(uc.textBoxProtocol.Text, strlst, FstaffMLStatic.MW.WORD_PROTOCOL_CONDITION);
			//ルール条件式文字列必須入力チェック
			isDataInputChk &= dc.checkFilterStrings(uc.textBoxRule.Text, strlst, FstaffMLStatic.MW.WORD_RULE_CONDITION);
			
			//入力不整合があった場合は処理を抜ける
			if(!isDataInputChk)
			{
				// On failure fd is left untouched and false is returned.
				FormError fe = new FormError(dc.getErrMsgList());
				fe.ShowDialog();
				isDataInputChk = false;
			}
			else 
			{
				// A new object replaces the slot entirely rather than editing the one Load read
				// from.
				UCReportFilterData data = new UCReportFilterData();
				List<MakeFilterItem> mflst = new List<MakeFilterItem>();
				for(int i=0 ; i<listView1.Items.Count ; ++i)
				{
					ListViewItem li = listView1.Items[i];
					MakeFilterItem makeFilter = new MakeFilterItem();
					makeFilter.setName = li.Text;
					makeFilter.value = li.SubItems[1].Text;
					makeFilter.incDecStr = li.SubItems[2].Text;
					mflst.Add(makeFilter);
				}
				
				data.makeFilterItemLst = mflst;
				data.conditionSrc = uc.textBoxSrc.Text;
				data.conditionDst = uc.textBoxDst.Text;
				data.conditionProtocol = uc.textBoxProtocol.Text;
				data.conditionRule = uc.textBoxRule.Text;
				
				//13 maxAttackPatternCnt はマジックナンバー、見た目が悪い firewallData.ucReportFilterDataLstのインデックスで0~4の値を指定できないため
				//具体的な記述として記載
				switch(pattern)
				{
					case FstaffGui.ATTACK_PATTERN.P1:
						fd.ucReportFilterDataLst[0] = data;
						break;
					case FstaffGui.ATTACK_PATTERN.P2:
						fd.ucReportFilterDataLst[1] = data;
						break;
					case FstaffGui.ATTACK_PATTERN.P3:
						fd.ucReportFilterDataLst[2] = data;
						break;
					case FstaffGui.ATTACK_PATTERN.P4:
						fd.ucReportFilterDataLst[3] = data;
						break;
					case FstaffGui.ATTACK_PATTERN.P5:
						fd.ucReportFilterDataLst[4] = data;
						break;
				}
			}
			return isDataInputChk;
		}
		
		
		/// <summary>
		/// 追加の処理
		/// </summary>
		private void buttonAddClick()
		{
			
			// Prefix of the new item name, for example "src" when SelectedIndex is 0.
			String baseStr = baseItemName[comboBoxFilterItem.SelectedIndex];
			
			//追加した場所
			int addIndex = 0;
			
			//入力チェックの処理
			if(textBoxFilterValue.Text.Trim() == "")
			{
				DataCheck dc = new DataCheck();
				ErrorMessage em = new ErrorMessage();
				em.name = FstaffMLStatic.MW.WORD_SETTING_VALUE;
				em.value = textBoxFilterValue.Text;
				em.detail = FstaffMLStatic.MW.WORD_NOT_VALUE_IN_SETTING_VALUE;//"設定値に値が設定されていません。"
				dc.setErrorMsg(em);
				FormError fe = new FormError(dc.getErrMsgList());
				fe.ShowDialog();
				return;
			}
			//追加設定の設定内容によって内容を出し分け
			int comboboxTargetNum = comboBoxFilterItem.SelectedIndex;
			
			//ソート用配列　0～3がそれぞれ src…sip dst…dip prot…protocol ally…allyに相当
			List<MakeFilterItem> srcMakeFilterLst = new List<MakeFilterItem>();
			List<MakeFilterItem> dstMakeFilterLst = new List<MakeFilterItem>();
			List<MakeFilterItem> protMakeFilterLst = new List<MakeFilterItem>();
			List<MakeFilterItem> allywMakeFilterLst = new List<MakeFilterItem>();
			
			//フィルター項目を分解してそれぞれの配列にMakeFilterItem型を追加
			for(int i=0 ; i<listView1.Items.Count ; ++i)
			{
				ListViewItem li = listView1.Items[i];
				MakeFilterItem makeFilter = new MakeFilterItem();
				makeFilter.setName = li.Text;
				makeFilter.value = li.SubItems[1].Text;
				makeFilter.incDecStr = li.SubItems[2].Text;
				switch(getTargetNum(li.Text))
				{
					case 0:
						srcMakeFilterLst.Add(makeFilter);
						break;
					case 1:
						dstMakeFilterLst.Add(makeFilter);
						break;
					case 2:
						protMakeFilterLst.Add(makeFilter);
						break;
					case 3:
						allywMakeFilterLst.Add(makeFilter);
						break;
				}
			}
			
			//IDに使える番号は1始まり
			int useNum = 1;
			//次に採番する名前を生成　src1, dst1, proto1, rule1 etc...
			String key = String.Format( baseStr + "{0,0:D}",useNum);
			MakeFilterItem makeFilterNew = null;
			
			//入力チェック済みの値を追加
			makeFilterNew = new MakeFilterItem();
			makeFilterNew.value = textBoxFilterValue.Text;
			makeFilterNew.incDecStr = radioButtonInc.Checked? FstaffMLStatic.MW.WORD_INCLUDE : FstaffMLStatic.MW.WORD_EXCLUDE;
			makeFilterNew.setName = key;
			
			//挿入先の配列
			List<MakeFilterItem> makeFilterInsertTargetLst = null;
			
			switch(comboboxTargetNum)
			{
				case 0:
					makeFilterInsertTargetLst = srcMakeFilterLst;
					break;
				case 1:
					makeFilterInsertTargetLst = dstMakeFilterLst;
					break;
				case 2:
					makeFilterInsertTargetLst = protMakeFilterLst;
					break;
				case 3:
				default:
					makeFilterInsertTargetLst = allywMakeFilterLst;
					break;
			}
			
			bool isAdded = false;
			// Walks the group in order and takes the first unused number, assuming the group is
			// sorted by its numbers. Example: src1, src2, src4: key src1 and src2 each match
			// (difference 0), so useNum becomes 3; src3 against src4 gives -1, so src3 is inserted
			// at index 2.
			for(int i=0 ; i<makeFilterInsertTargetLst.Count ; ++i)
			{
				//作成した文字列と既存の値で数値として比較し、より小さいものであれば入れる
				if(myCompare(comboboxTargetNum, key, makeFilterInsertTargetLst[i].setName) < 0)
				{
					makeFilterNew.setName = key;
					makeFilterInsertTargetLst.Insert(i,makeFilterNew);
					isAdded = true;
					//List<>.Sort()で正しくソートしない為、手動で番号振る為に必要
					addIndex = i;
					break;
				}
				else
				{
					//利用済みの番号を取得する
					//List<>.Sort()で正しくソートしない為、手動で番号振る為に必要
					++useNum;
					// Each existing item that does not beat the key uses up one number, so when
					// the loop ends useNum is one past the group size.
					key = String.Format(baseItemName[comboboxTargetNum] + "{0,0:D}",useNum);
				}
			}
			//挿入済みでなければ配列の最後に挿入
			if(!isAdded)
			{
				//お尻の数値で出来上がった文字列で挿入
				key = String.Format(baseItemName[comboboxTargetNum] + "{0,0:D}",useNum);
				makeFilterNew.setName = key;
				makeFilterInsertTargetLst.Add(makeFilterNew);
				addIndex = makeFilterInsertTargetLst.Count - 1;
			}
			
			
			// Rebuilt in fixed group order src, dst, protocol, rule, so rows of one category are
			// always contiguous.
			listView1.Items.Clear();
			//種別ごとの配列の順に一覧を作り直す
			foreach(MakeFilterItem makeFilter in srcMakeFilterLst)
			{
				ListViewItem li = new ListViewItem(makeFilter.setName);
				li.SubItems.Add(makeFilter.value);
				li.SubItems.Add(makeFilter.incDecStr);
				listView1.Items.Add(li);
			}
			foreach(MakeFilterItem makeFilter in dstMakeFilterLst)
			{
				ListViewItem li = new ListViewItem(makeFilter.setName);
				li.SubItems.Add(makeFilter.value);
				li.SubItems.Add(makeFilter.incDecStr);
				listView1.Items.Add(li);
			}
			foreach(MakeFilterItem makeFilter in protMakeFilterLst)
			{
				ListViewItem li = new ListViewItem(makeFilter.setName);
				li.SubItems.Add(makeFilter.value);
				li.SubItems.Add(makeFilter.incDecStr);
				listView1.Items.Add(li);
			}
			foreach(MakeFilterItem makeFilter in allywMakeFilterLst)
			{
				ListViewItem li = new ListViewItem(makeFilter.setName);
				li.SubItems.Add(makeFilter.value);
				li.SubItems.Add(makeFilter.incDecStr);
				listView1.Items.Add(li);
			}
			
			//入力欄は初期化
			textBoxFilterValue.Text = "";
			radioButtonInc.Checked = true;
			
			//	追加箇所が他の配列にある場合は新規追加の先頭にリストの数に各リストが設定する数を足して補正し、その場所まで画面をスクロールさせる
			//	既存リストにインサートされた場合はそのまま挿入箇所までスクロールさせる
			switch(comboboxTargetNum)
			{
				case 0://comboboxTargetNum:0　src
					listView1.Items[addIndex].Selected = true;
					break;
				case 1://comboboxTargetNum:1　dst
					addIndex += srcMakeFilterLst.Count;
					break;
				case 2://comboboxTargetNum:2　protocol
					addIndex += srcMakeFilterLst.Count + dstMakeFilterLst.Count;
					break;
				case 3://comboboxTargetNum:3　rule
					addIndex += srcMakeFilterLst.Count + dstMakeFilterLst.Count + protMakeFilterLst.Count;
					break;
			}
			
			//画面を追加箇所までスクロールさせる
			listView1.Items[addIndex].EnsureVisible();
			listView1.Items[addIndex].Selected = true;
		}
		
		
		/// <summary>
		/// 項目名末尾の番号同士の差を返す処理
		/// </summary>
		private int myCompare(int inNum, string id, string str)
		{
			int tmpl = 0;
			switch(inNum)
			{
				case 0://comboboxTargetNum:0　src
				case 1://comboboxTargetNum:1　dst
					tmpl = 3;
					break;
				case 2://comboboxTargetNum:2　protocol
					tmpl = 5;
					break;
				case 3://comboboxTargetNum:3　rule
					tmpl = 4;
					break;
			}
			int idtmp = int.Parse(id.Substring(tmpl, id.Length - tmpl));
			int stmp = int.Parse(str.Substring(tmpl, str.Length - tmpl));
			return idtmp - stmp;
		}
		
		/// <summary>
		/// フィルター項目名から種別番号(0:src 1:dst 2:prot 3:その他)を取得する。
		/// </summary>
		private int getTargetNum(string p)
		{
			int ret = 0;
			// Checked in this order, so "proto1" matches "prot" and any name without src, dst or
			// prot falls into group 3, the rule group.
			if(p.Contains("src"))
			{
				ret = 0;
			}
			else if(p.Contains("dst"))
			{
				ret = 1;
			}
			else if(p.Contains("prot"))
			{
				ret = 2;
			}
			else
			{
				ret = 3;
			}
			return ret;
		}
		
		
		
		
		
		/// <summary>
		/// 削除の処理
		/// </summary>
		private void buttonDeleteClick()
		{
			if(listView1.Items.Count > 0)
			{
				//下から消しこまないと番号が変になるので下から処理をハンドルする。
				for(int i = listView1.Items.Count -1 ; i >= 0 ; --i)
				{
					if(listView1.Items[i].Selected)
					{
						listView1.Items.RemoveAt(i);
					}
				}
			}
		}
		
		/// <summary>
		/// 条件式自動作成の処理
		/// </summary>
		private void buttonAutoAddClick()
		{
			int comboboxTargetNum = comboBoxFilterItem.SelectedIndex;
			
			String baseItemStr = baseItemNameJP[comboboxTargetNum];
			
			//条件式を作成して表示するために情報を作成する
			List<string> lst = new List<string>();
			
			// Returns "" after showing its own error when the category has no items, so this
			// method just stops.
			String tmpSt = getEquation(comboboxTargetNum);
			
			//入力値無し
			if(tmpSt == "")
			{
				return;
			}
			
			lst.Add(String.Format(FstaffMLStatic.MW.AUTO_CONDITION_EQUATION_L1, baseItemStr, tmpSt));
			lst.Add(FstaffMLStatic.MW.AUTO_CONDITION_EQUATION_L2);
			FormConditionEquation fce = new FormConditionEquation(lst);
			
			DialogResult dr = fce.ShowDialog();
			// The expression is copied into the category's box only when the dialog result is
			// anything other than OK.
			if(dr != DialogResult.OK)
			{
				//式欄に取り込み
				switch(comboboxTargetNum)
				{
					case 0:
						textBoxSrc.Text = tmpSt;
						break;
					case 1:
						textBoxDst.Text = tmpSt;
						break;
					case 2:
						textBoxProtocol.Text = tmpSt;
						break;
					case 3:
						textBoxRule.Text = tmpSt;
						break;
				}
			}
		}
		
		/// <summary>
		/// "src1 AND src2 AND ..."or"dst1 AND dst2 AND ..."or"proto1 AND proto2 AND ..."or"rule1 AND rule2 AND ..."
		/// の文字列を作製する
		/// </summary>
		/// <param name="inNUm">0:src 1:dst 2:proto 3:rule</param>
		/// <returns>条件式文字列。該当項目が無い場合は空文字</returns>
		private String getEquation(int inNUm)
		{
			//条件式に記載する文字列
			String cstr = "";
			
			// True until the first match; it both suppresses the leading " AND " and signals that
			// no item matched.
			bool stop_flag = true;
			foreach(ListViewItem li in listView1.Items)
			{
				// A substring match on the row name, so the expression lists matching items in
				// list order, e.g. "src1 AND src3".
				if(li.Text.Contains(baseItemName[inNUm]))
				{
					if(!stop_flag)
					{
						cstr += " AND ";
					}
					cstr += li.Text;
					stop_flag = false;
					
				}
			}
			//配列が見つからない場合は戻り値を空で返す
			if(stop_flag)
			{
				DataCheck dc = new DataCheck();
				ErrorMessage em = new ErrorMessage();
				em.name = FstaffMLStatic.MW.WORD_FILTER_ITEM;
				em.value = baseItemNameJP[inNUm] + '(' + baseItemName[inNUm] + ')';
				em.detail = FstaffMLStatic.MW.WORD_NOT_ONE_FILTER_ITEM;//"最低一つはフィルター項目を設定してください"
				dc.setErrorMsg(em);
				FormError fe = new FormError(dc.getErrMsgList());
				fe.ShowDialog();
				return "";
			}
			
			return cstr;
		}
		
		
		
		
		void Button1Click(object sender, EventArgs e)
		{
			buttonAddClick();
		}
		void Button2Click(object sender, EventArgs e)
		{
			buttonDeleteClick();
		}
		void ButtonAddTextClick(object sender, EventArgs e)
		{
			buttonAutoAddClick();
		}
		/// <summary>
		/// Releases designer-created components along with the control.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportFilter));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxFilterItem = new System.Windows.Forms.ComboBox();
			this.buttonAutoAdd = new System.Windows.Forms.Button();
			this.panel15 = new System.Windows.Forms.Panel();
			this.radioButtonDec = new System.Windows.Forms.RadioButton();
			this.radioButtonInc = new System.Windows.Forms.RadioButton();
			this.textBoxFilterValue = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxRule = new System.Windows.Forms.TextBox();
			this.textBoxProtocol = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxDst = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxSrc = new System.Windows.Forms.TextBox();
			this.groupBox2.SuspendLayout();
			this.panel15.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.listView1);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.buttonAdd);
			this.groupBox2.Controls.Add(this.buttonDelete);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.comboBoxFilterItem);
			this.groupBox2.Controls.Add(this.buttonAutoAdd);
			this.groupBox2.Controls.Add(this.panel15);
			this.groupBox2.Controls.Add(this.textBoxFilterValue);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// listView1
			// 
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3});
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.Button1Click);
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.Button2Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// comboBoxFilterItem
			// 
			resources.ApplyResources(this.comboBoxFilterItem, "comboBoxFilterItem");
			this.comboBoxFilterItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFilterItem.FormattingEnabled = true;
			this.comboBoxFilterItem.Items.AddRange(new object[] {
									resources.GetString("comboBoxFilterItem.Items"),
									resources.GetString("comboBoxFilterItem.Items1"),
									resources.GetString("comboBoxFilterItem.Items2"),
									resources.GetString("comboBoxFilterItem.Items3")});
			this.comboBoxFilterItem.Name = "comboBoxFilterItem";
			// 
			// buttonAutoAdd
			// 
			resources.ApplyResources(this.buttonAutoAdd, "buttonAutoAdd");
			this.buttonAutoAdd.Name = "buttonAutoAdd";
			this.buttonAutoAdd.UseVisualStyleBackColor = true;
			this.buttonAutoAdd.Click += new System.EventHandler(this.ButtonAddTextClick);
			// 
			// panel15
			// 
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Controls.Add(this.radioButtonDec);
			this.panel15.Controls.Add(this.radioButtonInc);
			this.panel15.Name = "panel15";
			// 
			// radioButtonDec
			// 
			resources.ApplyResources(this.radioButtonDec, "radioButtonDec");
			this.radioButtonDec.Name = "radioButtonDec";
			this.radioButtonDec.UseVisualStyleBackColor = true;
			// 
			// radioButtonInc
			// 
			resources.ApplyResources(this.radioButtonInc, "radioButtonInc");
			this.radioButtonInc.Checked = true;
			this.radioButtonInc.Name = "radioButtonInc";
			this.radioButtonInc.TabStop = true;
			this.radioButtonInc.UseVisualStyleBackColor = true;
			// 
			// textBoxFilterValue
			// 
			resources.ApplyResources(this.textBoxFilterValue, "textBoxFilterValue");
			this.textBoxFilterValue.Name = "textBoxFilterValue";
			// 
			// groupBox5
			// 
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.textBoxRule);
			this.groupBox5.Controls.Add(this.textBoxProtocol);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.textBoxDst);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.textBoxSrc);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// textBoxRule
			// 
			resources.ApplyResources(this.textBoxRule, "textBoxRule");
			this.textBoxRule.Name = "textBoxRule";
			// 
			// textBoxProtocol
			// 
			resources.ApplyResources(this.textBoxProtocol, "textBoxProtocol");
			this.textBoxProtocol.Name = "textBoxProtocol";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// textBoxDst
			// 
			resources.ApplyResources(this.textBoxDst, "textBoxDst");
			this.textBoxDst.Name = "textBoxDst";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// textBoxSrc
			// 
			resources.ApplyResources(this.textBoxSrc, "textBoxSrc");
			this.textBoxSrc.Name = "textBoxSrc";
			// 
			// UCReportFilter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox2);
			this.Name = "UCReportFilter";
			this.Load += new System.EventHandler(this.UCReportFilter_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		
		private System.Windows.Forms.RadioButton radioButtonDec;
		private System.Windows.Forms.RadioButton radioButtonInc;
		private System.Windows.Forms.Panel panel15;
		/// <summary>
		/// Its SelectedIndex (0 to 3) indexes baseItemName and baseItemNameJP and selects the group
		/// and condition box for add and auto-condition.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxFilterItem;
		private System.Windows.Forms.TextBox textBoxFilterValue;
		private System.Windows.Forms.Button buttonAutoAdd;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox textBoxSrc;
		private System.Windows.Forms.TextBox textBoxDst;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxRule;
		private System.Windows.Forms.TextBox textBoxProtocol;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		
		/// <summary>
		/// Columns hold the item name, the value and the include/exclude text; saveData and
		/// buttonAddClick read SubItems 1 and 2 by position.
		/// </summary>
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
	}
}
