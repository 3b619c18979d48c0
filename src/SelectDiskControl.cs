namespace CardSetup.UI
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Utils;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Lists the card drives. The selected one is the card that Formatter.Current works on.
	/// </summary>
	public partial class SelectDiskControl : UserControl
	{
		public SelectDiskControl()
		{
			this.InitializeComponent();
		}

		//////////////////////////////////////////////////////////////////////

		public event EventHandler DriveSelected;

		//////////////////////////////////////////////////////////////////////

		public void OnBeforeShow()
		{
			string selected = this.cbDrives.Text;

			// A card reader's drive is Removable on Windows; fixed disks are never offered.
			var drives = DriveInfo.GetDrives()
				.Where(d => d.IsReady && d.DriveType != DriveType.Fixed)
				.ToArray();

			// Filled without the handler, so the selection below is reported once.
			this.cbDrives.SelectedIndexChanged -= this.CbDrivesSelectedIndexChanged;
			this.cbDrives.Items.Clear();
			this.cbDrives.Items.AddRange(drives);
			this.cbDrives.SelectedIndex = (drives.Length == 0)
				? -1
				: Math.Max(this.cbDrives.FindStringExact(selected), 0);
			this.cbDrives.SelectedIndexChanged += this.CbDrivesSelectedIndexChanged;

			this.SelectDrive();
		}

		//////////////////////////////////////////////////////////////////////

		private void CbDrivesSelectedIndexChanged(object sender, EventArgs e)
		{
			this.SelectDrive();
		}

		//////////////////////////////////////////////////////////////////////

		private void SelectDrive()
		{
			var drive = (DriveInfo)this.cbDrives.SelectedItem;
			Formatter.Current = (drive != null) ? new Formatter(drive) : null;

			// Raised also when no drive is left, so the pages clear what they show.
			this.DriveSelected.FireSafe(this, EventArgs.Empty);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
