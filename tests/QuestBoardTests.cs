/*
 * Checks the quest board's paging and style toggle, before and after a stage is cleared.
 */
using Xunit;

public class QuestBoardTests
{
	[Fact]
	public void ArrowsStyleAndPageBeforeAnyClear()
	{
		// With nothing cleared, one questmigi and two questhidari leave the page at 1, and one
		// questkirikae swaps questkami1q1 for questkami1q2.
		string shown = Host.Run(Host.ToDoor + ";click questmigi;click questhidari;click questhidari;click questkirikae;frames 1;look");
		Assert.Contains("model questkami1q2\n", shown);
		Assert.Contains("ui questpage: 1\n", shown);
		Assert.DoesNotContain("ui star", shown);
		Assert.Contains("model questkami1q1\n", Host.Run(Host.ToDoor + ";click questkirikae;click questkirikae;frames 1;look"));
	}

	[Fact]
	public void AClearShowsTheStarAndOpensTheNextPageOnly()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.WinStage + ";click gotitle;frames 1;" + Host.ToDoor + ";look;click questmigi;click questmigi;frames 1;look");
		// Cutting before the last player line means Host.Last only sees output up to the first
		// look.
		Assert.Matches("ui star turned", Host.Last(shown.Substring(0, shown.LastIndexOf("player "))));
		string next = Host.Last(shown);
		Assert.Contains("model questkami2q1\n", next);
		Assert.Contains("ui questpage: 2\n", next);
		Assert.DoesNotContain("ui star", next);
	}
}
