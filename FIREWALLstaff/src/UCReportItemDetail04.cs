/*
 * Shows and edits the attack, virus, denied-connection and other report settings held in
 * firewallData.ucReportItemDetail04Data. The full constructor adjusts the designer layout for
 * Cisco, then setDefault copies the stored values into the check boxes and numeric fields,
 * checking or disabling or hiding some of them by firewall type, composition and the global
 * isHaFlag; the Load event runs setDefault again. saveData copies the controls back into the same
 * data object, and skips items that setDefault forced off for the current type. For example, a
 * Cisco firewall with isHaFlag set gets an editable VPN box, a disabled login box and a hidden HA
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCReportItemDetail04 : UserControl
    {
        /// <summary>
        /// setDefault reads this object and saveData writes to it, so the control edits the
        /// caller's FirewallData in place.
        /// </summary>
        public FirewallData firewallData;

        /// <summary>
        /// setDefault runs here and again from the Load handler, so any change made to firewallData
        /// between construction and loading shows up when the control appears.
        /// </summary>
        public UCReportItemDetail04(FirewallData firewallData)
        {
            this.firewallData = firewallData;
            InitializeComponent();
            // Has to come after InitializeComponent, because the designer's resources set the
            // locations and sizes that the Cisco branch then overrides.
            InitializeComponent2();
            setDefault();
        }

        /// <summary>
        /// Leaves firewallData unset. Because the Load handler calls setDefault, which reads that
        /// field, it has to be assigned before the control loads.
        /// </summary>
        public UCReportItemDetail04()
        {
            InitializeComponent();
        }

        private void InitializeComponent2()
        {
            // For Cisco the virus group is hidden, and the two groups below it move up into its
            // space.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                //<R7.3/> No.45対応
                this.groupBoxVirus.Visible = false;
                this.groupBoxDnyCon.Location = new Point(6, 70);
                this.groupBoxOther.Location = new Point(6, 168);
                // The outer box shrinks to match, so no empty band is left where the virus group
                // was.
                this.groupBox1.Size = new Size(744, 225);
            }
        }

        private void UCReportItemDetail04_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        //デフォルト値を取得し画面に表示する。
        private void setDefault()
        {
            //攻撃
            this.cbAttackFromDmz.Checked = firewallData.ucReportItemDetail04Data.attackFromDmz;
            this.cbAttackFromInt.Checked = firewallData.ucReportItemDetail04Data.attackFromInt;
            this.cbAttackFromExt.Checked = firewallData.ucReportItemDetail04Data.attackFromExt;
            // The three numeric fields accept values from 3 to 5. NumericUpDown throws when Value
            // is set outside that range, so each stored Higher value has to fall between 3 and 5.
            this.numericUpDownAttack.Value = firewallData.ucReportItemDetail04Data.attackHigher;
            //ウィルス <R7.3/> No.45対応
            if (firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                // The virus group is already hidden for Cisco. Its check boxes are still filled
                // here, and saveData still writes them back.
                this.groupBoxVirus.Enabled = false;
            }
            this.cbVirusFromDmz.Checked = firewallData.ucReportItemDetail04Data.virusFromDmz;
            this.cbVirusFromInt.Checked = firewallData.ucReportItemDetail04Data.virusFromInt;
            this.cbVirusFromExt.Checked = firewallData.ucReportItemDetail04Data.virusFromExt;
            this.numericUpDownVirus.Value = firewallData.ucReportItemDetail04Data.virusHigher;
            //拒否
            this.cbDnyConDmzExt.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzExt;
            this.cbDnyConDmzInt.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzInt;
            this.cbDnyConIntExt.Checked = firewallData.ucReportItemDetail04Data.dnyConIntExt;
            this.cbDnyConIntDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConIntDmz;
            this.cbDnyConExtDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConExtDmz;
            this.cbDnyConExtInt.Checked = firewallData.ucReportItemDetail04Data.dnyConExtInt;
            this.cbDnyConDmzDmz.Checked = firewallData.ucReportItemDetail04Data.dnyConDmzDmz;
            this.cbDnyConIntInt.Checked = firewallData.ucReportItemDetail04Data.dnyConIntInt;
            this.cbDnyConExtExt.Checked = firewallData.ucReportItemDetail04Data.dnyConExtExt;
            //20110607 VPN 拒否通信項目は拒否通信分類なしの場合のみ有効
            switch (firewallData.fwType)
            {
                // Only these four types show the stored VPN value. Every other type gets an
                // unchecked, disabled box, and saveData then leaves the stored dnyConVpn as it
                // was.
                case FstaffCommon.FW_TYPE.Cisco:
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.IPCOM:
                    this.cbDnyConVpn.Checked = firewallData.ucReportItemDetail04Data.dnyConVpn;
                    break;
                default:
                    this.cbDnyConVpn.Checked = false;
                    this.cbDnyConVpn.Enabled = false;
                    break;
            }
            this.numericUpDownDnyCon.Value = firewallData.ucReportItemDetail04Data.dnyConHigher;
            //その他
            this.cbOtherPing.Checked = firewallData.ucReportItemDetail04Data.otherPing;
            //管理者ログイン
            switch (firewallData.fwType)
            {
                // The administrator-login box is editable only for these five types. The list
                // differs from the VPN list: Cisco is missing here, and FortiGate and NetScreen
                // are added.
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.NetScreen:
                    this.cbOtherLogin.Checked = firewallData.ucReportItemDetail04Data.otherLogin;
                    break;
                default:
                    this.cbOtherLogin.Checked = false;
                    this.cbOtherLogin.Enabled = false;
                    break;
            }
            //ＨＡ // 20110825 適用条件見直し
            if (FstaffCommonStatic.isHaFlag)
            {
                // The HA box has three states. It shows the stored value when isHaFlag is set and
                // the type is listed and redundant. It is unchecked but visible and disabled when
                // the type is listed but not redundant. It is hidden in all other cases.
                switch (firewallData.fwType)
                {
                    case FstaffCommon.FW_TYPE.PaloAlto:
                    case FstaffCommon.FW_TYPE.IPCOM:
                    case FstaffCommon.FW_TYPE.FortiGate:
                    case FstaffCommon.FW_TYPE.NetScreen:
                        if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                        {
                            this.cbOtherHa.Checked = firewallData.ucReportItemDetail04Data.otherHa;
                        }
                        else
                        {
                            this.cbOtherHa.Checked = false;
                            this.cbOtherHa.Enabled = false;
                        }
                        break;
                    // Types not listed hide the box entirely instead of disabling it, so the HA
                    // option does not appear for them.
                    default:
                        this.cbOtherHa.Checked = false;
                        this.cbOtherHa.Visible = false;
                        break;
                }                
            }
            else
            {
                // With the global HA flag off, the box is hidden for every firewall type and
                // composition.
                this.cbOtherHa.Checked = false;
                this.cbOtherHa.Visible = false;
            }   
        }

        //設定値保存
        public bool saveData(FirewallData fd)
        {
            bool ret = true;
            // 20110617 取得設定値チェック
            var dataCheck = new DataCheck();
            //エラーがあれば終了
            if (!ret)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                return false;
            }
            
            //取得した設定情報をFirewallDataに格納する
            //攻撃
            firewallData.ucReportItemDetail04Data.attackFromDmz = this.cbAttackFromDmz.Checked;
            // Values go into this control's own firewallData, while the passed fd is read only for
            // its fwType in the switches below.
            firewallData.ucReportItemDetail04Data.attackFromInt = this.cbAttackFromInt.Checked;
            firewallData.ucReportItemDetail04Data.attackFromExt = this.cbAttackFromExt.Checked;
            // The cast is exact for the whole numbers 3 to 5 that the control allows.
            firewallData.ucReportItemDetail04Data.attackHigher = (int)this.numericUpDownAttack.Value;
            //ウィルス
            firewallData.ucReportItemDetail04Data.virusFromDmz = this.cbVirusFromDmz.Checked;
            firewallData.ucReportItemDetail04Data.virusFromInt = this.cbVirusFromInt.Checked;
            firewallData.ucReportItemDetail04Data.virusFromExt = this.cbVirusFromExt.Checked;
            firewallData.ucReportItemDetail04Data.virusHigher = (int)this.numericUpDownVirus.Value;
            //拒否
            firewallData.ucReportItemDetail04Data.dnyConDmzExt = this.cbDnyConDmzExt.Checked;
            firewallData.ucReportItemDetail04Data.dnyConDmzInt = this.cbDnyConDmzInt.Checked;
            firewallData.ucReportItemDetail04Data.dnyConIntExt = this.cbDnyConIntExt.Checked;
            firewallData.ucReportItemDetail04Data.dnyConIntDmz = this.cbDnyConIntDmz.Checked;
            firewallData.ucReportItemDetail04Data.dnyConExtDmz = this.cbDnyConExtDmz.Checked;
            firewallData.ucReportItemDetail04Data.dnyConExtInt = this.cbDnyConExtInt.Checked;
            firewallData.ucReportItemDetail04Data.dnyConDmzDmz = this.cbDnyConDmzDmz.Checked;
            firewallData.ucReportItemDetail04Data.dnyConIntInt = this.cbDnyConIntInt.Checked;
            firewallData.ucReportItemDetail04Data.dnyConExtExt = this.cbDnyConExtExt.Checked;
            //20110607 VPN 拒否通信項目は拒否通信分類なしの場合のみ有効
            switch (fd.fwType)
            {
                // Same type list as in setDefault, so dnyConVpn is written only when its box could
                // be edited.
                case FstaffCommon.FW_TYPE.Cisco:
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.IPCOM:
                    firewallData.ucReportItemDetail04Data.dnyConVpn = this.cbDnyConVpn.Checked;
                    break;
                default:
                    break;
            }
            firewallData.ucReportItemDetail04Data.dnyConHigher = (int)this.numericUpDownDnyCon.Value;
            //その他
            firewallData.ucReportItemDetail04Data.otherPing = this.cbOtherPing.Checked;
            //管理者ログイン
            switch (fd.fwType)
            {
                // Matches the login list in setDefault. For other types the stored otherLogin
                // keeps its earlier value.
                case FstaffCommon.FW_TYPE.SRX:
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.IPCOM:
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.NetScreen:
                    firewallData.ucReportItemDetail04Data.otherLogin = this.cbOtherLogin.Checked;
                    break;
                default:
                    break;
            }

            //ＨＡ // 20110825 適用条件見直し
            if (FstaffCommonStatic.isHaFlag)
            {
                // otherHa is written only when the flag is set, the composition is redundant and
                // the type is listed. In every other case the stored value stays as loaded, even
                // though the box showed unchecked.
                if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                {
                    switch (fd.fwType)
                    {
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.IPCOM:
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.NetScreen:
                            firewallData.ucReportItemDetail04Data.otherHa = this.cbOtherHa.Checked;
                            break;
                        default:
                            break;
                    }
                }
            }
            return ret;
        }
    }
}
