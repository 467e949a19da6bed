/*
 * Shows nine two-letter text boxes (two for full-year resident states, two for part-year, five for
 * nonresident) and moves their contents to and from a SelectStates object. The Data getter reads
 * the boxes into a fresh SelectStates, and the setter fills the boxes from one, upper-casing every
 * code both ways. SetValidationInfo attaches the state validation feature and its message to each
 * of the nine boxes when the base panel passes them in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
	/// <summary>
	/// Interview screen for selecting the state returns to file.
	/// </summary>
	public class SelectStatesScreen : TitleInterviewPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Each box holds one two-letter code (MaxLength 2). Its Name string must match a case in
		/// SetValidationInfo, or the box gets no state check.
		/// </summary>
		private System.Windows.Forms.TextBox txtNonresident3;
		private System.Windows.Forms.TextBox txtNonresident2;
		private System.Windows.Forms.TextBox txtNonresident1;
		private System.Windows.Forms.Label lblNonResident;
		private System.Windows.Forms.TextBox txtPartYear2;
		private System.Windows.Forms.TextBox txtPartYear1;
		private System.Windows.Forms.Label lblPartYear;
		private System.Windows.Forms.TextBox txtFullYear2;
		private System.Windows.Forms.TextBox txtFullYear1;
		private System.Windows.Forms.Label lblFullYear;
		/// <summary>
		/// Data object for this screen
		/// </summary>
		private SelectStates data;
		/// <summary>
		/// Screen name
		/// </summary>
		public const string SCREEN_KEY = "SELECT_STATES_SCREEN";
		private System.Windows.Forms.TextBox txtNonresident5;
		private System.Windows.Forms.TextBox txtNonresident4;

		/// <summary>
		/// Initializes the new instance of the SelectStatesScreen class.
		/// </summary>
		public SelectStatesScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Adds the control to the validation list 
		/// </summary>
		/// <param name="c"></param>
		public override void SetValidationInfo(Control c)
		{
			// The base setup runs for every control first. Only the nine named boxes get the extra
			// state rule, and all other controls keep just the base behavior.
			base.SetValidationInfo(c);

			string name = c.Name;
			switch (name)
			{
				case "txtFullYear1":
				case "txtFullYear2":
				case "txtPartYear1":
				case "txtPartYear2":
				case "txtNonresident1":
				case "txtNonresident2":
				case "txtNonresident3":
				case "txtNonresident4":
				case "txtNonresident5":
					TextBox textBox = c as TextBox;
					textBox.Text.ToUpper();

					setValidation(Logic.Validation.Feature.ftState);
					validationContext.errorMessage = "State not valid";
					break;
			}
		}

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
		/// Each SetChildIndex(x, 0) moves x to the front of the panel's z-order, so after the
		/// sequence lblTitle sits in front of everything. Tab order runs across each row: full-year
		/// 0-1, part-year 2-3, nonresident 4-8.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblFullYear = new System.Windows.Forms.Label();
			this.txtFullYear1 = new System.Windows.Forms.TextBox();
			this.txtFullYear2 = new System.Windows.Forms.TextBox();
			this.lblPartYear = new System.Windows.Forms.Label();
			this.txtPartYear1 = new System.Windows.Forms.TextBox();
			this.txtPartYear2 = new System.Windows.Forms.TextBox();
			this.lblNonResident = new System.Windows.Forms.Label();
			this.txtNonresident1 = new System.Windows.Forms.TextBox();
			this.txtNonresident2 = new System.Windows.Forms.TextBox();
			this.txtNonresident3 = new System.Windows.Forms.TextBox();
			this.txtNonresident4 = new System.Windows.Forms.TextBox();
			this.txtNonresident5 = new System.Windows.Forms.TextBox();
			this.dataPanel.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(32, 36);
			this.lblTitle.Size = new System.Drawing.Size(457, 18);
			this.lblTitle.Text = "Enter the two-letter abbreviation for each state return you want to file:";
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnNext.Location = new System.Drawing.Point(96, 333);
			// 
			// dataPanel
			// 
			this.dataPanel.Controls.Add(this.txtNonresident5);
			this.dataPanel.Controls.Add(this.txtNonresident4);
			this.dataPanel.Controls.Add(this.txtNonresident3);
			this.dataPanel.Controls.Add(this.txtNonresident2);
			this.dataPanel.Controls.Add(this.txtNonresident1);
			this.dataPanel.Controls.Add(this.lblNonResident);
			this.dataPanel.Controls.Add(this.txtPartYear2);
			this.dataPanel.Controls.Add(this.txtPartYear1);
			this.dataPanel.Controls.Add(this.lblPartYear);
			this.dataPanel.Controls.Add(this.txtFullYear2);
			this.dataPanel.Controls.Add(this.txtFullYear1);
			this.dataPanel.Controls.Add(this.lblFullYear);
			this.dataPanel.Size = new System.Drawing.Size(453, 166);
            this.dataPanel.Controls.SetChildIndex(this.lblFullYear, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtFullYear1, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtFullYear2, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblPartYear, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtPartYear1, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtPartYear2, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblNonResident, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtNonresident1, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtNonresident2, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtNonresident3, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtNonresident4, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtNonresident5, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(15, 333);
            // 
            // lblFullYear
            // 
            this.lblFullYear.AutoSize = true;
            this.lblFullYear.Location = new System.Drawing.Point(32, 70);
            this.lblFullYear.Name = "lblFullYear";
            this.lblFullYear.Size = new System.Drawing.Size(125, 17);
            this.lblFullYear.TabIndex = 1;
            this.lblFullYear.Text = "Full-Year Resident";
            // 
            // txtFullYear1
            // 
            this.txtFullYear1.Location = new System.Drawing.Point(144, 67);
            this.txtFullYear1.MaxLength = 2;
            this.txtFullYear1.Name = "txtFullYear1";
            this.txtFullYear1.Size = new System.Drawing.Size(31, 23);
            this.txtFullYear1.TabIndex = 0;
            // 
            // txtFullYear2
            // 
            this.txtFullYear2.Location = new System.Drawing.Point(193, 67);
            this.txtFullYear2.MaxLength = 2;
            this.txtFullYear2.Name = "txtFullYear2";
            this.txtFullYear2.Size = new System.Drawing.Size(31, 23);
            this.txtFullYear2.TabIndex = 1;
            // 
            // lblPartYear
            // 
            this.lblPartYear.AutoSize = true;
            this.lblPartYear.Location = new System.Drawing.Point(32, 96);
            this.lblPartYear.Name = "lblPartYear";
            this.lblPartYear.Size = new System.Drawing.Size(129, 17);
            this.lblPartYear.TabIndex = 4;
            this.lblPartYear.Text = "Part-Year Resident";
            // 
            // txtPartYear1
            // 
            this.txtPartYear1.Location = new System.Drawing.Point(144, 93);
            this.txtPartYear1.MaxLength = 2;
            this.txtPartYear1.Name = "txtPartYear1";
            this.txtPartYear1.Size = new System.Drawing.Size(31, 23);
            this.txtPartYear1.TabIndex = 2;
            // 
            // txtPartYear2
            // 
            this.txtPartYear2.Location = new System.Drawing.Point(193, 93);
            this.txtPartYear2.MaxLength = 2;
            this.txtPartYear2.Name = "txtPartYear2";
            this.txtPartYear2.Size = new System.Drawing.Size(31, 23);
            this.txtPartYear2.TabIndex = 3;
            // 
            // lblNonResident
            // 
            this.lblNonResident.AutoSize = true;
            this.lblNonResident.Location = new System.Drawing.Point(32, 122);
            this.lblNonResident.Name = "lblNonResident";
            this.lblNonResident.Size = new System.Drawing.Size(95, 17);
            this.lblNonResident.TabIndex = 7;
            this.lblNonResident.Text = "Non-Resident";
            // 
            // txtNonresident1
            // 
            this.txtNonresident1.Location = new System.Drawing.Point(144, 119);
            this.txtNonresident1.MaxLength = 2;
            this.txtNonresident1.Name = "txtNonresident1";
            this.txtNonresident1.Size = new System.Drawing.Size(31, 23);
            this.txtNonresident1.TabIndex = 4;
            // 
            // txtNonresident2
            // 
            this.txtNonresident2.Location = new System.Drawing.Point(193, 119);
            this.txtNonresident2.MaxLength = 2;
            this.txtNonresident2.Name = "txtNonresident2";
            this.txtNonresident2.Size = new System.Drawing.Size(31, 23);
            this.txtNonresident2.TabIndex = 5;
            // 
            // txtNonresident3
            // 
            this.txtNonresident3.Location = new System.Drawing.Point(243, 119);
            this.txtNonresident3.MaxLength = 2;
            this.txtNonresident3.Name = "txtNonresident3";
            this.txtNonresident3.Size = new System.Drawing.Size(31, 23);
            this.txtNonresident3.TabIndex = 6;
            // 
            // txtNonresident4
            // 
            this.txtNonresident4.Location = new System.Drawing.Point(292, 119);
            this.txtNonresident4.MaxLength = 2;
            this.txtNonresident4.Name = "txtNonresident4";
            this.txtNonresident4.Size = new System.Drawing.Size(31, 23);
            this.txtNonresident4.TabIndex = 7;
            // 
            // txtNonresident5
            // 
            this.txtNonresident5.Location = new System.Drawing.Point(341, 119);
            this.txtNonresident5.MaxLength = 2;
            this.txtNonresident5.Name = "txtNonresident5";
            this.txtNonresident5.Size = new System.Drawing.Size(31, 23);
            this.txtNonresident5.TabIndex = 8;
            // 
            // SelectStatesScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SelectStatesScreen";
            this.Title = "Enter the two-letter abbreviation for each state return you want to file:";
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Gets and sets the data object for this screen
		/// </summary>
		public override XMLBean Data
		{
			get 
			{		
				// A new object is built on every read and replaces the data field, so nothing from
				// an earlier setter value carries over. Example: a typed "ny" is stored as "NY".
				data = new SelectStates(MainForm.DataDir);
				data.FullYear1 = txtFullYear1.Text.ToUpper();
				data.FullYear2 = txtFullYear2.Text.ToUpper();
				data.PartYear1 = txtPartYear1.Text.ToUpper();
				data.PartYear2 = txtPartYear2.Text.ToUpper();
				data.NonResident1 = txtNonresident1.Text.ToUpper();
				data.NonResident2 = txtNonresident2.Text.ToUpper();
				data.NonResident3 = txtNonresident3.Text.ToUpper();
				data.NonResident4 = txtNonresident4.Text.ToUpper();
				data.NonResident5 = txtNonresident5.Text.ToUpper();
				
				return data;
			}
			set 
			{	
				// The cast throws InvalidCastException if any other XMLBean subtype is passed in.
				data = (SelectStates)value;
				
				txtFullYear1.Text = data.FullYear1.ToUpper();
				txtFullYear2.Text = data.FullYear2.ToUpper();
				txtPartYear1.Text = data.PartYear1.ToUpper();
				txtPartYear2.Text = data.PartYear2.ToUpper();
				txtNonresident1.Text = data.NonResident1.ToUpper();
				txtNonresident2.Text = data.NonResident2.ToUpper();
				txtNonresident3.Text = data.NonResident3.ToUpper();
				txtNonresident4.Text = data.NonResident4.ToUpper();
				txtNonresident5.Text = data.NonResident5.ToUpper();
			}
		}
	}
}
