namespace CardSetup.UI
{
	partial class ReadyToStartPage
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
			this.label1.Text = "Everything is ready. Press Next to format the card and install CHDK on it.\r\n\r\nFormatting erases everything on the card. Copy the photos you want to keep before you go on.";
			// 
			// ReadyToStartPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "ReadyToStartPage";
			this.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
			this.Size = new System.Drawing.Size(516, 293);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label1;
	}
}
