namespace CardSetup.UI
{
	partial class AnalyzeCardPage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyzeCardPage));
			this.selectDiskControl1 = new CardSetup.UI.SelectDiskControl();
			this.cardInfoControl1 = new CardSetup.UI.CardInfoControl();
			this.lblCamera = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// selectDiskControl1
			// 
			resources.ApplyResources(this.selectDiskControl1, "selectDiskControl1");
			this.selectDiskControl1.Name = "selectDiskControl1";
			// 
			// cardInfoControl1
			// 
			resources.ApplyResources(this.cardInfoControl1, "cardInfoControl1");
			this.cardInfoControl1.Name = "cardInfoControl1";
			// 
			// lblCamera
			// 
			resources.ApplyResources(this.lblCamera, "lblCamera");
			this.lblCamera.Name = "lblCamera";
			// 
			// AnalyzeCardPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblCamera);
			this.Controls.Add(this.cardInfoControl1);
			this.Controls.Add(this.selectDiskControl1);
			this.Name = "AnalyzeCardPage";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private CardSetup.UI.SelectDiskControl selectDiskControl1;
		private CardSetup.UI.CardInfoControl cardInfoControl1;
		private System.Windows.Forms.Label lblCamera;
	}
}
