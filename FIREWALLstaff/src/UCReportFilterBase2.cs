/*
 * Shows five tabs, each with a "use this filter" checkbox and a panel holding one UCReportFilter2
 * for patterns P1 to P5. The constructor loads the use flags from firewallData, and each filter
 * control is given this control so it can ask getIsUse. Each panel's Enabled state follows its
 * checkbox, both on Load and on every CheckedChanged. saveData stores the flags and lets each
 * filter save itself. Only when all filters succeed does it check that no two filters in use share
 * a trimmed name, which it reads back from fd.
 */
#region Using Directives

using SytaZo.FIREWALLstaff.fstaff_util;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// フィルタ設定の画面。フィルタ1～5のタブを持ち、各タブに UCReportFilter2 を置く。
    /// チェックボックスはフィルタを使用するか(ucReportFilterBase2Data.isUse1～5)を表す。
    /// </summary>
    public class UCReportFilterBase2 : UserControl
    {
        /// <summary>
        /// Set in the constructor before InitializeComponent2 reads the use flags and passes it to
        /// each UCReportFilter2.
        /// </summary>
        public FirewallData firewallData;

        /// <summary>
        /// Tab N holds pattern N; UCReportFilter2 maps pattern N to ucReportFilterDataLst[N - 1].
        /// </summary>
        private static readonly FstaffGui.ATTACK_PATTERN[] PATTERNS = new FstaffGui.ATTACK_PATTERN[] {
            FstaffGui.ATTACK_PATTERN.P1,
            FstaffGui.ATTACK_PATTERN.P2,
            FstaffGui.ATTACK_PATTERN.P3,
            FstaffGui.ATTACK_PATTERN.P4,
            FstaffGui.ATTACK_PATTERN.P5
        };

        /// <summary>
        /// Copies the five "in use" flags into fd, then asks the filter in each tab to save its
        /// own settings. A filter in use is checked by UCReportFilter2; one not in use is stored
        /// unchecked. Two filters in use may not share a name.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            bool ret = true;

            // checkBoxIsUse[i] maps to isUse(i+1). These flags are written to fd before any filter
            // is validated.
            fd.ucReportFilterBase2Data.isUse1 = this.checkBoxIsUse[0].Checked;
            fd.ucReportFilterBase2Data.isUse2 = this.checkBoxIsUse[1].Checked;
            fd.ucReportFilterBase2Data.isUse3 = this.checkBoxIsUse[2].Checked;
            fd.ucReportFilterBase2Data.isUse4 = this.checkBoxIsUse[3].Checked;
            fd.ucReportFilterBase2Data.isUse5 = this.checkBoxIsUse[4].Checked;

            // Every filter is saved even after an earlier one fails, so all their errors are
            // shown.
            for (int i = 0; i < this.panel.Length; i++)
            {
                if (this.panel[i].Controls.Count > 0 && this.panel[i].Controls[0] is UCReportFilter2)
                {
                    Control c = this.panel[i].Controls[0];
                    ret &= ((UCReportFilter2)c).saveData(fd, c);
                }
            }

            // Filter errors return here with no name check, because the names are read back from
            // fd only after every filter has written them.
            if (!ret)
            {
                return ret;
            }

            // フィルタ名の重複チェック（使用するフィルタのみ）
            DataCheck dataCheck = new DataCheck();
            List<string> nameList = new List<string>();
            for (int i = 0; i < this.checkBoxIsUse.Length; i++)
            {
                if (!this.checkBoxIsUse[i].Checked)
                {
                    continue;
                }
                // Names are trimmed and compared case-sensitively, so "web" and "web " clash but
                // "Web" and "web" do not. If filters 1 and 3 are both named "web", only filter 3
                // is reported.
                string name = fd.ucReportFilterDataLst[i].filterName.Trim();
                if (nameList.Contains(name))
                {
                    ErrorMessage errorMessage = new ErrorMessage();
                    errorMessage.name = FstaffMLStatic.MW.WORD_FILTER + (i + 1) + " - " + FstaffMLStatic.MW.WORD_FILTER_NAME;
                    errorMessage.value = name;
                    errorMessage.detail = FstaffMLStatic.MW.WORD_THIS_FILTER_ALREADY_REGISTERED;
                    dataCheck.setErrorMsg(errorMessage);
                    ret = false;
                }
                // A duplicate name is still added, so a third filter with the same name gets its
                // own error too.
                nameList.Add(name);
            }
            if (!ret)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
            }

            return ret;
        }

        /// <summary>
        /// そのパターンのフィルタを使用するか。UCReportFilter2 が入力チェックの要否に使う。
        /// </summary>
        public bool getIsUse(FstaffGui.ATTACK_PATTERN pattern)
        {
            // A pattern not in PATTERNS gives index -1 and is treated as not in use.
            int i = Array.IndexOf(PATTERNS, pattern);
            if (i < 0)
            {
                return false;
            }
            // Reads the live checkbox rather than the saved flag, so it reflects changes not yet
            // saved.
            return this.checkBoxIsUse[i].Checked;
        }

        /// <summary>
        /// Runs on Load, because setting Checked raises CheckedChanged only when the value changes.
        /// </summary>
        private void setDefault()
        {
            checkBoxCheckedChanged();
        }

        /// <summary>
        /// Panel i follows checkbox i; disabling a panel disables the whole UCReportFilter2 inside
        /// it.
        /// </summary>
        private void checkBoxCheckedChanged()
        {
            for (int i = 0; i < this.panel.Length; i++)
            {
                this.panel[i].Enabled = this.checkBoxIsUse[i].Checked;
            }
        }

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

            // A flag loaded as true raises CheckedChanged here and enables its panel at once. A
            // false flag raises nothing, which is why setDefault runs again on Load.
            this.checkBoxIsUse[0].Checked = this.firewallData.ucReportFilterBase2Data.isUse1;
            this.checkBoxIsUse[1].Checked = this.firewallData.ucReportFilterBase2Data.isUse2;
            this.checkBoxIsUse[2].Checked = this.firewallData.ucReportFilterBase2Data.isUse3;
            this.checkBoxIsUse[3].Checked = this.firewallData.ucReportFilterBase2Data.isUse4;
            this.checkBoxIsUse[4].Checked = this.firewallData.ucReportFilterBase2Data.isUse5;

            for (int i = 0; i < this.panel.Length; i++)
            {
                // Passing this lets each UCReportFilter2 call getIsUse for its own pattern.
                this.panel[i].Controls.Add(new UCReportFilter2(this.firewallData, PATTERNS[i], this));
            }
        }

        public UCReportFilterBase2(FirewallData firewallData)
        {
            this.firewallData = firewallData;
            this.InitializeComponent();
            InitializeComponent2();
        }

        private void UCReportFilterBase2_Load(object sender, EventArgs e)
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

        /// <summary>
        /// In each tab the checkbox sits at the top, and the panel starts 28 pixels lower with
        /// AutoScroll, holding the filter control. Every checkbox shares one handler that updates
        /// all five panels.
        /// </summary>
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
                this.tabPage[i].Text = FstaffMLStatic.MW.WORD_FILTER + (i + 1);
                this.tabPage[i].UseVisualStyleBackColor = true;

                this.checkBoxIsUse[i].AutoSize = true;
                this.checkBoxIsUse[i].Location = new Point(6, 6);
                this.checkBoxIsUse[i].Name = "checkBoxIsUse" + (i + 1);
                this.checkBoxIsUse[i].TabIndex = 0;
                this.checkBoxIsUse[i].Text = "このフィルタを使用する";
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
            // UCReportFilterBase2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "UCReportFilterBase2";
            this.Size = new Size(760, 640);
            this.Load += new EventHandler(this.UCReportFilterBase2_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
        private TabPage[] tabPage = new TabPage[5];
        private Panel[] panel = new Panel[5];
        /// <summary>
        /// Index i belongs to tab i+1, panel[i], PATTERNS[i] and isUse(i+1).
        /// </summary>
        private CheckBox[] checkBoxIsUse = new CheckBox[5];

        #endregion
    }
}
