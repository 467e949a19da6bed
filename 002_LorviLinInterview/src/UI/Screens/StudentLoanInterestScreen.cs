/*
 * Collects student loan interest for the taxpayer and, under filing status 3, for the spouse. On
 * activation it reads the filing status from MainForm.FilingStatusScreen and lays out the row so
 * the spouse column shows only for that status. The Data getter reads the same status again and
 * stores it with both amounts. Key filtering admits only digits, dots and backspace, while
 * validateNumber and selectAllTextOnFocus handle validation and focus.
 */
using System;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    public partial class StudentLoanInterestScreen : TitleInterviewPanel
    {
        #region Screen Variables
        public const string SCREEN_KEY = "STUDENT_LOAN_INTEREST_SCREEN";
        private StudentLoanInterest data;
        #endregion Screen Variables

        #region Constructor
        public StudentLoanInterestScreen()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Core Screen Methods
        public override XMLBean Data
        {
            get
            {
                data = new StudentLoanInterest(MainForm.DataDir);

                data.FFilingStatus = ((FilingStatus)MainForm.FilingStatusScreen.Data).ClientFilingStatus;
                // Convert.ToDecimal throws a FormatException on text that is not a number, such as
                // an empty box, so this relies on each box holding a valid number.
                data.StudentLoanInterestTaxpayer = Convert.ToDecimal(txtTSLI.Text);
                // The spouse box is read even while its panel is hidden, so under other filing
                // statuses it must still hold a number.
                data.StudentLoanInterestSpouse = Convert.ToDecimal(txtSSLI.Text);

                return data;
            }
            set
            {
                data = (StudentLoanInterest)value;

                txtTSLI.Text = data.StudentLoanInterestTaxpayer.ToString();
                txtSSLI.Text = data.StudentLoanInterestSpouse.ToString();
            }
        }
        #endregion Core Screen Methods

        public override void onActivate()
        {
            int filingStatus = ((FilingStatus)MainForm.FilingStatusScreen.Data).ClientFilingStatus;
            loadScreen(filingStatus);
        }

        private void loadScreen(int filingStatus)
        {
            if (filingStatus == 3)
            {
                // The label gets whatever width is left after both columns. With the designer
                // sizes this is 441 - 21 - 115 - 125 = 180, which puts the taxpayer panel at 201
                // and the spouse panel at 316, ending flush at 441.
                lblSLI.Width = pnlSLI.Width - lblSLI.Left - pnlTaxpayer.Width - pnlSpouse.Width;

                pnlTaxpayer.Left = lblSLI.Left + lblSLI.Width;
                pnlSpouse.Left = pnlTaxpayer.Left + pnlTaxpayer.Width;
                pnlSpouse.Visible = true;
            }
            else
            {
                // Only the taxpayer column is subtracted here: 441 - 21 - 115 = 305, so the
                // taxpayer panel starts at 326 and its right edge reaches 441.
                lblSLI.Width = pnlSLI.Width - lblSLI.Left - pnlTaxpayer.Width;

                pnlTaxpayer.Left = lblSLI.Left + lblSLI.Width;
                pnlSpouse.Visible = false;
            }
        }
        #region Event Handlers

        private void txtTSLI_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is included so the user can still delete. Any other key outside the digits
            // and '.' is marked handled and never reaches the box.
            string validText = "0123456789." + '\b';
            if (!validText.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void txtSSLI_KeyPress(object sender, KeyPressEventArgs e)
        {
            string validText = "0123456789." + '\b';
            if (!validText.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void txtTSLI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateNumber((TextBox)sender);
        }

        private void txtSSLI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateNumber((TextBox)sender);
        }

        /// <summary>
        /// The designer also wires the spouse box's Enter event to this handler.
        /// </summary>
        private void txtTSLI_Enter(object sender, EventArgs e)
        {
            selectAllTextOnFocus(sender);
        }

        #endregion
    }
}
