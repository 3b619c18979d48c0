/*
 * Drives the wizard: master form buttons call into navigation, and each page's Done event sets the
 * button states. Pages are created once and kept in a dictionary keyed by Page, so their state
 * survives revisits. Forward moves push the current page on a stack that Back pops. The next page
 * comes from the current page's OnBeforeLeave or, when that gives Unknown, from the following enum
 * value. currentPage is shared by LoadPage and PageDone, which reads it to judge the page that
 * raised Done.
 */
namespace CardSetup.UI
{
	using System;
	using System.Collections.Generic;
	using Properties;

	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Changes pages of the Wizard.
	/// </summary>
	internal class ApplicationController
	{
		private readonly IMasterForm masterForm;
		private readonly Dictionary<Page, IWizardPage> pages
			= new Dictionary<Page, IWizardPage>();
		private readonly Stack<Page> prevPages = new Stack<Page>();
		private Page currentPage;

		//////////////////////////////////////////////////////////////////////

		public static ApplicationController Instance { get; private set; }

		//////////////////////////////////////////////////////////////////////

		public static void Initialize(IMasterForm masterForm)
		{
			// Instance stays null until this runs, and the form's Load must fire after it so the
			// first page gets loaded.
			Instance = new ApplicationController(masterForm);
		}

		//////////////////////////////////////////////////////////////////////

		private ApplicationController(IMasterForm masterForm)
		{
			this.masterForm = masterForm;

			this.SubscribeToMasterFormEvents();
			// Pages must exist before SubscribeToPagesEvents, which walks the dictionary.
			this.CreatePages();
			this.SubscribeToPagesEvents();
		}

		//////////////////////////////////////////////////////////////////////

		private void SubscribeToMasterFormEvents()
		{
			this.masterForm.Load += this.MasterFormLoad;
			this.masterForm.Next += this.MasterFormNext;
			this.masterForm.Back += this.MasterFormBack;
			this.masterForm.Cancel += this.MasterFormCancel;
			this.masterForm.Dump += this.MasterFormDump;
		}

		//////////////////////////////////////////////////////////////////////

		private void MasterFormLoad(object sender, EventArgs e)
		{
			this.LoadPage(Page.First);
		}

		//////////////////////////////////////////////////////////////////////

		private void MasterFormNext(object sender, EventArgs e)
		{
			this.ToNextPage();
		}

		//////////////////////////////////////////////////////////////////////

		private void MasterFormBack(object sender, EventArgs e)
		{
			this.ToPrevPage();
		}

		//////////////////////////////////////////////////////////////////////

		private void MasterFormCancel(object sender, EventArgs e)
		{
			this.masterForm.Close();
		}

		//////////////////////////////////////////////////////////////////////

		private void MasterFormDump(object sender, EventArgs e)
		{
			// The dump pages are loaded without pushing on prevPages, and LoadPage disables Back
			// for them.
			this.LoadPage(Page.DumperWelcome);
		}

		//////////////////////////////////////////////////////////////////////

		private void CreatePages()
		{
			this.pages.Add(Page.First, new WelcomePage());
			this.pages.Add(Page.MakeShoot, new MakeShootPage());
			this.pages.Add(Page.AnalyzeCard, new AnalyzeCardPage());
			this.pages.Add(Page.SelectRevision, new SelectRevisionPage());
			this.pages.Add(Page.ReadyToStart, new ReadyToStartPage());
			this.pages.Add(Page.ApplyChanges, new ApplyChangesPage());
			this.pages.Add(Page.WritingDone, new WritingDonePage());
			this.pages.Add(Page.TestCard, new TestCardPage());
			this.pages.Add(Page.FinalPage, new FinalPage());
			this.pages.Add(Page.DumperWelcome, new Dumper.WelcomePage());
			this.pages.Add(Page.DumperApplyChanges, new Dumper.DumperApplyChangesPage());
			this.pages.Add(Page.DumperFinish, new Dumper.DumperFinishPage());
		}

		//////////////////////////////////////////////////////////////////////

		private void SubscribeToPagesEvents()
		{
			foreach (var page in this.pages.Values)
			{
				page.Done += this.PageDone;
			}
		}

		//////////////////////////////////////////////////////////////////////

		private void PageDone(object sender, PageEventArgs e)
		{
			// The dump button shows on the first page or when a page offers dumping.
			this.masterForm.ShowDumpButton(e.IsDumpAvailable
										   || this.currentPage == Page.First);

			bool doesNotHaveNextPage = this.currentPage == Page.FinalPage
									   || e.IsLastPage;

			if (doesNotHaveNextPage)
				this.masterForm.SetCancelButtonText(Resources.Done);

			this.masterForm.EnableNextButton(!doesNotHaveNextPage);

			// DoNext lets a page advance on its own, as ApplyChangesPageBase does after all its
			// steps succeed.
			if (e.DoNext)
				this.ToNextPage();
		}

		//////////////////////////////////////////////////////////////////////

		private void LoadPage(Page page)
		{
			// Set before the page hooks run, because pages such as InfoWizardPage raise Done from
			// OnBeforeShow and PageDone reads currentPage.
			this.currentPage = page;

			// Back is allowed from MakeShoot through FinalPage except the two writing pages; e.g.
			// MakeShoot (2) enables it, DumperApplyChanges (11) does not.
			this.masterForm.EnableBackButton(
				page > Page.First
				&& page != Page.ApplyChanges
				&& page != Page.WritingDone
				&& page < Page.DumperWelcome);

			// Next stays disabled until the page raises Done.
			this.masterForm.EnableNextButton(false);

			IWizardPage wizardPage = this.pages[page];

			wizardPage.OnBeforeShow();
			this.masterForm.ShowPage(wizardPage);
			wizardPage.OnShown();
		}

		//////////////////////////////////////////////////////////////////////

		private void ToNextPage()
		{
			this.prevPages.Push(this.currentPage);

			IWizardPage wizardPage = this.pages[this.currentPage];
			Page nextPage = wizardPage.OnBeforeLeave();

			// Enum arithmetic: with Unknown from MakeShoot (2) the controller loads AnalyzeCard
			// (3).
			Page page = (nextPage == Page.Unknown)
				? this.currentPage + 1
				: nextPage;

			this.LoadPage(page);
		}

		//////////////////////////////////////////////////////////////////////

		private void ToPrevPage()
		{
			// Pops the page pushed by the matching forward move; Back is disabled on First.
			this.LoadPage(this.prevPages.Pop());
		}

		//////////////////////////////////////////////////////////////////////
	}
}
