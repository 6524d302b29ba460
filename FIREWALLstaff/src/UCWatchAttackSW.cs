/*
 * Edits one of five attack-watch settings held in FirewallData: a grid of source, destination,
 * pattern-name and notify rows, plus attack-type and IDS/IPS level checkboxes. The constructor's
 * pattern picks the slot in ucWatchAttackDataSWLst (P1 to P5 map to indexes 0 to 4).
 * UCAttackWatchSWLoad copies that slot into the controls, and saveData builds a new
 * UCWatchAttackDataSW from them and stores it back in the same slot. Construction order matters:
 * the designer controls are built first, then InitializeComponent2 adjusts them, and only then is
 * the slot loaded. Each grid cell is checked as it is edited, blank cells become "*", and the Add,
 * Up, Down and Delete buttons reorder rows while their enabled state follows the current row and
 * the row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
	public class UCWatchAttackSW : UserControl {
		///<summary> FirewallData </summary>
		public FirewallData firewallData;

		///<summary> 表示する検出パターン </summary>
		private FstaffGui.ATTACK_PATTERN pattern;

		///<summary> OptionData </summary>
		public OptionData optionData; // V2.0.0.7

		///<summary> 
		/// 必ずメソッドInitializeComponentの上に定義する。
		/// メソッド定義で使用される変数
		///</summary>
		private IContainer components;

		#region コントロール宣言
		/// <summary>
		/// Holds groupBox1 and the IDS and IPS level groups. InitializeComponent2 hides it under
		/// the new notify type, but saveData still reads every checkbox inside it.
		/// </summary>
		private GroupBox groupBox6;
		private GroupBox groupBox1;
		private CheckBox cbInKillerAttack;
		private CheckBox cbPortScan;
		private CheckBox cbNetBusAttack;
		private CheckBox cbIPSpoof;
		private CheckBox cbFTPPASVResponse;
		private CheckBox cbBackOrificeAttack;
		private CheckBox cbLandAttack;
		private CheckBox cbRipperAttack;
		private CheckBox cbNetSpyAttack;
		private CheckBox cbPriorityAttack;
		private CheckBox cbSpankAttack;
		private CheckBox cbTCPNULLScan;
		private CheckBox cbTCPXMASScan;
		private CheckBox cbTCPFINScan;
		private CheckBox cbPingofDeath;
		private CheckBox cbStrikerAttack;
		private CheckBox cbSmurfAttack;
		private CheckBox cbEMailFragments;
		private CheckBox cbSYNFloodAttack;
		private CheckBox cbFTPPortBounceAttack;
		private CheckBox cbSennaSpyAttack;
		private CheckBox cbSubSevenAttack;
		private GroupBox gbInvasionIds;
		private CheckBox cbInvasionIdsLow;
		private CheckBox cbInvasionIdsMid;
		private CheckBox cbInvasionIdsHigh;
		private GroupBox gbInvasionIps;
		private CheckBox cbInvasionIpsLow;
		private CheckBox cbInvasionIpsMid;
		private CheckBox cbInvasionIpsHigh;
		private GroupBox groupBoxFilter;
		private Button buttonDown;
		private Button buttonUp;
		private Label label2;
		/// <summary>
		/// The four designer items are, in order, the choices 0 to 3 that buttonAddClick switches
		/// on: top, end, above the current row and below it.
		/// </summary>
		private ComboBox comboBoxAddPosition;
		private Button buttonDelete;
		/// <summary>
		/// Cells are read and written by column index: 0 source, 1 destination, 2 pattern name, 3
		/// notify. AllowUserToAddRows is false, so Rows.Count counts only real rows and Count - 1
		/// is the last data row.
		/// </summary>
		private DataGridView dataGridView1;
		private Button buttonAdd;
		private DataGridViewTextBoxColumn ColumnSrc;
		private DataGridViewTextBoxColumn ColumnDst;
		private DataGridViewTextBoxColumn ColumnAttack;
		/// <summary>
		/// InitializeComponent2 replaces this text column with a drop-down column at the same
		/// index, so this field no longer refers to a column in the grid.
		/// </summary>
		private DataGridViewTextBoxColumn ColumnNotify;
		#endregion
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="firewallData"></param>
		/// <param name="optionData"></param>
		/// <param name="pattern"></param>
		public UCWatchAttackSW(
				FirewallData firewallData, 
				OptionData optionData, 
				FstaffGui.ATTACK_PATTERN pattern) {
			// The fields are set before the two initialisers because InitializeComponent2 reads
			// optionData, and UCAttackWatchSWLoad reads firewallData and pattern.
			this.firewallData = firewallData;
			this.optionData = optionData;
			this.pattern = pattern;

			InitializeComponent();
			InitializeComponent2();
			UCAttackWatchSWLoad();
		}

		/// <summary>
		/// Leaves firewallData, optionData and pattern at their defaults and loads no slot.
		/// optionData is passed to NotifyUtil.judgeNotifyType as null.
		/// </summary>
		public UCWatchAttackSW() {
			InitializeComponent();
			InitializeComponent2();
		}

		/// <summary>
		/// コンポーネント入力処理
		/// </summary>
		private void InitializeComponent2() {
			//------------------------------
			// コンポーネントの値を設定や、イベント処理の紐付けを行う。
			//------------------------------
			
			if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify) {
				// グループボックスを消す
				groupBox6.Visible = false;
			}

			// 追加位置のコンボボックス値を先頭に設定する
			comboBoxAddPosition.SelectedIndex = 0;

			// ローカルデータグリッド動的行カウント
			dataGridView1.CellPainting += dataGridView1_CellPainting;

			// DataGridView カラムのソートを禁止する
			foreach(DataGridViewColumn dataGridViewColumn in dataGridView1.Columns) {
				// Row order is meaningful: saveData writes rows in grid order, and Up and Down
				// reorder them. A header click must not re-sort them.
				dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// プルダウンフィールドをスクラッチから作成
			DataGridViewComboBoxColumn cmbColumn = new DataGridViewComboBoxColumn();
			// These two display strings are the only notify values. saveData maps JP_SURU to "Do"
			// and anything else to "Donot", and loading maps "Do" back to JP_SURU.
			cmbColumn.Items.Add(FstaffMLStatic.MW.JP_SURU);
			cmbColumn.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
			cmbColumn.DataPropertyName = "ColumnNotify";

			// The new column is inserted at the text column's index before the text column is
			// removed, so it ends up at index 3, the index that saveData and the loader use.
			dataGridView1.Columns.Insert(
					dataGridView1.Columns["ColumnNotify"].Index, cmbColumn);
			dataGridView1.Columns.Remove("ColumnNotify");
			// The name is set only after the old column is gone. Later code reaches this column by
			// index, not by name.
			cmbColumn.Name = FstaffMLStatic.MW.WORD_NOTIFY;
		}

		/// <summary>
		/// 行にカウントを付ける
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_CellPainting(object sender, 
				DataGridViewCellPaintingEventArgs e) {
			// A negative ColumnIndex is the row header. A negative RowIndex is the column-header
			// row, which keeps its normal look.
			if (e.ColumnIndex < 0 && e.RowIndex >= 0) {
				// The default header is painted first so borders and selection stay. The number is
				// then drawn over it inside a box shrunk by 2 pixels on each side.
				e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				Rectangle rectangle = e.CellBounds;
				rectangle.Inflate(-2, -2);
				// The number shown is one-based, so the row at index 0 shows "1" and the row at
				// index 4 shows "5", right-aligned and vertically centred.
				TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
					e.CellStyle.Font, rectangle, e.CellStyle.ForeColor,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
				// Setting Handled stops the grid from painting the header again over the number.
				e.Handled = true;
			}
		}

		/// <summary>
		/// コントロールをWatchAttackSWにコンバートし、データを保存する
		/// </summary>
		/// <param name="fd"></param>
		/// <param name="ctl"></param>
		/// <returns></returns>
		public bool saveData(FirewallData fd, Control ctl) {
			// The cast throws if ctl is not a UCWatchAttackSW. Row cells are read from ctl2's
			// grid, while the loop bound and every checkbox come from this instance.
			UCWatchAttackSW ctl2 = (UCWatchAttackSW)ctl;
			bool ret = true;

			List<FilterData> list = new List<FilterData>();
			string[] value = new string[ctl2.dataGridView1.ColumnCount];
			UCWatchAttackDataSW uCWatchAttackDataSW;
			for (int i = 0; i < dataGridView1.Rows.Count; i++) {
				FilterData watchAttackSW = new FilterData();
				// A null cell leaves that FilterData field at the value FilterData starts with.
				// Cells filled by Add or fixed by CellEndEdit are never null.
				if (ctl2.dataGridView1[0, i].Value != null) 
					watchAttackSW.src = ctl2.dataGridView1[0, i].Value.ToString();
				if (ctl2.dataGridView1[1, i].Value != null) 
					watchAttackSW.dst = ctl2.dataGridView1[1, i].Value.ToString();
				if (ctl2.dataGridView1[2, i].Value != null) 
					watchAttackSW.name = ctl2.dataGridView1[2, i].Value.ToString();

				if (ctl2.dataGridView1[3, i].Value != null) {
					// Compares against the display string, so a null notify cell leaves active
					// unset, and any non-null text other than JP_SURU becomes "Donot".
					if (ctl2.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU) 
						watchAttackSW.active = "Do";
					else 
						watchAttackSW.active = "Donot";
				}
				list.Add(watchAttackSW);
			}

			uCWatchAttackDataSW = new UCWatchAttackDataSW();
			uCWatchAttackDataSW.filterList = list;
			uCWatchAttackDataSW.cbBackOrificeAttac = cbBackOrificeAttack.Checked;
			uCWatchAttackDataSW.cbInKillerAttack = cbInKillerAttack.Checked;
			uCWatchAttackDataSW.cbIPSpoof = cbIPSpoof.Checked;
			uCWatchAttackDataSW.cbLandAttack = cbLandAttack.Checked;
			uCWatchAttackDataSW.cbNetBusAttack = cbNetBusAttack.Checked;
			uCWatchAttackDataSW.cbNetSpyAttack = cbNetSpyAttack.Checked;
			uCWatchAttackDataSW.cbPingofDeath = cbPingofDeath.Checked;
			uCWatchAttackDataSW.cbPortScan = cbPortScan.Checked;
			uCWatchAttackDataSW.cbPriorityAttack = cbPriorityAttack.Checked;
			uCWatchAttackDataSW.cbRipperAttack = cbRipperAttack.Checked;
			uCWatchAttackDataSW.cbSennaSpyAttack = cbSennaSpyAttack.Checked;
			uCWatchAttackDataSW.cbSmurfAttack = cbSmurfAttack.Checked;
			uCWatchAttackDataSW.cbSpankAttack = cbSpankAttack.Checked;
			uCWatchAttackDataSW.cbStrikerAttack = cbStrikerAttack.Checked;
			uCWatchAttackDataSW.cbSubSevenAttack = cbSubSevenAttack.Checked;
			uCWatchAttackDataSW.cbSYNFloodAttack = cbSYNFloodAttack.Checked;
			uCWatchAttackDataSW.cbTCPFINScan = cbTCPFINScan.Checked;
			uCWatchAttackDataSW.cbTCPNULLScan = cbTCPNULLScan.Checked;
			uCWatchAttackDataSW.cbTCPXMASScan = cbTCPXMASScan.Checked;
			uCWatchAttackDataSW.cbEMailFragments = cbEMailFragments.Checked;
			uCWatchAttackDataSW.cbFTPPASVResponse = cbFTPPASVResponse.Checked;
			uCWatchAttackDataSW.cbFTPPortBounceAttack = cbFTPPortBounceAttack.Checked;
			uCWatchAttackDataSW.cbInvasionIdsHigh = cbInvasionIdsHigh.Checked;
			uCWatchAttackDataSW.cbInvasionIdsMid = cbInvasionIdsMid.Checked;
			uCWatchAttackDataSW.cbInvasionIdsLow = cbInvasionIdsLow.Checked;
			uCWatchAttackDataSW.cbInvasionIpsHigh = cbInvasionIpsHigh.Checked;
			uCWatchAttackDataSW.cbInvasionIpsMid = cbInvasionIpsMid.Checked;
			uCWatchAttackDataSW.cbInvasionIpsLow = cbInvasionIpsLow.Checked;
			
			// This uses the same pattern-to-index mapping as UCAttackWatchSWLoad. A pattern
			// outside P1 to P5 stores nothing, yet true is still returned.
			switch (pattern) {
			case FstaffGui.ATTACK_PATTERN.P1:
				fd.ucWatchAttackDataSWLst[0] = uCWatchAttackDataSW;
				break;
			case FstaffGui.ATTACK_PATTERN.P2:
				fd.ucWatchAttackDataSWLst[1] = uCWatchAttackDataSW;
				break;
			case FstaffGui.ATTACK_PATTERN.P3:
				fd.ucWatchAttackDataSWLst[2] = uCWatchAttackDataSW;
				break;
			case FstaffGui.ATTACK_PATTERN.P4:
				fd.ucWatchAttackDataSWLst[3] = uCWatchAttackDataSW;
				break;
			case FstaffGui.ATTACK_PATTERN.P5:
				fd.ucWatchAttackDataSWLst[4] = uCWatchAttackDataSW;
				break;
			}

			// ret is never set to false, so the caller always receives true.
			return ret;

		}

		/// <summary>
		/// WatchAttackSWData読込データをチェックボックスへ展開する
		/// </summary>
		private void UCAttackWatchSWLoad() {
			UCWatchAttackDataSW watchAttackSW = null;
			// The list must have at least pattern index + 1 entries. For example, P5 reads index
			// 4.
			switch (pattern) {
			case FstaffGui.ATTACK_PATTERN.P1: 
				watchAttackSW = firewallData.ucWatchAttackDataSWLst[0];
				break;
			case FstaffGui.ATTACK_PATTERN.P2: 
				watchAttackSW = firewallData.ucWatchAttackDataSWLst[1];
				break;
			case FstaffGui.ATTACK_PATTERN.P3: 
				watchAttackSW = firewallData.ucWatchAttackDataSWLst[2];
				break;
			case FstaffGui.ATTACK_PATTERN.P4: 
				watchAttackSW = firewallData.ucWatchAttackDataSWLst[3];
				break;
			case FstaffGui.ATTACK_PATTERN.P5: 
				watchAttackSW = firewallData.ucWatchAttackDataSWLst[4];
				break;
			}

			// An empty slot leaves the grid empty and the checkboxes at their designer defaults;
			// with no rows there is nothing to move or delete.
			if (watchAttackSW == null) {
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
				buttonDelete.Enabled = false;
				return;
			}

			// The grid starts empty here, because the constructor calls this method once after
			// InitializeComponent2.
			List<FilterData> filterList = watchAttackSW.filterList;
			// With no rows there is no current row, so all three row buttons are turned off. Add
			// stays usable.
			if (filterList.Count == 0) {
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
				buttonDelete.Enabled = false;
			} else {
				for (int i = 0; i < filterList.Count; i++) {
					int rowIndex = dataGridView1.Rows.Add();
					dataGridView1[0, rowIndex].Value = filterList[i].src;
					dataGridView1[1, rowIndex].Value = filterList[i].dst;
					dataGridView1[2, rowIndex].Value = filterList[i].name;
					// Any stored value other than "Do", including null, is shown as JP_SHINAI.
					if (filterList[i].active=="Do") 
						dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SURU;
					else 
						dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
				}
				// up/downボタンの有効、無効の設定
				changeUpDownButtonStatus(0);
				// Delete is enabled only when at least two rows exist. With one loaded row, Up and
				// Down are both off because row 0 is also RowCount - 1, and Delete is off too.
				changeDeleteButtonStatus();
			}

			// The checkboxes are filled even when the filter list is empty. They keep their
			// designer defaults only when the slot itself is null.
			cbBackOrificeAttack.Checked = watchAttackSW.cbBackOrificeAttac;
			cbInKillerAttack.Checked = watchAttackSW.cbInKillerAttack;
			cbIPSpoof.Checked = watchAttackSW.cbIPSpoof;
			cbLandAttack.Checked = watchAttackSW.cbLandAttack;
			cbNetBusAttack.Checked = watchAttackSW.cbNetBusAttack;
			cbNetSpyAttack.Checked = watchAttackSW.cbNetSpyAttack;
			cbPingofDeath.Checked = watchAttackSW.cbPingofDeath;
			cbPortScan.Checked = watchAttackSW.cbPortScan;
			cbPriorityAttack.Checked = watchAttackSW.cbPriorityAttack;
			cbRipperAttack.Checked = watchAttackSW.cbRipperAttack;
			cbSennaSpyAttack.Checked = watchAttackSW.cbSennaSpyAttack;
			cbSmurfAttack.Checked = watchAttackSW.cbSmurfAttack;
			cbSpankAttack.Checked = watchAttackSW.cbSpankAttack;
			cbStrikerAttack.Checked = watchAttackSW.cbStrikerAttack;
			cbSubSevenAttack.Checked = watchAttackSW.cbSubSevenAttack;
			cbSYNFloodAttack.Checked = watchAttackSW.cbSYNFloodAttack;
			cbTCPFINScan.Checked = watchAttackSW.cbTCPFINScan;
			cbTCPNULLScan.Checked = watchAttackSW.cbTCPNULLScan;
			cbTCPXMASScan.Checked = watchAttackSW.cbTCPXMASScan;
			cbEMailFragments.Checked = watchAttackSW.cbEMailFragments;
			cbFTPPASVResponse.Checked = watchAttackSW.cbFTPPASVResponse;
			cbFTPPortBounceAttack.Checked = watchAttackSW.cbFTPPortBounceAttack;
			cbInvasionIdsHigh.Checked = watchAttackSW.cbInvasionIdsHigh;
			cbInvasionIdsMid.Checked = watchAttackSW.cbInvasionIdsMid;
			cbInvasionIdsLow.Checked = watchAttackSW.cbInvasionIdsLow;
			cbInvasionIpsHigh.Checked = watchAttackSW.cbInvasionIpsHigh;
			cbInvasionIpsMid.Checked = watchAttackSW.cbInvasionIpsMid;
			cbInvasionIpsLow.Checked = watchAttackSW.cbInvasionIpsLow;
		}

		/// <summary>
		/// 追加ボタンクリックイベントメソッド
		/// </summary>
		private void buttonAddClick() {
			// The index comes straight from the drop-down. InitializeComponent2 sets it to 0, and
			// because the list is DropDownList-style it stays within the four listed choices.
			int index = comboBoxAddPosition.SelectedIndex;
			// カレントセルに行がある場合
			if (dataGridView1.CurrentCell != null) {
				// The row that choices 2 and 3 are relative to. Choices 0 and 1 ignore it.
				int _rowIndex = dataGridView1.CurrentCell.RowIndex;
				switch (index) {
					case 0:// 先頭に挿入
						dataGridView1.Rows.Insert(0, 1);
						// New rows get "*" in the address and name columns and have notify off,
						// the same values that CellEndEdit writes for blank cells.
						dataGridView1[0, 0].Value = "*";
						dataGridView1[1, 0].Value = "*";
						dataGridView1[2, 0].Value = "*";
						dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
						// Moving CurrentCell to the new row raises RowEnter, which refreshes Up
						// and Down for the new position.
						dataGridView1.CurrentCell = dataGridView1[0, 0];
						break;
					case 1:// 後に追加
						dataGridView1.Rows.Add();
						dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
						break;
					case 2:// 上に追加
						dataGridView1.Rows.Insert(_rowIndex, 1);
						dataGridView1[0, _rowIndex].Value = "*";
						dataGridView1[1, _rowIndex].Value = "*";
						dataGridView1[2, _rowIndex].Value = "*";
						dataGridView1[3, _rowIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
						dataGridView1.CurrentCell = dataGridView1[0, _rowIndex];
						break;
					case 3:// 下に追加
						// Inserting below row 2 places the new row at index 3 and pushes the old
						// rows 3 and later down by one.
						dataGridView1.Rows.Insert(_rowIndex + 1, 1);
						dataGridView1[0, _rowIndex + 1].Value = "*";
						dataGridView1[1, _rowIndex + 1].Value = "*";
						dataGridView1[2, _rowIndex + 1].Value = "*";
						dataGridView1[3, _rowIndex + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						dataGridView1.CurrentCell = dataGridView1[0, _rowIndex + 1];
						break;
				}
			// カレントセルに行がない場合
			}else {
				//配下と同じ処理だが、Rowの指定がないため、行数を1引くかしなければならないため。
				switch (index) {
					case 0:// 先頭に挿入
						dataGridView1.Rows.Insert(0, 1);
						dataGridView1[0, 0].Value = "*";
						dataGridView1[1, 0].Value = "*";
						dataGridView1[2, 0].Value = "*";
						dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
						dataGridView1.CurrentCell = dataGridView1[0, 0];
						break;
					case 1:// 後に追加
						dataGridView1.Rows.Add();
						dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
						dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
						dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
						break;
					// With no current row, "above" and "below" have no anchor, so those choices
					// only show an error dialog and add nothing.
					default:
						// データグリッドから WatchAttackタグを選択してください。
						ErrorMessage errorMessage = new ErrorMessage();
						// The error name is the filter label followed by the pattern's enum value
						// as a number.
						errorMessage.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN+ ((int)pattern).ToString();
						errorMessage.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
						errorMessage.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
						List<ErrorMessage> errorMessageList = new List<ErrorMessage>();
						errorMessageList.Add(errorMessage);
						FormError formError = new FormError(errorMessageList);
						formError.ShowDialog();
						return;
				}
			}

			// 追加したセルが編集状態にならないと取消・保存ボタンが有効にならないため、下２行を追加した。
			dataGridView1.BeginEdit(true);
			dataGridView1.EndEdit();

			// Called after every add, so a second row enables Delete.
			changeDeleteButtonStatus();
		}

		/// <summary>
		/// 削除ボタンの有効、無効処理
		/// </summary>
		private void changeDeleteButtonStatus() {
			int dataRowCnt = dataGridView1.Rows.Count;
			// Delete can never empty the grid. It is turned off at one row, so at least one row
			// always remains.
			if (dataRowCnt == 0 || dataRowCnt == 1) {
				buttonDelete.Enabled = false;
			} else {
				buttonDelete.Enabled = true;
			}
		}

		/// <summary>
		/// 上にボタンクリックイベントメソッド
		/// </summary>
		private void buttonUpClick() {
			// Needs a current row that is not the first one and whose cells are all non-null,
			// because of the ToString calls. The button is disabled at row 0.
			int currentRowidx = dataGridView1.CurrentCell.RowIndex;

			// Swaps values rather than moving the row object. The current row is copied as
			// strings, and the row above is copied across as its cell objects.
			string[] tmp = new string[dataGridView1.ColumnCount];
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				tmp[i] = dataGridView1[i, currentRowidx].Value.ToString();
			}
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				dataGridView1[i, currentRowidx].Value = dataGridView1[i, currentRowidx - 1].Value;
			}
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				dataGridView1[i, currentRowidx - 1].Value = tmp[i];
			}

			// Selection follows the moved row. For rows A, B, C with B current, the result is B,
			// A, C with row 0 current, so RowEnter turns Up off.
			dataGridView1.CurrentCell = dataGridView1[0, currentRowidx - 1];
		}

		/// <summary>
		/// 下にボタンクリックイベントメソッド
		/// </summary>
		private void buttonDownClick() {
			// The mirror of buttonUpClick. It needs a current row below which another row exists,
			// and Down is disabled on the last row.
			int currentRowidx = dataGridView1.CurrentCell.RowIndex;

			string[] tmp = new string[dataGridView1.ColumnCount];
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				tmp[i] = dataGridView1[i, currentRowidx].Value.ToString();
			}
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				dataGridView1[i, currentRowidx].Value = dataGridView1[i, currentRowidx + 1].Value;
			}
			for (int i = 0; i < dataGridView1.ColumnCount; i++) {
				dataGridView1[i, currentRowidx + 1].Value = tmp[i];
			}

			dataGridView1.CurrentCell = dataGridView1[0, currentRowidx + 1];
		}

		/// <summary>
		/// 削除ボタンクリックイベントメソッド
		/// </summary>
		private void buttonDeleteClick() {
			// Throws if there is no current cell, so it relies on Delete being enabled only while
			// rows exist.
			dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
			changeDeleteButtonStatus();
		}

		/// <summary>
		/// 上・下ボタンの有効、無効処理
		/// </summary>
		/// <param name="rowIndex"></param>
		private void changeUpDownButtonStatus(int rowIndex) {
			int currentRowidx = rowIndex;
			if (rowIndex == 0) {
				buttonUp.Enabled = false;
			} else {
				buttonUp.Enabled = true;
			}
			// With RowCount 3, row 0 gives Up off and Down on, row 1 gives both on, and row 2
			// gives Up on and Down off. A single row turns both off.
			if (currentRowidx == dataGridView1.RowCount - 1) {
				buttonDown.Enabled = false;
			} else {
				buttonDown.Enabled = true;
			}
		}

		/// <summary>
		/// データグリッドのCellVadlidating
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
			// FormattedValue is the text being committed, so a bad entry is caught before it
			// reaches the cell's Value.
			bool ret = true;

			DataCheck dataCheck = new DataCheck();
			// Column 3, the notify drop-down, is not checked because it can only hold its two
			// listed items.
			switch (e.ColumnIndex) {
				case 0: // 送信元IPアドレス
					ret &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);
					break;
				case 1: // 送信先IPアドレス
					ret &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);
					break;
				case 2: // 検出パターン名
					// The pattern name is limited to 255 characters.
					ret &= dataCheck.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
					break;
			}

			// Showing the errors, cancelling the edit to restore the old value, and setting Cancel
			// together keep the user in the cell with its previous content.
			if (!ret) {
				FormError errorMessage = new FormError(dataCheck.getErrMsgList());
				errorMessage.ShowDialog();
				dataGridView1.CancelEdit();
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// データグリッドのCellEndEdit
		/// </summary>
		/// <param name="e"></param>
		private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e) {
			// Any blank or whitespace-only cell becomes "*", which keeps saved rows non-empty and
			// lets buttonUpClick and buttonDownClick call ToString on every cell.
			if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null) {
				dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
			} else {
				if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0) {
					dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
				}
			}
		}

		#region コントロールのイベント処理
		private void buttonAdd_Click(object sender, EventArgs e) {
			buttonAddClick();
		}

		private void buttonUp_Click(object sender, EventArgs e) {
			buttonUpClick();
		}

		private void buttonDown_Click(object sender, EventArgs e) {
			buttonDownClick();
		}

		private void buttonDelete_Click(object sender, EventArgs e) {
			buttonDeleteClick();
		}

		/// <summary>
		/// e.RowIndex is the row that is becoming current, so Up and Down follow selection,
		/// including when code sets CurrentCell.
		/// </summary>
		private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e) {
			changeUpDownButtonStatus(e.RowIndex);
		}

		private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
			dataGridView1CellValidating(sender, e);
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			dataGridView1CellEndEdit(e);
		}
		#endregion

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			// Disposes only the designer's component container. The child controls are disposed by
			// the base class.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchAttackSW));
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbInKillerAttack = new System.Windows.Forms.CheckBox();
			this.cbPortScan = new System.Windows.Forms.CheckBox();
			this.cbNetBusAttack = new System.Windows.Forms.CheckBox();
			this.cbIPSpoof = new System.Windows.Forms.CheckBox();
			this.cbFTPPASVResponse = new System.Windows.Forms.CheckBox();
			this.cbBackOrificeAttack = new System.Windows.Forms.CheckBox();
			this.cbLandAttack = new System.Windows.Forms.CheckBox();
			this.cbRipperAttack = new System.Windows.Forms.CheckBox();
			this.cbNetSpyAttack = new System.Windows.Forms.CheckBox();
			this.cbPriorityAttack = new System.Windows.Forms.CheckBox();
			this.cbSpankAttack = new System.Windows.Forms.CheckBox();
			this.cbTCPNULLScan = new System.Windows.Forms.CheckBox();
			this.cbTCPXMASScan = new System.Windows.Forms.CheckBox();
			this.cbTCPFINScan = new System.Windows.Forms.CheckBox();
			this.cbPingofDeath = new System.Windows.Forms.CheckBox();
			this.cbStrikerAttack = new System.Windows.Forms.CheckBox();
			this.cbSmurfAttack = new System.Windows.Forms.CheckBox();
			this.cbEMailFragments = new System.Windows.Forms.CheckBox();
			this.cbSYNFloodAttack = new System.Windows.Forms.CheckBox();
			this.cbFTPPortBounceAttack = new System.Windows.Forms.CheckBox();
			this.cbSennaSpyAttack = new System.Windows.Forms.CheckBox();
			this.cbSubSevenAttack = new System.Windows.Forms.CheckBox();
			this.gbInvasionIds = new System.Windows.Forms.GroupBox();
			this.cbInvasionIdsLow = new System.Windows.Forms.CheckBox();
			this.cbInvasionIdsMid = new System.Windows.Forms.CheckBox();
			this.cbInvasionIdsHigh = new System.Windows.Forms.CheckBox();
			this.gbInvasionIps = new System.Windows.Forms.GroupBox();
			this.cbInvasionIpsLow = new System.Windows.Forms.CheckBox();
			this.cbInvasionIpsMid = new System.Windows.Forms.CheckBox();
			this.cbInvasionIpsHigh = new System.Windows.Forms.CheckBox();
			this.groupBoxFilter = new System.Windows.Forms.GroupBox();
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
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbInvasionIds.SuspendLayout();
			this.gbInvasionIps.SuspendLayout();
			this.groupBoxFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox6
			// 
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Controls.Add(this.groupBox1);
			this.groupBox6.Controls.Add(this.gbInvasionIds);
			this.groupBox6.Controls.Add(this.gbInvasionIps);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.cbInKillerAttack);
			this.groupBox1.Controls.Add(this.cbPortScan);
			this.groupBox1.Controls.Add(this.cbNetBusAttack);
			this.groupBox1.Controls.Add(this.cbIPSpoof);
			this.groupBox1.Controls.Add(this.cbFTPPASVResponse);
			this.groupBox1.Controls.Add(this.cbBackOrificeAttack);
			this.groupBox1.Controls.Add(this.cbLandAttack);
			this.groupBox1.Controls.Add(this.cbRipperAttack);
			this.groupBox1.Controls.Add(this.cbNetSpyAttack);
			this.groupBox1.Controls.Add(this.cbPriorityAttack);
			this.groupBox1.Controls.Add(this.cbSpankAttack);
			this.groupBox1.Controls.Add(this.cbTCPNULLScan);
			this.groupBox1.Controls.Add(this.cbTCPXMASScan);
			this.groupBox1.Controls.Add(this.cbTCPFINScan);
			this.groupBox1.Controls.Add(this.cbPingofDeath);
			this.groupBox1.Controls.Add(this.cbStrikerAttack);
			this.groupBox1.Controls.Add(this.cbSmurfAttack);
			this.groupBox1.Controls.Add(this.cbEMailFragments);
			this.groupBox1.Controls.Add(this.cbSYNFloodAttack);
			this.groupBox1.Controls.Add(this.cbFTPPortBounceAttack);
			this.groupBox1.Controls.Add(this.cbSennaSpyAttack);
			this.groupBox1.Controls.Add(this.cbSubSevenAttack);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// cbInKillerAttack
			// 
			resources.ApplyResources(this.cbInKillerAttack, "cbInKillerAttack");
			this.cbInKillerAttack.Name = "cbInKillerAttack";
			this.cbInKillerAttack.UseVisualStyleBackColor = true;
			// 
			// cbPortScan
			// 
			resources.ApplyResources(this.cbPortScan, "cbPortScan");
			this.cbPortScan.Name = "cbPortScan";
			this.cbPortScan.UseVisualStyleBackColor = true;
			// 
			// cbNetBusAttack
			// 
			resources.ApplyResources(this.cbNetBusAttack, "cbNetBusAttack");
			this.cbNetBusAttack.Name = "cbNetBusAttack";
			this.cbNetBusAttack.UseVisualStyleBackColor = true;
			// 
			// cbIPSpoof
			// 
			resources.ApplyResources(this.cbIPSpoof, "cbIPSpoof");
			this.cbIPSpoof.Name = "cbIPSpoof";
			this.cbIPSpoof.UseVisualStyleBackColor = true;
			// 
			// cbFTPPASVResponse
			// 
			resources.ApplyResources(this.cbFTPPASVResponse, "cbFTPPASVResponse");
			this.cbFTPPASVResponse.Name = "cbFTPPASVResponse";
			this.cbFTPPASVResponse.UseVisualStyleBackColor = true;
			// 
			// cbBackOrificeAttack
			// 
			resources.ApplyResources(this.cbBackOrificeAttack, "cbBackOrificeAttack");
			this.cbBackOrificeAttack.Name = "cbBackOrificeAttack";
			this.cbBackOrificeAttack.UseVisualStyleBackColor = true;
			// 
			// cbLandAttack
			// 
			resources.ApplyResources(this.cbLandAttack, "cbLandAttack");
			this.cbLandAttack.Name = "cbLandAttack";
			this.cbLandAttack.UseVisualStyleBackColor = true;
			// 
			// cbRipperAttack
			// 
			resources.ApplyResources(this.cbRipperAttack, "cbRipperAttack");
			this.cbRipperAttack.Name = "cbRipperAttack";
			this.cbRipperAttack.UseVisualStyleBackColor = true;
			// 
			// cbNetSpyAttack
			// 
			resources.ApplyResources(this.cbNetSpyAttack, "cbNetSpyAttack");
			this.cbNetSpyAttack.Name = "cbNetSpyAttack";
			this.cbNetSpyAttack.UseVisualStyleBackColor = true;
			// 
			// cbPriorityAttack
			// 
			resources.ApplyResources(this.cbPriorityAttack, "cbPriorityAttack");
			this.cbPriorityAttack.Name = "cbPriorityAttack";
			this.cbPriorityAttack.UseVisualStyleBackColor = true;
			// 
			// cbSpankAttack
			// 
			resources.ApplyResources(this.cbSpankAttack, "cbSpankAttack");
			this.cbSpankAttack.Name = "cbSpankAttack";
			this.cbSpankAttack.UseVisualStyleBackColor = true;
			// 
			// cbTCPNULLScan
			// 
			resources.ApplyResources(this.cbTCPNULLScan, "cbTCPNULLScan");
			this.cbTCPNULLScan.Name = "cbTCPNULLScan";
			this.cbTCPNULLScan.UseVisualStyleBackColor = true;
			// 
			// cbTCPXMASScan
			// 
			resources.ApplyResources(this.cbTCPXMASScan, "cbTCPXMASScan");
			this.cbTCPXMASScan.Name = "cbTCPXMASScan";
			this.cbTCPXMASScan.UseVisualStyleBackColor = true;
			// 
			// cbTCPFINScan
			// 
			resources.ApplyResources(this.cbTCPFINScan, "cbTCPFINScan");
			this.cbTCPFINScan.Name = "cbTCPFINScan";
			this.cbTCPFINScan.UseVisualStyleBackColor = true;
			// 
			// cbPingofDeath
			// 
			resources.ApplyResources(this.cbPingofDeath, "cbPingofDeath");
			this.cbPingofDeath.Name = "cbPingofDeath";
			this.cbPingofDeath.UseVisualStyleBackColor = true;
			// 
			// cbStrikerAttack
			// 
			resources.ApplyResources(this.cbStrikerAttack, "cbStrikerAttack");
			this.cbStrikerAttack.Name = "cbStrikerAttack";
			this.cbStrikerAttack.UseVisualStyleBackColor = true;
			// 
			// cbSmurfAttack
			// 
			resources.ApplyResources(this.cbSmurfAttack, "cbSmurfAttack");
			this.cbSmurfAttack.Name = "cbSmurfAttack";
			this.cbSmurfAttack.UseVisualStyleBackColor = true;
			// 
			// cbEMailFragments
			// 
			resources.ApplyResources(this.cbEMailFragments, "cbEMailFragments");
			this.cbEMailFragments.Name = "cbEMailFragments";
			this.cbEMailFragments.UseVisualStyleBackColor = true;
			// 
			// cbSYNFloodAttack
			// 
			resources.ApplyResources(this.cbSYNFloodAttack, "cbSYNFloodAttack");
			this.cbSYNFloodAttack.Name = "cbSYNFloodAttack";
			this.cbSYNFloodAttack.UseVisualStyleBackColor = true;
			// 
			// cbFTPPortBounceAttack
			// 
			resources.ApplyResources(this.cbFTPPortBounceAttack, "cbFTPPortBounceAttack");
			this.cbFTPPortBounceAttack.Name = "cbFTPPortBounceAttack";
			this.cbFTPPortBounceAttack.UseVisualStyleBackColor = true;
			// 
			// cbSennaSpyAttack
			// 
			resources.ApplyResources(this.cbSennaSpyAttack, "cbSennaSpyAttack");
			this.cbSennaSpyAttack.Name = "cbSennaSpyAttack";
			this.cbSennaSpyAttack.UseVisualStyleBackColor = true;
			// 
			// cbSubSevenAttack
			// 
			resources.ApplyResources(this.cbSubSevenAttack, "cbSubSevenAttack");
			this.cbSubSevenAttack.Name = "cbSubSevenAttack";
			this.cbSubSevenAttack.UseVisualStyleBackColor = true;
			// 
			// gbInvasionIds
			// 
			resources.ApplyResources(this.gbInvasionIds, "gbInvasionIds");
			this.gbInvasionIds.Controls.Add(this.cbInvasionIdsLow);
			this.gbInvasionIds.Controls.Add(this.cbInvasionIdsMid);
			this.gbInvasionIds.Controls.Add(this.cbInvasionIdsHigh);
			this.gbInvasionIds.Name = "gbInvasionIds";
			this.gbInvasionIds.TabStop = false;
			// 
			// cbInvasionIdsLow
			// 
			resources.ApplyResources(this.cbInvasionIdsLow, "cbInvasionIdsLow");
			this.cbInvasionIdsLow.Name = "cbInvasionIdsLow";
			this.cbInvasionIdsLow.UseVisualStyleBackColor = true;
			// 
			// cbInvasionIdsMid
			// 
			resources.ApplyResources(this.cbInvasionIdsMid, "cbInvasionIdsMid");
			this.cbInvasionIdsMid.Name = "cbInvasionIdsMid";
			this.cbInvasionIdsMid.UseVisualStyleBackColor = true;
			// 
			// cbInvasionIdsHigh
			// 
			resources.ApplyResources(this.cbInvasionIdsHigh, "cbInvasionIdsHigh");
			this.cbInvasionIdsHigh.Name = "cbInvasionIdsHigh";
			this.cbInvasionIdsHigh.UseVisualStyleBackColor = true;
			// 
			// gbInvasionIps
			// 
			resources.ApplyResources(this.gbInvasionIps, "gbInvasionIps");
			this.gbInvasionIps.Controls.Add(this.cbInvasionIpsLow);
			this.gbInvasionIps.Controls.Add(this.cbInvasionIpsMid);
			this.gbInvasionIps.Controls.Add(this.cbInvasionIpsHigh);
			this.gbInvasionIps.Name = "gbInvasionIps";
			this.gbInvasionIps.TabStop = false;
			// 
			// cbInvasionIpsLow
			// 
			resources.ApplyResources(this.cbInvasionIpsLow, "cbInvasionIpsLow");
			this.cbInvasionIpsLow.Name = "cbInvasionIpsLow";
			this.cbInvasionIpsLow.UseVisualStyleBackColor = true;
			// 
			// cbInvasionIpsMid
			// 
			resources.ApplyResources(this.cbInvasionIpsMid, "cbInvasionIpsMid");
			this.cbInvasionIpsMid.Name = "cbInvasionIpsMid";
			this.cbInvasionIpsMid.UseVisualStyleBackColor = true;
			// 
			// cbInvasionIpsHigh
			// 
			resources.ApplyResources(this.cbInvasionIpsHigh, "cbInvasionIpsHigh");
			this.cbInvasionIpsHigh.Name = "cbInvasionIpsHigh";
			this.cbInvasionIpsHigh.UseVisualStyleBackColor = true;
			// 
			// groupBoxFilter
			// 
			resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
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
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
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
			// UCWatchAttackSW
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBoxFilter);
			this.Name = "UCWatchAttackSW";
			this.groupBox6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gbInvasionIds.ResumeLayout(false);
			this.gbInvasionIds.PerformLayout();
			this.gbInvasionIps.ResumeLayout(false);
			this.gbInvasionIps.PerformLayout();
			this.groupBoxFilter.ResumeLayout(false);
			this.groupBoxFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
