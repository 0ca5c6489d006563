/*
 * Starts the browser: runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace ServerBrowser_20
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
