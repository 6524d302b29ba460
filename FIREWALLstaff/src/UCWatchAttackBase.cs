/*
 * Shows a five-tab editor in which each tab pairs a checkbox with a panel holding one
 * attack-pattern sub-panel, P1 to P5, whose type is chosen from firewallData.fwType. The data
 * constructor stores firewallData and optionData, then InitializeComponent builds the tabs and
 * wires the checkbox handlers, and InitializeComponent2 loads the five isUse flags and fills each
 * panel. That order is required because the second step reads both the data and the controls built
 * by the first. Every checkbox change, and Load, re-runs one routine that enables or disables each
 * panel from its own checkbox. saveData writes the flags back and hands the rest to whichever
 * sub-panel type each panel holds, then returns the combined result.
 */
#region Using Directives

using SytaZo.FIREWALLstaff.fstaff_util;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// Each tab page holds a checkbox and a panel side by side, and the number ties them together:
    /// checkBoxIsUseN, panelN, isUseN and pattern PN always belong to the same tab.
    /// </summary>
    public class UCWatchAttackBase : UserControl
    {
        /// <summary>
        /// Read by InitializeComponent2 for the flags and fwType, given to every sub-panel
        /// constructor, and passed to each sub-panel's saveData. It is public, so it can be
        /// replaced after construction; saveData then passes the new object to sub-panels that were
        /// built with the old one.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// This class never reads optionData itself. It only passes it to the sub-panel
        /// constructors, and UCWatchAttackCisco does not receive it.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// Copies the five "in use" flags into fd, then asks the sub-panel in each tab to save its
        /// own settings. Returns true only when every sub-panel save reports success. A tab whose
        /// checkbox is cleared is still saved; the flag decides only whether its panel is enabled.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            // Each result starts true, so a panel with no child control, or with a child of a type
            // not listed below, counts as a success. Every panel is saved even after an earlier
            // one fails, because the results are kept apart and combined only at the end.
            bool ret1 = true;
            bool ret2 = true;
            bool ret3 = true;
            bool ret4 = true;
            bool ret5 = true;

            // The flags go into fd, but the sub-panels below are given this.firewallData, so the
            // two end up in one object only when the caller passes that same object. The flags are
            // written before any sub-panel saves, so fd keeps the new flags even when the method
            // then returns false.
            fd.ucWatchAttackBaseData.isUse1 = this.checkBoxIsUse1.Checked;
            fd.ucWatchAttackBaseData.isUse2 = this.checkBoxIsUse2.Checked;
            fd.ucWatchAttackBaseData.isUse3 = this.checkBoxIsUse3.Checked;
            fd.ucWatchAttackBaseData.isUse4 = this.checkBoxIsUse4.Checked;
            fd.ucWatchAttackBaseData.isUse5 = this.checkBoxIsUse5.Checked;

            // An empty panel, as the parameterless constructor leaves it, skips the whole chain
            // and leaves ret1 true.
            if (this.panel1.Controls.Count > 0)
            {
                // Only the first child is looked at; InitializeComponent2 adds exactly one
                // sub-panel to each panel.
                Control c = this.panel1.Controls[0];
                // This chain must name every sub-panel type that InitializeComponent2 can add. A
                // type left out here is skipped without error and its settings are not stored.
                if (c is UCWatchAttackFG)
                {
                    // No attack pattern is passed here, so each sub-panel must already hold the
                    // pattern it was built with.
                    ret1 = ((UCWatchAttackFG)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackNS)
                {
                    // Each sub-panel's saveData also receives the sub-panel itself as its second
                    // argument.
                    ret1 = ((UCWatchAttackNS)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackPA)
                {
                    ret1 = ((UCWatchAttackPA)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSRX)
                {
                    ret1 = ((UCWatchAttackSRX)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCP)
                {
                    ret1 = ((UCWatchAttackCP)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackIPCOM)
                {
                    ret1 = ((UCWatchAttackIPCOM)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSW)
                {
                    ret1 = ((UCWatchAttackSW)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCisco)
                {
                    ret1 = ((UCWatchAttackCisco)c).saveData(this.firewallData, c);
                }
            }

            // This is the same dispatch as for panel1 but writes ret2. A change to the type chain
            // has to be repeated in all five blocks, or that tab's settings stop being stored.
            if (this.panel2.Controls.Count > 0)
            {
                // Only Controls[0] is read, so if another control were added to the panel ahead of
                // the sub-panel, it would sit at index 0 and the sub-panel would go unsaved.
                Control c = this.panel2.Controls[0];
                if (c is UCWatchAttackFG)
                {
                    ret2 = ((UCWatchAttackFG)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackNS)
                {
                    ret2 = ((UCWatchAttackNS)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackPA)
                {
                    ret2 = ((UCWatchAttackPA)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSRX)
                {
                    ret2 = ((UCWatchAttackSRX)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCP)
                {
                    ret2 = ((UCWatchAttackCP)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackIPCOM)
                {
                    ret2 = ((UCWatchAttackIPCOM)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSW)
                {
                    ret2 = ((UCWatchAttackSW)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCisco)
                {
                    ret2 = ((UCWatchAttackCisco)c).saveData(this.firewallData, c);
                }
            }

            // This is the same dispatch for the third tab, writing ret3.
            if (this.panel3.Controls.Count > 0)
            {
                Control c = this.panel3.Controls[0];
                if (c is UCWatchAttackFG)
                {
                    ret3 = ((UCWatchAttackFG)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackNS)
                {
                    ret3 = ((UCWatchAttackNS)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackPA)
                {
                    ret3 = ((UCWatchAttackPA)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSRX)
                {
                    ret3 = ((UCWatchAttackSRX)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCP)
                {
                    ret3 = ((UCWatchAttackCP)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackIPCOM)
                {
                    ret3 = ((UCWatchAttackIPCOM)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSW)
                {
                    ret3 = ((UCWatchAttackSW)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCisco)
                {
                    ret3 = ((UCWatchAttackCisco)c).saveData(this.firewallData, c);
                }
            }

            // This is the same dispatch for the fourth tab, writing ret4.
            if (this.panel4.Controls.Count > 0)
            {
                Control c = this.panel4.Controls[0];
                if (c is UCWatchAttackFG)
                {
                    ret4 = ((UCWatchAttackFG)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackNS)
                {
                    ret4 = ((UCWatchAttackNS)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackPA)
                {
                    ret4 = ((UCWatchAttackPA)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSRX)
                {
                    ret4 = ((UCWatchAttackSRX)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCP)
                {
                    ret4 = ((UCWatchAttackCP)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackIPCOM)
                {
                    ret4 = ((UCWatchAttackIPCOM)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSW)
                {
                    ret4 = ((UCWatchAttackSW)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCisco)
                {
                    ret4 = ((UCWatchAttackCisco)c).saveData(this.firewallData, c);
                }
            }

            // This is the same dispatch for the fifth tab, writing ret5.
            if (this.panel5.Controls.Count > 0)
            {
                Control c = this.panel5.Controls[0];
                if (c is UCWatchAttackFG)
                {
                    ret5 = ((UCWatchAttackFG)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackNS)
                {
                    ret5 = ((UCWatchAttackNS)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackPA)
                {
                    ret5 = ((UCWatchAttackPA)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSRX)
                {
                    ret5 = ((UCWatchAttackSRX)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCP)
                {
                    ret5 = ((UCWatchAttackCP)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackIPCOM)
                {
                    ret5 = ((UCWatchAttackIPCOM)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackSW)
                {
                    ret5 = ((UCWatchAttackSW)c).saveData(this.firewallData, c);
                }
                else if (c is UCWatchAttackCisco)
                {
                    ret5 = ((UCWatchAttackCisco)c).saveData(this.firewallData, c);
                }
            }

            // For example, ret1 to ret4 true and ret5 false gives false.
            if (ret1 && ret2 && ret3 && ret4 && ret5)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on Load. It is needed because setting Checked in InitializeComponent2 raises
        /// CheckedChanged only when the value changes. For example, checkBoxIsUse2 starts unchecked
        /// in the designer, so loading isUse2 = false raises no event, and panel2 would stay
        /// enabled until this runs.
        /// </summary>
        private void setDefault()
        {
            checkBoxCheckedChanged();
        }

        /// <summary>
        /// 上記checkBox1～5の検知対象外を設定する。
        /// </summary>
        private void checkBoxCheckedChanged()
        {
            // Disabling a panel also disables the sub-panel inside it, so each checkbox greys out
            // the whole tab body. The checkbox itself sits on the tab page, outside the panel, so
            // it stays usable.
            if (this.checkBoxIsUse1.Checked)
            {
                // Enabled is set in both branches, not only cleared, so a tab that the user checks
                // again becomes usable again.
                this.panel1.Enabled = true;
            }
            else
            {
                this.panel1.Enabled = false;
            }

            if (this.checkBoxIsUse2.Checked)
            {
                this.panel2.Enabled = true;
            }
            else
            {
                this.panel2.Enabled = false;
            }

            if (this.checkBoxIsUse3.Checked)
            {
                this.panel3.Enabled = true;
            }
            else
            {
                this.panel3.Enabled = false;
            }

            if (this.checkBoxIsUse4.Checked)
            {
                this.panel4.Enabled = true;
            }
            else
            {
                this.panel4.Enabled = false;
            }

            if (this.checkBoxIsUse5.Checked)
            {
                this.panel5.Enabled = true;
            }
            else
            {
                this.panel5.Enabled = false;
            }
        }

        /// <summary>
        /// Needs firewallData and optionData set and InitializeComponent already run, since it
        /// reads the data and fills controls created there. The parameterless constructor does not
        /// call it, which leaves all five panels empty.
        /// </summary>
        private void InitializeComponent2()
        {
            // When isFormColorChange is false, the designer colors stay: Control for tabPage1 and
            // Transparent for the other tabs.
            if (FstaffCommonStatic.isFormColorChange)
            {
                // Only the control and the five tab pages get this color here. The panels and
                // sub-panels have no BackColor set in this class.
                this.BackColor = FstaffCommonStatic.formBackColorRGB;

                this.tabPage1.BackColor = FstaffCommonStatic.formBackColorRGB;
                this.tabPage2.BackColor = FstaffCommonStatic.formBackColorRGB;
                this.tabPage3.BackColor = FstaffCommonStatic.formBackColorRGB;
                this.tabPage4.BackColor = FstaffCommonStatic.formBackColorRGB;
                this.tabPage5.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // The CheckedChanged handlers are already wired, so these assignments may run
            // checkBoxCheckedChanged before the sub-panels exist. At that point it only sets
            // Enabled on empty panels.
            this.checkBoxIsUse1.Checked = this.firewallData.ucWatchAttackBaseData.isUse1;
            // Only a value that differs from the designer state raises CheckedChanged. For
            // example, with isUse1 = true and isUse3 = true, only checkbox 3 changes, from
            // unchecked to checked, and fires the handler.
            this.checkBoxIsUse2.Checked = this.firewallData.ucWatchAttackBaseData.isUse2;
            this.checkBoxIsUse3.Checked = this.firewallData.ucWatchAttackBaseData.isUse3;
            this.checkBoxIsUse4.Checked = this.firewallData.ucWatchAttackBaseData.isUse4;
            this.checkBoxIsUse5.Checked = this.firewallData.ucWatchAttackBaseData.isUse5;

            // Panel N always gets PATTERN_N, which keeps tab order and pattern number matched. Any
            // fwType not listed here falls to the default and gets UCWatchAttackNS.
            switch (this.firewallData.fwType)
            {
                // Each case builds five separate instances, one per pattern, and all five share
                // the same firewallData and optionData objects. The sub-panel type picked here
                // must also appear in saveData's type chain.
                case FstaffCommon.FW_TYPE.FortiGate:
                    this.panel1.Controls.Add(new UCWatchAttackFG(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackFG(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackFG(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackFG(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackFG(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // Same layout as FortiGate, with UCWatchAttackPA in every panel.
                case FstaffCommon.FW_TYPE.PaloAlto:
                    this.panel1.Controls.Add(new UCWatchAttackPA(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackPA(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackPA(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackPA(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackPA(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // Same layout, with UCWatchAttackSRX in every panel.
                case FstaffCommon.FW_TYPE.SRX:
                    this.panel1.Controls.Add(new UCWatchAttackSRX(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackSRX(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackSRX(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackSRX(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackSRX(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // Same layout, with UCWatchAttackCP in every panel.
                case FstaffCommon.FW_TYPE.CheckPoint:
                    this.panel1.Controls.Add(new UCWatchAttackCP(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackCP(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackCP(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackCP(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackCP(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // Same layout, with UCWatchAttackIPCOM in every panel.
                case FstaffCommon.FW_TYPE.IPCOM:
                    this.panel1.Controls.Add(new UCWatchAttackIPCOM(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackIPCOM(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackIPCOM(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackIPCOM(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackIPCOM(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // Same layout, with UCWatchAttackSW in every panel.
                case FstaffCommon.FW_TYPE.SonicWALL:
                    this.panel1.Controls.Add(new UCWatchAttackSW(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackSW(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackSW(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackSW(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackSW(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
                // UCWatchAttackCisco is built without optionData, unlike the other sub-panels.
                case FstaffCommon.FW_TYPE.Cisco:
                    this.panel1.Controls.Add(new UCWatchAttackCisco(this.firewallData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackCisco(this.firewallData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackCisco(this.firewallData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackCisco(this.firewallData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackCisco(this.firewallData, FstaffGui.ATTACK_PATTERN.P5));
                    break;

                // This case is reached for any FW_TYPE value without a case of its own. saveData
                // lists UCWatchAttackNS, so the settings of these sub-panels are still stored.
                default:
                    this.panel1.Controls.Add(new UCWatchAttackNS(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P1));
                    this.panel2.Controls.Add(new UCWatchAttackNS(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P2));
                    this.panel3.Controls.Add(new UCWatchAttackNS(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P3));
                    this.panel4.Controls.Add(new UCWatchAttackNS(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P4));
                    this.panel5.Controls.Add(new UCWatchAttackNS(this.firewallData, this.optionData, FstaffGui.ATTACK_PATTERN.P5));
                    break;
            }
        }

        /// <summary>
        /// The data is stored before the designer setup so that InitializeComponent2 can read it.
        /// </summary>
        public UCWatchAttackBase(FirewallData firewallData, OptionData optionData)
        {
            // Both fields must be set before InitializeComponent2 runs. It reads the flags and
            // fwType from firewallData at once, and with a null firewallData it would throw
            // NullReferenceException there.
            this.firewallData = firewallData;
            this.optionData = optionData;
            // This creates the tabs, panels and checkboxes and wires their handlers.
            // InitializeComponent2 touches those controls, so running it first would throw
            // NullReferenceException on the null fields.
            this.InitializeComponent();
            // This fills the panels during construction, before Load, so setDefault later acts on
            // panels that already hold their sub-panels.
            InitializeComponent2();
        }

        /// <summary>
        /// Leaves firewallData and optionData null and adds no sub-panels. saveData then writes
        /// only the flags and returns true.
        /// </summary>
        public UCWatchAttackBase()
        {
            // Without InitializeComponent2 no FstaffCommonStatic colors are applied and the
            // checkboxes keep their designer states. Once Load runs setDefault, tab 1 is enabled
            // and tabs 2 to 5 are disabled.
            InitializeComponent();
        }

        /// <summary>
        /// Load is raised before the control is first shown and after construction has finished, so
        /// setDefault sees the final checkbox states in both constructors.
        /// </summary>
        private void UCWatchAttackBase_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        /// <summary>
        /// All five handlers run the same full refresh, so any one change re-applies the enabled
        /// state of every panel.
        /// </summary>
        private void checkBoxIsUse1_CheckedChanged(object sender, EventArgs e)
        {
            // Any one checkbox event re-applies the state of all five panels, and the same routine
            // also runs from Load.
            checkBoxCheckedChanged();
        }

        private void checkBoxIsUse2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxCheckedChanged();
        }

        private void checkBoxIsUse3_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxCheckedChanged();
        }

        private void checkBoxIsUse4_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxCheckedChanged();
        }

        private void checkBoxIsUse5_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxCheckedChanged();
        }

        // コンテナ
        private IContainer components;

        // 使用中のリソースをすべてクリーンアップします。

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose runs. The tabs, panels and sub-panels are disposed through the
            // child-control collection that the base class handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must always run, whatever disposing is, so the base control releases its own
            // handle and child controls.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCWatchAttackBase));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.checkBoxIsUse1 = new CheckBox();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.checkBoxIsUse2 = new CheckBox();
            this.tabPage3 = new TabPage();
            this.panel3 = new Panel();
            this.checkBoxIsUse3 = new CheckBox();
            this.tabPage4 = new TabPage();
            this.panel4 = new Panel();
            this.checkBoxIsUse4 = new CheckBox();
            this.tabPage5 = new TabPage();
            this.panel5 = new Panel();
            this.checkBoxIsUse5 = new CheckBox();
            tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Controls.Add(this.tabPage1);
            tabControl1.Controls.Add(this.tabPage2);
            tabControl1.Controls.Add(this.tabPage3);
            tabControl1.Controls.Add(this.tabPage4);
            tabControl1.Controls.Add(this.tabPage5);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.checkBoxIsUse1);
            this.tabPage1.Name = "tabPage1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // checkBoxIsUse1
            // 
            resources.ApplyResources(this.checkBoxIsUse1, "checkBoxIsUse1");
            this.checkBoxIsUse1.Checked = true;
            this.checkBoxIsUse1.CheckState = CheckState.Checked;
            this.checkBoxIsUse1.Name = "checkBoxIsUse1";
            this.checkBoxIsUse1.UseVisualStyleBackColor = true;
            this.checkBoxIsUse1.CheckedChanged += new EventHandler(this.checkBoxIsUse1_CheckedChanged);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackColor = Color.Transparent;
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.checkBoxIsUse2);
            this.tabPage2.Name = "tabPage2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // checkBoxIsUse2
            // 
            resources.ApplyResources(this.checkBoxIsUse2, "checkBoxIsUse2");
            this.checkBoxIsUse2.Name = "checkBoxIsUse2";
            this.checkBoxIsUse2.UseVisualStyleBackColor = true;
            this.checkBoxIsUse2.CheckedChanged += new EventHandler(this.checkBoxIsUse2_CheckedChanged);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.BackColor = Color.Transparent;
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.checkBoxIsUse3);
            this.tabPage3.Name = "tabPage3";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // checkBoxIsUse3
            // 
            resources.ApplyResources(this.checkBoxIsUse3, "checkBoxIsUse3");
            this.checkBoxIsUse3.Name = "checkBoxIsUse3";
            this.checkBoxIsUse3.UseVisualStyleBackColor = true;
            this.checkBoxIsUse3.CheckedChanged += new EventHandler(this.checkBoxIsUse3_CheckedChanged);
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.BackColor = Color.Transparent;
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Controls.Add(this.checkBoxIsUse4);
            this.tabPage4.Name = "tabPage4";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // checkBoxIsUse4
            // 
            resources.ApplyResources(this.checkBoxIsUse4, "checkBoxIsUse4");
            this.checkBoxIsUse4.Name = "checkBoxIsUse4";
            this.checkBoxIsUse4.UseVisualStyleBackColor = true;
            this.checkBoxIsUse4.CheckedChanged += new EventHandler(this.checkBoxIsUse4_CheckedChanged);
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.BackColor = Color.Transparent;
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Controls.Add(this.checkBoxIsUse5);
            this.tabPage5.Name = "tabPage5";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // checkBoxIsUse5
            // 
            resources.ApplyResources(this.checkBoxIsUse5, "checkBoxIsUse5");
            this.checkBoxIsUse5.Name = "checkBoxIsUse5";
            this.checkBoxIsUse5.UseVisualStyleBackColor = true;
            this.checkBoxIsUse5.CheckedChanged += new EventHandler(this.checkBoxIsUse5_CheckedChanged);
            // 
            // UCWatchAttackBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(tabControl1);
            this.Name = "UCWatchAttackBase";
            this.Load += new EventHandler(this.UCWatchAttackBase_Load);
            tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// tabControl1 is the only direct child of this control. tabPage1 to tabPage5 were added to
        /// it in that order, so tab index 0 shows pattern P1 and index 4 shows P5.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        /// <summary>
        /// After InitializeComponent2, panel1 holds exactly one sub-panel, the one that saveData
        /// reads as Controls[0]. Setting Enabled on it greys out that sub-panel as well.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// checkBoxIsUse1 is the only checkbox the designer starts as checked. It sits on tabPage1
        /// next to panel1, not inside it, so it stays clickable when the panel is disabled.
        /// </summary>
        private CheckBox checkBoxIsUse1;
        private Panel panel2;
        /// <summary>
        /// checkBoxIsUse2 starts unchecked, as do checkboxes 3 to 5. On the parameterless path this
        /// leaves panel2 disabled once Load runs.
        /// </summary>
        private CheckBox checkBoxIsUse2;
        private Panel panel3;
        private CheckBox checkBoxIsUse3;
        private TabPage tabPage4;
        private Panel panel4;
        private CheckBox checkBoxIsUse4;
        private TabPage tabPage5;
        /// <summary>
        /// Like the other checkboxes, checkBoxIsUse5 is read both by checkBoxCheckedChanged, for
        /// panel5's enabled state, and by saveData, for isUse5.
        /// </summary>
        private CheckBox checkBoxIsUse5;
        /// <summary>
        /// panel5 is declared after its checkbox here, but it is still filled by
        /// InitializeComponent2 with the P5 sub-panel and read by saveData into ret5.
        /// </summary>
        private Panel panel5;

        #endregion
    }
}
