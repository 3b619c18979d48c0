/*
 * Base for pages that need no input: reports completion as soon as the page is about to be shown.
 */
namespace CardSetup.UI
{
    //////////////////////////////////////////////////////////////////////

	public class InfoWizardPage : WizardPageBase
	{
		public override void OnBeforeShow()
		{
			this.OnDone(PageEventArgs.Default);
		}
	}
}
