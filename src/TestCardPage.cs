/*
 * Wizard page telling how to check that the prepared card starts CHDK in the camera; title and
 * description come from the resources.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class TestCardPage : InfoWizardPage
	{
		public TestCardPage()
		{
			this.InitializeComponent();
			this.Title = Resources.TestCardPage_PageTitle;
			this.Description = Resources.TestCardPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
