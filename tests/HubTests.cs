using Xunit;

public class HubTests
{
	[Fact]
	public void WalkingToTheDoorOpensTheQuestBoardAndTheLogoGoes()
	{
		string shown = Host.Run(Host.ToDoor + ";look");
		Assert.Contains("player 11.49 -4.16\n", shown);
		Assert.Contains("model questkami1q1\n", shown);
		Assert.Contains("ui questmigi\nui questhidari\nui questkirikae\nui questpage: 1\n", shown);
		Assert.DoesNotContain("ui titlelogo", shown);
		Assert.DoesNotContain("model 八意永琳ver1.3", shown);
	}

	[Fact]
	public void TheStairsOpenEirinsPanelAndHideTewi()
	{
		string shown = Host.Run(Host.ToStairs + ";look");
		Assert.Contains("player 2.11 -3.95\n", shown);
		Assert.Contains("ui eirinmigi\n", shown);
		Assert.DoesNotContain("model てゐ", shown);
		Assert.DoesNotContain("ui gyarari", shown);
	}

	[Fact]
	public void TheHubHoldsThePlayerInsideItsBounds()
	{
		// Holding both axes for 200 frames pins the player at the limits: x stays between 0.92 and
		// 11.49, and z is at most 24.81.
		Assert.Contains("player 11.49 24.81\n", Host.Run("frames 2;axis 1 1;frames 200;look"));
		Assert.Contains("player 0.92 24.81\n", Host.Run("frames 2;axis -1 1;frames 200;look"));
	}

	[Fact]
	public void StartingTheQuestOnTheBoardEntersItsStageAndModoruLeaves()
	{
		string board = Host.Run(Host.ToDoor + ";click modoru;frames 1;look");
		Assert.Contains("player 5.52 4.11\n", board);
		Assert.DoesNotContain("ui questmigi", board);
		string stage = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";look");
		Assert.Contains("model うどんげ（物理演算版）\n", stage);
		Assert.Contains("ui mokouhp: 1.00\nui tekihp: 1.00\n", stage);
	}

	[Fact]
	public void TheQuestAndModoruAreRefusedAwayFromTheBoardAndPanel()
	{
		// Four frames at axis 0 1 move z from 4.11 to 4.91, 0.20 a frame, so this modoru left the
		// player where it was.
		string shown = Host.Run("frames 2;click questkaisi;axis 0 1;frames 4;axis 0 0;click modoru;frames 1;look");
		Assert.Contains("player 5.52 4.91\n", shown);
		Assert.DoesNotContain("ui mokouhp", shown);
	}
}
