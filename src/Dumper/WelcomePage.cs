/*
 * Starts the dump path: the user picks a drive, and the card is analysed as soon as the page is
 * shown.
 */
namespace CardSetup.UI.Dumper
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class WelcomePage : WizardPageBase
	{
		public WelcomePage()
		{
			this.InitializeComponent();

			this.Title = Resources.DumperWelcomePage_PageTitle;
			this.Description = Resources.DumperWelcomePage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnBeforeShow()
		{
			this.rtbText.ScrollToCaret();
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnShown()
		{
			this.selectDiskControl1.OnBeforeShow();

			if (Formatter.Current != null)
				Formatter.Current.AnalizeCard();

			// Next is enabled only when a Formatter exists, and it leads to DumperApplyChanges,
			// the following enum value.
			bool isDriveSelected = (Formatter.Current != null);

			this.OnDone(new PageEventArgs { IsLastPage = !isDriveSelected });
		}

        //////////////////////////////////////////////////////////////////////
	}
}
