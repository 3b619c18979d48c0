/*
 * Main window behind IMasterForm: each button click is passed on as the matching event through
 * FireSafe, so a click with no subscriber does nothing, and the controller's calls set the buttons
 * and swap the shown page into pnlPage. The Load event and Close method it needs come from Form
 * itself.
 */
namespace CardSetup.UI
{
	using System;
	using System.Windows.Forms;
	using Utils;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// The main window: the shown page's header, the page itself and the wizard's buttons. The
	/// Form's own Load and Close serve IMasterForm.
	/// </summary>
	public partial class MasterForm : Form, IMasterForm
	{
		public MasterForm()
		{
			this.InitializeComponent();
		}

		//////////////////////////////////////////////////////////////////////

		public event EventHandler Next;
		public event EventHandler Back;
		public event EventHandler Cancel;
		public event EventHandler Dump;

		//////////////////////////////////////////////////////////////////////

		public void ShowDumpButton(bool show)
		{
			// A hidden Dump button takes no clicks, so the Dump event is not raised.
			this.btnDump.Visible = show;
		}

		//////////////////////////////////////////////////////////////////////

		public void SetCancelButtonText(string text)
		{
			this.btnCancel.Text = text;
		}

		//////////////////////////////////////////////////////////////////////

		public void EnableNextButton(bool enable)
		{
			this.btnNext.Enabled = enable;
		}

		//////////////////////////////////////////////////////////////////////

		public void EnableBackButton(bool enable)
		{
			this.btnBack.Enabled = enable;
		}

		//////////////////////////////////////////////////////////////////////

		public void ShowPage(IWizardPage page)
		{
			this.lblTitle.Text = page.Title;
			this.lblDescription.Text = page.Description;

			// Every page is a WizardPageBase, so a control that takes the last page's place.
			var control = (Control)page;
			control.Dock = DockStyle.Fill;
			this.pnlPage.Controls.Clear();
			this.pnlPage.Controls.Add(control);
		}

		//////////////////////////////////////////////////////////////////////

		private void BtnNextClick(object sender, EventArgs e)
		{
			this.Next.FireSafe(this, e);
		}

		//////////////////////////////////////////////////////////////////////

		private void BtnBackClick(object sender, EventArgs e)
		{
			this.Back.FireSafe(this, e);
		}

		//////////////////////////////////////////////////////////////////////

		private void BtnCancelClick(object sender, EventArgs e)
		{
			this.Cancel.FireSafe(this, e);
		}

		//////////////////////////////////////////////////////////////////////

		private void BtnDumpClick(object sender, EventArgs e)
		{
			this.Dump.FireSafe(this, e);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
