using SytaZo.FIREWALLstaff.fstaff_util;
namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UCReportItemNormal : UserControl
    {
        // 表示対象Listview
        private ListView currentListView;

        private int currentListViewSelectedIndex;

        private IContainer components;

        // コントロールデータ
        public FirewallData firewallData;

        // チェックボックスの対象
        private List<FstaffGui.REPORT_TITLE_OMIT> dailyNormalIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();
        private ReportStateData currentReportStateData;
        public OptionData optionData;

        public UCReportItemNormal(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;
            InitializeComponent();

            this.InitializeComponent2();
        }

        // コンストラクタの続き
        private void InitializeComponent2()
        {
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.Cisco:
                    //ルールセットは表示しない
                case FstaffCommon.FW_TYPE.SonicWALL:
                    groupBoxRule.Visible = false;
                    break;
                default:
                    break;
            }

            numericUpDownTopOne.Maximum = optionData.reportItemCount;
            numericUpDownTopAll.Maximum = optionData.reportItemCount;
        }

        // データ保存
        public bool saveData(FirewallData fd)
        {
            var ret = true;

            var errMsg = new FstaffErrMsg();
            var dc = new DataCheck();
            // 文字数チェック
            ret &= dc.checkMinMaxStrings(textBoxWebRep.Text, "Web - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);
            ret &= dc.checkMinMaxStrings(textBoxFTPRep.Text, "FTP - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);
            ret &= dc.checkMinMaxStrings(textBoxMailRep.Text, FstaffMLStatic.MW.WORD_MAIL + " - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);
            ret &= dc.checkMinMaxStrings(textBoxTELNETRep.Text, "Telnet - " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);

            if (!ret)
            {
                var fe = new FormError(dc.getErrMsgList());
                fe.ShowDialog();
                return false;
            }
            fd.ucReportGeneralData.pgWeb.Clear();
            for (var i = 0; i < textBoxWeb.Lines.Length; i++)
            {
                var s = textBoxWeb.Lines[i].Trim();
                if (s != null &&
                    s.Length != 0)
                {
                    fd.ucReportGeneralData.pgWeb.Add(s);
                }
            }
            fd.ucReportGeneralData.pgMail.Clear();
            for (var i = 0; i < textBoxMail.Lines.Length; i++)
            {
                var s = textBoxMail.Lines[i].Trim();
                if (s != null &&
                    s.Length != 0)
                {
                    fd.ucReportGeneralData.pgMail.Add(s);
                }
            }
            fd.ucReportGeneralData.pgFtp.Clear();
            for (var i = 0; i < textBoxFTP.Lines.Length; i++)
            {
                var s = textBoxFTP.Lines[i].Trim();
                if (s != null &&
                    s.Length != 0)
                {
                    fd.ucReportGeneralData.pgFtp.Add(s);
                }
            }
            fd.ucReportGeneralData.pgTelnet.Clear();
            for (var i = 0; i < textBoxTELNET.Lines.Length; i++)
            {
                var s = textBoxTELNET.Lines[i].Trim();
                if (s != null &&
                    s.Length != 0)
                {
                    fd.ucReportGeneralData.pgTelnet.Add(s);
                }
            }
            fd.ucReportGeneralData.pgWebRep = textBoxWebRep.Text;
            fd.ucReportGeneralData.pgFtpRep = textBoxFTPRep.Text;
            fd.ucReportGeneralData.pgMailRep = textBoxMailRep.Text;
            fd.ucReportGeneralData.pgTelnetRep = textBoxTELNETRep.Text;
            fd.ucReportItemNormalData.cbPrg_Src = cbPrg_Src.Checked;
            fd.ucReportItemNormalData.cbPrg_SrcDst = cbPrg_SrcDst.Checked;
            fd.ucReportItemNormalData.cbPrg_Dst = cbPrg_Dst.Checked;
            fd.ucReportItemNormalData.cbPrg_DstSrc = cbPrg_DstSrc.Checked;
            fd.ucReportItemNormalData.cbPrg_Cnt = cbPrg_Cnt.Checked;
            fd.ucReportItemNormalData.cbPrg_Bnd = cbPrg_Bnd.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_Prt = cbAlwPrt_Prt.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_PrtSrc = cbAlwPrt_PrtSrc.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_SrcPrt = cbAlwPrt_SrcPrt.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_PrtDst = cbAlwPrt_PrtDst.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_DstPrt = cbAlwPrt_DstPrt.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_Cnt = cbAlwPrt_Cnt.Checked;
            fd.ucReportItemNormalData.cbAlwPrt_Bnd = cbAlwPrt_Bnd.Checked;
            fd.ucReportItemNormalData.cbAlwRule_Rule = cbAlwRule_Rule.Checked;
            fd.ucReportItemNormalData.cbAlwRule_RuleSrc = cbAlwRule_RuleSrc.Checked;
            fd.ucReportItemNormalData.cbAlwRule_RuleDst = cbAlwRule_RuleDst.Checked;

            for (var i = 0; i < listViewDailyNormal.Items.Count; i++)
            {
                var lvi = listViewDailyNormal.Items[i];
                var ri = dailyNormalIndexList[i];
                var rd = firewallData.ucReportItemData.getReportItemData(ri);
                rd.isValid = lvi.Checked;
                // DefaultTopは初期から変更不可だったため、何もしない
                if (rd.top != 0)
                {
                    int top;
                    int.TryParse(lvi.SubItems[1].Text, out top);
                    rd.top = top;
                }
                fd.ucReportItemData.setReportItemData(ri, rd);
            }
            fd.ucReportItemData.setReportItemList(fd);
            return ret;
        }

        //
        // private メソッド
        //
        private void UCReportItemNormalLoad()
        {
            UCReportItemNormalLoad(false);
        }

        private void UCReportItemNormalLoad(bool isCallFromDefault)
        {
            if (!isCallFromDefault)
            {
                //一般設定
                textBoxWeb.Text = FstaffUtil.listToString(firewallData.ucReportGeneralData.pgWeb, "\r\n");
                textBoxMail.Text = FstaffUtil.listToString(firewallData.ucReportGeneralData.pgMail, "\r\n");
                textBoxFTP.Text = FstaffUtil.listToString(firewallData.ucReportGeneralData.pgFtp, "\r\n");
                textBoxTELNET.Text = FstaffUtil.listToString(firewallData.ucReportGeneralData.pgTelnet, "\r\n");
                textBoxWebRep.Text = firewallData.ucReportGeneralData.pgWebRep;
                textBoxFTPRep.Text = firewallData.ucReportGeneralData.pgFtpRep;
                textBoxMailRep.Text = firewallData.ucReportGeneralData.pgMailRep;
                textBoxTELNETRep.Text = firewallData.ucReportGeneralData.pgTelnetRep;
            }

            //形式
            cbPrg_Src.Checked = firewallData.ucReportItemNormalData.cbPrg_Src;
            cbPrg_SrcDst.Checked = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
            cbPrg_Dst.Checked = firewallData.ucReportItemNormalData.cbPrg_Dst;
            cbPrg_DstSrc.Checked = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
            cbPrg_Cnt.Checked = firewallData.ucReportItemNormalData.cbPrg_Cnt;
            cbPrg_Bnd.Checked = firewallData.ucReportItemNormalData.cbPrg_Bnd;

            //許可接続の表示項目：プロトコル：
            cbAlwPrt_Prt.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_Prt;
            cbAlwPrt_PrtSrc.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_PrtSrc;
            cbAlwPrt_SrcPrt.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_SrcPrt;
            cbAlwPrt_PrtDst.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_PrtDst;
            cbAlwPrt_DstPrt.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_DstPrt;
            cbAlwPrt_Cnt.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_Cnt;
            cbAlwPrt_Bnd.Checked = firewallData.ucReportItemNormalData.cbAlwPrt_Bnd;

            cbAlwRule_Rule.Checked = firewallData.ucReportItemNormalData.cbAlwRule_Rule;
            cbAlwRule_RuleSrc.Checked = firewallData.ucReportItemNormalData.cbAlwRule_RuleSrc;
            cbAlwRule_RuleDst.Checked = firewallData.ucReportItemNormalData.cbAlwRule_RuleDst;

            // リストビュー
            {
                firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
                // データ取得。
                var list = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DailyOperation);   //リストビューのデータとしては、日報だけが存在している

                // ゾーン間通信対象外（ZoneBetの初期値ON）のデータの場合は表示しない。
                var bFlag = FstaffCommon.getSysZoneBetFlag();
                for (var i = 0; i < list.Count; i++)
                {
                    var rd = list[i];
                    if (!bFlag)
                    {
                        if (FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), rd.title), 0, "ExtExt|ExtDmz|ExtInt|DmzExt|DmzDmz|DmzInt|IntExt|IntDmz|IntInt"))
                        {
                            continue;
                        }
                    }
                    if (!optionData.isVpn)
                    {
                        if (FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), rd.title), 0, "Vpn"))
                            continue;
                    }
                    var lvi = new ListViewItem(FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int) rd.title]), 0);
                    lvi.Checked = rd.isValid;
                    if (rd.top != 0)
                    {
                        lvi.SubItems.Add(rd.top.ToString());
                    }
                    listViewDailyNormal.Items.Add(lvi);

                    dailyNormalIndexList.Add(rd.title);
                }
            }
        }

        private void listviewChanged()
        {
            // 現在選択中ListView
            currentListView = listViewDailyNormal;

            // 選択行
            var selRows = currentListView.SelectedItems;
            if (selRows.Count == 0)
                return;

            var lvi = selRows[0];
            currentListViewSelectedIndex = lvi.Index; // リストの行

            // 現在チェック状態
            if (currentListView.Equals(listViewDailyNormal))
            {
                currentReportStateData = firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[currentListViewSelectedIndex]);
            }
        }

        private void buttonSetTopClick()
        {
            // 設定するトップN件
            var top = (int) numericUpDownTopOne.Value;
            if (currentReportStateData != null)
                if (currentReportStateData.top != 0)
                    currentListView.Items[currentListViewSelectedIndex].SubItems[1].Text = top.ToString();
        }

        private void buttonSetAllClick()
        {
            // 設定するトップN件
            var top = (int) numericUpDownTopAll.Value;
            for (var i = 0; i < listViewDailyNormal.Items.Count; i++)
            {
                var lvi = listViewDailyNormal.Items[i];
                var rd = firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[i]);
                if (rd.top != 0)
                    lvi.SubItems[1].Text = top.ToString();
            }
        }

        private void checkBoxDmzCheckedChanged(bool p)
        {
            for (var i = 1; i < listViewDailyNormal.Items.Count; i++)
            {
                firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[i]);
                var lvi = listViewDailyNormal.Items[i];
                if (FstaffGui.isDmz(lvi.Text))
                    lvi.Checked = p;
            }
        }

        private void checkBoxAllCheckedChanged(bool p)
        {
            for (var i = 0; i < listViewDailyNormal.Items.Count; i++)
            {
                listViewDailyNormal.Items[i].Checked = p;
            }
        }

        private void buttonDefaultClick()
        {
            var frmConfirm = new FormConfirm();
            if (frmConfirm.ShowDialog() != DialogResult.Yes)
                return;
            var ucRID = new UCReportItemData();

            ucRID.setDefaultReportItemList(firewallData.fwType);
            ucRID.makeReportItemDict(firewallData.fwType);
            ucRID.setReportItemList(firewallData);

            var list = ucRID.getReportItemList(FstaffGui.REPORT_TYPE.DailyOperation); //リストビューのデータとしては、日報だけ

            for (var i = 0; i < list.Count; i++)
            {
                var rd = list[i];
                firewallData.ucReportItemData.setReportItemData(rd.title, rd);
            }

            listViewDailyNormal.Items.Clear();
            dailyNormalIndexList.Clear();
            firewallData.ucReportItemData.setReportItemList(firewallData);


            firewallData.ucReportItemNormalData.setDefaultCheckBoxOnly();
            UCReportItemNormalLoad(true);
        }

        private void buttonOtherConnectionClick()
        {
            //ここではFormOptionなのでtypeをOptionに変更

            var foc = new FormOtherConnection(firewallData, FstaffGui.OTHER_CONNECTION_TYPE.NorCon, optionData);
            foc.ShowDialog();
        }

        //日報・(週・月報)・計・サマリ設定


        private void buttonSumSetClick()
        {
            var foc = new FormSummarySetNor(firewallData, optionData);
            foc.ShowDialog();
        }

        private void UCReportItemNormal_Load(object sender, EventArgs e)
        {
            UCReportItemNormalLoad();
        }

        private void listViewDailyNormal_SelectedIndexChanged(object sender, EventArgs e)
        {
            listviewChanged();
        }

        private void buttonSetTop_Click(object sender, EventArgs e)
        {
            buttonSetTopClick();
        }

        private void checkBoxDmz_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxDmzCheckedChanged(checkBoxDmz.Checked);
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxAllCheckedChanged(checkBoxAll.Checked);
        }

        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            buttonSetAllClick();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            buttonDefaultClick();
        }

        private void buttonOtherConnection_Click(object sender, EventArgs e)
        {
            buttonOtherConnectionClick();
        }

        private void buttonSumSet_Click(object sender, EventArgs e)
        {
            buttonSumSetClick();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            var frmReportChart = new FormSetReportChartTypeNormal(firewallData, optionData);
            frmReportChart.ShowDialog();
        }

        private void textBoxWeb_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBoxWeb);
        }

        private void textBoxFTP_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBoxFTP);
        }

        private void textBoxMail_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBoxMail);
        }

        private void textBoxTELNET_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBoxTELNET);
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemNormal));
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbAlwPrt_Prt = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_PrtSrc = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_DstPrt = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_SrcPrt = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_PrtDst = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbAlwPrt_Bnd = new System.Windows.Forms.CheckBox();
            this.cbAlwPrt_Cnt = new System.Windows.Forms.CheckBox();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.cbAlwRule_Rule = new System.Windows.Forms.CheckBox();
            this.cbAlwRule_RuleDst = new System.Windows.Forms.CheckBox();
            this.cbAlwRule_RuleSrc = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSetAll = new System.Windows.Forms.Button();
            this.checkBoxDmz = new System.Windows.Forms.CheckBox();
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.numericUpDownTopAll = new System.Windows.Forms.NumericUpDown();
            this.listViewDailyNormal = new System.Windows.Forms.ListView();
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSetTop = new System.Windows.Forms.Button();
            this.numericUpDownTopOne = new System.Windows.Forms.NumericUpDown();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbPrg_Src = new System.Windows.Forms.CheckBox();
            this.cbPrg_SrcDst = new System.Windows.Forms.CheckBox();
            this.cbPrg_DstSrc = new System.Windows.Forms.CheckBox();
            this.cbPrg_Dst = new System.Windows.Forms.CheckBox();
            this.buttonOtherConnection = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.cbPrg_Bnd = new System.Windows.Forms.CheckBox();
            this.cbPrg_Cnt = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBoxDispItem = new System.Windows.Forms.GroupBox();
            this.groupBoxPg = new System.Windows.Forms.GroupBox();
            this.textBoxTELNETRep = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxTELNET = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxMailRep = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxMail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFTPRep = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxFTP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxWebRep = new System.Windows.Forms.TextBox();
            this.textBoxWeb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonGraphSet = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBoxDispItem.SuspendLayout();
            this.groupBoxPg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cbAlwPrt_Prt);
            this.groupBox11.Controls.Add(this.cbAlwPrt_PrtSrc);
            this.groupBox11.Controls.Add(this.cbAlwPrt_DstPrt);
            this.groupBox11.Controls.Add(this.cbAlwPrt_SrcPrt);
            this.groupBox11.Controls.Add(this.cbAlwPrt_PrtDst);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // cbAlwPrt_Prt
            // 
            resources.ApplyResources(this.cbAlwPrt_Prt, "cbAlwPrt_Prt");
            this.cbAlwPrt_Prt.Name = "cbAlwPrt_Prt";
            this.cbAlwPrt_Prt.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_PrtSrc
            // 
            resources.ApplyResources(this.cbAlwPrt_PrtSrc, "cbAlwPrt_PrtSrc");
            this.cbAlwPrt_PrtSrc.Name = "cbAlwPrt_PrtSrc";
            this.cbAlwPrt_PrtSrc.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_DstPrt
            // 
            resources.ApplyResources(this.cbAlwPrt_DstPrt, "cbAlwPrt_DstPrt");
            this.cbAlwPrt_DstPrt.Name = "cbAlwPrt_DstPrt";
            this.cbAlwPrt_DstPrt.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_SrcPrt
            // 
            resources.ApplyResources(this.cbAlwPrt_SrcPrt, "cbAlwPrt_SrcPrt");
            this.cbAlwPrt_SrcPrt.Name = "cbAlwPrt_SrcPrt";
            this.cbAlwPrt_SrcPrt.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_PrtDst
            // 
            resources.ApplyResources(this.cbAlwPrt_PrtDst, "cbAlwPrt_PrtDst");
            this.cbAlwPrt_PrtDst.Name = "cbAlwPrt_PrtDst";
            this.cbAlwPrt_PrtDst.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbAlwPrt_Bnd);
            this.groupBox5.Controls.Add(this.cbAlwPrt_Cnt);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cbAlwPrt_Bnd
            // 
            resources.ApplyResources(this.cbAlwPrt_Bnd, "cbAlwPrt_Bnd");
            this.cbAlwPrt_Bnd.Name = "cbAlwPrt_Bnd";
            this.cbAlwPrt_Bnd.UseVisualStyleBackColor = true;
            // 
            // cbAlwPrt_Cnt
            // 
            resources.ApplyResources(this.cbAlwPrt_Cnt, "cbAlwPrt_Cnt");
            this.cbAlwPrt_Cnt.Checked = true;
            this.cbAlwPrt_Cnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlwPrt_Cnt.Name = "cbAlwPrt_Cnt";
            this.cbAlwPrt_Cnt.UseVisualStyleBackColor = true;
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.cbAlwRule_Rule);
            this.groupBoxRule.Controls.Add(this.cbAlwRule_RuleDst);
            this.groupBoxRule.Controls.Add(this.cbAlwRule_RuleSrc);
            resources.ApplyResources(this.groupBoxRule, "groupBoxRule");
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.TabStop = false;
            // 
            // cbAlwRule_Rule
            // 
            resources.ApplyResources(this.cbAlwRule_Rule, "cbAlwRule_Rule");
            this.cbAlwRule_Rule.Name = "cbAlwRule_Rule";
            this.cbAlwRule_Rule.UseVisualStyleBackColor = true;
            // 
            // cbAlwRule_RuleDst
            // 
            resources.ApplyResources(this.cbAlwRule_RuleDst, "cbAlwRule_RuleDst");
            this.cbAlwRule_RuleDst.Name = "cbAlwRule_RuleDst";
            this.cbAlwRule_RuleDst.UseVisualStyleBackColor = true;
            // 
            // cbAlwRule_RuleSrc
            // 
            resources.ApplyResources(this.cbAlwRule_RuleSrc, "cbAlwRule_RuleSrc");
            this.cbAlwRule_RuleSrc.Name = "cbAlwRule_RuleSrc";
            this.cbAlwRule_RuleSrc.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.listViewDailyNormal);
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSetAll);
            this.groupBox3.Controls.Add(this.checkBoxDmz);
            this.groupBox3.Controls.Add(this.checkBoxAll);
            this.groupBox3.Controls.Add(this.numericUpDownTopAll);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // buttonSetAll
            // 
            resources.ApplyResources(this.buttonSetAll, "buttonSetAll");
            this.buttonSetAll.Name = "buttonSetAll";
            this.buttonSetAll.UseVisualStyleBackColor = true;
            this.buttonSetAll.Click += new System.EventHandler(this.buttonSetAll_Click);
            // 
            // checkBoxDmz
            // 
            resources.ApplyResources(this.checkBoxDmz, "checkBoxDmz");
            this.checkBoxDmz.Name = "checkBoxDmz";
            this.checkBoxDmz.UseVisualStyleBackColor = true;
            this.checkBoxDmz.CheckedChanged += new System.EventHandler(this.checkBoxDmz_CheckedChanged);
            // 
            // checkBoxAll
            // 
            resources.ApplyResources(this.checkBoxAll, "checkBoxAll");
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // numericUpDownTopAll
            // 
            resources.ApplyResources(this.numericUpDownTopAll, "numericUpDownTopAll");
            this.numericUpDownTopAll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTopAll.Name = "numericUpDownTopAll";
            this.numericUpDownTopAll.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // listViewDailyNormal
            // 
            this.listViewDailyNormal.CheckBoxes = true;
            this.listViewDailyNormal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21});
            this.listViewDailyNormal.FullRowSelect = true;
            this.listViewDailyNormal.HideSelection = false;
            resources.ApplyResources(this.listViewDailyNormal, "listViewDailyNormal");
            this.listViewDailyNormal.MultiSelect = false;
            this.listViewDailyNormal.Name = "listViewDailyNormal";
            this.listViewDailyNormal.UseCompatibleStateImageBehavior = false;
            this.listViewDailyNormal.View = System.Windows.Forms.View.Details;
            this.listViewDailyNormal.SelectedIndexChanged += new System.EventHandler(this.listViewDailyNormal_SelectedIndexChanged);
            // 
            // columnHeader20
            // 
            resources.ApplyResources(this.columnHeader20, "columnHeader20");
            // 
            // columnHeader21
            // 
            resources.ApplyResources(this.columnHeader21, "columnHeader21");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSetTop);
            this.groupBox2.Controls.Add(this.numericUpDownTopOne);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // buttonSetTop
            // 
            resources.ApplyResources(this.buttonSetTop, "buttonSetTop");
            this.buttonSetTop.Name = "buttonSetTop";
            this.buttonSetTop.UseVisualStyleBackColor = true;
            this.buttonSetTop.Click += new System.EventHandler(this.buttonSetTop_Click);
            // 
            // numericUpDownTopOne
            // 
            resources.ApplyResources(this.numericUpDownTopOne, "numericUpDownTopOne");
            this.numericUpDownTopOne.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTopOne.Name = "numericUpDownTopOne";
            this.numericUpDownTopOne.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonDefault
            // 
            resources.ApplyResources(this.buttonDefault, "buttonDefault");
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.groupBox8);
            this.groupBox22.Controls.Add(this.buttonOtherConnection);
            this.groupBox22.Controls.Add(this.groupBox23);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbPrg_Src);
            this.groupBox8.Controls.Add(this.cbPrg_SrcDst);
            this.groupBox8.Controls.Add(this.cbPrg_DstSrc);
            this.groupBox8.Controls.Add(this.cbPrg_Dst);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // cbPrg_Src
            // 
            resources.ApplyResources(this.cbPrg_Src, "cbPrg_Src");
            this.cbPrg_Src.Name = "cbPrg_Src";
            this.cbPrg_Src.UseVisualStyleBackColor = true;
            // 
            // cbPrg_SrcDst
            // 
            resources.ApplyResources(this.cbPrg_SrcDst, "cbPrg_SrcDst");
            this.cbPrg_SrcDst.Name = "cbPrg_SrcDst";
            this.cbPrg_SrcDst.UseVisualStyleBackColor = true;
            // 
            // cbPrg_DstSrc
            // 
            resources.ApplyResources(this.cbPrg_DstSrc, "cbPrg_DstSrc");
            this.cbPrg_DstSrc.Name = "cbPrg_DstSrc";
            this.cbPrg_DstSrc.UseVisualStyleBackColor = true;
            // 
            // cbPrg_Dst
            // 
            resources.ApplyResources(this.cbPrg_Dst, "cbPrg_Dst");
            this.cbPrg_Dst.Name = "cbPrg_Dst";
            this.cbPrg_Dst.UseVisualStyleBackColor = true;
            // 
            // buttonOtherConnection
            // 
            resources.ApplyResources(this.buttonOtherConnection, "buttonOtherConnection");
            this.buttonOtherConnection.Name = "buttonOtherConnection";
            this.buttonOtherConnection.UseVisualStyleBackColor = true;
            this.buttonOtherConnection.Click += new System.EventHandler(this.buttonOtherConnection_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.cbPrg_Bnd);
            this.groupBox23.Controls.Add(this.cbPrg_Cnt);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // cbPrg_Bnd
            // 
            resources.ApplyResources(this.cbPrg_Bnd, "cbPrg_Bnd");
            this.cbPrg_Bnd.Name = "cbPrg_Bnd";
            this.cbPrg_Bnd.UseVisualStyleBackColor = true;
            // 
            // cbPrg_Cnt
            // 
            resources.ApplyResources(this.cbPrg_Cnt, "cbPrg_Cnt");
            this.cbPrg_Cnt.Checked = true;
            this.cbPrg_Cnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrg_Cnt.Name = "cbPrg_Cnt";
            this.cbPrg_Cnt.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBoxDispItem);
            this.groupBox15.Controls.Add(this.buttonDefault);
            this.groupBox15.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // groupBoxDispItem
            // 
            this.groupBoxDispItem.Controls.Add(this.groupBoxPg);
            this.groupBoxDispItem.Controls.Add(this.buttonGraphSet);
            this.groupBoxDispItem.Controls.Add(this.button1);
            this.groupBoxDispItem.Controls.Add(this.groupBox22);
            this.groupBoxDispItem.Controls.Add(this.groupBox10);
            this.groupBoxDispItem.Controls.Add(this.groupBoxRule);
            resources.ApplyResources(this.groupBoxDispItem, "groupBoxDispItem");
            this.groupBoxDispItem.Name = "groupBoxDispItem";
            this.groupBoxDispItem.TabStop = false;
            // 
            // groupBoxPg
            // 
            this.groupBoxPg.Controls.Add(this.textBoxTELNETRep);
            this.groupBoxPg.Controls.Add(this.label32);
            this.groupBoxPg.Controls.Add(this.textBoxTELNET);
            this.groupBoxPg.Controls.Add(this.label13);
            this.groupBoxPg.Controls.Add(this.textBoxMailRep);
            this.groupBoxPg.Controls.Add(this.label31);
            this.groupBoxPg.Controls.Add(this.textBoxMail);
            this.groupBoxPg.Controls.Add(this.label11);
            this.groupBoxPg.Controls.Add(this.textBoxFTPRep);
            this.groupBoxPg.Controls.Add(this.label29);
            this.groupBoxPg.Controls.Add(this.textBoxFTP);
            this.groupBoxPg.Controls.Add(this.label12);
            this.groupBoxPg.Controls.Add(this.label28);
            this.groupBoxPg.Controls.Add(this.textBoxWebRep);
            this.groupBoxPg.Controls.Add(this.textBoxWeb);
            this.groupBoxPg.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBoxPg, "groupBoxPg");
            this.groupBoxPg.Name = "groupBoxPg";
            this.groupBoxPg.TabStop = false;
            // 
            // textBoxTELNETRep
            // 
            resources.ApplyResources(this.textBoxTELNETRep, "textBoxTELNETRep");
            this.textBoxTELNETRep.Name = "textBoxTELNETRep";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // textBoxTELNET
            // 
            resources.ApplyResources(this.textBoxTELNET, "textBoxTELNET");
            this.textBoxTELNET.Name = "textBoxTELNET";
            this.textBoxTELNET.TextChanged += new System.EventHandler(this.textBoxTELNET_TextChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // textBoxMailRep
            // 
            resources.ApplyResources(this.textBoxMailRep, "textBoxMailRep");
            this.textBoxMailRep.Name = "textBoxMailRep";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // textBoxMail
            // 
            resources.ApplyResources(this.textBoxMail, "textBoxMail");
            this.textBoxMail.Name = "textBoxMail";
            this.textBoxMail.TextChanged += new System.EventHandler(this.textBoxMail_TextChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textBoxFTPRep
            // 
            resources.ApplyResources(this.textBoxFTPRep, "textBoxFTPRep");
            this.textBoxFTPRep.Name = "textBoxFTPRep";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // textBoxFTP
            // 
            resources.ApplyResources(this.textBoxFTP, "textBoxFTP");
            this.textBoxFTP.Name = "textBoxFTP";
            this.textBoxFTP.TextChanged += new System.EventHandler(this.textBoxFTP_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // textBoxWebRep
            // 
            resources.ApplyResources(this.textBoxWebRep, "textBoxWebRep");
            this.textBoxWebRep.Name = "textBoxWebRep";
            // 
            // textBoxWeb
            // 
            resources.ApplyResources(this.textBoxWeb, "textBoxWeb");
            this.textBoxWeb.Name = "textBoxWeb";
            this.textBoxWeb.TextChanged += new System.EventHandler(this.textBoxWeb_TextChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // buttonGraphSet
            // 
            resources.ApplyResources(this.buttonGraphSet, "buttonGraphSet");
            this.buttonGraphSet.Name = "buttonGraphSet";
            this.buttonGraphSet.UseVisualStyleBackColor = true;
            this.buttonGraphSet.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonSumSet_Click);
            // 
            // UCReportItemNormal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox15);
            this.Name = "UCReportItemNormal";
            this.Load += new System.EventHandler(this.UCReportItemNormal_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBoxDispItem.ResumeLayout(false);
            this.groupBoxPg.ResumeLayout(false);
            this.groupBoxPg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private CheckBox cbAlwPrt_Prt;
        private CheckBox cbAlwPrt_PrtSrc;
        private CheckBox cbAlwPrt_DstPrt;
        private CheckBox cbAlwPrt_SrcPrt;
        private CheckBox cbAlwPrt_PrtDst;
        private GroupBox groupBox5;
        private GroupBox groupBoxRule;
        private CheckBox cbAlwRule_RuleDst;
        private CheckBox cbAlwRule_RuleSrc;
        private CheckBox cbAlwRule_Rule;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Button buttonDefault;
        private Button buttonSetAll;
        private CheckBox checkBoxDmz;
        private CheckBox checkBoxAll;
        private NumericUpDown numericUpDownTopAll;
        private ListView listViewDailyNormal;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private GroupBox groupBox2;
        private Button buttonSetTop;
        private NumericUpDown numericUpDownTopOne;
        private GroupBox groupBox22;
        private GroupBox groupBox23;
        private CheckBox cbPrg_DstSrc;
        private CheckBox cbPrg_Src;
        private CheckBox cbPrg_Dst;
        private CheckBox cbPrg_SrcDst;
        private Button buttonOtherConnection;
        private GroupBox groupBox15;
        private CheckBox cbPrg_Bnd;
        private CheckBox cbPrg_Cnt;
        private CheckBox cbAlwPrt_Bnd;
        private CheckBox cbAlwPrt_Cnt;
        private Button button1;
        private Button buttonGraphSet;
        private GroupBox groupBox8;
        private GroupBox groupBoxDispItem;
        private GroupBox groupBoxPg;
        private Label label28;
        private TextBox textBoxWebRep;
        private TextBox textBoxWeb;
        private Label label10;
        private TextBox textBoxFTPRep;
        private Label label29;
        private TextBox textBoxFTP;
        private Label label12;
        private TextBox textBoxMailRep;
        private Label label31;
        private TextBox textBoxMail;
        private Label label11;
        private TextBox textBoxTELNETRep;
        private Label label32;
        private TextBox textBoxTELNET;
        private Label label13;
    }
}
