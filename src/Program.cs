/*
 * Starts the application; the optional single argument, such as a path passed from the shell menu,
 * becomes the work directory, which RenameForm reads when it loads during Application.Run.
 */
using System;
using System.Windows.Forms;
using PhotoFileAssistant.Utils;

namespace PhotoFileAssistant
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            PhotoFileGroup.Init();
            MainForm frm = new MainForm();
            if (args.Length == 1)
            {
                GlobalData.WorkDirectory = args[0];
            }

            Application.Run(frm);
        }
    }
}
