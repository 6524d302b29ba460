/*
 * Lets the user choose which charts each section of a security report shows and whether each chart
 * is drawn as bars or as a pie, then writes those choices back into
 * firewallData.ucReportItemSecurityData. The main constructor stores the data, builds the designer
 * controls and runs InitializeComponent2. That method sets each Bar/Pie row's enabled state, locks
 * or hides some denied-connection boxes and rearranges the group boxes for the device type. The
 * Load handler then copies the stored values onto the controls, and the per-row CheckedChanged
 * handlers keep each row's enabled state in step with its chart checkbox. OK copies every control
 * back through saveData, while Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormSetReportChartTypeSecurity : Form
    {
        /// <summary>
        /// Both the source and the destination of the dialog's values. Load reads
        /// ucReportItemSecurityData, saveData overwrites it, and fwType chooses the layout and the
        /// VPN rule. It is public, so the caller can read the result from here after OK.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Only isVpn is read from this object, and only to hide cbDnyCon_NotVpn. The extended-zone
        /// setting is read from the settings file instead.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// Runs the designer setup only. Both data fields stay unset and InitializeComponent2 is
        /// not called, so none of the layout, visibility or enabled-state adjustments are made on
        /// this path.
        /// </summary>
        public FormSetReportChartTypeSecurity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. Stores the caller's data first, because InitializeComponent2 and the
        /// Load handler read it.
        /// </summary>
        public FormSetReportChartTypeSecurity(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;
            // The designer setup must run before InitializeComponent2, which enables, hides and
            // moves the controls it creates.
            InitializeComponent();
            InitializeComponent2();

            // Initial focus goes to Cancel, not to the first checkbox of the dialog.
            this.ActiveControl = buttonCancel;
        }

        /// <summary>
        /// Runs once from the main constructor, after the designer controls exist and before the
        /// Load handler. Every disable, hide and move done here is therefore already in place when
        /// the stored values are put onto the controls. It reads firewallData and optionData but
        /// writes to neither.
        /// </summary>
        private void InitializeComponent2()
        {
            // The shared colour is applied only when the global flag is on. Otherwise the form
            // keeps the designer's background colour.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Mirrors the CheckedChanged handlers for every chart row. This pass is needed because
            // Load sets each chart checkbox from the same flag. If the flag is false, the box is
            // already unchecked from the designer, so CheckedChanged never fires and the Bar/Pie
            // row would stay enabled. Keep these blocks in step with the handlers below.
            if (!firewallData.ucReportItemSecurityData.cbAtk_ChartAtk )
            {
                // Labels are used in pairs, two per chart row: label01 and label02 belong to this
                // first row, and the pairs run up to label29 and label30 for the fifteenth and
                // last row, denied rules.
                label01.Enabled = false;
                rbAtk_ChartAtkBar.Enabled = false;
                rbAtk_ChartAtkCir.Enabled = false;
                label02.Enabled = false;
            }
            else
            {
                label01.Enabled = true;
                rbAtk_ChartAtkBar.Enabled = true;
                rbAtk_ChartAtkCir.Enabled = true;
                label02.Enabled = true;
            }

            // Attack-source row. label03, label04 and its Bar/Pie pair follow cbAtk_ChartAtkSrc.
            // For example, a stored false leaves all four disabled until the user ticks the box,
            // which runs cbAtk_ChartAtkSrc_CheckedChanged and enables them.
            if (!firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc )
            {
                label03.Enabled = false;
                rbAtk_ChartAtkSrcBar.Enabled = false;
                rbAtk_ChartAtkSrcCir.Enabled = false;
                label04.Enabled = false;
            }
            else
            {
                label03.Enabled = true;
                rbAtk_ChartAtkSrcBar.Enabled = true;
                rbAtk_ChartAtkSrcCir.Enabled = true;
                label04.Enabled = true;
            }

            // Attack-destination row, the third and last row of the attack section, with label05
            // and label06.
            if (!firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst )
            {
                label05.Enabled = false;
                rbAtk_ChartAtkDstBar.Enabled = false;
                rbAtk_ChartAtkDstCir.Enabled = false;
                label06.Enabled = false;
            }
            else
            {
                label05.Enabled = true;
                rbAtk_ChartAtkDstBar.Enabled = true;
                rbAtk_ChartAtkDstCir.Enabled = true;
                label06.Enabled = true;
            }

            // First of the three virus rows. It is keyed on cbVir_ChartVir and uses label07 and
            // label08.
            if (!firewallData.ucReportItemSecurityData.cbVir_ChartVir )
            {
                label07.Enabled = false;
                rbVir_ChartVirBar.Enabled = false;
                rbVir_ChartVirCir.Enabled = false;
                label08.Enabled = false;
            }
            else
            {
                label07.Enabled = true;
                rbVir_ChartVirBar.Enabled = true;
                rbVir_ChartVirCir.Enabled = true;
                label08.Enabled = true;
            }

            // Virus-source row. The flag read here is the same one the Load handler later puts on
            // cbVir_ChartVirSrc.
            if (!firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc )
            {
                label09.Enabled = false;
                rbVir_ChartVirSrcBar.Enabled = false;
                rbVir_ChartVirSrcCir.Enabled = false;
                label10.Enabled = false;
            }
            else
            {
                label09.Enabled = true;
                rbVir_ChartVirSrcBar.Enabled = true;
                rbVir_ChartVirSrcCir.Enabled = true;
                label10.Enabled = true;
            }

            // Virus-destination row, the last virus row, with label11 and label12.
            if (!firewallData.ucReportItemSecurityData.cbVir_ChartVirDst )
            {
                label11.Enabled = false;
                rbVir_ChartVirDstBar.Enabled = false;
                rbVir_ChartVirDstCir.Enabled = false;
                label12.Enabled = false;
            }
            else
            {
                label11.Enabled = true;
                rbVir_ChartVirDstBar.Enabled = true;
                rbVir_ChartVirDstCir.Enabled = true;
                label12.Enabled = true;
            }

            // The spam section has only two rows, source and mail, so its labels stop at label16.
            if (!firewallData.ucReportItemSecurityData.cbSpam_ChartSrc )
            {
                label13.Enabled = false;
                rbSpam_ChartSrcBar.Enabled = false;
                rbSpam_ChartSrcCir.Enabled = false;
                label14.Enabled = false;
            }
            else
            {
                label13.Enabled = true;
                rbSpam_ChartSrcBar.Enabled = true;
                rbSpam_ChartSrcCir.Enabled = true;
                label14.Enabled = true;
            }

            // Spam mail row. Its controls and its stored field share the Mail suffix.
            if (!firewallData.ucReportItemSecurityData.cbSpam_ChartMail )
            {
                label15.Enabled = false;
                rbSpam_ChartMailBar.Enabled = false;
                rbSpam_ChartMailCir.Enabled = false;
                label16.Enabled = false;
            }
            else
            {
                label15.Enabled = true;
                rbSpam_ChartMailBar.Enabled = true;
                rbSpam_ChartMailCir.Enabled = true;
                label16.Enabled = true;
            }

            // First of the three web-filtering rows. It uses the Src controls and label17 and
            // label18.
            if (!firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc )
            {
                label17.Enabled = false;
                rbWebFil_ChartSrcBar.Enabled = false;
                rbWebFil_ChartSrcCir.Enabled = false;
                label18.Enabled = false;
            }
            else
            {
                label17.Enabled = true;
                rbWebFil_ChartSrcBar.Enabled = true;
                rbWebFil_ChartSrcCir.Enabled = true;
                label18.Enabled = true;
            }

            // The flag is cbWebFil_ChartPage while the controls carry the Web suffix, which is the
            // same pairing used by saveData and Load.
            if (!firewallData.ucReportItemSecurityData.cbWebFil_ChartPage )
            {
                label19.Enabled = false;
                rbWebFil_ChartWebBar.Enabled = false;
                rbWebFil_ChartWebCir.Enabled = false;
                label20.Enabled = false;
            }
            else
            {
                label19.Enabled = true;
                rbWebFil_ChartWebBar.Enabled = true;
                rbWebFil_ChartWebCir.Enabled = true;
                label20.Enabled = true;
            }

            // Web-filtering category row, with label21 and label22.
            if (!firewallData.ucReportItemSecurityData.cbWebFil_ChartCate )
            {
                label21.Enabled = false;
                rbWebFil_ChartCateBar.Enabled = false;
                rbWebFil_ChartCateCir.Enabled = false;
                label22.Enabled = false;
            }
            else
            {
                label21.Enabled = true;
                rbWebFil_ChartCateBar.Enabled = true;
                rbWebFil_ChartCateCir.Enabled = true;
                label22.Enabled = true;
            }

            // The denied-connection section has two chart rows, source and destination, which use
            // label23 through label26.
            if (!firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc )
            {
                label23.Enabled = false;
                rbDnyCon_ChartSrcBar.Enabled = false;
                rbDnyCon_ChartSrcCir.Enabled = false;
                label24.Enabled = false;
            }
            else
            {
                label23.Enabled = true;
                rbDnyCon_ChartSrcBar.Enabled = true;
                rbDnyCon_ChartSrcCir.Enabled = true;
                label24.Enabled = true;
            }

            // Denied-connection destination row. groupBoxDnyCon is moved for some device types but
            // never hidden, so this row is always on screen.
            if (!firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst )
            {
                label25.Enabled = false;
                rbDnyCon_ChartDstBar.Enabled = false;
                rbDnyCon_ChartDstCir.Enabled = false;
                label26.Enabled = false;
            }
            else
            {
                label25.Enabled = true;
                rbDnyCon_ChartDstBar.Enabled = true;
                rbDnyCon_ChartDstCir.Enabled = true;
                label26.Enabled = true;
            }

            // Denied ports has a single row, label27 and label28. Its group box stays visible for
            // every device type handled below.
            if (!firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt )
            {
                label27.Enabled = false;
                rbDnyPrt_ChartPrtBar.Enabled = false;
                rbDnyPrt_ChartPrtCir.Enabled = false;
                label28.Enabled = false;
            }
            else
            {
                label27.Enabled = true;
                rbDnyPrt_ChartPrtBar.Enabled = true;
                rbDnyPrt_ChartPrtCir.Enabled = true;
                label28.Enabled = true;
            }

            // groupBoxRule is hidden for two device types below, but this row's enabled state is
            // still set, so the hidden controls stay consistent with the stored flag.
            if (!firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule )
            {
                label29.Enabled = false;
                rbDnyRule_ChartRuleBar.Enabled = false;
                rbDnyRule_ChartRuleCir.Enabled = false;
                label30.Enabled = false;
            }
            else
            {
                label29.Enabled = true;
                rbDnyRule_ChartRuleBar.Enabled = true;
                rbDnyRule_ChartRuleCir.Enabled = true;
                label30.Enabled = true;
            }

            // For device types without a VPN split in denied connections, the box is forced on and
            // locked. Load and saveData skip it for these types, so it stays checked and the
            // stored cbDnyCon_NotVpn value is left as it was.
            if (!FstaffGui.isDnyConVpn(firewallData.fwType))
            {
                // Setting Checked here, before the Load handler runs, decides the box's state for
                // these device types, because nothing later changes it.
                cbDnyCon_NotVpn.Checked = true;
                // Disabled rather than hidden, so the user sees the box ticked but cannot change
                // it. It may still be hidden further down when optionData.isVpn is false.
                cbDnyCon_NotVpn.Enabled = false;
            }

            // The extended-zone flag comes from the settings file on disk, not from the optionData
            // passed to the constructor.
            FstaffData fs = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // A missing or unreadable file gives null here. Default FstaffData is used instead, so
            // isExtZone takes its default value.
            if (fs == null)
            {
                fs = new FstaffData();
            }
            // FstaffDataMain is built from the data read from the file only to reach its
            // optionData. Nothing else from the file is used in this form.
            FstaffDataMain fsMain = new FstaffDataMain(fs);
            // When the extended-zone option is on, both zone boxes keep their designer visibility.
            if (!fsMain.optionData.isExtZone)
            {
                // Only hidden, not removed. Load still fills both boxes and saveData still writes
                // them, so their stored values pass through unchanged while the user cannot edit
                // them.
                cbDnyCon_ZonBet.Visible = false;
                cbDnyCon_NotZon.Visible = false;
            }

            // Device-specific layout. Hidden group boxes keep their controls, and saveData still
            // writes them back exactly as Load set them. Types not listed keep the designer
            // layout.
            switch (firewallData.fwType)
            {
                //IPS
                case FstaffCommon.FW_TYPE.SonicWALL:
                    // No group box is moved for IPS.
                    groupBoxRule.Visible = false;
                    break;

                //AntiSpam
                case FstaffCommon.FW_TYPE.PaloAlto:
                    // Once the spam box is hidden, the boxes below are stacked upward at x = 12.
                    groupBoxSpam.Visible = false;
                    // The Y values 122, 177, 287 and 328 follow from each box's height. If one box
                    // grows, every box after it must shift by the same amount. For example, web
                    // filtering gets 177 − 122 = 55 px.
                    groupBoxWebFil.Location = new Point(12, 122);
                    // Denied connections gets 287 − 177 = 110 px, the tallest gap in this stack,
                    // because it holds two chart rows plus its option boxes.
                    groupBoxDnyCon.Location = new Point(12, 177);
                    // Denied ports gets 328 − 287 = 41 px, enough for its single row.
                    groupBoxPrt.Location = new Point(12, 287);
                    // Denied rules is last in the stack, so its height shifts no other box.
                    groupBoxRule.Location = new Point(12, 328);
                    break;

                //L2 Firewall
                case FstaffCommon.FW_TYPE.Cisco:
                    // Only the attack box, denied connections and denied ports stay visible.
                    groupBoxVir.Visible = false;
                    // For this type only three group boxes remain, and every box below the attack
                    // box is either hidden or moved.
                    groupBoxSpam.Visible = false;
                    groupBoxWebFil.Visible = false;
                    groupBoxRule.Visible = false;
                    // Denied connections starts at 67 and ports at 177. This is the same 110 px
                    // step that the anti-spam layout uses (287 − 177).
                    groupBoxDnyCon.Location = new Point(12, 67);
                    groupBoxPrt.Location = new Point(12, 177);
                    // The buttons move up into the space freed by the hidden boxes and stay inside
                    // the form size set next. The button row at y 230 fits in a 300 px high
                    // window.
                    buttonOk.Location = new Point(570, 230);
                    // Cancel sits 81 px to the right of OK (651 − 570), on the same row.
                    buttonCancel.Location = new Point(651, 230);
                    // Shrinks the fixed-border form so that no empty area is left below the
                    // buttons.
                    this.Size = new Size(760, 300);
                    break;
            }
            // This uses the optionData passed in, not the file-based options above. For types
            // where the box is saved, a hidden box still saves the value Load gave it.
            if (!optionData.isVpn)
            {
                // Hidden only. For device types where isDnyConVpn is false, the box is then
                // checked, disabled and invisible at the same time.
                cbDnyCon_NotVpn.Visible = false;
            }

        }

        /// <summary>
        /// Leaves firewallData untouched, because only saveData writes to it.
        /// </summary>
        private void buttonCancelClick()
        {
            // When the form is shown with ShowDialog, the caller receives DialogResult.Cancel. No
            // control value is copied, so any ticks the user changed are discarded.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The dialog closes with OK only when saveData succeeds. Otherwise it stays open.
        /// </summary>
        private void buttonOkClick()
        {
            // If saveData ever returned false, DialogResult would stay unset and the form would
            // remain open with the user's edits.
            if (saveData())
            {
                // On this path ucReportItemSecurityData already holds the new values before the
                // caller sees OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Copies every control into firewallData.ucReportItemSecurityData. Groups hidden for the
        /// device type are written too, with the values Load gave them. Each write here has a
        /// matching read in FormSetReportChartTypeSecurityLoad, so a renamed field must change in
        /// both places.
        /// </summary>
        private bool saveData()
        {
            // ret stays true on every path, so OK always closes the dialog.
            bool ret = true;
            // The attack section writes its DMZ flag and its total-chart flag, then three rows.
            // Each row stores its Line5 flag, its chart flag and its chart type.
            firewallData.ucReportItemSecurityData.cbAtk_NotDmz = cbAtk_NotDmz.Checked;
            // The checkbox name and the field name differ here: cbAtk_LineTotalChart is stored as
            // cbAtk_Chart. The same pairing is used for cbVir, cbSpam, cbWebFil, cbDnyCon and
            // cbDnyPrt.
            firewallData.ucReportItemSecurityData.cbAtk_Chart = cbAtk_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtk = cbAtk_Line5ChartAtk.Checked;
            firewallData.ucReportItemSecurityData.cbAtk_ChartAtk = cbAtk_ChartAtk.Checked;
            // Anything other than Bar counts as pie (CIR). Load always checks one of the pair, so
            // this is reached with one button selected. A pair with neither button checked would
            // still save CIR.
            if (rbAtk_ChartAtkBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Attack-source row. It uses the same three writes as the row above, and only the Bar
            // button decides the stored type.
            firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkSrc = cbAtk_Line5ChartAtkSrc.Checked;
            firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc = cbAtk_ChartAtkSrc.Checked;
            if (rbAtk_ChartAtkSrcBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkSrcType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Attack-destination row, the last of the attack section.
            firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkDst = cbAtk_Line5ChartAtkDst.Checked;
            firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst = cbAtk_ChartAtkDst.Checked;
            if (rbAtk_ChartAtkDstBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkDstType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbAtk_ChartAtkDstType = FstaffCommon.CHART_TYPE.Circle;
            }

            // The chart type is saved even when its chart checkbox is off. The disabled radio pair
            // keeps its last choice for next time.
            firewallData.ucReportItemSecurityData.cbVir_NotDmz = cbVir_NotDmz.Checked;
            firewallData.ucReportItemSecurityData.cbVir_Chart = cbVir_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbVir_Line5ChartVir = cbVir_Line5ChartVir.Checked;
            firewallData.ucReportItemSecurityData.cbVir_ChartVir = cbVir_ChartVir.Checked;
            // For example, when the user picks pie, rbVir_ChartVirBar is unchecked, so the else
            // branch stores CHART_TYPE.Circle.
            if (rbVir_ChartVirBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Virus-source row, with the same layout of three writes.
            firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirSrc = cbVir_Line5ChartVirSrc.Checked;
            firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc = cbVir_ChartVirSrc.Checked;
            if (rbVir_ChartVirSrcBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirSrcType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Virus-destination row. Its control and field names match one-to-one, unlike the
            // total-chart flag above.
            firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirDst = cbVir_Line5ChartVirDst.Checked;
            firewallData.ucReportItemSecurityData.cbVir_ChartVirDst = cbVir_ChartVirDst.Checked;
            if (rbVir_ChartVirDstBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirDstType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbVir_ChartVirDstType = FstaffCommon.CHART_TYPE.Circle;
            }

            // The spam section writes no NotDmz flag, unlike attack, virus and denied connections,
            // and starts directly with its total-chart flag.
            firewallData.ucReportItemSecurityData.cbSpam_Chart = cbSpam_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbSpam_Line5ChartSrc = cbSpam_Line5ChartSrc.Checked;
            firewallData.ucReportItemSecurityData.cbSpam_ChartSrc = cbSpam_ChartSrc.Checked;
            if (rbSpam_ChartSrcBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbSpam_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbSpam_ChartSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Second and last spam row. It stores the mail chart's Line5 flag, chart flag and
            // type.
            firewallData.ucReportItemSecurityData.cbSpam_Line5ChartMail = cbSpam_Line5ChartMail.Checked;
            firewallData.ucReportItemSecurityData.cbSpam_ChartMail = cbSpam_ChartMail.Checked;
            if (rbSpam_ChartMailBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbSpam_ChartMailType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbSpam_ChartMailType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Web filtering also has no NotDmz flag. Its three rows follow the total-chart flag.
            firewallData.ucReportItemSecurityData.cbWebFil_Chart = cbWebFil_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartSrc = cbWebFil_Line5ChartSrc.Checked;
            firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc = cbWebFil_ChartSrc.Checked;
            if (rbWebFil_ChartSrcBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            // The web controls are named ...Web, while the stored fields are named ...Page. Keep
            // this pairing in step with Load.
            firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartPage = cbWebFil_Line5ChartWeb.Checked;
            firewallData.ucReportItemSecurityData.cbWebFil_ChartPage = cbWebFil_ChartWeb.Checked;
            if (rbWebFil_ChartWebBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartPageType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartPageType = FstaffCommon.CHART_TYPE.Circle;
            }
            // Category row. Here the control and field names match again.
            firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartCate = cbWebFil_Line5ChartCate.Checked;
            firewallData.ucReportItemSecurityData.cbWebFil_ChartCate = cbWebFil_ChartCate.Checked;
            if (rbWebFil_ChartCateBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartCateType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbWebFil_ChartCateType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Denied connections carries five option flags, more than any other section: ZonSep,
            // ZonBet, NotDmz, NotVpn and NotZon. They are all written before its total-chart flag.
            firewallData.ucReportItemSecurityData.cbDnyCon_ZonSep = cbDnyCon_ZonSep.Checked;
            firewallData.ucReportItemSecurityData.cbDnyCon_ZonBet = cbDnyCon_ZonBet.Checked;
            firewallData.ucReportItemSecurityData.cbDnyCon_NotDmz = cbDnyCon_NotDmz.Checked;
            // Same device-type test as in InitializeComponent2. For other types the forced
            // "checked" state is not written, so the stored flag keeps its previous value.
            if (FstaffGui.isDnyConVpn(firewallData.fwType))
            {
                firewallData.ucReportItemSecurityData.cbDnyCon_NotVpn = cbDnyCon_NotVpn.Checked;
            }
            // NotZon shares ZonBet's extended-zone visibility rule. ZonSep and NotDmz are never
            // hidden by InitializeComponent2.
            firewallData.ucReportItemSecurityData.cbDnyCon_NotZon = cbDnyCon_NotZon.Checked;
            // This is the same LineTotalChart-to-Chart pairing as in the other sections. The two
            // denied-connection chart rows follow.
            firewallData.ucReportItemSecurityData.cbDnyCon_Chart = cbDnyCon_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartSrc = cbDnyCon_Line5ChartSrc.Checked;
            firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc = cbDnyCon_ChartSrc.Checked;
            if (rbDnyCon_ChartSrcBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbDnyCon_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbDnyCon_ChartSrcType = FstaffCommon.CHART_TYPE.Circle;
            }
            firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartDst = cbDnyCon_Line5ChartDst.Checked;
            firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst = cbDnyCon_ChartDst.Checked;
            if (rbDnyCon_ChartDstBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbDnyCon_ChartDstType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbDnyCon_ChartDstType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Denied ports has one row and no option flags: only the total chart, the Line5 flag,
            // the chart flag and the type.
            firewallData.ucReportItemSecurityData.cbDnyPrt_Chart = cbDnyPrt_LineTotalChart.Checked;
            firewallData.ucReportItemSecurityData.cbDnyPrt_Line5ChartPrt = cbDnyPrt_Line5ChartPrt.Checked;
            firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt = cbDnyPrt_ChartPrt.Checked;
            if (rbDnyPrt_ChartPrtBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Circle;
            }

            // Denied rules is the only section without a total-chart flag or any option flag. It
            // writes just the Line5 flag, the chart flag and the type.
            firewallData.ucReportItemSecurityData.cbDnyRule_Line5ChartRule = cbDnyRule_Line5ChartRule.Checked;
            firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule = cbDnyRule_ChartRule.Checked;
            if (rbDnyRule_ChartRuleBar.Checked)
            {
                firewallData.ucReportItemSecurityData.rbDnyRule_ChartRuleType = FstaffCommon.CHART_TYPE.Bar;
            }
            else
            {
                firewallData.ucReportItemSecurityData.rbDnyRule_ChartRuleType = FstaffCommon.CHART_TYPE.Circle;
            }

            // The value returned here alone decides, in buttonOkClick, whether the dialog closes.
            return ret;
        }

        /// <summary>
        /// Load handler, which runs after the constructor. It puts the stored settings onto the
        /// controls. Setting a chart checkbox to true fires its CheckedChanged handler, which
        /// re-enables its Bar/Pie row.
        /// </summary>
        private void FormSetReportChartTypeSecurityLoad()
        {
            // Values are applied in the same order and section grouping as in saveData, so the two
            // methods can be compared line by line when a field is added or renamed.
            cbAtk_NotDmz.Checked = firewallData.ucReportItemSecurityData.cbAtk_NotDmz;
            cbAtk_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbAtk_Chart;
            cbAtk_Line5ChartAtk.Checked = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtk;
            // The chart checkbox is set before its radio pair. Setting Checked in code works on a
            // disabled radio button, so a disabled pair still shows the stored chart type.
            cbAtk_ChartAtk.Checked = firewallData.ucReportItemSecurityData.cbAtk_ChartAtk;
            // CIR and any unknown stored value both select pie. saveData then writes CIR back, so
            // an unknown value is normalised on OK.
            switch (firewallData.ucReportItemSecurityData.rbAtk_ChartAtkType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbAtk_ChartAtkBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbAtk_ChartAtkCir.Checked = true;
                    break;
            }
            // Attack-source row, read in the same order as saveData writes it.
            cbAtk_Line5ChartAtkSrc.Checked = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkSrc;
            cbAtk_ChartAtkSrc.Checked = firewallData.ucReportItemSecurityData.cbAtk_ChartAtkSrc;
            switch (firewallData.ucReportItemSecurityData.rbAtk_ChartAtkSrcType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbAtk_ChartAtkSrcBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbAtk_ChartAtkSrcCir.Checked = true;
                    break;
            }
            // Attack-destination row, the last attack row.
            cbAtk_Line5ChartAtkDst.Checked = firewallData.ucReportItemSecurityData.cbAtk_Line5ChartAtkDst;
            cbAtk_ChartAtkDst.Checked = firewallData.ucReportItemSecurityData.cbAtk_ChartAtkDst;
            switch (firewallData.ucReportItemSecurityData.rbAtk_ChartAtkDstType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbAtk_ChartAtkDstBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbAtk_ChartAtkDstCir.Checked = true;
                    break;
            }

            // The virus section mirrors attack: the DMZ flag, the total-chart flag, then three
            // rows.
            cbVir_NotDmz.Checked = firewallData.ucReportItemSecurityData.cbVir_NotDmz;
            cbVir_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbVir_Chart;
            cbVir_Line5ChartVir.Checked = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVir;
            cbVir_ChartVir.Checked = firewallData.ucReportItemSecurityData.cbVir_ChartVir;
            switch (firewallData.ucReportItemSecurityData.rbVir_ChartVirType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbVir_ChartVirBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbVir_ChartVirCir.Checked = true;
                    break;
            }
            // Virus-source row. Like the others, a Bar value here selects the Bar button and
            // leaves the pie button to the designer state.
            cbVir_Line5ChartVirSrc.Checked = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirSrc;
            cbVir_ChartVirSrc.Checked = firewallData.ucReportItemSecurityData.cbVir_ChartVirSrc;
            switch (firewallData.ucReportItemSecurityData.rbVir_ChartVirSrcType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbVir_ChartVirSrcBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbVir_ChartVirSrcCir.Checked = true;
                    break;
            }
            // Virus-destination row, the last virus row.
            cbVir_Line5ChartVirDst.Checked = firewallData.ucReportItemSecurityData.cbVir_Line5ChartVirDst;
            cbVir_ChartVirDst.Checked = firewallData.ucReportItemSecurityData.cbVir_ChartVirDst;
            switch (firewallData.ucReportItemSecurityData.rbVir_ChartVirDstType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbVir_ChartVirDstBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbVir_ChartVirDstCir.Checked = true;
                    break;
            }

            // Spam starts with its total-chart flag, because no NotDmz flag exists for this
            // section.
            cbSpam_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbSpam_Chart;
            cbSpam_Line5ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbSpam_Line5ChartSrc;
            cbSpam_ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbSpam_ChartSrc;
            switch (firewallData.ucReportItemSecurityData.rbSpam_ChartSrcType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbSpam_ChartSrcBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbSpam_ChartSrcCir.Checked = true;
                    break;
            }
            // Spam mail row, the second and last spam row.
            cbSpam_Line5ChartMail.Checked = firewallData.ucReportItemSecurityData.cbSpam_Line5ChartMail;
            cbSpam_ChartMail.Checked = firewallData.ucReportItemSecurityData.cbSpam_ChartMail;
            switch (firewallData.ucReportItemSecurityData.rbSpam_ChartMailType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbSpam_ChartMailBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbSpam_ChartMailCir.Checked = true;
                    break;
            }

            // Web filtering has three rows and, like spam, no NotDmz flag.
            cbWebFil_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Chart;
            cbWebFil_Line5ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartSrc;
            cbWebFil_ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbWebFil_ChartSrc;
            switch (firewallData.ucReportItemSecurityData.rbWebFil_ChartSrcType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbWebFil_ChartSrcBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbWebFil_ChartSrcCir.Checked = true;
                    break;
            }
            // Values stored in the Page fields land on the Web-suffixed controls. This is the
            // reverse of the pairing saveData uses, so both places must change together.
            cbWebFil_Line5ChartWeb.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartPage;
            cbWebFil_ChartWeb.Checked = firewallData.ucReportItemSecurityData.cbWebFil_ChartPage;
            switch (firewallData.ucReportItemSecurityData.rbWebFil_ChartPageType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbWebFil_ChartWebBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbWebFil_ChartWebCir.Checked = true;
                    break;
            }
            // Category row, where control and field names match.
            cbWebFil_Line5ChartCate.Checked = firewallData.ucReportItemSecurityData.cbWebFil_Line5ChartCate;
            cbWebFil_ChartCate.Checked = firewallData.ucReportItemSecurityData.cbWebFil_ChartCate;
            switch (firewallData.ucReportItemSecurityData.rbWebFil_ChartCateType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbWebFil_ChartCateBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbWebFil_ChartCateCir.Checked = true;
                    break;
            }

            // These three flags are set regardless of device type or visibility, including ZonBet
            // when the extended-zone option has hidden it.
            cbDnyCon_ZonSep.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_ZonSep;
            cbDnyCon_ZonBet.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_ZonBet;
            cbDnyCon_NotDmz.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_NotDmz;
            // Guarded the same way as saveData. For other device types the checked-and-disabled
            // state from InitializeComponent2 is kept.
            if (FstaffGui.isDnyConVpn(firewallData.fwType))
            {
                cbDnyCon_NotVpn.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_NotVpn;
            }
            // NotZon is set here even when it is hidden, so saveData writes back the same value.
            cbDnyCon_NotZon.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_NotZon;
            cbDnyCon_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_Chart;
            cbDnyCon_Line5ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartSrc;
            cbDnyCon_ChartSrc.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc;
            switch (firewallData.ucReportItemSecurityData.rbDnyCon_ChartSrcType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbDnyCon_ChartSrcBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbDnyCon_ChartSrcCir.Checked = true;
                    break;
            }
            cbDnyCon_Line5ChartDst.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartDst;
            cbDnyCon_ChartDst.Checked = firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst;
            switch (firewallData.ucReportItemSecurityData.rbDnyCon_ChartDstType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbDnyCon_ChartDstBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbDnyCon_ChartDstCir.Checked = true;
                    break;
            }

            // Denied ports: the total chart, the Line5 flag, the chart flag, then the type of its
            // single row.
            cbDnyPrt_LineTotalChart.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_Chart;
            cbDnyPrt_Line5ChartPrt.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_Line5ChartPrt;
            cbDnyPrt_ChartPrt.Checked = firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt;
            switch (firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbDnyPrt_ChartPrtBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbDnyPrt_ChartPrtCir.Checked = true;
                    break;
            }

            // Denied rules has no total-chart or option flag, only its Line5 flag, chart flag and
            // type.
            cbDnyRule_Line5ChartRule.Checked = firewallData.ucReportItemSecurityData.cbDnyRule_Line5ChartRule;
            cbDnyRule_ChartRule.Checked = firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule;
            // Last switch in Load. After it, every row's enabled state matches its chart checkbox,
            // set either by InitializeComponent2 or by a handler that fired during Load.
            switch (firewallData.ucReportItemSecurityData.rbDnyRule_ChartRuleType)
            {
                case FstaffCommon.CHART_TYPE.Bar:
                    rbDnyRule_ChartRuleBar.Checked = true;
                    break;
                case FstaffCommon.CHART_TYPE.Circle:
                default:
                    rbDnyRule_ChartRuleCir.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The checkbox-driven handlers below all follow one pattern. A chart's label pair and
        /// Bar/Pie buttons are usable only while its chart checkbox is on. The same logic appears
        /// once per row in InitializeComponent2 and must stay the same there.
        /// </summary>
        private void cbAtk_ChartAtk_CheckedChanged()
        {
            // Only Enabled changes, never Checked, so unticking the chart keeps the chosen Bar/Pie
            // selection and saveData still writes it.
            if (!cbAtk_ChartAtk.Checked)
            {
                label01.Enabled = false;
                rbAtk_ChartAtkBar.Enabled = false;
                rbAtk_ChartAtkCir.Enabled = false;
                label02.Enabled = false;
            }
            else
            {
                label01.Enabled = true;
                rbAtk_ChartAtkBar.Enabled = true;
                rbAtk_ChartAtkCir.Enabled = true;
                label02.Enabled = true;
            }
        }

        /// <summary>
        /// Attack-source row handler for label03, label04 and the attack-source pair. It runs on a
        /// user click or when Load sets the box to true.
        /// </summary>
        private void cbAtk_ChartAtkSrc_CheckedChanged()
        {
            if (!cbAtk_ChartAtkSrc.Checked)
            {
                label03.Enabled = false;
                rbAtk_ChartAtkSrcBar.Enabled = false;
                rbAtk_ChartAtkSrcCir.Enabled = false;
                label04.Enabled = false;
            }
            else
            {
                label03.Enabled = true;
                rbAtk_ChartAtkSrcBar.Enabled = true;
                rbAtk_ChartAtkSrcCir.Enabled = true;
                label04.Enabled = true;
            }
        }

        /// <summary>
        /// Attack-destination row handler for label05, label06 and the attack-destination pair.
        /// </summary>
        private void cbAtk_ChartAtkDst_CheckedChanged()
        {
            if (!cbAtk_ChartAtkDst.Checked)
            {
                label05.Enabled = false;
                rbAtk_ChartAtkDstBar.Enabled = false;
                rbAtk_ChartAtkDstCir.Enabled = false;
                label06.Enabled = false;
            }
            else
            {
                label05.Enabled = true;
                rbAtk_ChartAtkDstBar.Enabled = true;
                rbAtk_ChartAtkDstCir.Enabled = true;
                label06.Enabled = true;
            }
        }

        /// <summary>
        /// Virus row handler. Unticking cbVir_ChartVir disables label07, label08 and both virus
        /// buttons, and ticking it enables all four again.
        /// </summary>
        private void cbVir_ChartVir_CheckedChanged()
        {
            if (!cbVir_ChartVir.Checked)
            {
                label07.Enabled = false;
                rbVir_ChartVirBar.Enabled = false;
                rbVir_ChartVirCir.Enabled = false;
                label08.Enabled = false;
            }
            else
            {
                label07.Enabled = true;
                rbVir_ChartVirBar.Enabled = true;
                rbVir_ChartVirCir.Enabled = true;
                label08.Enabled = true;
            }
        }

        /// <summary>
        /// Virus-source row handler for label09 and label10. It is a line-for-line copy of the
        /// block for the same row in InitializeComponent2.
        /// </summary>
        private void cbVir_ChartVirSrc_CheckedChanged()
        {
            if (!cbVir_ChartVirSrc.Checked)
            {
                label09.Enabled = false;
                rbVir_ChartVirSrcBar.Enabled = false;
                rbVir_ChartVirSrcCir.Enabled = false;
                label10.Enabled = false;
            }
            else
            {
                label09.Enabled = true;
                rbVir_ChartVirSrcBar.Enabled = true;
                rbVir_ChartVirSrcCir.Enabled = true;
                label10.Enabled = true;
            }
        }

        /// <summary>
        /// Virus-destination row handler for label11 and label12.
        /// </summary>
        private void cbVir_ChartVirDst_CheckedChanged()
        {
            if (!cbVir_ChartVirDst.Checked)
            {
                label11.Enabled = false;
                rbVir_ChartVirDstBar.Enabled = false;
                rbVir_ChartVirDstCir.Enabled = false;
                label12.Enabled = false;
            }
            else
            {
                label11.Enabled = true;
                rbVir_ChartVirDstBar.Enabled = true;
                rbVir_ChartVirDstCir.Enabled = true;
                label12.Enabled = true;
            }
        }

        /// <summary>
        /// Spam-source row handler for label13 and label14.
        /// </summary>
        private void cbSpam_ChartSrc_CheckedChanged()
        {
            if (!cbSpam_ChartSrc.Checked)
            {
                label13.Enabled = false;
                rbSpam_ChartSrcBar.Enabled = false;
                rbSpam_ChartSrcCir.Enabled = false;
                label14.Enabled = false;
            }
            else
            {
                label13.Enabled = true;
                rbSpam_ChartSrcBar.Enabled = true;
                rbSpam_ChartSrcCir.Enabled = true;
                label14.Enabled = true;
            }
        }

        /// <summary>
        /// Spam mail row handler for label15 and label16.
        /// </summary>
        private void cbSpam_ChartMail_CheckedChanged()
        {
            if (!cbSpam_ChartMail.Checked)
            {
                label15.Enabled = false;
                rbSpam_ChartMailBar.Enabled = false;
                rbSpam_ChartMailCir.Enabled = false;
                label16.Enabled = false;
            }
            else
            {
                label15.Enabled = true;
                rbSpam_ChartMailBar.Enabled = true;
                rbSpam_ChartMailCir.Enabled = true;
                label16.Enabled = true;
            }
        }

        /// <summary>
        /// Web-filtering source row handler for label17 and label18.
        /// </summary>
        private void cbWebFil_ChartSrc_CheckedChanged()
        {
            if (!cbWebFil_ChartSrc.Checked)
            {
                label17.Enabled = false;
                rbWebFil_ChartSrcBar.Enabled = false;
                rbWebFil_ChartSrcCir.Enabled = false;
                label18.Enabled = false;
            }
            else
            {
                label17.Enabled = true;
                rbWebFil_ChartSrcBar.Enabled = true;
                rbWebFil_ChartSrcCir.Enabled = true;
                label18.Enabled = true;
            }
        }

        /// <summary>
        /// Web page row handler. It is keyed on the Web-named checkbox whose value is stored in
        /// cbWebFil_ChartPage.
        /// </summary>
        private void cbWebFil_ChartWeb_CheckedChanged()
        {
            if (!cbWebFil_ChartWeb.Checked)
            {
                label19.Enabled = false;
                rbWebFil_ChartWebBar.Enabled = false;
                rbWebFil_ChartWebCir.Enabled = false;
                label20.Enabled = false;
            }
            else
            {
                label19.Enabled = true;
                rbWebFil_ChartWebBar.Enabled = true;
                rbWebFil_ChartWebCir.Enabled = true;
                label20.Enabled = true;
            }
        }

        /// <summary>
        /// Web-filtering category row handler for label21 and label22.
        /// </summary>
        private void cbWebFil_ChartCate_CheckedChanged()
        {
            if (!cbWebFil_ChartCate.Checked)
            {
                label21.Enabled = false;
                rbWebFil_ChartCateBar.Enabled = false;
                rbWebFil_ChartCateCir.Enabled = false;
                label22.Enabled = false;
            }
            else
            {
                label21.Enabled = true;
                rbWebFil_ChartCateBar.Enabled = true;
                rbWebFil_ChartCateCir.Enabled = true;
                label22.Enabled = true;
            }
        }

        /// <summary>
        /// Denied-connection source row handler for label23 and label24.
        /// </summary>
        private void cbDnyCon_ChartSrc_CheckedChanged()
        {
            if (!cbDnyCon_ChartSrc.Checked)
            {
                label23.Enabled = false;
                rbDnyCon_ChartSrcBar.Enabled = false;
                rbDnyCon_ChartSrcCir.Enabled = false;
                label24.Enabled = false;
            }
            else
            {
                label23.Enabled = true;
                rbDnyCon_ChartSrcBar.Enabled = true;
                rbDnyCon_ChartSrcCir.Enabled = true;
                label24.Enabled = true;
            }
        }

        /// <summary>
        /// Denied-connection destination row handler for label25 and label26.
        /// </summary>
        private void cbDnyCon_ChartDst_CheckedChanged()
        {
            if (!cbDnyCon_ChartDst.Checked)
            {
                label25.Enabled = false;
                rbDnyCon_ChartDstBar.Enabled = false;
                rbDnyCon_ChartDstCir.Enabled = false;
                label26.Enabled = false;
            }
            else
            {
                label25.Enabled = true;
                rbDnyCon_ChartDstBar.Enabled = true;
                rbDnyCon_ChartDstCir.Enabled = true;
                label26.Enabled = true;
            }
        }

        /// <summary>
        /// Denied-port row handler for label27 and label28, the only row of that section.
        /// </summary>
        private void cbDnyPrt_ChartPrt_CheckedChanged()
        {
            if (!cbDnyPrt_ChartPrt.Checked)
            {
                label27.Enabled = false;
                rbDnyPrt_ChartPrtBar.Enabled = false;
                rbDnyPrt_ChartPrtCir.Enabled = false;
                label28.Enabled = false;
            }
            else
            {
                label27.Enabled = true;
                rbDnyPrt_ChartPrtBar.Enabled = true;
                rbDnyPrt_ChartPrtCir.Enabled = true;
                label28.Enabled = true;
            }
        }

        /// <summary>
        /// Denied-rule row handler for label29 and label30. It still runs when groupBoxRule is
        /// hidden, if Load changes the checkbox.
        /// </summary>
        private void cbDnyRule_ChartRule_CheckedChanged()
        {
            if (!cbDnyRule_ChartRule.Checked)
            {
                label29.Enabled = false;
                rbDnyRule_ChartRuleBar.Enabled = false;
                rbDnyRule_ChartRuleCir.Enabled = false;
                label30.Enabled = false;
            }
            else
            {
                label29.Enabled = true;
                rbDnyRule_ChartRuleBar.Enabled = true;
                rbDnyRule_ChartRuleCir.Enabled = true;
                label30.Enabled = true;
            }
        }

        #region EVENTS
        /// <summary>
        /// The designer wires these handlers. Each one only forwards to the parameterless method of
        /// the same name, so the logic can be called without sender or event arguments.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            buttonCancelClick();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Whether the form closes is decided inside buttonOkClick from the result of saveData.
            // This wrapper adds no logic of its own.
            buttonOkClick();
        }

        private void FormSetReportChartTypeSecurity_Load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, after the constructor has finished
            // InitializeComponent2. That order is what makes the enabled-state setup there
            // effective.
            FormSetReportChartTypeSecurityLoad();
        }

        private void cbAtk_ChartAtk_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for changes made in code as well as by the user, so Load's
            // assignments reach the row handlers through these wrappers.
            cbAtk_ChartAtk_CheckedChanged();
        }

        private void cbAtk_ChartAtkSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbAtk_ChartAtkSrc_CheckedChanged();
        }

        private void cbAtk_ChartAtkDst_CheckedChanged(object sender, EventArgs e)
        {
            cbAtk_ChartAtkDst_CheckedChanged();
        }

        private void cbVir_ChartVir_CheckedChanged(object sender, EventArgs e)
        {
            cbVir_ChartVir_CheckedChanged();
        }

        private void cbVir_ChartVirSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbVir_ChartVirSrc_CheckedChanged();
        }

        private void cbVir_ChartVirDst_CheckedChanged(object sender, EventArgs e)
        {
            cbVir_ChartVirDst_CheckedChanged();
        }

        private void cbSpam_ChartSrc_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the attack and virus wrappers above: the event arguments are dropped
            // and the row method re-reads the checkbox itself.
            cbSpam_ChartSrc_CheckedChanged();
        }

        private void cbSpam_ChartMail_CheckedChanged(object sender, EventArgs e)
        {
            cbSpam_ChartMail_CheckedChanged();
        }

        private void cbWebFil_ChartSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbWebFil_ChartSrc_CheckedChanged();
        }

        private void cbWebFil_ChartWeb_CheckedChanged(object sender, EventArgs e)
        {
            // The designer event for the Web-named checkbox reaches the handler that toggles
            // label19, label20 and the web page pair.
            cbWebFil_ChartWeb_CheckedChanged();
        }

        private void cbWebFil_ChartCate_CheckedChanged(object sender, EventArgs e)
        {
            cbWebFil_ChartCate_CheckedChanged();
        }

        private void cbDnyCon_ChartSrc_CheckedChanged(object sender, EventArgs e)
        {
            cbDnyCon_ChartSrc_CheckedChanged();
        }

        private void cbDnyCon_ChartDst_CheckedChanged(object sender, EventArgs e)
        {
            cbDnyCon_ChartDst_CheckedChanged();
        }

        private void cbDnyPrt_ChartPrt_CheckedChanged(object sender, EventArgs e)
        {
            cbDnyPrt_ChartPrt_CheckedChanged();
        }

        private void cbDnyRule_ChartRule_CheckedChanged(object sender, EventArgs e)
        {
            // Last wrapper. A new chart row needs a handler, a wrapper like this one, a block in
            // InitializeComponent2 and matching lines in Load and saveData.
            cbDnyRule_ChartRule_CheckedChanged();
        }
        #endregion
    }
}
