[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CardSetup.Tests
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using UI;
	using Xunit;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// A card made by stubs/card for one test, ejected when the test ends.
	/// </summary>
	internal sealed class Card : IDisposable
	{
		public const string Root = "/tmp/cardsetup-test-card";

		private static readonly string Stubs = Path.GetFullPath(
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));

		private readonly string root;

		public Card(string size, bool locked = false, string root = Root)
		{
			this.root = root;
			Run("card", root, size, locked ? "locked" : string.Empty);
		}

		//////////////////////////////////////////////////////////////////////

		public void TakePhoto(string model, string revision)
		{
			Run("camera", this.root, model, revision);
		}

		//////////////////////////////////////////////////////////////////////

		public string ReadBootSector()
		{
			// The device, not the image file, so that what is still in its cache is read.
			string device = File.ReadAllLines("/proc/mounts")
				.Select(line => line.Split(' ')).First(fields => fields[1] == this.root)[0];
			var sector = new byte[512];
			using (var volume = File.OpenRead(device))
				volume.Read(sector, 0, sector.Length);
			return new string(sector.Select(b => (char)b).ToArray());
		}

		//////////////////////////////////////////////////////////////////////

		public void Dispose()
		{
			Run("card", this.root, "eject");
		}

		//////////////////////////////////////////////////////////////////////

		private static void Run(string stub, params string[] args)
		{
			var process = Process.Start(new ProcessStartInfo(
				Path.Combine(Stubs, stub), string.Join(" ", args.Select(a => "\"" + a + "\"")))
				{
					UseShellExecute = false,
				});
			process.WaitForExit();
			Assert.Equal(0, process.ExitCode);
		}
	}

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Drives the main window as a user does.
	/// </summary>
	internal static class Wizard
	{
		public static MasterForm Start()
		{
			// BackgroundWorker reports back through this context, as under Application.Run.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var form = new MasterForm();
			ApplicationController.Initialize(form);
			form.Show();
			return form;
		}

		//////////////////////////////////////////////////////////////////////

		public static Control Find(this Control parent, string name)
		{
			return parent.Controls.Find(name, true).Single();
		}

		//////////////////////////////////////////////////////////////////////

		public static Control Page(this Form form)
		{
			return form.Find("pnlPage").Controls[0];
		}

		//////////////////////////////////////////////////////////////////////

		public static void Press(this Form form, string button, int times = 1)
		{
			for (int i = 0; i < times; i++)
				((Button)form.Find(button)).PerformClick();
		}

		//////////////////////////////////////////////////////////////////////

		public static void WaitFor<TPage>(this Form form)
		{
			// The card is prepared on a worker thread; its end comes as a posted message.
			WaitUntil(() => form.Page() is TPage);
			Assert.IsType<TPage>(form.Page());
		}

		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Waits for a message box over the wizard and closes it, as its OK does, and returns its
		/// caption, or null if none came.
		/// </summary>
		public static string CloseMessageBox(this Form form)
		{
			string caption = null;
			// The box runs its own loop, in which this timer still ticks.
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
				{
					var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MasterForm));
					if (box == null)
						return;
					caption = box.Text;
					box.Close();
				};
			timer.Start();
			WaitUntil(() => caption != null);
			timer.Dispose();
			return caption;
		}

		//////////////////////////////////////////////////////////////////////

		private static void WaitUntil(Func<bool> done)
		{
			// Handles the posted messages while it waits, for at most a minute.
			var deadline = DateTime.Now.AddMinutes(1);
			while (!done() && DateTime.Now < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}
	}
}
