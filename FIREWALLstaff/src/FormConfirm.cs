/*
 * Modal Yes/No confirmation dialog: each button stores its answer in DialogResult and closes, so a
 * ShowDialog caller gets Yes or No.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormConfirm : Form
    {
        public FormConfirm()
        {
            InitializeComponent();
            // Focus starts on No, so pressing Enter right away declines.
            ActiveControl = buttonNo;

            //フォームの色変更
            if (FstaffCommonStatic.isFormColorChange)
            {
                // The shared background colour is applied only when the common colour-change flag
                // is on.
                BackColor = FstaffCommonStatic.formBackColorRGB;
            }

        }

        #region デリゲートメソッド

        #region イベントメソッド
        private void buttonNoClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        #endregion

        #endregion
    }
}
