namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class FormSetReportChartTypeSecurity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetReportChartTypeSecurity));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxAtk = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label04 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkSrcCir = new System.Windows.Forms.RadioButton();
            this.label03 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkSrcBar = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label06 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkDstCir = new System.Windows.Forms.RadioButton();
            this.label05 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkDstBar = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label02 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkCir = new System.Windows.Forms.RadioButton();
            this.label01 = new System.Windows.Forms.Label();
            this.rbAtk_ChartAtkBar = new System.Windows.Forms.RadioButton();
            this.cbAtk_Line5ChartAtkSrc = new System.Windows.Forms.CheckBox();
            this.cbAtk_Line5ChartAtkDst = new System.Windows.Forms.CheckBox();
            this.cbAtk_Line5ChartAtk = new System.Windows.Forms.CheckBox();
            this.cbAtk_ChartAtkDst = new System.Windows.Forms.CheckBox();
            this.cbAtk_NotDmz = new System.Windows.Forms.CheckBox();
            this.cbAtk_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.cbAtk_ChartAtkSrc = new System.Windows.Forms.CheckBox();
            this.cbAtk_ChartAtk = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbVir_ChartVirCir = new System.Windows.Forms.RadioButton();
            this.rbVir_ChartVirBar = new System.Windows.Forms.RadioButton();
            this.label07 = new System.Windows.Forms.Label();
            this.label08 = new System.Windows.Forms.Label();
            this.cbVir_ChartVir = new System.Windows.Forms.CheckBox();
            this.cbVir_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbVir_ChartVirSrcCir = new System.Windows.Forms.RadioButton();
            this.rbVir_ChartVirSrcBar = new System.Windows.Forms.RadioButton();
            this.label09 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbVir_ChartVirSrc = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbVir_ChartVirDst = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rbVir_ChartVirDstCir = new System.Windows.Forms.RadioButton();
            this.rbVir_ChartVirDstBar = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxSpam = new System.Windows.Forms.GroupBox();
            this.cbSpam_Line5ChartMail = new System.Windows.Forms.CheckBox();
            this.cbSpam_Line5ChartSrc = new System.Windows.Forms.CheckBox();
            this.cbSpam_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.rbSpam_ChartSrcCir = new System.Windows.Forms.RadioButton();
            this.rbSpam_ChartSrcBar = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.cbSpam_ChartSrc = new System.Windows.Forms.CheckBox();
            this.cbSpam_ChartMail = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.rbSpam_ChartMailCir = new System.Windows.Forms.RadioButton();
            this.rbSpam_ChartMailBar = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.cbDnyRule_Line5ChartRule = new System.Windows.Forms.CheckBox();
            this.cbDnyRule_ChartRule = new System.Windows.Forms.CheckBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.rbDnyRule_ChartRuleCir = new System.Windows.Forms.RadioButton();
            this.rbDnyRule_ChartRuleBar = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBoxWebFil = new System.Windows.Forms.GroupBox();
            this.cbWebFil_Line5ChartWeb = new System.Windows.Forms.CheckBox();
            this.cbWebFil_Line5ChartCate = new System.Windows.Forms.CheckBox();
            this.cbWebFil_Line5ChartSrc = new System.Windows.Forms.CheckBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.rbWebFil_ChartSrcCir = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.rbWebFil_ChartSrcBar = new System.Windows.Forms.RadioButton();
            this.cbWebFil_ChartSrc = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.rbWebFil_ChartCateCir = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.rbWebFil_ChartCateBar = new System.Windows.Forms.RadioButton();
            this.cbWebFil_ChartCate = new System.Windows.Forms.CheckBox();
            this.cbWebFil_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.cbWebFil_ChartWeb = new System.Windows.Forms.CheckBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.rbWebFil_ChartWebCir = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.rbWebFil_ChartWebBar = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBoxPrt = new System.Windows.Forms.GroupBox();
            this.cbDnyPrt_Line5ChartPrt = new System.Windows.Forms.CheckBox();
            this.cbDnyPrt_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.cbDnyPrt_ChartPrt = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.rbDnyPrt_ChartPrtCir = new System.Windows.Forms.RadioButton();
            this.rbDnyPrt_ChartPrtBar = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBoxVir = new System.Windows.Forms.GroupBox();
            this.cbVir_Line5ChartVirSrc = new System.Windows.Forms.CheckBox();
            this.cbVir_Line5ChartVirDst = new System.Windows.Forms.CheckBox();
            this.cbVir_Line5ChartVir = new System.Windows.Forms.CheckBox();
            this.cbVir_NotDmz = new System.Windows.Forms.CheckBox();
            this.groupBoxDnyCon = new System.Windows.Forms.GroupBox();
            this.cbDnyCon_Line5ChartDst = new System.Windows.Forms.CheckBox();
            this.cbDnyCon_Line5ChartSrc = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.rbDnyCon_ChartDstCir = new System.Windows.Forms.RadioButton();
            this.rbDnyCon_ChartDstBar = new System.Windows.Forms.RadioButton();
            this.cbDnyCon_ChartDst = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDnyCon_ZonBet = new System.Windows.Forms.CheckBox();
            this.cbDnyCon_ZonSep = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbDnyCon_NotDmz = new System.Windows.Forms.CheckBox();
            this.cbDnyCon_NotZon = new System.Windows.Forms.CheckBox();
            this.cbDnyCon_NotVpn = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDnyCon_ChartSrcCir = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.rbDnyCon_ChartSrcBar = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.cbDnyCon_LineTotalChart = new System.Windows.Forms.CheckBox();
            this.cbDnyCon_ChartSrc = new System.Windows.Forms.CheckBox();
            this.groupBoxAtk.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxSpam.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.panel26.SuspendLayout();
            this.groupBoxWebFil.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.groupBoxPrt.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBoxVir.SuspendLayout();
            this.groupBoxDnyCon.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxAtk
            // 
            this.groupBoxAtk.Controls.Add(this.panel3);
            this.groupBoxAtk.Controls.Add(this.panel4);
            this.groupBoxAtk.Controls.Add(this.panel5);
            this.groupBoxAtk.Controls.Add(this.cbAtk_Line5ChartAtkSrc);
            this.groupBoxAtk.Controls.Add(this.cbAtk_Line5ChartAtkDst);
            this.groupBoxAtk.Controls.Add(this.cbAtk_Line5ChartAtk);
            this.groupBoxAtk.Controls.Add(this.cbAtk_ChartAtkDst);
            this.groupBoxAtk.Controls.Add(this.cbAtk_NotDmz);
            this.groupBoxAtk.Controls.Add(this.cbAtk_LineTotalChart);
            this.groupBoxAtk.Controls.Add(this.cbAtk_ChartAtkSrc);
            this.groupBoxAtk.Controls.Add(this.cbAtk_ChartAtk);
            resources.ApplyResources(this.groupBoxAtk, "groupBoxAtk");
            this.groupBoxAtk.Name = "groupBoxAtk";
            this.groupBoxAtk.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label04);
            this.panel3.Controls.Add(this.rbAtk_ChartAtkSrcCir);
            this.panel3.Controls.Add(this.label03);
            this.panel3.Controls.Add(this.rbAtk_ChartAtkSrcBar);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label04
            // 
            resources.ApplyResources(this.label04, "label04");
            this.label04.Name = "label04";
            // 
            // rbAtk_ChartAtkSrcCir
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkSrcCir, "rbAtk_ChartAtkSrcCir");
            this.rbAtk_ChartAtkSrcCir.Name = "rbAtk_ChartAtkSrcCir";
            this.rbAtk_ChartAtkSrcCir.TabStop = true;
            this.rbAtk_ChartAtkSrcCir.UseVisualStyleBackColor = true;
            // 
            // label03
            // 
            resources.ApplyResources(this.label03, "label03");
            this.label03.Name = "label03";
            // 
            // rbAtk_ChartAtkSrcBar
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkSrcBar, "rbAtk_ChartAtkSrcBar");
            this.rbAtk_ChartAtkSrcBar.Name = "rbAtk_ChartAtkSrcBar";
            this.rbAtk_ChartAtkSrcBar.TabStop = true;
            this.rbAtk_ChartAtkSrcBar.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label06);
            this.panel4.Controls.Add(this.rbAtk_ChartAtkDstCir);
            this.panel4.Controls.Add(this.label05);
            this.panel4.Controls.Add(this.rbAtk_ChartAtkDstBar);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label06
            // 
            resources.ApplyResources(this.label06, "label06");
            this.label06.Name = "label06";
            // 
            // rbAtk_ChartAtkDstCir
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkDstCir, "rbAtk_ChartAtkDstCir");
            this.rbAtk_ChartAtkDstCir.Name = "rbAtk_ChartAtkDstCir";
            this.rbAtk_ChartAtkDstCir.TabStop = true;
            this.rbAtk_ChartAtkDstCir.UseVisualStyleBackColor = true;
            // 
            // label05
            // 
            resources.ApplyResources(this.label05, "label05");
            this.label05.Name = "label05";
            // 
            // rbAtk_ChartAtkDstBar
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkDstBar, "rbAtk_ChartAtkDstBar");
            this.rbAtk_ChartAtkDstBar.Name = "rbAtk_ChartAtkDstBar";
            this.rbAtk_ChartAtkDstBar.TabStop = true;
            this.rbAtk_ChartAtkDstBar.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label02);
            this.panel5.Controls.Add(this.rbAtk_ChartAtkCir);
            this.panel5.Controls.Add(this.label01);
            this.panel5.Controls.Add(this.rbAtk_ChartAtkBar);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label02
            // 
            resources.ApplyResources(this.label02, "label02");
            this.label02.Name = "label02";
            // 
            // rbAtk_ChartAtkCir
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkCir, "rbAtk_ChartAtkCir");
            this.rbAtk_ChartAtkCir.Name = "rbAtk_ChartAtkCir";
            this.rbAtk_ChartAtkCir.TabStop = true;
            this.rbAtk_ChartAtkCir.UseVisualStyleBackColor = true;
            // 
            // label01
            // 
            resources.ApplyResources(this.label01, "label01");
            this.label01.Name = "label01";
            // 
            // rbAtk_ChartAtkBar
            // 
            resources.ApplyResources(this.rbAtk_ChartAtkBar, "rbAtk_ChartAtkBar");
            this.rbAtk_ChartAtkBar.Name = "rbAtk_ChartAtkBar";
            this.rbAtk_ChartAtkBar.TabStop = true;
            this.rbAtk_ChartAtkBar.UseVisualStyleBackColor = true;
            // 
            // cbAtk_Line5ChartAtkSrc
            // 
            resources.ApplyResources(this.cbAtk_Line5ChartAtkSrc, "cbAtk_Line5ChartAtkSrc");
            this.cbAtk_Line5ChartAtkSrc.Name = "cbAtk_Line5ChartAtkSrc";
            this.cbAtk_Line5ChartAtkSrc.UseVisualStyleBackColor = true;
            // 
            // cbAtk_Line5ChartAtkDst
            // 
            resources.ApplyResources(this.cbAtk_Line5ChartAtkDst, "cbAtk_Line5ChartAtkDst");
            this.cbAtk_Line5ChartAtkDst.Name = "cbAtk_Line5ChartAtkDst";
            this.cbAtk_Line5ChartAtkDst.UseVisualStyleBackColor = true;
            // 
            // cbAtk_Line5ChartAtk
            // 
            resources.ApplyResources(this.cbAtk_Line5ChartAtk, "cbAtk_Line5ChartAtk");
            this.cbAtk_Line5ChartAtk.Name = "cbAtk_Line5ChartAtk";
            this.cbAtk_Line5ChartAtk.UseVisualStyleBackColor = true;
            // 
            // cbAtk_ChartAtkDst
            // 
            resources.ApplyResources(this.cbAtk_ChartAtkDst, "cbAtk_ChartAtkDst");
            this.cbAtk_ChartAtkDst.Name = "cbAtk_ChartAtkDst";
            this.cbAtk_ChartAtkDst.UseVisualStyleBackColor = true;
            this.cbAtk_ChartAtkDst.CheckedChanged += new System.EventHandler(this.cbAtk_ChartAtkDst_CheckedChanged);
            // 
            // cbAtk_NotDmz
            // 
            resources.ApplyResources(this.cbAtk_NotDmz, "cbAtk_NotDmz");
            this.cbAtk_NotDmz.Name = "cbAtk_NotDmz";
            this.cbAtk_NotDmz.UseVisualStyleBackColor = true;
            // 
            // cbAtk_LineTotalChart
            // 
            resources.ApplyResources(this.cbAtk_LineTotalChart, "cbAtk_LineTotalChart");
            this.cbAtk_LineTotalChart.Name = "cbAtk_LineTotalChart";
            this.cbAtk_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // cbAtk_ChartAtkSrc
            // 
            resources.ApplyResources(this.cbAtk_ChartAtkSrc, "cbAtk_ChartAtkSrc");
            this.cbAtk_ChartAtkSrc.Name = "cbAtk_ChartAtkSrc";
            this.cbAtk_ChartAtkSrc.UseVisualStyleBackColor = true;
            this.cbAtk_ChartAtkSrc.CheckedChanged += new System.EventHandler(this.cbAtk_ChartAtkSrc_CheckedChanged);
            // 
            // cbAtk_ChartAtk
            // 
            resources.ApplyResources(this.cbAtk_ChartAtk, "cbAtk_ChartAtk");
            this.cbAtk_ChartAtk.Name = "cbAtk_ChartAtk";
            this.cbAtk_ChartAtk.UseVisualStyleBackColor = true;
            this.cbAtk_ChartAtk.CheckedChanged += new System.EventHandler(this.cbAtk_ChartAtk_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbVir_ChartVirCir);
            this.panel6.Controls.Add(this.rbVir_ChartVirBar);
            this.panel6.Controls.Add(this.label07);
            this.panel6.Controls.Add(this.label08);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // rbVir_ChartVirCir
            // 
            resources.ApplyResources(this.rbVir_ChartVirCir, "rbVir_ChartVirCir");
            this.rbVir_ChartVirCir.Name = "rbVir_ChartVirCir";
            this.rbVir_ChartVirCir.TabStop = true;
            this.rbVir_ChartVirCir.UseVisualStyleBackColor = true;
            // 
            // rbVir_ChartVirBar
            // 
            resources.ApplyResources(this.rbVir_ChartVirBar, "rbVir_ChartVirBar");
            this.rbVir_ChartVirBar.Name = "rbVir_ChartVirBar";
            this.rbVir_ChartVirBar.TabStop = true;
            this.rbVir_ChartVirBar.UseVisualStyleBackColor = true;
            // 
            // label07
            // 
            resources.ApplyResources(this.label07, "label07");
            this.label07.Name = "label07";
            // 
            // label08
            // 
            resources.ApplyResources(this.label08, "label08");
            this.label08.Name = "label08";
            // 
            // cbVir_ChartVir
            // 
            resources.ApplyResources(this.cbVir_ChartVir, "cbVir_ChartVir");
            this.cbVir_ChartVir.Name = "cbVir_ChartVir";
            this.cbVir_ChartVir.UseVisualStyleBackColor = true;
            this.cbVir_ChartVir.CheckedChanged += new System.EventHandler(this.cbVir_ChartVir_CheckedChanged);
            // 
            // cbVir_LineTotalChart
            // 
            resources.ApplyResources(this.cbVir_LineTotalChart, "cbVir_LineTotalChart");
            this.cbVir_LineTotalChart.Name = "cbVir_LineTotalChart";
            this.cbVir_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbVir_ChartVirSrcCir);
            this.panel7.Controls.Add(this.rbVir_ChartVirSrcBar);
            this.panel7.Controls.Add(this.label09);
            this.panel7.Controls.Add(this.label10);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // rbVir_ChartVirSrcCir
            // 
            resources.ApplyResources(this.rbVir_ChartVirSrcCir, "rbVir_ChartVirSrcCir");
            this.rbVir_ChartVirSrcCir.Name = "rbVir_ChartVirSrcCir";
            this.rbVir_ChartVirSrcCir.TabStop = true;
            this.rbVir_ChartVirSrcCir.UseVisualStyleBackColor = true;
            // 
            // rbVir_ChartVirSrcBar
            // 
            resources.ApplyResources(this.rbVir_ChartVirSrcBar, "rbVir_ChartVirSrcBar");
            this.rbVir_ChartVirSrcBar.Name = "rbVir_ChartVirSrcBar";
            this.rbVir_ChartVirSrcBar.TabStop = true;
            this.rbVir_ChartVirSrcBar.UseVisualStyleBackColor = true;
            // 
            // label09
            // 
            resources.ApplyResources(this.label09, "label09");
            this.label09.Name = "label09";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cbVir_ChartVirSrc
            // 
            resources.ApplyResources(this.cbVir_ChartVirSrc, "cbVir_ChartVirSrc");
            this.cbVir_ChartVirSrc.Name = "cbVir_ChartVirSrc";
            this.cbVir_ChartVirSrc.UseVisualStyleBackColor = true;
            this.cbVir_ChartVirSrc.CheckedChanged += new System.EventHandler(this.cbVir_ChartVirSrc_CheckedChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cbVir_ChartVirDst
            // 
            resources.ApplyResources(this.cbVir_ChartVirDst, "cbVir_ChartVirDst");
            this.cbVir_ChartVirDst.Name = "cbVir_ChartVirDst";
            this.cbVir_ChartVirDst.UseVisualStyleBackColor = true;
            this.cbVir_ChartVirDst.CheckedChanged += new System.EventHandler(this.cbVir_ChartVirDst_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rbVir_ChartVirDstCir);
            this.panel8.Controls.Add(this.rbVir_ChartVirDstBar);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.label12);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // rbVir_ChartVirDstCir
            // 
            resources.ApplyResources(this.rbVir_ChartVirDstCir, "rbVir_ChartVirDstCir");
            this.rbVir_ChartVirDstCir.Name = "rbVir_ChartVirDstCir";
            this.rbVir_ChartVirDstCir.TabStop = true;
            this.rbVir_ChartVirDstCir.UseVisualStyleBackColor = true;
            // 
            // rbVir_ChartVirDstBar
            // 
            resources.ApplyResources(this.rbVir_ChartVirDstBar, "rbVir_ChartVirDstBar");
            this.rbVir_ChartVirDstBar.Name = "rbVir_ChartVirDstBar";
            this.rbVir_ChartVirDstBar.TabStop = true;
            this.rbVir_ChartVirDstBar.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBoxSpam
            // 
            this.groupBoxSpam.Controls.Add(this.cbSpam_Line5ChartMail);
            this.groupBoxSpam.Controls.Add(this.cbSpam_Line5ChartSrc);
            this.groupBoxSpam.Controls.Add(this.cbSpam_LineTotalChart);
            this.groupBoxSpam.Controls.Add(this.panel10);
            this.groupBoxSpam.Controls.Add(this.cbSpam_ChartSrc);
            this.groupBoxSpam.Controls.Add(this.cbSpam_ChartMail);
            this.groupBoxSpam.Controls.Add(this.panel11);
            resources.ApplyResources(this.groupBoxSpam, "groupBoxSpam");
            this.groupBoxSpam.Name = "groupBoxSpam";
            this.groupBoxSpam.TabStop = false;
            // 
            // cbSpam_Line5ChartMail
            // 
            resources.ApplyResources(this.cbSpam_Line5ChartMail, "cbSpam_Line5ChartMail");
            this.cbSpam_Line5ChartMail.Name = "cbSpam_Line5ChartMail";
            this.cbSpam_Line5ChartMail.UseVisualStyleBackColor = true;
            // 
            // cbSpam_Line5ChartSrc
            // 
            resources.ApplyResources(this.cbSpam_Line5ChartSrc, "cbSpam_Line5ChartSrc");
            this.cbSpam_Line5ChartSrc.Name = "cbSpam_Line5ChartSrc";
            this.cbSpam_Line5ChartSrc.UseVisualStyleBackColor = true;
            // 
            // cbSpam_LineTotalChart
            // 
            resources.ApplyResources(this.cbSpam_LineTotalChart, "cbSpam_LineTotalChart");
            this.cbSpam_LineTotalChart.Name = "cbSpam_LineTotalChart";
            this.cbSpam_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label13);
            this.panel10.Controls.Add(this.rbSpam_ChartSrcCir);
            this.panel10.Controls.Add(this.rbSpam_ChartSrcBar);
            this.panel10.Controls.Add(this.label14);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // rbSpam_ChartSrcCir
            // 
            resources.ApplyResources(this.rbSpam_ChartSrcCir, "rbSpam_ChartSrcCir");
            this.rbSpam_ChartSrcCir.Name = "rbSpam_ChartSrcCir";
            this.rbSpam_ChartSrcCir.TabStop = true;
            this.rbSpam_ChartSrcCir.UseVisualStyleBackColor = true;
            // 
            // rbSpam_ChartSrcBar
            // 
            resources.ApplyResources(this.rbSpam_ChartSrcBar, "rbSpam_ChartSrcBar");
            this.rbSpam_ChartSrcBar.Name = "rbSpam_ChartSrcBar";
            this.rbSpam_ChartSrcBar.TabStop = true;
            this.rbSpam_ChartSrcBar.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cbSpam_ChartSrc
            // 
            resources.ApplyResources(this.cbSpam_ChartSrc, "cbSpam_ChartSrc");
            this.cbSpam_ChartSrc.Name = "cbSpam_ChartSrc";
            this.cbSpam_ChartSrc.UseVisualStyleBackColor = true;
            this.cbSpam_ChartSrc.CheckedChanged += new System.EventHandler(this.cbSpam_ChartSrc_CheckedChanged);
            // 
            // cbSpam_ChartMail
            // 
            resources.ApplyResources(this.cbSpam_ChartMail, "cbSpam_ChartMail");
            this.cbSpam_ChartMail.Name = "cbSpam_ChartMail";
            this.cbSpam_ChartMail.UseVisualStyleBackColor = true;
            this.cbSpam_ChartMail.CheckedChanged += new System.EventHandler(this.cbSpam_ChartMail_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label15);
            this.panel11.Controls.Add(this.rbSpam_ChartMailCir);
            this.panel11.Controls.Add(this.rbSpam_ChartMailBar);
            this.panel11.Controls.Add(this.label16);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // rbSpam_ChartMailCir
            // 
            resources.ApplyResources(this.rbSpam_ChartMailCir, "rbSpam_ChartMailCir");
            this.rbSpam_ChartMailCir.Name = "rbSpam_ChartMailCir";
            this.rbSpam_ChartMailCir.TabStop = true;
            this.rbSpam_ChartMailCir.UseVisualStyleBackColor = true;
            // 
            // rbSpam_ChartMailBar
            // 
            resources.ApplyResources(this.rbSpam_ChartMailBar, "rbSpam_ChartMailBar");
            this.rbSpam_ChartMailBar.Name = "rbSpam_ChartMailBar";
            this.rbSpam_ChartMailBar.TabStop = true;
            this.rbSpam_ChartMailBar.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.cbDnyRule_Line5ChartRule);
            this.groupBoxRule.Controls.Add(this.cbDnyRule_ChartRule);
            this.groupBoxRule.Controls.Add(this.panel26);
            resources.ApplyResources(this.groupBoxRule, "groupBoxRule");
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.TabStop = false;
            // 
            // cbDnyRule_Line5ChartRule
            // 
            resources.ApplyResources(this.cbDnyRule_Line5ChartRule, "cbDnyRule_Line5ChartRule");
            this.cbDnyRule_Line5ChartRule.Name = "cbDnyRule_Line5ChartRule";
            this.cbDnyRule_Line5ChartRule.UseVisualStyleBackColor = true;
            // 
            // cbDnyRule_ChartRule
            // 
            resources.ApplyResources(this.cbDnyRule_ChartRule, "cbDnyRule_ChartRule");
            this.cbDnyRule_ChartRule.Name = "cbDnyRule_ChartRule";
            this.cbDnyRule_ChartRule.UseVisualStyleBackColor = true;
            this.cbDnyRule_ChartRule.CheckedChanged += new System.EventHandler(this.cbDnyRule_ChartRule_CheckedChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label29);
            this.panel26.Controls.Add(this.rbDnyRule_ChartRuleCir);
            this.panel26.Controls.Add(this.rbDnyRule_ChartRuleBar);
            this.panel26.Controls.Add(this.label30);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // rbDnyRule_ChartRuleCir
            // 
            resources.ApplyResources(this.rbDnyRule_ChartRuleCir, "rbDnyRule_ChartRuleCir");
            this.rbDnyRule_ChartRuleCir.Name = "rbDnyRule_ChartRuleCir";
            this.rbDnyRule_ChartRuleCir.TabStop = true;
            this.rbDnyRule_ChartRuleCir.UseVisualStyleBackColor = true;
            // 
            // rbDnyRule_ChartRuleBar
            // 
            resources.ApplyResources(this.rbDnyRule_ChartRuleBar, "rbDnyRule_ChartRuleBar");
            this.rbDnyRule_ChartRuleBar.Name = "rbDnyRule_ChartRuleBar";
            this.rbDnyRule_ChartRuleBar.TabStop = true;
            this.rbDnyRule_ChartRuleBar.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // groupBoxWebFil
            // 
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_Line5ChartWeb);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_Line5ChartCate);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_Line5ChartSrc);
            this.groupBoxWebFil.Controls.Add(this.panel20);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_ChartSrc);
            this.groupBoxWebFil.Controls.Add(this.panel22);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_ChartCate);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_LineTotalChart);
            this.groupBoxWebFil.Controls.Add(this.cbWebFil_ChartWeb);
            this.groupBoxWebFil.Controls.Add(this.panel21);
            resources.ApplyResources(this.groupBoxWebFil, "groupBoxWebFil");
            this.groupBoxWebFil.Name = "groupBoxWebFil";
            this.groupBoxWebFil.TabStop = false;
            // 
            // cbWebFil_Line5ChartWeb
            // 
            resources.ApplyResources(this.cbWebFil_Line5ChartWeb, "cbWebFil_Line5ChartWeb");
            this.cbWebFil_Line5ChartWeb.Name = "cbWebFil_Line5ChartWeb";
            this.cbWebFil_Line5ChartWeb.UseVisualStyleBackColor = true;
            // 
            // cbWebFil_Line5ChartCate
            // 
            resources.ApplyResources(this.cbWebFil_Line5ChartCate, "cbWebFil_Line5ChartCate");
            this.cbWebFil_Line5ChartCate.Name = "cbWebFil_Line5ChartCate";
            this.cbWebFil_Line5ChartCate.UseVisualStyleBackColor = true;
            // 
            // cbWebFil_Line5ChartSrc
            // 
            resources.ApplyResources(this.cbWebFil_Line5ChartSrc, "cbWebFil_Line5ChartSrc");
            this.cbWebFil_Line5ChartSrc.Name = "cbWebFil_Line5ChartSrc";
            this.cbWebFil_Line5ChartSrc.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.rbWebFil_ChartSrcCir);
            this.panel20.Controls.Add(this.label18);
            this.panel20.Controls.Add(this.label17);
            this.panel20.Controls.Add(this.rbWebFil_ChartSrcBar);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // rbWebFil_ChartSrcCir
            // 
            resources.ApplyResources(this.rbWebFil_ChartSrcCir, "rbWebFil_ChartSrcCir");
            this.rbWebFil_ChartSrcCir.Name = "rbWebFil_ChartSrcCir";
            this.rbWebFil_ChartSrcCir.TabStop = true;
            this.rbWebFil_ChartSrcCir.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // rbWebFil_ChartSrcBar
            // 
            resources.ApplyResources(this.rbWebFil_ChartSrcBar, "rbWebFil_ChartSrcBar");
            this.rbWebFil_ChartSrcBar.Name = "rbWebFil_ChartSrcBar";
            this.rbWebFil_ChartSrcBar.TabStop = true;
            this.rbWebFil_ChartSrcBar.UseVisualStyleBackColor = true;
            // 
            // cbWebFil_ChartSrc
            // 
            resources.ApplyResources(this.cbWebFil_ChartSrc, "cbWebFil_ChartSrc");
            this.cbWebFil_ChartSrc.Name = "cbWebFil_ChartSrc";
            this.cbWebFil_ChartSrc.UseVisualStyleBackColor = true;
            this.cbWebFil_ChartSrc.CheckedChanged += new System.EventHandler(this.cbWebFil_ChartSrc_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label21);
            this.panel22.Controls.Add(this.rbWebFil_ChartCateCir);
            this.panel22.Controls.Add(this.label22);
            this.panel22.Controls.Add(this.rbWebFil_ChartCateBar);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // rbWebFil_ChartCateCir
            // 
            resources.ApplyResources(this.rbWebFil_ChartCateCir, "rbWebFil_ChartCateCir");
            this.rbWebFil_ChartCateCir.Name = "rbWebFil_ChartCateCir";
            this.rbWebFil_ChartCateCir.TabStop = true;
            this.rbWebFil_ChartCateCir.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // rbWebFil_ChartCateBar
            // 
            resources.ApplyResources(this.rbWebFil_ChartCateBar, "rbWebFil_ChartCateBar");
            this.rbWebFil_ChartCateBar.Name = "rbWebFil_ChartCateBar";
            this.rbWebFil_ChartCateBar.TabStop = true;
            this.rbWebFil_ChartCateBar.UseVisualStyleBackColor = true;
            // 
            // cbWebFil_ChartCate
            // 
            resources.ApplyResources(this.cbWebFil_ChartCate, "cbWebFil_ChartCate");
            this.cbWebFil_ChartCate.Name = "cbWebFil_ChartCate";
            this.cbWebFil_ChartCate.UseVisualStyleBackColor = true;
            this.cbWebFil_ChartCate.CheckedChanged += new System.EventHandler(this.cbWebFil_ChartCate_CheckedChanged);
            // 
            // cbWebFil_LineTotalChart
            // 
            resources.ApplyResources(this.cbWebFil_LineTotalChart, "cbWebFil_LineTotalChart");
            this.cbWebFil_LineTotalChart.Name = "cbWebFil_LineTotalChart";
            this.cbWebFil_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // cbWebFil_ChartWeb
            // 
            resources.ApplyResources(this.cbWebFil_ChartWeb, "cbWebFil_ChartWeb");
            this.cbWebFil_ChartWeb.Name = "cbWebFil_ChartWeb";
            this.cbWebFil_ChartWeb.UseVisualStyleBackColor = true;
            this.cbWebFil_ChartWeb.CheckedChanged += new System.EventHandler(this.cbWebFil_ChartWeb_CheckedChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.rbWebFil_ChartWebCir);
            this.panel21.Controls.Add(this.label19);
            this.panel21.Controls.Add(this.rbWebFil_ChartWebBar);
            this.panel21.Controls.Add(this.label20);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // rbWebFil_ChartWebCir
            // 
            resources.ApplyResources(this.rbWebFil_ChartWebCir, "rbWebFil_ChartWebCir");
            this.rbWebFil_ChartWebCir.Name = "rbWebFil_ChartWebCir";
            this.rbWebFil_ChartWebCir.TabStop = true;
            this.rbWebFil_ChartWebCir.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // rbWebFil_ChartWebBar
            // 
            resources.ApplyResources(this.rbWebFil_ChartWebBar, "rbWebFil_ChartWebBar");
            this.rbWebFil_ChartWebBar.Name = "rbWebFil_ChartWebBar";
            this.rbWebFil_ChartWebBar.TabStop = true;
            this.rbWebFil_ChartWebBar.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // groupBoxPrt
            // 
            this.groupBoxPrt.Controls.Add(this.cbDnyPrt_Line5ChartPrt);
            this.groupBoxPrt.Controls.Add(this.cbDnyPrt_LineTotalChart);
            this.groupBoxPrt.Controls.Add(this.cbDnyPrt_ChartPrt);
            this.groupBoxPrt.Controls.Add(this.panel25);
            resources.ApplyResources(this.groupBoxPrt, "groupBoxPrt");
            this.groupBoxPrt.Name = "groupBoxPrt";
            this.groupBoxPrt.TabStop = false;
            // 
            // cbDnyPrt_Line5ChartPrt
            // 
            resources.ApplyResources(this.cbDnyPrt_Line5ChartPrt, "cbDnyPrt_Line5ChartPrt");
            this.cbDnyPrt_Line5ChartPrt.Name = "cbDnyPrt_Line5ChartPrt";
            this.cbDnyPrt_Line5ChartPrt.UseVisualStyleBackColor = true;
            // 
            // cbDnyPrt_LineTotalChart
            // 
            resources.ApplyResources(this.cbDnyPrt_LineTotalChart, "cbDnyPrt_LineTotalChart");
            this.cbDnyPrt_LineTotalChart.Name = "cbDnyPrt_LineTotalChart";
            this.cbDnyPrt_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // cbDnyPrt_ChartPrt
            // 
            resources.ApplyResources(this.cbDnyPrt_ChartPrt, "cbDnyPrt_ChartPrt");
            this.cbDnyPrt_ChartPrt.Name = "cbDnyPrt_ChartPrt";
            this.cbDnyPrt_ChartPrt.UseVisualStyleBackColor = true;
            this.cbDnyPrt_ChartPrt.CheckedChanged += new System.EventHandler(this.cbDnyPrt_ChartPrt_CheckedChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label27);
            this.panel25.Controls.Add(this.rbDnyPrt_ChartPrtCir);
            this.panel25.Controls.Add(this.rbDnyPrt_ChartPrtBar);
            this.panel25.Controls.Add(this.label28);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // rbDnyPrt_ChartPrtCir
            // 
            resources.ApplyResources(this.rbDnyPrt_ChartPrtCir, "rbDnyPrt_ChartPrtCir");
            this.rbDnyPrt_ChartPrtCir.Name = "rbDnyPrt_ChartPrtCir";
            this.rbDnyPrt_ChartPrtCir.TabStop = true;
            this.rbDnyPrt_ChartPrtCir.UseVisualStyleBackColor = true;
            // 
            // rbDnyPrt_ChartPrtBar
            // 
            resources.ApplyResources(this.rbDnyPrt_ChartPrtBar, "rbDnyPrt_ChartPrtBar");
            this.rbDnyPrt_ChartPrtBar.Name = "rbDnyPrt_ChartPrtBar";
            this.rbDnyPrt_ChartPrtBar.TabStop = true;
            this.rbDnyPrt_ChartPrtBar.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBoxVir
            // 
            this.groupBoxVir.Controls.Add(this.cbVir_Line5ChartVirSrc);
            this.groupBoxVir.Controls.Add(this.cbVir_Line5ChartVirDst);
            this.groupBoxVir.Controls.Add(this.cbVir_Line5ChartVir);
            this.groupBoxVir.Controls.Add(this.cbVir_NotDmz);
            this.groupBoxVir.Controls.Add(this.panel8);
            this.groupBoxVir.Controls.Add(this.cbVir_ChartVirDst);
            this.groupBoxVir.Controls.Add(this.cbVir_LineTotalChart);
            this.groupBoxVir.Controls.Add(this.panel7);
            this.groupBoxVir.Controls.Add(this.panel6);
            this.groupBoxVir.Controls.Add(this.cbVir_ChartVirSrc);
            this.groupBoxVir.Controls.Add(this.cbVir_ChartVir);
            resources.ApplyResources(this.groupBoxVir, "groupBoxVir");
            this.groupBoxVir.Name = "groupBoxVir";
            this.groupBoxVir.TabStop = false;
            // 
            // cbVir_Line5ChartVirSrc
            // 
            resources.ApplyResources(this.cbVir_Line5ChartVirSrc, "cbVir_Line5ChartVirSrc");
            this.cbVir_Line5ChartVirSrc.Name = "cbVir_Line5ChartVirSrc";
            this.cbVir_Line5ChartVirSrc.UseVisualStyleBackColor = true;
            // 
            // cbVir_Line5ChartVirDst
            // 
            resources.ApplyResources(this.cbVir_Line5ChartVirDst, "cbVir_Line5ChartVirDst");
            this.cbVir_Line5ChartVirDst.Name = "cbVir_Line5ChartVirDst";
            this.cbVir_Line5ChartVirDst.UseVisualStyleBackColor = true;
            // 
            // cbVir_Line5ChartVir
            // 
            resources.ApplyResources(this.cbVir_Line5ChartVir, "cbVir_Line5ChartVir");
            this.cbVir_Line5ChartVir.Name = "cbVir_Line5ChartVir";
            this.cbVir_Line5ChartVir.UseVisualStyleBackColor = true;
            // 
            // cbVir_NotDmz
            // 
            resources.ApplyResources(this.cbVir_NotDmz, "cbVir_NotDmz");
            this.cbVir_NotDmz.Name = "cbVir_NotDmz";
            this.cbVir_NotDmz.UseVisualStyleBackColor = true;
            // 
            // groupBoxDnyCon
            // 
            this.groupBoxDnyCon.Controls.Add(this.cbDnyCon_Line5ChartDst);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyCon_Line5ChartSrc);
            this.groupBoxDnyCon.Controls.Add(this.panel2);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyCon_ChartDst);
            this.groupBoxDnyCon.Controls.Add(this.groupBox14);
            this.groupBoxDnyCon.Controls.Add(this.panel1);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyCon_LineTotalChart);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyCon_ChartSrc);
            resources.ApplyResources(this.groupBoxDnyCon, "groupBoxDnyCon");
            this.groupBoxDnyCon.Name = "groupBoxDnyCon";
            this.groupBoxDnyCon.TabStop = false;
            // 
            // cbDnyCon_Line5ChartDst
            // 
            resources.ApplyResources(this.cbDnyCon_Line5ChartDst, "cbDnyCon_Line5ChartDst");
            this.cbDnyCon_Line5ChartDst.Name = "cbDnyCon_Line5ChartDst";
            this.cbDnyCon_Line5ChartDst.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_Line5ChartSrc
            // 
            resources.ApplyResources(this.cbDnyCon_Line5ChartSrc, "cbDnyCon_Line5ChartSrc");
            this.cbDnyCon_Line5ChartSrc.Name = "cbDnyCon_Line5ChartSrc";
            this.cbDnyCon_Line5ChartSrc.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.rbDnyCon_ChartDstCir);
            this.panel2.Controls.Add(this.rbDnyCon_ChartDstBar);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // rbDnyCon_ChartDstCir
            // 
            resources.ApplyResources(this.rbDnyCon_ChartDstCir, "rbDnyCon_ChartDstCir");
            this.rbDnyCon_ChartDstCir.Name = "rbDnyCon_ChartDstCir";
            this.rbDnyCon_ChartDstCir.TabStop = true;
            this.rbDnyCon_ChartDstCir.UseVisualStyleBackColor = true;
            // 
            // rbDnyCon_ChartDstBar
            // 
            resources.ApplyResources(this.rbDnyCon_ChartDstBar, "rbDnyCon_ChartDstBar");
            this.rbDnyCon_ChartDstBar.Name = "rbDnyCon_ChartDstBar";
            this.rbDnyCon_ChartDstBar.TabStop = true;
            this.rbDnyCon_ChartDstBar.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_ChartDst
            // 
            resources.ApplyResources(this.cbDnyCon_ChartDst, "cbDnyCon_ChartDst");
            this.cbDnyCon_ChartDst.Name = "cbDnyCon_ChartDst";
            this.cbDnyCon_ChartDst.UseVisualStyleBackColor = true;
            this.cbDnyCon_ChartDst.CheckedChanged += new System.EventHandler(this.cbDnyCon_ChartDst_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.cbDnyCon_ZonBet);
            this.groupBox14.Controls.Add(this.cbDnyCon_ZonSep);
            this.groupBox14.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbDnyCon_ZonBet
            // 
            resources.ApplyResources(this.cbDnyCon_ZonBet, "cbDnyCon_ZonBet");
            this.cbDnyCon_ZonBet.Name = "cbDnyCon_ZonBet";
            this.cbDnyCon_ZonBet.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_ZonSep
            // 
            resources.ApplyResources(this.cbDnyCon_ZonSep, "cbDnyCon_ZonSep");
            this.cbDnyCon_ZonSep.Name = "cbDnyCon_ZonSep";
            this.cbDnyCon_ZonSep.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbDnyCon_NotDmz);
            this.groupBox15.Controls.Add(this.cbDnyCon_NotZon);
            this.groupBox15.Controls.Add(this.cbDnyCon_NotVpn);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // cbDnyCon_NotDmz
            // 
            resources.ApplyResources(this.cbDnyCon_NotDmz, "cbDnyCon_NotDmz");
            this.cbDnyCon_NotDmz.Name = "cbDnyCon_NotDmz";
            this.cbDnyCon_NotDmz.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_NotZon
            // 
            resources.ApplyResources(this.cbDnyCon_NotZon, "cbDnyCon_NotZon");
            this.cbDnyCon_NotZon.Name = "cbDnyCon_NotZon";
            this.cbDnyCon_NotZon.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_NotVpn
            // 
            resources.ApplyResources(this.cbDnyCon_NotVpn, "cbDnyCon_NotVpn");
            this.cbDnyCon_NotVpn.Checked = true;
            this.cbDnyCon_NotVpn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyCon_NotVpn.Name = "cbDnyCon_NotVpn";
            this.cbDnyCon_NotVpn.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDnyCon_ChartSrcCir);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.rbDnyCon_ChartSrcBar);
            this.panel1.Controls.Add(this.label24);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbDnyCon_ChartSrcCir
            // 
            resources.ApplyResources(this.rbDnyCon_ChartSrcCir, "rbDnyCon_ChartSrcCir");
            this.rbDnyCon_ChartSrcCir.Name = "rbDnyCon_ChartSrcCir";
            this.rbDnyCon_ChartSrcCir.TabStop = true;
            this.rbDnyCon_ChartSrcCir.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // rbDnyCon_ChartSrcBar
            // 
            resources.ApplyResources(this.rbDnyCon_ChartSrcBar, "rbDnyCon_ChartSrcBar");
            this.rbDnyCon_ChartSrcBar.Name = "rbDnyCon_ChartSrcBar";
            this.rbDnyCon_ChartSrcBar.TabStop = true;
            this.rbDnyCon_ChartSrcBar.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // cbDnyCon_LineTotalChart
            // 
            resources.ApplyResources(this.cbDnyCon_LineTotalChart, "cbDnyCon_LineTotalChart");
            this.cbDnyCon_LineTotalChart.Name = "cbDnyCon_LineTotalChart";
            this.cbDnyCon_LineTotalChart.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon_ChartSrc
            // 
            resources.ApplyResources(this.cbDnyCon_ChartSrc, "cbDnyCon_ChartSrc");
            this.cbDnyCon_ChartSrc.Name = "cbDnyCon_ChartSrc";
            this.cbDnyCon_ChartSrc.UseVisualStyleBackColor = true;
            this.cbDnyCon_ChartSrc.CheckedChanged += new System.EventHandler(this.cbDnyCon_ChartSrc_CheckedChanged);
            // 
            // FormSetReportChartTypeSecurity
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDnyCon);
            this.Controls.Add(this.groupBoxVir);
            this.Controls.Add(this.groupBoxAtk);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxSpam);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxWebFil);
            this.Controls.Add(this.groupBoxRule);
            this.Controls.Add(this.groupBoxPrt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetReportChartTypeSecurity";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormSetReportChartTypeSecurity_Load);
            this.groupBoxAtk.ResumeLayout(false);
            this.groupBoxAtk.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBoxSpam.ResumeLayout(false);
            this.groupBoxSpam.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.groupBoxWebFil.ResumeLayout(false);
            this.groupBoxWebFil.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.groupBoxPrt.ResumeLayout(false);
            this.groupBoxPrt.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.groupBoxVir.ResumeLayout(false);
            this.groupBoxVir.PerformLayout();
            this.groupBoxDnyCon.ResumeLayout(false);
            this.groupBoxDnyCon.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxAtk;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkCir;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkBar;
        private System.Windows.Forms.CheckBox cbAtk_ChartAtk;
        private System.Windows.Forms.CheckBox cbAtk_LineTotalChart;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkSrcCir;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkSrcBar;
        private System.Windows.Forms.CheckBox cbAtk_ChartAtkSrc;
        private System.Windows.Forms.Label label06;
        private System.Windows.Forms.CheckBox cbAtk_ChartAtkDst;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkDstCir;
        private System.Windows.Forms.RadioButton rbAtk_ChartAtkDstBar;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rbVir_ChartVirCir;
        private System.Windows.Forms.RadioButton rbVir_ChartVirBar;
        private System.Windows.Forms.CheckBox cbVir_ChartVir;
        private System.Windows.Forms.CheckBox cbVir_LineTotalChart;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbVir_ChartVirSrcCir;
        private System.Windows.Forms.RadioButton rbVir_ChartVirSrcBar;
        private System.Windows.Forms.CheckBox cbVir_ChartVirSrc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbVir_ChartVirDst;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton rbVir_ChartVirDstCir;
        private System.Windows.Forms.RadioButton rbVir_ChartVirDstBar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBoxSpam;
        private System.Windows.Forms.CheckBox cbSpam_LineTotalChart;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rbSpam_ChartSrcCir;
        private System.Windows.Forms.RadioButton rbSpam_ChartSrcBar;
        private System.Windows.Forms.CheckBox cbSpam_ChartSrc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox cbSpam_ChartMail;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton rbSpam_ChartMailCir;
        private System.Windows.Forms.RadioButton rbSpam_ChartMailBar;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBoxRule;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.RadioButton rbDnyRule_ChartRuleCir;
        private System.Windows.Forms.RadioButton rbDnyRule_ChartRuleBar;
        private System.Windows.Forms.CheckBox cbDnyRule_ChartRule;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBoxWebFil;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.RadioButton rbWebFil_ChartSrcCir;
        private System.Windows.Forms.RadioButton rbWebFil_ChartSrcBar;
        private System.Windows.Forms.CheckBox cbWebFil_ChartSrc;
        private System.Windows.Forms.CheckBox cbWebFil_LineTotalChart;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.RadioButton rbWebFil_ChartWebCir;
        private System.Windows.Forms.RadioButton rbWebFil_ChartWebBar;
        private System.Windows.Forms.CheckBox cbWebFil_ChartWeb;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cbWebFil_ChartCate;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.RadioButton rbWebFil_ChartCateCir;
        private System.Windows.Forms.RadioButton rbWebFil_ChartCateBar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBoxPrt;
        private System.Windows.Forms.CheckBox cbDnyPrt_LineTotalChart;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.RadioButton rbDnyPrt_ChartPrtCir;
        private System.Windows.Forms.RadioButton rbDnyPrt_ChartPrtBar;
        private System.Windows.Forms.CheckBox cbDnyPrt_ChartPrt;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox cbAtk_NotDmz;
        private System.Windows.Forms.GroupBox groupBoxVir;
        private System.Windows.Forms.CheckBox cbVir_NotDmz;
        private System.Windows.Forms.GroupBox groupBoxDnyCon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbDnyCon_ChartSrcCir;
        private System.Windows.Forms.RadioButton rbDnyCon_ChartSrcBar;
        private System.Windows.Forms.CheckBox cbDnyCon_LineTotalChart;
        private System.Windows.Forms.CheckBox cbDnyCon_ChartDst;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbDnyCon_ChartDstCir;
        private System.Windows.Forms.RadioButton rbDnyCon_ChartDstBar;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox cbDnyCon_ChartSrc;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox cbDnyCon_ZonBet;
        private System.Windows.Forms.CheckBox cbDnyCon_ZonSep;
        private System.Windows.Forms.CheckBox cbDnyCon_NotZon;
        private System.Windows.Forms.CheckBox cbDnyCon_NotVpn;
        private System.Windows.Forms.CheckBox cbDnyCon_NotDmz;
        private System.Windows.Forms.Label label02;
        private System.Windows.Forms.Label label08;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label09;
        private System.Windows.Forms.Label label07;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbAtk_Line5ChartAtkDst;
        private System.Windows.Forms.CheckBox cbAtk_Line5ChartAtk;
        private System.Windows.Forms.CheckBox cbAtk_Line5ChartAtkSrc;
        private System.Windows.Forms.CheckBox cbVir_Line5ChartVirSrc;
        private System.Windows.Forms.CheckBox cbVir_Line5ChartVirDst;
        private System.Windows.Forms.CheckBox cbVir_Line5ChartVir;
        private System.Windows.Forms.CheckBox cbSpam_Line5ChartMail;
        private System.Windows.Forms.CheckBox cbSpam_Line5ChartSrc;
        private System.Windows.Forms.CheckBox cbWebFil_Line5ChartSrc;
        private System.Windows.Forms.CheckBox cbWebFil_Line5ChartCate;
        private System.Windows.Forms.CheckBox cbWebFil_Line5ChartWeb;
        private System.Windows.Forms.CheckBox cbDnyCon_Line5ChartSrc;
        private System.Windows.Forms.CheckBox cbDnyCon_Line5ChartDst;
        private System.Windows.Forms.CheckBox cbDnyPrt_Line5ChartPrt;
        private System.Windows.Forms.CheckBox cbDnyRule_Line5ChartRule;
    }
}
