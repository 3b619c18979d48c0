namespace CardSetup.UI
{
	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// A camera model and firmware revision that has a CHDK build in Bundles.
	/// </summary>
	public class Firmware
	{
		public string Model { get; set; }
		public string Revision { get; set; }

		//////////////////////////////////////////////////////////////////////

		public override string ToString()
		{
			return string.Format("{0}, {1}", this.Model, this.Revision);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
