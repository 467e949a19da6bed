using System;
using System.IO;
using System.Windows.Forms;
using LorviLin.Interview.UI;

namespace LorviLin.Interview
{
    internal static class Program
    {
        /// <summary>
        /// Starts the interview. The first argument is the folder of the interview's answers;
        /// without it they go to a folder under the user's application data.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string dataDir = args.Length > 0 ? args[0]
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorviLin", "Interview");
            Application.EnableVisualStyles();
            Application.Run(new MainForm(dataDir));
        }
    }
}
