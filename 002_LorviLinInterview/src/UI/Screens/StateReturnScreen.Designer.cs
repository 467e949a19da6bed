namespace LorviLin.Interview.UI.Screens
{
    partial class StateReturnScreen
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
            this.lblNeedToPrepareStateReturn = new System.Windows.Forms.Label();
            this.rbNeedToPrepareStateReturnYes = new System.Windows.Forms.RadioButton();
            this.rbNeedToPrepareStateReturnNo = new System.Windows.Forms.RadioButton();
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
            this.dataPanel.Controls.Add(this.rbNeedToPrepareStateReturnNo);
            this.dataPanel.Controls.Add(this.rbNeedToPrepareStateReturnYes);
            this.dataPanel.Controls.Add(this.lblNeedToPrepareStateReturn);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(15, 333);
            // 
            // lblNeedToPrepareStateReturn
            // 
            this.lblNeedToPrepareStateReturn.Location = new System.Drawing.Point(26, 24);
            this.lblNeedToPrepareStateReturn.Name = "lblNeedToPrepareStateReturn";
            this.lblNeedToPrepareStateReturn.Size = new System.Drawing.Size(211, 28);
            this.lblNeedToPrepareStateReturn.TabIndex = 0;
            this.lblNeedToPrepareStateReturn.Text = "Do you need to prepare one or more state returns?";
            // 
            // rbNeedToPrepareStateReturnYes
            // 
            this.rbNeedToPrepareStateReturnYes.AutoSize = true;
            this.rbNeedToPrepareStateReturnYes.Location = new System.Drawing.Point(273, 32);
            this.rbNeedToPrepareStateReturnYes.Name = "rbNeedToPrepareStateReturnYes";
            this.rbNeedToPrepareStateReturnYes.Size = new System.Drawing.Size(50, 21);
            this.rbNeedToPrepareStateReturnYes.TabIndex = 0;
            this.rbNeedToPrepareStateReturnYes.TabStop = true;
            this.rbNeedToPrepareStateReturnYes.Text = "Yes";
            this.rbNeedToPrepareStateReturnYes.UseVisualStyleBackColor = true;
            // 
            // rbNeedToPrepareStateReturnNo
            // 
            this.rbNeedToPrepareStateReturnNo.AutoSize = true;
            this.rbNeedToPrepareStateReturnNo.Location = new System.Drawing.Point(322, 32);
            this.rbNeedToPrepareStateReturnNo.Name = "rbNeedToPrepareStateReturnNo";
            this.rbNeedToPrepareStateReturnNo.Size = new System.Drawing.Size(44, 21);
            this.rbNeedToPrepareStateReturnNo.TabIndex = 1;
            this.rbNeedToPrepareStateReturnNo.TabStop = true;
            this.rbNeedToPrepareStateReturnNo.Text = "No";
            this.rbNeedToPrepareStateReturnNo.UseVisualStyleBackColor = true;
            // 
            // StateReturnScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "StateReturnScreen";
            this.Leave += new System.EventHandler(this.StateReturnScreen_Leave);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNeedToPrepareStateReturn;
        private System.Windows.Forms.RadioButton rbNeedToPrepareStateReturnNo;
        private System.Windows.Forms.RadioButton rbNeedToPrepareStateReturnYes;
    }
}
