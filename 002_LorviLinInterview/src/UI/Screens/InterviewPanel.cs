/*
 * Provides a base wizard page for the interview screens: a scrolling content area, Previous and
 * Next buttons, and shared field-checking helpers. Navigation goes through the MainForm's
 * LeftMenu. Setting NextPage or PreviousPage enables a button only when the menu contains that
 * key, and a click switches tabs only if next() or previous() returns true. Derived pages can
 * override those two methods, IsValid and Data. The helpers check number and SSN text boxes and
 * select a box's text after a short timer delay.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorviLin.Interview;
using LorviLin.Interview.Logic;
using LorviLin.Interview.Logic.Validation;
using System.Threading;

namespace LorviLin.Interview.UI.Screens
{
    public class InterviewPanel : SimplePanel
    {
        bool isValid;
        protected Button btnNext;
        protected Panel dataPanel;
        protected Button btnPrevious;
        protected Panel panelContents;
        protected ValidationContext validationContext;        
        MainForm mainForm;        
        string nextPage;
        private System.Windows.Forms.Timer timerFocus;
        private IContainer components;

        public InterviewPanel()
        {
            InitializeComponent();
            BackColor = Constants.InactivePanelBackColor;
            panelContents.BackColor = Constants.ContentBacklColor;
            dataPanel.BackColor = Constants.ActivePanelBackColor;

            // Sets up a permissive default validation context, which subclasses can replace with
            // their own rules.
            validationContext = new ValidationContext();
            validationContext.validationFeature = Feature.ftAllowAnyThing;
            validationContext.validCharacters = "[.\\r]*";
            validationContext.validationRegex = "[.]*";
            validationContext.errorMessage = String.Empty;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelContents = new Panel();
            this.dataPanel = new Panel();
            this.btnNext = new Button();
            this.btnPrevious = new Button();
            this.timerFocus = new System.Windows.Forms.Timer(this.components);
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContents
            // 
            this.panelContents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelContents.AutoScroll = true;
            this.panelContents.Controls.Add(this.dataPanel);
            this.panelContents.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelContents.Location = new Point(15, 13);
            this.panelContents.Name = "panelContents";
            this.panelContents.Size = new Size(445, 314);
            this.panelContents.TabIndex = 0;
            // 
            // dataPanel
            // 
            this.dataPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataPanel.BorderStyle = BorderStyle.FixedSingle;
            this.dataPanel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dataPanel.Location = new Point(-3, -1);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new Size(453, 123);
            this.dataPanel.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new Point(96, 333);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Location = new Point(15, 333);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(75, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // timerFocus
            // 
            this.timerFocus.Tick += new EventHandler(this.timerFocus_Tick);
            // 
            // InterviewPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.panelContents);
            this.Name = "InterviewPanel";
            this.Size = new Size(471, 366);
            this.VisibleChanged += new EventHandler(this.InterviewPanel_VisibleChanged);
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The base getter returns true whatever was stored through the setter.
        /// </summary>
        public virtual Boolean IsValid
        {
            get
            {
                return true;
            }
            set
            {
                isValid = value;
            }
        }

        /// <summary>
        /// The base implementation returns null and discards any value assigned to it.
        /// </summary>
        public virtual XMLBean Data
        {
            get
            {
                return null;
            }
            set
            {                
            }
        }

        public MainForm MainForm
        {
            get
            {
                return mainForm;
            }
            set
            {
                mainForm = value;
            }
        }

        public string NextPage
        {
            get
            {
                return nextPage;
            }
            set
            {
                nextPage = value;
                // mainForm must be assigned before this setter runs, or dereferencing LeftMenu
                // throws a NullReferenceException.
                btnNext.Enabled = mainForm.LeftMenu.containsKey(this.nextPage);
            }
        }

        private string previousPage;
        public string PreviousPage
        {
            get { return previousPage; }
            set
            {
                previousPage = value;
                btnPrevious.Enabled = mainForm.LeftMenu.containsKey(previousPage);
            }
        }

        /// <summary>
        /// Gates the Next button: a click changes tabs only when this returns true.
        /// </summary>
        public virtual bool next()
        {
            return true;
        }

        public virtual bool previous()
        {
            return true;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (previous())
            {
                mainForm.LeftMenu.selectTab(previousPage);
            }
        }

        /// <summary>
        /// When next() returns false, the current tab stays selected.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (next())
            {
                mainForm.LeftMenu.selectTab(nextPage);
            }
        }

        /// <summary>
        /// An empty box becomes "0", and "0" itself is left unchecked. An invalid entry is flagged
        /// red, reported, reset to "0" and refocused. A valid one is rounded to a whole number.
        /// </summary>
        protected void validateNumber(TextBox txt) 
        {
            if (txt.Text.Length > 0)
            {
                if (!txt.Text.Equals("0"))
                {
                    if (!TWIValidate.isValidNumber(txt.Text))
                    {
                        txt.BackColor = Color.Red;
                        MessageBox.Show(String.Format(Screens_msg.INVALID_NUMBER, txt.Text), Screens_msg.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt.Text = "0";
                        txt.Focus();
                    }
                    else
                    {
                        txt.BackColor = System.Drawing.SystemColors.Window;
                        // Math.Round on a decimal rounds halves to even, so "2.5" becomes "2" and
                        // "3.5" becomes "4".
                        txt.Text = Math.Round(Convert.ToDecimal(txt.Text)).ToString();
                    }
                }
            }
            else
            {
                txt.Text = "0";
                txt.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        protected void validateSSN(MaskedTextBox txt)
        {
            // Dashes are stripped and trailing spaces trimmed, so an untouched masked box counts
            // as empty and skips validation.
            if (txt.Text.Replace("-", "").TrimEnd().Length > 0)
            {
                // Unlike validateNumber, an invalid SSN keeps the entered text so the user can
                // correct it.
                if (!TWIValidate.isValidSSN(txt.Text.Replace("-", "")))
                {
                    txt.BackColor = Color.Red;
                    MessageBox.Show(String.Format(Screens_msg.INVALID_SSN, txt.Text), Screens_msg.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt.Focus();
                }
                else
                {
                    txt.BackColor = System.Drawing.SystemColors.Window;
                }
            }
            else
                txt.BackColor = System.Drawing.SystemColors.Window;
        }

        protected void skipDashes(Object sender, KeyEventArgs e) 
        {
            MainForm.skipMask(sender, e, '-');
        }


        protected void skipSlashes(Object sender, KeyEventArgs e) 
        {
            MainForm.skipMask(sender, e, '/');
        }

        private void InterviewPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Moves focus into the data area whenever the panel is shown or hidden.
            dataPanel.Focus();
        }

        private object controlToSelect;
        /// <summary>
        /// Defers SelectAll to the timer's tick so that it runs after the focus event has finished.
        /// Only the most recent sender is kept until the tick.
        /// </summary>
        protected void selectAllTextOnFocus(Object sender)
        {
            controlToSelect = sender;
            timerFocus.Enabled = true;
        }

        private void timerFocus_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each request fire only once.
            timerFocus.Enabled = false;
            if (controlToSelect is TextBox) ((TextBox)controlToSelect).SelectAll();
            if (controlToSelect is MaskedTextBox) ((MaskedTextBox)controlToSelect).SelectAll();
        }
    }
}
