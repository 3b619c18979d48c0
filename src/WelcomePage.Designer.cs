namespace CardSetup.UI
{
	partial class WelcomePage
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
			this.label1.Text = "This wizard prepares an SD card so that your Canon camera loads CHDK from it. It asks you to take one photo with the camera, finds the camera and its firmware from that photo, formats the card and installs the matching CHDK build.\r\n\r\nIf your camera or its firmware is not supported yet, press Dump instead: it prepares a card that saves the camera's firmware, so that support for it can be made.";
			// 
			// WelcomePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "WelcomePage";
			this.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
			this.Size = new System.Drawing.Size(516, 293);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label1;
	}
}
