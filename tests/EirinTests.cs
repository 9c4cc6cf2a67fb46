/*
 * Runs whole sessions through Host and checks the lines Look prints for Eirin's panel: buying a
 * page with points won, the cost of later pages, and the revive potion an ad gives. Each test
 * splits the output at "player ", so looks[1] is the first look.
 */
using Xunit;

public class EirinTests
{
	const string ToBoardAgain = "click gotitle;frames 1;axis 1 -1;frames 62;axis 0 0;frames 1";
	const string ToPanelFromTitle = "click gotitle;frames 1;axis -1 -1;frames 62;axis 0 0;frames 1";

	[Fact]
	public void BuyingAPageWithThePointsWon()
	{
		// mokouScript adds each won stage's number to the points, so the 3 that the first look
		// expects is 1 + 2.
		string shown = Host.Run(Host.ToDoor + ";" + Host.WinStage + ";" + ToBoardAgain + ";click questmigi;" + Host.WinStage + ";" + ToPanelFromTitle
			+ ";look;click eirinkounyu;frames 1;look;click eirinmigi;frames 1;look;click eirinkounyu;click modoru;frames 1;look");
		string[] looks = shown.Split("player ");
		Assert.Contains("ui eirinkounyu\nui eirinstatus: 防御力：1 / 発火威力：1 / 火炎放射威力：1 / 永琳復活薬：0個\nui eirintext2: 現在の状態：OFF / 必要pt：2 / 所持pt：3\n", looks[1]);
		Assert.Contains("ui eirinmigi\nui eirinstatus: 防御力：10 / 発火威力：1 / 火炎放射威力：1 / 永琳復活薬：0個\nui eirintext2: 現在の状態：ON / 必要pt：2 / 所持pt：1\n", looks[2]);
		Assert.Contains("ui eirinkounyu (disabled)\nui eirinstatus: 防御力：10 / 発火威力：1 / 火炎放射威力：1 / 永琳復活薬：0個\nui eirintext2: 現在の状態：OFF / 必要pt：2 / 所持pt：1\n", looks[3]);
		Assert.Contains("ignored eirinkounyu\n", shown);
		// modoru moved the player to 5.5192, 4.1140, printed rounded to two decimals.
		Assert.StartsWith("5.52 4.11\n", looks[4]);
		Assert.DoesNotContain("ui eirin", looks[4]);
	}

	[Fact]
	public void PagesCostMoreFurtherOn()
	{
		string shown = Host.Run(Host.ToStairs + ";click eirinmigi;click eirinmigi;frames 1;look;click eirinmigi;click eirinmigi;frames 1;look");
		Assert.Contains("必要pt：5 / 所持pt：0\n", shown);
		Assert.Contains("必要pt：15 / 所持pt：0\n", Host.Last(shown));
	}

	[Fact]
	public void AnAdGivesARevivePotion()
	{
		string shown = Host.Run(Host.ToStairs + ";click eirinyaku;frames 1;look");
		Assert.Contains("ad shown\n", shown);
		Assert.Contains("永琳復活薬：1個\n", shown);
		// This is a fresh process that has not walked to the panel, so the click is ignored.
		Assert.Contains("ignored eirinyaku\n", Host.Run("frames 2;click eirinyaku"));
		string skipped = Host.Run(Host.ToStairs + ";skipad;click eirinyaku;frames 1;look");
		Assert.Contains("ad shown\nad skipped\n", skipped);
		Assert.Contains("永琳復活薬：0個\n", skipped);
	}
}
