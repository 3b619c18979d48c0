namespace CardSetup.UI
{
	partial class WritingDonePage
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
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "The card is ready. Slide its lock switch to LOCK, put it into the camera and turn the camera on.\r\n\r\nA locked card makes the camera load CHDK when it starts.";
			// 
			// WritingDonePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "WritingDonePage";
			this.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
			this.Size = new System.Drawing.Size(516, 293);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label1;
	}
}
