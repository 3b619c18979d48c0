/*
 * First wizard page, explaining what the wizard does and offering Dump; its title and description
 * come from the resources.
 */
namespace CardSetup.UI
{
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public partial class WelcomePage : InfoWizardPage
	{
		public WelcomePage()
		{
			this.InitializeComponent();
			this.Title = Resources.WelcomePage_PageTitle;
			this.Description = Resources.WelcomePage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////
	}
}
