/*
 * Edits one firewall's basic syslog settings in a Windows Forms user control: its name, the
 * receive protocol (UDP or TCP), the sender IP addresses, where the service saves logs, and
 * whether logs are compressed or deleted after a number of days. The two-argument constructor
 * builds the controls, copies the firewall's ucBaseData into them through load, then applies
 * option- and license-dependent visibility and the enabled state of the day panels. Checkbox and
 * radio-button events keep those panels in step while the user edits. saveData runs its checks
 * first and writes back into a FirewallData only when all pass, otherwise it shows an error form.
 * The two buttons open a folder browser and a license-update form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SytaZo.FIREWALLstaff.fstaff_util;


namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    /// <summary>
    /// Between load and saveData, the edit state lives only in the controls themselves; nothing is
    /// written back to firewallData until saveData is called with a target.
    /// </summary>
    public class UCBaseSyslog : UserControl {
        /// <summary>
        /// The firewall being shown: load reads its ucBaseData and fwId, and the license check, the
        /// folder dialog and the license form also use it.
        /// </summary>
        public FirewallData firewallData = null;
        /// <summary>
        /// Program-wide data: optionData.isNetworkDriveEnable decides whether the specify-folder
        /// box is editable and whether saveData checks that folder as a local path, and
        /// optionData.isExtSyslogProfile together with the license result decides whether the
        /// license button shows.
        /// </summary>
        public FstaffDataMain fstaffDataMain = null;

        /// <summary>
        /// Designer container, disposed in Dispose only when disposing is true.
        /// </summary>
        private IContainer components = null;
        private Panel panelUdpTcp;
        private RadioButton radioButtonTcp;
        private RadioButton radioButtonUdp;
        private Label labelFwName;
        private TextBox textBoxFWName;
        private Label labelManageIpAddr1;
        private TextBox textBoxSyslogSrcIp;
        private GroupBox groupBox1;
        private Panel panel3;
        private Panel panelDel;
        private Label label11;
        private NumericUpDown numericUpDownDelDays;
        private Label label12;
        private Panel panelComp;
        private Label label2;
        private NumericUpDown numericUpDownCompDays;
        private Label label3;
        private CheckBox checkBoxActDel;
        private CheckBox checkBoxActComp;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private Panel panelSaveFolder;
        private TextBox textBoxSaveFolderDefault;
        private Button buttonFolderDialogSaveFolder;
        private Label label7;
        private TextBox textBoxSaveFolderSpecify;
        private Panel panel7;
        private RadioButton radioButtonSpecify;
        private RadioButton radioButtonDefault;
        private Button buttonLicenseUpdate;
        private GroupBox groupBoxDelimLine;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before load writes into
        /// them, and InitializeComponent2 runs last because it reads fstaffDataMain and re-applies
        /// the panel enabled states after load has set the checkboxes. Both arguments must be
        /// non-null, since load and InitializeComponent2 dereference them.
        /// </summary>
        public UCBaseSyslog ( FirewallData firewallData, FstaffDataMain firewallDataMain ) { 
            InitializeComponent();
            this.firewallData = firewallData;
            this.fstaffDataMain = firewallDataMain;
            this.load();

            InitializeComponent2();
        }

        /// <summary>
        /// This constructor leaves firewallData and fstaffDataMain null and skips load(). saveData
        /// reads this.fstaffDataMain when a specified folder is chosen, so that needs the two-argument constructor.
        /// </summary>
        public UCBaseSyslog () {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and leaves fd unchanged when a check fails, because fd's ucBaseData is
        /// only written after the checks. The checks are joined with the non-short-circuit &amp;,
        /// so each one still runs after an earlier failure and can add its message to dc; one
        /// FormError can then show every problem together.
        /// </summary>
        public bool saveData ( FirewallData fd ) {
            bool ret = true;
            fstaff_util.DataCheck dc = new fstaff_util.DataCheck();

            // Checks the name with bounds 1 and 15 passed to checkMinMaxStrings.
            ret = ret & dc.checkMinMaxStrings( textBoxFWName.Text, FstaffMLStatic. MW.WORD_NAME, 1, 15 );
            // One check per line of the multiline box, each line trimmed first; a box with three
            // lines runs the check three times, blank lines included.
            for ( int i = 0; i < this.textBoxSyslogSrcIp.Lines.Length; i++ ) {
                ret = ret & dc.checkIpAddrKaraOk( this.textBoxSyslogSrcIp.Lines[i].Trim(), FstaffMLStatic.MW.WORD_SYSLOG_TRANS_SRC_IP_ADDR );
            }

            if ( this.radioButtonSpecify.Checked ) {
                // Text that is empty or only whitespace counts as not set. This case shows its
                // error at once and returns false, so the local-file check below is skipped. The
                // form receives dc's list as it stands, which includes anything the name and
                // address checks recorded.
                if ( 0 == textBoxSaveFolderSpecify.Text.Trim().Trim().Length ) {
                    ErrorMessage errMsg = new ErrorMessage();
                    errMsg.name =  FstaffMLStatic. MW.WORD_INDIVIDUAL_APPOINT_FOLDER;
                    errMsg.value = "";

                    errMsg.detail =  FstaffMLStatic. MW.WORD_INDIVIDUAL_APPOINT_FOLDER_NOT_SET;
                    errMsg.detail +=  FstaffMLStatic. MW.WORD_CANT_SET_SPACE_ONLY;

                    dc.setErrorMsg( errMsg );

                    FormError f = new FormError( dc.getErrMsgList() );
                    f.ShowDialog();
                    return false;
                } else {
                    //  ネットワークドライブ指定可
                    if ( !fstaffDataMain.optionData.isNetworkDriveEnable ) {
                        // The specified folder is checked as a local path only when network drives
                        // are not allowed; when they are allowed, any non-blank text passes here.
                        ret = ret & dc.checkLocalFile( this.textBoxSaveFolderSpecify.Text, FstaffMLStatic. MW.WORD_INDIVIDUAL_APPOINT_FOLDER, false );
                    }
                }
            }

            // A failed check ends here, before fd is touched.
            if ( !ret ) {
                FormError f = new FormError( dc.getErrMsgList() );
                f.ShowDialog();
                return false;
            }

            fd.ucBaseData.firewallName = this.textBoxFWName.Text;
            // Any state other than TCP checked is stored as UDP; both buttons sit in panelUdpTcp,
            // so checking one clears the other.
            if ( this.radioButtonTcp.Checked ) {
                fd.ucBaseData.syslogProtocol = FstaffCommon.SYSLOG_PROTOCOL.tcp;
            } else {
                fd.ucBaseData.syslogProtocol = FstaffCommon.SYSLOG_PROTOCOL.udp;
            }

            fd.ucBaseData.syslogSrcIpList.Clear();
            for ( int i = 0; i < this.textBoxSyslogSrcIp.Lines.Length; i++ ) {
                string tempIp = dc.reformIpAddrKaraOk( this.textBoxSyslogSrcIp.Lines[i].Trim() );
                if ( null != tempIp && 0 < tempIp.Length ) {
                    fd.ucBaseData.syslogSrcIpList.Add( tempIp );
                }
            }

            if ( this.radioButtonDefault.Checked ) {
                fd.ucBaseData.isLogSaveDefault = true;
            } else {
                fd.ucBaseData.isLogSaveDefault = false;
            }
            // The specified folder is stored even when the default is chosen, so the earlier path
            // is still there after a later switch to specify; textBoxSaveFolderDefault is
            // display-only and is never saved.
            fd.ucBaseData.logSaveFolder = this.textBoxSaveFolderSpecify.Text;

            // Each flag and its day count are stored independently, so the days are kept even
            // while that action is off. The int cast drops any fraction, and the designer range
            // keeps the result between 1 and 1000.
            fd.ucBaseData.actComp = checkBoxActComp.Checked;
            fd.ucBaseData.compDays = ( int )numericUpDownCompDays.Value;

            fd.ucBaseData.actDel = checkBoxActDel.Checked;
            fd.ucBaseData.delDays = ( int )numericUpDownDelDays.Value;

            return ret;
        }
        /// <summary>
        /// Copies firewallData.ucBaseData into the controls and must run after InitializeComponent.
        /// Setting Checked here raises the CheckedChanged handlers wired in InitializeComponent,
        /// but only for values that actually change.
        /// </summary>
        private void load () {
            this.textBoxFWName.Text = firewallData.ucBaseData.firewallName;

            // The designer starts with UDP checked; checking either button of the shared panel
            // clears the other.
            if ( firewallData.ucBaseData.syslogProtocol == FstaffCommon.SYSLOG_PROTOCOL.tcp ) {
                this.radioButtonTcp.Checked = true;
            } else {
                this.radioButtonUdp.Checked = true;
            }

            // Joined with "\r\n" so that each address lands on its own line, which is how saveData
            // reads them back through Lines.
            this.textBoxSyslogSrcIp.Text = FstaffUtil.listToString( firewallData.ucBaseData.syslogSrcIpList, "\r\n" );

            if ( firewallData.ucBaseData.isLogSaveDefault ) {
                this.radioButtonDefault.Checked = true;
            } else {
                this.radioButtonSpecify.Checked = true;
            }
            // The default path is the syslog base folder, a separator, then the firewall's fwId as
            // a subfolder; for fwId 3 it ends in a separator followed by 3.
            this.textBoxSaveFolderDefault.Text = FstaffUtil.getSyslogBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId;
            this.textBoxSaveFolderSpecify.Text = firewallData.ucBaseData.logSaveFolder;
            // Applies the folder layout directly rather than relying only on the CheckedChanged
            // handler raised by the radio assignments above.
            this.radioButtonSaveFolderChenge();

            checkBoxActComp.Checked = firewallData.ucBaseData.actComp;
            // Assigning a value outside the control's 1 to 1000 range makes NumericUpDown throw
            // ArgumentOutOfRangeException, so the stored day counts must lie in that range.
            numericUpDownCompDays.Value = ( decimal )firewallData.ucBaseData.compDays;

            checkBoxActDel.Checked = firewallData.ucBaseData.actDel;
            numericUpDownDelDays.Value = ( decimal )firewallData.ucBaseData.delDays;
        }

        /// <summary>
        /// Second setup step, needing both fstaffDataMain and firewallData. It only ever unlocks or
        /// shows controls and never locks or hides them again.
        /// </summary>
        private void InitializeComponent2 () {
            // Unlocking the specify box lets the user type a network path; otherwise it stays
            // read-only and is filled only through the folder dialog.
            if ( fstaffDataMain.optionData.isNetworkDriveEnable ) {
                //  ネットワークドライブ指定可
                textBoxSaveFolderSpecify.ReadOnly = false;
            }

            // ライセンス形態変更ボタン
            LicenseJudgeData ljd =
                LicenseUtil.isLicenseValid( firewallData, fstaffDataMain.getFstaffData() );

            // The license button and its separator line are shown when the extended syslog profile
            // option is on or the license result is not eternal. Both start hidden in the
            // designer, so they stay hidden when neither condition holds.
            if ( fstaffDataMain.optionData.isExtSyslogProfile ||
                 !ljd.isEternalLicense() ) {
                this.buttonLicenseUpdate.Visible = true;
                this.groupBoxDelimLine.Visible = true;
            }

            // CheckedChanged fires only on a change, so a checkbox that load left at its designer
            // default of unchecked would leave its panel enabled. These calls set both panels from
            // the current state; for example, actComp false raises no event, and this call then
            // disables panelComp.
            this.checkBoxActCompCheckedChanged();
            this.checkBoxActDelCheckedChanged();
        }

        /// <summary>
        /// Enables the compress-days panel only while compression is checked; the number inside
        /// keeps its value either way.
        /// </summary>
        private void checkBoxActCompCheckedChanged () {
            if ( checkBoxActComp.Checked ) {
                this.panelComp.Enabled = true;
            } else {
                this.panelComp.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the delete-days panel only while deletion is checked; the number inside keeps
        /// its value either way.
        /// </summary>
        private void checkBoxActDelCheckedChanged () {
            if ( checkBoxActDel.Checked ) {
                this.panelDel.Enabled = true;
            } else {
                this.panelDel.Enabled = false;
            }
        }
        /// <summary>
        /// The two folder textboxes share one location and size, so toggling Visible swaps which
        /// one fills the slot. Under default the whole panel is disabled, which also disables the
        /// browse button.
        /// </summary>
        private void radioButtonSaveFolderChenge () {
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
        /// <summary>
        /// Starts the browser at the firewall's current syslog folder when that path is non-empty
        /// and exists, otherwise at the program data folder. Only an OK result replaces the specify
        /// text; cancel leaves it as it was. The dialog is shown with this control as owner.
        /// </summary>
        private void buttonFolderDialogSaveFolderClick () {
            string NowFolderPath = FstaffUtil.getSyslogDirPath( firewallData );
            if ( null != NowFolderPath && 0 < NowFolderPath.Length && Directory.Exists( NowFolderPath ) ) {
                // NowFolderPath 存在チェック
                if ( !Directory.Exists( NowFolderPath ) ) {
                    Directory.CreateDirectory( NowFolderPath );
                }
            } else {
                NowFolderPath = FstaffUtil.getFstaffDataFolderPath();
            }

            FolderBrowserDialog dialog = FstaffUtil.saveFolderDialog( NowFolderPath );
            if ( DialogResult.OK == dialog.ShowDialog( this ) ) {
                textBoxSaveFolderSpecify.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Opens the license form modally with the same two objects; this method does not reload
        /// the controls after the form closes.
        /// </summary>
        private void buttonLicenseUpdateClick () {
            FormLicenseUpdate fLicenseUpdate = new FormLicenseUpdate( firewallData, fstaffDataMain );
            fLicenseUpdate.ShowDialog();
        }

        /// <summary>
        /// The designer-wired handlers below only forward to the parameterless methods, which load
        /// and InitializeComponent2 also call directly.
        /// </summary>
        private void checkBoxActComp_CheckedChanged ( object sender, EventArgs e ) {
            this.checkBoxActCompCheckedChanged();
        }
        private void checkBoxActDel_CheckedChanged ( object sender, EventArgs e ) {
            this.checkBoxActDelCheckedChanged();
        }
        private void radioButtonDefault_CheckedChanged ( object sender, EventArgs e ) {
            this.radioButtonSaveFolderChenge();
        }
        private void radioButtonSpecify_CheckedChanged ( object sender, EventArgs e ) {
            this.radioButtonSaveFolderChenge();
        }
        private void buttonFolderDialogSaveFolder_Click ( object sender, EventArgs e ) {
            this.buttonFolderDialogSaveFolderClick();
        }
        private void buttonLicenseUpdate_Click ( object sender, EventArgs e ) {
            this.buttonLicenseUpdateClick();
        }

        /// <summary>
        /// Disposes the designer container on explicit disposal, then base.Dispose releases the
        /// control and its children.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-style layout that creates every control, nests them in panels and group boxes,
        /// and wires the event handlers. Layout is suspended on each container and the
        /// NumericUpDowns are inside BeginInit, so properties can be set in any order; all of them
        /// are resumed at the end.
        /// </summary>
        private void InitializeComponent () {
            this.panelUdpTcp = new Panel();
            this.radioButtonTcp = new RadioButton();
            this.radioButtonUdp = new RadioButton();
            this.labelFwName = new Label();
            this.textBoxFWName = new TextBox();
            this.labelManageIpAddr1 = new Label();
            this.textBoxSyslogSrcIp = new TextBox();
            this.groupBox1 = new GroupBox();
            this.panel3 = new Panel();
            this.panelDel = new Panel();
            this.label11 = new Label();
            this.numericUpDownDelDays = new NumericUpDown();
            this.label12 = new Label();
            this.panelComp = new Panel();
            this.label2 = new Label();
            this.numericUpDownCompDays = new NumericUpDown();
            this.label3 = new Label();
            this.checkBoxActDel = new CheckBox();
            this.checkBoxActComp = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.panelSaveFolder = new Panel();
            this.textBoxSaveFolderDefault = new TextBox();
            this.buttonFolderDialogSaveFolder = new Button();
            this.label7 = new Label();
            this.textBoxSaveFolderSpecify = new TextBox();
            this.panel7 = new Panel();
            this.radioButtonSpecify = new RadioButton();
            this.radioButtonDefault = new RadioButton();
            this.buttonLicenseUpdate = new Button();
            this.groupBoxDelimLine = new GroupBox();
            this.panelUdpTcp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelDel.SuspendLayout();
            ( ( ISupportInitialize )this.numericUpDownDelDays ).BeginInit();
            this.panelComp.SuspendLayout();
            ( ( ISupportInitialize )this.numericUpDownCompDays ).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelSaveFolder.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUdpTcp
            // 
            this.panelUdpTcp.Controls.Add( this.radioButtonTcp );
            this.panelUdpTcp.Controls.Add( this.radioButtonUdp );
            this.panelUdpTcp.Location = new Point( 6, 13 );
            this.panelUdpTcp.Name = "panelUdpTcp";
            this.panelUdpTcp.Size = new Size( 323, 20 );
            this.panelUdpTcp.TabIndex = 0;
            // 
            // radioButtonTcp
            // 
            this.radioButtonTcp.AutoSize = true;
            this.radioButtonTcp.ImeMode = ImeMode.NoControl;
            this.radioButtonTcp.Location = new Point( 90, 3 );
            this.radioButtonTcp.Name = "radioButtonTcp";
            this.radioButtonTcp.Size = new Size( 45, 16 );
            this.radioButtonTcp.TabIndex = 1;
            this.radioButtonTcp.Text = "TCP";
            this.radioButtonTcp.UseVisualStyleBackColor = true;
            // 
            // radioButtonUdp
            // 
            this.radioButtonUdp.AutoSize = true;
            // UDP is the initial choice until load applies the stored protocol.
            this.radioButtonUdp.Checked = true;
            this.radioButtonUdp.ImeMode = ImeMode.NoControl;
            this.radioButtonUdp.Location = new Point( 7, 3 );
            this.radioButtonUdp.Name = "radioButtonUdp";
            this.radioButtonUdp.Size = new Size( 46, 16 );
            this.radioButtonUdp.TabIndex = 0;
            this.radioButtonUdp.TabStop = true;
            this.radioButtonUdp.Text = "UDP";
            this.radioButtonUdp.UseVisualStyleBackColor = true;
            // 
            // labelFwName
            // 
            this.labelFwName.AutoSize = true;
            this.labelFwName.ImeMode = ImeMode.NoControl;
            this.labelFwName.Location = new Point( 3, 10 );
            this.labelFwName.Name = "labelFwName";
            this.labelFwName.Size = new Size( 35, 12 );
            this.labelFwName.TabIndex = 0;
            this.labelFwName.Text = "名称 :";
            // 
            // textBoxFWName
            // 
            this.textBoxFWName.Location = new Point( 136, 7 );
            this.textBoxFWName.Name = "textBoxFWName";
            this.textBoxFWName.Size = new Size( 210, 19 );
            this.textBoxFWName.TabIndex = 1;
            // 
            // labelManageIpAddr1
            // 
            this.labelManageIpAddr1.AutoSize = true;
            this.labelManageIpAddr1.ImeMode = ImeMode.NoControl;
            this.labelManageIpAddr1.Location = new Point( 3, 47 );
            this.labelManageIpAddr1.Name = "labelManageIpAddr1";
            this.labelManageIpAddr1.Size = new Size( 127, 12 );
            this.labelManageIpAddr1.TabIndex = 3;
            this.labelManageIpAddr1.Text = "Syslog送信元IPアドレス :";
            // 
            // textBoxSyslogSrcIp
            // 
            this.textBoxSyslogSrcIp.Location = new Point( 136, 44 );
            // Multiline with both scroll bars so one address per line can be entered; saveData
            // reads it line by line through Lines.
            this.textBoxSyslogSrcIp.Multiline = true;
            this.textBoxSyslogSrcIp.Name = "textBoxSyslogSrcIp";
            this.textBoxSyslogSrcIp.ScrollBars = ScrollBars.Both;
            this.textBoxSyslogSrcIp.Size = new Size( 210, 68 );
            this.textBoxSyslogSrcIp.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.panel3 );
            this.groupBox1.Location = new Point( 352, 44 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size( 395, 68 );
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取得したログに対する操作";
            // 
            // panel3
            // 
            this.panel3.Controls.Add( this.panelDel );
            this.panel3.Controls.Add( this.panelComp );
            this.panel3.Controls.Add( this.checkBoxActDel );
            this.panel3.Controls.Add( this.checkBoxActComp );
            this.panel3.Location = new Point( 6, 16 );
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size( 383, 47 );
            this.panel3.TabIndex = 0;
            // 
            // panelDel
            // 
            this.panelDel.Controls.Add( this.label11 );
            this.panelDel.Controls.Add( this.numericUpDownDelDays );
            this.panelDel.Controls.Add( this.label12 );
            this.panelDel.Location = new Point( 197, 25 );
            this.panelDel.Name = "panelDel";
            this.panelDel.Size = new Size( 183, 22 );
            this.panelDel.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = ImeMode.NoControl;
            this.label11.Location = new Point( 3, 6 );
            this.label11.Name = "label11";
            this.label11.Size = new Size( 98, 12 );
            this.label11.TabIndex = 0;
            this.label11.Text = "対象外とする日数 :";
            // 
            // numericUpDownDelDays
            // 
            this.numericUpDownDelDays.Location = new Point( 107, 2 );
            // The range is 1 to 1000 days with a starting value of 70. The int-array decimal
            // constructor takes low, middle and high words plus flags, so { 1000, 0, 0, 0 } is
            // 1000.
            this.numericUpDownDelDays.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
            this.numericUpDownDelDays.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numericUpDownDelDays.Name = "numericUpDownDelDays";
            this.numericUpDownDelDays.Size = new Size( 49, 19 );
            this.numericUpDownDelDays.TabIndex = 1;
            this.numericUpDownDelDays.Value = new decimal( new int[] { 70, 0, 0, 0 } );
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point( 163, 6 );
            this.label12.Name = "label12";
            this.label12.Size = new Size( 17, 12 );
            this.label12.TabIndex = 2;
            this.label12.Text = "日";
            // 
            // panelComp
            // 
            this.panelComp.Controls.Add( this.label2 );
            this.panelComp.Controls.Add( this.numericUpDownCompDays );
            this.panelComp.Controls.Add( this.label3 );
            this.panelComp.Location = new Point( 197, 2 );
            this.panelComp.Name = "panelComp";
            this.panelComp.Size = new Size( 183, 22 );
            this.panelComp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point( 3, 6 );
            this.label2.Name = "label2";
            this.label2.Size = new Size( 98, 12 );
            this.label2.TabIndex = 0;
            this.label2.Text = "対象外とする日数 :";
            // 
            // numericUpDownCompDays
            // 
            this.numericUpDownCompDays.Location = new Point( 107, 2 );
            // Same 1 to 1000 range and starting value of 70 as the delete days.
            this.numericUpDownCompDays.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
            this.numericUpDownCompDays.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numericUpDownCompDays.Name = "numericUpDownCompDays";
            this.numericUpDownCompDays.Size = new Size( 49, 19 );
            this.numericUpDownCompDays.TabIndex = 1;
            this.numericUpDownCompDays.Value = new decimal( new int[] { 70, 0, 0, 0 } );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point( 163, 6 );
            this.label3.Name = "label3";
            this.label3.Size = new Size( 17, 12 );
            this.label3.TabIndex = 2;
            this.label3.Text = "日";
            // 
            // checkBoxActDel
            // 
            this.checkBoxActDel.AutoSize = true;
            this.checkBoxActDel.ImeMode = ImeMode.NoControl;
            this.checkBoxActDel.Location = new Point( 7, 29 );
            this.checkBoxActDel.Name = "checkBoxActDel";
            this.checkBoxActDel.Size = new Size( 67, 16 );
            this.checkBoxActDel.TabIndex = 2;
            this.checkBoxActDel.Text = "削除する";
            this.checkBoxActDel.UseVisualStyleBackColor = true;
            // Only the two checkboxes, the two save-folder radios and the two buttons get
            // handlers; the protocol radios have none, because nothing depends on them before
            // saveData.
            this.checkBoxActDel.CheckedChanged += new EventHandler( this.checkBoxActDel_CheckedChanged );
            // 
            // checkBoxActComp
            // 
            this.checkBoxActComp.AutoSize = true;
            this.checkBoxActComp.ImeMode = ImeMode.NoControl;
            this.checkBoxActComp.Location = new Point( 7, 6 );
            this.checkBoxActComp.Name = "checkBoxActComp";
            this.checkBoxActComp.Size = new Size( 67, 16 );
            this.checkBoxActComp.TabIndex = 0;
            this.checkBoxActComp.Text = "圧縮する";
            this.checkBoxActComp.UseVisualStyleBackColor = true;
            this.checkBoxActComp.CheckedChanged += new EventHandler( this.checkBoxActComp_CheckedChanged );
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.panelUdpTcp );
            this.groupBox2.Location = new Point( 352, 3 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size( 395, 35 );
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Syslog受信プロトコル";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add( this.panelSaveFolder );
            this.groupBox5.Controls.Add( this.panel7 );
            this.groupBox5.Location = new Point( 3, 118 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size( 744, 44 );
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "サービスによるログ保存先フォルダ";
            // 
            // panelSaveFolder
            // 
            this.panelSaveFolder.Controls.Add( this.textBoxSaveFolderDefault );
            this.panelSaveFolder.Controls.Add( this.buttonFolderDialogSaveFolder );
            this.panelSaveFolder.Controls.Add( this.label7 );
            this.panelSaveFolder.Controls.Add( this.textBoxSaveFolderSpecify );
            this.panelSaveFolder.Location = new Point( 198, 14 );
            this.panelSaveFolder.Name = "panelSaveFolder";
            this.panelSaveFolder.Size = new Size( 544, 28 );
            this.panelSaveFolder.TabIndex = 1;
            // 
            // textBoxSaveFolderDefault
            // 
            this.textBoxSaveFolderDefault.Location = new Point( 67, 5 );
            this.textBoxSaveFolderDefault.Name = "textBoxSaveFolderDefault";
            // The default path box is always read-only, since its text is derived in load.
            this.textBoxSaveFolderDefault.ReadOnly = true;
            this.textBoxSaveFolderDefault.Size = new Size( 442, 19 );
            this.textBoxSaveFolderDefault.TabIndex = 1;
            // 
            // buttonFolderDialogSaveFolder
            // 
            this.buttonFolderDialogSaveFolder.ImeMode = ImeMode.NoControl;
            this.buttonFolderDialogSaveFolder.Location = new Point( 515, 3 );
            this.buttonFolderDialogSaveFolder.Name = "buttonFolderDialogSaveFolder";
            this.buttonFolderDialogSaveFolder.Size = new Size( 27, 23 );
            this.buttonFolderDialogSaveFolder.TabIndex = 2;
            this.buttonFolderDialogSaveFolder.Text = "...";
            this.buttonFolderDialogSaveFolder.UseVisualStyleBackColor = true;
            this.buttonFolderDialogSaveFolder.Click += new EventHandler( this.buttonFolderDialogSaveFolder_Click );
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point( 3, 8 );
            this.label7.Name = "label7";
            this.label7.Size = new Size( 58, 12 );
            this.label7.TabIndex = 0;
            this.label7.Text = "フォルダ名 :";
            // 
            // textBoxSaveFolderSpecify
            // 
            this.textBoxSaveFolderSpecify.Location = new Point( 67, 5 );
            this.textBoxSaveFolderSpecify.Name = "textBoxSaveFolderSpecify";
            // Read-only from the start; InitializeComponent2 makes it editable only when network
            // drives are enabled.
            this.textBoxSaveFolderSpecify.ReadOnly = true;
            this.textBoxSaveFolderSpecify.Size = new Size( 442, 19 );
            this.textBoxSaveFolderSpecify.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add( this.radioButtonSpecify );
            this.panel7.Controls.Add( this.radioButtonDefault );
            this.panel7.Location = new Point( 6, 16 );
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size( 186, 22 );
            this.panel7.TabIndex = 0;
            // 
            // radioButtonSpecify
            // 
            this.radioButtonSpecify.AutoSize = true;
            this.radioButtonSpecify.ImeMode = ImeMode.NoControl;
            this.radioButtonSpecify.Location = new Point( 109, 4 );
            this.radioButtonSpecify.Name = "radioButtonSpecify";
            this.radioButtonSpecify.Size = new Size( 71, 16 );
            this.radioButtonSpecify.TabIndex = 1;
            this.radioButtonSpecify.Text = "個別指定";
            this.radioButtonSpecify.UseVisualStyleBackColor = true;
            this.radioButtonSpecify.CheckedChanged += new EventHandler( this.radioButtonSpecify_CheckedChanged );
            // 
            // radioButtonDefault
            // 
            this.radioButtonDefault.AutoSize = true;
            this.radioButtonDefault.ImeMode = ImeMode.NoControl;
            this.radioButtonDefault.Location = new Point( 3, 4 );
            this.radioButtonDefault.Name = "radioButtonDefault";
            this.radioButtonDefault.Size = new Size( 100, 16 );
            this.radioButtonDefault.TabIndex = 0;
            this.radioButtonDefault.Text = "デフォルトを使用";
            this.radioButtonDefault.UseVisualStyleBackColor = true;
            this.radioButtonDefault.CheckedChanged += new EventHandler( this.radioButtonDefault_CheckedChanged );
            // 
            // buttonLicenseUpdate
            // 
            this.buttonLicenseUpdate.ImeMode = ImeMode.NoControl;
            this.buttonLicenseUpdate.Location = new Point( 3, 178 );
            this.buttonLicenseUpdate.Name = "buttonLicenseUpdate";
            this.buttonLicenseUpdate.Size = new Size( 159, 23 );
            this.buttonLicenseUpdate.TabIndex = 7;
            this.buttonLicenseUpdate.Text = "ライセンス形態の変更/更新";
            this.buttonLicenseUpdate.UseVisualStyleBackColor = true;
            // Hidden until InitializeComponent2 decides from the options and the license result.
            this.buttonLicenseUpdate.Visible = false;
            this.buttonLicenseUpdate.Click += new EventHandler( this.buttonLicenseUpdate_Click );
            // 
            // groupBoxDelimLine
            // 
            this.groupBoxDelimLine.Location = new Point( 3, 170 );
            this.groupBoxDelimLine.Name = "groupBoxDelimLine";
            // Its height of 2 makes the group box draw as a horizontal rule above the license
            // button, and it is shown or hidden together with that button.
            this.groupBoxDelimLine.Size = new Size( 744, 2 );
            this.groupBoxDelimLine.TabIndex = 8;
            this.groupBoxDelimLine.TabStop = false;
            this.groupBoxDelimLine.Text = "groupBox3";
            this.groupBoxDelimLine.Visible = false;
            // 
            // UCBaseSyslog
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 12F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.groupBoxDelimLine );
            this.Controls.Add( this.buttonLicenseUpdate );
            this.Controls.Add( this.groupBox5 );
            this.Controls.Add( this.groupBox2 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.textBoxSyslogSrcIp );
            this.Controls.Add( this.labelManageIpAddr1 );
            this.Controls.Add( this.labelFwName );
            this.Controls.Add( this.textBoxFWName );
            this.Name = "UCBaseSyslog";
            this.Size = new Size( 750, 644 );
            // Resumes layout in nesting order and ends the NumericUpDown initialization, which
            // applies Minimum, Maximum and Value together.
            this.panelUdpTcp.ResumeLayout( false );
            this.panelUdpTcp.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.panel3.ResumeLayout( false );
            this.panel3.PerformLayout();
            this.panelDel.ResumeLayout( false );
            this.panelDel.PerformLayout();
            ( ( ISupportInitialize )this.numericUpDownDelDays ).EndInit();
            this.panelComp.ResumeLayout( false );
            this.panelComp.PerformLayout();
            ( ( ISupportInitialize )this.numericUpDownCompDays ).EndInit();
            this.groupBox2.ResumeLayout( false );
            this.groupBox5.ResumeLayout( false );
            this.panelSaveFolder.ResumeLayout( false );
            this.panelSaveFolder.PerformLayout();
            this.panel7.ResumeLayout( false );
            this.panel7.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
