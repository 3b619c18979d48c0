/*
 * Wizard page asking the user to take one photo with the camera; its title and description come
 * from the resources.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class MakeShootPage : InfoWizardPage
	{
		public MakeShootPage()
		{
			this.InitializeComponent();
			this.Title = Resources.MakeShootPage_PageTitle;
			this.Description = Resources.MakeShootPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
