/*
 * A settings panel for a night time window and for holiday rules: which weekdays count as
 * holidays, a holiday flag, and two lists of dates typed one per line. The constructor keeps the
 * FirewallData and OptionData it is given, then builds the controls. The Load handler copies
 * firewallData.ucOtherSetupData into the controls. saveData checks both date boxes and stops if
 * either fails. Otherwise it writes the controls back into the FirewallData passed to it, which
 * need not be the one that was loaded.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCOtherSetup : UserControl
    {
        public FirewallData firewallData;
        public OptionData optionData;

        /// <summary>
        /// Both fields are assigned before InitializeComponent2 runs, because it reads optionData
        /// and needs checkBoxHoliday to exist.
        /// </summary>
        public UCOtherSetup(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;
            InitializeComponent();
            
            InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            //祝日判別
            if (false == FstaffUtil.isJapan() || NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NoNotify)
            {
                // Only the checkbox is hidden. Its Checked value is still loaded and saved as
                // usual.
                this.checkBoxHoliday.Visible = false;
            }
        }
        //保存
        public bool saveData(FirewallData fd)
        {
            //チェック
            bool ret = true;
            DataCheck dataCheck = new DataCheck();
            // The non-short-circuit &= runs both checks even when the first fails, so dataCheck
            // collects the error messages for both boxes before the error dialog lists them.
            ret &= dataCheck.checkDate(
                this.textBoxNextDayHoliday,
                FstaffMLStatic.MW.WORD_NEXT_DAY_HOLIDAY);
            ret &= dataCheck.checkDate(
                this.textBoxNextDayNotHoliday,
                FstaffMLStatic.MW.WORD_NEXT_DAY_NOT_HOLIDAY);
            if (ret == false)
            {
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                // Returns false before anything is written to fd, so a failed save leaves the data
                // unchanged.
                return ret;
            }
            // The boxes are rewritten with the reformatted dates before their lines are copied.
            // The stored lists therefore hold the reformatted text, and the user sees it too.
            // Setting Text also fires the TextChanged handlers.
            this.textBoxNextDayHoliday.Text = dataCheck.reformDate(this.textBoxNextDayHoliday);
            this.textBoxNextDayNotHoliday.Text = dataCheck.reformDate(this.textBoxNextDayNotHoliday);


            // The selected item's text is stored as a string, not as a number.
            fd.ucOtherSetupData.nightStartHour = this.comboBoxStartHour.Text;
            fd.ucOtherSetupData.nightStartMin = this.comboBoxStartMin.Text;
            fd.ucOtherSetupData.nightEndHour = this.comboBoxEndHour.Text;
            fd.ucOtherSetupData.nightEndMin = this.comboBoxEndMin.Text;

            fd.ucOtherSetupData.holidayIsMon = this.checkBoxMon.Checked;
            fd.ucOtherSetupData.holidayIsTue = this.checkBoxTue.Checked;
            fd.ucOtherSetupData.holidayIsWed = this.checkBoxWed.Checked;
            fd.ucOtherSetupData.holidayIsThu = this.checkBoxThu.Checked;
            fd.ucOtherSetupData.holidayIsFri = this.checkBoxFri.Checked;
            fd.ucOtherSetupData.holidayIsSat = this.checkBoxSat.Checked;
            fd.ucOtherSetupData.holidayIsSun = this.checkBoxSun.Checked;

            fd.ucOtherSetupData.holiday = this.checkBoxHoliday.Checked;

            //NextDayHoliday
            fd.ucOtherSetupData.nextDayHoliday.Clear();
            // Each line is trimmed, and lines that end up empty are dropped. For example, "a " +
            // CRLF + CRLF + " b" is stored as the two entries "a" and "b".
            for (int i = 0; i < this.textBoxNextDayHoliday.Lines.Length; i++)
            {
                string line = this.textBoxNextDayHoliday.Lines[i].Trim();
                if (line != null && line.Length > 0)
                {
                    fd.ucOtherSetupData.nextDayHoliday.Add(line);
                }
            }
             
            //NextDayNotHoliday
            fd.ucOtherSetupData.nextDayNotHoliday.Clear();
            for (int i = 0; i < this.textBoxNextDayNotHoliday.Lines.Length; i++)
            {
                string line = this.textBoxNextDayNotHoliday.Lines[i].Trim();
                if (line != null && line.Length > 0)
                {
                    fd.ucOtherSetupData.nextDayNotHoliday.Add(line);
                }
            }
            return ret;
        }
        /// <summary>
        /// Load
        /// </summary>
        private void UCOtherSetup_Load(object sender, System.EventArgs e)
        {
            this.comboBoxStartHour.Text = firewallData.ucOtherSetupData.nightStartHour;
            this.comboBoxStartMin.Text = firewallData.ucOtherSetupData.nightStartMin;
            this.comboBoxEndHour.Text = firewallData.ucOtherSetupData.nightEndHour;
            this.comboBoxEndMin.Text = firewallData.ucOtherSetupData.nightEndMin;

            this.checkBoxMon.Checked = firewallData.ucOtherSetupData.holidayIsMon;
            this.checkBoxTue.Checked = firewallData.ucOtherSetupData.holidayIsTue;
            this.checkBoxWed.Checked = firewallData.ucOtherSetupData.holidayIsWed;
            this.checkBoxThu.Checked = firewallData.ucOtherSetupData.holidayIsThu;
            this.checkBoxFri.Checked = firewallData.ucOtherSetupData.holidayIsFri;
            this.checkBoxSat.Checked = firewallData.ucOtherSetupData.holidayIsSat;
            this.checkBoxSun.Checked = firewallData.ucOtherSetupData.holidayIsSun;

            this.checkBoxHoliday.Checked = firewallData.ucOtherSetupData.holiday;

            string str = "";
            // The entries are joined with CRLF and no trailing break, so each stored entry becomes
            // one line again. An empty list gives an empty box.
            for (int i = 0; i < firewallData.ucOtherSetupData.nextDayHoliday.Count; i++)
            {
                if (i != 0)
                {
                    str += "\r\n";
                }
                str += firewallData.ucOtherSetupData.nextDayHoliday[i];
            }
            this.textBoxNextDayHoliday.Text = str;

            str = "";
            for (int i = 0; i < firewallData.ucOtherSetupData.nextDayNotHoliday.Count; i++)
            {
                if (i != 0)
                {
                    str += "\r\n";
                }
                str += firewallData.ucOtherSetupData.nextDayNotHoliday[i];
            }
            this.textBoxNextDayNotHoliday.Text = str;
        }
        /// <summary>
        /// TextChanged
        /// </summary>
        private void textBoxNextDayHoliday_TextChanged(object sender, EventArgs e)
        {
            //改行置き換え
            FstaffUtil.convertCRLF(ref this.textBoxNextDayHoliday);
        }
        /// <summary>
        /// TextChanged
        /// </summary>
        private void textBoxNextDayNotHoliday_TextChanged(object sender, EventArgs e)
        {
            //改行置き換え
            FstaffUtil.convertCRLF(ref this.textBoxNextDayNotHoliday);
        }
    }
}
