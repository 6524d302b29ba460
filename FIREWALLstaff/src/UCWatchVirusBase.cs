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
    /// ウイルス監視の設定画面。パターン1～5のタブを持ち、各タブに UCWatchVirus を置く。
    /// チェックボックスはパターンを使用するか(ucWatchVirusBaseData.isUse1～5)を表す。
    /// </summary>
    public class UCWatchVirusBase : UserControl
    {
        public FirewallData firewallData;
        public OptionData optionData;

        /// <summary>
        /// Tab N holds pattern N, so index i of these arrays is pattern i + 1.
        /// </summary>
        private static readonly FstaffGui.ATTACK_PATTERN[] PATTERNS = new FstaffGui.ATTACK_PATTERN[] {
            FstaffGui.ATTACK_PATTERN.P1,
            FstaffGui.ATTACK_PATTERN.P2,
            FstaffGui.ATTACK_PATTERN.P3,
            FstaffGui.ATTACK_PATTERN.P4,
            FstaffGui.ATTACK_PATTERN.P5
        };

        /// <summary>
        /// Copies the five "in use" flags into fd, then asks the sub-panel in each tab to save its
        /// own settings. Returns true only when every sub-panel save reports success. A tab whose
        /// checkbox is cleared is still saved; the flag decides only whether its panel is enabled.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            // Every panel is saved even after an earlier one fails, so all their errors are shown.
            bool ret = true;

            fd.ucWatchVirusBaseData.isUse1 = this.checkBoxIsUse[0].Checked;
            fd.ucWatchVirusBaseData.isUse2 = this.checkBoxIsUse[1].Checked;
            fd.ucWatchVirusBaseData.isUse3 = this.checkBoxIsUse[2].Checked;
            fd.ucWatchVirusBaseData.isUse4 = this.checkBoxIsUse[3].Checked;
            fd.ucWatchVirusBaseData.isUse5 = this.checkBoxIsUse[4].Checked;

            for (int i = 0; i < this.panel.Length; i++)
            {
                if (this.panel[i].Controls.Count > 0 && this.panel[i].Controls[0] is UCWatchVirus)
                {
                    Control c = this.panel[i].Controls[0];
                    ret &= ((UCWatchVirus)c).saveData(this.firewallData, c);
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on Load, because setting Checked raises CheckedChanged only when the value changes.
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
            // Disabling a panel also disables the sub-panel inside it. The checkbox sits on the
            // tab page, outside the panel, so it stays usable.
            for (int i = 0; i < this.panel.Length; i++)
            {
                this.panel[i].Enabled = this.checkBoxIsUse[i].Checked;
            }
        }

        /// <summary>
        /// Needs firewallData and optionData set and InitializeComponent already run.
        /// </summary>
        private void InitializeComponent2()
        {
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
                for (int i = 0; i < this.tabPage.Length; i++)
                {
                    this.tabPage[i].BackColor = FstaffCommonStatic.formBackColorRGB;
                }
            }

            this.checkBoxIsUse[0].Checked = this.firewallData.ucWatchVirusBaseData.isUse1;
            this.checkBoxIsUse[1].Checked = this.firewallData.ucWatchVirusBaseData.isUse2;
            this.checkBoxIsUse[2].Checked = this.firewallData.ucWatchVirusBaseData.isUse3;
            this.checkBoxIsUse[3].Checked = this.firewallData.ucWatchVirusBaseData.isUse4;
            this.checkBoxIsUse[4].Checked = this.firewallData.ucWatchVirusBaseData.isUse5;

            // Panel N always gets pattern N, which keeps tab order and pattern number matched.
            for (int i = 0; i < this.panel.Length; i++)
            {
                this.panel[i].Controls.Add(new UCWatchVirus(this.firewallData, this.optionData, PATTERNS[i]));
            }
        }

        /// <summary>
        /// The data is stored before the designer setup so that InitializeComponent2 can read it.
        /// </summary>
        public UCWatchVirusBase(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;
            this.InitializeComponent();
            InitializeComponent2();
        }

        private void UCWatchVirusBase_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        private void checkBoxIsUse_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxCheckedChanged();
        }

        // コンテナ
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(760, 640);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1 - tabPage5, each with its checkBoxIsUse and panel
            // 
            for (int i = 0; i < this.tabPage.Length; i++)
            {
                this.tabPage[i] = new TabPage();
                this.panel[i] = new Panel();
                this.checkBoxIsUse[i] = new CheckBox();

                this.tabPage[i].Controls.Add(this.panel[i]);
                this.tabPage[i].Controls.Add(this.checkBoxIsUse[i]);
                this.tabPage[i].Name = "tabPage" + (i + 1);
                this.tabPage[i].Text = "パターン" + (i + 1);
                this.tabPage[i].UseVisualStyleBackColor = true;

                this.checkBoxIsUse[i].AutoSize = true;
                this.checkBoxIsUse[i].Location = new Point(6, 6);
                this.checkBoxIsUse[i].Name = "checkBoxIsUse" + (i + 1);
                this.checkBoxIsUse[i].TabIndex = 0;
                this.checkBoxIsUse[i].Text = "このパターンを使用する";
                this.checkBoxIsUse[i].UseVisualStyleBackColor = true;
                this.checkBoxIsUse[i].CheckedChanged += new EventHandler(this.checkBoxIsUse_CheckedChanged);

                this.panel[i].AutoScroll = true;
                this.panel[i].Location = new Point(0, 28);
                this.panel[i].Name = "panel" + (i + 1);
                this.panel[i].Size = new Size(750, 584);
                this.panel[i].TabIndex = 1;

                this.tabControl1.Controls.Add(this.tabPage[i]);
            }
            // 
            // UCWatchVirusBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "UCWatchVirusBase";
            this.Size = new Size(760, 640);
            this.Load += new EventHandler(this.UCWatchVirusBase_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
        private TabPage[] tabPage = new TabPage[5];
        private Panel[] panel = new Panel[5];
        private CheckBox[] checkBoxIsUse = new CheckBox[5];

        #endregion
    }
}
