/*
 * Checks a battle: its models, bars and music, the arena's limit, the flame charge and shot
 * effects, near-flame damage and the camera views.
 */
using System;
using System.Globalization;
using Xunit;

public class StageTests
{
	[Fact]
	public void AStageShowsItsOpponentBarsAndBattleMusic()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";look");
		Assert.Contains("model うどんげ（物理演算版）\nmodel udongetamaPapa\nmodel kouma12\n", shown);
		Assert.DoesNotContain("model 永遠亭", shown);
		Assert.Contains("ui mokouhp: 1.00\nui tekihp: 1.00\n", shown);
		Assert.Contains("audible titlelogo\n", shown);
		Assert.DoesNotContain("audible gotitle", shown);
	}

	[Fact]
	public void TheArenaHoldsThePlayerWithinItsRadius()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";axis 0 1;frames 300;look");
		string[] player = shown.Substring(shown.IndexOf("player ")).Split('\n')[0].Split(' ');
		double x = double.Parse(player[1], CultureInfo.InvariantCulture);
		double z = double.Parse(player[2], CultureInfo.InvariantCulture);
		// After 300 frames of forward input, the distance from the origin must lie between 23.5
		// and 24.1.
		Assert.InRange(Math.Sqrt(x * x + z * z), 23.5, 24.1);
	}

	[Fact]
	public void ChargeSwellsTheFlameAndShotThrowsIt()
	{
		string charged = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";click tameru;frames 1;look");
		Assert.Contains("emitter InnerCore 3.00 (0.00, 0.00, 0.00)\nemitter OuterCore 2.00 (0.00, 0.00, 0.00)\nemitter Smoke 2.00 (0.00, 0.00, 0.00)\n", charged);
		string thrown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";click shot;frames 1;look");
		// A shot moves InnerCore and OuterCore to (-12.73, 0, 12.73), about 18.0 from the origin,
		// since 12.73 times the square root of 2 is 18.0.
		Assert.Contains("emitter InnerCore 2.00 (-12.73, 0.00, 12.73)\nemitter OuterCore 2.00 (-12.73, 0.00, 12.73)\n", thrown);
	}

	[Fact]
	public void ChargeAndShotAreRefusedOnTheBoardAndThePanel()
	{
		// Clicks on tameru and shot at the board or the panel must not carry over into a stage
		// started later.
		Assert.DoesNotContain("emitter", Host.Run(Host.ToDoor + ";click tameru;click shot;" + Host.StartStage + ";look"));
		Assert.DoesNotContain("emitter", Host.Run(Host.ToStairs + ";click tameru;click modoru;frames 1;axis 1 -1;frames 62;axis 0 0;frames 1;" + Host.StartStage + ";look"));
	}

	[Fact]
	public void TheNearFlameBurnsTheEnemyAndTurnsTheIconOnlyWhileItBurns()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";click tameru;stay tikaihonoo 100;look;frames 5;look");
		// Charged, the near flame lowers tekihp to 0.98 and turns hpkurukuru to 300.00; the
		// uncharged case below leaves both unchanged.
		Assert.Contains("ui tekihp: 0.98\nui hpkurukuru turned 300.00\n", shown);
		Assert.Contains("ui tekihp: 0.98\nui hpkurukuru turned 300.00\n", Host.Last(shown));
	}

	[Fact]
	public void WithoutChargeTheNearFlameDoesNoDamage()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";stay tikaihonoo 100;look");
		Assert.Contains("ui tekihp: 1.00\nui hpkurukuru\n", shown);
	}

	[Fact]
	public void TheViewpointSwitchesAboveAndTheTitleResetsIt()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";look;click siten;frames 1;look;enter MMDPapa 20;click gotitle;frames 1;look");
		// The default camera sits 10 behind and 5 above the player at 11.49 -4.16; after siten it
		// hangs 25 straight above, and gotitle puts it back behind the hub start.
		Assert.Contains("camera 11.49 5.00 -14.16\n", shown);
		Assert.Contains("camera 11.49 25.00 -4.16\n", shown);
		Assert.Contains("camera 5.52 5.00 -5.89\n", Host.Last(shown));
	}
}
