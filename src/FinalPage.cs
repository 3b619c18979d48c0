/*
 * Closing page of the setup path; the controller treats FinalPage as having no next page, so Next
 * stays off and Cancel reads Done.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class FinalPage : InfoWizardPage
	{
		public FinalPage()
		{
			this.InitializeComponent();
			this.Title = Resources.FinalPage_PageTitle;
			this.Description = Resources.FinalPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
