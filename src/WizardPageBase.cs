/*
 * Default page behaviour for the wizard: hooks that do nothing and an OnBeforeLeave of Unknown, so
 * the controller moves to the following enum value unless a page overrides it. Pages signal
 * readiness by calling OnDone, which raises Done through FireSafe.
 */
namespace CardSetup.UI
{
	using System;
	using System.Windows.Forms;
	using Utils;

    //////////////////////////////////////////////////////////////////////

	public class WizardPageBase : UserControl, IWizardPage
	{
		public string Title { get; protected set; }
		public string Description { get; protected set; }

		//////////////////////////////////////////////////////////////////////

		public virtual void OnBeforeShow() { }

		//////////////////////////////////////////////////////////////////////

		public virtual void OnShown() { }

		//////////////////////////////////////////////////////////////////////

		public virtual Page OnBeforeLeave()
		{
			// Unknown means the page names no target of its own.
			return Page.Unknown;
		}

		//////////////////////////////////////////////////////////////////////

		public virtual event EventHandler<PageEventArgs> Done;

		//////////////////////////////////////////////////////////////////////

		protected void OnDone(PageEventArgs e)
		{
			this.Done.FireSafe(this, e);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
