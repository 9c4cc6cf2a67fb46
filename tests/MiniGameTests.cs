/*
 * Runs scripts with d2mokotan as the second Host.Run argument and checks the score line and the
 * d2mokotan sound that marks an ended run.
 */
using Xunit;

public class MiniGameTests
{
	[Fact]
	public void AJumpedObstacleScoresAPoint()
	{
		string shown = Host.Run("frames 60;click janpu;frames 10;look", "d2mokotan");
		Assert.Contains("ui tensuu: 点数:1 / 最高点数:0\n", shown);
		Assert.DoesNotContain("play d2mokotan", shown);
	}

	[Fact]
	public void ALandingOnAnObstacleEndsTheRunAndKeepsTheBest()
	{
		string ended = Host.Run("frames 70;look", "d2mokotan");
		Assert.Contains("play d2mokotan\n", ended);
		Assert.Contains("ui tensuu: 点数:0 / 最高点数:1\n", ended);
		string later = Host.Run("frames 60;click janpu;frames 70;click janpu;frames 100;look", "d2mokotan");
		Assert.Contains("play d2mokotan\n", later);
		Assert.Contains("ui tensuu: 点数:0 / 最高点数:3\n", later);
	}

	[Fact]
	public void NoJumpInTheAir()
	{
		// The second janpu comes 15 frames after the first, while still airborne, so it is ignored
		// and the run ends.
		string shown = Host.Run("frames 30;click janpu;frames 15;click janpu;frames 25;look", "d2mokotan");
		Assert.Contains("play d2mokotan\n", shown);
		Assert.Contains("ui tensuu: 点数:0 / 最高点数:1\n", shown);
	}
}
