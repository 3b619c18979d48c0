/*
 * Lists the card-writing steps for ApplyChangesPageBase, which runs them in order on a background
 * worker: format, mark bootable, copy two file sets, then finish. Each step's text is shown while
 * it runs, and a step that throws stops the rest.
 */
namespace CardSetup.UI
{
	using System;
	using System.Collections.Generic;
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public class ApplyChangesPage : ApplyChangesPageBase
	{
		protected override IEnumerable<KeyValuePair<string, Action>> GetActions()
		{
			// start format
			yield return new KeyValuePair<string, Action>(
				Resources.ApplyChangesPage_Formatting_drive,
				() => Formatter.Current.FormatDrive());
			
			yield return new KeyValuePair<string, Action>(
				Resources.ApplyChangesPage_Making_card_as_bootable,
				() => Formatter.Current.SetChdkBootable());

			// Empty title because CopyFiles reports its own copying text at once.
			yield return new KeyValuePair<string, Action>(
				string.Empty, () => this.CopyFiles(
					() => Formatter.Current.UploadCommon()));

			yield return new KeyValuePair<string, Action>(
				string.Empty, () => this.CopyFiles(
					() => Formatter.Current.UploadBundle()));

			yield return new KeyValuePair<string, Action>(
				Resources.ApplyChangesPage_Completing, () =>
														   {
															   // The success file is written last, so it exists
															   // only if every earlier step returned.
															   Formatter.Current.UploadRegistryFile();
															   Formatter.Current.CreateSuccessFile();
														   });
		}

		//////////////////////////////////////////////////////////////////////
	}
}
