namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCWatchAttackIPCOM
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchAttackIPCOM));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAttack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.comboBoxAddPosition = new System.Windows.Forms.ComboBox();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSigNone = new System.Windows.Forms.CheckBox();
            this.cbSigLow = new System.Windows.Forms.CheckBox();
            this.cbSigMedium = new System.Windows.Forms.CheckBox();
            this.cbSigHigh = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAno_Very_Small_TCP_Segment_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_MIME_Overflow_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_SPAM_mail_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_URL_Overflow_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Winnuke_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Snork_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_FTP_Bounce_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Fraggle_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Unrequested_ICMP_Echo_Reply_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Smurf_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Land_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_IP_Spoofing_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Ping_of_Death_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Large_ICMP_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Overlapped_Fragment_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Empty_Fragment_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Fragmented_IGMP_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Fragmented_ICMP_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Too_Many_IP_Fragment_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Very_Small_IP_Fragment_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_UDP_Bomb_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_UDP_Flood_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_ICMP_Flood_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_SYN_Flood_attack = new System.Windows.Forms.CheckBox();
            this.cbAno_Host_scanning = new System.Windows.Forms.CheckBox();
            this.cbAno_UDP_port_scanning = new System.Windows.Forms.CheckBox();
            this.cbAno_TCP_port_scanning = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxFilter.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSrc,
            this.ColumnDst,
            this.ColumnAttack,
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
            // ColumnAttack
            // 
            resources.ApplyResources(this.ColumnAttack, "ColumnAttack");
            this.ColumnAttack.Name = "ColumnAttack";
            // 
            // ColumnNotify
            // 
            resources.ApplyResources(this.ColumnNotify, "ColumnNotify");
            this.ColumnNotify.Name = "ColumnNotify";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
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
            // groupBoxFilter
            // 
            resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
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
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.groupBox2);
            this.groupBox6.Controls.Add(this.groupBox1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.cbSigNone);
            this.groupBox2.Controls.Add(this.cbSigLow);
            this.groupBox2.Controls.Add(this.cbSigMedium);
            this.groupBox2.Controls.Add(this.cbSigHigh);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbSigNone
            // 
            resources.ApplyResources(this.cbSigNone, "cbSigNone");
            this.cbSigNone.Name = "cbSigNone";
            this.cbSigNone.UseVisualStyleBackColor = true;
            // 
            // cbSigLow
            // 
            resources.ApplyResources(this.cbSigLow, "cbSigLow");
            this.cbSigLow.Name = "cbSigLow";
            this.cbSigLow.UseVisualStyleBackColor = true;
            // 
            // cbSigMedium
            // 
            resources.ApplyResources(this.cbSigMedium, "cbSigMedium");
            this.cbSigMedium.Name = "cbSigMedium";
            this.cbSigMedium.UseVisualStyleBackColor = true;
            // 
            // cbSigHigh
            // 
            resources.ApplyResources(this.cbSigHigh, "cbSigHigh");
            this.cbSigHigh.Name = "cbSigHigh";
            this.cbSigHigh.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cbAno_Very_Small_TCP_Segment_attack);
            this.groupBox1.Controls.Add(this.cbAno_MIME_Overflow_attack);
            this.groupBox1.Controls.Add(this.cbAno_SPAM_mail_attack);
            this.groupBox1.Controls.Add(this.cbAno_URL_Overflow_attack);
            this.groupBox1.Controls.Add(this.cbAno_Winnuke_attack);
            this.groupBox1.Controls.Add(this.cbAno_Snork_attack);
            this.groupBox1.Controls.Add(this.cbAno_FTP_Bounce_attack);
            this.groupBox1.Controls.Add(this.cbAno_Fraggle_attack);
            this.groupBox1.Controls.Add(this.cbAno_Unrequested_ICMP_Echo_Reply_attack);
            this.groupBox1.Controls.Add(this.cbAno_Smurf_attack);
            this.groupBox1.Controls.Add(this.cbAno_Land_attack);
            this.groupBox1.Controls.Add(this.cbAno_IP_Spoofing_attack);
            this.groupBox1.Controls.Add(this.cbAno_Ping_of_Death_attack);
            this.groupBox1.Controls.Add(this.cbAno_Large_ICMP_attack);
            this.groupBox1.Controls.Add(this.cbAno_Overlapped_Fragment_attack);
            this.groupBox1.Controls.Add(this.cbAno_Empty_Fragment_attack);
            this.groupBox1.Controls.Add(this.cbAno_Fragmented_IGMP_attack);
            this.groupBox1.Controls.Add(this.cbAno_Fragmented_ICMP_attack);
            this.groupBox1.Controls.Add(this.cbAno_Too_Many_IP_Fragment_attack);
            this.groupBox1.Controls.Add(this.cbAno_Very_Small_IP_Fragment_attack);
            this.groupBox1.Controls.Add(this.cbAno_UDP_Bomb_attack);
            this.groupBox1.Controls.Add(this.cbAno_UDP_Flood_attack);
            this.groupBox1.Controls.Add(this.cbAno_ICMP_Flood_attack);
            this.groupBox1.Controls.Add(this.cbAno_SYN_Flood_attack);
            this.groupBox1.Controls.Add(this.cbAno_Host_scanning);
            this.groupBox1.Controls.Add(this.cbAno_UDP_port_scanning);
            this.groupBox1.Controls.Add(this.cbAno_TCP_port_scanning);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbAno_Very_Small_TCP_Segment_attack
            // 
            resources.ApplyResources(this.cbAno_Very_Small_TCP_Segment_attack, "cbAno_Very_Small_TCP_Segment_attack");
            this.cbAno_Very_Small_TCP_Segment_attack.Name = "cbAno_Very_Small_TCP_Segment_attack";
            this.cbAno_Very_Small_TCP_Segment_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_MIME_Overflow_attack
            // 
            resources.ApplyResources(this.cbAno_MIME_Overflow_attack, "cbAno_MIME_Overflow_attack");
            this.cbAno_MIME_Overflow_attack.Name = "cbAno_MIME_Overflow_attack";
            this.cbAno_MIME_Overflow_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_SPAM_mail_attack
            // 
            resources.ApplyResources(this.cbAno_SPAM_mail_attack, "cbAno_SPAM_mail_attack");
            this.cbAno_SPAM_mail_attack.Name = "cbAno_SPAM_mail_attack";
            this.cbAno_SPAM_mail_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_URL_Overflow_attack
            // 
            resources.ApplyResources(this.cbAno_URL_Overflow_attack, "cbAno_URL_Overflow_attack");
            this.cbAno_URL_Overflow_attack.Name = "cbAno_URL_Overflow_attack";
            this.cbAno_URL_Overflow_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Winnuke_attack
            // 
            resources.ApplyResources(this.cbAno_Winnuke_attack, "cbAno_Winnuke_attack");
            this.cbAno_Winnuke_attack.Name = "cbAno_Winnuke_attack";
            this.cbAno_Winnuke_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Snork_attack
            // 
            resources.ApplyResources(this.cbAno_Snork_attack, "cbAno_Snork_attack");
            this.cbAno_Snork_attack.Name = "cbAno_Snork_attack";
            this.cbAno_Snork_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_FTP_Bounce_attack
            // 
            resources.ApplyResources(this.cbAno_FTP_Bounce_attack, "cbAno_FTP_Bounce_attack");
            this.cbAno_FTP_Bounce_attack.Name = "cbAno_FTP_Bounce_attack";
            this.cbAno_FTP_Bounce_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Fraggle_attack
            // 
            resources.ApplyResources(this.cbAno_Fraggle_attack, "cbAno_Fraggle_attack");
            this.cbAno_Fraggle_attack.Name = "cbAno_Fraggle_attack";
            this.cbAno_Fraggle_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Unrequested_ICMP_Echo_Reply_attack
            // 
            resources.ApplyResources(this.cbAno_Unrequested_ICMP_Echo_Reply_attack, "cbAno_Unrequested_ICMP_Echo_Reply_attack");
            this.cbAno_Unrequested_ICMP_Echo_Reply_attack.Name = "cbAno_Unrequested_ICMP_Echo_Reply_attack";
            this.cbAno_Unrequested_ICMP_Echo_Reply_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Smurf_attack
            // 
            resources.ApplyResources(this.cbAno_Smurf_attack, "cbAno_Smurf_attack");
            this.cbAno_Smurf_attack.Name = "cbAno_Smurf_attack";
            this.cbAno_Smurf_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Land_attack
            // 
            resources.ApplyResources(this.cbAno_Land_attack, "cbAno_Land_attack");
            this.cbAno_Land_attack.Name = "cbAno_Land_attack";
            this.cbAno_Land_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_IP_Spoofing_attack
            // 
            resources.ApplyResources(this.cbAno_IP_Spoofing_attack, "cbAno_IP_Spoofing_attack");
            this.cbAno_IP_Spoofing_attack.Name = "cbAno_IP_Spoofing_attack";
            this.cbAno_IP_Spoofing_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Ping_of_Death_attack
            // 
            resources.ApplyResources(this.cbAno_Ping_of_Death_attack, "cbAno_Ping_of_Death_attack");
            this.cbAno_Ping_of_Death_attack.Name = "cbAno_Ping_of_Death_attack";
            this.cbAno_Ping_of_Death_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Large_ICMP_attack
            // 
            resources.ApplyResources(this.cbAno_Large_ICMP_attack, "cbAno_Large_ICMP_attack");
            this.cbAno_Large_ICMP_attack.Name = "cbAno_Large_ICMP_attack";
            this.cbAno_Large_ICMP_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Overlapped_Fragment_attack
            // 
            resources.ApplyResources(this.cbAno_Overlapped_Fragment_attack, "cbAno_Overlapped_Fragment_attack");
            this.cbAno_Overlapped_Fragment_attack.Name = "cbAno_Overlapped_Fragment_attack";
            this.cbAno_Overlapped_Fragment_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Empty_Fragment_attack
            // 
            resources.ApplyResources(this.cbAno_Empty_Fragment_attack, "cbAno_Empty_Fragment_attack");
            this.cbAno_Empty_Fragment_attack.Name = "cbAno_Empty_Fragment_attack";
            this.cbAno_Empty_Fragment_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Fragmented_IGMP_attack
            // 
            resources.ApplyResources(this.cbAno_Fragmented_IGMP_attack, "cbAno_Fragmented_IGMP_attack");
            this.cbAno_Fragmented_IGMP_attack.Name = "cbAno_Fragmented_IGMP_attack";
            this.cbAno_Fragmented_IGMP_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Fragmented_ICMP_attack
            // 
            resources.ApplyResources(this.cbAno_Fragmented_ICMP_attack, "cbAno_Fragmented_ICMP_attack");
            this.cbAno_Fragmented_ICMP_attack.Name = "cbAno_Fragmented_ICMP_attack";
            this.cbAno_Fragmented_ICMP_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Too_Many_IP_Fragment_attack
            // 
            resources.ApplyResources(this.cbAno_Too_Many_IP_Fragment_attack, "cbAno_Too_Many_IP_Fragment_attack");
            this.cbAno_Too_Many_IP_Fragment_attack.Name = "cbAno_Too_Many_IP_Fragment_attack";
            this.cbAno_Too_Many_IP_Fragment_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Very_Small_IP_Fragment_attack
            // 
            resources.ApplyResources(this.cbAno_Very_Small_IP_Fragment_attack, "cbAno_Very_Small_IP_Fragment_attack");
            this.cbAno_Very_Small_IP_Fragment_attack.Name = "cbAno_Very_Small_IP_Fragment_attack";
            this.cbAno_Very_Small_IP_Fragment_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_UDP_Bomb_attack
            // 
            resources.ApplyResources(this.cbAno_UDP_Bomb_attack, "cbAno_UDP_Bomb_attack");
            this.cbAno_UDP_Bomb_attack.Name = "cbAno_UDP_Bomb_attack";
            this.cbAno_UDP_Bomb_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_UDP_Flood_attack
            // 
            resources.ApplyResources(this.cbAno_UDP_Flood_attack, "cbAno_UDP_Flood_attack");
            this.cbAno_UDP_Flood_attack.Name = "cbAno_UDP_Flood_attack";
            this.cbAno_UDP_Flood_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_ICMP_Flood_attack
            // 
            resources.ApplyResources(this.cbAno_ICMP_Flood_attack, "cbAno_ICMP_Flood_attack");
            this.cbAno_ICMP_Flood_attack.Name = "cbAno_ICMP_Flood_attack";
            this.cbAno_ICMP_Flood_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_SYN_Flood_attack
            // 
            resources.ApplyResources(this.cbAno_SYN_Flood_attack, "cbAno_SYN_Flood_attack");
            this.cbAno_SYN_Flood_attack.Name = "cbAno_SYN_Flood_attack";
            this.cbAno_SYN_Flood_attack.UseVisualStyleBackColor = true;
            // 
            // cbAno_Host_scanning
            // 
            resources.ApplyResources(this.cbAno_Host_scanning, "cbAno_Host_scanning");
            this.cbAno_Host_scanning.Name = "cbAno_Host_scanning";
            this.cbAno_Host_scanning.UseVisualStyleBackColor = true;
            // 
            // cbAno_UDP_port_scanning
            // 
            resources.ApplyResources(this.cbAno_UDP_port_scanning, "cbAno_UDP_port_scanning");
            this.cbAno_UDP_port_scanning.Name = "cbAno_UDP_port_scanning";
            this.cbAno_UDP_port_scanning.UseVisualStyleBackColor = true;
            // 
            // cbAno_TCP_port_scanning
            // 
            resources.ApplyResources(this.cbAno_TCP_port_scanning, "cbAno_TCP_port_scanning");
            this.cbAno_TCP_port_scanning.Name = "cbAno_TCP_port_scanning";
            this.cbAno_TCP_port_scanning.UseVisualStyleBackColor = true;
            // 
            // UCWatchAttackIPCOM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBoxFilter);
            this.Name = "UCWatchAttackIPCOM";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ComboBox comboBoxAddPosition;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbAno_TCP_port_scanning;
        private System.Windows.Forms.CheckBox cbAno_Too_Many_IP_Fragment_attack;
        private System.Windows.Forms.CheckBox cbAno_Very_Small_IP_Fragment_attack;
        private System.Windows.Forms.CheckBox cbAno_UDP_Bomb_attack;
        private System.Windows.Forms.CheckBox cbAno_UDP_Flood_attack;
        private System.Windows.Forms.CheckBox cbAno_ICMP_Flood_attack;
        private System.Windows.Forms.CheckBox cbAno_SYN_Flood_attack;
        private System.Windows.Forms.CheckBox cbAno_Host_scanning;
        private System.Windows.Forms.CheckBox cbAno_UDP_port_scanning;
        private System.Windows.Forms.CheckBox cbAno_Smurf_attack;
        private System.Windows.Forms.CheckBox cbAno_Land_attack;
        private System.Windows.Forms.CheckBox cbAno_IP_Spoofing_attack;
        private System.Windows.Forms.CheckBox cbAno_Ping_of_Death_attack;
        private System.Windows.Forms.CheckBox cbAno_Large_ICMP_attack;
        private System.Windows.Forms.CheckBox cbAno_Overlapped_Fragment_attack;
        private System.Windows.Forms.CheckBox cbAno_Empty_Fragment_attack;
        private System.Windows.Forms.CheckBox cbAno_Fragmented_IGMP_attack;
        private System.Windows.Forms.CheckBox cbAno_Fragmented_ICMP_attack;
        private System.Windows.Forms.CheckBox cbAno_Very_Small_TCP_Segment_attack;
        private System.Windows.Forms.CheckBox cbAno_MIME_Overflow_attack;
        private System.Windows.Forms.CheckBox cbAno_SPAM_mail_attack;
        private System.Windows.Forms.CheckBox cbAno_URL_Overflow_attack;
        private System.Windows.Forms.CheckBox cbAno_Winnuke_attack;
        private System.Windows.Forms.CheckBox cbAno_Snork_attack;
        private System.Windows.Forms.CheckBox cbAno_FTP_Bounce_attack;
        private System.Windows.Forms.CheckBox cbAno_Fraggle_attack;
        private System.Windows.Forms.CheckBox cbAno_Unrequested_ICMP_Echo_Reply_attack;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbSigNone;
        private System.Windows.Forms.CheckBox cbSigLow;
        private System.Windows.Forms.CheckBox cbSigMedium;
        private System.Windows.Forms.CheckBox cbSigHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAttack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNotify;
    }
}
