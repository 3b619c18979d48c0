namespace CardSetup.UI
{
	partial class SelectDiskControl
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
			this.cbDrives = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Card drive:";
			// 
			// cbDrives
			// 
			this.cbDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDrives.Location = new System.Drawing.Point(80, 5);
			this.cbDrives.Name = "cbDrives";
			this.cbDrives.Size = new System.Drawing.Size(250, 21);
			this.cbDrives.TabIndex = 1;
			// 
			// SelectDiskControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbDrives);
			this.Controls.Add(this.label1);
			this.Name = "SelectDiskControl";
			this.Size = new System.Drawing.Size(516, 50);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbDrives;
	}
}
