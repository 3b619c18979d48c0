/*
 * Drives the setup wizard end to end: each test mounts stub cards, starts the main window through
 * Wizard, presses its buttons and then checks the page shown and what was written to the card.
 * Cards share the mount paths Card.Root and Card.Root + "2" and are ejected when their using block
 * ends, so a test sees only the cards it made.
 */
namespace CardSetup.Tests
{
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using UI;
	using UI.Properties;
	using Xunit;

	//////////////////////////////////////////////////////////////////////

	public class WizardTests
	{
		/// <summary>
		/// The camera model that stub photos carry; the wizard must show it and write it back.
		/// </summary>
		private const string A590 = "Canon PowerShot A590 IS";

		//////////////////////////////////////////////////////////////////////

		[Fact]
		public void NextBackAndDumpMoveBetweenPages()
		{
			var form = Wizard.Start();
			Assert.IsType<WelcomePage>(form.Page());
			Assert.True(form.Find("btnNext").Enabled);
			// Back is disabled on the first page of the wizard.
			Assert.False(form.Find("btnBack").Enabled);
			Assert.True(form.Find("btnDump").Visible);

			form.Press("btnNext");
			Assert.IsType<MakeShootPage>(form.Page());
			Assert.Equal(Resources.MakeShootPage_PageTitle, form.Find("lblTitle").Text);

			form.Press("btnBack");
			Assert.IsType<WelcomePage>(form.Page());

			// Dump leaves the setup pages for the dumper pages, whose first page again disables
			// Back.
			form.Press("btnDump");
			Assert.IsType<UI.Dumper.WelcomePage>(form.Page());
			Assert.False(form.Find("btnBack").Enabled);

			// Cancel closes the wizard by hiding the window.
			form.Press("btnCancel");
			Assert.False(form.Visible);
		}

		//////////////////////////////////////////////////////////////////////

		[Fact]
		public void PreparesCardForCameraOfPhoto()
		{
			using (var card = new Card("64M"))
			{
				// The wizard detects the camera from this photo's model and firmware revision.
				card.TakePhoto(A590, "1.01B");
				var form = Wizard.Start();
				// Two presses reach the page that shows the detected card.
				form.Press("btnNext", 2);
				Assert.Contains(A590 + ", 1.01B", form.Page().Find("lblCardInfo").Text);

				// Two more presses start writing on a worker thread; WaitFor handles its posted
				// messages until the done page shows.
				form.Press("btnNext", 2);
				form.WaitFor<WritingDonePage>();

				Assert.Equal("BOOTDISK", card.ReadBootSector().Substring(0x40, 8));
				Assert.Contains(A590 + ", firmware 1.01B", File.ReadAllText(Card.Root + "/DISKBOOT.BIN"));
				Assert.True(File.Exists(Card.Root + "/CHDK/README.TXT"));
				// The DCIM folder is expected to be gone after preparation.
				Assert.False(Directory.Exists(Card.Root + "/DCIM"));
				Assert.Contains("CameraModel=" + A590, File.ReadAllLines(Card.Root + "/SETUP.REG"));
				Assert.True(File.Exists(Card.Root + "/SETUP.OK"));
			}
		}

		//////////////////////////////////////////////////////////////////////

		[Fact]
		public void PreparesCardForCameraChosenByHand()
		{
			using (new Card("64M"))
			{
				var form = Wizard.Start();
				// With no photo to detect from, three presses reach the list of firmwares to
				// choose by hand, in this order.
				form.Press("btnNext", 3);
				var choices = form.Find("pnlFirmwares").Controls.Cast<RadioButton>().ToList();
				Assert.Equal(new[] { A590 + ", 1.01B", "Canon PowerShot SX110 IS, 1.00B" }, choices.Select(c => c.Text));

				// Checking a choice sets the camera model at once, before Next is pressed.
				choices[1].Checked = true;
				Assert.Equal("Canon PowerShot SX110 IS", Formatter.Current.CameraModel);

				form.Press("btnNext", 2);
				form.WaitFor<WritingDonePage>();
				Assert.Contains("SX110 IS, firmware 1.00B", File.ReadAllText(Card.Root + "/DISKBOOT.BIN"));
			}
		}

		//////////////////////////////////////////////////////////////////////

		[Fact]
		public void PreparesDumpCard()
		{
			using (var card = new Card("64M"))
			{
				var form = Wizard.Start();
				form.Press("btnDump");
				form.Press("btnNext");
				form.WaitFor<UI.Dumper.DumperFinishPage>();

				Assert.Equal("SCRIPT", card.ReadBootSector().Substring(0x1F0, 6));
				Assert.True(File.Exists(Card.Root + "/extend.m"));
				Assert.Equal("for DC_scriptdisk", File.ReadAllText(Card.Root + "/script.req"));
			}
		}

		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Chosen after a card that can be prepared, a card that can't take CHDK ends the wizard
		/// with Dump offered, and one that can't be written disables Next.
		/// </summary>
		[Theory]
		[InlineData("64M", false, "1.00A", true)]
		[InlineData("5G", false, "1.01B", true)]
		[InlineData("64M", true, null, false)]
		public void AnalysisStopsOnCardThatCannotTakeChdk(string size, bool locked, string revision, bool dumpOffered)
		{
			// The good card comes first so that the wizard starts on a card it can prepare, with
			// Next enabled.
			using (var good = new Card("64M"))
			using (var card = new Card(size, locked, Card.Root + "2"))
			{
				good.TakePhoto(A590, "1.01B");
				// A null revision leaves the second card without a photo.
				if (revision != null)
					card.TakePhoto(A590, revision);

				var form = Wizard.Start();
				form.Press("btnNext", 2);
				Assert.True(form.Find("btnNext").Enabled);

				var drives = (ComboBox)form.Find("cbDrives");
				// Choosing the second card must disable Next in every case; only Dump visibility
				// differs.
				drives.SelectedIndex = drives.FindStringExact(Card.Root + "2");
				Assert.False(form.Find("btnNext").Enabled);
				Assert.Equal(dumpOffered, form.Find("btnDump").Visible);
			}
		}

		//////////////////////////////////////////////////////////////////////

		[Fact]
		public void PreparationStopsWhenCardIsTakenOut()
		{
			var form = Wizard.Start();
			// The card is ejected right after Dump is pressed, so writing on Next fails with an
			// error box and the wizard stays on the apply page.
			using (new Card("64M"))
				form.Press("btnDump");

			form.Press("btnNext");
			Assert.Equal(Resources.ApplyChangesPage_ErrorCaption, form.CloseMessageBox());
			Assert.IsType<UI.Dumper.DumperApplyChangesPage>(form.Page());
			Assert.False(form.Find("btnNext").Enabled);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
