/*
 * Shows five tabs, each with a scrollable panel that holds one UCReportFilter for filter patterns
 * P1 to P5. Saving is left to those controls: saveData calls each one's own saveData and combines
 * the results. The constructor's order matters. firewallData must be set before
 * InitializeComponent2 passes it to each filter. InitializeComponent must run first because it
 * creates the tab pages and panels that InitializeComponent2 colours and fills.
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
    /// フィルタ設定(旧)の画面。フィルタ1～5のタブを持ち、各タブに UCReportFilter を置く。
    /// </summary>
    public class UCReportFilterBase : UserControl
    {
        /// <summary>
        /// Assigned in the constructor before InitializeComponent2 hands it to each UCReportFilter.
        /// </summary>
        public FirewallData firewallData;

        /// <summary>
        /// Tab N holds pattern N; UCReportFilter maps pattern N to ucReportFilterDataLst[N - 1].
        /// </summary>
        private static readonly FstaffGui.ATTACK_PATTERN[] PATTERNS = new FstaffGui.ATTACK_PATTERN[] {
            FstaffGui.ATTACK_PATTERN.P1,
            FstaffGui.ATTACK_PATTERN.P2,
            FstaffGui.ATTACK_PATTERN.P3,
            FstaffGui.ATTACK_PATTERN.P4,
            FstaffGui.ATTACK_PATTERN.P5
        };

        /// <summary>
        /// Asks the filter in each tab to save its own settings. Returns true only when every one
        /// reports success; each one shows its own errors.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            bool ret = true;

            // A panel whose first child is not a UCReportFilter is skipped and counts as success.
            for (int i = 0; i < this.panel.Length; i++)
            {
                if (this.panel[i].Controls.Count > 0 && this.panel[i].Controls[0] is UCReportFilter)
                {
                    Control c = this.panel[i].Controls[0];
                    // Each filter gets the same FirewallData and is passed itself as the second
                    // argument.
                    ret &= ((UCReportFilter)c).saveData(fd, c);
                }
            }

            return ret;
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

            for (int i = 0; i < this.panel.Length; i++)
            {
                // Panel i pairs with PATTERNS[i], so both arrays must keep the same length and
                // order.
                this.panel[i].Controls.Add(new UCReportFilter(this.firewallData, PATTERNS[i]));
            }
        }

        public UCReportFilterBase(FirewallData firewallData)
        {
            this.firewallData = firewallData;
            this.InitializeComponent();
            InitializeComponent2();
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
            // tabPage1 - tabPage5, each with its panel
            // 
            for (int i = 0; i < this.tabPage.Length; i++)
            {
                this.tabPage[i] = new TabPage();
                this.panel[i] = new Panel();

                this.tabPage[i].Controls.Add(this.panel[i]);
                this.tabPage[i].Name = "tabPage" + (i + 1);
                this.tabPage[i].Text = FstaffMLStatic.MW.WORD_FILTER + (i + 1);
                this.tabPage[i].UseVisualStyleBackColor = true;

                this.panel[i].AutoScroll = true;
                this.panel[i].Dock = DockStyle.Fill;
                this.panel[i].Name = "panel" + (i + 1);
                this.panel[i].TabIndex = 0;

                this.tabControl1.Controls.Add(this.tabPage[i]);
            }
            // 
            // UCReportFilterBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "UCReportFilterBase";
            this.Size = new Size(760, 640);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
        /// <summary>
        /// Fixed length 5, filled in InitializeComponent; every loop in this class takes its bound
        /// from these lengths.
        /// </summary>
        private TabPage[] tabPage = new TabPage[5];
        private Panel[] panel = new Panel[5];

        #endregion
    }
}
