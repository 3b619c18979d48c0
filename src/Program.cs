/*
 * Creates the main window, hands it to ApplicationController before the message loop starts, then
 * runs the loop until it closes.
 */
namespace CardSetup.UI
{
	using System;
	using System.Windows.Forms;

	//////////////////////////////////////////////////////////////////////

	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			var masterForm = new MasterForm();
			ApplicationController.Initialize(masterForm);
			Application.Run(masterForm);
		}
	}
}
