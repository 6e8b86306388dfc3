/*
 * Entry point that enables visual styles before any window exists, then runs the EvdaRio form on
 * an STA thread.
 */
using System;
using System.Windows.Forms;

namespace EvdaRio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EvdaRio());
        }
    }
}
