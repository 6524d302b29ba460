/*
 * Edits two integer settings, ping traffic and connection traffic, through two spin boxes. Load
 * copies both from optionData into the spin boxes, and saveData copies the spin values back into
 * the OptionData it is given.
 */
using System;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCConnectionSettings : UserControl
    {
        public OptionData optionData;

        public bool saveData(OptionData od)
        {
            bool success = true;

            od.ucConnectionSettingsData.pingTraffic = (int)numericUpDownPing.Value;
            od.ucConnectionSettingsData.conTraffic = (int)numericUpDownCon.Value;
            return success;
        }

        /// <summary>
        /// optionData must be assigned before the control loads. A stored value outside a spin
        /// box's Minimum..Maximum makes NumericUpDown throw.
        /// </summary>
        private void setDefault()
        {
            numericUpDownPing.Value = optionData.ucConnectionSettingsData.pingTraffic;
            numericUpDownCon.Value = optionData.ucConnectionSettingsData.conTraffic;
        }

        public UCConnectionSettings()
        {
            InitializeComponent();
        }
        private void UCConnectionSettings_Load(object sender, EventArgs e)
        {
            this.setDefault();
        }
    }
}
