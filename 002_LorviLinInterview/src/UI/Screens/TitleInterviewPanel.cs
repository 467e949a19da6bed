using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorviLin.Interview.Logic.Validation;

namespace LorviLin.Interview.UI.Screens
{
    /// <summary>
    /// Interview page with a title line. Every text box of its data panel is checked through the
    /// validation context, which SetValidationInfo sets up for the box being typed in or left.
    /// </summary>
    public class TitleInterviewPanel : InterviewPanel
    {
        protected Label lblTitle;

        public TitleInterviewPanel()
        {
            lblTitle = new Label();
            lblTitle.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            lblTitle.Location = new Point(24, 16);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(400, 20);
            dataPanel.Controls.Add(lblTitle);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Runs each time the page is moved to.
        /// </summary>
        public virtual void onActivate()
        {
        }

        /// <summary>
        /// Sets up the validation context for the control c. Subclasses call this base first, which
        /// accepts any input, and then set their own rule by the control's name.
        /// </summary>
        public virtual void SetValidationInfo(Control c)
        {
            setValidation(Feature.ftAllowAnyThing);
        }

        protected void setValidation(Feature feature)
        {
            TWIValidate.setUpValidationContext(feature, validationContext);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            addValidation(dataPanel);
        }

        private void addValidation(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase)
                {
                    c.KeyPress += new KeyPressEventHandler(validation_KeyPress);
                    c.Validating += new CancelEventHandler(validation_Validating);
                }
                addValidation(c);
            }
        }

        private void validation_KeyPress(object sender, KeyPressEventArgs e)
        {
            SetValidationInfo((Control)sender);
            if (!TWIValidate.isCharacterAllowable(e.KeyChar, validationContext.validCharacters))
            {
                e.Handled = true;
            }
        }

        private void validation_Validating(object sender, CancelEventArgs e)
        {
            Control c = (Control)sender;
            SetValidationInfo(c);
            if (!TWIValidate.isInputValid(c.Text, validationContext))
            {
                MessageBox.Show(validationContext.errorMessage, Screens_msg.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
}
