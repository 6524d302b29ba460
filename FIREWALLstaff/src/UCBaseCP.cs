/*
 * Edits one firewall's base settings inside a detail form. The three-argument constructor copies
 * firewallData.ucBaseData into the controls through UCBaseCPLoad. saveData validates the controls,
 * writes them back into a FirewallData and writes lea.conf for FW1 and, for a redundant pair, for
 * FW2. The install handler adds or removes keys in firewallData.licenseKeyList and can switch the
 * composition between single and redundant, after which changeDisplayValidity and changeDisplayGW2
 * refresh the display. A connection test writes a temporary configuration, runs an external
 * command and reports by its exit code, while the take-over action swaps firewallData in both
 * parent and fstaffDataMain before reloading the controls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	public partial class UCBaseCP : UserControl
	{
        /// <summary>
        /// The firewall being edited. The load code reads from it, the license handlers change its
        /// key list and composition, and takeOverFirewallData replaces it with a different object,
        /// so a reference taken before a take-over no longer points at the edited data.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Holds every firewall in fwDataDict. This control uses it for duplicate-key checks across
        /// firewalls, to fill the take-over combo box, and for optionData.isNetworkDriveEnable in
        /// saveData.
        /// </summary>
        public FstaffDataMain fstaffDataMain;
        /// <summary>
        /// The owning form. takeOverFirewallData assigns its firewallData, so the form and this
        /// control keep sharing one object after a take-over.
        /// </summary>
        public FormDetail parent;
        /// <summary>
        /// saveData assigns a new instance on each call, so its messages are collected in a fresh
        /// checker rather than added to those of an earlier save.
        /// </summary>
        public DataCheck dataCheck;
        /// <summary>
        /// Passed to buttonTryConClick to choose the FW1 or FW2 text boxes and the FW1 or FW2
        /// folder. Any other value leaves the test folder and the connection fields unset.
        /// </summary>
        public const int TRY_TYPE1 = 1;
        public const int TRY_TYPE2 = 2;

        /// <summary>
        /// Firewall IDs kept parallel to the items of combBoxTakeOverFwName, so the ID at index n
        /// belongs to the name shown at index n. UCBaseCPLoad clears and refills both lists
        /// together, and takeOverFirewallData relies on that pairing.
        /// </summary>
        private List<string> comboBoxTakeOverFwNameList = new List<string>();

		/// <summary>
		/// This constructor serves only the designer. The one below sets the data fields that the
		/// loading code reads.
		/// </summary>
		public UCBaseCP()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The panel states are synced explicitly because CheckedChanged fires only on a change. A
		/// checkbox that stays unchecked would otherwise leave its panel enabled.
		/// </summary>
		private void InitializeComponent2()
		{
			// groupBox2 is hidden on every initialisation, including the one that runs again after
			// a take-over.
			groupBox2.Visible = false;
            // Here groupBoxGW2 follows the composition alone. changeDisplayGW2, called later from
            // UCBaseCPLoad, may set it again and empty the FW2 boxes, but only for the fwType it
            // tests.
            if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
            {
                groupBoxGW2.Enabled = true;
            }
            else
            {
                groupBoxGW2.Enabled = false;
            }
            // In the constructor these calls run before UCBaseCPLoad has set the checkboxes, so
            // they sync the panels to the current states. When UCBaseCPLoad then sets Checked,
            // CheckedChanged is raised only if the value actually differs.
            checkBoxActCompCheckedChanged();
            checkBoxActDelCheckedChanged();
            checkBoxSIWDeleteCheckedChanged();

		}
		/// <summary>
		/// The fields must be assigned before InitializeComponent2 and UCBaseCPLoad, which both
		/// read firewallData. UCBaseCPLoad runs again on the Load event.
		/// </summary>
		public UCBaseCP(FirewallData firewallData, FstaffDataMain firewallDataMain, FormDetail formDetail)
		{
			InitializeComponent();
			this.firewallData = firewallData;
            this.fstaffDataMain = firewallDataMain;
			this.parent = formDetail;
			InitializeComponent2();
			// Because the controls are filled here, they already hold the firewall's data if
			// saveData is called before the control has ever been shown.
			UCBaseCPLoad();
		}

		/// <summary>
		/// On failure it returns false after showing all collected errors, and fd is left
		/// untouched. On success it returns true after copying the reformatted controls into fd,
		/// creating the folders and building the lea.conf data. The checkbox flags, day counts and
		/// status text are copied without any check of their own.
		/// </summary>
		public bool saveData(FirewallData fd, bool isChange)
		{
			// The checks below are combined with &=, which evaluates both operands. Every check
			// therefore runs, and all errors are collected for one dialog, not just the first.
			bool isCheckOk = true;
			dataCheck = new DataCheck();

			// The firewall name is checked against the bounds 1 and 15 on its untrimmed text,
			// while the report titles further down are trimmed before their check.
			isCheckOk &= dataCheck.checkMinMaxStrings(textBoxFWName.Text, FstaffMLStatic.MW.WORD_NAME, 1, 15);

            string leaConfFilePath = "";
            string leaConfDirPath = "";
            LeaConfData leaConfData;

            // The folder and read-file checks apply only to the two local modes. In the remaining
            // mode the folder and read-file text are still stored below, exactly as typed and
            // unchecked.
            if (radioButtonLocalCPLea.Checked == true || radioButtonLocalCPExport.Checked == true)
            {
                // ディレクトリチェック
                string[] fwFolderString = textBoxDstFolder.Text.Split(new char[] { '|' });

                // Trim catches both empty and spaces-only input. The per-entry loop runs only when
                // there is some text.
                if (textBoxDstFolder.Text.Trim().Length == 0)
                {
                    ErrorMessage err = new ErrorMessage();

                    err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                    err.value = "";
                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_DST_FOLDER;
                    err.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dataCheck.setErrorMsg(err);

                    isCheckOk = false;
                }
                else
                {

                    // Each failing entry check adds one message and then breaks. At most one
                    // folder message is reported, even when several entries are bad.
                    foreach (string srcSaveFolder in fwFolderString)
                    {
                        // スペースだけのもの
                        if (srcSaveFolder.Trim().Length == 0)
                        {
                            ErrorMessage err = new ErrorMessage();

                            err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                            err.value = textBoxDstFolder.Text;
                            err.detail = FstaffMLStatic.MW.WORD_NOT_SET_DST_FOLDER2;
                            err.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                            dataCheck.setErrorMsg(err);

                            isCheckOk = false;
                            break;
                        }

                        // The drive-letter test is skipped when optionData.isNetworkDriveEnable is
                        // set, so entries without a drive letter are then accepted. The
                        // parent-directory test after it applies in both cases.
                        if (radioButtonLocalCPLea.Checked == true || radioButtonLocalCPExport.Checked == true)
                        {
                            // ドライブの存在チェック
                            if (!fstaffDataMain.optionData.isNetworkDriveEnable)
                            {
                                if (!dataCheck.isIncludeDriveLetter(srcSaveFolder))
                                {
                                    ErrorMessage err = new ErrorMessage();

                                    err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                                    err.value = textBoxDstFolder.Text;
                                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_DST_FOLDER3;
                                    dataCheck.setErrorMsg(err);

                                    isCheckOk = false;
                                    break;
                                }
                            }
                        }

                        // カレントディレクトリと親ディレクトリの記号チェック
                        if (dataCheck.isIncludeCurrentOrParentDir(srcSaveFolder))
                        {
                            ErrorMessage err = new ErrorMessage();

                            err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                            err.value = textBoxDstFolder.Text;
                            err.detail = FstaffMLStatic.MW.WORD_CANT_INCLUDE_DIR;
                            dataCheck.setErrorMsg(err);

                            isCheckOk = false;
                            break;
                        }
                    }
                }

                // 読み込みファイルのチェック
                string readFile = textBoxReadFileFormat.Text;
                // The read-file value must be a bare file name. Directory characters are rejected.
                if (readFile.Trim().Length == 0)
                {
                    // An empty or spaces-only read-file name gets the not-set message. The
                    // directory-character test runs only on non-blank text, so one read-file
                    // message is reported at most.
                    ErrorMessage err = new ErrorMessage();

                    err.name = FstaffMLStatic.MW.WORD_READ_FILE;
                    err.value = "";
                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_READ_FILE;
                    err.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dataCheck.setErrorMsg(err);

                    isCheckOk = false;
                }
                else if (dataCheck.isIncludeDirChar(readFile))
                {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_READ_FILE;
                    err.value = readFile;
                    err.detail = FstaffMLStatic.MW.WORD_NOT_DIR_CHAR_WORD_READ_FILE;
                    dataCheck.setErrorMsg(err);

                    isCheckOk = false;
                }
            }

            // The FW1 address, management address and port are checked on trimmed text. The values
            // that are finally stored are the reformatted forms produced after every check has
            // passed.
            isCheckOk &= dataCheck.checkIpAddrKaraOk(this.textBoxIPAddr1.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "1 - " + FstaffMLStatic.MW.WORD_IP_ADDR);
            isCheckOk &= dataCheck.checkIpAddrKaraOk(this.textBoxManageIPAddr1.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "1 - " + FstaffMLStatic.MW.WORD_LEA_CONNECTION_IP_ADDR);

            isCheckOk &= dataCheck.checkPortKaraOk(this.textBoxPortStr1.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "1 - " + FstaffMLStatic.MW.WORD_PORT_NUMBER);
			
			// The FW2 address and port are validated only for a redundant pair. For Single they
			// may hold anything.
			if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
			{
                isCheckOk &= dataCheck.checkIpAddrKaraOk(this.textBoxIPAddr2.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "2 - " + FstaffMLStatic.MW.WORD_IP_ADDR);
                isCheckOk &= dataCheck.checkIpAddrKaraOk(this.textBoxManageIPAddr2.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "2 - " + FstaffMLStatic.MW.WORD_LEA_CONNECTION_IP_ADDR);

                isCheckOk &= dataCheck.checkPortKaraOk(this.textBoxPortStr2.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "2 - " + FstaffMLStatic.MW.WORD_PORT_NUMBER);
			}

            // These two checks receive the multi-line TextBox controls themselves rather than a
            // string.
            isCheckOk &= dataCheck.checkWildCidrIpAddr(textBoxInternal, FstaffMLStatic.MW.WORD_INTERNAL + FstaffMLStatic.MW.WORD_INTERFACE);
            isCheckOk &= dataCheck.checkWildCidrIpAddr(textBoxDMZ, FstaffMLStatic.MW.WORD_DMZ + FstaffMLStatic.MW.WORD_INTERFACE);

            // Each report title must satisfy the bounds 1 and 16 after trimming, and the trimmed
            // text is also what gets stored.
            isCheckOk &= dataCheck.checkMinMaxStrings(tbIntTitle.Text.Trim(), FstaffMLStatic.MW.WORD_INTERNAL + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16);
            isCheckOk &= dataCheck.checkMinMaxStrings(tbDmzTitle.Text.Trim(), "DMZ" + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16);
            isCheckOk &= dataCheck.checkMinMaxStrings(tbExtTitle.Text.Trim(), FstaffMLStatic.MW.WORD_EXTERNAL + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16);


			// On failure nothing has been written to fd or to disk, and the text boxes keep what
			// the user typed.
			if (isCheckOk == false)
			{
				// Every message added to dataCheck during this call is shown in one dialog, and
				// the dialog is modal.
				FormError fe = new FormError(dataCheck.getErrMsgList());
				fe.ShowDialog();
				return false;
			}

			// 正常値に変換して退避
            this.textBoxIPAddr1.Text  = dataCheck.reformIpAddrKaraOk(this.textBoxIPAddr1.Text.Trim());
			// The reformatted values are written back into the text boxes before they are copied
			// into fd. The user therefore sees the same text that is stored.
			this.textBoxManageIPAddr1.Text = dataCheck.reformIpAddrKaraOk(this.textBoxManageIPAddr1.Text.Trim());
			this.textBoxPortStr1.Text = dataCheck.reformPortKaraOk(this.textBoxPortStr1.Text.Trim()); 

			// The FW2 boxes are reformatted only for a redundant pair, which matches the
			// validation above.
			if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
			{
				this.textBoxIPAddr2.Text  = dataCheck.reformIpAddrKaraOk(this.textBoxIPAddr2.Text.Trim());
				this.textBoxManageIPAddr2.Text = dataCheck.reformIpAddrKaraOk(this.textBoxManageIPAddr2.Text.Trim());
				this.textBoxPortStr2.Text = dataCheck.reformPortKaraOk(this.textBoxPortStr2.Text.Trim()); 
			}

		    // fd is written, but the composition and type decisions below read this.firewallData.
		    fd.ucBaseData.firewallName = this.textBoxFWName.Text;

            // The FW1 address, management address and port come from the boxes reformatted above.
            // The two SIC names are stored untrimmed and without any check.
            fd.ucBaseData.ipAddr1 = this.textBoxIPAddr1.Text;
			fd.ucBaseData.manageIPAddr1 = this.textBoxManageIPAddr1.Text;
			fd.ucBaseData.srvSicNm1 = this.textBoxSrvSicNm1.Text;
			fd.ucBaseData.leaSicNm1 = this.textBoxLeaSicNm1.Text;
			fd.ucBaseData.portStr1 = this.textBoxPortStr1.Text;

            // The log type is decided by the radio buttons. The first local button gives Local and
            // the export button gives LocalCPExport. radioButtonLea, or no button checked at all,
            // gives Syslog.
            if (radioButtonLocalCPLea.Checked == true)
            {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Local;
            }
            else if (radioButtonLocalCPExport.Checked == true)
            {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.LocalCPExport;
            }
            else
            {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Syslog;
            }
			
            fd.ucBaseData.dstFolder = this.textBoxDstFolder.Text;
            fd.ucBaseData.readFileFormat = this.textBoxReadFileFormat.Text; 

			// The FW2 fields are stored only for the NOKIA type. For other types, fd's FW2 values
			// are left as they were.
			if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
			{
				// For the fwType tested above, a single composition stores empty FW2 strings, so
				// old FW2 values do not survive a switch from redundant to single.
				if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
				{
                    fd.ucBaseData.ipAddr2 = textBoxIPAddr2.Text;
					fd.ucBaseData.manageIPAddr2 = textBoxManageIPAddr2.Text;
					fd.ucBaseData.srvSicNm2 = textBoxSrvSicNm2.Text;
					fd.ucBaseData.leaSicNm2 = textBoxLeaSicNm2.Text;
					fd.ucBaseData.portStr2 = textBoxPortStr2.Text; 
				}
				else
				{
                    fd.ucBaseData.ipAddr2 = "";
					fd.ucBaseData.manageIPAddr2 = "";
					fd.ucBaseData.srvSicNm2 = "";
					fd.ucBaseData.leaSicNm2 = "";
					fd.ucBaseData.portStr2 = ""; 
				}
			}

			fd.ucBaseData.internalIF.Clear();
			for (int i = 0; i < textBoxInternal.Lines.Length; i++)
			{
				string str = textBoxInternal.Lines[i].Trim();
				if (str != null && str.Length > 0)
				{
					fd.ucBaseData.internalIF.Add(str);
				}
			}

            fd.ucBaseData.dmzIF.Clear();
            for (int i = 0; i < textBoxDMZ.Lines.Length; i++)
            {
                string str = textBoxDMZ.Lines[i].Trim();
                if (str != null && str.Length > 0)
                {
                    fd.ucBaseData.dmzIF.Add(str);
                }
            }
            fd.ucBaseData.ifIntTitle = tbIntTitle.Text.Trim();
            fd.ucBaseData.ifDmzTitle = tbDmzTitle.Text.Trim();
            fd.ucBaseData.ifExtTitle = tbExtTitle.Text.Trim();
            
			fd.ucBaseData.actComp = checkBoxActComp.Checked;
			// The designer limits these boxes to whole numbers from 1 to 1000, so the int cast
			// drops nothing.
			fd.ucBaseData.compDays = (int)numericUpDownCompDays.Value;

			// Both flags are stored even while their panels are disabled, and so are the day
			// counts inside those panels.
			fd.ucBaseData.actDel = this.checkBoxActDel.Checked;
			fd.ucBaseData.delDays = (int)this.numericUpDownDelDays.Value;

            // A checked box maps to Del and an unchecked box maps to Non. siwCompDelDays is stored
            // in either case.
            if (this.checkBoxSIWDelete.Checked)
            {
                fd.ucBaseData.siwFileCtl = FstaffCommon.LOG_FILE_CONTROL.Del;
            }
            else
            {
                fd.ucBaseData.siwFileCtl = FstaffCommon.LOG_FILE_CONTROL.Non;
            }
            fd.ucBaseData.siwCompDelDays = (int)this.numericUpDownSIWCompDelDays.Value;

			// The status is saved from the label as displayed, including any expiry suffix added
			// on load.
			fd.ucBaseData.subscriptionStatusMsg = labelsubscriptionStatusMsg.Text;


			// ディレクトリ作成
			FstaffUtil.createCheckPointFolder(firewallData);


            // The FW1 LEA settings are built from the reformatted management address and port and
            // from the two SIC names as typed. The folder creation just above runs whether or not
            // isChange is set.
            leaConfFilePath = "";
            leaConfDirPath = "";

            leaConfData = new LeaConfData();
            leaConfData.host = this.textBoxManageIPAddr1.Text;
            leaConfData.opsecEntitySicName = this.textBoxSrvSicNm1.Text;
            leaConfData.opsecSicName = this.textBoxLeaSicNm1.Text; ;
            leaConfData.authPort = this.textBoxPortStr1.Text;

            // The layout is <lea base>\<fwId>\FW1\lea.conf, with opsec.p12 in the same folder. The
            // connection test uses the same folder.
            leaConfDirPath = FstaffUtil.getLeaBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId + Path.DirectorySeparatorChar + "FW1";
            // opsecSslcaFile only records where the certificate is expected. Unlike the connection
            // test, nothing here checks that the file exists.
            leaConfData.opsecSslcaFile = leaConfDirPath + Path.DirectorySeparatorChar + "opsec.p12";
            leaConfFilePath = leaConfDirPath + Path.DirectorySeparatorChar + "lea.conf";

            // lea.conf is rewritten only when isChange is set. Validation and the fd update happen
            // either way.
            if (isChange)
            {
                // If writeToFile throws, the exception leaves saveData after fd has already been
                // updated.
                leaConfData.writeToFile(leaConfFilePath);
            }

            // The FW2 configuration goes to the sibling FW2 folder and uses the FW2 boxes, which
            // were reformatted above only in this same redundant case.
            if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
            {
                LeaConfData leaConfData2 = new LeaConfData();
                leaConfData2.host = this.textBoxManageIPAddr2.Text;
                leaConfData2.opsecEntitySicName = this.textBoxSrvSicNm2.Text;
                leaConfData2.opsecSicName = this.textBoxLeaSicNm2.Text;
                leaConfData2.authPort = this.textBoxPortStr2.Text;

                leaConfDirPath = FstaffUtil.getLeaBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId + Path.DirectorySeparatorChar + "FW2";
                leaConfData2.opsecSslcaFile = leaConfDirPath + Path.DirectorySeparatorChar + "opsec.p12";
                leaConfFilePath = leaConfDirPath + Path.DirectorySeparatorChar + "lea.conf";

                if (isChange)
                {
                    leaConfData2.writeToFile(leaConfFilePath);
                }
            }



			// This is always true here, since a failed check has already returned false.
			return isCheckOk;
		}

		/// <summary>
		/// Reads textBoxSubscription in one of two forms. The removal form takes a term key out of
		/// firewallData.licenseKeyList, and any other text is checked and installed as a term key
		/// or a product key. A rejection shows one message and returns before firewallData is
		/// changed. A success refreshes the status label and the FW2 group and then clears the box.
		/// </summary>
		private void buttonInstallClick()
        {
            // 入力されたキーはファイルに保存しない
			string licenseKey = this.textBoxSubscription.Text.Trim();

            // An empty or spaces-only box returns at once, without any message.
            if (licenseKey == null || licenseKey.Length == 0)
            {
                return;
            }

            DataCheck checker = new DataCheck();

            // errMsg starts with the generic invalid-key detail. A rejection below may overwrite
            // that detail before adding it, and each call adds only one message.
            ErrorMessage errMsg = new ErrorMessage();
            errMsg.name = FstaffMLStatic.MW.WORD_LICENSE_KEY;
            errMsg.value = licenseKey;
            errMsg.detail = FstaffMLStatic.MW.WORD_LICENSE_KEY_INJUSTICE;

            string[] splitStr = { "delete" };
            // The removal form of the key box is "delete<key>delete". Splitting on "delete" then
            // gives exactly three parts with empty ends, and the middle part is the key to remove.
            // Any other input, including a key with "delete" inside it, takes the install path
            // below.
            string[] strArray = licenseKey.Split(splitStr, StringSplitOptions.None);

            // 入力キーの処理
            if (strArray.Length == 3 && strArray[0] == "" && strArray[2] == "" )
            {
                // The middle part is trimmed, so "deleteABCdelete" and "delete ABC delete" both
                // target the key "ABC".
                string licenseKeyDel = strArray[1].Trim();
                // Only term licenses can be removed this way. Product and trial keys entered in
                // the removal form are rejected with the invalid-key message.
                if (LicenseUtil.getLicenseType(licenseKeyDel) != LicenseUtil.LICENSE_TYPE.Subscription)
                {
                    checker.setErrorMsg(errMsg);
                    FormError fe = new FormError(checker.getErrMsgList());
                    fe.ShowDialog();
                    return;
                }

                // Only a key already in this firewall's own list can be removed. Other firewalls
                // in fwDataDict are not searched.
                if (firewallData.licenseKeyList.Contains(licenseKeyDel))
                {
                    // Removing a composition-changing key reverts the firewall to Single. It also
                    // drops the redundant notification and HA trouble settings, which only apply
                    // to a pair.
                    if (LicenseUtil.isChangeComp(licenseKeyDel))
                    {
                        firewallData.fwComposition = FstaffCommon.FW_COMPOSITION.single;
                        firewallData.ucWatchStateData.notifyMethodRedundant = FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either;
                        firewallData.ucWatchStateData.haTrouble = false;
                    }

                    firewallData.licenseKeyList.Remove(licenseKeyDel);

                    // The status label and the FW2 group are refreshed from firewallData. For
                    // NOKIA types, a switch to Single also empties the FW2 text boxes.
                    this.changeDisplayValidity();
                    this.changeDisplayGW2();

                    this.textBoxSubscription.Clear();
                }
                else
                {
                    errMsg.detail = FstaffMLStatic.MW.WORD_NOT_APPLICABLE_KEY;
                    checker.setErrorMsg(errMsg);

                    FormError fe = new FormError(checker.getErrMsgList());
                    fe.ShowDialog();
                    return;
                }
            }
            else
            {
                // 入力キーのチェック
                if (LicenseUtil.isLicenseValid(licenseKey) == false
                    || LicenseUtil.isSupportFirewall(licenseKey) == false)
                {
                    // A key that fails either the validity test or the supported-firewall test
                    // gets the generic invalid-key message.
                    checker.setErrorMsg(errMsg);
                    FormError fe = new FormError(checker.getErrMsgList());
                    fe.ShowDialog();
                    return;
                }

                // 入力キーのライセンス種別取得
                LicenseUtil.LICENSE_TYPE licenseType = LicenseUtil.getLicenseType(licenseKey);

                // A term key is added alongside the existing keys, while a product key replaces
                // the whole list.
                if (licenseType == LicenseUtil.LICENSE_TYPE.Subscription)
                {
                	// 期間ライセンスのチェック
                	// 製品ライセンス未導入の場合は期間ライセンスの導入不可だが、準冗長化の場合のみ例外
                	if (firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Eternal && LicenseUtil.isChangeComp(licenseKey) == false)
                	{
                		errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_INTO_PRODUCT;
                		checker.setErrorMsg(errMsg);

                		FormError fe = new FormError(checker.getErrMsgList());
                		fe.ShowDialog();

                		return;
                	}

                    // 期間ライセンスのFWタイプ判定
                    FstaffCommon.FW_TYPE fwTypeEntry = LicenseUtil.getFwType(licenseKey);

                    // ライセンスリスト抽出
                    List<string> notInitLincenses = new List<string>();
                    notInitLincenses = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);

                    // Every key already in the extracted list must carry the same firewall type as
                    // the new key. A single mismatch rejects the install.
                    foreach (string license in notInitLincenses)
                    {
                        // 期間ライセンスのFWタイプとライセンスリスト内のFWタイプが一致しない場合
                        FstaffCommon.FW_TYPE fwTypeRegister = LicenseUtil.getFwType(license);
                        if (fwTypeEntry != fwTypeRegister)
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL;

                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();

                            return;
                        }
                    }

                    // 期間ライセンスがすでにいれられているかチェック
                    foreach (KeyValuePair<string, FirewallData> fd in fstaffDataMain.fwDataDict)
                    {
                        // The duplicate search covers every firewall in fwDataDict, this one
                        // included, so a term key already held by any firewall is refused.
                        if (fd.Value.licenseKeyList.Contains(licenseKey))
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_THIS_LICENSE_ALREADY_REGISTERED;
                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();

                            return;
                        }

                    }

                    // 延長ライセンスの場合
                    if (LicenseUtil.isEmergencyExtension(licenseKey))
                    {
                        bool hasEmergencyExtensionLicense = false;
                        notInitLincenses = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);

                        // At most one emergency extension key may sit in the extracted list at a
                        // time.
                        for (int cnt = 0; cnt < notInitLincenses.Count; cnt++)
                        {
                            if (LicenseUtil.isEmergencyExtension(notInitLincenses[cnt]))
                            {
                                hasEmergencyExtensionLicense = true;  // 未使用ライセンスに延長ライセンスが入っている
                                break;
                            }
                        }

                        // 延長ライセンスが入っていたら入力不可
                        if (hasEmergencyExtensionLicense)
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_EXTENSION_LICENSE_ALREADY_REGISTERED;
                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();

                            return;
                        }

                        // 現状の利用期限の翌日を延長ライセンスの利用起算日とする
                        DateTime endLicense = LicenseUtil.getValidLimitDate(firewallData.licenseKeyList);
                        // The extension must start on the day after the current limit. For
                        // example, a limit on the last day of a month requires a key whose start
                        // date is the first day of the next month.
                        endLicense = endLicense.AddDays(1);
                        // The comparison is an exact string match between the yyyy/MM/dd text of
                        // that day and the start-date text read from the key.
                        String startEntryDate = FstaffUtil.getCommonDateTime(endLicense, "yyyy/MM/dd");
                        String validStartDateString = LicenseUtil.getStartEndDate(licenseKey, true);

                        // 延長ライセンスの利用起算日と、最終利用期限翌日が異なっていたら入力不可
                        if (startEntryDate != validStartDateString)
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_THIS_PERIOD;
                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();

                            return;
                        }
                    }

                    // A composition-changing term key turns a Single firewall into Redundancy. It
                    // is refused when the firewall is already redundant.
                    if (LicenseUtil.isChangeComp(licenseKey))
                    {
                        if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_ALREADY_REDUNDANCY;
                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();

                            return;
                        }

                        // The composition changes in memory before the key is added, and
                        // changeDisplayGW2 below then applies the new composition to the FW2
                        // group.
                        this.firewallData.fwComposition = FstaffCommon.FW_COMPOSITION.redundant;
                    }

                    // The key is added only after every check above has passed. Any earlier return
                    // leaves licenseKeyList and the composition unchanged.
                    firewallData.licenseKeyList.Add(licenseKey);

                    this.changeDisplayValidity();
                    this.changeDisplayGW2();

                    this.textBoxSubscription.Clear();

                }
                else if(licenseType == LicenseUtil.LICENSE_TYPE.License)
                {
                    // 製品ライセンスのチェック
                    bool hasProductLicense = false;
                    List<string> notInitLincenses = new List<string>();
                    notInitLincenses = LicenseUtil.extractLicenseKeyList(firewallData.licenseKeyList);

                    // A product key is accepted only while some extracted key is a trial license.
                    for (int cnt = 0; cnt < notInitLincenses.Count; cnt++)
                    {
                        if (LicenseUtil.getLicenseType(notInitLincenses[cnt]) == LicenseUtil.LICENSE_TYPE.Trial)
                        {
                            hasProductLicense = true;
                            break;
                        }
                    }

                    if (hasProductLicense == false)
                    {
                        errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_KEY;
                        checker.setErrorMsg(errMsg);

                        FormError fe = new FormError(checker.getErrMsgList());
                        fe.ShowDialog();
                        return;
                    }

                    // 製品ライセンスに記載されているFW仕様が現状と異なるとき
                    if (LicenseUtil.getFwType(licenseKey) != this.firewallData.fwType)
                    {
                        // The product key must match both the current fwType and the current
                        // composition, so a product key can never change the composition.
                        errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL;
                        checker.setErrorMsg(errMsg);

                        FormError fe = new FormError(checker.getErrMsgList());
                        fe.ShowDialog();
                        return;
                    }

                    // 製品ライセンスに記載されている冗長化状態と現状が異なるとき
                    if (LicenseUtil.getComposition(licenseKey) != this.firewallData.fwComposition)
                    {
                        errMsg.detail = FstaffMLStatic.MW.WORD_CANT_UPDATE_LICENSE_DIFFERENT_COMPOSITION;
                        checker.setErrorMsg(errMsg);

                        FormError fe = new FormError(checker.getErrMsgList());
                        fe.ShowDialog();
                        return;
                    }


                    // As with term keys, the whole fwDataDict is searched for the same product
                    // key.
                    foreach (KeyValuePair<string, FirewallData> fd in fstaffDataMain.fwDataDict)
                    {
                        if (fd.Value.licenseKeyList.Contains(licenseKey))
                        {
                            errMsg.detail = FstaffMLStatic.MW.WORD_THIS_KEY_ALREADY_REGISTERED;
                            checker.setErrorMsg(errMsg);

                            FormError fe = new FormError(checker.getErrMsgList());
                            fe.ShowDialog();
                            return;
                        }
                    }

                    // ライセンスクリアー
                    firewallData.fwLicenseType = LicenseUtil.getProductLicenseType(licenseKey);
                    // fwLicenseType is taken from the product key first. The list is then replaced
                    // by that single key, so any trial and term keys are dropped.
                    firewallData.licenseKeyList.Clear();

                    firewallData.licenseKeyList.Add(licenseKey);

                    this.changeDisplayValidity();
                    this.changeDisplayGW2();

                    this.textBoxSubscription.Clear();
                }
                else
                {
                    // Trial keys and any other type that is neither Subscription nor License end
                    // here with the generic message.
                    checker.setErrorMsg(errMsg);
                    FormError fe = new FormError(checker.getErrMsgList());
                    fe.ShowDialog();
                    return;
                }
            }
		}

		/// <summary>
		/// Applies the same rule as changeDisplayValidity but writes into
		/// ucBaseData.subscriptionStatusMsg instead of the label. An Eternal type gives an empty
		/// string; otherwise the text is the limit date from the key list, formatted with
		/// DATE_FORMAT_YYYY_MM_DD_JP_UNTIL.
		/// </summary>
		private void changeValidity()
		{
            if (firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Eternal)
            {
                firewallData.ucBaseData.subscriptionStatusMsg = "";
            }
            else
            {
                DateTime limit = LicenseUtil.getValidLimitDate(firewallData.licenseKeyList);
                firewallData.ucBaseData.subscriptionStatusMsg = limit.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL);
            }
        }

        /// <summary>
        /// Unlike the load code, this never appends the expiry suffix. After an install or a
        /// removal the label shows the bare limit date even if that date has passed, and saveData
        /// stores that label text.
        /// </summary>
        private void changeDisplayValidity()
		{
            if (firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Eternal)
            {
                this.labelsubscriptionStatusMsg.Text = "";
            }
            else
            {
                DateTime limit = LicenseUtil.getValidLimitDate(firewallData.licenseKeyList);
				this.labelsubscriptionStatusMsg.Text = limit.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL);
            }
        }

		/// <summary>
		/// Copies firewallData into every control and then rebuilds the take-over list. It runs
		/// from the constructor, from the Load event and after a take-over, and each run overwrites
		/// whatever the user had typed.
		/// </summary>
		private void UCBaseCPLoad()
		{
            this.textBoxFWName.Text = firewallData.ucBaseData.firewallName;

            this.textBoxIPAddr1.Text = firewallData.ucBaseData.ipAddr1;
			this.textBoxManageIPAddr1.Text = firewallData.ucBaseData.manageIPAddr1;
			this.textBoxSrvSicNm1.Text = firewallData.ucBaseData.srvSicNm1;
			this.textBoxLeaSicNm1.Text = firewallData.ucBaseData.leaSicNm1;
			this.textBoxPortStr1.Text = firewallData.ucBaseData.portStr1;

            FstaffCommon.LOG_TYPE logType = firewallData.ucBaseData.logtype;
            // The default branch covers LEA and any unknown log type. Setting Checked also fires
            // radioButtonChanged when the value changes.
            switch (logType)
            {
                case FstaffCommon.LOG_TYPE.Local:
                    this.radioButtonLocalCPLea.Checked = true;

                    this.panelFtpLocal.Enabled = true;
                    this.buttonFolderDialogSaveFolderLocal.Enabled = true;

                    // In the local modes, the FW2 management address is not used.
                    this.labelManageIpAddr2.Enabled = false;
                    this.textBoxManageIPAddr2.Enabled = false;
                    break;

                case FstaffCommon.LOG_TYPE.LocalCPExport:
                    this.radioButtonLocalCPExport.Checked = true;

                    this.panelFtpLocal.Enabled = true;
                    this.buttonFolderDialogSaveFolderLocal.Enabled = true;

                    this.labelManageIpAddr2.Enabled = false;
                    this.textBoxManageIPAddr2.Enabled = false;
                    break;

                default:
                    this.radioButtonLea.Checked = true;

                    this.panelFtpLocal.Enabled = false;
                    this.buttonFolderDialogSaveFolderLocal.Enabled = false;

                    if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.single)
                    {
                        this.labelManageIpAddr2.Enabled = false;
                        this.textBoxManageIPAddr2.Enabled = false;
                    }
                    else
                    {
                        this.labelManageIpAddr2.Enabled = true;
                        this.textBoxManageIPAddr2.Enabled = true;
                    }
                    break;
            }

			// Both values are loaded in every mode, including LEA mode, where their panel is
			// disabled.
			this.textBoxDstFolder.Text = firewallData.ucBaseData.dstFolder;
            this.textBoxReadFileFormat.Text = firewallData.ucBaseData.readFileFormat;

			// FW2 values are loaded only for the NOKIA type. Other types keep whatever is in the
			// boxes.
			if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
			{
				if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
				{
					// FW2
					this.textBoxIPAddr2.Text = firewallData.ucBaseData.ipAddr2;
					this.textBoxManageIPAddr2.Text = firewallData.ucBaseData.manageIPAddr2;
					this.textBoxSrvSicNm2.Text = firewallData.ucBaseData.srvSicNm2;
					this.textBoxLeaSicNm2.Text = firewallData.ucBaseData.leaSicNm2;
					this.textBoxPortStr2.Text = firewallData.ucBaseData.portStr2;
				}
				else
				{
					this.textBoxIPAddr2.Text = "";
					this.textBoxManageIPAddr2.Text = "";
					this.textBoxSrvSicNm2.Text = "";
					this.textBoxLeaSicNm2.Text = "";
					this.textBoxPortStr2.Text = "";
				}
			}

            // Lines are joined with CRLF, which matches the per-line split in saveData.
            this.textBoxInternal.Text = FstaffUtil.listToString(firewallData.ucBaseData.internalIF, "\r\n");
            this.textBoxDMZ.Text = FstaffUtil.listToString(firewallData.ucBaseData.dmzIF, "\r\n");
            this.tbIntTitle.Text = firewallData.ucBaseData.ifIntTitle;
            this.tbDmzTitle.Text = firewallData.ucBaseData.ifDmzTitle;
            this.tbExtTitle.Text = firewallData.ucBaseData.ifExtTitle;

            this.checkBoxActComp.Checked = firewallData.ucBaseData.actComp;
            // Value throws if the stored number falls outside the designer range of 1 to 1000.
            this.numericUpDownCompDays.Value = firewallData.ucBaseData.compDays;

			this.checkBoxActDel.Checked = firewallData.ucBaseData.actDel;
            this.numericUpDownDelDays.Value = firewallData.ucBaseData.delDays;

            if (firewallData.ucBaseData.siwFileCtl == FstaffCommon.LOG_FILE_CONTROL.Del)
            {
                this.checkBoxSIWDelete.Checked = true;
            }
            else
            {
                this.checkBoxSIWDelete.Checked = false;
            }
            this.numericUpDownSIWCompDelDays.Value = firewallData.ucBaseData.siwCompDelDays;


            // Only product licenses get the status here, with an expiry suffix once the limit has
            // passed. changeDisplayValidity shows the date for any type except NONE.
            if (firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Limit)
            {
                // For any other fwLicenseType the label is not set here, so it keeps whatever text
                // it already held.
                DateTime limit = LicenseUtil.getValidLimitDate(firewallData.licenseKeyList);

                if (!LicenseUtil.isLicenseLimitValid(firewallData.licenseKeyList))
                {
                    this.labelsubscriptionStatusMsg.Text
                    = limit.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL) + FstaffMLStatic.MW.WORD_TIME_LIMIT_EXPIRES;
                }
                else
                {
                    this.labelsubscriptionStatusMsg.Text
                    = limit.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL);
                }

            }

			// This runs after the FW2 boxes were filled above. For a single composition of the
			// tested fwType it empties them again.
			changeDisplayGW2();

            // 取り込みFW名コンボボックス設定
            this.comboBoxTakeOverFwNameList.Clear();
            this.combBoxTakeOverFwName.Items.Clear();

            // The candidates are the other firewalls of the same fwType, in fwDataDict enumeration
            // order. For example, with A being this firewall, B of the same type and C of another
            // type, the combo holds only B's name and the ID list holds only B.
            foreach (KeyValuePair<string, FirewallData> fw in this.fstaffDataMain.fwDataDict)
            {
                string fwId = fw.Key;
                FirewallData fwData = fw.Value;

                if (this.firewallData.fwId == fw.Key)
                {
                    continue;
                }

                if (firewallData.fwType != fwData.fwType)
                {
                    continue;
                }

                this.comboBoxTakeOverFwNameList.Add(fwId);
                this.combBoxTakeOverFwName.Items.Add(fwData.ucBaseData.firewallName);
            }

            // When there are candidates, the first one is selected, so the group is enabled only
            // with a valid selection.
            if (this.combBoxTakeOverFwName.Items.Count == 0)
            {
                this.groupBoxTakeOver.Enabled = false;
            }
            else
            {
                this.groupBoxTakeOver.Enabled = true;
                this.combBoxTakeOverFwName.SelectedIndex = 0;
            }
        }

		/// <summary>
		/// For any fwType other than the one tested, the group keeps the Enabled state that
		/// InitializeComponent2 gave it.
		/// </summary>
		private void changeDisplayGW2()
		{
			// Only NOKIA types are affected. Switching to Single empties the FW2 boxes, so a later
			// save stores empty FW2 values.
			if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.single)
			{
				if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
				{
					groupBoxGW2.Enabled = false;

					textBoxIPAddr2.Text = "";
					textBoxManageIPAddr2.Text = "";
					textBoxSrvSicNm2.Text = "";
					textBoxLeaSicNm2.Text = "";
					textBoxPortStr2.Text = "";
				}
			}
			else
			{
				if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
				{
					groupBoxGW2.Enabled = true;
				}
			}
		}

        /// <summary>
        /// Tests the LEA connection for FW1 or FW2 using the values currently typed, not the saved
        /// ones. It builds LeaConfData from the boxes and validates it, then writes lea_test.conf
        /// next to the certificate. It then runs the LEA command in Test mode, waits, and deletes
        /// the cache and test files. The result is reported by exit code.
        /// </summary>
        private void buttonTryConClick(int type)
        {
            DataCheck checker = new DataCheck();

            ErrorMessage errMsg = new ErrorMessage();
            errMsg.name = FstaffMLStatic.MW.WORD_CONNECTION_CONFIRMATION;
            errMsg.value = "";
            errMsg.detail = FstaffMLStatic.MW.WORD_WAS_NOT_CONNECTED;

            LeaConfData leaConfData = new LeaConfData();

            string testDirName = "";
            string fwPrefix = "";
            string testFilePath = "";
            string logPath = "";
            string logMsg = "";

            Process leaCommandProcess;

            if (type == TRY_TYPE1)
            {
                fwPrefix = FstaffMLStatic.MW.WORD_FIREWALL + "1 - ";
                leaConfData.host = this.textBoxManageIPAddr1.Text;
                leaConfData.opsecEntitySicName = this.textBoxSrvSicNm1.Text;
                leaConfData.opsecSicName = this.textBoxLeaSicNm1.Text;
                leaConfData.authPort = this.textBoxPortStr1.Text;
                testDirName = FstaffUtil.getLeaBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId + Path.DirectorySeparatorChar + "FW1";
                leaConfData.opsecSslcaFile = testDirName + Path.DirectorySeparatorChar + "opsec.p12";
            }
            else if (type == TRY_TYPE2)
            {
                fwPrefix = FstaffMLStatic.MW.WORD_FIREWALL + "2 - ";
                leaConfData.host = this.textBoxManageIPAddr2.Text;
                leaConfData.opsecEntitySicName = this.textBoxSrvSicNm2.Text;
                leaConfData.opsecSicName = this.textBoxLeaSicNm2.Text;
                leaConfData.authPort = this.textBoxPortStr2.Text;
                testDirName = FstaffUtil.getLeaBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId + Path.DirectorySeparatorChar + "FW2";
                leaConfData.opsecSslcaFile = testDirName + Path.DirectorySeparatorChar + "opsec.p12";
            }

            leaConfData.updateLeaName();

			// ディレクトリ作成
			FstaffUtil.createCheckPointFolder(firewallData);


            // The checks run in order and stop at the first failure, so only one error is shown.
            // Nothing is written until all of them pass.
            if (!checker.checkIpAddr(leaConfData.host, fwPrefix + FstaffMLStatic.MW.WORD_LEA_CONNECTION_IP_ADDR))
            {
                // checker is created for this call only, so the dialog shows just the message from
                // the check that failed.
                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }

            if (!checker.checkLengthNotZero(leaConfData.opsecEntitySicName, fwPrefix + FstaffMLStatic.MW.WORD_MANAGEMENT_SERVER_SIC))
            {
                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }

            if (!checker.checkLengthNotZero(leaConfData.opsecSicName, fwPrefix + FstaffMLStatic.MW.WORD_LEA_SIC))
            {
                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }

            if (!checker.checkPort(leaConfData.authPort, fwPrefix + FstaffMLStatic.MW.WORD_PORT_NUMBER))
            {
                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }

            // The certificate must already be in the FW1 or FW2 folder. This method never creates
            // it.
            string fileName = testDirName + Path.DirectorySeparatorChar + "opsec.p12";
            if (!System.IO.File.Exists(fileName))
            {
                errMsg.value = fileName;
                errMsg.detail = "opsec.p12 " + FstaffMLStatic.MW.WORD_DOES_NOT_EXIST;
                checker.setErrorMsg(errMsg);

                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }


            // The helper executable is checked before anything is written, so when it is missing
            // no test file is left behind.
            if (!File.Exists(FstaffUtil.getLeaCommandFilePath()))
            {
                errMsg.value = FstaffUtil.getLeaCommandFilePath();
                errMsg.detail = "fstaff_lea_com.exe " + FstaffMLStatic.MW.WORD_DOES_NOT_EXIST;

                checker.setErrorMsg(errMsg);

                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
                return;
            }
            
            // The test writes lea_test.conf so that the saved lea.conf is never touched. The test
            // file is deleted after the run.
            testFilePath = testDirName + Path.DirectorySeparatorChar + "lea_test.conf";
            try
            {
                // A write failure shows its message and returns before the process starts and
                // before any file is deleted.
                leaConfData.writeToFile(testFilePath);
            }
            catch (Exception err)
            {
                FormError fe = new FormError(new string[]{FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED, err.Message.ToString()});
                fe.ShowDialog();
                return;
            }

            // This is the log that readLeaErrorLog reads when the test fails.
            logPath = testDirName + Path.DirectorySeparatorChar + "fstaff_lea_com_error_test.log";

            // The old error log is deleted first, so the log read on failure reflects only this
            // run.
            if (System.IO.File.Exists(logPath))
            {
                System.IO.File.Delete(logPath);
            }

            // The arguments come from getLeaCommandParameter with Test mode, the test
            // configuration and testDirName.
            leaCommandProcess = Process.Start(FstaffUtil.getLeaCommandFilePath(),
                  FstaffUtil.getLeaCommandParameter(FstaffCommon.LEA_MODE.Test, leaConfData, testDirName));

            // The wait is capped at 30000 ms, that is 30 seconds. The process may still be running
            // when the result is examined.
            leaCommandProcess.WaitForExit(30000);

            // Cache files are removed after every test, whether it succeeded or failed.
            deleteOpsecCacheFiles(leaConfData);

            // The test configuration is removed even when the process is still running after the
            // wait.
            if (System.IO.File.Exists(testFilePath))
            {
                System.IO.File.Delete(testFilePath);
            }

            // Exit code 1 from the command means the connection succeeded. The result is shown in
            // the error dialog under the result title.
            if (leaCommandProcess.HasExited && leaCommandProcess.ExitCode == 1)
            {
                errMsg.value = leaCommandProcess.ExitCode.ToString();
                errMsg.detail = FstaffMLStatic.MW.WORD_SUCCEEDED_CONNECTION;
                checker.setErrorMsg(errMsg);

                FormError fe = new FormError(checker.getErrMsgList(), FstaffMLStatic.MW.WORD_CONNECTION_CONFIRMATION_RESULT);
                fe.ShowDialog();
            }
            else
            {
                try
                {
                    // A failure to read the log is only logged. The user still gets the failure
                    // message.
                    FstaffUtil.readLeaErrorLog(logPath, firewallData, fstaffDataMain.optionData);
                }
                catch (Exception err)
                {
                    SystemLogFstaff.etc.writeLog(err);
                }

                // The message points to today's system log, named syslog_<yyyy_MM_dd>.log under
                // the syslog folder.
                logMsg = FstaffUtil.getSystemLogEtcBaseDirPath() + Path.DirectorySeparatorChar + "syslog";
                logMsg += Path.DirectorySeparatorChar + "syslog_";
                logMsg += DateTime.Now.ToString("yyyy_MM_dd") + ".log";

                // ExitCode may only be read after the process has exited. A process still running
                // after the wait is therefore reported as a failure with an empty value.
                errMsg.value = leaCommandProcess.HasExited ? leaCommandProcess.ExitCode.ToString() : "";
                errMsg.detail = FstaffMLStatic.MW.WORD_NOT_CONNECTED_FOLLOWING_DETAIL + "\r\n" + logMsg;

                checker.setErrorMsg(errMsg);

                FormError fe = new FormError(checker.getErrMsgList());
                fe.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the OPSEC cache and CRL files from the top level of two folders only: the
        /// process's current directory and the user's desktop. An exception from listing or
        /// deleting ends the whole cleanup silently, so files after the failing one stay.
        /// </summary>
        public void deleteOpsecCacheFiles(LeaConfData leaConfData)
        {
            try
            {
                // 削除対象定義
                List<string> deleteFiles = new List<string>();
                // Each of these names must match a whole file name, ignoring case.
                deleteFiles.Add("ops_prng");
                deleteFiles.Add("session.NDB");
                deleteFiles.Add("session.NDB0");
                deleteFiles.Add("session.NDBBKP");

                string filePtn = "";

                // The CRL pattern comes from the text after "o=" in the server SIC name. For
                // example, "cn=x,o=abc" gives i = 5, then 7, and the pattern "ICA_abc.*.crl". A
                // match at index 0 is ignored.
                int i = leaConfData.opsecEntitySicName.IndexOf("o=", StringComparison.CurrentCultureIgnoreCase);
                if (i > 0)
                {
                    i = i + "o=".Length;
                    filePtn = "ICA_" + leaConfData.opsecEntitySicName.Substring(i, leaConfData.opsecEntitySicName.Length - i) + ".*.crl";
                }

                // カレントディレクトリファイル削除
                string[] curryFiles = Directory.GetFiles(Directory.GetCurrentDirectory(), "*", SearchOption.TopDirectoryOnly);
                foreach (string curryFile in curryFiles)
                {
                    FileInfo fi = new FileInfo(curryFile);

                    for (int cnt = 0; cnt < deleteFiles.Count; cnt++)
                    {
                        // A file that matches both a fixed name and the CRL pattern is deleted
                        // twice. The second File.Delete finds no file and does nothing.
                        if (String.Compare(deleteFiles[cnt], fi.Name, true) == 0)
                        {
                            File.Delete(curryFile);
                        }
                    }

                    if (filePtn.Length > 0)
                    {
                        // The pattern is used as an unanchored regex, so '.' matches any
                        // character. Any name that contains a match anywhere is deleted.
                        if (Regex.IsMatch(fi.Name, filePtn, RegexOptions.IgnoreCase))
                        {
                            // For example, with "o=abc" the pattern matches "ICA_abc.12.crl". It
                            // also matches "xICA_abcQcrl", because the final '.' accepts Q and the
                            // match need not start the name.
                            File.Delete(curryFile);
                        }
                    }

                }

                // デスクトップにあるファイル削除
                string[] deskTopFiles = Directory.GetFiles(System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "*", SearchOption.TopDirectoryOnly);
                // The desktop is scanned with the same two rules as the current directory.
                foreach (string deskTopFile in deskTopFiles)
                {
                    FileInfo fi = new FileInfo(deskTopFile);

                    for (int cnt = 0; cnt < deleteFiles.Count; cnt++)
                    {
                        if (String.Compare(deleteFiles[cnt], fi.Name, true) == 0)
                        {
                            File.Delete(deskTopFile);
                        }
                    }

                    if (filePtn.Length > 0)
                    {
                        if (Regex.IsMatch(fi.Name, filePtn, RegexOptions.IgnoreCase))
                        {
                            File.Delete(deskTopFile);
                        }
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the license update dialog on the same firewallData and fstaffDataMain. Only a
        /// result other than OK refreshes the status label and FW2 group here. After OK the display
        /// stays as it was.
        /// </summary>
        private void buttonLicenseUpdateClick()
        {
            FormLicenseUpdate fm = new FormLicenseUpdate(firewallData, fstaffDataMain);

            DialogResult result = fm.ShowDialog();

            if (result != DialogResult.OK)
            {
                this.changeDisplayValidity();
                this.changeDisplayGW2();
                return;
            }
        }

        /// <summary>
        /// panelComp is enabled exactly while the checkbox is checked. panelDel and panelSIWDelete
        /// follow the same pattern with their own checkboxes below.
        /// </summary>
        private void checkBoxActCompCheckedChanged()
		{
            if (this.checkBoxActComp.Checked)
            {
                this.panelComp.Enabled = true;
            }
            else
            {
                this.panelComp.Enabled = false;
            }
		}

        private void checkBoxActDelCheckedChanged()
		{
            if (this.checkBoxActDel.Checked)
            {
                this.panelDel.Enabled = true;
            }
            else
            {
                this.panelDel.Enabled = false;
            }
		}
		
		
		/// <summary>
		/// Each switch raises this twice, once for the button losing the check and once for the one
		/// gaining it. Both calls reach the same state. FW2 is touched only for a redundant pair.
		/// </summary>
		private void radioButtonChanged()
		{
            // In the two local modes the folder controls are enabled and the FW1 LEA controls are
            // disabled, together with FW2's for a pair. LEA mode reverses both.
            if (radioButtonLocalCPLea.Checked || radioButtonLocalCPExport.Checked)
            {
                this.panelFtpLocal.Enabled = true;
                this.buttonFolderDialogSaveFolderLocal.Enabled = true;
                
                setLeaFw1Disabled();

                if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                {
                    setLeaFw2Disabled();
                }
                                
            }
            else
            {
                this.panelFtpLocal.Enabled = false;
                this.buttonFolderDialogSaveFolderLocal.Enabled = false;
                
                setLeaFw1Enabled();

                if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                {
                    setLeaFw2Enabled();
                }
            }

		}
		

        /// <summary>
        /// panel1 and buttonTryCon1 are switched together with the FW1 management address, so the
        /// FW1 connection test is available only while the LEA controls are enabled.
        /// </summary>
        private void setLeaFw1Enabled()
        {
            this.labelManageIpAddr1.Enabled = true;
            this.textBoxManageIPAddr1.Enabled = true;

            this.panel1.Enabled = true;
            this.buttonTryCon1.Enabled = true;   
        }

        private void setLeaFw1Disabled()
        {
            this.labelManageIpAddr1.Enabled = false;
            this.textBoxManageIPAddr1.Enabled = false;

            this.panel1.Enabled = false;
            this.buttonTryCon1.Enabled = false;
        }

        private void setLeaFw2Enabled()
        {
            this.labelManageIpAddr2.Enabled = true;
            this.textBoxManageIPAddr2.Enabled = true;

            this.panel2.Enabled = true;
            this.buttonTryCon2.Enabled = true;   
        }

        private void setLeaFw2Disabled()
        {
            this.labelManageIpAddr2.Enabled = false;
            this.textBoxManageIPAddr2.Enabled = false;

            this.panel2.Enabled = false;
            this.buttonTryCon2.Enabled = false;
        }

        private void buttonFolderDialogSaveFolderLocalClick()
        {
            // The dialog starts from the saved folder when that folder exists, and otherwise from
            // the data folder. A '|' list fails the existence test.
            string folderPath = firewallData.ucBaseData.dstFolder;
            if (folderPath != null && folderPath.Length > 0 && System.IO.Directory.Exists(folderPath))
            {
                if (System.IO.Directory.Exists(folderPath) == false)
                {
                    System.IO.Directory.CreateDirectory(folderPath);
                }
            }
            else
            {
                folderPath = FstaffUtil.getFstaffDataFolderPath();
            }

            // A cancelled dialog leaves textBoxDstFolder unchanged.
            FolderBrowserDialog fbd = FstaffUtil.saveFolderDialog(folderPath);

            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // The choice replaces the whole text, including any other '|'-separated folders.
                textBoxDstFolder.Text = fbd.SelectedPath;
            }
        }

        private void checkBoxSIWDeleteCheckedChanged()
        {
            if (this.checkBoxSIWDelete.Checked)
            {
                this.panelSIWDelete.Enabled = true;
            }
            else
            {
                this.panelSIWDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Runs UCBaseCPLoad again at Load, after the constructor has already filled the controls
        /// once.
        /// </summary>
        private void UCBaseCP_Load(object sender, EventArgs e)
        {
            this.UCBaseCPLoad();
        }

        /// <summary>
        /// Copies another firewall's saved settings onto this firewall. The chosen firewall's saved
        /// object becomes the current one, with its identity and license fields restored from this
        /// firewall's saved copy. That object then replaces this firewall in parent and in
        /// fstaffDataMain, and the panel re-initialises from it.
        /// </summary>
        private void takeOverFirewallData()
        {
            // Data is read from the saved file, not from memory, so unsaved edits to either
            // firewall are not copied. A missing file gives empty data, and the lookup below then
            // throws and is logged.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }

            FstaffDataMain tmpFstaffDataMain = new FstaffDataMain(fstaffData);

            FirewallData currFirewallData = null;
            FirewallData takeOverFirewallData = null;

            try
            {
                // When this firewall is not yet in the saved file, the dictionary lookup throws
                // KeyNotFoundException. Like the other failures in this block, it is logged and
                // nothing is changed.
                currFirewallData = tmpFstaffDataMain.fwDataDict[this.firewallData.fwId];

                // The combo index maps to a firewall ID through comboBoxTakeOverFwNameList, which
                // is filled in the same order. With no selection, index -1 throws and the method
                // returns.
                string fwId = this.comboBoxTakeOverFwNameList[this.combBoxTakeOverFwName.SelectedIndex];
                takeOverFirewallData = tmpFstaffDataMain.fwDataDict[fwId];
            }
            catch (Exception err)
            {
                SystemLogFstaff.etc.writeLog(err);
                return;
            }

            // Everything is taken from the other firewall except the fields restored below. This
            // panel's settings, the report save folders and the license keys come from the current
            // firewall's saved copy.
            this.parent.firewallData = takeOverFirewallData;

            // FW-ID/FW形態/冗長構成/ライセンス状態はファイアウォールIDに属すべきもの
            this.parent.firewallData.fwId = currFirewallData.fwId;
            // ucBaseData is taken whole from the saved copy, so edits not yet saved in this panel
            // are replaced by the saved values when UCBaseCPLoad runs below.
            this.parent.firewallData.fwComposition = currFirewallData.fwComposition;
            this.parent.firewallData.fwType = currFirewallData.fwType;
            this.parent.firewallData.fwLicenseType = currFirewallData.fwLicenseType;
            this.parent.firewallData.ucBaseData = currFirewallData.ucBaseData;
            this.parent.firewallData.ucReportGeneralData.saveFolder = currFirewallData.ucReportGeneralData.saveFolder;
            this.parent.firewallData.ucReportGeneralData.saveFolderHtml = currFirewallData.ucReportGeneralData.saveFolderHtml;
            this.parent.firewallData.licenseKeyList = currFirewallData.licenseKeyList ;

            // メモリ上のデータも切り替える（ライセンス更新画面でメモリ上のデータを参照するので）
            this.fstaffDataMain.fwDataDict[currFirewallData.fwId] = this.parent.firewallData;
            // this.firewallData must be switched before the re-initialisation, since
            // InitializeComponent2 and UCBaseCPLoad read it. The dictionary entry above is
            // replaced rather than edited, so any holder of the previous object keeps the old
            // data.
            this.firewallData = this.parent.firewallData;

            // 再初期化
            this.InitializeComponent2();
            this.UCBaseCPLoad();
        }

        private void buttonInstall_Click(object sender, EventArgs e)
		{
			buttonInstallClick();
		}

        private void textBoxInternal_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change, including the one made when UCBaseCPLoad fills the
            // box.
            FstaffUtil.convertCRLF(ref this.textBoxInternal);
        }

        private void textBoxDMZ_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref this.textBoxDMZ);
        }

		private void buttonTryCon1_Click(object sender, EventArgs e)
		{
            buttonTryConClick(UCBaseCP.TRY_TYPE1);
		}

		private void buttonTryCon2_Click(object sender, EventArgs e)
		{
            buttonTryConClick(UCBaseCP.TRY_TYPE2);
		}

        private void buttonLicenseUpdate_Click(object sender, EventArgs e)
        {
            buttonLicenseUpdateClick();
        }

        private void checkBoxActComp_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxActCompCheckedChanged();
        }

        private void checkBoxActDel_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxActDelCheckedChanged();
        }

        private void radioButtonLea_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio buttons share radioButtonChanged, so the resulting state depends
            // only on which button is checked, not on which one raised the event.
            this.radioButtonChanged();
        }

        private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButtonChanged();
        }

        private void buttonFolderDialogSaveFolderLocal_Click(object sender, EventArgs e)
        {
            this.buttonFolderDialogSaveFolderLocalClick();
        }

        private void checkBoxSIWDelete_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxSIWDeleteCheckedChanged();
        }

        private void buttonTakeOver_Click(object sender, EventArgs e)
        {
            takeOverFirewallData();
        }

        private void radioButtonLocalCPExport_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButtonChanged();
        }        

    }
}
