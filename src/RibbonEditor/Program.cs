using System;
using System.Windows.Forms;
using RibbonEditor.Forms;

namespace RibbonEditor
{
    static class Program
    {
        /// <summary>
        /// Starts the editor; a file named on the command line is opened at once.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm mainForm = new MainForm();
            if (args.Length > 0)
            {
                mainForm.OpenFile(args[0]);
            }
            Application.Run(mainForm);
        }
    }
}
