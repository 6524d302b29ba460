/*
 * Loads per-kind command notification settings from firewallData, lets the user edit one kind at a
 * time through a list box, and writes all kinds back into a FirewallData on save. The two-argument
 * constructor stores the data and then calls InitializeComponent2, which runs setTempData to build
 * the parallel lists nmkList and nmdList and adjusts the layout. The Load event fills the address
 * boxes and labels, adds one list row per kind and selects row 0. Each selection change validates
 * the row being left, copies the fields back into nmdList[oldSelect] and shows the new row, so
 * oldSelect always names the row whose values the fields hold. saveData validates the fields,
 * captures the shown row and copies every nmdList entry into the matching field of the target
 * data. Message text is stored with double quotes escaped and shown unescaped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	/// <summary>
	/// Edits per-kind command notification settings. Each kind's values live in nmdList, and only
	/// the selected kind is shown in the controls.
	/// </summary>
	public class UCNotifyCommand : UserControl
	{
		// 設定データ
		public FirewallData firewallData;
		/// <summary>
		/// Supplies the notify type tested through NotifyUtil.judgeNotifyType, plus the command
		/// path, common severity and common event ID shown in the labels.
		/// </summary>
		public OptionData optionData;

		/// <summary>
		/// 通知メール種別リスト
		/// </summary>
		List<FstaffCommon.NOTIFY_MAIL_KIND> nmkList = new List<FstaffCommon.NOTIFY_MAIL_KIND>();
		/// <summary>
		/// Working copy of each listed kind's settings, kept at the same index as nmkList and the
		/// list box rows. Edits made on screen live here until saveData copies them out.
		/// </summary>
		List<NotifyMessage> nmdList = new List<NotifyMessage>();
		/// <summary>
		/// -1 means no row has been loaded into the editing fields yet.
		/// </summary>
		int oldSelect = -1;

		/// <summary>
		/// Set while a reverting selection change is pending after an error dialog, so the
		/// re-raised event shows nothing.
		/// </summary>
		private bool errFormCancel = false;

		/// <summary>
		/// Stays null unless components are added to it. Dispose checks for null before disposing
		/// it.
		/// </summary>
		private IContainer components = null;
		private GroupBox groupBox1;
		private TextBox textBoxNightHolidayNotifyAddrs;
		private TextBox textBoxWeekdayNotifyAddrs;
		private Label label2;
		private Label label1;
		private GroupBox groupBoxNotifyMail;
		/// <summary>
		/// Row i shows the display string of nmkList[i]. Its SelectedIndexChanged handler drives
		/// all loading and capturing of per-kind fields.
		/// </summary>
		private ListBox listBoxNotify;
		private TextBox textBoxMessage;
		private GroupBox groupBox2;
		private Panel panel2;
		private RadioButton radioButtonJP1EventIdSpecify;
		private RadioButton radioButtonJP1EventIdCommon;
		private TextBox textBoxJP1EventId;
		private Label label3;
		private GroupBox groupBox4;
		private Label label4;
		private Panel panel1;
		private RadioButton radioButtonJP1SeveritySpecify;
		private RadioButton radioButtonJP1SeverityCommon;
		private GroupBox groupBoxJP1Severity;
		private Label label5;
		private Label labelJP1CommonSeverity;
		private Panel panel3;
		private RadioButton radioButtonJP1SeverityDebug;
		private RadioButton radioButtonJP1SeverityInformation;
		private RadioButton radioButtonJP1SeverityNotice;
		private RadioButton radioButtonJP1SeverityWarning;
		private RadioButton radioButtonJP1SeverityError;
		private RadioButton radioButtonJP1SeverityCritical;
		private RadioButton radioButtonJP1SeverityAlert;
		private RadioButton radioButtonJP1SeverityEmergency;
		private Label label6;
		private TextBox textBoxJP1AddParam;
		private Label label7;
		private Panel panel4;
		private RadioButton radioButtonUseCommandNormal;
		private RadioButton radioButtonUseCommandJP1;
		private GroupBox groupBoxJP1;
		private GroupBox groupBoxNormal;
		private Label label8;
		private TextBox textBoxNormalParam;
		private GroupBox groupBox7;
		private GroupBox groupBox8;
		private Label labelCommandName;
		private Label label9;
		private Label labelJP1CommonEventId;
		private GroupBox groupBox3;
		private CheckBox checkBoxApp;
		private CheckBox checkBoxVirus;
		private CheckBox checkBoxDenyCon;
		private CheckBox checkBoxAttack;

		/// <summary>
		/// 通知メッセージ
		/// </summary>
		private class NotifyMessage
		{
			/// <summary>
			/// Set in setTempData after the per-kind switch. saveData switches on it to choose
			/// which field of the target data receives this entry.
			/// </summary>
			public FstaffCommon.NOTIFY_MAIL_KIND type { get; set; }
			public UCNotifyCommandSubData data { get; set; }

			/// <summary>
			/// Starts every entry with its own data object, so an entry never holds a null data
			/// value even when no case fills it.
			/// </summary>
			public NotifyMessage()
			{
				data = new UCNotifyCommandSubData();
			}
		}

		/**
		 * \brief   コンストラクタ
		 **/
		public UCNotifyCommand()
		{
			// Only builds the controls. InitializeComponent2 is not called, so nmkList and nmdList
			// stay empty and the data fields stay null unless they are assigned through the public
			// fields before Load.
			InitializeComponent();
		}

		/**
		 * \brief   コンストラクタ
		 * \param   [in]firewallData 設定データ
		 * \param   [in]optionData オプションデータ
		 **/
		public UCNotifyCommand( FirewallData firewallData, OptionData optionData )
		{
			// The data fields are set before InitializeComponent2, because setTempData reads
			// firewallData and optionData.
			this.firewallData = firewallData;
			this.optionData = optionData;
			// InitializeComponent must come before InitializeComponent2, because
			// InitializeComponent2 moves, hides and reads controls that InitializeComponent
			// creates.
			InitializeComponent();
			InitializeComponent2();
		}

		/// <summary>
		/// 一時データをセットする
		/// </summary>
		//-2016.03.09 Add. ↓
		public void setTempData( FstaffCommon.FW_TYPE fwType )
		//-2016.03.09 Add. ↑
		{
			// Assumes NOTIFY_MAIL_KIND values run from 0 with no gaps, because each loop index is
			// cast straight to a kind. A gap would skip a kind, and a duplicate value would list
			// one kind twice.
			for ( int i = 0; i < Enum.GetValues( typeof( FstaffCommon.NOTIFY_MAIL_KIND ) ).Length; i++ )
			{
				// The HA kind is only offered when the HA flag is set. This makes the isHaFlag
				// test further down always true when reached.
				if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.ha && !FstaffCommonStatic.isHaFlag )
				{
					continue;
				}

				//----------Add JP1 Start---------
				if ( ( NotifyUtil.judgeNotifyType( optionData ) == NotifyUtil.NOTIFY_TYPE.NewNotify ) &&
					( ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res ) ||
					  ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.ping ) ||
					  ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ) ||
					  ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ) ||
					  ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.linkDown ) ||
					  ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.conWatch ) ) )
				{
					continue;
				}
				//----------Add JP1 End ---------
				//-2016.03.09 Add. ↓
				switch ( fwType )
				{
					//FireWALL-CENTURY
					case FstaffCommon.FW_TYPE.NetScreen:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.app ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp )
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds )
						{
							continue;
						}

						break;
					//FireWALL-Web
					case FstaffCommon.FW_TYPE.FortiGate:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds )
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp )
						{
							continue;
						}

						break;
					//FireWALL-SS/NX
					case FstaffCommon.FW_TYPE.PaloAlto:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp )
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res )/* リソース不足アラーム通知 */
						{
							continue;
						}

						break;
					case FstaffCommon.FW_TYPE.SRX:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res )/* リソース不足アラーム通知 */
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attack )
						{
							continue;
						}
						break;
					case FstaffCommon.FW_TYPE.CheckPoint:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res ||/* リソース不足アラーム通知 */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||/* 管理者VPNログイン */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.linkDown ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp )
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.ha )/* HA遷移通知・HA構成成立通知 */
						{
							continue;
						}
						break;
					case FstaffCommon.FW_TYPE.IPCOM:
						// In this nested switch, continue still skips to the next kind of the for
						// loop. The inner default break only leaves the inner switch, and the
						// outer break below then keeps the kind.
						switch ( ( FstaffCommon.NOTIFY_MAIL_KIND )i )
						{/* リソース不足アラーム通知 */
							case FstaffCommon.NOTIFY_MAIL_KIND.res:
							case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
							case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
							case FstaffCommon.NOTIFY_MAIL_KIND.ha:/* HA遷移通知・HA構成成立通知 */
								continue;
							default:
								break;
						}
						break;
					case FstaffCommon.FW_TYPE.SonicWALL:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res ||/* リソース不足アラーム通知 */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||/* 管理者VPNログイン */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp )
						{
							continue;
						}
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.ha )/* HA遷移通知・HA構成成立通知 */
						{
							continue;
						}

						break;
					//CentralManager
					case FstaffCommon.FW_TYPE.Cisco:
						if ( ( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.res ||/* リソース不足アラーム通知 */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.loginFaile ||/* 管理者VPNログイン */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.ha ||/* HA遷移通知・HA構成成立通知 */
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.linkDown ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIds ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.attackIdp ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.virus ||
							( FstaffCommon.NOTIFY_MAIL_KIND )i == FstaffCommon.NOTIFY_MAIL_KIND.app )
						{
							continue;
						}

						break;

					default:
						break;
				}
				//-2016.03.09 Add. ↑

				NotifyMessage nmd = new NotifyMessage();

				// For each kept kind, the saved data is used unless its message is empty. In that
				// case NotifyDefaultData.getDefaultCommandData supplies the default settings for
				// this firewall type and kind.
				switch ( ( FstaffCommon.NOTIFY_MAIL_KIND )i )
				{
					case FstaffCommon.NOTIFY_MAIL_KIND.res:
						//----------Mod JP1 Start---------
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.resData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.resData;
						}
						//----------Mod JP1 End ---------
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.ha:
						if ( FstaffCommonStatic.isHaFlag )
						{
							//20150806 #2461 チェック追加+-
							if ( firewallData.ucNotifyCommandData.haData.message.Length == 0 )
							{
								nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
							}
							else
							{
								nmd.data = firewallData.ucNotifyCommandData.haData;
							}
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.loginData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.loginData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attack:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.attackData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.attackData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.attackIdsData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.attackIdsData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.attackIdpData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.attackIdpData;
						}
						break;
					//-2016.04.08 Add. ↓
					case FstaffCommon.NOTIFY_MAIL_KIND.ping:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.pingData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.pingData;
						}
						break;
					//-2016.04.08 Add. ↑
					case FstaffCommon.NOTIFY_MAIL_KIND.virus:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.virusData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.virusData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.denyConData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.denyConData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.app:
						// #1826 filtering detection notification mail
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.appData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.appData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
						//-2016.04.08 Mod. ↓
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.loginSucData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.loginSucData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
						//-2016.04.08 Mod. ↑
						// #1931 add.
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.linkDownData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.linkDownData;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
						// 接続監視
						//20150806 #2461 チェック追加+-
						if ( firewallData.ucNotifyCommandData.conWatchData.message.Length == 0 )
						{
							nmd.data = NotifyDefaultData.getDefaultCommandData( fwType, ( FstaffCommon.NOTIFY_MAIL_KIND )i );
						}
						else
						{
							nmd.data = firewallData.ucNotifyCommandData.conWatchData;
						}
						break;
				}
				// A kind with no case above keeps the empty UCNotifyCommandSubData created by the
				// NotifyMessage constructor.
				nmd.type = (FstaffCommon.NOTIFY_MAIL_KIND)i;

				// Kinds are added to nmkList and nmdList together, so index i means the same kind
				// in both lists. setLstBox adds list box rows in the same order, so a
				// SelectedIndex also indexes both lists.
				nmkList.Add( nmd.type );
				nmdList.Add( nmd );
			}
		}

		/**
		 * \brief   初期化
		 **/
		private void ucNotifyCommandLoad()
		{

			// 通知メールアドレス
			textBoxWeekdayNotifyAddrs.Text = firewallData.ucNotifyCommandData.weekdayNotifyAddrs;
			textBoxNightHolidayNotifyAddrs.Text = firewallData.ucNotifyCommandData.nightHolidayNotifyAddrs;

			// Setting Checked raises the radio's CheckedChanged handler, which enables one
			// parameter group and disables the other. If the stored type is neither value, no
			// radio is checked here and both groups keep their designer state.
			if ( firewallData.ucNotifyCommandData.commandNotifyType == FstaffGui.COMMAND_NOTIFY_TYPE.JP1 )
			{
				radioButtonUseCommandJP1.Checked = true;
			}
			else if ( firewallData.ucNotifyCommandData.commandNotifyType == FstaffGui.COMMAND_NOTIFY_TYPE.Specify )
			{
				radioButtonUseCommandNormal.Checked = true;
			}

			// An empty command path is shown as WORD_UNSETTING instead of a file name.
			string cmdPath = optionData.ucCommandData.getCommandPath();
			if ( cmdPath.Length != 0 )
			{
				// Only the file name part is shown. For example, a path dir\run.cmd is shown as
				// run.cmd.
				labelCommandName.Text = System.IO.Path.GetFileName( cmdPath );
			}
			else
			{
				labelCommandName.Text = FstaffMLStatic.MW.WORD_UNSETTING;
			}
			// Shows the display name followed by the severity name in parentheses, for example
			// "Name(SEVERITY)".
			labelJP1CommonSeverity.Text = FstaffGui.getJP1SeverityDispStr( optionData.ucCommandData.jp1CommonSeverity ) + "(" + FstaffGui.getJP1SeverityStr( optionData.ucCommandData.jp1CommonSeverity ) + ")";
			labelJP1CommonEventId.Text = optionData.ucCommandData.jp1CommonEventId;

			// データセット
			setLstBox( nmkList );
			// Selecting row 0 raises SelectedIndexChanged, and that handler fills the editing
			// fields from nmdList[0]. setTempData must therefore leave at least one kind in the
			// list.
			listBoxNotify.SelectedIndex = 0;

			// These watch checkboxes are independent of the selected kind. They are loaded
			// straight from ucWatchData, even when their group is hidden.
			checkBoxAttack.Checked = firewallData.ucWatchData.attackJP1;
			checkBoxVirus.Checked = firewallData.ucWatchData.virusJP1;
			checkBoxDenyCon.Checked = firewallData.ucWatchData.denyConJP1;
			// The app checkbox is only loaded from the saved data for these types. For other types
			// it keeps its designer state.
			switch ( firewallData.fwType )
			{
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
				case FstaffCommon.FW_TYPE.IPCOM:
					checkBoxApp.Checked = firewallData.ucWatchData.appJP1;
					break;
				default:
					break;
			}

		}

		/**
		 * \brief   リストボックスの値をセットする
		 * \param   [in]nmk 通知メール種別
		 **/
		private void setLstBox( List<FstaffCommon.NOTIFY_MAIL_KIND> nmk )
		{
			// Appends rows without clearing the list box first, so row i matches nmk[i] only while
			// the box starts empty.
			for ( int i = 0; i < nmk.Count(); i++ )
			{
				listBoxNotify.Items.Add( FstaffGui.getNotifyCommandStr( nmk[i] ) );
			}
		}

		/**
		 * \brief   画面の設定を保存する
		 * \param   [out]fd 保存先の設定データ
		 * \return  true:正常 false:入力エラー
		 **/
		public bool saveData( FirewallData fd )
		{
			bool result = true;

			DataCheck check = new DataCheck();

			// &= on bool evaluates both sides, so every check runs. All their messages are
			// collected into one error list instead of stopping at the first failure.
			result &= check.checkAddrMulti( textBoxWeekdayNotifyAddrs.Text, FstaffMLStatic.MW.WORD_WEEKDAY );
			result &= check.checkAddrMulti( textBoxNightHolidayNotifyAddrs.Text, FstaffMLStatic.MW.WORD_NIGHT_HOLIDAY );

			int index = listBoxNotify.SelectedIndex;
			if ( index != -1 )
			{
				// Limits are 1 to 400 characters for the message, plus the extra message check in
				// DataCheck, and at most 1000 characters for each parameter box. Each error label
				// joins the kind's display string and the field name with " - ".
				result &= check.checkMinMaxStrings( textBoxMessage.Text, FstaffGui.getNotifyCommandStr( nmkList[index] ) + " - " + FstaffMLStatic.MW.WORD_MESSAGE, 1, 400 );
				result &= check.checkCommandParamMessage( textBoxMessage.Text, FstaffGui.getNotifyCommandStr( nmkList[index] ) + " - " + FstaffMLStatic.MW.WORD_MESSAGE );
				result &= check.checkMaxStrings( textBoxJP1AddParam.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_JP1_SETTING + " - " + FstaffMLStatic.MW.WORD_ADD_ARGUMENT, 1000 );
				result &= check.checkMaxStrings( textBoxNormalParam.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_PUBLIC_COMMAND + " - " + FstaffMLStatic.MW.WORD_COMMAND_ARGUMENT, 1000 );
			}

			// Returns before anything is written to fd, so a failed save leaves fd unchanged.
			if ( !result )
			{
				// The dialog is modal and lists every collected message at once, because all
				// checks above ran.
				FormError fe = new FormError( check.getErrMsgList() );
				fe.ShowDialog();
				return false;
			}

			// 通知メールアドレス
			textBoxWeekdayNotifyAddrs.Text = check.reformIpAddrMulti( textBoxWeekdayNotifyAddrs.Text );
			textBoxNightHolidayNotifyAddrs.Text = check.reformIpAddrMulti( textBoxNightHolidayNotifyAddrs.Text );
			fd.ucNotifyCommandData.weekdayNotifyAddrs = textBoxWeekdayNotifyAddrs.Text;
			fd.ucNotifyCommandData.nightHolidayNotifyAddrs = textBoxNightHolidayNotifyAddrs.Text;

			// If neither mode radio is checked, fd keeps its previous commandNotifyType.
			if ( radioButtonUseCommandJP1.Checked )
			{
				fd.ucNotifyCommandData.commandNotifyType = FstaffGui.COMMAND_NOTIFY_TYPE.JP1;
			}
			else if ( radioButtonUseCommandNormal.Checked )
			{
				fd.ucNotifyCommandData.commandNotifyType = FstaffGui.COMMAND_NOTIFY_TYPE.Specify;
			}

			// Only the currently shown row is read from the controls here. The other rows were
			// already captured when the selection moved away from them.
			if ( index != -1 )
			{
				// Stores a new object built from the controls, with the message escaped, in place
				// of the entry loaded for that row.
				nmdList[index].data = getDataFromDisplay();
			}

			// Kinds removed by setTempData have no entry in nmdList. Their fields in fd are left
			// as they were.
			for ( int i = 0; i < nmdList.Count(); i++ )
			{
				switch ( nmdList[i].type )
				{
					case FstaffCommon.NOTIFY_MAIL_KIND.res:
						fd.ucNotifyCommandData.resData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.ping:
						fd.ucNotifyCommandData.pingData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.loginFaile:
						fd.ucNotifyCommandData.loginData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.ha:
						// Mirrors the load: haData is only written when the HA flag is set.
						if ( FstaffCommonStatic.isHaFlag )
						{
							fd.ucNotifyCommandData.haData = nmdList[i].data;
						}
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attack:
						fd.ucNotifyCommandData.attackData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attackIds:
						fd.ucNotifyCommandData.attackIdsData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.attackIdp:
						fd.ucNotifyCommandData.attackIdpData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.virus:
						fd.ucNotifyCommandData.virusData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.denyCon:
						fd.ucNotifyCommandData.denyConData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.app:
						fd.ucNotifyCommandData.appData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess:
						fd.ucNotifyCommandData.loginSucData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.linkDown:
						fd.ucNotifyCommandData.linkDownData = nmdList[i].data;
						break;
					case FstaffCommon.NOTIFY_MAIL_KIND.conWatch:
						fd.ucNotifyCommandData.conWatchData = nmdList[i].data;
						break;
					default:
						break;
				}
			}

			fd.ucWatchData.attackJP1 = checkBoxAttack.Checked;
			fd.ucWatchData.virusJP1 = checkBoxVirus.Checked;
			fd.ucWatchData.denyConJP1 = checkBoxDenyCon.Checked;
			// The firewall type comes from firewallData, not from fd.
			switch ( firewallData.fwType )
			{
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
				case FstaffCommon.FW_TYPE.IPCOM:
					fd.ucWatchData.appJP1 = checkBoxApp.Checked;
					break;
				default:
					break;
			}

			// Always true at this point, because a failed check returned false above.
			return result;
		}

		/**
		 * \brief   画面の追加初期化
		 **/
		private void InitializeComponent2()
		{
			// Must run before Load. ucNotifyCommandLoad builds the list box from the nmkList
			// filled here.
			setTempData( firewallData.fwType );

			if ( NotifyUtil.judgeNotifyType( optionData ) == NotifyUtil.NOTIFY_TYPE.NewNotify )
			{
				// In JP1 mode the monitoring checkboxes go on top and the other groups shift down.
				// Otherwise that group is hidden.
				groupBox3.Location = new Point( 4, 4 );
				groupBox1.Location = new Point( 4, 55 );
				groupBoxNotifyMail.Location = new Point( 4, 120 );

				switch ( firewallData.fwType )
				{
					// Hiding a checkbox only affects display. Its Checked value is still loaded
					// and saved, so the stored setting passes through unchanged.
					case FstaffCommon.FW_TYPE.NetScreen:
						checkBoxApp.Visible = false;
						break;
					case FstaffCommon.FW_TYPE.Cisco:
						// checkBoxVirus is hidden here, but saveData still writes virusJP1 from
						// it, so the value loaded in ucNotifyCommandLoad is saved back as it was.
						checkBoxVirus.Visible = false;
						checkBoxApp.Visible = false;
						// With the virus and app boxes hidden, the deny box is placed on the same
						// row, 170 px right of the attack box.
						checkBoxDenyCon.Location = new Point( checkBoxAttack.Location.X + 170, checkBoxAttack.Location.Y );
						break;
					default:
						break;
				}
			}
			else
			{
				// Hiding groupBox3 does not stop saveData from writing its checkbox values, so the
				// values loaded in ucNotifyCommandLoad round-trip unchanged.
				groupBox3.Visible = false;
			}
		}

		/**
		 * \brief   Dataから画面の設定を行う
		 * \param   [in]index インデックス
		 **/
		private void setDataToDisplay( int index )
		{
			UCNotifyCommandSubData ncsd = nmdList[index].data;
			// Messages are stored with each double quote escaped and shown unescaped. For example,
			// the stored text say \"hi\" appears as say "hi".
			textBoxMessage.Text = unescapeDoubleQuote( ncsd.message );
			textBoxJP1EventId.Text = ncsd.jp1EventId;

			// Likewise, a get type that is neither COMMON nor SPECIFY leaves the earlier choice
			// shown.
			if ( ncsd.jp1EventIdGetType == FstaffGui.JP1_EVENT_ID_GET_TYPE.Common )
			{
				radioButtonJP1EventIdCommon.Checked = true;
			}
			else if ( ncsd.jp1EventIdGetType == FstaffGui.JP1_EVENT_ID_GET_TYPE.Specify )
			{
				radioButtonJP1EventIdSpecify.Checked = true;
			}

			// A severity that matches no case leaves the radio buttons as the previously shown row
			// set them.
			switch ( ncsd.jp1SeveritySpecify )
			{
				case FstaffGui.JP1_SEVERITY.Emergency:
					radioButtonJP1SeverityEmergency.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Alert:
					radioButtonJP1SeverityAlert.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Critical:
					radioButtonJP1SeverityCritical.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Error:
					radioButtonJP1SeverityError.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Warning:
					radioButtonJP1SeverityWarning.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Notice:
					radioButtonJP1SeverityNotice.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Information:
					radioButtonJP1SeverityInformation.Checked = true;
					break;
				case FstaffGui.JP1_SEVERITY.Debug:
					radioButtonJP1SeverityDebug.Checked = true;
					break;
			}

			if ( ncsd.jp1SeverityGetType == FstaffGui.JP1_SEVERITY_GET_TYPE.Common )
			{
				radioButtonJP1SeverityCommon.Checked = true;
			}
			else if ( ncsd.jp1SeverityGetType == FstaffGui.JP1_SEVERITY_GET_TYPE.Specify )
			{
				radioButtonJP1SeveritySpecify.Checked = true;
			}

			// Both parameter boxes are filled whichever command mode is selected, so switching
			// mode never loses the other mode's text.
			textBoxJP1AddParam.Text = ncsd.jp1AddCommandParam;
			textBoxNormalParam.Text = ncsd.normalCommandParam;
		}

		/**
		 * \brief   画面の設定を取得する
		 * \return  画面の設定
		 **/
		private UCNotifyCommandSubData getDataFromDisplay()
		{
			UCNotifyCommandSubData ncsd = new UCNotifyCommandSubData();

			// Escapes double quotes before storing. For example, a "b" becomes a \"b\".
			ncsd.message = escapeDoubleQuote( textBoxMessage.Text );
			ncsd.jp1EventId = textBoxJP1EventId.Text;
			// If neither button is checked, the field keeps whatever default
			// UCNotifyCommandSubData gives it.
			if ( radioButtonJP1EventIdCommon.Checked )
			{
				ncsd.jp1EventIdGetType = FstaffGui.JP1_EVENT_ID_GET_TYPE.Common;
			}
			else if ( radioButtonJP1EventIdSpecify.Checked )
			{
				ncsd.jp1EventIdGetType = FstaffGui.JP1_EVENT_ID_GET_TYPE.Specify;
			}

			if ( radioButtonJP1SeverityCommon.Checked )
			{
				ncsd.jp1SeverityGetType = FstaffGui.JP1_SEVERITY_GET_TYPE.Common;
			}
			else if ( radioButtonJP1SeveritySpecify.Checked )
			{
				ncsd.jp1SeverityGetType = FstaffGui.JP1_SEVERITY_GET_TYPE.Specify;
			}

			// The first checked button in the order Emergency to Debug wins. The eight buttons
			// share panel3, so normally at most one is checked.
			if ( radioButtonJP1SeverityEmergency.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Emergency;
			}
			else if ( radioButtonJP1SeverityAlert.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Alert;
			}
			else if ( radioButtonJP1SeverityCritical.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Critical;
			}
			else if ( radioButtonJP1SeverityError.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Error;
			}
			else if ( radioButtonJP1SeverityWarning.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Warning;
			}
			else if ( radioButtonJP1SeverityNotice.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Notice;
			}
			else if ( radioButtonJP1SeverityInformation.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Information;
			}
			else if ( radioButtonJP1SeverityDebug.Checked )
			{
				ncsd.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Debug;
			}

			ncsd.jp1AddCommandParam = textBoxJP1AddParam.Text;
			ncsd.normalCommandParam = textBoxNormalParam.Text;

			return ncsd;
		}

		/**
		 * \brief   リストボックスの値が変わったときの処理
		 **/
		private void listBoxNotifySelectedIndexChanged()
		{
			int index = listBoxNotify.SelectedIndex;

			bool error = true;

			DataCheck check = new DataCheck();

			if ( oldSelect != -1 )
			{
				// Validates the row being left, using oldSelect's name in the error text. The text
				// boxes still hold that row's values until setDataToDisplay replaces them.
				error &= check.checkMinMaxStrings( textBoxMessage.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_MESSAGE, 1, 400 );
				error &= check.checkCommandParamMessage( textBoxMessage.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_MESSAGE );
				error &= check.checkMaxStrings( textBoxJP1AddParam.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_JP1_SETTING + " - " + FstaffMLStatic.MW.WORD_ADD_ARGUMENT, 1000 );
				error &= check.checkMaxStrings( textBoxNormalParam.Text, FstaffGui.getNotifyCommandStr( nmkList[oldSelect] ) + " - " + FstaffMLStatic.MW.WORD_PUBLIC_COMMAND + " - " + FstaffMLStatic.MW.WORD_COMMAND_ARGUMENT, 1000 );
			}



			// error is true while every check passes. On failure the selection is put back to
			// oldSelect, and that assignment raises this handler again with the same invalid text.
			// errFormCancel lets that nested call return quietly, so only one dialog appears and
			// the flag is cleared again.
			if ( !error )
			{
				if ( !errFormCancel )
				{
					// For example, with oldSelect 2 and an empty message, clicking row 5 fails the
					// checks and shows the dialog. The flag is set and SelectedIndex goes back to
					// 2, which raises this handler again. oldSelect is still 2 and the text is
					// unchanged, so the checks fail again, the else branch clears the flag, and
					// row 2 stays shown with the user's text.
					FormError fe = new FormError( check.getErrMsgList() );
					fe.ShowDialog();
					errFormCancel = true;
					listBoxNotify.SelectedIndex = this.oldSelect;
					return;
				}
				else
				{
					// This quiet return leaves oldSelect and the fields untouched, so the invalid
					// text is still on screen to be corrected.
					errFormCancel = false;
					return;
				}
			}
			else
			{
				if ( oldSelect != -1 )
				{
					// The outgoing row's edits must be captured before setDataToDisplay overwrites
					// the text boxes, or they are lost. On the first selection oldSelect is -1, so
					// nothing is captured and nothing is validated.
					nmdList[oldSelect].data = getDataFromDisplay();
				}

				// Index is -1 when the selection is cleared. oldSelect then becomes -1, so the
				// next selection neither validates nor captures the values still shown.
				if ( index != -1 )
				{
					setDataToDisplay( index );
				}

				// Updated only after a successful switch, so a failed switch keeps pointing at the
				// row that still needs fixing.
				oldSelect = index;
			}
		}

		/**
		 * \brief   通知メール種別をJP1にするか通常にするかを切り替えたときの処理
		 **/
		private void radioButtonUseCommandChanged()
		{
			if ( radioButtonUseCommandJP1.Checked )
			{
				// Only enables or disables the groups. The parameters of both groups are saved
				// whichever mode is chosen.
				groupBoxJP1.Enabled = true;
				groupBoxNormal.Enabled = false;
			}
			else if ( radioButtonUseCommandNormal.Checked )
			{
				groupBoxJP1.Enabled = false;
				groupBoxNormal.Enabled = true;
			}
		}

		/**
		 * \brief   JP1イベントIDを共通設定に合わせるか指定するかを切り替えたときの処理
		 **/
		private void radioButtonJP1EventIdChanged()
		{
			if ( radioButtonJP1EventIdCommon.Checked )
			{
				// With the common setting, a label showing the shared event ID replaces the text
				// box. The text box value is still saved by getDataFromDisplay.
				textBoxJP1EventId.Enabled = false;
				labelJP1CommonEventId.Visible = true;
				textBoxJP1EventId.Visible = false;
			}
			else if ( radioButtonJP1EventIdSpecify.Checked )
			{
				textBoxJP1EventId.Enabled = true;
				labelJP1CommonEventId.Visible = false;
				textBoxJP1EventId.Visible = true;
			}
		}

		/**
		 * \brief   JP1深刻度を共通設定に合わせるか指定するかを切り替えたときの処理
		 **/
		private void radioButtonJP1SeverityChanged()
		{
			if ( this.radioButtonJP1SeverityCommon.Checked )
			{
				// Disabling the group leaves the chosen specific severity in place. It is still
				// saved along with the COMMON get type.
				this.groupBoxJP1Severity.Enabled = false;
			}
			else if ( this.radioButtonJP1SeveritySpecify.Checked )
			{
				this.groupBoxJP1Severity.Enabled = true;
			}
		}

		//-2016.03.09 Add. ↓
		/**
		 * \brief   2文字列置き換え
		 **/
		/// <summary>
		/// ダブルクォートにエスケープ処理
		/// </summary>
		/// <param name="str">変換前文字列</param>
		/// <returns>変換後文字列</returns>
		private string escapeDoubleQuote( string str )
		{
			// Null or empty input is returned as is.
			if ( str == null || str.Length == 0 )
			{
				return str;
			}

			return str.Replace( "\"", "\\\"" );
		}

		/// <summary>
		/// ダブルクォートのエスケープ解除処理
		/// </summary>
		/// <param name="str">変換前文字列</param>
		/// <returns>変換後文字列</returns>
		private string unescapeDoubleQuote( string str )
		{
			if ( str == null || str.Length == 0 )
			{
				return str;
			}

			return str.Replace( "\\\"", "\"" );
		}
		//-2016.03.09 Add. ↑

		private void UCNotifyCommand_Load( object sender, EventArgs e )
		{
			ucNotifyCommandLoad();
		}

		private void radioButtonUseCommandJP1_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonUseCommandChanged();
		}

		private void radioButtonUseCommandNormal_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonUseCommandChanged();
		}

		private void radioButtonJP1EventIdCommon_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonJP1EventIdChanged();
		}

		private void radioButtonJP1EventIdSpecify_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonJP1EventIdChanged();
		}

		private void radioButtonJP1SeverityCommon_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonJP1SeverityChanged();
		}

		private void radioButtonJP1SeveritySpecify_CheckedChanged( object sender, EventArgs e )
		{
			radioButtonJP1SeverityChanged();
		}

		private void listBoxNotify_SelectedIndexChanged( object sender, EventArgs e )
		{
			listBoxNotifySelectedIndexChanged();
		}

		/// <summary>
		/// Disposes the components container when one exists, then lets the base class dispose the
		/// child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Text, sizes and positions come from the resource file through ApplyResources. Only the
		/// list box, the six mode radio buttons and Load get handlers here. The eight severity
		/// buttons have none, and their state is only read by getDataFromDisplay.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( UCNotifyCommand ) );
			this.groupBox1 = new GroupBox();
			this.textBoxNightHolidayNotifyAddrs = new TextBox();
			this.textBoxWeekdayNotifyAddrs = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.groupBox3 = new GroupBox();
			this.checkBoxApp = new CheckBox();
			this.checkBoxVirus = new CheckBox();
			this.checkBoxDenyCon = new CheckBox();
			this.checkBoxAttack = new CheckBox();
			this.groupBoxNotifyMail = new GroupBox();
			this.labelCommandName = new Label();
			this.label9 = new Label();
			this.groupBox7 = new GroupBox();
			this.groupBoxNormal = new GroupBox();
			this.label8 = new Label();
			this.textBoxNormalParam = new TextBox();
			this.groupBox8 = new GroupBox();
			this.label4 = new Label();
			this.textBoxMessage = new TextBox();
			this.listBoxNotify = new ListBox();
			this.groupBoxJP1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.labelJP1CommonEventId = new Label();
			this.panel2 = new Panel();
			this.radioButtonJP1EventIdSpecify = new RadioButton();
			this.radioButtonJP1EventIdCommon = new RadioButton();
			this.textBoxJP1EventId = new TextBox();
			this.label3 = new Label();
			this.label6 = new Label();
			this.textBoxJP1AddParam = new TextBox();
			this.groupBox4 = new GroupBox();
			this.labelJP1CommonSeverity = new Label();
			this.label5 = new Label();
			this.groupBoxJP1Severity = new GroupBox();
			this.panel3 = new Panel();
			this.radioButtonJP1SeverityDebug = new RadioButton();
			this.radioButtonJP1SeverityInformation = new RadioButton();
			this.radioButtonJP1SeverityNotice = new RadioButton();
			this.radioButtonJP1SeverityWarning = new RadioButton();
			this.radioButtonJP1SeverityError = new RadioButton();
			this.radioButtonJP1SeverityCritical = new RadioButton();
			this.radioButtonJP1SeverityAlert = new RadioButton();
			this.radioButtonJP1SeverityEmergency = new RadioButton();
			this.panel1 = new Panel();
			this.radioButtonJP1SeveritySpecify = new RadioButton();
			this.radioButtonJP1SeverityCommon = new RadioButton();
			this.label7 = new Label();
			this.panel4 = new Panel();
			this.radioButtonUseCommandNormal = new RadioButton();
			this.radioButtonUseCommandJP1 = new RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBoxNotifyMail.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBoxNormal.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBoxJP1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBoxJP1Severity.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.textBoxNightHolidayNotifyAddrs );
			this.groupBox1.Controls.Add( this.textBoxWeekdayNotifyAddrs );
			this.groupBox1.Controls.Add( this.label2 );
			this.groupBox1.Controls.Add( this.label1 );
			resources.ApplyResources( this.groupBox1, "groupBox1" );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// textBoxNightHolidayNotifyAddrs
			// 
			resources.ApplyResources( this.textBoxNightHolidayNotifyAddrs, "textBoxNightHolidayNotifyAddrs" );
			this.textBoxNightHolidayNotifyAddrs.Name = "textBoxNightHolidayNotifyAddrs";
			// 
			// textBoxWeekdayNotifyAddrs
			// 
			resources.ApplyResources( this.textBoxWeekdayNotifyAddrs, "textBoxWeekdayNotifyAddrs" );
			this.textBoxWeekdayNotifyAddrs.Name = "textBoxWeekdayNotifyAddrs";
			// 
			// label2
			// 
			resources.ApplyResources( this.label2, "label2" );
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, "label1" );
			this.label1.Name = "label1";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.checkBoxApp );
			this.groupBox3.Controls.Add( this.checkBoxVirus );
			this.groupBox3.Controls.Add( this.checkBoxDenyCon );
			this.groupBox3.Controls.Add( this.checkBoxAttack );
			resources.ApplyResources( this.groupBox3, "groupBox3" );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// checkBoxApp
			// 
			resources.ApplyResources( this.checkBoxApp, "checkBoxApp" );
			this.checkBoxApp.Name = "checkBoxApp";
			this.checkBoxApp.UseVisualStyleBackColor = true;
			// 
			// checkBoxVirus
			// 
			resources.ApplyResources( this.checkBoxVirus, "checkBoxVirus" );
			this.checkBoxVirus.Name = "checkBoxVirus";
			this.checkBoxVirus.UseVisualStyleBackColor = true;
			// 
			// checkBoxDenyCon
			// 
			resources.ApplyResources( this.checkBoxDenyCon, "checkBoxDenyCon" );
			this.checkBoxDenyCon.Name = "checkBoxDenyCon";
			this.checkBoxDenyCon.UseVisualStyleBackColor = true;
			// 
			// checkBoxAttack
			// 
			resources.ApplyResources( this.checkBoxAttack, "checkBoxAttack" );
			this.checkBoxAttack.Name = "checkBoxAttack";
			this.checkBoxAttack.UseVisualStyleBackColor = true;
			// 
			// groupBoxNotifyMail
			// 
			this.groupBoxNotifyMail.Controls.Add( this.labelCommandName );
			this.groupBoxNotifyMail.Controls.Add( this.label9 );
			this.groupBoxNotifyMail.Controls.Add( this.groupBox7 );
			this.groupBoxNotifyMail.Controls.Add( this.label7 );
			this.groupBoxNotifyMail.Controls.Add( this.panel4 );
			resources.ApplyResources( this.groupBoxNotifyMail, "groupBoxNotifyMail" );
			this.groupBoxNotifyMail.Name = "groupBoxNotifyMail";
			this.groupBoxNotifyMail.TabStop = false;
			// 
			// labelCommandName
			// 
			resources.ApplyResources( this.labelCommandName, "labelCommandName" );
			this.labelCommandName.Name = "labelCommandName";
			// 
			// label9
			// 
			resources.ApplyResources( this.label9, "label9" );
			this.label9.Name = "label9";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add( this.groupBoxNormal );
			this.groupBox7.Controls.Add( this.groupBox8 );
			this.groupBox7.Controls.Add( this.listBoxNotify );
			this.groupBox7.Controls.Add( this.groupBoxJP1 );
			resources.ApplyResources( this.groupBox7, "groupBox7" );
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			// 
			// groupBoxNormal
			// 
			this.groupBoxNormal.Controls.Add( this.label8 );
			this.groupBoxNormal.Controls.Add( this.textBoxNormalParam );
			resources.ApplyResources( this.groupBoxNormal, "groupBoxNormal" );
			this.groupBoxNormal.Name = "groupBoxNormal";
			this.groupBoxNormal.TabStop = false;
			// 
			// label8
			// 
			resources.ApplyResources( this.label8, "label8" );
			this.label8.Name = "label8";
			// 
			// textBoxNormalParam
			// 
			resources.ApplyResources( this.textBoxNormalParam, "textBoxNormalParam" );
			this.textBoxNormalParam.Name = "textBoxNormalParam";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add( this.label4 );
			this.groupBox8.Controls.Add( this.textBoxMessage );
			resources.ApplyResources( this.groupBox8, "groupBox8" );
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			// 
			// label4
			// 
			resources.ApplyResources( this.label4, "label4" );
			this.label4.Name = "label4";
			// 
			// textBoxMessage
			// 
			resources.ApplyResources( this.textBoxMessage, "textBoxMessage" );
			this.textBoxMessage.Name = "textBoxMessage";
			// 
			// listBoxNotify
			// 
			this.listBoxNotify.FormattingEnabled = true;
			resources.ApplyResources( this.listBoxNotify, "listBoxNotify" );
			this.listBoxNotify.Name = "listBoxNotify";
			this.listBoxNotify.SelectedIndexChanged += new EventHandler( this.listBoxNotify_SelectedIndexChanged );
			// 
			// groupBoxJP1
			// 
			this.groupBoxJP1.Controls.Add( this.groupBox2 );
			this.groupBoxJP1.Controls.Add( this.label6 );
			this.groupBoxJP1.Controls.Add( this.textBoxJP1AddParam );
			this.groupBoxJP1.Controls.Add( this.groupBox4 );
			resources.ApplyResources( this.groupBoxJP1, "groupBoxJP1" );
			this.groupBoxJP1.Name = "groupBoxJP1";
			this.groupBoxJP1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.labelJP1CommonEventId );
			this.groupBox2.Controls.Add( this.panel2 );
			this.groupBox2.Controls.Add( this.textBoxJP1EventId );
			this.groupBox2.Controls.Add( this.label3 );
			resources.ApplyResources( this.groupBox2, "groupBox2" );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// labelJP1CommonEventId
			// 
			resources.ApplyResources( this.labelJP1CommonEventId, "labelJP1CommonEventId" );
			this.labelJP1CommonEventId.Name = "labelJP1CommonEventId";
			// 
			// panel2
			// 
			this.panel2.Controls.Add( this.radioButtonJP1EventIdSpecify );
			this.panel2.Controls.Add( this.radioButtonJP1EventIdCommon );
			resources.ApplyResources( this.panel2, "panel2" );
			this.panel2.Name = "panel2";
			// 
			// radioButtonJP1EventIdSpecify
			// 
			resources.ApplyResources( this.radioButtonJP1EventIdSpecify, "radioButtonJP1EventIdSpecify" );
			this.radioButtonJP1EventIdSpecify.Name = "radioButtonJP1EventIdSpecify";
			this.radioButtonJP1EventIdSpecify.UseVisualStyleBackColor = true;
			this.radioButtonJP1EventIdSpecify.CheckedChanged += new EventHandler( this.radioButtonJP1EventIdSpecify_CheckedChanged );
			// 
			// radioButtonJP1EventIdCommon
			// 
			resources.ApplyResources( this.radioButtonJP1EventIdCommon, "radioButtonJP1EventIdCommon" );
			this.radioButtonJP1EventIdCommon.Name = "radioButtonJP1EventIdCommon";
			this.radioButtonJP1EventIdCommon.UseVisualStyleBackColor = true;
			this.radioButtonJP1EventIdCommon.CheckedChanged += new EventHandler( this.radioButtonJP1EventIdCommon_CheckedChanged );
			// 
			// textBoxJP1EventId
			// 
			resources.ApplyResources( this.textBoxJP1EventId, "textBoxJP1EventId" );
			this.textBoxJP1EventId.Name = "textBoxJP1EventId";
			// 
			// label3
			// 
			resources.ApplyResources( this.label3, "label3" );
			this.label3.Name = "label3";
			// 
			// label6
			// 
			resources.ApplyResources( this.label6, "label6" );
			this.label6.Name = "label6";
			// 
			// textBoxJP1AddParam
			// 
			resources.ApplyResources( this.textBoxJP1AddParam, "textBoxJP1AddParam" );
			this.textBoxJP1AddParam.Name = "textBoxJP1AddParam";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add( this.labelJP1CommonSeverity );
			this.groupBox4.Controls.Add( this.label5 );
			this.groupBox4.Controls.Add( this.groupBoxJP1Severity );
			this.groupBox4.Controls.Add( this.panel1 );
			resources.ApplyResources( this.groupBox4, "groupBox4" );
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// labelJP1CommonSeverity
			// 
			resources.ApplyResources( this.labelJP1CommonSeverity, "labelJP1CommonSeverity" );
			this.labelJP1CommonSeverity.Name = "labelJP1CommonSeverity";
			// 
			// label5
			// 
			resources.ApplyResources( this.label5, "label5" );
			this.label5.Name = "label5";
			// 
			// groupBoxJP1Severity
			// 
			this.groupBoxJP1Severity.Controls.Add( this.panel3 );
			resources.ApplyResources( this.groupBoxJP1Severity, "groupBoxJP1Severity" );
			this.groupBoxJP1Severity.Name = "groupBoxJP1Severity";
			this.groupBoxJP1Severity.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add( this.radioButtonJP1SeverityDebug );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityInformation );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityNotice );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityWarning );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityError );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityCritical );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityAlert );
			this.panel3.Controls.Add( this.radioButtonJP1SeverityEmergency );
			resources.ApplyResources( this.panel3, "panel3" );
			this.panel3.Name = "panel3";
			// 
			// radioButtonJP1SeverityDebug
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityDebug, "radioButtonJP1SeverityDebug" );
			this.radioButtonJP1SeverityDebug.Name = "radioButtonJP1SeverityDebug";
			this.radioButtonJP1SeverityDebug.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityInformation
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityInformation, "radioButtonJP1SeverityInformation" );
			this.radioButtonJP1SeverityInformation.Name = "radioButtonJP1SeverityInformation";
			this.radioButtonJP1SeverityInformation.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityNotice
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityNotice, "radioButtonJP1SeverityNotice" );
			this.radioButtonJP1SeverityNotice.Name = "radioButtonJP1SeverityNotice";
			this.radioButtonJP1SeverityNotice.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityWarning
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityWarning, "radioButtonJP1SeverityWarning" );
			this.radioButtonJP1SeverityWarning.Name = "radioButtonJP1SeverityWarning";
			this.radioButtonJP1SeverityWarning.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityError
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityError, "radioButtonJP1SeverityError" );
			this.radioButtonJP1SeverityError.Name = "radioButtonJP1SeverityError";
			this.radioButtonJP1SeverityError.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityCritical
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityCritical, "radioButtonJP1SeverityCritical" );
			this.radioButtonJP1SeverityCritical.Name = "radioButtonJP1SeverityCritical";
			this.radioButtonJP1SeverityCritical.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityAlert
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityAlert, "radioButtonJP1SeverityAlert" );
			this.radioButtonJP1SeverityAlert.Name = "radioButtonJP1SeverityAlert";
			this.radioButtonJP1SeverityAlert.UseVisualStyleBackColor = true;
			// 
			// radioButtonJP1SeverityEmergency
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityEmergency, "radioButtonJP1SeverityEmergency" );
			this.radioButtonJP1SeverityEmergency.Name = "radioButtonJP1SeverityEmergency";
			this.radioButtonJP1SeverityEmergency.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.radioButtonJP1SeveritySpecify );
			this.panel1.Controls.Add( this.radioButtonJP1SeverityCommon );
			resources.ApplyResources( this.panel1, "panel1" );
			this.panel1.Name = "panel1";
			// 
			// radioButtonJP1SeveritySpecify
			// 
			resources.ApplyResources( this.radioButtonJP1SeveritySpecify, "radioButtonJP1SeveritySpecify" );
			this.radioButtonJP1SeveritySpecify.Name = "radioButtonJP1SeveritySpecify";
			this.radioButtonJP1SeveritySpecify.UseVisualStyleBackColor = true;
			this.radioButtonJP1SeveritySpecify.CheckedChanged += new EventHandler( this.radioButtonJP1SeveritySpecify_CheckedChanged );
			// 
			// radioButtonJP1SeverityCommon
			// 
			resources.ApplyResources( this.radioButtonJP1SeverityCommon, "radioButtonJP1SeverityCommon" );
			this.radioButtonJP1SeverityCommon.Name = "radioButtonJP1SeverityCommon";
			this.radioButtonJP1SeverityCommon.UseVisualStyleBackColor = true;
			this.radioButtonJP1SeverityCommon.CheckedChanged += new EventHandler( this.radioButtonJP1SeverityCommon_CheckedChanged );
			// 
			// label7
			// 
			resources.ApplyResources( this.label7, "label7" );
			this.label7.Name = "label7";
			// 
			// panel4
			// 
			this.panel4.Controls.Add( this.radioButtonUseCommandNormal );
			this.panel4.Controls.Add( this.radioButtonUseCommandJP1 );
			resources.ApplyResources( this.panel4, "panel4" );
			this.panel4.Name = "panel4";
			// 
			// radioButtonUseCommandNormal
			// 
			resources.ApplyResources( this.radioButtonUseCommandNormal, "radioButtonUseCommandNormal" );
			this.radioButtonUseCommandNormal.Name = "radioButtonUseCommandNormal";
			this.radioButtonUseCommandNormal.UseVisualStyleBackColor = true;
			this.radioButtonUseCommandNormal.CheckedChanged += new EventHandler( this.radioButtonUseCommandNormal_CheckedChanged );
			// 
			// radioButtonUseCommandJP1
			// 
			resources.ApplyResources( this.radioButtonUseCommandJP1, "radioButtonUseCommandJP1" );
			this.radioButtonUseCommandJP1.Name = "radioButtonUseCommandJP1";
			this.radioButtonUseCommandJP1.UseVisualStyleBackColor = true;
			this.radioButtonUseCommandJP1.CheckedChanged += new EventHandler( this.radioButtonUseCommandJP1_CheckedChanged );
			// 
			// UCNotifyCommand
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.groupBox3 );
			this.Controls.Add( this.groupBoxNotifyMail );
			this.Controls.Add( this.groupBox1 );
			this.Name = "UCNotifyCommand";
			this.Load += new EventHandler( this.UCNotifyCommand_Load );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout( false );
			this.groupBox3.PerformLayout();
			this.groupBoxNotifyMail.ResumeLayout( false );
			this.groupBoxNotifyMail.PerformLayout();
			this.groupBox7.ResumeLayout( false );
			this.groupBoxNormal.ResumeLayout( false );
			this.groupBoxNormal.PerformLayout();
			this.groupBox8.ResumeLayout( false );
			this.groupBox8.PerformLayout();
			this.groupBoxJP1.ResumeLayout( false );
			this.groupBoxJP1.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			this.groupBox4.ResumeLayout( false );
			this.groupBox4.PerformLayout();
			this.groupBoxJP1Severity.ResumeLayout( false );
			this.panel3.ResumeLayout( false );
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.panel4.ResumeLayout( false );
			this.panel4.PerformLayout();
			this.ResumeLayout( false );
		}
	}

}
