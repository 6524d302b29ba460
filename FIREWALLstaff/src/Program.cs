using System;
using System.IO;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// FIREWALLstaff 管理画面の起動。同時に起動できるのは一つだけ。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 多重起動を防ぐためのロックファイル名（一時フォルダに置く）
        /// </summary>
        private const string LOCK_FILE_NAME = "SytaZo.FIREWALLstaff.FIREWALLstaff.lock";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The running program holds an exclusive lock on one byte of the lock file. A second
            // start cannot take it (or cannot open the file), says so and ends.
            FileStream lockFs = null;
            try
            {
                lockFs = new FileStream(Path.Combine(Path.GetTempPath(), LOCK_FILE_NAME), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                lockFs.Lock(0, 1);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                if (lockFs != null)
                {
                    lockFs.Close();
                }
                FormError formError = new FormError(new string[] { FstaffMLStatic.MW.MSG_ERR_DONT_MULTI_START });
                formError.ShowDialog();
                return;
            }

            try
            {
                Application.Run(new FormTop());
            }
            finally
            {
                lockFs.Close();
            }
        }
    }
}
