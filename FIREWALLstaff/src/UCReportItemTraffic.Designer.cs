namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UCReportItemTraffic : UserControl
    {
        private IContainer components = (IContainer)null;
        private GroupBox groupBox15;
        private GroupBox groupBoxDispItem;
        private Button buttonGraphSet;
        private Button buttonSumSet;
        private GroupBox groupBox22;
        private GroupBox groupBox8;
        private CheckBox cbAlwCon_Src;
        private CheckBox cbAlwCon_SrcDst;
        private CheckBox cbAlwCon_DstSrc;
        private CheckBox cbAlwCon_Dst;
        private Button buttonOtherConnection;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private CheckBox cbAlwPrt_Prt;
        private CheckBox cbAlwPrt_PrtSrc;
        private CheckBox cbAlwPrt_DstPrt;
        private CheckBox cbAlwPrt_SrcPrt;
        private CheckBox cbAlwPrt_PrtDst;
        private GroupBox groupBoxRule;
        private CheckBox cbAlwRule_Rule;
        private CheckBox cbAlwRule_RuleDst;
        private CheckBox cbAlwRule_RuleSrc;
        private Button buttonDefault;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Button buttonSetAll;
        private CheckBox checkBoxDmz;
        private CheckBox checkBoxAll;
        private NumericUpDown numericUpDownTopAll;
        private ListView listViewDailyTraffic;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private GroupBox groupBox2;
        private Button buttonSetTop;
        private NumericUpDown numericUpDownTopOne;
        private CheckBox cbAlwCon_Ratio;
        private CheckBox cbAlwPrt_Ratio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UCReportItemTraffic));
            this.groupBox15 = new GroupBox();
            this.groupBoxDispItem = new GroupBox();
            this.buttonGraphSet = new Button();
            this.buttonSumSet = new Button();
            this.groupBox22 = new GroupBox();
            this.groupBox8 = new GroupBox();
            this.cbAlwCon_Ratio = new CheckBox();
            this.cbAlwCon_Src = new CheckBox();
            this.cbAlwCon_SrcDst = new CheckBox();
            this.cbAlwCon_DstSrc = new CheckBox();
            this.cbAlwCon_Dst = new CheckBox();
            this.buttonOtherConnection = new Button();
            this.groupBox10 = new GroupBox();
            this.groupBox11 = new GroupBox();
            this.cbAlwPrt_Ratio = new CheckBox();
            this.cbAlwPrt_Prt = new CheckBox();
            this.cbAlwPrt_PrtSrc = new CheckBox();
            this.cbAlwPrt_DstPrt = new CheckBox();
            this.cbAlwPrt_SrcPrt = new CheckBox();
            this.cbAlwPrt_PrtDst = new CheckBox();
            this.groupBoxRule = new GroupBox();
            this.cbAlwRule_Rule = new CheckBox();
            this.cbAlwRule_RuleDst = new CheckBox();
            this.cbAlwRule_RuleSrc = new CheckBox();
            this.buttonDefault = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.buttonSetAll = new Button();
            this.checkBoxDmz = new CheckBox();
            this.checkBoxAll = new CheckBox();
            this.numericUpDownTopAll = new NumericUpDown();
            this.listViewDailyTraffic = new ListView();
            this.columnHeader20 = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.groupBox2 = new GroupBox();
            this.buttonSetTop = new Button();
            this.numericUpDownTopOne = new NumericUpDown();
            this.groupBox15.SuspendLayout();
            this.groupBoxDispItem.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.numericUpDownTopAll.BeginInit();
            this.groupBox2.SuspendLayout();
            this.numericUpDownTopOne.BeginInit();
            this.SuspendLayout();
            this.groupBox15.Controls.Add((Control)this.groupBoxDispItem);
            this.groupBox15.Controls.Add((Control)this.buttonDefault);
            this.groupBox15.Controls.Add((Control)this.groupBox1);
            componentResourceManager.ApplyResources((object)this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            this.groupBoxDispItem.Controls.Add((Control)this.buttonGraphSet);
            this.groupBoxDispItem.Controls.Add((Control)this.buttonSumSet);
            this.groupBoxDispItem.Controls.Add((Control)this.groupBox22);
            this.groupBoxDispItem.Controls.Add((Control)this.groupBox10);
            this.groupBoxDispItem.Controls.Add((Control)this.groupBoxRule);
            componentResourceManager.ApplyResources((object)this.groupBoxDispItem, "groupBoxDispItem");
            this.groupBoxDispItem.Name = "groupBoxDispItem";
            this.groupBoxDispItem.TabStop = false;
            componentResourceManager.ApplyResources((object)this.buttonGraphSet, "buttonGraphSet");
            this.buttonGraphSet.Name = "buttonGraphSet";
            this.buttonGraphSet.UseVisualStyleBackColor = true;
            this.buttonGraphSet.Click += new EventHandler(this.buttonChartSet_Click);
            componentResourceManager.ApplyResources((object)this.buttonSumSet, "buttonSumSet");
            this.buttonSumSet.Name = "buttonSumSet";
            this.buttonSumSet.UseVisualStyleBackColor = true;
            this.buttonSumSet.Click += new EventHandler(this.buttonSumSet_Click);
            this.groupBox22.Controls.Add((Control)this.groupBox8);
            this.groupBox22.Controls.Add((Control)this.buttonOtherConnection);
            componentResourceManager.ApplyResources((object)this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            this.groupBox8.Controls.Add((Control)this.cbAlwCon_Ratio);
            this.groupBox8.Controls.Add((Control)this.cbAlwCon_Src);
            this.groupBox8.Controls.Add((Control)this.cbAlwCon_SrcDst);
            this.groupBox8.Controls.Add((Control)this.cbAlwCon_DstSrc);
            this.groupBox8.Controls.Add((Control)this.cbAlwCon_Dst);
            componentResourceManager.ApplyResources((object)this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            componentResourceManager.ApplyResources((object)this.cbAlwCon_Ratio, "cbAlwCon_Ratio");
            this.cbAlwCon_Ratio.Name = "cbAlwCon_Ratio";
            this.cbAlwCon_Ratio.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwCon_Src, "cbAlwCon_Src");
            this.cbAlwCon_Src.Name = "cbAlwCon_Src";
            this.cbAlwCon_Src.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwCon_SrcDst, "cbAlwCon_SrcDst");
            this.cbAlwCon_SrcDst.Name = "cbAlwCon_SrcDst";
            this.cbAlwCon_SrcDst.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwCon_DstSrc, "cbAlwCon_DstSrc");
            this.cbAlwCon_DstSrc.Name = "cbAlwCon_DstSrc";
            this.cbAlwCon_DstSrc.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwCon_Dst, "cbAlwCon_Dst");
            this.cbAlwCon_Dst.Name = "cbAlwCon_Dst";
            this.cbAlwCon_Dst.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.buttonOtherConnection, "buttonOtherConnection");
            this.buttonOtherConnection.Name = "buttonOtherConnection";
            this.buttonOtherConnection.UseVisualStyleBackColor = true;
            this.buttonOtherConnection.Click += new EventHandler(this.buttonOtherConnection_Click);
            this.groupBox10.Controls.Add((Control)this.groupBox11);
            componentResourceManager.ApplyResources((object)this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_Ratio);
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_Prt);
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_PrtSrc);
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_DstPrt);
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_SrcPrt);
            this.groupBox11.Controls.Add((Control)this.cbAlwPrt_PrtDst);
            componentResourceManager.ApplyResources((object)this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_Ratio, "cbAlwPrt_Ratio");
            this.cbAlwPrt_Ratio.Name = "cbAlwPrt_Ratio";
            this.cbAlwPrt_Ratio.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_Prt, "cbAlwPrt_Prt");
            this.cbAlwPrt_Prt.Name = "cbAlwPrt_Prt";
            this.cbAlwPrt_Prt.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_PrtSrc, "cbAlwPrt_PrtSrc");
            this.cbAlwPrt_PrtSrc.Name = "cbAlwPrt_PrtSrc";
            this.cbAlwPrt_PrtSrc.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_DstPrt, "cbAlwPrt_DstPrt");
            this.cbAlwPrt_DstPrt.Name = "cbAlwPrt_DstPrt";
            this.cbAlwPrt_DstPrt.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_SrcPrt, "cbAlwPrt_SrcPrt");
            this.cbAlwPrt_SrcPrt.Name = "cbAlwPrt_SrcPrt";
            this.cbAlwPrt_SrcPrt.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwPrt_PrtDst, "cbAlwPrt_PrtDst");
            this.cbAlwPrt_PrtDst.Name = "cbAlwPrt_PrtDst";
            this.cbAlwPrt_PrtDst.UseVisualStyleBackColor = true;
            this.groupBoxRule.Controls.Add((Control)this.cbAlwRule_Rule);
            this.groupBoxRule.Controls.Add((Control)this.cbAlwRule_RuleDst);
            this.groupBoxRule.Controls.Add((Control)this.cbAlwRule_RuleSrc);
            componentResourceManager.ApplyResources((object)this.groupBoxRule, "groupBoxRule");
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.TabStop = false;
            componentResourceManager.ApplyResources((object)this.cbAlwRule_Rule, "cbAlwRule_Rule");
            this.cbAlwRule_Rule.Name = "cbAlwRule_Rule";
            this.cbAlwRule_Rule.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwRule_RuleDst, "cbAlwRule_RuleDst");
            this.cbAlwRule_RuleDst.Name = "cbAlwRule_RuleDst";
            this.cbAlwRule_RuleDst.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.cbAlwRule_RuleSrc, "cbAlwRule_RuleSrc");
            this.cbAlwRule_RuleSrc.Name = "cbAlwRule_RuleSrc";
            this.cbAlwRule_RuleSrc.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources((object)this.buttonDefault, "buttonDefault");
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new EventHandler(this.buttonDefault_Click);
            this.groupBox1.Controls.Add((Control)this.groupBox3);
            this.groupBox1.Controls.Add((Control)this.listViewDailyTraffic);
            this.groupBox1.Controls.Add((Control)this.groupBox2);
            componentResourceManager.ApplyResources((object)this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox3.Controls.Add((Control)this.buttonSetAll);
            this.groupBox3.Controls.Add((Control)this.checkBoxDmz);
            this.groupBox3.Controls.Add((Control)this.checkBoxAll);
            this.groupBox3.Controls.Add((Control)this.numericUpDownTopAll);
            componentResourceManager.ApplyResources((object)this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            componentResourceManager.ApplyResources((object)this.buttonSetAll, "buttonSetAll");
            this.buttonSetAll.Name = "buttonSetAll";
            this.buttonSetAll.UseVisualStyleBackColor = true;
            this.buttonSetAll.Click += new EventHandler(this.buttonSetAll_Click);
            componentResourceManager.ApplyResources((object)this.checkBoxDmz, "checkBoxDmz");
            this.checkBoxDmz.Name = "checkBoxDmz";
            this.checkBoxDmz.UseVisualStyleBackColor = true;
            this.checkBoxDmz.CheckedChanged += new EventHandler(this.checkBoxDmz_CheckedChanged);
            componentResourceManager.ApplyResources((object)this.checkBoxAll, "checkBoxAll");
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new EventHandler(this.checkBoxAll_CheckedChanged);
            componentResourceManager.ApplyResources((object)this.numericUpDownTopAll, "numericUpDownTopAll");
            this.numericUpDownTopAll.Minimum = new Decimal(new int[4]
            {
        1,
        0,
        0,
        0
            });
            this.numericUpDownTopAll.Name = "numericUpDownTopAll";
            this.numericUpDownTopAll.Value = new Decimal(new int[4]
            {
        10,
        0,
        0,
        0
            });
            this.listViewDailyTraffic.CheckBoxes = true;
            this.listViewDailyTraffic.Columns.AddRange(new ColumnHeader[2]
            {
        this.columnHeader20,
        this.columnHeader21
            });
            this.listViewDailyTraffic.FullRowSelect = true;
            this.listViewDailyTraffic.HideSelection = false;
            componentResourceManager.ApplyResources((object)this.listViewDailyTraffic, "listViewDailyTraffic");
            this.listViewDailyTraffic.MultiSelect = false;
            this.listViewDailyTraffic.Name = "listViewDailyTraffic";
            this.listViewDailyTraffic.UseCompatibleStateImageBehavior = false;
            this.listViewDailyTraffic.View = View.Details;
            this.listViewDailyTraffic.SelectedIndexChanged += new EventHandler(this.listViewDailyTraffic_SelectedIndexChanged);
            componentResourceManager.ApplyResources((object)this.columnHeader20, "columnHeader20");
            componentResourceManager.ApplyResources((object)this.columnHeader21, "columnHeader21");
            this.groupBox2.Controls.Add((Control)this.buttonSetTop);
            this.groupBox2.Controls.Add((Control)this.numericUpDownTopOne);
            componentResourceManager.ApplyResources((object)this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            componentResourceManager.ApplyResources((object)this.buttonSetTop, "buttonSetTop");
            this.buttonSetTop.Name = "buttonSetTop";
            this.buttonSetTop.UseVisualStyleBackColor = true;
            this.buttonSetTop.Click += new EventHandler(this.buttonSetTop_Click);
            componentResourceManager.ApplyResources((object)this.numericUpDownTopOne, "numericUpDownTopOne");
            this.numericUpDownTopOne.Minimum = new Decimal(new int[4]
            {
        1,
        0,
        0,
        0
            });
            this.numericUpDownTopOne.Name = "numericUpDownTopOne";
            this.numericUpDownTopOne.Value = new Decimal(new int[4]
            {
        10,
        0,
        0,
        0
            });
            componentResourceManager.ApplyResources((object)this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.groupBox15);
            this.Name = "UCReportItemTraffic";
            this.Load += new EventHandler(this.UCReportItemTraffic_Load);
            this.groupBox15.ResumeLayout(false);
            this.groupBoxDispItem.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.numericUpDownTopAll.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.numericUpDownTopOne.EndInit();
            this.ResumeLayout(false);
        }
    }
}
