/*
 * Lets the user pick a camera model and revision by hand from the Formatter's firmware list;
 * AnalyzeCardPage routes here when no camera is detected. The buttons are rebuilt before every
 * showing, and disposing a button removes it from the panel, which is how the clearing loop ends.
 * Choosing one overrides the Formatter's camera and raises Done, which enables Next to
 * ReadyToStart.
 */
namespace CardSetup.UI
{
	using System;
	using System.Windows.Forms;
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class SelectRevisionPage : WizardPageBase
	{
		public SelectRevisionPage()
		{
			this.InitializeComponent();

			this.Title = Resources.SelectRevisionPage_PageTitle;
			this.Description = Resources.SelectRevisionPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnBeforeShow()
		{
			this.ReadFirmwares();
		}

		//////////////////////////////////////////////////////////////////////

		private void ReadFirmwares()
		{
			// Disposed on each show so revisits neither duplicate the buttons nor keep their handles.
			while (this.pnlFirmwares.Controls.Count > 0)
				this.pnlFirmwares.Controls[0].Dispose();

			foreach (var firmware in Formatter.Current.Firmwares)
			{
				var rb = new RadioButton
					{
						AutoSize = true,
						Tag = firmware,
						Text = firmware.ToString(),
					};

				rb.CheckedChanged += this.RadioButton_CheckedChanged;

				this.pnlFirmwares.Controls.Add(rb);
			}
		}

		//////////////////////////////////////////////////////////////////////

		private void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			var rb = (RadioButton)sender;

			// CheckedChanged also fires on the button being unchecked; only the newly checked one
			// acts.
			if (rb.Checked)
			{
				var fw = (Firmware)rb.Tag;
				Formatter.Current.OverrideCameraModel(fw.Model, fw.Revision);
				this.OnDone(PageEventArgs.Default);
			}
		}

		//////////////////////////////////////////////////////////////////////
	}
}
