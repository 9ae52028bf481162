using System;
using System.Windows.Forms;

namespace IOTEST_NewRSIO32.ver1
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the bench-test form.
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
