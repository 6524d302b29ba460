/*
 * Edits six numbered "other connection" slots for the list that the connection type picks. Each
 * slot has an on/off check box, a multi-line protocol/port list and a report name. The constructor
 * fills the slots from the list. saveData checks the report names of the checked slots and, when
 * all pass, replaces the list with six new entries numbered 1 to 6. A failed check shows FormError
 * and keeps the form open, and Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;


namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// 「その他の通信」の設定を行なうフォーム。
	/// 許可した通信のレポート(NorCon)では ucReportItemNormalData.otherConLst を、
	/// UTM・遮断した通信のレポート(DnyCon)では ucReportItemSecurityData.otherDnyLst を編集する。
	/// </summary>
	public class FormOtherConnection : System.Windows.Forms.Form
	{
		/// <summary>
		/// 枠の数。レポート項目のその他の通信1～6(CON_1～6 / DNY_1～6)と同じ。
		/// </summary>
		private const int SLOT_COUNT = 6;

		/// <summary>
		/// FstaffGuiと共通のクラス
		/// </summary>
		public FirewallData firewallData;
		public OptionData optionData;
		/// <summary>
		/// タイプ　許可した通信(NorCon)、遮断した通信(DnyCon)
		/// </summary>
		FstaffGui.OTHER_CONNECTION_TYPE type;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonYes;
		private System.Windows.Forms.Button buttonNo;
		// 枠ごとのコントロール。添字 i が num = i + 1 の枠になる。
		private System.Windows.Forms.GroupBox[] gbCon = new System.Windows.Forms.GroupBox[SLOT_COUNT];
		private System.Windows.Forms.CheckBox[] checkBoxCon = new System.Windows.Forms.CheckBox[SLOT_COUNT];
		private System.Windows.Forms.Panel[] panelCon = new System.Windows.Forms.Panel[SLOT_COUNT];
		private System.Windows.Forms.TextBox[] textBoxPrt = new System.Windows.Forms.TextBox[SLOT_COUNT];
		private System.Windows.Forms.TextBox[] textBoxRep = new System.Windows.Forms.TextBox[SLOT_COUNT];

		public FormOtherConnection(FirewallData firewallData, FstaffGui.OTHER_CONNECTION_TYPE type, OptionData optionData)
		{
			this.type = type;
			this.InitializeComponent();
			//FormのInitializeComponentでフォームチェンジ機能をＯＦＦにしているのでここで色を設定
			if(FstaffCommonStatic.isFormColorChange) {
				this.BackColor = FstaffCommonStatic.formBackColorRGB;
			}
			this.ActiveControl = this.buttonNo;
			this.firewallData = firewallData;
			this.optionData = optionData;

			// firewallData must be assigned before this loop, because getOtherConLst reads from
			// it. When two entries share a num, the later one wins. Slots with no entry stay
			// unchecked and empty.
			foreach(OtherConnection r in this.getOtherConLst()) {
				// Stored entries are numbered 1 to 6; any other number is ignored.
				int i = r.num - 1;
				if(i < 0 || i >= SLOT_COUNT) {
					continue;
				}
				// Setting Checked fires checkBoxConCheckedChanged, which re-syncs every panel, and
				// the panel is also set directly here.
				this.panelCon[i].Enabled = this.checkBoxCon[i].Checked = r.isCheck;
				// Stored ports appear one per line, joined with CRLF for the multi-line text box.
				this.textBoxPrt[i].Text = FstaffUtil.listToString(r.prtLst, "\r\n");
				this.textBoxRep[i].Text = r.repName;
			}
		}
		/// <summary>
		/// タイプに応じた「その他の通信」のリスト
		/// </summary>
		List<OtherConnection> getOtherConLst()
		{
			if(type == FstaffGui.OTHER_CONNECTION_TYPE.DnyCon) {
				return firewallData.ucReportItemSecurityData.otherDnyLst;
			}
			return firewallData.ucReportItemNormalData.otherConLst;
		}
		/// <summary>
		/// (OK)ボタンが押された
		/// </summary>
		void buttonOkClick()
		{
			if(this.saveData()) {
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}
		//================================================================================
		// (キャンセル)ボタンが押された
		//--------------------------------------------------------------------------------
		void buttonCancelClick()
		{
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
			bool ret = true;
			DataCheck check = new DataCheck();
			for(int i = 0; i < SLOT_COUNT; i++) {
				if(this.checkBoxCon[i].Checked) {
					// Because of &=, checking goes on after a failure, so the errors from every
					// checked slot end up in one FormError list. Unchecked slots are skipped
					// whatever their name holds. Each check gets the bounds 1 and 25.
					ret &= check.checkMinMaxStrings(this.textBoxRep[i].Text, this.getErrMsg(i + 1), 1, 25);
				}
			}
			if(!ret) {
				FormError fe = new FormError(check.getErrMsgList());
				fe.ShowDialog();
				// Returning false writes nothing and leaves the form open, because buttonOkClick
				// closes only on success.
				return ret;
			}
			List<OtherConnection> saveList = new List<OtherConnection>();
			// All six slots are always saved, including switched-off ones, so their ports and
			// names are kept.
			for(int i = 0; i < SLOT_COUNT; i++) {
				OtherConnection other = new OtherConnection();
				other.isCheck = this.checkBoxCon[i].Checked;
				other.num = i + 1;
				// Port lines are trimmed and blank lines dropped. For example, "tcp/80", "",
				// " tcp/443 " is saved as ["tcp/80", "tcp/443"].
				List<string> lstPrt = new List<string>();
				for(int lineIdx = 0; lineIdx < this.textBoxPrt[i].Lines.Length; lineIdx++) {
					string line = this.textBoxPrt[i].Lines[lineIdx].Trim();
					if(line != null && line.Length > 0) {
						lstPrt.Add(line);
					}
				}
				other.prtLst = lstPrt;
				other.repName = this.textBoxRep[i].Text;
				saveList.Add(other);
			}
			// The whole list is replaced, so a stored entry numbered outside 1 to 6 is dropped on
			// save.
			if(type == FstaffGui.OTHER_CONNECTION_TYPE.DnyCon) {
				firewallData.ucReportItemSecurityData.otherDnyLst = saveList;
			} else {
				firewallData.ucReportItemNormalData.otherConLst = saveList;
			}
			return ret;
		}
		//================================================================================
		//	エラーメッセージを取得
		//--------------------------------------------------------------------------------
		//	@param		num			枠のNO(1～6)
		//	@return 	エラーメッセージの項目名
		//--------------------------------------------------------------------------------
		string getErrMsg(int num)
		{
			// For slot 2, the item name is getSlotTitle(2), then " -  ", then the report-label
			// word.
			return this.getSlotTitle(num) + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
		}
		/// <summary>
		/// 枠の表示名。例:「その他の通信1」
		/// </summary>
		string getSlotTitle(int num)
		{
			return FstaffMLStatic.MW.WORD_OTHER + FstaffMLStatic.MW.JP_NO + FstaffMLStatic.MW.WORD_CONNECTION_JP + num.ToString();
		}
		/// <summary>
		/// チェックボックスの値が変更されたのでパネルをチェックの状態に応じて
		/// 有効か無効にする
		/// </summary>
		void checkBoxConCheckedChanged(object sender, System.EventArgs e)
		{
			// Any check box change re-syncs all six panels, so one handler serves every slot
			// without looking at sender.
			for(int i = 0; i < SLOT_COUNT; i++) {
				this.panelCon[i].Enabled = this.checkBoxCon[i].Checked;
			}
		}
		void buttonOk_Click(object sender, System.EventArgs e)
		{
			this.buttonOkClick();
		}
		void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.buttonCancelClick();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the six slots in a loop, two columns by three rows. Index i goes to column i %
		/// 2 and row i / 2, so i = 3 lands at (312, 162). Panels start disabled until the
		/// constructor loads the stored check state. buttonYes acts as OK and buttonNo as Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonYes = new System.Windows.Forms.Button();
			this.buttonNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// gbCon1 - gbCon6 : 2列3段に並べる
			// 
			for(int i = 0; i < SLOT_COUNT; i++) {
				this.gbCon[i] = new System.Windows.Forms.GroupBox();
				this.checkBoxCon[i] = new System.Windows.Forms.CheckBox();
				this.panelCon[i] = new System.Windows.Forms.Panel();
				this.textBoxPrt[i] = new System.Windows.Forms.TextBox();
				this.textBoxRep[i] = new System.Windows.Forms.TextBox();
				System.Windows.Forms.Label labelPrt = new System.Windows.Forms.Label();
				System.Windows.Forms.Label labelRep = new System.Windows.Forms.Label();

				this.gbCon[i].Location = new System.Drawing.Point(12 + (i % 2) * 300, 12 + (i / 2) * 150);
				this.gbCon[i].Name = "gbCon" + (i + 1);
				this.gbCon[i].Size = new System.Drawing.Size(290, 142);
				this.gbCon[i].TabIndex = i;
				this.gbCon[i].TabStop = false;

				this.checkBoxCon[i].AutoSize = true;
				this.checkBoxCon[i].Location = new System.Drawing.Point(8, 0);
				this.checkBoxCon[i].Name = "checkBox" + (i + 1);
				this.checkBoxCon[i].TabIndex = 0;
				this.checkBoxCon[i].Text = this.getSlotTitle(i + 1);
				this.checkBoxCon[i].UseVisualStyleBackColor = true;
				this.checkBoxCon[i].CheckedChanged += new System.EventHandler(this.checkBoxConCheckedChanged);

				this.panelCon[i].Enabled = false;
				this.panelCon[i].Location = new System.Drawing.Point(6, 18);
				this.panelCon[i].Name = "panel" + (i + 1);
				this.panelCon[i].Size = new System.Drawing.Size(278, 118);
				this.panelCon[i].TabIndex = 1;

				labelPrt.AutoSize = true;
				labelPrt.Location = new System.Drawing.Point(3, 6);
				labelPrt.Text = FstaffMLStatic.MW.WORD_PROTOCOL + "/" + FstaffMLStatic.MW.WORD_PORT + " :";

				this.textBoxPrt[i].Location = new System.Drawing.Point(100, 3);
				this.textBoxPrt[i].Multiline = true;
				this.textBoxPrt[i].Name = "textBox" + (i + 1) + "Prt";
				this.textBoxPrt[i].ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
				this.textBoxPrt[i].Size = new System.Drawing.Size(172, 80);
				this.textBoxPrt[i].TabIndex = 0;

				labelRep.AutoSize = true;
				labelRep.Location = new System.Drawing.Point(3, 93);
				labelRep.Text = FstaffMLStatic.MW.WORD_REPORT_INDICATION + " :";

				this.textBoxRep[i].Location = new System.Drawing.Point(100, 90);
				this.textBoxRep[i].Name = "textBox" + (i + 1) + "Rep";
				this.textBoxRep[i].Size = new System.Drawing.Size(172, 19);
				this.textBoxRep[i].TabIndex = 1;

				this.panelCon[i].Controls.Add(labelPrt);
				this.panelCon[i].Controls.Add(this.textBoxPrt[i]);
				this.panelCon[i].Controls.Add(labelRep);
				this.panelCon[i].Controls.Add(this.textBoxRep[i]);
				this.gbCon[i].Controls.Add(this.checkBoxCon[i]);
				this.gbCon[i].Controls.Add(this.panelCon[i]);
				this.Controls.Add(this.gbCon[i]);
			}
			// 
			// buttonYes
			// 
			this.buttonYes.Location = new System.Drawing.Point(446, 464);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.Size = new System.Drawing.Size(75, 23);
			this.buttonYes.TabIndex = 10;
			this.buttonYes.Text = "OK";
			this.buttonYes.UseVisualStyleBackColor = true;
			this.buttonYes.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonNo
			// 
			this.buttonNo.Location = new System.Drawing.Point(527, 464);
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.Size = new System.Drawing.Size(75, 23);
			this.buttonNo.TabIndex = 11;
			this.buttonNo.Text = FstaffMLStatic.MW.WORD_CANCEL;
			this.buttonNo.UseVisualStyleBackColor = true;
			this.buttonNo.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormOtherConnection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 499);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.buttonNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOtherConnection";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = FstaffMLStatic.MW.WORD_OTHER + FstaffMLStatic.MW.JP_NO + FstaffMLStatic.MW.WORD_CONNECTION_JP;
			this.ResumeLayout(false);
		}
	}
}
