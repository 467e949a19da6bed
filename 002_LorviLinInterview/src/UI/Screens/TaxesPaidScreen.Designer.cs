namespace LorviLin.Interview.UI.Screens
{
    partial class TaxesPaidScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblBalanceDue = new System.Windows.Forms.Label();
            this.txtBalanceDue = new System.Windows.Forms.TextBox();
            this.lblRealEstateTaxes = new System.Windows.Forms.Label();
            this.txtRealEstateTaxes = new System.Windows.Forms.TextBox();
            this.lblPersonalPropertyTaxes = new System.Windows.Forms.Label();
            this.txtOtherTaxesAmount = new System.Windows.Forms.TextBox();
            this.dataPanel.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataPanel
            // 
            this.dataPanel.Controls.Add(this.lblBalanceDue);
            this.dataPanel.Controls.Add(this.lblPersonalPropertyTaxes);
            this.dataPanel.Controls.Add(this.txtRealEstateTaxes);
            this.dataPanel.Controls.Add(this.txtBalanceDue);
            this.dataPanel.Controls.Add(this.txtOtherTaxesAmount);
            this.dataPanel.Controls.Add(this.lblRealEstateTaxes);
            this.dataPanel.Size = new System.Drawing.Size(453, 238);
            this.dataPanel.Controls.SetChildIndex(this.lblRealEstateTaxes, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtOtherTaxesAmount, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtBalanceDue, 0);
            this.dataPanel.Controls.SetChildIndex(this.txtRealEstateTaxes, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblPersonalPropertyTaxes, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblBalanceDue, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // lblBalanceDue
            // 
            this.lblBalanceDue.Location = new System.Drawing.Point(24, 59);
            this.lblBalanceDue.Name = "lblBalanceDue";
            this.lblBalanceDue.Size = new System.Drawing.Size(277, 41);
            this.lblBalanceDue.TabIndex = 1;
            this.lblBalanceDue.Text = "Balance due from state and local income tax returns paid in 2009.";
            // 
            // txtBalanceDue
            // 
            this.txtBalanceDue.Location = new System.Drawing.Point(307, 68);
            this.txtBalanceDue.MaxLength = 10;
            this.txtBalanceDue.Name = "txtBalanceDue";
            this.txtBalanceDue.Size = new System.Drawing.Size(124, 23);
            this.txtBalanceDue.TabIndex = 0;
            this.txtBalanceDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRealEstateTaxes
            // 
            this.lblRealEstateTaxes.AutoSize = true;
            this.lblRealEstateTaxes.Location = new System.Drawing.Point(24, 100);
            this.lblRealEstateTaxes.Name = "lblRealEstateTaxes";
            this.lblRealEstateTaxes.Size = new System.Drawing.Size(117, 17);
            this.lblRealEstateTaxes.TabIndex = 3;
            this.lblRealEstateTaxes.Text = "Real estate taxes";
            // 
            // txtRealEstateTaxes
            // 
            this.txtRealEstateTaxes.Location = new System.Drawing.Point(307, 97);
            this.txtRealEstateTaxes.MaxLength = 10;
            this.txtRealEstateTaxes.Name = "txtRealEstateTaxes";
            this.txtRealEstateTaxes.Size = new System.Drawing.Size(124, 23);
            this.txtRealEstateTaxes.TabIndex = 1;
            this.txtRealEstateTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPersonalPropertyTaxes
            // 
            this.lblPersonalPropertyTaxes.Location = new System.Drawing.Point(24, 129);
            this.lblPersonalPropertyTaxes.Name = "lblPersonalPropertyTaxes";
            this.lblPersonalPropertyTaxes.Size = new System.Drawing.Size(260, 41);
            this.lblPersonalPropertyTaxes.TabIndex = 5;
            this.lblPersonalPropertyTaxes.Text = "Other taxes (including personal property taxes)";
            // 
            // txtOtherTaxesAmount
            // 
            this.txtOtherTaxesAmount.Location = new System.Drawing.Point(307, 147);
            this.txtOtherTaxesAmount.MaxLength = 10;
            this.txtOtherTaxesAmount.Name = "txtOtherTaxesAmount";
            this.txtOtherTaxesAmount.Size = new System.Drawing.Size(124, 23);
            this.txtOtherTaxesAmount.TabIndex = 4;
            this.txtOtherTaxesAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TaxesPaidScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TaxesPaidScreen";
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblBalanceDue;
        private System.Windows.Forms.Label lblPersonalPropertyTaxes;
        private System.Windows.Forms.TextBox txtRealEstateTaxes;
        private System.Windows.Forms.Label lblRealEstateTaxes;
        private System.Windows.Forms.TextBox txtBalanceDue;
        private System.Windows.Forms.TextBox txtOtherTaxesAmount;
    }
}
