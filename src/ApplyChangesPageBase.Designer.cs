namespace CardSetup.UI
{
	partial class ApplyChangesPageBase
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyChangesPageBase));
			this.label1 = new System.Windows.Forms.Label();
			this.lblCurrentAction = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblCurrentAction
			// 
			resources.ApplyResources(this.lblCurrentAction, "lblCurrentAction");
			this.lblCurrentAction.Name = "lblCurrentAction";
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar1.Value = 30;
			// 
			// ApplyChangesPageBase
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.lblCurrentAction);
			this.Controls.Add(this.label1);
			this.Name = "ApplyChangesPageBase";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCurrentAction;
		private System.Windows.Forms.ProgressBar progressBar1;
	}
}
