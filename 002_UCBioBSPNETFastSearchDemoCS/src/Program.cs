/*
 * Starts the application on a single-threaded apartment thread with visual styles enabled, and
 * runs Form1 until that window closes.
 */
namespace UCBioBSP.NET_FastSearchDemoCS
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
