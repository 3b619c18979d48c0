namespace CardSetup.UI.Utils
{
	using System;

	//////////////////////////////////////////////////////////////////////

	public static class EventExtensions
	{
		/// <summary>
		/// Raises the event only when someone listens, so a page with no controller yet is safe.
		/// </summary>
		public static void FireSafe<T>(this EventHandler<T> handler, object sender, T e) where T : EventArgs
		{
			if (handler != null)
				handler(sender, e);
		}

		//////////////////////////////////////////////////////////////////////

		public static void FireSafe(this EventHandler handler, object sender, EventArgs e)
		{
			if (handler != null)
				handler(sender, e);
		}
	}
}
