/*
 * Wizard page shown once writing has finished, telling how to lock the card and start the camera;
 * title and description come from resources.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class WritingDonePage : InfoWizardPage
	{
		public WritingDonePage()
		{
			this.InitializeComponent();
			this.Title = Resources.WritingDonePage_PageTitle;
			this.Description = Resources.WritingDonePage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
