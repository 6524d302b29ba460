/*
 * A settings page, built in code with the LayoutUtil helpers, for one firewall's base settings:
 * name, unit addresses, syslog protocol and extra sources, interfaces and their report titles, log
 * collection, storage folder and compression or deletion. The constructor builds the controls,
 * load() copies firewallData.ucBaseData into them, and InitializeComponent2 applies options, the
 * license state and the enabled state of the dependent panels. After that, CheckedChanged handlers
 * keep those panels in step with the radio buttons and check boxes. saveData validates everything
 * through one DataCheck and writes into the FirewallData it is given only when every check passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SytaZo.FIREWALLstaff.fstaff_util;
using static SytaZo.FIREWALLstaff.FIREWALLstaff.LayoutUtil;


namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    /// <summary>
    /// ファイアウォールの基本設定画面（Check Point S と その他 以外の機種）。名称、IPアドレス、
    /// インターフェース、Syslog、ログの取得方法と保存先、ログの圧縮／削除を firewallData.ucBaseData に保存する。
    /// </summary>
    public class UCBase : UserControl {
        /// <summary>
        /// The firewall being edited. load(), isRedundant() and the license checks read it, while
        /// saveData writes into its own fd argument.
        /// </summary>
        public FirewallData firewallData = null;
        /// <summary>
        /// Supplies optionData (network drive and extended syslog profile flags) and, through
        /// getFstaffData, the data used for the license judgement.
        /// </summary>
        public FstaffDataMain fstaffDataMain = null;
        public FormDetail parent = null;

        /// <summary>
        /// Order matters. Controls must exist before load() fills them, and the fields must be set
        /// first because load() reads firewallData. InitializeComponent2 runs last because it reads
        /// fstaffDataMain and sets panel state from the values load() has just set.
        /// </summary>
        public UCBase ( FirewallData firewallData, FstaffDataMain firewallDataMain, FormDetail formDetail ) {
            InitializeComponent();
            this.firewallData = firewallData;
            this.fstaffDataMain = firewallDataMain;
            this.parent = formDetail;
            // Checking radio buttons in load() already raises their wired CheckedChanged handlers.
            // A check box loaded as false raises nothing, though, which is why
            // InitializeComponent2 calls the panel updates itself.
            this.load();

            InitializeComponent2();
        }

        /// <summary>
        /// Every check is combined with the non-short-circuit &amp;, so all of them run and every
        /// error collected in dc appears together in one FormError. Redundancy and the syslog
        /// license are read from firewallData, not from fd.
        /// </summary>
        public bool saveData ( FirewallData fd ) {
            bool ret = true;
            DataCheck dc = new DataCheck();

            // The name is checked and later stored without trimming, unlike the report titles
            // below.
            ret = ret & dc.checkMinMaxStrings( textBoxFWName.Text, FstaffMLStatic.MW.WORD_NAME, 1, 15 );

            // Addresses are trimmed before the check, and the same trimmed text is what
            // reformIpAddrKaraOk turns into the stored value.
            ret = ret & dc.checkIpAddrKaraOk( this.textBoxIPAddr1.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "1 - " + FstaffMLStatic.MW.WORD_IP_ADDR );
            ret = ret & dc.checkIpAddrKaraOk( this.textBoxManageIPAddr1.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "1 - " + FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR );
            // The second unit is validated only for a redundant pair.
            if ( this.isRedundant() ) {
                ret = ret & dc.checkIpAddrKaraOk( this.textBoxIPAddr2.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "2 - " + FstaffMLStatic.MW.WORD_IP_ADDR );
                ret = ret & dc.checkIpAddrKaraOk( this.textBoxManageIPAddr2.Text.Trim(), FstaffMLStatic.MW.WORD_FIREWALL + "2 - " + FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR );
            }

            // The additional syslog sources count only with the key that shows them.
            if ( LicenseUtil.isIncludeSyslogAddKey( firewallData.licenseKeyList ) ) {
                // Each line of the multi-line box is checked on its own, blank lines included. The
                // save loop later keeps only lines whose reformed value is non-empty.
                for ( int i = 0; i < this.textBoxSyslogSrcIp.Lines.Length; i++ ) {
                    ret = ret & dc.checkIpAddrKaraOk( this.textBoxSyslogSrcIp.Lines[i].Trim(), FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR );
                }
            }

            // These checks receive the TextBox itself rather than its text.
            ret = ret & dc.checkWildCidrIpAddr( textBoxInternal, FstaffMLStatic.MW.WORD_INTERNAL + FstaffMLStatic.MW.WORD_INTERFACE );
            ret = ret & dc.checkWildCidrIpAddr( textBoxDMZ, FstaffMLStatic.MW.WORD_DMZ + FstaffMLStatic.MW.WORD_INTERFACE );
            ret = ret & dc.checkWildCidrIpAddr( textBoxVpn, FstaffMLStatic.MW.WORD_VPN_POLICY_NAME );

            // All four report titles are checked on trimmed text with the bounds 1 and 16, and the
            // trimmed text is also what gets stored.
            ret = ret & dc.checkMinMaxStrings( tbIntTitle.Text.Trim(), FstaffMLStatic.MW.WORD_INTERNAL + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16 );
            ret = ret & dc.checkMinMaxStrings( tbDmzTitle.Text.Trim(), "DMZ" + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16 );
            ret = ret & dc.checkMinMaxStrings( tbExtTitle.Text.Trim(), FstaffMLStatic.MW.WORD_EXTERNAL + FstaffMLStatic.MW.WORD_INTERFACE + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16 );
            ret = ret & dc.checkMinMaxStrings( tbVpnTitle.Text.Trim(), FstaffMLStatic.MW.WORD_VPN + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 16 );

            // ログの取得方法 : the folder and file are needed for local and FTP collection, the
            // host and account only for FTP.
            if ( this.radioButtonFtp.Checked ) {
                // A blank host gets a hand-built message pushed with setErrorMsg, and ret is
                // forced false because no check method produced a result for it.
                if ( this.textBoxFtpHost.Text.Trim().Length == 0 ) {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_FTP_HOST;
                    err.value = "";
                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_FTP_HOST + FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dc.setErrorMsg( err );
                    ret = false;
                } else {
                    // Only a non-blank host goes on to checkAsciiMax, with the bound 255.
                    ret = ret & dc.checkAsciiMax( this.textBoxFtpHost.Text.Trim(), FstaffMLStatic.MW.WORD_FTP_HOST, 255 );
                }
                // Account and password are checked and stored without trimming, so leading or
                // trailing spaces are kept.
                ret = ret & dc.checkMaxStrings( this.textBoxLoginId.Text, FstaffMLStatic.MW.WORD_ACCOUNT_NAME, 255 );
                ret = ret & dc.checkMaxStrings( this.textBoxPassword.Text, FstaffMLStatic.MW.WORD_PASSWORD, 255 );
            }
            // This condition matches the one in radioButtonLogTypeChanged that enables panelLocal,
            // so only fields the user can edit are validated.
            if ( this.radioButtonLocal.Checked || this.radioButtonFtp.Checked ) {
                if ( this.textBoxDstFolder.Text.Trim().Length == 0 ) {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                    err.value = "";
                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_DST_FOLDER + FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dc.setErrorMsg( err );
                    ret = false;
                } else if ( dc.isIncludeCurrentOrParentDir( this.textBoxDstFolder.Text ) ) {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_DST_FOLDER;
                    err.value = this.textBoxDstFolder.Text;
                    err.detail = FstaffMLStatic.MW.WORD_CANT_INCLUDE_DIR;
                    dc.setErrorMsg( err );
                    ret = false;
                }

                if ( this.textBoxReadFileFormat.Text.Trim().Length == 0 ) {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_READ_FILE;
                    err.value = "";
                    err.detail = FstaffMLStatic.MW.WORD_NOT_SET_READ_FILE + FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dc.setErrorMsg( err );
                    ret = false;
                } else if ( dc.isIncludeDirChar( this.textBoxReadFileFormat.Text ) ) {
                    ErrorMessage err = new ErrorMessage();
                    err.name = FstaffMLStatic.MW.WORD_READ_FILE;
                    err.value = this.textBoxReadFileFormat.Text;
                    err.detail = FstaffMLStatic.MW.WORD_NOT_DIR_CHAR_WORD_READ_FILE;
                    dc.setErrorMsg( err );
                    ret = false;
                }
            }

            if ( this.radioButtonSpecify.Checked ) {
                // A folder of spaces only trims to zero length and is rejected here.
                if ( 0 == textBoxSaveFolderSpecify.Text.Trim().Length ) {
                    ErrorMessage errMsg = new ErrorMessage();
                    errMsg.name = FstaffMLStatic.MW.WORD_INDIVIDUAL_APPOINT_FOLDER;
                    errMsg.value = "";
                    errMsg.detail = FstaffMLStatic.MW.WORD_INDIVIDUAL_APPOINT_FOLDER_NOT_SET;
                    errMsg.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                    dc.setErrorMsg( errMsg );
                    ret = false;
                } else {
                    //  ネットワークドライブ指定可
                    if ( !fstaffDataMain.optionData.isNetworkDriveEnable ) {
                        // With network drives enabled, a non-blank folder skips checkLocalFile
                        // altogether.
                        ret = ret & dc.checkLocalFile( this.textBoxSaveFolderSpecify.Text, FstaffMLStatic.MW.WORD_INDIVIDUAL_APPOINT_FOLDER, false );
                    }
                }
            }

            // On any failure the gathered messages are shown modally and the method returns before
            // any assignment, so fd keeps its previous values.
            if ( !ret ) {
                FormError f = new FormError( dc.getErrMsgList() );
                f.ShowDialog();
                return false;
            }

            fd.ucBaseData.firewallName = this.textBoxFWName.Text;

            fd.ucBaseData.ipAddr1 = dc.reformIpAddrKaraOk( this.textBoxIPAddr1.Text.Trim() );
            fd.ucBaseData.manageIPAddr1 = dc.reformIpAddrKaraOk( this.textBoxManageIPAddr1.Text.Trim() );
            if ( this.isRedundant() ) {
                // Only a redundant pair stores the second unit's addresses.
                fd.ucBaseData.ipAddr2 = dc.reformIpAddrKaraOk( this.textBoxIPAddr2.Text.Trim() );
                fd.ucBaseData.manageIPAddr2 = dc.reformIpAddrKaraOk( this.textBoxManageIPAddr2.Text.Trim() );
            } else {
                // A single unit stores empty strings, so addresses typed while the pair was
                // redundant are not kept.
                fd.ucBaseData.ipAddr2 = "";
                fd.ucBaseData.manageIPAddr2 = "";
            }

            // TCP is stored only when its button is checked; every other state is stored as udp.
            if ( this.radioButtonTcp.Checked ) {
                fd.ucBaseData.syslogProtocol = FstaffCommon.SYSLOG_PROTOCOL.tcp;
            } else {
                fd.ucBaseData.syslogProtocol = FstaffCommon.SYSLOG_PROTOCOL.udp;
            }

            // The list is rebuilt from scratch, so lines removed in the text box are dropped. While
            // the box is hidden the stored list is kept as it is.
            if ( LicenseUtil.isIncludeSyslogAddKey( firewallData.licenseKeyList ) ) {
                // The list is cleared in place, so the list object held by fd.ucBaseData stays the
                // same instance.
                fd.ucBaseData.syslogSrcIpList.Clear();
                for ( int i = 0; i < this.textBoxSyslogSrcIp.Lines.Length; i++ ) {
                    string tempIp = dc.reformIpAddrKaraOk( this.textBoxSyslogSrcIp.Lines[i].Trim() );
                    // A null or empty reformed value is skipped rather than stored.
                    if ( null != tempIp && 0 < tempIp.Length ) {
                        fd.ucBaseData.syslogSrcIpList.Add( tempIp );
                    }
                }
            }

            // Each list is refilled with the box's trimmed, non-blank lines. For example, " eth0
            // ", "" and "eth1" become ["eth0", "eth1"].
            copyLines( this.textBoxInternal, fd.ucBaseData.internalIF );
            copyLines( this.textBoxDMZ, fd.ucBaseData.dmzIF );
            copyLines( this.textBoxVpn, fd.ucBaseData.vpnName );
            fd.ucBaseData.ifIntTitle = tbIntTitle.Text.Trim();
            fd.ucBaseData.ifDmzTitle = tbDmzTitle.Text.Trim();
            fd.ucBaseData.ifExtTitle = tbExtTitle.Text.Trim();
            fd.ucBaseData.ifVpnTitle = tbVpnTitle.Text.Trim();

            // FTP is tested first and Syslog is the fallback, matching the default branch in
            // load().
            if ( this.radioButtonFtp.Checked ) {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Ftp;
            } else if ( this.radioButtonLocal.Checked ) {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Local;
            } else {
                fd.ucBaseData.logtype = FstaffCommon.LOG_TYPE.Syslog;
            }
            // The collection fields are stored whatever the method, so they come back when the
            // user switches to it again.
            fd.ucBaseData.connectionHost = this.textBoxFtpHost.Text.Trim();
            fd.ucBaseData.loginId = this.textBoxLoginId.Text;
            // The password goes through setPassword, and load() reads it back through getPassword,
            // never through a field directly.
            fd.ucBaseData.setPassword( this.textBoxPassword.Text );
            fd.ucBaseData.dstFolder = this.textBoxDstFolder.Text;
            fd.ucBaseData.readFileFormat = this.textBoxReadFileFormat.Text;

            fd.ucBaseData.isLogSaveDefault = this.radioButtonDefault.Checked;
            // The specified folder is stored even when the default is selected, for the next time
            // the user switches back.
            fd.ucBaseData.logSaveFolder = this.textBoxSaveFolderSpecify.Text;

            fd.ucBaseData.actComp = checkBoxActComp.Checked;
            // The controls limit the days to 1..1000, so the int cast cannot overflow.
            fd.ucBaseData.compDays = ( int )numericUpDownCompDays.Value;
            fd.ucBaseData.actDel = checkBoxActDel.Checked;
            // The delete days use the same 1..1000 control range as the compression days.
            fd.ucBaseData.delDays = ( int )numericUpDownDelDays.Value;

            // ret is always true here, because every failure returned above.
            return ret;
        }

        /// <summary>
        /// Replaces list with the trimmed, non-blank lines of the box.
        /// </summary>
        private static void copyLines ( TextBox textBox, System.Collections.Generic.List<string> list ) {
            // Clearing first makes the list reflect only the current text. Because the list is
            // changed in place, callers keep the same list object.
            list.Clear();
            for ( int i = 0; i < textBox.Lines.Length; i++ ) {
                string str = textBox.Lines[i].Trim();
                if ( str.Length > 0 ) {
                    list.Add( str );
                }
            }
        }

        /// <summary>
        /// Decides both the validation and saving of the second unit and whether groupBoxFW2 is
        /// enabled.
        /// </summary>
        private bool isRedundant () {
            return firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant;
        }

        /// <summary>
        /// Syslog送信元IPアドレスの追加入力欄を、SYSLOG_IP_ADDR が登録されているときだけ表示する。
        /// FormLicenseUpdate が追加・削除の後に呼ぶ。
        /// </summary>
        public void displaySyslogAdd () {
            // The same key test gates the validation and saving of the box's lines in saveData.
            bool isShow = LicenseUtil.isIncludeSyslogAddKey( firewallData.licenseKeyList );
            this.labelSyslogSrcIp.Visible = isShow;
            this.textBoxSyslogSrcIp.Visible = isShow;
        }

        /// <summary>
        /// Copies firewallData into the controls.
        /// </summary>
        private void load () {
            // Control values set here are what saveData reads back, so each field has a matching
            // assignment there.
            this.textBoxFWName.Text = firewallData.ucBaseData.firewallName;

            this.textBoxIPAddr1.Text = firewallData.ucBaseData.ipAddr1;
            this.textBoxManageIPAddr1.Text = firewallData.ucBaseData.manageIPAddr1;
            this.textBoxIPAddr2.Text = firewallData.ucBaseData.ipAddr2;
            this.textBoxManageIPAddr2.Text = firewallData.ucBaseData.manageIPAddr2;

            if ( firewallData.ucBaseData.syslogProtocol == FstaffCommon.SYSLOG_PROTOCOL.tcp ) {
                this.radioButtonTcp.Checked = true;
            } else {
                this.radioButtonUdp.Checked = true;
            }
            // Joining with CRLF puts one list element on each line of the box, and saveData splits
            // them again through Lines.
            this.textBoxSyslogSrcIp.Text = FstaffUtil.listToString( firewallData.ucBaseData.syslogSrcIpList, "\r\n" );

            this.textBoxInternal.Text = FstaffUtil.listToString( firewallData.ucBaseData.internalIF, "\r\n" );
            this.textBoxDMZ.Text = FstaffUtil.listToString( firewallData.ucBaseData.dmzIF, "\r\n" );
            this.textBoxVpn.Text = FstaffUtil.listToString( firewallData.ucBaseData.vpnName, "\r\n" );
            this.tbIntTitle.Text = firewallData.ucBaseData.ifIntTitle;
            this.tbDmzTitle.Text = firewallData.ucBaseData.ifDmzTitle;
            this.tbExtTitle.Text = firewallData.ucBaseData.ifExtTitle;
            this.tbVpnTitle.Text = firewallData.ucBaseData.ifVpnTitle;

            // Any log type other than Ftp or Local checks the Syslog button.
            switch ( firewallData.ucBaseData.logtype ) {
                case FstaffCommon.LOG_TYPE.Ftp:
                    this.radioButtonFtp.Checked = true;
                    break;
                case FstaffCommon.LOG_TYPE.Local:
                    this.radioButtonLocal.Checked = true;
                    break;
                default:
                    this.radioButtonSyslog.Checked = true;
                    break;
            }
            this.textBoxFtpHost.Text = firewallData.ucBaseData.connectionHost;
            this.textBoxLoginId.Text = firewallData.ucBaseData.loginId;
            this.textBoxPassword.Text = firewallData.ucBaseData.getPassword();
            this.textBoxDstFolder.Text = firewallData.ucBaseData.dstFolder;
            this.textBoxReadFileFormat.Text = firewallData.ucBaseData.readFileFormat;

            // Exactly one of the two folder radio buttons gets checked, which raises
            // radioButtonSaveFolder_CheckedChanged.
            if ( firewallData.ucBaseData.isLogSaveDefault ) {
                this.radioButtonDefault.Checked = true;
            } else {
                this.radioButtonSpecify.Checked = true;
            }
            // The default folder is the syslog base folder plus the firewall id.
            this.textBoxSaveFolderDefault.Text = FstaffUtil.getSyslogBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId;
            // The specified folder is loaded even when the default is selected, so it reappears if
            // the user switches.
            this.textBoxSaveFolderSpecify.Text = firewallData.ucBaseData.logSaveFolder;

            checkBoxActComp.Checked = firewallData.ucBaseData.actComp;
            // NumericUpDown.Value throws outside 1..1000, as in the other base pages.
            numericUpDownCompDays.Value = ( decimal )firewallData.ucBaseData.compDays;
            checkBoxActDel.Checked = firewallData.ucBaseData.actDel;
            numericUpDownDelDays.Value = ( decimal )firewallData.ucBaseData.delDays;
        }

        /// <summary>
        /// Runs after load(), so the enabled and visible states below follow the loaded values.
        /// </summary>
        private void InitializeComponent2 () {
            // The background colour changes only when that option is on; otherwise the default
            // colour stays.
            if ( FstaffCommonStatic.isFormColorChange ) {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // The specified-folder box is read-only unless network drives are enabled, leaving the
            // folder dialog as the only way to set it.
            if ( fstaffDataMain.optionData.isNetworkDriveEnable ) {
                //  ネットワークドライブ指定可
                textBoxSaveFolderSpecify.ReadOnly = false;
            }

            // The second unit's fields are used only by a redundant pair.
            this.groupBoxFW2.Enabled = this.isRedundant();

            // ライセンス形態変更ボタン
            LicenseJudgeData ljd =
                LicenseUtil.isLicenseValid( firewallData, fstaffDataMain.getFstaffData() );
            // The button starts hidden and is only ever made visible here. An extended syslog
            // profile shows it even for an eternal license.
            if ( fstaffDataMain.optionData.isExtSyslogProfile ||
                 !ljd.isEternalLicense() ) {
                this.buttonLicenseUpdate.Visible = true;
            }

            // Sets the visibility of the syslog source label and box from the current license key
            // list.
            this.displaySyslogAdd();

            // Events fire only on a change, so every dependent panel is set explicitly here.
            this.radioButtonLogTypeChanged();
            this.radioButtonSaveFolderChenge();
            this.checkBoxActCompCheckedChanged();
            this.checkBoxActDelCheckedChanged();
        }

        /// <summary>
        /// FTP needs both panels, since collection by FTP also uses the folder and file fields;
        /// Local needs only panelLocal, and Syslog needs neither.
        /// </summary>
        private void radioButtonLogTypeChanged () {
            this.panelFtp.Enabled = this.radioButtonFtp.Checked;
            this.panelLocal.Enabled = this.radioButtonFtp.Checked || this.radioButtonLocal.Checked;
        }

        private void checkBoxActCompCheckedChanged () {
            this.panelComp.Enabled = checkBoxActComp.Checked;
        }

        private void checkBoxActDelCheckedChanged () {
            this.panelDel.Enabled = checkBoxActDel.Checked;
        }

        /// <summary>
        /// The two folder text boxes share one location, so exactly one is visible.
        /// </summary>
        private void radioButtonSaveFolderChenge () {
            // With the default selected, the whole panel is disabled, which also disables the
            // browse button inside it.
            if ( this.radioButtonDefault.Checked ) {
                this.panelSaveFolder.Enabled = false;
                this.textBoxSaveFolderDefault.Visible = true;
                this.textBoxSaveFolderSpecify.Visible = false;
            } else {
                this.panelSaveFolder.Enabled = true;
                this.textBoxSaveFolderDefault.Visible = false;
                this.textBoxSaveFolderSpecify.Visible = true;
            }
        }

        private void buttonFolderDialogSaveFolderClick () {
            // The dialog starts in the firewall's current syslog folder and falls back to the data
            // folder when that path is null, empty or missing on disk.
            string NowFolderPath = FstaffUtil.getSyslogDirPath( firewallData );
            if ( null == NowFolderPath || 0 == NowFolderPath.Length || !Directory.Exists( NowFolderPath ) ) {
                NowFolderPath = FstaffUtil.getFstaffDataFolderPath();
            }

            FolderBrowserDialog dialog = FstaffUtil.saveFolderDialog( NowFolderPath );
            // A cancelled dialog leaves the folder text unchanged.
            if ( DialogResult.OK == dialog.ShowDialog( this ) ) {
                textBoxSaveFolderSpecify.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// The dialog calls back displaySyslogAdd after adding or removing SYSLOG_IP_ADDR, so the
        /// syslog source box follows at once. Composition changes show after the dialog.
        /// </summary>
        private void buttonLicenseUpdateClick () {
            FormLicenseUpdate fm = new FormLicenseUpdate( firewallData, fstaffDataMain );
            fm.parent = this;
            fm.ShowDialog();
            // Called after the modal dialog returns, so groupBoxFW2 follows the composition held
            // in firewallData at that point; isRedundant also reads it, so the next saveData
            // validates accordingly.
            this.groupBoxFW2.Enabled = this.isRedundant();
        }

        /// <summary>
        /// These event handlers only forward to the parameterless methods, which
        /// InitializeComponent2 can then call without sender or arguments.
        /// </summary>
        private void radioButtonLogType_CheckedChanged ( object sender, EventArgs e ) {
            this.radioButtonLogTypeChanged();
        }
        private void checkBoxActComp_CheckedChanged ( object sender, EventArgs e ) {
            this.checkBoxActCompCheckedChanged();
        }
        private void checkBoxActDel_CheckedChanged ( object sender, EventArgs e ) {
            this.checkBoxActDelCheckedChanged();
        }
        private void radioButtonSaveFolder_CheckedChanged ( object sender, EventArgs e ) {
            this.radioButtonSaveFolderChenge();
        }
        private void buttonFolderDialogSaveFolder_Click ( object sender, EventArgs e ) {
            this.buttonFolderDialogSaveFolderClick();
        }
        private void buttonLicenseUpdate_Click ( object sender, EventArgs e ) {
            this.buttonLicenseUpdateClick();
        }
        private void textBoxInternal_TextChanged ( object sender, EventArgs e ) {
            // Only the internal and DMZ interface boxes are wired to convertCRLF; the field itself
            // is passed by ref on every text change.
            FstaffUtil.convertCRLF( ref this.textBoxInternal );
        }
        private void textBoxDMZ_TextChanged ( object sender, EventArgs e ) {
            FstaffUtil.convertCRLF( ref this.textBoxDMZ );
        }

        #region コンポーネント デザイナで生成されたコード

        private IContainer components = null;

        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Size is set again once Multiline is on, replacing newTextBox's 19-pixel height with the
        /// requested one.
        /// </summary>
        private static TextBox newMultiLineTextBox ( Control owner, string name, int x, int y, int width, int height ) {
            TextBox textBox = newTextBox( owner, name, x, y, width );
            textBox.Multiline = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Size = new Size( width, height );
            return textBox;
        }

        /// <summary>
        /// Built directly rather than through LayoutUtil. It still takes its TabIndex from the
        /// owner's count before the Add.
        /// </summary>
        private static NumericUpDown newDaysUpDown ( Control owner, string name, int x, int y ) {
            NumericUpDown n = new NumericUpDown();
            n.Location = new Point( x, y );
            // The days range is 1..1000 with 70 as the default, as on the other base pages.
            n.Maximum = 1000;
            n.Minimum = 1;
            n.Name = name;
            n.Size = new Size( 49, 19 );
            n.TabIndex = owner.Controls.Count;
            // Value is set only after Minimum and Maximum, so 70 lies inside the range, and load()
            // overwrites it afterwards.
            n.Value = 70;
            owner.Controls.Add( n );
            return n;
        }

        /// <summary>
        /// Must run before load(), which writes into every field assigned here. Labels are not kept
        /// in fields unless later code changes them, as labelSyslogSrcIp is.
        /// </summary>
        private void InitializeComponent () {
            string intf = FstaffMLStatic.MW.WORD_INTERFACE;
            string indication = FstaffMLStatic.MW.WORD_REPORT_INDICATION + " :";
            // Layout is suspended while the controls are added and is performed once at the end.
            this.SuspendLayout();
            // 
            // 名称
            // 
            newLabel( this, FstaffMLStatic.MW.WORD_NAME + " :", 3, 6 );
            this.textBoxFWName = newTextBox( this, "textBoxFWName", 136, 3, 210 );
            // 
            // groupBoxFW1 / groupBoxFW2 : address of each unit
            // 
            this.groupBoxFW1 = newGroupBox( this, "groupBoxFW1", FstaffMLStatic.MW.WORD_FIREWALL + "1", 3, 28, 370, 66 );
            newLabel( this.groupBoxFW1, FstaffMLStatic.MW.WORD_IP_ADDR + " :", 6, 19 );
            this.textBoxIPAddr1 = newTextBox( this.groupBoxFW1, "textBoxIPAddr1", 150, 16, 210 );
            newLabel( this.groupBoxFW1, FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR + " :", 6, 43 );
            this.textBoxManageIPAddr1 = newTextBox( this.groupBoxFW1, "textBoxManageIPAddr1", 150, 40, 210 );
            this.groupBoxFW2 = newGroupBox( this, "groupBoxFW2", FstaffMLStatic.MW.WORD_FIREWALL + "2", 377, 28, 370, 66 );
            newLabel( this.groupBoxFW2, FstaffMLStatic.MW.WORD_IP_ADDR + " :", 6, 19 );
            this.textBoxIPAddr2 = newTextBox( this.groupBoxFW2, "textBoxIPAddr2", 150, 16, 210 );
            newLabel( this.groupBoxFW2, FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR + " :", 6, 43 );
            this.textBoxManageIPAddr2 = newTextBox( this.groupBoxFW2, "textBoxManageIPAddr2", 150, 40, 210 );
            // 
            // groupBoxSyslog : protocol and additional sources
            // 
            this.groupBoxSyslog = newGroupBox( this, "groupBoxSyslog", "Syslog", 3, 98, 744, 70 );
            this.radioButtonUdp = newRadioButton( this.groupBoxSyslog, "radioButtonUdp", "UDP", 10, 18 );
            this.radioButtonTcp = newRadioButton( this.groupBoxSyslog, "radioButtonTcp", "TCP", 120, 18 );
            this.labelSyslogSrcIp = newLabel( this.groupBoxSyslog, FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR + " :", 240, 20 );
            // The box starts visible; displaySyslogAdd later hides it and its label when the
            // license key is absent.
            this.textBoxSyslogSrcIp = newMultiLineTextBox( this.groupBoxSyslog, "textBoxSyslogSrcIp", 400, 14, 200, 50 );
            // 
            // groupBoxInterface : interfaces and their titles in the reports
            // 
            this.groupBoxInterface = newGroupBox( this, "groupBoxInterface", intf, 3, 172, 744, 130 );
            newLabel( this.groupBoxInterface, FstaffMLStatic.MW.WORD_INTERNAL + intf + " :", 6, 18 );
            this.textBoxInternal = newMultiLineTextBox( this.groupBoxInterface, "textBoxInternal", 6, 34, 170, 60 );
            // The handler is attached after the box exists, so the empty initial text raises
            // nothing, but the text set by load() does.
            this.textBoxInternal.TextChanged += new EventHandler( this.textBoxInternal_TextChanged );
            newLabel( this.groupBoxInterface, indication, 6, 103 );
            this.tbIntTitle = newTextBox( this.groupBoxInterface, "tbIntTitle", 90, 100, 86 );
            newLabel( this.groupBoxInterface, FstaffMLStatic.MW.WORD_DMZ + intf + " :", 190, 18 );
            this.textBoxDMZ = newMultiLineTextBox( this.groupBoxInterface, "textBoxDMZ", 190, 34, 170, 60 );
            this.textBoxDMZ.TextChanged += new EventHandler( this.textBoxDMZ_TextChanged );
            newLabel( this.groupBoxInterface, indication, 190, 103 );
            this.tbDmzTitle = newTextBox( this.groupBoxInterface, "tbDmzTitle", 274, 100, 86 );
            // The external interface has only a title box and no address list, so saveData stores
            // just its title.
            newLabel( this.groupBoxInterface, FstaffMLStatic.MW.WORD_EXTERNAL + intf, 374, 18 );
            newLabel( this.groupBoxInterface, indication, 374, 103 );
            this.tbExtTitle = newTextBox( this.groupBoxInterface, "tbExtTitle", 458, 100, 86 );
            newLabel( this.groupBoxInterface, FstaffMLStatic.MW.WORD_VPN_POLICY_NAME + " :", 558, 18 );
            this.textBoxVpn = newMultiLineTextBox( this.groupBoxInterface, "textBoxVpn", 558, 34, 176, 60 );
            newLabel( this.groupBoxInterface, indication, 558, 103 );
            this.tbVpnTitle = newTextBox( this.groupBoxInterface, "tbVpnTitle", 642, 100, 92 );
            // 
            // groupBoxLogType : how the logs are collected
            // 
            this.groupBoxLogType = newGroupBox( this, "groupBoxLogType", FstaffMLStatic.MW.WORD_LOG + "の取得方法", 3, 306, 744, 96 );
            this.radioButtonSyslog = newRadioButton( this.groupBoxLogType, "radioButtonSyslog", "Syslog", 10, 18 );
            this.radioButtonLocal = newRadioButton( this.groupBoxLogType, "radioButtonLocal", "ローカルフォルダ", 120, 18 );
            this.radioButtonFtp = newRadioButton( this.groupBoxLogType, "radioButtonFtp", "FTP", 270, 18 );
            // All three log-type buttons share one handler. A switch raises it for both the
            // unchecked and the checked button, and each call recomputes the panels from the
            // current state.
            this.radioButtonSyslog.CheckedChanged += new EventHandler( this.radioButtonLogType_CheckedChanged );
            this.radioButtonLocal.CheckedChanged += new EventHandler( this.radioButtonLogType_CheckedChanged );
            this.radioButtonFtp.CheckedChanged += new EventHandler( this.radioButtonLogType_CheckedChanged );
            // Panels are built by hand and get no TabIndex; the controls inside them are numbered
            // from 0 within each panel.
            this.panelFtp = new Panel();
            this.panelFtp.Location = new Point( 6, 40 );
            this.panelFtp.Name = "panelFtp";
            this.panelFtp.Size = new Size( 732, 24 );
            this.groupBoxLogType.Controls.Add( this.panelFtp );
            newLabel( this.panelFtp, FstaffMLStatic.MW.WORD_FTP_HOST + " :", 0, 5 );
            this.textBoxFtpHost = newTextBox( this.panelFtp, "textBoxFtpHost", 90, 2, 170 );
            newLabel( this.panelFtp, FstaffMLStatic.MW.WORD_ACCOUNT_NAME + " :", 270, 5 );
            this.textBoxLoginId = newTextBox( this.panelFtp, "textBoxLoginId", 350, 2, 130 );
            newLabel( this.panelFtp, FstaffMLStatic.MW.WORD_PASSWORD + " :", 490, 5 );
            this.textBoxPassword = newTextBox( this.panelFtp, "textBoxPassword", 570, 2, 150 );
            // The password is masked on screen only; load() puts the plain value into Text.
            this.textBoxPassword.PasswordChar = '*';
            this.panelLocal = new Panel();
            this.panelLocal.Location = new Point( 6, 66 );
            this.panelLocal.Name = "panelLocal";
            this.panelLocal.Size = new Size( 732, 24 );
            this.groupBoxLogType.Controls.Add( this.panelLocal );
            newLabel( this.panelLocal, FstaffMLStatic.MW.WORD_DST_FOLDER + " :", 0, 5 );
            this.textBoxDstFolder = newTextBox( this.panelLocal, "textBoxDstFolder", 90, 2, 300 );
            newLabel( this.panelLocal, FstaffMLStatic.MW.WORD_READ_FILE + " :", 400, 5 );
            this.textBoxReadFileFormat = newTextBox( this.panelLocal, "textBoxReadFileFormat", 520, 2, 200 );
            // 
            // groupBox5 : where the service stores the logs
            // 
            this.groupBox5 = newGroupBox( this, "groupBox5", "サービスによるログ保存先フォルダ", 3, 406, 744, 44 );
            this.radioButtonDefault = newRadioButton( this.groupBox5, "radioButtonDefault", "デフォルトを使用", 10, 18 );
            this.radioButtonSpecify = newRadioButton( this.groupBox5, "radioButtonSpecify", "個別指定", 140, 18 );
            this.radioButtonDefault.CheckedChanged += new EventHandler( this.radioButtonSaveFolder_CheckedChanged );
            this.radioButtonSpecify.CheckedChanged += new EventHandler( this.radioButtonSaveFolder_CheckedChanged );
            this.panelSaveFolder = new Panel();
            this.panelSaveFolder.Location = new Point( 250, 12 );
            this.panelSaveFolder.Name = "panelSaveFolder";
            this.panelSaveFolder.Size = new Size( 488, 28 );
            this.groupBox5.Controls.Add( this.panelSaveFolder );
            newLabel( this.panelSaveFolder, "フォルダ名 :", 3, 8 );
            // Both folder boxes use the same position and size, and both start read-only.
            this.textBoxSaveFolderDefault = newTextBox( this.panelSaveFolder, "textBoxSaveFolderDefault", 80, 5, 370 );
            this.textBoxSaveFolderDefault.ReadOnly = true;
            this.textBoxSaveFolderSpecify = newTextBox( this.panelSaveFolder, "textBoxSaveFolderSpecify", 80, 5, 370 );
            this.textBoxSaveFolderSpecify.ReadOnly = true;
            // The browse button sits just right of the folder boxes, which end at x = 450.
            this.buttonFolderDialogSaveFolder = new Button();
            this.buttonFolderDialogSaveFolder.Location = new Point( 456, 3 );
            this.buttonFolderDialogSaveFolder.Name = "buttonFolderDialogSaveFolder";
            this.buttonFolderDialogSaveFolder.Size = new Size( 27, 23 );
            this.buttonFolderDialogSaveFolder.Text = "...";
            this.buttonFolderDialogSaveFolder.UseVisualStyleBackColor = true;
            this.buttonFolderDialogSaveFolder.Click += new EventHandler( this.buttonFolderDialogSaveFolder_Click );
            this.panelSaveFolder.Controls.Add( this.buttonFolderDialogSaveFolder );
            // 
            // groupBox1 : operation on the collected logs
            // 
            this.groupBox1 = newGroupBox( this, "groupBox1", "取得したログに対する操作", 3, 454, 744, 68 );
            // These check boxes are built by hand and get no explicit TabIndex. Their handlers are
            // attached before load() sets Checked.
            this.checkBoxActComp = new CheckBox();
            this.checkBoxActComp.AutoSize = true;
            this.checkBoxActComp.Location = new Point( 10, 20 );
            this.checkBoxActComp.Name = "checkBoxActComp";
            this.checkBoxActComp.Text = "圧縮する";
            this.checkBoxActComp.UseVisualStyleBackColor = true;
            this.checkBoxActComp.CheckedChanged += new EventHandler( this.checkBoxActComp_CheckedChanged );
            this.groupBox1.Controls.Add( this.checkBoxActComp );
            this.panelComp = new Panel();
            this.panelComp.Location = new Point( 100, 16 );
            this.panelComp.Name = "panelComp";
            this.panelComp.Size = new Size( 183, 22 );
            this.groupBox1.Controls.Add( this.panelComp );
            newLabel( this.panelComp, "対象外とする日数 :", 3, 6 );
            this.numericUpDownCompDays = newDaysUpDown( this.panelComp, "numericUpDownCompDays", 107, 2 );
            newLabel( this.panelComp, "日", 163, 6 );
            this.checkBoxActDel = new CheckBox();
            this.checkBoxActDel.AutoSize = true;
            this.checkBoxActDel.Location = new Point( 10, 44 );
            this.checkBoxActDel.Name = "checkBoxActDel";
            this.checkBoxActDel.Text = "削除する";
            this.checkBoxActDel.UseVisualStyleBackColor = true;
            this.checkBoxActDel.CheckedChanged += new EventHandler( this.checkBoxActDel_CheckedChanged );
            this.groupBox1.Controls.Add( this.checkBoxActDel );
            this.panelDel = new Panel();
            this.panelDel.Location = new Point( 100, 40 );
            this.panelDel.Name = "panelDel";
            this.panelDel.Size = new Size( 183, 22 );
            this.groupBox1.Controls.Add( this.panelDel );
            newLabel( this.panelDel, "対象外とする日数 :", 3, 6 );
            this.numericUpDownDelDays = newDaysUpDown( this.panelDel, "numericUpDownDelDays", 107, 2 );
            newLabel( this.panelDel, "日", 163, 6 );
            // 
            // buttonLicenseUpdate : hidden until InitializeComponent2 decides the license needs it
            // 
            this.buttonLicenseUpdate = new Button();
            this.buttonLicenseUpdate.Location = new Point( 3, 530 );
            this.buttonLicenseUpdate.Name = "buttonLicenseUpdate";
            this.buttonLicenseUpdate.Size = new Size( 159, 23 );
            this.buttonLicenseUpdate.Text = "ライセンス形態の変更/更新";
            this.buttonLicenseUpdate.UseVisualStyleBackColor = true;
            this.buttonLicenseUpdate.Visible = false;
            this.buttonLicenseUpdate.Click += new EventHandler( this.buttonLicenseUpdate_Click );
            this.Controls.Add( this.buttonLicenseUpdate );
            // 
            // UCBase
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 12F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UCBase";
            this.Size = new Size( 750, 644 );
            // ResumeLayout(false) skips an immediate layout, and PerformLayout then lays
            // everything out once.
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        /// <summary>
        /// Each field is assigned in InitializeComponent before load() or any handler reads it.
        /// </summary>
        private TextBox textBoxFWName;
        private GroupBox groupBoxFW1;
        private TextBox textBoxIPAddr1;
        private TextBox textBoxManageIPAddr1;
        private GroupBox groupBoxFW2;
        private TextBox textBoxIPAddr2;
        private TextBox textBoxManageIPAddr2;
        private GroupBox groupBoxSyslog;
        private RadioButton radioButtonUdp;
        private RadioButton radioButtonTcp;
        private Label labelSyslogSrcIp;
        private TextBox textBoxSyslogSrcIp;
        private GroupBox groupBoxInterface;
        private TextBox textBoxInternal;
        private TextBox tbIntTitle;
        private TextBox textBoxDMZ;
        private TextBox tbDmzTitle;
        private TextBox tbExtTitle;
        private TextBox textBoxVpn;
        private TextBox tbVpnTitle;
        private GroupBox groupBoxLogType;
        private RadioButton radioButtonSyslog;
        private RadioButton radioButtonLocal;
        private RadioButton radioButtonFtp;
        private Panel panelFtp;
        private TextBox textBoxFtpHost;
        private TextBox textBoxLoginId;
        private TextBox textBoxPassword;
        private Panel panelLocal;
        private TextBox textBoxDstFolder;
        private TextBox textBoxReadFileFormat;
        private GroupBox groupBox5;
        private RadioButton radioButtonDefault;
        private RadioButton radioButtonSpecify;
        private Panel panelSaveFolder;
        private TextBox textBoxSaveFolderDefault;
        private TextBox textBoxSaveFolderSpecify;
        private Button buttonFolderDialogSaveFolder;
        private GroupBox groupBox1;
        private CheckBox checkBoxActComp;
        private Panel panelComp;
        private NumericUpDown numericUpDownCompDays;
        private CheckBox checkBoxActDel;
        private Panel panelDel;
        private NumericUpDown numericUpDownDelDays;
        private Button buttonLicenseUpdate;

        #endregion
    }
}
