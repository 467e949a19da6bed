/*
 * Shows a yes/no question about dependents and keeps the left menu and page links in step with the
 * answer. The Data property moves the answer between the radio buttons and a Dependents object,
 * and it builds a new object on every read. Checking either button runs one handler, which adds or
 * removes the dependent list page in both the menu and the link chain. When the screen is
 * activated, it reads the filing status from the filing status screen and, for status 4,
 * re-applies a stored Yes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    public class DependentsScreen : TitleInterviewPanel
    {
        public const string SCREEN_KEY = "DEPENDENTS_SCREEN";
        Dependents data = null;

        public DependentsScreen()
        {
            InitializeComponent();
        }

        #region public field overrides

        public override XMLBean Data
        {
            get
            {
                // Each read replaces data with a new Dependents, so only AnyDependents reflects
                // the screen. Other values from an object passed to the setter are not returned
                // here.
                data = new Dependents(MainForm.DataDir);
                data.AnyDependents = rbAnyDependentsYes.Checked;
                return data;
            }
            set
            {
                data = (Dependents)value;

                // Changing Checked on either button raises rbAnyDependentsYes_CheckedChanged, so
                // loading data also rebuilds the menu and links. If the button already holds that
                // value, no event fires.
                if (data.AnyDependents)
                    rbAnyDependentsYes.Checked = true;
                else
                    rbAnyDependentsNo.Checked = true;
            }
        }

        #endregion public field overrides
        // this is the event that gets fired when the page gets moved to (i.e. - gets the focus)
        public override void onActivate()
        {
            int filingStatus = ((FilingStatus)MainForm.FilingStatusScreen.Data).ClientFilingStatus;
            loadScreen(filingStatus);
        }

        #region screen load and control events
        private void loadScreen(int filingStatus)
        {
            if (filingStatus == 4)
            {
                    // Reading Data here runs that screen's getter, which takes its answer from its
                    // own Yes button.
                    if (((Dependents)this.MainForm.DependentsScreen.Data).AnyDependents == true)
                    {
                       rbAnyDependentsYes.Checked = true;
                    }
 
            }

        }
        #endregion screen load and control events

        #region button events
        /// <summary>
        /// Only the Yes button is wired to this handler. Both buttons sit in dataPanel, so checking
        /// No clears Yes and the else branch runs.
        /// </summary>
        private void rbAnyDependentsYes_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                MainForm.LeftMenu.insertMenuAt("DEPENDENT_LIST_SCREEN", MainForm_msg.DEPENDENT_LIST_MENU, 2);
                MainForm.LeftMenu.setupMenu();

                MainForm.setMenuLinks(new string[] { SCREEN_KEY, "DEPENDENT_LIST_SCREEN", "TYPES_OF_INCOME_SCREEN" });
            }
            else
            {
                MainForm.LeftMenu.removeMenu("DEPENDENT_LIST_SCREEN");
                MainForm.LeftMenu.setupMenu();

                MainForm.setMenuLinks(new string[] { SCREEN_KEY, "TYPES_OF_INCOME_SCREEN" });              
            }

        }

        private void btnHelpMe_Click(object sender, System.EventArgs e)
        {
            string pageLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Decision Trees\dependents.html");
            Process.Start(pageLocation);
        }

        #endregion button events

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblQualifiesAsADependent = new System.Windows.Forms.Label();
            this.btnHelpMe = new System.Windows.Forms.Button();
            this.lblAnyDependents = new System.Windows.Forms.Label();
            this.rbAnyDependentsYes = new System.Windows.Forms.RadioButton();
            this.rbAnyDependentsNo = new System.Windows.Forms.RadioButton();
            this.dataPanel.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.Location = new System.Drawing.Point(96, 333);
            // 
            // dataPanel
            // 
            this.dataPanel.Controls.Add(this.lblQualifiesAsADependent);
            this.dataPanel.Controls.Add(this.rbAnyDependentsNo);
            this.dataPanel.Controls.Add(this.rbAnyDependentsYes);
            this.dataPanel.Controls.Add(this.lblAnyDependents);
            this.dataPanel.Controls.Add(this.btnHelpMe);
            this.dataPanel.Size = new System.Drawing.Size(543, 140);
            this.dataPanel.Controls.SetChildIndex(this.btnHelpMe, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblAnyDependents, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbAnyDependentsYes, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbAnyDependentsNo, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblQualifiesAsADependent, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(15, 333);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(535, 314);
            // 
            // lblQualifiesAsADependent
            // 
            this.lblQualifiesAsADependent.Location = new System.Drawing.Point(24, 61);
            this.lblQualifiesAsADependent.Name = "lblQualifiesAsADependent";
            this.lblQualifiesAsADependent.Size = new System.Drawing.Size(237, 46);
            this.lblQualifiesAsADependent.TabIndex = 1;
            this.lblQualifiesAsADependent.Text = "Not sure whether someone qualifies as a dependent?";
            // 
            // btnHelpMe
            // 
            this.btnHelpMe.Location = new System.Drawing.Point(267, 61);
            this.btnHelpMe.Name = "btnHelpMe";
            this.btnHelpMe.Size = new System.Drawing.Size(75, 25);
            this.btnHelpMe.TabIndex = 0;
            this.btnHelpMe.TabStop = false;
            this.btnHelpMe.Text = "Help Me";
            this.btnHelpMe.UseVisualStyleBackColor = true;
            this.btnHelpMe.Click += new System.EventHandler(this.btnHelpMe_Click);
            // 
            // lblAnyDependents
            // 
            this.lblAnyDependents.AutoSize = true;
            this.lblAnyDependents.Location = new System.Drawing.Point(24, 107);
            this.lblAnyDependents.Name = "lblAnyDependents";
            this.lblAnyDependents.Size = new System.Drawing.Size(181, 17);
            this.lblAnyDependents.TabIndex = 3;
            this.lblAnyDependents.Text = "Are there any dependents?";
            // 
            // rbAnyDependentsYes
            // 
            this.rbAnyDependentsYes.AutoSize = true;
            this.rbAnyDependentsYes.Location = new System.Drawing.Point(278, 107);
            this.rbAnyDependentsYes.Name = "rbAnyDependentsYes";
            this.rbAnyDependentsYes.Size = new System.Drawing.Size(50, 21);
            this.rbAnyDependentsYes.TabIndex = 1;
            this.rbAnyDependentsYes.TabStop = true;
            this.rbAnyDependentsYes.Text = "Yes";
            this.rbAnyDependentsYes.UseVisualStyleBackColor = true;
            this.rbAnyDependentsYes.CheckedChanged += new System.EventHandler(this.rbAnyDependentsYes_CheckedChanged);
            // 
            // rbAnyDependentsNo
            // 
            this.rbAnyDependentsNo.AutoSize = true;
            this.rbAnyDependentsNo.Location = new System.Drawing.Point(327, 107);
            this.rbAnyDependentsNo.Name = "rbAnyDependentsNo";
            this.rbAnyDependentsNo.Size = new System.Drawing.Size(44, 21);
            this.rbAnyDependentsNo.TabIndex = 2;
            this.rbAnyDependentsNo.TabStop = true;
            this.rbAnyDependentsNo.Text = "No";
            this.rbAnyDependentsNo.UseVisualStyleBackColor = true;
            // 
            // DependentsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DependentsScreen";
            this.Size = new System.Drawing.Size(561, 366);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Label lblQualifiesAsADependent;
        private RadioButton rbAnyDependentsNo;
        private Button btnHelpMe;
        private RadioButton rbAnyDependentsYes;
        private Label lblAnyDependents;
    }
}
