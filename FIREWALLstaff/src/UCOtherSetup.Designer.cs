namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCOtherSetup
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOtherSetup));
            this.groupBoxHoliday = new System.Windows.Forms.GroupBox();
            this.textBoxNextDayNotHoliday = new System.Windows.Forms.TextBox();
            this.textBoxNextDayHoliday = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxHoliday = new System.Windows.Forms.CheckBox();
            this.checkBoxSun = new System.Windows.Forms.CheckBox();
            this.checkBoxSat = new System.Windows.Forms.CheckBox();
            this.checkBoxFri = new System.Windows.Forms.CheckBox();
            this.checkBoxThu = new System.Windows.Forms.CheckBox();
            this.checkBoxWed = new System.Windows.Forms.CheckBox();
            this.checkBoxTue = new System.Windows.Forms.CheckBox();
            this.checkBoxMon = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxNight = new System.Windows.Forms.GroupBox();
            this.comboBoxStartHour = new System.Windows.Forms.ComboBox();
            this.comboBoxEndHour = new System.Windows.Forms.ComboBox();
            this.comboBoxStartMin = new System.Windows.Forms.ComboBox();
            this.comboBoxEndMin = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxHoliday.SuspendLayout();
            this.groupBoxNight.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHoliday
            // 
            resources.ApplyResources(this.groupBoxHoliday, "groupBoxHoliday");
            this.groupBoxHoliday.Controls.Add(this.textBoxNextDayNotHoliday);
            this.groupBoxHoliday.Controls.Add(this.textBoxNextDayHoliday);
            this.groupBoxHoliday.Controls.Add(this.label9);
            this.groupBoxHoliday.Controls.Add(this.label8);
            this.groupBoxHoliday.Controls.Add(this.checkBoxHoliday);
            this.groupBoxHoliday.Controls.Add(this.checkBoxSun);
            this.groupBoxHoliday.Controls.Add(this.checkBoxSat);
            this.groupBoxHoliday.Controls.Add(this.checkBoxFri);
            this.groupBoxHoliday.Controls.Add(this.checkBoxThu);
            this.groupBoxHoliday.Controls.Add(this.checkBoxWed);
            this.groupBoxHoliday.Controls.Add(this.checkBoxTue);
            this.groupBoxHoliday.Controls.Add(this.checkBoxMon);
            this.groupBoxHoliday.Controls.Add(this.label7);
            this.groupBoxHoliday.Name = "groupBoxHoliday";
            this.groupBoxHoliday.TabStop = false;
            // 
            // textBoxNextDayNotHoliday
            // 
            resources.ApplyResources(this.textBoxNextDayNotHoliday, "textBoxNextDayNotHoliday");
            this.textBoxNextDayNotHoliday.Name = "textBoxNextDayNotHoliday";
            this.textBoxNextDayNotHoliday.TextChanged += new System.EventHandler(this.textBoxNextDayNotHoliday_TextChanged);
            // 
            // textBoxNextDayHoliday
            // 
            resources.ApplyResources(this.textBoxNextDayHoliday, "textBoxNextDayHoliday");
            this.textBoxNextDayHoliday.Name = "textBoxNextDayHoliday";
            this.textBoxNextDayHoliday.TextChanged += new System.EventHandler(this.textBoxNextDayHoliday_TextChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // checkBoxHoliday
            // 
            resources.ApplyResources(this.checkBoxHoliday, "checkBoxHoliday");
            this.checkBoxHoliday.Name = "checkBoxHoliday";
            this.checkBoxHoliday.UseVisualStyleBackColor = true;
            // 
            // checkBoxSun
            // 
            resources.ApplyResources(this.checkBoxSun, "checkBoxSun");
            this.checkBoxSun.Name = "checkBoxSun";
            this.checkBoxSun.UseVisualStyleBackColor = true;
            // 
            // checkBoxSat
            // 
            resources.ApplyResources(this.checkBoxSat, "checkBoxSat");
            this.checkBoxSat.Name = "checkBoxSat";
            this.checkBoxSat.UseVisualStyleBackColor = true;
            // 
            // checkBoxFri
            // 
            resources.ApplyResources(this.checkBoxFri, "checkBoxFri");
            this.checkBoxFri.Name = "checkBoxFri";
            this.checkBoxFri.UseVisualStyleBackColor = true;
            // 
            // checkBoxThu
            // 
            resources.ApplyResources(this.checkBoxThu, "checkBoxThu");
            this.checkBoxThu.Name = "checkBoxThu";
            this.checkBoxThu.UseVisualStyleBackColor = true;
            // 
            // checkBoxWed
            // 
            resources.ApplyResources(this.checkBoxWed, "checkBoxWed");
            this.checkBoxWed.Name = "checkBoxWed";
            this.checkBoxWed.UseVisualStyleBackColor = true;
            // 
            // checkBoxTue
            // 
            resources.ApplyResources(this.checkBoxTue, "checkBoxTue");
            this.checkBoxTue.Name = "checkBoxTue";
            this.checkBoxTue.UseVisualStyleBackColor = true;
            // 
            // checkBoxMon
            // 
            resources.ApplyResources(this.checkBoxMon, "checkBoxMon");
            this.checkBoxMon.Name = "checkBoxMon";
            this.checkBoxMon.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBoxNight
            // 
            resources.ApplyResources(this.groupBoxNight, "groupBoxNight");
            this.groupBoxNight.Controls.Add(this.comboBoxStartHour);
            this.groupBoxNight.Controls.Add(this.comboBoxEndHour);
            this.groupBoxNight.Controls.Add(this.comboBoxStartMin);
            this.groupBoxNight.Controls.Add(this.comboBoxEndMin);
            this.groupBoxNight.Controls.Add(this.label4);
            this.groupBoxNight.Controls.Add(this.label6);
            this.groupBoxNight.Controls.Add(this.label3);
            this.groupBoxNight.Controls.Add(this.label5);
            this.groupBoxNight.Controls.Add(this.label2);
            this.groupBoxNight.Controls.Add(this.label1);
            this.groupBoxNight.Name = "groupBoxNight";
            this.groupBoxNight.TabStop = false;
            // 
            // comboBoxStartHour
            // 
            resources.ApplyResources(this.comboBoxStartHour, "comboBoxStartHour");
            this.comboBoxStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartHour.FormattingEnabled = true;
            this.comboBoxStartHour.Items.AddRange(new object[] {
            resources.GetString("comboBoxStartHour.Items"),
            resources.GetString("comboBoxStartHour.Items1"),
            resources.GetString("comboBoxStartHour.Items2"),
            resources.GetString("comboBoxStartHour.Items3"),
            resources.GetString("comboBoxStartHour.Items4"),
            resources.GetString("comboBoxStartHour.Items5"),
            resources.GetString("comboBoxStartHour.Items6"),
            resources.GetString("comboBoxStartHour.Items7"),
            resources.GetString("comboBoxStartHour.Items8"),
            resources.GetString("comboBoxStartHour.Items9"),
            resources.GetString("comboBoxStartHour.Items10"),
            resources.GetString("comboBoxStartHour.Items11"),
            resources.GetString("comboBoxStartHour.Items12"),
            resources.GetString("comboBoxStartHour.Items13"),
            resources.GetString("comboBoxStartHour.Items14"),
            resources.GetString("comboBoxStartHour.Items15"),
            resources.GetString("comboBoxStartHour.Items16"),
            resources.GetString("comboBoxStartHour.Items17"),
            resources.GetString("comboBoxStartHour.Items18"),
            resources.GetString("comboBoxStartHour.Items19"),
            resources.GetString("comboBoxStartHour.Items20"),
            resources.GetString("comboBoxStartHour.Items21"),
            resources.GetString("comboBoxStartHour.Items22"),
            resources.GetString("comboBoxStartHour.Items23")});
            this.comboBoxStartHour.Name = "comboBoxStartHour";
            // 
            // comboBoxEndHour
            // 
            resources.ApplyResources(this.comboBoxEndHour, "comboBoxEndHour");
            this.comboBoxEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndHour.FormattingEnabled = true;
            this.comboBoxEndHour.Items.AddRange(new object[] {
            resources.GetString("comboBoxEndHour.Items"),
            resources.GetString("comboBoxEndHour.Items1"),
            resources.GetString("comboBoxEndHour.Items2"),
            resources.GetString("comboBoxEndHour.Items3"),
            resources.GetString("comboBoxEndHour.Items4"),
            resources.GetString("comboBoxEndHour.Items5"),
            resources.GetString("comboBoxEndHour.Items6"),
            resources.GetString("comboBoxEndHour.Items7"),
            resources.GetString("comboBoxEndHour.Items8"),
            resources.GetString("comboBoxEndHour.Items9"),
            resources.GetString("comboBoxEndHour.Items10"),
            resources.GetString("comboBoxEndHour.Items11"),
            resources.GetString("comboBoxEndHour.Items12"),
            resources.GetString("comboBoxEndHour.Items13"),
            resources.GetString("comboBoxEndHour.Items14"),
            resources.GetString("comboBoxEndHour.Items15"),
            resources.GetString("comboBoxEndHour.Items16"),
            resources.GetString("comboBoxEndHour.Items17"),
            resources.GetString("comboBoxEndHour.Items18"),
            resources.GetString("comboBoxEndHour.Items19"),
            resources.GetString("comboBoxEndHour.Items20"),
            resources.GetString("comboBoxEndHour.Items21"),
            resources.GetString("comboBoxEndHour.Items22"),
            resources.GetString("comboBoxEndHour.Items23")});
            this.comboBoxEndHour.Name = "comboBoxEndHour";
            // 
            // comboBoxStartMin
            // 
            resources.ApplyResources(this.comboBoxStartMin, "comboBoxStartMin");
            this.comboBoxStartMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMin.FormattingEnabled = true;
            this.comboBoxStartMin.Items.AddRange(new object[] {
            resources.GetString("comboBoxStartMin.Items"),
            resources.GetString("comboBoxStartMin.Items1"),
            resources.GetString("comboBoxStartMin.Items2"),
            resources.GetString("comboBoxStartMin.Items3"),
            resources.GetString("comboBoxStartMin.Items4"),
            resources.GetString("comboBoxStartMin.Items5"),
            resources.GetString("comboBoxStartMin.Items6"),
            resources.GetString("comboBoxStartMin.Items7"),
            resources.GetString("comboBoxStartMin.Items8"),
            resources.GetString("comboBoxStartMin.Items9"),
            resources.GetString("comboBoxStartMin.Items10"),
            resources.GetString("comboBoxStartMin.Items11"),
            resources.GetString("comboBoxStartMin.Items12"),
            resources.GetString("comboBoxStartMin.Items13"),
            resources.GetString("comboBoxStartMin.Items14"),
            resources.GetString("comboBoxStartMin.Items15"),
            resources.GetString("comboBoxStartMin.Items16"),
            resources.GetString("comboBoxStartMin.Items17"),
            resources.GetString("comboBoxStartMin.Items18"),
            resources.GetString("comboBoxStartMin.Items19"),
            resources.GetString("comboBoxStartMin.Items20"),
            resources.GetString("comboBoxStartMin.Items21"),
            resources.GetString("comboBoxStartMin.Items22"),
            resources.GetString("comboBoxStartMin.Items23"),
            resources.GetString("comboBoxStartMin.Items24"),
            resources.GetString("comboBoxStartMin.Items25"),
            resources.GetString("comboBoxStartMin.Items26"),
            resources.GetString("comboBoxStartMin.Items27"),
            resources.GetString("comboBoxStartMin.Items28"),
            resources.GetString("comboBoxStartMin.Items29"),
            resources.GetString("comboBoxStartMin.Items30"),
            resources.GetString("comboBoxStartMin.Items31"),
            resources.GetString("comboBoxStartMin.Items32"),
            resources.GetString("comboBoxStartMin.Items33"),
            resources.GetString("comboBoxStartMin.Items34"),
            resources.GetString("comboBoxStartMin.Items35"),
            resources.GetString("comboBoxStartMin.Items36"),
            resources.GetString("comboBoxStartMin.Items37"),
            resources.GetString("comboBoxStartMin.Items38"),
            resources.GetString("comboBoxStartMin.Items39"),
            resources.GetString("comboBoxStartMin.Items40"),
            resources.GetString("comboBoxStartMin.Items41"),
            resources.GetString("comboBoxStartMin.Items42"),
            resources.GetString("comboBoxStartMin.Items43"),
            resources.GetString("comboBoxStartMin.Items44"),
            resources.GetString("comboBoxStartMin.Items45"),
            resources.GetString("comboBoxStartMin.Items46"),
            resources.GetString("comboBoxStartMin.Items47"),
            resources.GetString("comboBoxStartMin.Items48"),
            resources.GetString("comboBoxStartMin.Items49"),
            resources.GetString("comboBoxStartMin.Items50"),
            resources.GetString("comboBoxStartMin.Items51"),
            resources.GetString("comboBoxStartMin.Items52"),
            resources.GetString("comboBoxStartMin.Items53"),
            resources.GetString("comboBoxStartMin.Items54"),
            resources.GetString("comboBoxStartMin.Items55"),
            resources.GetString("comboBoxStartMin.Items56"),
            resources.GetString("comboBoxStartMin.Items57"),
            resources.GetString("comboBoxStartMin.Items58"),
            resources.GetString("comboBoxStartMin.Items59")});
            this.comboBoxStartMin.Name = "comboBoxStartMin";
            // 
            // comboBoxEndMin
            // 
            resources.ApplyResources(this.comboBoxEndMin, "comboBoxEndMin");
            this.comboBoxEndMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEndMin.FormattingEnabled = true;
            this.comboBoxEndMin.Items.AddRange(new object[] {
            resources.GetString("comboBoxEndMin.Items"),
            resources.GetString("comboBoxEndMin.Items1"),
            resources.GetString("comboBoxEndMin.Items2"),
            resources.GetString("comboBoxEndMin.Items3"),
            resources.GetString("comboBoxEndMin.Items4"),
            resources.GetString("comboBoxEndMin.Items5"),
            resources.GetString("comboBoxEndMin.Items6"),
            resources.GetString("comboBoxEndMin.Items7"),
            resources.GetString("comboBoxEndMin.Items8"),
            resources.GetString("comboBoxEndMin.Items9"),
            resources.GetString("comboBoxEndMin.Items10"),
            resources.GetString("comboBoxEndMin.Items11"),
            resources.GetString("comboBoxEndMin.Items12"),
            resources.GetString("comboBoxEndMin.Items13"),
            resources.GetString("comboBoxEndMin.Items14"),
            resources.GetString("comboBoxEndMin.Items15"),
            resources.GetString("comboBoxEndMin.Items16"),
            resources.GetString("comboBoxEndMin.Items17"),
            resources.GetString("comboBoxEndMin.Items18"),
            resources.GetString("comboBoxEndMin.Items19"),
            resources.GetString("comboBoxEndMin.Items20"),
            resources.GetString("comboBoxEndMin.Items21"),
            resources.GetString("comboBoxEndMin.Items22"),
            resources.GetString("comboBoxEndMin.Items23"),
            resources.GetString("comboBoxEndMin.Items24"),
            resources.GetString("comboBoxEndMin.Items25"),
            resources.GetString("comboBoxEndMin.Items26"),
            resources.GetString("comboBoxEndMin.Items27"),
            resources.GetString("comboBoxEndMin.Items28"),
            resources.GetString("comboBoxEndMin.Items29"),
            resources.GetString("comboBoxEndMin.Items30"),
            resources.GetString("comboBoxEndMin.Items31"),
            resources.GetString("comboBoxEndMin.Items32"),
            resources.GetString("comboBoxEndMin.Items33"),
            resources.GetString("comboBoxEndMin.Items34"),
            resources.GetString("comboBoxEndMin.Items35"),
            resources.GetString("comboBoxEndMin.Items36"),
            resources.GetString("comboBoxEndMin.Items37"),
            resources.GetString("comboBoxEndMin.Items38"),
            resources.GetString("comboBoxEndMin.Items39"),
            resources.GetString("comboBoxEndMin.Items40"),
            resources.GetString("comboBoxEndMin.Items41"),
            resources.GetString("comboBoxEndMin.Items42"),
            resources.GetString("comboBoxEndMin.Items43"),
            resources.GetString("comboBoxEndMin.Items44"),
            resources.GetString("comboBoxEndMin.Items45"),
            resources.GetString("comboBoxEndMin.Items46"),
            resources.GetString("comboBoxEndMin.Items47"),
            resources.GetString("comboBoxEndMin.Items48"),
            resources.GetString("comboBoxEndMin.Items49"),
            resources.GetString("comboBoxEndMin.Items50"),
            resources.GetString("comboBoxEndMin.Items51"),
            resources.GetString("comboBoxEndMin.Items52"),
            resources.GetString("comboBoxEndMin.Items53"),
            resources.GetString("comboBoxEndMin.Items54"),
            resources.GetString("comboBoxEndMin.Items55"),
            resources.GetString("comboBoxEndMin.Items56"),
            resources.GetString("comboBoxEndMin.Items57"),
            resources.GetString("comboBoxEndMin.Items58"),
            resources.GetString("comboBoxEndMin.Items59")});
            this.comboBoxEndMin.Name = "comboBoxEndMin";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // UCOtherSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHoliday);
            this.Controls.Add(this.groupBoxNight);
            this.Name = "UCOtherSetup";
            this.Load += new System.EventHandler(this.UCOtherSetup_Load);
            this.groupBoxHoliday.ResumeLayout(false);
            this.groupBoxHoliday.PerformLayout();
            this.groupBoxNight.ResumeLayout(false);
            this.groupBoxNight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxHoliday;
        private System.Windows.Forms.TextBox textBoxNextDayNotHoliday;
        private System.Windows.Forms.TextBox textBoxNextDayHoliday;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxHoliday;
        private System.Windows.Forms.CheckBox checkBoxSun;
        private System.Windows.Forms.CheckBox checkBoxSat;
        private System.Windows.Forms.CheckBox checkBoxFri;
        private System.Windows.Forms.CheckBox checkBoxThu;
        private System.Windows.Forms.CheckBox checkBoxWed;
        private System.Windows.Forms.CheckBox checkBoxTue;
        private System.Windows.Forms.CheckBox checkBoxMon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxNight;
        private System.Windows.Forms.ComboBox comboBoxStartHour;
        private System.Windows.Forms.ComboBox comboBoxEndHour;
        private System.Windows.Forms.ComboBox comboBoxStartMin;
        private System.Windows.Forms.ComboBox comboBoxEndMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
