namespace CardSetup.UI
{
	partial class SelectRevisionPage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectRevisionPage));
			this.label1 = new System.Windows.Forms.Label();
			this.pnlFirmwares = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// pnlFirmwares
			// 
			resources.ApplyResources(this.pnlFirmwares, "pnlFirmwares");
			this.pnlFirmwares.Name = "pnlFirmwares";
			// 
			// SelectRevisionPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlFirmwares);
			this.Controls.Add(this.label1);
			this.Name = "SelectRevisionPage";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.FlowLayoutPanel pnlFirmwares;
	}
}
