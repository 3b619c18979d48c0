namespace CardSetup.UI.Dumper
{
	partial class DumperFinishPage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DumperFinishPage));
			this.rtbText = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rtbText
			// 
			this.rtbText.BackColor = System.Drawing.SystemColors.Control;
			this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbText.Location = new System.Drawing.Point(0, 0);
			this.rtbText.Name = "rtbText";
			this.rtbText.ReadOnly = true;
			this.rtbText.Size = new System.Drawing.Size(449, 303);
			this.rtbText.TabIndex = 0;
			this.rtbText.Text = resources.GetString("rtbText.Text");
			// 
			// DumperFinishPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rtbText);
			this.Name = "DumperFinishPage";
			this.Size = new System.Drawing.Size(449, 303);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RichTextBox rtbText;
	}
}
