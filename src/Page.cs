/*
 * Order matters: Unknown is the default meaning no choice, the controller steps to value + 1, and
 * Back uses the relative positions.
 */
namespace CardSetup.UI
{
	//////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Names of the Wizard pages.
	/// </summary>
	public enum Page
	{
		Unknown,
		First,
		MakeShoot,
		AnalyzeCard,
		SelectRevision,
		ReadyToStart,
		ApplyChanges,
		WritingDone,
		TestCard,
		FinalPage,
		DumperWelcome,
		DumperApplyChanges,
		DumperFinish,
	}

	////////////////////////////////////////////////////////////////////////
}
