/*
 * The main window as the controller uses it: events for loading and the four wizard buttons, and
 * calls to close, show a page, and set button state and text.
 */
namespace CardSetup.UI
{
	using System;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// The main window as ApplicationController sees it.
	/// </summary>
	public interface IMasterForm
	{
		event EventHandler Load;
		event EventHandler Next;
		event EventHandler Back;
		event EventHandler Cancel;
		event EventHandler Dump;

		void Close();
		void ShowDumpButton(bool show);
		void SetCancelButtonText(string text);
		void EnableNextButton(bool enable);
		void EnableBackButton(bool enable);
		void ShowPage(IWizardPage page);
	}
}
