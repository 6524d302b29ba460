namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCWatchVirus
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchVirus));
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.buttonCSV = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxAddPosition = new System.Windows.Forms.ComboBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVirus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxImportant = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxIpsInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsLow = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsMedium = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsHigh = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsCritical = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxIdsInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsLow = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsMedium = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsCritical = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsHigh = new System.Windows.Forms.CheckBox();
            this.checkBoxDetection = new System.Windows.Forms.CheckBox();
            this.checkBoxPrevention = new System.Windows.Forms.CheckBox();
            this.groupBoxDetPre = new System.Windows.Forms.GroupBox();
            this.groupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxImportant.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxDetPre.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFilter
            // 
            resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
            this.groupBoxFilter.Controls.Add(this.buttonCSV);
            this.groupBoxFilter.Controls.Add(this.buttonDown);
            this.groupBoxFilter.Controls.Add(this.buttonUp);
            this.groupBoxFilter.Controls.Add(this.label2);
            this.groupBoxFilter.Controls.Add(this.comboBoxAddPosition);
            this.groupBoxFilter.Controls.Add(this.buttonDelete);
            this.groupBoxFilter.Controls.Add(this.dataGridView1);
            this.groupBoxFilter.Controls.Add(this.buttonAdd);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.TabStop = false;
            // 
            // buttonCSV
            // 
            resources.ApplyResources(this.buttonCSV, "buttonCSV");
            this.buttonCSV.Name = "buttonCSV";
            this.buttonCSV.UseVisualStyleBackColor = true;
            this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxAddPosition
            // 
            resources.ApplyResources(this.comboBoxAddPosition, "comboBoxAddPosition");
            this.comboBoxAddPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddPosition.FormattingEnabled = true;
            this.comboBoxAddPosition.Items.AddRange(new object[] {
            resources.GetString("comboBoxAddPosition.Items"),
            resources.GetString("comboBoxAddPosition.Items1"),
            resources.GetString("comboBoxAddPosition.Items2"),
            resources.GetString("comboBoxAddPosition.Items3")});
            this.comboBoxAddPosition.Name = "comboBoxAddPosition";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSrc,
            this.ColumnDst,
            this.ColumnVirus,
            this.ColumnNotify});
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // ColumnSrc
            // 
            resources.ApplyResources(this.ColumnSrc, "ColumnSrc");
            this.ColumnSrc.Name = "ColumnSrc";
            // 
            // ColumnDst
            // 
            resources.ApplyResources(this.ColumnDst, "ColumnDst");
            this.ColumnDst.Name = "ColumnDst";
            // 
            // ColumnVirus
            // 
            resources.ApplyResources(this.ColumnVirus, "ColumnVirus");
            this.ColumnVirus.Name = "ColumnVirus";
            // 
            // ColumnNotify
            // 
            resources.ApplyResources(this.ColumnNotify, "ColumnNotify");
            this.ColumnNotify.Name = "ColumnNotify";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxImportant
            // 
            resources.ApplyResources(this.groupBoxImportant, "groupBoxImportant");
            this.groupBoxImportant.Controls.Add(this.groupBox2);
            this.groupBoxImportant.Controls.Add(this.groupBox1);
            this.groupBoxImportant.Name = "groupBoxImportant";
            this.groupBoxImportant.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.checkBoxIpsInfo);
            this.groupBox2.Controls.Add(this.checkBoxIpsLow);
            this.groupBox2.Controls.Add(this.checkBoxIpsMedium);
            this.groupBox2.Controls.Add(this.checkBoxIpsHigh);
            this.groupBox2.Controls.Add(this.checkBoxIpsCritical);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBoxIpsInfo
            // 
            resources.ApplyResources(this.checkBoxIpsInfo, "checkBoxIpsInfo");
            this.checkBoxIpsInfo.Name = "checkBoxIpsInfo";
            this.checkBoxIpsInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsLow
            // 
            resources.ApplyResources(this.checkBoxIpsLow, "checkBoxIpsLow");
            this.checkBoxIpsLow.Name = "checkBoxIpsLow";
            this.checkBoxIpsLow.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsMedium
            // 
            resources.ApplyResources(this.checkBoxIpsMedium, "checkBoxIpsMedium");
            this.checkBoxIpsMedium.Name = "checkBoxIpsMedium";
            this.checkBoxIpsMedium.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsHigh
            // 
            resources.ApplyResources(this.checkBoxIpsHigh, "checkBoxIpsHigh");
            this.checkBoxIpsHigh.Name = "checkBoxIpsHigh";
            this.checkBoxIpsHigh.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsCritical
            // 
            resources.ApplyResources(this.checkBoxIpsCritical, "checkBoxIpsCritical");
            this.checkBoxIpsCritical.Name = "checkBoxIpsCritical";
            this.checkBoxIpsCritical.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxIdsInfo);
            this.groupBox1.Controls.Add(this.checkBoxIdsLow);
            this.groupBox1.Controls.Add(this.checkBoxIdsMedium);
            this.groupBox1.Controls.Add(this.checkBoxIdsCritical);
            this.groupBox1.Controls.Add(this.checkBoxIdsHigh);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxIdsInfo
            // 
            resources.ApplyResources(this.checkBoxIdsInfo, "checkBoxIdsInfo");
            this.checkBoxIdsInfo.Name = "checkBoxIdsInfo";
            this.checkBoxIdsInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsLow
            // 
            resources.ApplyResources(this.checkBoxIdsLow, "checkBoxIdsLow");
            this.checkBoxIdsLow.Name = "checkBoxIdsLow";
            this.checkBoxIdsLow.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsMedium
            // 
            resources.ApplyResources(this.checkBoxIdsMedium, "checkBoxIdsMedium");
            this.checkBoxIdsMedium.Name = "checkBoxIdsMedium";
            this.checkBoxIdsMedium.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsCritical
            // 
            resources.ApplyResources(this.checkBoxIdsCritical, "checkBoxIdsCritical");
            this.checkBoxIdsCritical.Name = "checkBoxIdsCritical";
            this.checkBoxIdsCritical.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsHigh
            // 
            resources.ApplyResources(this.checkBoxIdsHigh, "checkBoxIdsHigh");
            this.checkBoxIdsHigh.Name = "checkBoxIdsHigh";
            this.checkBoxIdsHigh.UseVisualStyleBackColor = true;
            // 
            // checkBoxDetection
            // 
            resources.ApplyResources(this.checkBoxDetection, "checkBoxDetection");
            this.checkBoxDetection.Name = "checkBoxDetection";
            this.checkBoxDetection.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrevention
            // 
            resources.ApplyResources(this.checkBoxPrevention, "checkBoxPrevention");
            this.checkBoxPrevention.Name = "checkBoxPrevention";
            this.checkBoxPrevention.UseVisualStyleBackColor = true;
            // 
            // groupBoxDetPre
            // 
            resources.ApplyResources(this.groupBoxDetPre, "groupBoxDetPre");
            this.groupBoxDetPre.Controls.Add(this.checkBoxPrevention);
            this.groupBoxDetPre.Controls.Add(this.checkBoxDetection);
            this.groupBoxDetPre.Name = "groupBoxDetPre";
            this.groupBoxDetPre.TabStop = false;
            // 
            // UCWatchVirus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDetPre);
            this.Controls.Add(this.groupBoxImportant);
            this.Controls.Add(this.groupBoxFilter);
            this.Name = "UCWatchVirus";
            this.Load += new System.EventHandler(this.UCWatchVirus_Load);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxImportant.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDetPre.ResumeLayout(false);
            this.groupBoxDetPre.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Button buttonCSV;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxAddPosition;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxImportant;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxIpsInfo;
        private System.Windows.Forms.CheckBox checkBoxIpsLow;
        private System.Windows.Forms.CheckBox checkBoxIpsMedium;
        private System.Windows.Forms.CheckBox checkBoxIpsHigh;
        private System.Windows.Forms.CheckBox checkBoxIpsCritical;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxIdsInfo;
        private System.Windows.Forms.CheckBox checkBoxIdsLow;
        private System.Windows.Forms.CheckBox checkBoxIdsMedium;
        private System.Windows.Forms.CheckBox checkBoxIdsCritical;
        private System.Windows.Forms.CheckBox checkBoxIdsHigh;
        private System.Windows.Forms.CheckBox checkBoxDetection;
        private System.Windows.Forms.CheckBox checkBoxPrevention;
        private System.Windows.Forms.GroupBox groupBoxDetPre;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVirus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNotify;
    }
}
