/*
 * Wizard page shown before formatting starts, warning that the card will be erased; title and
 * description are read from the resources.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class ReadyToStartPage : InfoWizardPage
	{
		public ReadyToStartPage()
		{
			this.InitializeComponent();
			this.Title = Resources.ReadyToStartPage_PageTitle;
			this.Description = Resources.ReadyToStartPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
