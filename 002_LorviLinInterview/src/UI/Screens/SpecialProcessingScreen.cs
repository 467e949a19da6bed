/*
 * Offers twelve mutually exclusive radio buttons and translates the checked one to and from the
 * integer IsTaxpayerEligibleForSpecialProcessing of a SpecialProcessing object. Each button's code
 * equals its TabIndex plus one: None is 1, the left column continues 2 to 6 downward, and the
 * right column runs 7 to 12. The Data getter builds a fresh object from the checked button, and
 * the setter checks the button for a stored code, falling back to None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
	/// <summary>
	/// Interview screen for selecting special processing.
	/// </summary>
	public class SpecialProcessingScreen : TitleInterviewPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// All twelve buttons sit directly on dataPanel, so WinForms keeps at most one of them
		/// checked, and at most one of the getter's if blocks assigns a code.
		/// </summary>
		private System.Windows.Forms.RadioButton rbNone;
		private System.Windows.Forms.RadioButton rbCombatZone;
		private System.Windows.Forms.RadioButton rbEnduringFreedom;
		private System.Windows.Forms.RadioButton rbNorthernForge;
		private System.Windows.Forms.RadioButton rbOperationAlliedForce;
		private System.Windows.Forms.RadioButton rbNorthernWatch;
		private System.Windows.Forms.RadioButton rbJointForge;
		private System.Windows.Forms.RadioButton rbJointGuard;
		private System.Windows.Forms.RadioButton rbUNOperation;
		private System.Windows.Forms.RadioButton rbFormerYugoslavia;
		private System.Windows.Forms.RadioButton rbDesertStorm;
		private System.Windows.Forms.RadioButton rbHaiti;
		/// <summary>
		/// Data object for this screen
		/// </summary>
		private SpecialProcessing data;
		/// <summary>
		/// Screen name
		/// </summary>
		public const string SCREEN_KEY = "SPECIAL_PROCESSING_SCREEN";

		/// <summary>
		/// Initializes the new instance of the SpecialProcessingScreen class.
		/// </summary>
		public SpecialProcessingScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Gets and sets the data object for this screen
		/// </summary>
		public override XMLBean Data
		{
			get 
			{		
				// Each read builds a new object and replaces the data field. If no button is
				// checked, the property keeps whatever value the SpecialProcessing constructor
				// gave it. Example: Haiti checked yields 3, Combat Zone yields 12.
				data = new SpecialProcessing(MainForm.DataDir);
				if (rbCombatZone.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 12;
				}
				if (rbDesertStorm.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 2;
				}
				if (rbEnduringFreedom.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 11;
				}
				if (rbFormerYugoslavia.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 4;
				}
				if (rbHaiti.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 3;
				}
				if (rbJointForge.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 7;
				}
				if (rbJointGuard.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 6;
				}
				if (rbNone.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 1;
				}
				if (rbNorthernForge.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 10;
				}
				if (rbNorthernWatch.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 8;
				}
				if (rbOperationAlliedForce.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 9;
				}
				if (rbUNOperation.Checked) 
				{
					data.IsTaxpayerEligibleForSpecialProcessing = 5;
				}
				
				return data;
			}
			set 
			{	
				// The cast throws InvalidCastException if another XMLBean subtype is passed in.
				data = (SpecialProcessing)value;
				
				// Codes 2 to 12 select their own button, while 1, 0, negatives and anything above
				// 12 fall to default and check None. Setting Checked on one button clears the
				// others in the panel, so earlier selections need no reset.
				switch(data.IsTaxpayerEligibleForSpecialProcessing)
				{
					case 12:
						rbCombatZone.Checked = true;
						break;
					case 2:
						rbDesertStorm.Checked = true;
						break;
					case 11:
						rbEnduringFreedom.Checked = true;
						break;
					case 4:
						rbFormerYugoslavia.Checked = true;
						break;
					case 3:
						rbHaiti.Checked = true;
						break;
					case 7:
						rbJointForge.Checked = true;
						break;
						case 6:
						rbJointGuard.Checked = true;
						break;
					case 10:
						rbNorthernForge.Checked = true;
						break;
					case 8:
						rbNorthernWatch.Checked = true;
						break;
					case 9:
						rbOperationAlliedForce.Checked = true;
						break;
					case 5:
						rbUNOperation.Checked = true;
						break;
					default:
						rbNone.Checked = true;
						break;
				}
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
		/// The buttons form two columns of six, at x 30 and 175, with rows 23 pixels apart.
		/// TabIndex 0 to 11 follows that layout and matches the stored codes minus one, so
		/// reordering buttons here should keep the Data mappings in step.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbNone = new System.Windows.Forms.RadioButton();
			this.rbDesertStorm = new System.Windows.Forms.RadioButton();
			this.rbHaiti = new System.Windows.Forms.RadioButton();
			this.rbFormerYugoslavia = new System.Windows.Forms.RadioButton();
			this.rbUNOperation = new System.Windows.Forms.RadioButton();
			this.rbJointGuard = new System.Windows.Forms.RadioButton();
			this.rbJointForge = new System.Windows.Forms.RadioButton();
			this.rbNorthernWatch = new System.Windows.Forms.RadioButton();
			this.rbOperationAlliedForce = new System.Windows.Forms.RadioButton();
			this.rbNorthernForge = new System.Windows.Forms.RadioButton();
			this.rbEnduringFreedom = new System.Windows.Forms.RadioButton();
			this.rbCombatZone = new System.Windows.Forms.RadioButton();
			this.dataPanel.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnNext.Location = new System.Drawing.Point(96, 333);
			// 
			// dataPanel
			// 
			this.dataPanel.Controls.Add(this.rbNone);
			this.dataPanel.Controls.Add(this.rbJointGuard);
			this.dataPanel.Controls.Add(this.rbCombatZone);
			this.dataPanel.Controls.Add(this.rbEnduringFreedom);
			this.dataPanel.Controls.Add(this.rbNorthernForge);
			this.dataPanel.Controls.Add(this.rbOperationAlliedForce);
			this.dataPanel.Controls.Add(this.rbNorthernWatch);
			this.dataPanel.Controls.Add(this.rbJointForge);
			this.dataPanel.Controls.Add(this.rbUNOperation);
			this.dataPanel.Controls.Add(this.rbFormerYugoslavia);
			this.dataPanel.Controls.Add(this.rbDesertStorm);
			this.dataPanel.Controls.Add(this.rbHaiti);
			this.dataPanel.Size = new System.Drawing.Size(453, 195);
            this.dataPanel.Controls.SetChildIndex(this.rbHaiti, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbDesertStorm, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbFormerYugoslavia, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbUNOperation, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbJointForge, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbNorthernWatch, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbOperationAlliedForce, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbNorthernForge, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbEnduringFreedom, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbCombatZone, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbJointGuard, 0);
            this.dataPanel.Controls.SetChildIndex(this.rbNone, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(15, 333);
            // 
            // rbNone
            // 
            this.rbNone.AutoSize = true;
            this.rbNone.Location = new System.Drawing.Point(30, 47);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(60, 21);
            this.rbNone.TabIndex = 0;
            this.rbNone.TabStop = true;
            this.rbNone.Text = "None";
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // rbDesertStorm
            // 
            this.rbDesertStorm.AutoSize = true;
            this.rbDesertStorm.Location = new System.Drawing.Point(30, 70);
            this.rbDesertStorm.Name = "rbDesertStorm";
            this.rbDesertStorm.Size = new System.Drawing.Size(109, 21);
            this.rbDesertStorm.TabIndex = 1;
            this.rbDesertStorm.TabStop = true;
            this.rbDesertStorm.Text = "Desert Storm";
            this.rbDesertStorm.UseVisualStyleBackColor = true;
            // 
            // rbHaiti
            // 
            this.rbHaiti.AutoSize = true;
            this.rbHaiti.Location = new System.Drawing.Point(30, 93);
            this.rbHaiti.Name = "rbHaiti";
            this.rbHaiti.Size = new System.Drawing.Size(54, 21);
            this.rbHaiti.TabIndex = 2;
            this.rbHaiti.TabStop = true;
            this.rbHaiti.Text = "Haiti";
            this.rbHaiti.UseVisualStyleBackColor = true;
            // 
            // rbFormerYugoslavia
            // 
            this.rbFormerYugoslavia.AutoSize = true;
            this.rbFormerYugoslavia.Location = new System.Drawing.Point(30, 116);
            this.rbFormerYugoslavia.Name = "rbFormerYugoslavia";
            this.rbFormerYugoslavia.Size = new System.Drawing.Size(144, 21);
            this.rbFormerYugoslavia.TabIndex = 3;
            this.rbFormerYugoslavia.TabStop = true;
            this.rbFormerYugoslavia.Text = "Former Yugoslavia";
            this.rbFormerYugoslavia.UseVisualStyleBackColor = true;
            // 
            // rbUNOperation
            // 
            this.rbUNOperation.AutoSize = true;
            this.rbUNOperation.Location = new System.Drawing.Point(30, 139);
            this.rbUNOperation.Name = "rbUNOperation";
            this.rbUNOperation.Size = new System.Drawing.Size(113, 21);
            this.rbUNOperation.TabIndex = 4;
            this.rbUNOperation.TabStop = true;
            this.rbUNOperation.Text = "UN Operation";
            this.rbUNOperation.UseVisualStyleBackColor = true;
            // 
            // rbJointGuard
            // 
            this.rbJointGuard.AutoSize = true;
            this.rbJointGuard.Location = new System.Drawing.Point(30, 162);
            this.rbJointGuard.Name = "rbJointGuard";
            this.rbJointGuard.Size = new System.Drawing.Size(100, 21);
            this.rbJointGuard.TabIndex = 5;
            this.rbJointGuard.TabStop = true;
            this.rbJointGuard.Text = "Joint Guard";
            this.rbJointGuard.UseVisualStyleBackColor = true;
            // 
            // rbJointForge
            // 
            this.rbJointForge.AutoSize = true;
            this.rbJointForge.Location = new System.Drawing.Point(175, 47);
            this.rbJointForge.Name = "rbJointForge";
            this.rbJointForge.Size = new System.Drawing.Size(97, 21);
            this.rbJointForge.TabIndex = 6;
            this.rbJointForge.TabStop = true;
            this.rbJointForge.Text = "Joint Forge";
            this.rbJointForge.UseVisualStyleBackColor = true;
            // 
            // rbNorthernWatch
            // 
            this.rbNorthernWatch.AutoSize = true;
            this.rbNorthernWatch.Location = new System.Drawing.Point(175, 70);
            this.rbNorthernWatch.Name = "rbNorthernWatch";
            this.rbNorthernWatch.Size = new System.Drawing.Size(126, 21);
            this.rbNorthernWatch.TabIndex = 7;
            this.rbNorthernWatch.TabStop = true;
            this.rbNorthernWatch.Text = "Northern Watch";
            this.rbNorthernWatch.UseVisualStyleBackColor = true;
            // 
            // rbOperationAlliedForce
            // 
            this.rbOperationAlliedForce.AutoSize = true;
            this.rbOperationAlliedForce.Location = new System.Drawing.Point(175, 93);
            this.rbOperationAlliedForce.Name = "rbOperationAlliedForce";
            this.rbOperationAlliedForce.Size = new System.Drawing.Size(167, 21);
            this.rbOperationAlliedForce.TabIndex = 8;
            this.rbOperationAlliedForce.TabStop = true;
            this.rbOperationAlliedForce.Text = "Operation Allied Force";
            this.rbOperationAlliedForce.UseVisualStyleBackColor = true;
            // 
            // rbNorthernForge
            // 
            this.rbNorthernForge.AutoSize = true;
            this.rbNorthernForge.Location = new System.Drawing.Point(175, 116);
            this.rbNorthernForge.Name = "rbNorthernForge";
            this.rbNorthernForge.Size = new System.Drawing.Size(123, 21);
            this.rbNorthernForge.TabIndex = 9;
            this.rbNorthernForge.TabStop = true;
            this.rbNorthernForge.Text = "Northern Forge";
            this.rbNorthernForge.UseVisualStyleBackColor = true;
            // 
            // rbEnduringFreedom
            // 
            this.rbEnduringFreedom.AutoSize = true;
            this.rbEnduringFreedom.Location = new System.Drawing.Point(175, 139);
            this.rbEnduringFreedom.Name = "rbEnduringFreedom";
            this.rbEnduringFreedom.Size = new System.Drawing.Size(143, 21);
            this.rbEnduringFreedom.TabIndex = 10;
            this.rbEnduringFreedom.TabStop = true;
            this.rbEnduringFreedom.Text = "Enduring Freedom";
            this.rbEnduringFreedom.UseVisualStyleBackColor = true;
            // 
            // rbCombatZone
            // 
            this.rbCombatZone.AutoSize = true;
            this.rbCombatZone.Location = new System.Drawing.Point(175, 162);
            this.rbCombatZone.Name = "rbCombatZone";
            this.rbCombatZone.Size = new System.Drawing.Size(111, 21);
            this.rbCombatZone.TabIndex = 11;
            this.rbCombatZone.TabStop = true;
            this.rbCombatZone.Text = "Combat Zone";
            this.rbCombatZone.UseVisualStyleBackColor = true;
            // 
            // SpecialProcessingScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SpecialProcessingScreen";
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
