/*
 * Runs a page's list of titled actions on a BackgroundWorker and shows their progress. Each action
 * gets 100 units of the bar. WorkerDoWork reports the start of each action, and CopyFiles adds zip
 * extraction progress within that action's slot through the Formatter's ExtractProgress event.
 * Progress and completion callbacks arrive on the UI thread, where success raises Done with DoNext
 * and failure shows the error.
 */
namespace CardSetup.UI
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using Ionic.Zip;
	using NLog;

	//////////////////////////////////////////////////////////////////////

	public abstract partial class ApplyChangesPageBase : WizardPageBase
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		private List<KeyValuePair<string, Action>> actions;
		private int progress;
		private BackgroundWorker worker;

		//////////////////////////////////////////////////////////////////////

		public ApplyChangesPageBase()
		{
			this.InitializeComponent();
			this.Title = Properties.Resources.ApplyChangesPage_PageTitle;
			this.Description = Properties.Resources.ApplyChangesPage_PageDescription;
		}

		//////////////////////////////////////////////////////////////////////

		public override void OnShown()
		{
			// Materialised on each showing, so the deferred GetActions iterator runs afresh per
			// visit.
			this.actions = this.GetActions().ToList();
			this.Start();
		}

		//////////////////////////////////////////////////////////////////////

		protected abstract IEnumerable<KeyValuePair<string, Action>> GetActions();

		//////////////////////////////////////////////////////////////////////

		private void Start()
		{
			// Example: five actions give a maximum of 500, and the third one starts at 200.
			this.progressBar1.Maximum = this.actions.Count * 100;
			this.ShowProgress(true);

			this.worker = new BackgroundWorker
							  {
								  WorkerReportsProgress = true
							  };
			this.worker.DoWork += this.WorkerDoWork;
			this.worker.ProgressChanged += this.WorkerProgressChanged;
			this.worker.RunWorkerCompleted += this.WorkerRunWorkerCompleted;

			this.worker.RunWorkerAsync(this.worker);
		}

		//////////////////////////////////////////////////////////////////////

		private void ShowProgress(bool show)
		{
			this.lblCurrentAction.Visible = show;
			this.progressBar1.Visible = show;
		}

		//////////////////////////////////////////////////////////////////////

		private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// all process is done!
			this.worker.Dispose();

			this.ShowProgress(false);

			if (e.Error != null)
			{
				// The later steps did not run: no Done, so the wizard stays here with Next disabled.
				MessageBox.Show(e.Error.Message, Properties.Resources.ApplyChangesPage_ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			this.OnDone(new PageEventArgs { DoNext = true });
		}

		//////////////////////////////////////////////////////////////////////

		private void WorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.progressBar1.Value = e.ProgressPercentage;
			this.lblCurrentAction.Text = (string)e.UserState;
		}

		//////////////////////////////////////////////////////////////////////

		private void WorkerDoWork(object sender, DoWorkEventArgs e)
		{
			// Reset per run, since the page can be shown again with the field left at the previous
			// total.
			this.progress = 0;
			string title;

			foreach (var action in this.actions)
			{
				title = action.Key;
				this.worker.ReportProgress(this.progress, title);
				logger.Info("Applying: {0}", title);

				// An exception here ends the loop and reaches WorkerRunWorkerCompleted as e.Error.
				action.Value();
				// Advanced after the action, so CopyFiles and the extraction reports inside it use
				// the action's start offset.
				this.progress += 100;
			}
		}

		//////////////////////////////////////////////////////////////////////

		// ReSharper disable once MemberCanBeProtected.Global
		protected void CopyFiles(Action action)
		{
			// Must be called from an action running inside WorkerDoWork, since it reports through
			// this.worker at the current offset.
			this.worker.ReportProgress(this.progress, Properties.Resources.ApplyChangesPage_CopyingFiles);
			EventHandler<ExtractProgressEventArgs> extractProgress = (s, args) =>
																 this.ReportExtractProgress(this.worker, args);
			Formatter.Current.ExtractProgress += extractProgress;

			try
			{
				action();
			}
			finally
			{
				// Unsubscribing in finally keeps handlers from piling up on the Formatter across
				// steps and runs, even when the upload throws.
				Formatter.Current.ExtractProgress -= extractProgress;
			}
		}

		//////////////////////////////////////////////////////////////////////

		private void ReportExtractProgress(BackgroundWorker worker, ExtractProgressEventArgs e)
		{
			// Skips archives with no entries, where the ratio below would divide by zero.
			if (e.EntriesTotal == 0)
				return;
			// Example: 30 of 60 entries at offset 200 reports 250.
			var percentage = (int)(((double)e.EntriesExtracted / e.EntriesTotal) * 100);
			worker.ReportProgress(this.progress + percentage,
								  Properties.Resources.ApplyChangesPage_CopyingFiles);
		}

		//////////////////////////////////////////////////////////////////////
	}
}
