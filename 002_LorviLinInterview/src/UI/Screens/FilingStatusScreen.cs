/*
 * Shows the filing statuses as radio buttons and turns the checked one into
 * FilingStatus.ClientFilingStatus. The number is the button's index plus one, so the bean's status
 * maps back to the same button.
 */
using System.Drawing;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    /// <summary>
    /// Asks for the filing status, one of FilingStatus's five statuses.
    /// </summary>
    public class FilingStatusScreen : TitleInterviewPanel
    {
        public const string SCREEN_KEY = "FILING_STATUS_SCREEN";
        private static readonly string[] STATUSES =
        {
            "Single", "Married filing separately", "Married filing jointly", "Head of household",
            "Qualifying widow(er) with dependent child"
        };

        /// <summary>
        /// Button i stands for status i + 1.
        /// </summary>
        private RadioButton[] rbStatus = new RadioButton[STATUSES.Length];

        public FilingStatusScreen()
        {
            Title = "What is your filing status?";
            for (int i = 0; i < STATUSES.Length; i++)
            {
                rbStatus[i] = new RadioButton();
                rbStatus[i].Name = "rbStatus" + (i + 1);
                rbStatus[i].Text = STATUSES[i];
                rbStatus[i].Location = new Point(40, 48 + i * 26);
                rbStatus[i].Size = new Size(360, 24);
                dataPanel.Controls.Add(rbStatus[i]);
            }
            // 48 + 5 * 26 + 12 = 190 pixels high, just below the last button.
            dataPanel.Height = 48 + STATUSES.Length * 26 + 12;
        }

        public override XMLBean Data
        {
            get
            {
                FilingStatus data = new FilingStatus(MainForm.DataDir);
                // FindIndex gives -1 when no button is checked, so no choice is stored as 0.
                // Checking "Head of household" (index 3) stores 4.
                data.ClientFilingStatus = System.Array.FindIndex(rbStatus, rb => rb.Checked) + 1;
                return data;
            }
            set
            {
                int status = ((FilingStatus)value).ClientFilingStatus;
                for (int i = 0; i < rbStatus.Length; i++)
                {
                    // A status of 0, or any number outside 1 to 5, leaves every button unchecked.
                    rbStatus[i].Checked = i + 1 == status;
                }
            }
        }
    }
}
