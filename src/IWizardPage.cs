namespace CardSetup.UI
{
	using System;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// A page as ApplicationController drives it and the main window shows it.
	/// </summary>
	public interface IWizardPage
	{
		string Title { get; }
		string Description { get; }

		event EventHandler<PageEventArgs> Done;

		void OnBeforeShow();
		void OnShown();
		Page OnBeforeLeave();
	}
}
