/*
 * When shown, saves each menu screen's answers and appends each bean's J text to one builder, in
 * menu order. It then writes that text to Interview.jtx in the data folder and shows the file's
 * path.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    /// <summary>
    /// The last screen: reaching it saves every screen's answers and writes their J text, in menu
    /// order, to one file in the interview's folder.
    /// </summary>
    public class FinishScreen : TitleInterviewPanel
    {
        public const string SCREEN_KEY = "FINISH_SCREEN";
        public const string FILE_NAME = "Interview.jtx";
        private Label lblJFile;

        public FinishScreen()
        {
            Title = "The interview is finished. Its J text was written to:";
            lblJFile = new Label();
            lblJFile.Name = "lblJFile";
            lblJFile.Location = new Point(24, 48);
            lblJFile.Size = new Size(400, 60);
            dataPanel.Controls.Add(lblJFile);
        }

        public override void onActivate()
        {
            StringBuilder jText = new StringBuilder();
            // MenuScreens follows the left menu's keys, so a screen added without menu text is
            // included only once its entry has been inserted.
            foreach (InterviewPanel screen in MainForm.MenuScreens)
            {
                XMLBean data = screen.Data;
                if (data != null)
                {
                    data.save();
                    data.generateJ(jText);
                }
            }

            string path = Path.Combine(MainForm.DataDir, FILE_NAME);
            // The file is overwritten each time this screen is reached.
            File.WriteAllText(path, jText.ToString());
            lblJFile.Text = path;
        }
    }
}
