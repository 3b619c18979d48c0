/*
 * Supplies the three steps that prepare a dump card: format, set the script mark in the boot
 * sector, then copy the dumper files with extraction progress. On success the base page's DoNext
 * moves the wizard to DumperFinish, the next enum value.
 */
namespace CardSetup.UI.Dumper
{
	using System;
	using System.Collections.Generic;
	using Properties;

	//////////////////////////////////////////////////////////////////////

	public class DumperApplyChangesPage : ApplyChangesPageBase
	{
		protected override IEnumerable<KeyValuePair<string, Action>> GetActions()
		{
			// start format
			yield return new KeyValuePair<string, Action>(
				Resources.ApplyChangesPage_Formatting_drive,
				() => Formatter.Current.FormatDrive());

			yield return new KeyValuePair<string, Action>(
				Resources.ApplyChangesPage_Making_card_as_bootable,
				() => Formatter.Current.SetScriptMarkInBootSector());

			yield return new KeyValuePair<string, Action>(
				string.Empty, () => this.CopyFiles(
					() => Formatter.Current.UploadDumper()));
		}

		//////////////////////////////////////////////////////////////////////
	}
}
