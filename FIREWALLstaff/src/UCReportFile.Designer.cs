namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCReportFile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportFile));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbWordFNameFilterPeriod = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbWordIntervalDay = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbWordIntervalWeek = new System.Windows.Forms.TextBox();
            this.tbWordIntervalPeriod = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbWordIntervalMonth = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbWordIntervalYear = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbWordFName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbWordTypeAppOcr = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbWordTypeTra = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbWordTypeAppEsc = new System.Windows.Forms.TextBox();
            this.labelWordTypeAppEsc = new System.Windows.Forms.Label();
            this.tbWordTypeAppPas = new System.Windows.Forms.TextBox();
            this.labelWordTypeAppPas = new System.Windows.Forms.Label();
            this.tbWordTypeSec = new System.Windows.Forms.TextBox();
            this.tbWordTypeNor = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbWordFNamePeriod = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbWordFNameFilter = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbWordAppPasFolder = new System.Windows.Forms.TextBox();
            this.tbWordAppOcrFolder = new System.Windows.Forms.TextBox();
            this.tbWordTraFolder = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWordAppEscFolder = new System.Windows.Forms.TextBox();
            this.tbWordSecFolder = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbWordNorFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbHtmlIntervalDay = new System.Windows.Forms.TextBox();
            this.tbHtmlIntervalWeek = new System.Windows.Forms.TextBox();
            this.tbHtmlIntervalPeriod = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbHtmlIntervalMonth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbHtmlIntervalYear = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbHtmlFNameFilterPeriod = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbHtmlFNamePeriod = new System.Windows.Forms.TextBox();
            this.tbHtmlFName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbHtmlFNameFilter = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbHtmlTypeAppOcr = new System.Windows.Forms.TextBox();
            this.tbHtmlTypeTra = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelHtmlTypeAppEsc = new System.Windows.Forms.Label();
            this.labelHtmlTypeAppPas = new System.Windows.Forms.Label();
            this.tbHtmlTypeAppEsc = new System.Windows.Forms.TextBox();
            this.tbHtmlTypeAppPas = new System.Windows.Forms.TextBox();
            this.tbHtmlTypeSec = new System.Windows.Forms.TextBox();
            this.tbHtmlTypeNor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rbGothic = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbMincho = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbGraph3D = new System.Windows.Forms.RadioButton();
            this.rbGraph2D = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbMB = new System.Windows.Forms.RadioButton();
            this.rbKB = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbGraphBar = new System.Windows.Forms.RadioButton();
            this.rbGraphColumn = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbLegendBottom = new System.Windows.Forms.RadioButton();
            this.rbLegendRight = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBoxDisplayIPAddr = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.tbWordFNameFilterPeriod);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.tbWordFName);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.tbWordFNamePeriod);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.tbWordFNameFilter);
            this.groupBox4.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbWordFNameFilterPeriod
            // 
            resources.ApplyResources(this.tbWordFNameFilterPeriod, "tbWordFNameFilterPeriod");
            this.tbWordFNameFilterPeriod.Name = "tbWordFNameFilterPeriod";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.tbWordIntervalDay);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.tbWordIntervalWeek);
            this.groupBox6.Controls.Add(this.tbWordIntervalPeriod);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.tbWordIntervalMonth);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.tbWordIntervalYear);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // tbWordIntervalDay
            // 
            resources.ApplyResources(this.tbWordIntervalDay, "tbWordIntervalDay");
            this.tbWordIntervalDay.Name = "tbWordIntervalDay";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // tbWordIntervalWeek
            // 
            resources.ApplyResources(this.tbWordIntervalWeek, "tbWordIntervalWeek");
            this.tbWordIntervalWeek.Name = "tbWordIntervalWeek";
            // 
            // tbWordIntervalPeriod
            // 
            resources.ApplyResources(this.tbWordIntervalPeriod, "tbWordIntervalPeriod");
            this.tbWordIntervalPeriod.Name = "tbWordIntervalPeriod";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tbWordIntervalMonth
            // 
            resources.ApplyResources(this.tbWordIntervalMonth, "tbWordIntervalMonth");
            this.tbWordIntervalMonth.Name = "tbWordIntervalMonth";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbWordIntervalYear
            // 
            resources.ApplyResources(this.tbWordIntervalYear, "tbWordIntervalYear");
            this.tbWordIntervalYear.Name = "tbWordIntervalYear";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbWordFName
            // 
            resources.ApplyResources(this.tbWordFName, "tbWordFName");
            this.tbWordFName.Name = "tbWordFName";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbWordTypeAppOcr);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.tbWordTypeTra);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.tbWordTypeAppEsc);
            this.groupBox3.Controls.Add(this.labelWordTypeAppEsc);
            this.groupBox3.Controls.Add(this.tbWordTypeAppPas);
            this.groupBox3.Controls.Add(this.labelWordTypeAppPas);
            this.groupBox3.Controls.Add(this.tbWordTypeSec);
            this.groupBox3.Controls.Add(this.tbWordTypeNor);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label21);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tbWordTypeAppOcr
            // 
            resources.ApplyResources(this.tbWordTypeAppOcr, "tbWordTypeAppOcr");
            this.tbWordTypeAppOcr.Name = "tbWordTypeAppOcr";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tbWordTypeTra
            // 
            resources.ApplyResources(this.tbWordTypeTra, "tbWordTypeTra");
            this.tbWordTypeTra.Name = "tbWordTypeTra";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // tbWordTypeAppEsc
            // 
            resources.ApplyResources(this.tbWordTypeAppEsc, "tbWordTypeAppEsc");
            this.tbWordTypeAppEsc.Name = "tbWordTypeAppEsc";
            // 
            // labelWordTypeAppEsc
            // 
            resources.ApplyResources(this.labelWordTypeAppEsc, "labelWordTypeAppEsc");
            this.labelWordTypeAppEsc.Name = "labelWordTypeAppEsc";
            // 
            // tbWordTypeAppPas
            // 
            resources.ApplyResources(this.tbWordTypeAppPas, "tbWordTypeAppPas");
            this.tbWordTypeAppPas.Name = "tbWordTypeAppPas";
            // 
            // labelWordTypeAppPas
            // 
            resources.ApplyResources(this.labelWordTypeAppPas, "labelWordTypeAppPas");
            this.labelWordTypeAppPas.Name = "labelWordTypeAppPas";
            // 
            // tbWordTypeSec
            // 
            resources.ApplyResources(this.tbWordTypeSec, "tbWordTypeSec");
            this.tbWordTypeSec.Name = "tbWordTypeSec";
            // 
            // tbWordTypeNor
            // 
            resources.ApplyResources(this.tbWordTypeNor, "tbWordTypeNor");
            this.tbWordTypeNor.Name = "tbWordTypeNor";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbWordFNamePeriod
            // 
            resources.ApplyResources(this.tbWordFNamePeriod, "tbWordFNamePeriod");
            this.tbWordFNamePeriod.Name = "tbWordFNamePeriod";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // tbWordFNameFilter
            // 
            resources.ApplyResources(this.tbWordFNameFilter, "tbWordFNameFilter");
            this.tbWordFNameFilter.Name = "tbWordFNameFilter";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.tbWordAppPasFolder);
            this.groupBox2.Controls.Add(this.tbWordAppOcrFolder);
            this.groupBox2.Controls.Add(this.tbWordTraFolder);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tbWordAppEscFolder);
            this.groupBox2.Controls.Add(this.tbWordSecFolder);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.tbWordNorFolder);
            this.groupBox2.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tbWordAppPasFolder
            // 
            resources.ApplyResources(this.tbWordAppPasFolder, "tbWordAppPasFolder");
            this.tbWordAppPasFolder.Name = "tbWordAppPasFolder";
            // 
            // tbWordAppOcrFolder
            // 
            resources.ApplyResources(this.tbWordAppOcrFolder, "tbWordAppOcrFolder");
            this.tbWordAppOcrFolder.Name = "tbWordAppOcrFolder";
            // 
            // tbWordTraFolder
            // 
            resources.ApplyResources(this.tbWordTraFolder, "tbWordTraFolder");
            this.tbWordTraFolder.Name = "tbWordTraFolder";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbWordAppEscFolder
            // 
            resources.ApplyResources(this.tbWordAppEscFolder, "tbWordAppEscFolder");
            this.tbWordAppEscFolder.Name = "tbWordAppEscFolder";
            // 
            // tbWordSecFolder
            // 
            resources.ApplyResources(this.tbWordSecFolder, "tbWordSecFolder");
            this.tbWordSecFolder.Name = "tbWordSecFolder";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // tbWordNorFolder
            // 
            resources.ApplyResources(this.tbWordNorFolder, "tbWordNorFolder");
            this.tbWordNorFolder.Name = "tbWordNorFolder";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Controls.Add(this.tbHtmlIntervalDay);
            this.groupBox9.Controls.Add(this.tbHtmlIntervalWeek);
            this.groupBox9.Controls.Add(this.tbHtmlIntervalPeriod);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.tbHtmlIntervalMonth);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.tbHtmlIntervalYear);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // tbHtmlIntervalDay
            // 
            resources.ApplyResources(this.tbHtmlIntervalDay, "tbHtmlIntervalDay");
            this.tbHtmlIntervalDay.Name = "tbHtmlIntervalDay";
            // 
            // tbHtmlIntervalWeek
            // 
            resources.ApplyResources(this.tbHtmlIntervalWeek, "tbHtmlIntervalWeek");
            this.tbHtmlIntervalWeek.Name = "tbHtmlIntervalWeek";
            // 
            // tbHtmlIntervalPeriod
            // 
            resources.ApplyResources(this.tbHtmlIntervalPeriod, "tbHtmlIntervalPeriod");
            this.tbHtmlIntervalPeriod.Name = "tbHtmlIntervalPeriod";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // tbHtmlIntervalMonth
            // 
            resources.ApplyResources(this.tbHtmlIntervalMonth, "tbHtmlIntervalMonth");
            this.tbHtmlIntervalMonth.Name = "tbHtmlIntervalMonth";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbHtmlIntervalYear
            // 
            resources.ApplyResources(this.tbHtmlIntervalYear, "tbHtmlIntervalYear");
            this.tbHtmlIntervalYear.Name = "tbHtmlIntervalYear";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbHtmlFNameFilterPeriod);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.tbHtmlFNamePeriod);
            this.groupBox5.Controls.Add(this.tbHtmlFName);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.tbHtmlFNameFilter);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // tbHtmlFNameFilterPeriod
            // 
            resources.ApplyResources(this.tbHtmlFNameFilterPeriod, "tbHtmlFNameFilterPeriod");
            this.tbHtmlFNameFilterPeriod.Name = "tbHtmlFNameFilterPeriod";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // tbHtmlFNamePeriod
            // 
            resources.ApplyResources(this.tbHtmlFNamePeriod, "tbHtmlFNamePeriod");
            this.tbHtmlFNamePeriod.Name = "tbHtmlFNamePeriod";
            // 
            // tbHtmlFName
            // 
            resources.ApplyResources(this.tbHtmlFName, "tbHtmlFName");
            this.tbHtmlFName.Name = "tbHtmlFName";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbHtmlFNameFilter
            // 
            resources.ApplyResources(this.tbHtmlFNameFilter, "tbHtmlFNameFilter");
            this.tbHtmlFNameFilter.Name = "tbHtmlFNameFilter";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.tbHtmlTypeAppOcr);
            this.groupBox8.Controls.Add(this.tbHtmlTypeTra);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.labelHtmlTypeAppEsc);
            this.groupBox8.Controls.Add(this.labelHtmlTypeAppPas);
            this.groupBox8.Controls.Add(this.tbHtmlTypeAppEsc);
            this.groupBox8.Controls.Add(this.tbHtmlTypeAppPas);
            this.groupBox8.Controls.Add(this.tbHtmlTypeSec);
            this.groupBox8.Controls.Add(this.tbHtmlTypeNor);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.label38);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // tbHtmlTypeAppOcr
            // 
            resources.ApplyResources(this.tbHtmlTypeAppOcr, "tbHtmlTypeAppOcr");
            this.tbHtmlTypeAppOcr.Name = "tbHtmlTypeAppOcr";
            // 
            // tbHtmlTypeTra
            // 
            resources.ApplyResources(this.tbHtmlTypeTra, "tbHtmlTypeTra");
            this.tbHtmlTypeTra.Name = "tbHtmlTypeTra";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelHtmlTypeAppEsc
            // 
            resources.ApplyResources(this.labelHtmlTypeAppEsc, "labelHtmlTypeAppEsc");
            this.labelHtmlTypeAppEsc.Name = "labelHtmlTypeAppEsc";
            // 
            // labelHtmlTypeAppPas
            // 
            resources.ApplyResources(this.labelHtmlTypeAppPas, "labelHtmlTypeAppPas");
            this.labelHtmlTypeAppPas.Name = "labelHtmlTypeAppPas";
            // 
            // tbHtmlTypeAppEsc
            // 
            resources.ApplyResources(this.tbHtmlTypeAppEsc, "tbHtmlTypeAppEsc");
            this.tbHtmlTypeAppEsc.Name = "tbHtmlTypeAppEsc";
            // 
            // tbHtmlTypeAppPas
            // 
            resources.ApplyResources(this.tbHtmlTypeAppPas, "tbHtmlTypeAppPas");
            this.tbHtmlTypeAppPas.Name = "tbHtmlTypeAppPas";
            // 
            // tbHtmlTypeSec
            // 
            resources.ApplyResources(this.tbHtmlTypeSec, "tbHtmlTypeSec");
            this.tbHtmlTypeSec.Name = "tbHtmlTypeSec";
            // 
            // tbHtmlTypeNor
            // 
            resources.ApplyResources(this.tbHtmlTypeNor, "tbHtmlTypeNor");
            this.tbHtmlTypeNor.Name = "tbHtmlTypeNor";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // rbGothic
            // 
            resources.ApplyResources(this.rbGothic, "rbGothic");
            this.rbGothic.Checked = true;
            this.rbGothic.Name = "rbGothic";
            this.rbGothic.TabStop = true;
            this.rbGothic.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbMincho);
            this.panel1.Controls.Add(this.rbGothic);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbMincho
            // 
            resources.ApplyResources(this.rbMincho, "rbMincho");
            this.rbMincho.Name = "rbMincho";
            this.rbMincho.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbGraph3D);
            this.panel2.Controls.Add(this.rbGraph2D);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rbGraph3D
            // 
            resources.ApplyResources(this.rbGraph3D, "rbGraph3D");
            this.rbGraph3D.Name = "rbGraph3D";
            this.rbGraph3D.TabStop = true;
            this.rbGraph3D.UseVisualStyleBackColor = true;
            // 
            // rbGraph2D
            // 
            resources.ApplyResources(this.rbGraph2D, "rbGraph2D");
            this.rbGraph2D.Checked = true;
            this.rbGraph2D.Name = "rbGraph2D";
            this.rbGraph2D.TabStop = true;
            this.rbGraph2D.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panel1);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbMB);
            this.panel3.Controls.Add(this.rbKB);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // rbMB
            // 
            resources.ApplyResources(this.rbMB, "rbMB");
            this.rbMB.Checked = true;
            this.rbMB.Name = "rbMB";
            this.rbMB.TabStop = true;
            this.rbMB.UseVisualStyleBackColor = true;
            // 
            // rbKB
            // 
            resources.ApplyResources(this.rbKB, "rbKB");
            this.rbKB.Name = "rbKB";
            this.rbKB.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox14);
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.panel5);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbGraphBar);
            this.panel5.Controls.Add(this.rbGraphColumn);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // rbGraphBar
            // 
            resources.ApplyResources(this.rbGraphBar, "rbGraphBar");
            this.rbGraphBar.Checked = true;
            this.rbGraphBar.Name = "rbGraphBar";
            this.rbGraphBar.TabStop = true;
            this.rbGraphBar.UseVisualStyleBackColor = true;
            // 
            // rbGraphColumn
            // 
            resources.ApplyResources(this.rbGraphColumn, "rbGraphColumn");
            this.rbGraphColumn.Name = "rbGraphColumn";
            this.rbGraphColumn.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.panel4);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbLegendBottom);
            this.panel4.Controls.Add(this.rbLegendRight);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // rbLegendBottom
            // 
            resources.ApplyResources(this.rbLegendBottom, "rbLegendBottom");
            this.rbLegendBottom.Checked = true;
            this.rbLegendBottom.Name = "rbLegendBottom";
            this.rbLegendBottom.TabStop = true;
            this.rbLegendBottom.UseVisualStyleBackColor = true;
            // 
            // rbLegendRight
            // 
            resources.ApplyResources(this.rbLegendRight, "rbLegendRight");
            this.rbLegendRight.Name = "rbLegendRight";
            this.rbLegendRight.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.panel3);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // checkBoxDisplayIPAddr
            // 
            resources.ApplyResources(this.checkBoxDisplayIPAddr, "checkBoxDisplayIPAddr");
            this.checkBoxDisplayIPAddr.Name = "checkBoxDisplayIPAddr";
            this.checkBoxDisplayIPAddr.UseVisualStyleBackColor = true;
            // 
            // UCReportFile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxDisplayIPAddr);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox11);
            this.Name = "UCReportFile";
            this.Load += new System.EventHandler(this.UCReportFile_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbWordFName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbWordIntervalMonth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbWordIntervalWeek;
        private System.Windows.Forms.TextBox tbWordIntervalDay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbWordTypeSec;
        private System.Windows.Forms.TextBox tbWordTypeNor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox tbHtmlIntervalMonth;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbHtmlIntervalWeek;
        private System.Windows.Forms.TextBox tbHtmlIntervalDay;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbHtmlTypeSec;
        private System.Windows.Forms.TextBox tbHtmlTypeNor;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbHtmlFName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbWordSecFolder;
        private System.Windows.Forms.TextBox tbWordNorFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbWordIntervalYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbHtmlIntervalYear;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbHtmlFNameFilter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbWordFNameFilter;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelWordTypeAppEsc;
        private System.Windows.Forms.TextBox tbWordTypeAppPas;
        private System.Windows.Forms.Label labelWordTypeAppPas;
        private System.Windows.Forms.TextBox tbWordTypeAppEsc;
        private System.Windows.Forms.Label labelHtmlTypeAppEsc;
        private System.Windows.Forms.Label labelHtmlTypeAppPas;
        private System.Windows.Forms.TextBox tbHtmlTypeAppEsc;
        private System.Windows.Forms.TextBox tbHtmlTypeAppPas;
        private System.Windows.Forms.TextBox tbWordFNamePeriod;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbWordIntervalPeriod;
        private System.Windows.Forms.TextBox tbHtmlFNamePeriod;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbHtmlIntervalPeriod;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbWordAppPasFolder;
        private System.Windows.Forms.TextBox tbWordAppEscFolder;
        private System.Windows.Forms.TextBox tbHtmlTypeTra;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbWordTraFolder;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbWordTypeTra;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbWordTypeAppOcr;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbWordAppOcrFolder;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbHtmlTypeAppOcr;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbGothic;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbMincho;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbGraph3D;
        private System.Windows.Forms.RadioButton rbGraph2D;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbMB;
        private System.Windows.Forms.RadioButton rbKB;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbLegendBottom;
        private System.Windows.Forms.RadioButton rbLegendRight;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbGraphBar;
        private System.Windows.Forms.RadioButton rbGraphColumn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbWordFNameFilterPeriod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbHtmlFNameFilterPeriod;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxDisplayIPAddr;
    }
}
