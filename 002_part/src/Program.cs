/*
 * Entry point for the server: turns on visual styles and runs its Main form as the message loop
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace 当峰网络打字比赛服务端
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
            Application.Run(new Main());
        }
    }
}
