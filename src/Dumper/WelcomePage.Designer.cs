namespace CardSetup.UI.Dumper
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomePage));
			this.rtbText = new System.Windows.Forms.RichTextBox();
			this.selectDiskControl1 = new CardSetup.UI.SelectDiskControl();
			this.SuspendLayout();
			// 
			// rtbText
			// 
			this.rtbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.rtbText.BackColor = System.Drawing.SystemColors.Control;
			this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbText.Location = new System.Drawing.Point(3, 3);
			this.rtbText.Name = "rtbText";
			this.rtbText.Size = new System.Drawing.Size(513, 178);
			this.rtbText.TabIndex = 0;
			this.rtbText.Text = resources.GetString("rtbText.Text");
			// 
			// selectDiskControl1
			// 
			this.selectDiskControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.selectDiskControl1.Location = new System.Drawing.Point(0, 187);
			this.selectDiskControl1.Name = "selectDiskControl1";
			this.selectDiskControl1.Size = new System.Drawing.Size(516, 106);
			this.selectDiskControl1.TabIndex = 1;
			// 
			// WelcomePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.selectDiskControl1);
			this.Controls.Add(this.rtbText);
			this.Name = "WelcomePage";
			this.Size = new System.Drawing.Size(516, 293);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RichTextBox rtbText;
		private CardSetup.UI.SelectDiskControl selectDiskControl1;
	}
}
