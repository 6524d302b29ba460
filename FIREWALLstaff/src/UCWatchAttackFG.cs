/*
 * A settings panel for one of five attack-watch patterns (P1–P5). Each pattern maps to a slot 0–4
 * of the firewall data's attack-watch list. On construction the panel reshapes its grid and copies
 * the slot's filter rows and checkbox flags into the controls. The user edits the rows with add,
 * delete and up/down buttons, and per-cell validation checks each entry. saveData later reads the
 * grid and checkboxes back into a new data object and stores it in the same slot.
 */
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.IO;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	public partial class UCWatchAttackFG : UserControl
	{
	/// <summary>
	/// Holds the slot list that the load step reads from. The CSV export also uses its fwId as a
	/// folder name.
	/// </summary>
	public FirewallData firewallData;

		/// <summary>
		/// Chooses the slot: P1 through P5 map to indexes 0 through 4, in both load and save.
		/// </summary>
		private FstaffGui.ATTACK_PATTERN pattern;
		/// <summary>
		/// Passed to NotifyUtil.judgeNotifyType to decide whether the checkbox area is hidden.
		/// </summary>
		public OptionData optionData;

		/// <summary>
		/// The order matters here. Designer setup must run before InitializeComponent2 swaps the
		/// notify column, and that swap must happen before the load adds rows, so loaded rows get
		/// the combo-box column.
		/// </summary>
		public UCWatchAttackFG(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
		{
			this.firewallData = firewallData;
			this.pattern = pattern;
			this.optionData = optionData;
			this.InitializeComponent();
			this.InitializeComponent2();
			UCAttackWatchFGLoad();
		}
		/// <summary>
		/// Builds the layout only. It loads no data and leaves firewallData, optionData and pattern
		/// unset.
		/// </summary>
		public UCWatchAttackFG()
		{
			this.InitializeComponent();
			this.InitializeComponent2();
		}

		// UC表示初期化処理
		private void InitializeComponent2()
		{
			// CSVボタン非表示
			this.buttonCSV.Visible = false;

			// ランサムウェアアクセス防御で通知タイプがランサムウェアの場合
			if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
			{
				// groupBox3 holds both the attack and the signature checkbox groups, so this hides
				// every checkbox. Their saved values then stay whatever the load step set.
				this.groupBox3.Visible = false;
			}
			
			// コンボボックス初期化
			this.comboBoxAddPosition.SelectedIndex = 0;

			// 行ヘッダ表示
			dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);

			// セルのソートを無効
			foreach (DataGridViewColumn column in this.dataGridView1.Columns)
			{
				// Rows are addressed purely by index: row numbers are drawn from RowIndex and
				// up/down swap adjacent indexes. Turning off sorting keeps the on-screen order
				// equal to the order that saveData writes.
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// 通知カラムのみ上書きでプルダウンを作る
			DataGridViewComboBoxColumn column2 = new DataGridViewComboBoxColumn();
			// These two strings are the only values saveData maps back: JP_SURU becomes "Do" and
			// anything else becomes "Donot".
			column2.Items.Add(FstaffMLStatic.MW.JP_SURU);
			column2.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
			// Inserting at the old column's index keeps the notify column at position 3, which
			// save and load address by number. The old column is pushed to the next position and
			// then removed by its name. The new column gets its name only afterwards, so the
			// lookup by "ColumnNotify" finds only the old column.
			column2.DataPropertyName = "ColumnNotify";
			// 上書き前のカラム情報の位置へ挿入
			this.dataGridView1.Columns.Insert(this.dataGridView1.Columns["ColumnNotify"].Index, column2);
			// 古いカラム情報を削除
			this.dataGridView1.Columns.Remove("ColumnNotify");
			// 新規作成したカラム情報の名称付け
			column2.Name = FstaffMLStatic.MW.WORD_NOTIFY;
		}
		/// <summary>
		/// Only row-header cells of data rows qualify (column -1, row 0 or above). Column headers
		/// and the top-left corner keep their default painting.
		/// </summary>
		private void dataGridView1_CellPainting(System.Object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (e.ColumnIndex < 0 && e.RowIndex >= 0) {
				// Paints the normal header background first, then draws a 1-based row number on
				// top of it. For example, RowIndex 0 is shown as "1".
				e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				Rectangle rect = e.CellBounds;
				// Shrinks the rectangle by 2 pixels on each side so the right-aligned number does
				// not touch the cell border.
				rect.Inflate(-2, -2);
				//行番号を描画
				TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

				// Marks the cell as painted so the grid does not paint over the number.
				e.Handled = true;
			}
		}

		// 保存時データ作成処理
		public bool saveData(FirewallData fd, Control ctl)
		{
			// The row count comes from this control's grid, while cell values are read from ctl.
			// Both refer to the same grid when ctl is this control.
			UCWatchAttackFG uc = (UCWatchAttackFG)ctl;

			bool result = true;

			List<FilterData> list = new List<FilterData>();

			for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
			{
				// A cell whose Value is null leaves the matching FilterData field at its default.
				FilterData fdata = new FilterData();
				if (uc.dataGridView1[0, i].Value != null)
				{
					fdata.src = uc.dataGridView1[0, i].Value.ToString();
				}
				if (uc.dataGridView1[1,i].Value != null)
				{
					fdata.dst = uc.dataGridView1[1,i].Value.ToString();
				}
				if (uc.dataGridView1[2, i].Value != null)
				{
					fdata.name = uc.dataGridView1[2, i].Value.ToString();
				}
				if (uc.dataGridView1[3, i].Value != null)
				{
					// A null notify cell leaves active unset. Any non-null text other than JP_SURU
					// is saved as "Donot".
					if (uc.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
					{
						fdata.active = "Do";
					}
					else
					{
						fdata.active = "Donot";
					}
				}
				list.Add(fdata);
			}

			UCWatchAttackDataFG data = new UCWatchAttackDataFG();
			data.filterList = list;
			data.anoTcpSynFlood = this.checkBoxTcpSynFlood.Checked;
			data.anoTcpPortScan = this.checkBoxTcpPortScan.Checked;
			data.anoTcpSrcSession = this.checkBoxTcpSrcSession.Checked;
			data.anoTcpDstSession = this.checkBoxTcpDstSession.Checked;
			data.anoUdpFlood = this.checkBoxUdpFlood.Checked;
			data.anoUdpScan = this.checkBoxUdpScan.Checked;
			data.anoUdpSrcSession = this.checkBoxUdpSrcSession.Checked;
			data.anoUdpDstSession = this.checkBoxUdpDstSession.Checked;
			data.anoIcmpFlood = this.checkBoxIcmpFlood.Checked;
			data.anoIcmpSweep = this.checkBoxIcmpSweep.Checked;
			data.anoIcmpSrcSession = this.checkBoxIcmpSrcSession.Checked;
			data.anoIcmpDstSession = this.checkBoxIcmpDstSession.Checked;

			data.sigCritical = this.checkBoxCritical.Checked;
			data.sigHigh = this.checkBoxHigh.Checked;
			data.sigMedium = this.checkBoxMedium.Checked;
			data.sigLow = this.checkBoxLow.Checked;
			data.sigInfo = this.checkBoxInfo.Checked;

			// A pattern outside P1–P5 matches no case, so nothing is stored. The method still
			// returns true, as it does on every path.
			switch (pattern)
			{
				case FstaffGui.ATTACK_PATTERN.P1:
					fd.ucWatchAttackDataFGLst[0] = data;
					break;
				case FstaffGui.ATTACK_PATTERN.P2:
					fd.ucWatchAttackDataFGLst[1] = data;
					break;
				case FstaffGui.ATTACK_PATTERN.P3:
					fd.ucWatchAttackDataFGLst[2] = data;
					break;
				case FstaffGui.ATTACK_PATTERN.P4:
					fd.ucWatchAttackDataFGLst[3] = data;
					break;
				case FstaffGui.ATTACK_PATTERN.P5:
					fd.ucWatchAttackDataFGLst[4] = data;
					break;
			}

			return result;
		}

		// データロード処理
		private void UCAttackWatchFGLoad()
		{
			UCWatchAttackDataFG ucWatchAttackDataFG = null;
			switch (pattern)
			{
				case FstaffGui.ATTACK_PATTERN.P1:
					ucWatchAttackDataFG = firewallData.ucWatchAttackDataFGLst[0];
					break;
				case FstaffGui.ATTACK_PATTERN.P2:
					ucWatchAttackDataFG = firewallData.ucWatchAttackDataFGLst[1];
					break;
				case FstaffGui.ATTACK_PATTERN.P3:
					ucWatchAttackDataFG = firewallData.ucWatchAttackDataFGLst[2];
					break;
				case FstaffGui.ATTACK_PATTERN.P4:
					ucWatchAttackDataFG = firewallData.ucWatchAttackDataFGLst[3];
					break;
				case FstaffGui.ATTACK_PATTERN.P5:
					ucWatchAttackDataFG = firewallData.ucWatchAttackDataFGLst[4];
					break;
			}
			// An empty slot leaves the grid empty and every checkbox at its designer default.
			if (ucWatchAttackDataFG == null) { return; }

			List<FilterData> list = ucWatchAttackDataFG.filterList;

			// フィルタ
			if (list.Count == 0)
			{
				// With no rows, moving or deleting rows has nothing to act on, so those buttons
				// start disabled.
				this.buttonUp.Enabled = false;
				this.buttonDown.Enabled = false;
				this.buttonDelete.Enabled = false;
			}
			else
			{
				for (int i = 0; i < list.Count; i++)
				{
					int line = this.dataGridView1.Rows.Add();

					this.dataGridView1[0, line].Value = list[i].src;
					this.dataGridView1[1, line].Value = list[i].dst;
					this.dataGridView1[2, line].Value = list[i].name;

					// Any value other than "Do", including null, is shown as JP_SHINAI.
					if (list[i].active == "Do")
					{
						this.dataGridView1[3, line].Value = FstaffMLStatic.MW.JP_SURU;
					}
					else
					{
						this.dataGridView1[3, line].Value = FstaffMLStatic.MW.JP_SHINAI;
					}
				}

				//Up/Downボタンの状態を変更
				this.changeUpDownButtonStatus(0);

				//削除ボタンの状態を変更
				this.changeDeleteButtonStatus();
			}

			// Attack
			this.checkBoxTcpSynFlood.Checked = ucWatchAttackDataFG.anoTcpSynFlood;
			// The checkboxes are restored only when the slot exists, whether or not it has filter
			// rows.
			this.checkBoxTcpPortScan.Checked = ucWatchAttackDataFG.anoTcpPortScan;
			this.checkBoxTcpSrcSession.Checked = ucWatchAttackDataFG.anoTcpSrcSession;
			this.checkBoxTcpDstSession.Checked = ucWatchAttackDataFG.anoTcpDstSession;
			this.checkBoxUdpFlood.Checked = ucWatchAttackDataFG.anoUdpFlood;
			this.checkBoxUdpScan.Checked = ucWatchAttackDataFG.anoUdpScan;
			this.checkBoxUdpSrcSession.Checked = ucWatchAttackDataFG.anoUdpSrcSession;
			this.checkBoxUdpDstSession.Checked = ucWatchAttackDataFG.anoUdpDstSession;
			this.checkBoxIcmpFlood.Checked = ucWatchAttackDataFG.anoIcmpFlood;
			this.checkBoxIcmpSweep.Checked = ucWatchAttackDataFG.anoIcmpSweep;
			this.checkBoxIcmpSrcSession.Checked = ucWatchAttackDataFG.anoIcmpSrcSession;
			this.checkBoxIcmpDstSession.Checked = ucWatchAttackDataFG.anoIcmpDstSession;

			// Signature
			this.checkBoxCritical.Checked = ucWatchAttackDataFG.sigCritical;
			this.checkBoxHigh.Checked = ucWatchAttackDataFG.sigHigh;
			this.checkBoxMedium.Checked = ucWatchAttackDataFG.sigMedium;
			this.checkBoxLow.Checked = ucWatchAttackDataFG.sigLow;
			this.checkBoxInfo.Checked = ucWatchAttackDataFG.sigInfo;

		}

		private void UCAttackWatchFG_Load(object sender, EventArgs e)
		{
		}

		// 追加ボタンクリック時
		private void buttonAddClick()
		{
			// Positions 0 to 3 mean top, end, before the current row and after the current row.
			// These match the four resource strings loaded into the combo box.
			int  pos = this.comboBoxAddPosition.SelectedIndex;
			if(this.dataGridView1.CurrentCell != null)
			{	// 連動作で使用する対象データがある
				// For example, with three rows and row 1 current, position 2 inserts at index 1
				// and position 3 inserts at index 2.
				int line = this.dataGridView1.CurrentCell.RowIndex;
				switch(pos)
				{
					case 0: // 先頭
						this.dataGridView1.Rows.Insert(0,1);
						// New rows start as "*" in the source, destination and name columns, with
						// notification set to JP_SHINAI. The current cell then moves to the new
						// row.
						this.dataGridView1[0, 0].Value = "*";
						this.dataGridView1[1, 0].Value = "*";
						this.dataGridView1[2, 0].Value = "*";
						this.dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
						break;
					case 1: // 末尾
						this.dataGridView1.Rows.Add();
						this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
						break;
					case 2: // 前
						this.dataGridView1.Rows.Insert(line,1);
						this.dataGridView1[0, line].Value = "*";
						this.dataGridView1[1, line].Value = "*";
						this.dataGridView1[2, line].Value = "*";
						this.dataGridView1[3, line].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, line];
						break;
					case 3: // 後ろ
						this.dataGridView1.Rows.Insert(line + 1, 1);
						this.dataGridView1[0, line + 1].Value = "*";
						this.dataGridView1[1, line + 1].Value = "*";
						this.dataGridView1[2, line + 1].Value = "*";
						this.dataGridView1[3, line + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, line + 1];
						break;
				}
			}
			else
			{	// 対象データなし
				// With no current cell, only top and end have a defined position. Before and after
				// show an error dialog and return without adding a row.
				switch(pos)
				{
					case 0: // 先頭
						this.dataGridView1.Rows.Insert(0,1);
						this.dataGridView1[0, 0].Value = "*";
						this.dataGridView1[1, 0].Value = "*";
						this.dataGridView1[2, 0].Value = "*";
						this.dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
						break;
					case 1: // 末尾
						this.dataGridView1.Rows.Add();
						this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = "*";
						this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
						break;
					default: // 「先頭」「末尾」以外の時は処理しない
						ErrorMessage msg = new ErrorMessage();
						msg.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + ((int)this.pattern).ToString();
						msg.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;	// 行が選択されていません。
						msg.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;	// 連動作追加を行うには行を選択してください。
						List<ErrorMessage> list = new List<ErrorMessage>();
						list.Add(msg);
						FormError formError = new FormError(list);
						formError.ShowDialog();
						return;
				}
			}
			// Begins an edit on the new row's current cell and ends it at once, so the grid's
			// end-of-edit handling runs on it. The Delete button is then refreshed for the new row
			// count.
			this.dataGridView1.BeginEdit(true);
			dataGridView1.EndEdit();
			this.changeDeleteButtonStatus();
		}

		// 削除ボタンの状態変更
		private void changeDeleteButtonStatus()
		{
			int rows = this.dataGridView1.Rows.Count;
			// With 0 or 1 rows Delete is disabled, so the grid can never be emptied by deleting.
			// For example, 2 rows enable it, and after one is deleted the single remaining row
			// disables it again.
			if (rows == 0 || rows == 1)
			{
				this.buttonDelete.Enabled = false;
			}
			else
			{
				this.buttonDelete.Enabled = true;
			}
		}

		// CSVボタン
		private void buttonCSVClick()
		{
			// ファイル出力場所作成
			string folderName = this.firewallData.fwId;
			// Files go under the CSV base directory, in a subfolder named after fwId. The
			// subfolder is created if it is missing.
			string dirPath = FstaffUtil.getCsvBaseDirPath();
			string basePath = dirPath + Path.DirectorySeparatorChar + folderName;
			if (!Directory.Exists(basePath))
			{
				Directory.CreateDirectory(basePath);
			}

			// 保存ダイアログ情報取得(初期値上書き）
			SaveFileDialog saveFileDialog = FstaffUtil.SaveFileDialog(basePath);

			// ファイル保存ダイアログ
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding("UTF-8"));
				// Writes each row as double-quoted cells separated by commas and ending in CRLF. A
				// null cell becomes "". No header line is written.
				for (int i = 0; i <= (this.dataGridView1.Rows.Count - 1); i++)
				{
					for(int j = 0; j <= (this.dataGridView1.Columns.Count - 1); j++)
					{
						//出力データ
						StringBuilder sb = new StringBuilder();
						//""追加
						sb.Append("\"");
						//データ取得
						if (this.dataGridView1.Rows[i].Cells[j].Value != null)
						{
							sb.Append(this.dataGridView1.Rows[i].Cells[j].Value.ToString());
						}
						//""追加
						sb.Append("\"");

						//カンマ、改行の追加
						if (j < (this.dataGridView1.Columns.Count - 1))
						{
							sb.Append(",");
						}

						//データ書き込み
						sw.Write(sb.ToString());
					}
					sw.Write("\r\n");
				}
				sw.Close();
			}
		}

		// upボタンクリック
		private void buttonUpClick()
		{
			// Copies the current row's values, copies the row above into it, then writes the saved
			// values into the row above. This swaps the two rows, which relies on Up being
			// disabled at row 0.
			int line = this.dataGridView1.CurrentCell.RowIndex;
			string[] save = new string[this.dataGridView1.ColumnCount];

			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				save[i] = this.dataGridView1[i, line].Value.ToString();
			}
			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				this.dataGridView1[i, line].Value = this.dataGridView1[i, line - 1].Value;
			}
			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				this.dataGridView1[i, line - 1].Value = save[i];
			}
			// Moving the current cell up raises RowEnter, which recomputes the Up/Down buttons for
			// the new position.
			this.dataGridView1.CurrentCell = this.dataGridView1[0, line - 1];
		}

		// downボタンクリック
		private void buttonDownClick()
		{
			// This is the mirror image of the Up swap, done with the row below. It relies on Down
			// being disabled on the last row.
			int line = this.dataGridView1.CurrentCell.RowIndex;
			string[] save = new string[this.dataGridView1.ColumnCount];

			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				save[i] = this.dataGridView1[i, line].Value.ToString();
			}
			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				this.dataGridView1[i, line].Value = this.dataGridView1[i, line + 1].Value;
			}
			for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
			{
				this.dataGridView1[i, line + 1].Value = save[i];
			}
			this.dataGridView1.CurrentCell = this.dataGridView1[0, line + 1];
		}

		// Up/Downボタンの状態変更
		private void changeUpDownButtonStatus(int rowIndex)
		{
			int line = rowIndex;
			// Up is disabled on the first row and Down on the last. For example, with 4 rows,
			// index 3 enables Up only and index 1 enables both.
			if(rowIndex == 0)
			{
				this.buttonUp.Enabled = false;
			}
			else
			{
				this.buttonUp.Enabled = true;
			}
			if(line == this.dataGridView1.RowCount - 1)
			{
				this.buttonDown.Enabled = false;
			}
			else
			{
				this.buttonDown.Enabled = true;
			}
		}

		// delボタンクリック
		private void buttonDeleteClick()
		{
			//行を削除
			this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentCell.RowIndex);
			//削除ボタンの状態を変更
			this.changeDeleteButtonStatus();
		}

		// グリット編集終了時
		private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
		{
			// 初期値が入っていない場合は初期値を入れる
			if (this.dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
			{
				// A null or whitespace-only cell in any column is reset to the wildcard "*", so a
				// saved cell is not left blank.
				this.dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
			}
			else if (this.dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
			{
				this.dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
			}
		}

		// グリットバリデータ
		private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			bool result = true;
			DataCheck checkData = new DataCheck();

			switch (e.ColumnIndex)
			{
				case 0:
					// Source and destination are checked with DataCheck's wildcard/CIDR address
					// rule, and the name is limited to 255 characters. The notify column is not
					// checked.
					result &= checkData.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);
					break;
				case 1:
					result &= checkData.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);
					break;
				case 2:
					result &= checkData.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
					break;
			}

			if (!result)
			{
				FormError formError = new FormError(checkData.getErrMsgList());
				formError.ShowDialog();
				// 入力値の破棄を行って編集前の状態に戻るように
				dataGridView1.CancelEdit();

				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The button and grid handlers that follow pass straight through to the matching private
		/// methods.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			this.buttonAddClick();
		}

		private void buttonCSV_Click(object sender, EventArgs e)
		{
			this.buttonCSVClick();
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			this.buttonUpClick();
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			this.buttonDownClick();
		}

		private void buttonDel_Click(object sender, EventArgs e)
		{
			this.buttonDeleteClick();
		}

		private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Keeps the Up/Down buttons in step with whichever row becomes current, whether by
			// click or by code.
			changeUpDownButtonStatus(e.RowIndex);
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			this.dataGridView1CellEndEdit(e);
		}

		private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			this.dataGridView1CellValidating(sender, e);
		}
	}



	partial class UCWatchAttackFG
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxFilter;
		private System.Windows.Forms.Button buttonCSV;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Holds four items, read from resources, whose indexes 0 to 3 are the insert positions
		/// handled in buttonAddClick.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxAddPosition;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBoxTcpSrcSession;
		private System.Windows.Forms.CheckBox checkBoxIcmpSweep;
		private System.Windows.Forms.CheckBox checkBoxIcmpSrcSession;
		private System.Windows.Forms.CheckBox checkBoxTcpSynFlood;
		private System.Windows.Forms.CheckBox checkBoxIcmpFlood;
		private System.Windows.Forms.CheckBox checkBoxTcpPortScan;
		private System.Windows.Forms.CheckBox checkBoxIcmpDstSession;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBoxCritical;
		private System.Windows.Forms.CheckBox checkBoxUdpFlood;
		private System.Windows.Forms.CheckBox checkBoxTcpDstSession;
		private System.Windows.Forms.CheckBox checkBoxInfo;
		private System.Windows.Forms.CheckBox checkBoxLow;
		private System.Windows.Forms.CheckBox checkBoxMedium;
		private System.Windows.Forms.CheckBox checkBoxHigh;
		private System.Windows.Forms.CheckBox checkBoxUdpSrcSession;
		private System.Windows.Forms.CheckBox checkBoxUdpScan;
		private System.Windows.Forms.CheckBox checkBoxUdpDstSession;
		/// <summary>
		/// Holds groupBox1 (the twelve attack checkboxes) and groupBox2 (the five signature
		/// checkboxes), so hiding it hides them all.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// These four columns are added in this order, which gives the numeric indexes 0 to 3 used
		/// by save, load and validation.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSrc;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDst;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAttack;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNotify;
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The nested components are disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchAttackFG));
			this.groupBoxFilter = new System.Windows.Forms.GroupBox();
			this.buttonCSV = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxAddPosition = new System.Windows.Forms.ComboBox();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ColumnSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAttack = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNotify = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxUdpDstSession = new System.Windows.Forms.CheckBox();
			this.checkBoxUdpSrcSession = new System.Windows.Forms.CheckBox();
			this.checkBoxUdpScan = new System.Windows.Forms.CheckBox();
			this.checkBoxUdpFlood = new System.Windows.Forms.CheckBox();
			this.checkBoxTcpDstSession = new System.Windows.Forms.CheckBox();
			this.checkBoxTcpSrcSession = new System.Windows.Forms.CheckBox();
			this.checkBoxIcmpSweep = new System.Windows.Forms.CheckBox();
			this.checkBoxIcmpSrcSession = new System.Windows.Forms.CheckBox();
			this.checkBoxTcpSynFlood = new System.Windows.Forms.CheckBox();
			this.checkBoxIcmpFlood = new System.Windows.Forms.CheckBox();
			this.checkBoxTcpPortScan = new System.Windows.Forms.CheckBox();
			this.checkBoxIcmpDstSession = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxInfo = new System.Windows.Forms.CheckBox();
			this.checkBoxLow = new System.Windows.Forms.CheckBox();
			this.checkBoxMedium = new System.Windows.Forms.CheckBox();
			this.checkBoxHigh = new System.Windows.Forms.CheckBox();
			this.checkBoxCritical = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBoxFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxFilter
			// 
			resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
			this.groupBoxFilter.Controls.Add(this.buttonCSV);
			this.groupBoxFilter.Controls.Add(this.buttonDown);
			this.groupBoxFilter.Controls.Add(this.buttonUp);
			this.groupBoxFilter.Controls.Add(this.label2);
			this.groupBoxFilter.Controls.Add(this.comboBoxAddPosition);
			this.groupBoxFilter.Controls.Add(this.buttonDelete);
			this.groupBoxFilter.Controls.Add(this.dataGridView1);
			this.groupBoxFilter.Controls.Add(this.buttonAdd);
			this.groupBoxFilter.Name = "groupBoxFilter";
			this.groupBoxFilter.TabStop = false;
			// 
			// buttonCSV
			// 
			resources.ApplyResources(this.buttonCSV, "buttonCSV");
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.UseVisualStyleBackColor = true;
			this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
			// 
			// buttonDown
			// 
			resources.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			resources.ApplyResources(this.buttonUp, "buttonUp");
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// comboBoxAddPosition
			// 
			resources.ApplyResources(this.comboBoxAddPosition, "comboBoxAddPosition");
			this.comboBoxAddPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAddPosition.FormattingEnabled = true;
			this.comboBoxAddPosition.Items.AddRange(new object[] {
			resources.GetString("comboBoxAddPosition.Items"),
			resources.GetString("comboBoxAddPosition.Items1"),
			resources.GetString("comboBoxAddPosition.Items2"),
			resources.GetString("comboBoxAddPosition.Items3")});
			this.comboBoxAddPosition.Name = "comboBoxAddPosition";
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDel_Click);
			// 
			// dataGridView1
			// 
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnSrc,
			this.ColumnDst,
			this.ColumnAttack,
			this.ColumnNotify});
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
			this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
			// 
			// ColumnSrc
			// 
			resources.ApplyResources(this.ColumnSrc, "ColumnSrc");
			this.ColumnSrc.Name = "ColumnSrc";
			// 
			// ColumnDst
			// 
			resources.ApplyResources(this.ColumnDst, "ColumnDst");
			this.ColumnDst.Name = "ColumnDst";
			// 
			// ColumnAttack
			// 
			resources.ApplyResources(this.ColumnAttack, "ColumnAttack");
			this.ColumnAttack.Name = "ColumnAttack";
			// 
			// ColumnNotify
			// 
			resources.ApplyResources(this.ColumnNotify, "ColumnNotify");
			this.ColumnNotify.Name = "ColumnNotify";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.checkBoxUdpDstSession);
			this.groupBox1.Controls.Add(this.checkBoxUdpSrcSession);
			this.groupBox1.Controls.Add(this.checkBoxUdpScan);
			this.groupBox1.Controls.Add(this.checkBoxUdpFlood);
			this.groupBox1.Controls.Add(this.checkBoxTcpDstSession);
			this.groupBox1.Controls.Add(this.checkBoxTcpSrcSession);
			this.groupBox1.Controls.Add(this.checkBoxIcmpSweep);
			this.groupBox1.Controls.Add(this.checkBoxIcmpSrcSession);
			this.groupBox1.Controls.Add(this.checkBoxTcpSynFlood);
			this.groupBox1.Controls.Add(this.checkBoxIcmpFlood);
			this.groupBox1.Controls.Add(this.checkBoxTcpPortScan);
			this.groupBox1.Controls.Add(this.checkBoxIcmpDstSession);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// checkBoxUdpDstSession
			// 
			resources.ApplyResources(this.checkBoxUdpDstSession, "checkBoxUdpDstSession");
			this.checkBoxUdpDstSession.Name = "checkBoxUdpDstSession";
			this.checkBoxUdpDstSession.UseVisualStyleBackColor = true;
			// 
			// checkBoxUdpSrcSession
			// 
			resources.ApplyResources(this.checkBoxUdpSrcSession, "checkBoxUdpSrcSession");
			this.checkBoxUdpSrcSession.Name = "checkBoxUdpSrcSession";
			this.checkBoxUdpSrcSession.UseVisualStyleBackColor = true;
			// 
			// checkBoxUdpScan
			// 
			resources.ApplyResources(this.checkBoxUdpScan, "checkBoxUdpScan");
			this.checkBoxUdpScan.Name = "checkBoxUdpScan";
			this.checkBoxUdpScan.UseVisualStyleBackColor = true;
			// 
			// checkBoxUdpFlood
			// 
			resources.ApplyResources(this.checkBoxUdpFlood, "checkBoxUdpFlood");
			this.checkBoxUdpFlood.Name = "checkBoxUdpFlood";
			this.checkBoxUdpFlood.UseVisualStyleBackColor = true;
			// 
			// checkBoxTcpDstSession
			// 
			resources.ApplyResources(this.checkBoxTcpDstSession, "checkBoxTcpDstSession");
			this.checkBoxTcpDstSession.Name = "checkBoxTcpDstSession";
			this.checkBoxTcpDstSession.UseVisualStyleBackColor = true;
			// 
			// checkBoxTcpSrcSession
			// 
			resources.ApplyResources(this.checkBoxTcpSrcSession, "checkBoxTcpSrcSession");
			this.checkBoxTcpSrcSession.Name = "checkBoxTcpSrcSession";
			this.checkBoxTcpSrcSession.UseVisualStyleBackColor = true;
			// 
			// checkBoxIcmpSweep
			// 
			resources.ApplyResources(this.checkBoxIcmpSweep, "checkBoxIcmpSweep");
			this.checkBoxIcmpSweep.Name = "checkBoxIcmpSweep";
			this.checkBoxIcmpSweep.UseVisualStyleBackColor = true;
			// 
			// checkBoxIcmpSrcSession
			// 
			resources.ApplyResources(this.checkBoxIcmpSrcSession, "checkBoxIcmpSrcSession");
			this.checkBoxIcmpSrcSession.Name = "checkBoxIcmpSrcSession";
			this.checkBoxIcmpSrcSession.UseVisualStyleBackColor = true;
			// 
			// checkBoxTcpSynFlood
			// 
			resources.ApplyResources(this.checkBoxTcpSynFlood, "checkBoxTcpSynFlood");
			this.checkBoxTcpSynFlood.Name = "checkBoxTcpSynFlood";
			this.checkBoxTcpSynFlood.UseVisualStyleBackColor = true;
			// 
			// checkBoxIcmpFlood
			// 
			resources.ApplyResources(this.checkBoxIcmpFlood, "checkBoxIcmpFlood");
			this.checkBoxIcmpFlood.Name = "checkBoxIcmpFlood";
			this.checkBoxIcmpFlood.UseVisualStyleBackColor = true;
			// 
			// checkBoxTcpPortScan
			// 
			resources.ApplyResources(this.checkBoxTcpPortScan, "checkBoxTcpPortScan");
			this.checkBoxTcpPortScan.Name = "checkBoxTcpPortScan";
			this.checkBoxTcpPortScan.UseVisualStyleBackColor = true;
			// 
			// checkBoxIcmpDstSession
			// 
			resources.ApplyResources(this.checkBoxIcmpDstSession, "checkBoxIcmpDstSession");
			this.checkBoxIcmpDstSession.Name = "checkBoxIcmpDstSession";
			this.checkBoxIcmpDstSession.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.checkBoxInfo);
			this.groupBox2.Controls.Add(this.checkBoxLow);
			this.groupBox2.Controls.Add(this.checkBoxMedium);
			this.groupBox2.Controls.Add(this.checkBoxHigh);
			this.groupBox2.Controls.Add(this.checkBoxCritical);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// checkBoxInfo
			// 
			resources.ApplyResources(this.checkBoxInfo, "checkBoxInfo");
			this.checkBoxInfo.Name = "checkBoxInfo";
			this.checkBoxInfo.UseVisualStyleBackColor = true;
			// 
			// checkBoxLow
			// 
			resources.ApplyResources(this.checkBoxLow, "checkBoxLow");
			this.checkBoxLow.Name = "checkBoxLow";
			this.checkBoxLow.UseVisualStyleBackColor = true;
			// 
			// checkBoxMedium
			// 
			resources.ApplyResources(this.checkBoxMedium, "checkBoxMedium");
			this.checkBoxMedium.Name = "checkBoxMedium";
			this.checkBoxMedium.UseVisualStyleBackColor = true;
			// 
			// checkBoxHigh
			// 
			resources.ApplyResources(this.checkBoxHigh, "checkBoxHigh");
			this.checkBoxHigh.Name = "checkBoxHigh";
			this.checkBoxHigh.UseVisualStyleBackColor = true;
			// 
			// checkBoxCritical
			// 
			resources.ApplyResources(this.checkBoxCritical, "checkBoxCritical");
			this.checkBoxCritical.Name = "checkBoxCritical";
			this.checkBoxCritical.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.groupBox2);
			this.groupBox3.Controls.Add(this.groupBox1);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBoxFilter);
			this.Name = "UCWatchAttackFG";
			this.Load += new System.EventHandler(this.UCAttackWatchFG_Load);
			this.groupBoxFilter.ResumeLayout(false);
			this.groupBoxFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
