/*
 * Lets the user add or remove license keys for one firewall through a single text box and updates
 * that firewall's FirewallData to match. The Install button runs buttonInstallClick, which reads
 * the box in one of three forms: the literal command for the syslog option, a key placed between
 * two "delete" markers, or a key to register. Each form is checked in a fixed order of rules
 * before licenseKeyList and related settings change. fstaffDataMain is used to reject a key
 * already held by any managed firewall. The first failed rule shows one FormError dialog and keeps
 * the window open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	
	/// <summary>
	/// FormLicenseUpdate : ライセンス更新設定画面
	/// </summary>
	public class FormLicenseUpdate : Form
	{
		/// <summary>
        /// FW情報一括管理に参照を持たせるためのパブリック変数です
        /// </summary>
		public FirewallData firewallData;
		
		/// <summary>
        /// FW情報一括管理に参照を持たせるためのパブリック変数です
        /// </summary>
		public FstaffDataMain fstaffDataMain;
		
		/// <summary>
		/// Optional view that is refreshed through displaySyslogAdd after the syslog command or a
		/// deletion; when null, the refresh is skipped.
		/// </summary>
		public UCBase parent;
		
		private System.ComponentModel.IContainer components;
		
		private Button buttonClose;
		
		private GroupBox groupBox2;
		
		private Button buttonInstall;
		
		private Label labelSubscription;
		
		private TextBox textBoxSubscription;
		
		/// <summary>
		/// Leaves firewallData and fstaffDataMain null, so both must be assigned before Install is
		/// pressed: buttonInstallClick reads firewallData on every path and fstaffDataMain when
		/// registering a key.
		/// </summary>
		public FormLicenseUpdate()
		{
			InitializeComponent();
			InitializeComponent2();
		}

		public FormLicenseUpdate(FirewallData firewallData, FstaffDataMain fstaffDataMain)
		{
			this.firewallData = firewallData;
			this.fstaffDataMain = fstaffDataMain;
			InitializeComponent();
			InitializeComponent2();
		}
		
		private void InitializeComponent2() {}
		
		/// <summary>
        /// OS基本設定 ライセンス更新設定画面の設定ボタンの動作をまとめたメソッドです<br />
        /// データ内容の検証を行い、一つでも異常がある場合はエラー画面を表示します
        /// </summary>
		/// <returns>設定可能な場合はtrueを返します</returns>
		private bool buttonInstallClick() {
			// Returns true only after licenseKeyList has been changed and the text box cleared;
			// every rejection returns false.
			bool r = false;
			
			string keyRaw = textBoxSubscription.Text.Trim();
			// Blank or whitespace-only input returns false with no error dialog, so nothing
			// changes and the window stays open.
			if (keyRaw == null || keyRaw.Length == 0) {
				return r;
			}
			
			DataCheck dataCheck = new DataCheck();
			// One message is shared by every rejection: it names the license key and the entered
			// text, and defaults to the invalid-key detail, which later branches overwrite before
			// reporting.
			ErrorMessage eMsg = new ErrorMessage();
			eMsg.name = FstaffMLStatic.MW.WORD_LICENSE_KEY;
			eMsg.value = keyRaw;
			eMsg.detail = FstaffMLStatic.MW.WORD_LICENSE_KEY_INJUSTICE;
			
			// This exact text adds the syslog option entry without any LicenseUtil validation;
			// adding it a second time is refused.
			string keyRawCheck = "add SYSLOG_IP_ADDR";
			
			if (keyRaw == keyRawCheck) {
				if (firewallData.licenseKeyList.Contains("SYSLOG_IP_ADDR")) {
					eMsg.value = "SYSLOG_IP_ADDR";
					eMsg.detail = FstaffMLStatic.MW.WORD_THIS_LICENSE_ALREADY_REGISTERED;
					dataCheck.setErrorMsg(eMsg);
					FormError ferror = new FormError(dataCheck.getErrMsgList());
					ferror.ShowDialog();
					return false;
				}
				
				firewallData.licenseKeyList.Add("SYSLOG_IP_ADDR");
				if (parent != null) {
					parent.displaySyslogAdd();
				}
				textBoxSubscription.Clear();
				return true;
			}
			
			// The key to delete must sit between two markers: "delete KEY delete" splits into "",
			// " KEY ", "", giving delKey "KEY". Text with only one marker splits into two pieces,
			// fails this test and goes on to normal key validation.
			string[] deleteSep = new string[]{"delete"};
			string[] deleteArray = keyRaw.Split(deleteSep, StringSplitOptions.None);
			if (deleteArray.Length == 3 && deleteArray[0] == "" && deleteArray[2] == "") {
				string delKey = deleteArray[1].Trim();
				// Only keys that LicenseUtil classifies as Subscription can be deleted; anything
				// else gets the default invalid-key message.
				if (LicenseUtil.LICENSE_TYPE.Subscription != LicenseUtil.getLicenseType(delKey)) {
					dataCheck.setErrorMsg(eMsg);
					FormError ferror = new FormError(dataCheck.getErrMsgList());
					ferror.ShowDialog();
					return r;
				}
				
				if (firewallData.licenseKeyList.Contains(delKey)) {
					if (delKey == "SYSLOG_IP_ADDR") {
						firewallData.ucBaseData.syslogSrcIpList.Clear();
					}

					// Removing a key that changed the composition puts the firewall back to single
					// composition and resets the redundancy notify method, the HA trouble flag and
					// the HA change checkbox.
					if (LicenseUtil.isChangeComp(delKey)) {
						firewallData.fwComposition = FstaffCommon.FW_COMPOSITION.single;
						firewallData.ucWatchStateData.notifyMethodRedundant = FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either;
						firewallData.ucWatchStateData.haTrouble = false;
						firewallData.ucSummarySecData.cbHaChg = false;
					}
					firewallData.licenseKeyList.Remove(delKey);
					textBoxSubscription.Clear();
					if (parent != null) {
						parent.displaySyslogAdd();
					}
					r = true;
					return r;
				}
				// The key is well formed but is not registered on this firewall.
				eMsg.detail = FstaffMLStatic.MW.WORD_NOT_APPLICABLE_KEY;
				dataCheck.setErrorMsg(eMsg);
				FormError ferror3 = new FormError(dataCheck.getErrMsgList());
				ferror3.ShowDialog();
				return r;
			}
			else {
				// Keys that are invalid, or that are for an unsupported firewall, stop here.
				if(!LicenseUtil.isLicenseValid(keyRaw) || !LicenseUtil.isSupportFirewall(keyRaw)) {
					dataCheck.setErrorMsg(eMsg);
					FormError ferror = new FormError(dataCheck.getErrMsgList());
					ferror.ShowDialog();
					return r;
				}
				
				LicenseUtil.LICENSE_TYPE type = LicenseUtil.getLicenseType(keyRaw);
				
				if (type == LicenseUtil.LICENSE_TYPE.Subscription) {
					// On an Eternal product license, the only Subscription keys accepted are ones
					// that change the composition.
					if (firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Eternal
					    && LicenseUtil.isChangeComp(keyRaw) == false) {
						eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_INTO_PRODUCT;
						dataCheck.setErrorMsg(eMsg);
						FormError ferror = new FormError(dataCheck.getErrMsgList());
						ferror.ShowDialog();
						return r;
					}

					FstaffCommon.FW_TYPE newFwType = LicenseUtil.getFwType(keyRaw);
					// Every key taken from the current list must be for the same firewall type as
					// the new key; the first mismatch rejects it.
					List<string> licenseKeyList = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);
					foreach (string readKey in licenseKeyList) {
						FstaffCommon.FW_TYPE readFwType = LicenseUtil.getFwType(readKey);
						if (newFwType != readFwType) {
							eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
					}
					
					// Duplicates are searched across every firewall in fstaffDataMain, not only
					// this one.
					foreach (KeyValuePair<string, FirewallData> p in fstaffDataMain.fwDataDict) {
						if (p.Value.licenseKeyList.Contains(keyRaw)) {
							eMsg.detail = FstaffMLStatic.MW.WORD_THIS_LICENSE_ALREADY_REGISTERED;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
					}
					
					// Only one emergency extension is allowed, and it must continue the current
					// validity without a gap.
					if (LicenseUtil.isEmergencyExtension(keyRaw)) {
						bool hasEmergencyExtension = false;
						licenseKeyList = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);
						
						for(int i=0;i<licenseKeyList.Count;i++) {
							if(LicenseUtil.isEmergencyExtension(licenseKeyList[i])) {
								hasEmergencyExtension = true;
								break;
							}
						}
						
						if (hasEmergencyExtension) {
							eMsg.detail = FstaffMLStatic.MW.WORD_EXTENSION_LICENSE_ALREADY_REGISTERED;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
						
						DateTime beforeLimitDate = LicenseUtil.getValidLimitDate(firewallData.licenseKeyList);
						// The day after the current limit must equal the start date string from
						// getStartEndDate: a limit ending on day N requires the extension to begin
						// on day N+1, compared as yyyy/MM/dd text.
						beforeLimitDate = beforeLimitDate.AddDays(1);
						string beforeLimitDateStr = FstaffUtil.getCommonDateTime(beforeLimitDate, "yyyy/MM/dd");
						
						string expectedLimitDateStr = LicenseUtil.getStartEndDate(keyRaw, true);
						if (beforeLimitDateStr != expectedLimitDateStr) {
							eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_THIS_PERIOD;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
					}
					
					// A composition-change key switches the firewall to redundant and is refused
					// if it is redundant already.
					if (LicenseUtil.isChangeComp(keyRaw)) {
						if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant) {
							eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_ALREADY_REDUNDANCY;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
						firewallData.fwComposition = FstaffCommon.FW_COMPOSITION.redundant;
						
						FstaffCommon.FW_TYPE fwType = firewallData.fwType;
						// The HA change checkbox is switched on only for these four firewall
						// types.
						if (fwType == FstaffCommon.FW_TYPE.NetScreen
						    || fwType == FstaffCommon.FW_TYPE.FortiGate
						    || fwType == FstaffCommon.FW_TYPE.PaloAlto
						    || fwType == FstaffCommon.FW_TYPE.SRX) {
							firewallData.ucSummarySecData.cbHaChg = true;
						}
					}
					
					// Subscription keys are added to the existing list.
					firewallData.licenseKeyList.Add(keyRaw);
					textBoxSubscription.Clear();
					r = true;
					return r;
				}
				else if (type == LicenseUtil.LICENSE_TYPE.License) {
					// This flag becomes true only when a stored key is of Trial type, so a License
					// key is accepted only where a Trial key is present.
					bool hasNormalLicenseKey = false;
					List<string> licenseKeyList = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);
					for(int i=0;i<licenseKeyList.Count;i++) {
						if(LicenseUtil.getLicenseType(licenseKeyList[i]) == LicenseUtil.LICENSE_TYPE.Trial) {
							hasNormalLicenseKey = true;
							break;
						}
					}
					
					if (hasNormalLicenseKey == false) {
						eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_KEY;
						dataCheck.setErrorMsg(eMsg);
						FormError ferror = new FormError(dataCheck.getErrMsgList());
						ferror.ShowDialog();
						return r;
					}
					
					if (LicenseUtil.getFwType(keyRaw) != firewallData.fwType) {
						eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL;
						dataCheck.setErrorMsg(eMsg);
						FormError ferror = new FormError(dataCheck.getErrMsgList());
						ferror.ShowDialog();
						return r;
					}
					
					if (LicenseUtil.getComposition(keyRaw) != firewallData.fwComposition) {
						eMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_COMPOSITION;
						dataCheck.setErrorMsg(eMsg);
						FormError ferror = new FormError(dataCheck.getErrMsgList());
						ferror.ShowDialog();
						return r;
					}
					
					foreach (KeyValuePair<string, FirewallData> p in fstaffDataMain.fwDataDict) {
						if (p.Value.licenseKeyList.Contains(keyRaw)) {
							eMsg.detail = FstaffMLStatic.MW.WORD_THIS_KEY_ALREADY_REGISTERED;
							dataCheck.setErrorMsg(eMsg);
							FormError ferror = new FormError(dataCheck.getErrMsgList());
							ferror.ShowDialog();
							return r;
						}
					}
					
					// A License key replaces every stored key and sets the product license type
					// derived from it.
					firewallData.fwLicenseType = LicenseUtil.getProductLicenseType(keyRaw);
					firewallData.licenseKeyList.Clear();
					firewallData.licenseKeyList.Add(keyRaw);
					textBoxSubscription.Clear();
					r = true;
					return r;
				}				
			}
			
			// Reached when the key type is neither Subscription nor License.
			dataCheck.setErrorMsg(eMsg);
			FormError ferror2 = new FormError(dataCheck.getErrMsgList());
			ferror2.ShowDialog();
			return r;
		}
		
		/// <summary>
        /// OS基本設定 ライセンス更新設定画面の閉じるボタンの動作をまとめたメソッドです
        /// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
        /// OS基本設定 ライセンス更新設定画面の設定ボタンの動作をまとめたメソッドです<br />
        /// データ内容の検証を行い、一つでも異常がある場合はエラー画面を表示します
        /// </summary>
		private void buttonInstall_Click(object sender, EventArgs e)
		{
			// On false the window stays open so the entry can be corrected.
			if (buttonInstallClick()) {
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Control texts, sizes and positions come from the form's resources; this method only
		/// builds the controls and wires the two button handlers.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLicenseUpdate));
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonInstall = new System.Windows.Forms.Button();
			this.labelSubscription = new System.Windows.Forms.Label();
			this.textBoxSubscription = new System.Windows.Forms.TextBox();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.groupBox2.Controls.Add(this.buttonInstall);
			this.groupBox2.Controls.Add(this.labelSubscription);
			this.groupBox2.Controls.Add(this.textBoxSubscription);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			resources.ApplyResources(this.buttonInstall, "buttonInstall");
			this.buttonInstall.Name = "buttonInstall";
			this.buttonInstall.UseVisualStyleBackColor = true;
			this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
			resources.ApplyResources(this.labelSubscription, "labelSubscription");
			this.labelSubscription.Name = "labelSubscription";
			resources.ApplyResources(this.textBoxSubscription, "textBoxSubscription");
			this.textBoxSubscription.Name = "textBoxSubscription";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLicenseUpdate";
			this.ShowIcon = false;
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
