/*
 * Lets the user pick a drive, analyses the card in it and decides where the wizard goes next.
 * Choosing a drive runs the analysis on the UI thread, then CardInfoControl re-reads the Formatter
 * state to show the result. Done tells the controller whether Next is allowed. nextPage, which the
 * controller reads back through OnBeforeLeave, picks the target page.
 */
namespace CardSetup.UI
{
	using System;
	using System.Windows.Forms;
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class AnalyzeCardPage : WizardPageBase
	{
		/// <summary>
		/// Starts as Page.Unknown, so until an analysis sets it the controller falls back to the
		/// next enum value, AnalyzeCard + 1 = SelectRevision.
		/// </summary>
		private Page nextPage;

		//////////////////////////////////////////////////////////////////////

		public AnalyzeCardPage()
		{
			this.InitializeComponent();
			this.Title = Resources.AnalyzeCardPage_PageTitle;
			this.Description = Resources.AnalyzeCardPage_PageDescription;

			this.selectDiskControl1.DriveSelected += this.SelectDiskControl1DriveSelected;
		}

		//////////////////////////////////////////////////////////////////////

		private void SelectDiskControl1DriveSelected(object sender, EventArgs e)
		{
			// Analysis needs a Formatter; ShowInfo runs either way and leaves the warnings blank
			// when there is none.
			if (Formatter.Current != null)
			{
				this.AnalizeCard();
			}

			this.cardInfoControl1.ShowInfo();
		}

		//////////////////////////////////////////////////////////////////////

		private void AnalizeCard()
		{
			try
			{
				this.cardInfoControl1.SetCameraInfoText(Resources.AnalyzeCardPage_CardAnalizationInProgress);

				// Repaints now so the in-progress text appears before the blocking analysis call.
				this.Refresh();

				Formatter.Current.AnalizeCard();
			}
			catch(Exception ex)
			{
				// IsLastPage disables Next, which an earlier drive's analysis may have enabled.
				this.OnDone(new PageEventArgs { IsLastPage = true });
				MessageBox.Show(ex.Message,  Resources.CardAnalizationErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			bool doNext;
			// Example: a detected camera with unsupported firmware makes doNext false, so Done
			// carries IsLastPage and IsDumpAvailable and the controller shows the dump button.
			if(Formatter.Current.DriveSizeCheckResult == Formatter.SizeCheckResult.NoAutoBoot)
			{
				doNext = false;
			}
			else if (!Formatter.Current.IsCameraDetected)
			{
				this.nextPage = Page.SelectRevision;
				doNext = true;
			}
			else
			{
				this.nextPage = Page.ReadyToStart;
				doNext = Formatter.Current.IsFirmwareSupported;
			}

			if (doNext)
			{
				if(!Formatter.Current.IsCardWriteable)
				{
					// Next is disabled for an unwritable card, as for a failed analysis.
					this.OnDone(new PageEventArgs { IsLastPage = true });
					return;
				}
			}

			var e = doNext
				        ? PageEventArgs.Default
				        : new PageEventArgs { IsLastPage = true, IsDumpAvailable = true };
			this.OnDone(e);
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnShown()
		{
			this.selectDiskControl1.OnBeforeShow();
			this.cardInfoControl1.ShowInfo();
		}

		//////////////////////////////////////////////////////////////////////

		public override Page OnBeforeLeave()
		{
			return this.nextPage;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
