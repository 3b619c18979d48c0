/*
 * Last page of the dump path. Unlike its InfoWizardPage base, it raises Done with IsLastPage
 * before showing, so the controller disables Next and turns Cancel into Done.
 */
namespace CardSetup.UI.Dumper
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class DumperFinishPage : InfoWizardPage
	{
		public DumperFinishPage()
		{
			this.InitializeComponent();
			this.Title = Resources.DumperFinishPage_PageTitle;
			this.Description = Resources.DumperFinishPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnBeforeShow()
		{
			this.OnDone(new PageEventArgs { IsLastPage = true });
			this.rtbText.ScrollToCaret();
		}

		//////////////////////////////////////////////////////////////////////
	}
}
