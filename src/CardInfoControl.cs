/*
 * Turns the current Formatter state into two labels: a camera line and a warnings block. ShowInfo
 * rebuilds both from scratch. SetCameraInfoText replaces only the camera line, which the analysis
 * page uses for its in-progress text until the next ShowInfo.
 */
namespace CardSetup.UI
{
	using System.Text;
	using System.Windows.Forms;

	//////////////////////////////////////////////////////////////////////

	public partial class CardInfoControl : UserControl
	{
		public CardInfoControl()
		{
			this.InitializeComponent();
		}

		//////////////////////////////////////////////////////////////////////

		public void ShowInfo()
		{
			this.lblCardInfo.Text = GetCardInfoText();
			this.lblWarnings.Text = GetWarningsText();
		}

		//////////////////////////////////////////////////////////////////////

		public void SetCameraInfoText(string text)
		{
			this.lblCardInfo.Text = text;
		}

		//////////////////////////////////////////////////////////////////////

		private static string GetWarningsText()
		{
			// No drive selected yet: the warnings block is left blank.
			if (Formatter.Current == null)
				return string.Empty;

			var sb = new StringBuilder();

			// Only the first matching status is shown, checked in this order; e.g. a detected
			// camera with unsupported firmware gets the not-supported line even if the card is
			// also too small.
			if(Formatter.Current.DriveSizeCheckResult == Formatter.SizeCheckResult.NoAutoBoot)
			{
				sb.AppendLine(Properties.Resources.CardInfoControl_NoAutoBootWarning);
			}
			else if((!Formatter.Current.IsCameraDetected) 
				|| (!Formatter.Current.IsFirmwareSupported))
			{
				sb.AppendLine(Properties.Resources.CardInfoControl_CameraIsNotSupportedOrNotDetected);
			}
			else if (Formatter.Current.DriveSizeCheckResult == Formatter.SizeCheckResult.NotEnoughSize)
			{
				sb.AppendLine(Properties.Resources.CardInfoControl_NotEnoughSizeWarning);
			}
			else if (!Formatter.Current.IsCardWriteable)
			{
				sb.AppendFormat(Properties.Resources.CardInfoControl_DriveIsNotWriteable, Formatter.Current.DriveInfo.Name).AppendLine();
			}
			else
			{
				sb.AppendLine(Properties.Resources.CardInfoControl_CanProceed);
			}

			// Any extra Formatter warning follows after a blank line.
			if (!string.IsNullOrEmpty(Formatter.Current.GetWarning()))
			{
				sb.AppendLine().AppendLine(Formatter.Current.GetWarning());
			}

			// Paired with AnalyzeCardPage, which offers the dump in this same case.
			if (Formatter.Current.IsCameraDetected 
				&& !Formatter.Current.IsFirmwareSupported)
			{
				sb.AppendLine().AppendLine(Properties.Resources.CardInfoControl_PromptForDumpCard);

			}
			return sb.ToString();
		}

		//////////////////////////////////////////////////////////////////////

		private static string GetCardInfoText()
		{
			// Camera model and revision when a camera was detected; otherwise No_information,
			// which is also used when there is no Formatter.
			string camName = (Formatter.Current != null)
				? Formatter.Current.IsCameraDetected
					? string.Format("{0}, {1}",
									Formatter.Current.CameraModel,
									Formatter.Current.FirmwareRevision)
					: Properties.Resources.No_information
						: Properties.Resources.No_information;

			return string.Format(Properties.Resources.Camera_information, camName);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
