namespace CardSetup.UI
{
	partial class CardInfoControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblWarnings = new System.Windows.Forms.Label();
			this.lblCardInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblWarnings
			// 
			this.lblWarnings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblWarnings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblWarnings.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWarnings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWarnings.Location = new System.Drawing.Point(0, 27);
			this.lblWarnings.Name = "lblWarnings";
			this.lblWarnings.Size = new System.Drawing.Size(516, 97);
			this.lblWarnings.TabIndex = 32;
			// 
			// lblCardInfo
			// 
			this.lblCardInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCardInfo.Location = new System.Drawing.Point(0, 0);
			this.lblCardInfo.Name = "lblCardInfo";
			this.lblCardInfo.Size = new System.Drawing.Size(513, 27);
			this.lblCardInfo.TabIndex = 33;
			// 
			// CardInfoControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblCardInfo);
			this.Controls.Add(this.lblWarnings);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "CardInfoControl";
			this.Size = new System.Drawing.Size(516, 124);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label lblWarnings;
		private System.Windows.Forms.Label lblCardInfo;
	}
}
