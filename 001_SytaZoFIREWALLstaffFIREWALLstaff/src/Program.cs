using System;
using System.Threading;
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
        /// 多重起動を防ぐためのミューテックス名
        /// </summary>
        private const string MUTEX_NAME = "SytaZo.FIREWALLstaff.FIREWALLstaff";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool createdNew;
            using (Mutex mutex = new Mutex(true, MUTEX_NAME, out createdNew))
            {
                // A second start finds the mutex already owned, says so and ends.
                if (!createdNew)
                {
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
                    mutex.ReleaseMutex();
                }
            }
        }
    }
}
