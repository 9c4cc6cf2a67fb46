/*
 * Checks the end-of-battle screens: win and loss pictures and buttons, share and review links, hp
 * loss, the one-time potion revive and the return to the hub.
 */
using Xunit;

public class ResultTests
{
	[Fact]
	public void AWinShowsThePicturesAndButtonsAndTheOpponentGoes()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.WinStage + ";look");
		Assert.Contains("ui RawImage1\nui RawImage4\nui serihuwaku\nui tweet\nui tweet1\nui gotitle\n", shown);
		Assert.DoesNotContain("model うどんげ（物理演算版）", shown);
		Assert.DoesNotContain("model udongetamaPapa", shown);
		Assert.DoesNotContain("emitter", shown);
		Assert.DoesNotContain("audible titlelogo", shown);
	}

	[Fact]
	public void ShareAndReviewOpenTheirPages()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.WinStage + ";click tweet;click tweet1");
		Assert.Contains("url http://twitter.com/intent/tweet?text=%E3%82%B9%E3%83%86%E3%83%BC%E3%82%B81%EF%BC%9A", shown);
		string review = "\nurl https://play.google.com/store/apps/details?id=";
		Assert.Contains(review, shown);
		// The review link is read up to its line end and must hold no percent escapes, unlike the
		// encoded share text.
		string reviewLine = shown.Substring(shown.IndexOf(review) + 1).Split('\n')[0];
		Assert.DoesNotContain("%", reviewLine);
	}

	[Fact]
	public void HitsLowerTheHpUntilDefeat()
	{
		// Hits entered for MMDPapa drain mokouhp: one look reads 0.50 and the last reads 0.00,
		// which brings the loss screen without tweet buttons.
		string shown = Host.Run(Host.ToDoor + ";" + Host.StartStage + ";enter MMDPapa 10;look;enter MMDPapa 10;look;enter MMDPapa 5;frames 1;look");
		Assert.Contains("ui mokouhp: 0.50\n", shown);
		string lost = Host.Last(shown);
		Assert.Contains("ui mokouhp: 0.00\n", lost);
		Assert.Contains("ui RawImage2\nui RawImage3\nui serihuwaku\nui gotitle\n", lost);
		Assert.DoesNotContain("ui tweet", lost);
		Assert.DoesNotContain("play pityun", shown);
	}

	[Fact]
	public void APotionRevivesOnceWithItsSound()
	{
		// After buying eirinyaku at the panel and walking 62 frames at axis 1 -1, the first 20
		// hits show an ad, play pityun and restore full hp, and the next 20 end the battle.
		string shown = Host.Run(Host.ToStairs + ";click eirinyaku;click modoru;frames 1;axis 1 -1;frames 62;axis 0 0;frames 1;" + Host.StartStage + ";enter MMDPapa 20;look;enter MMDPapa 20;look");
		Assert.Contains("ad shown\nplay pityun\n", shown);
		string revived = Host.Last(shown.Substring(0, shown.LastIndexOf("player ")));
		Assert.Contains("ui mokouhp: 1.00\n", revived);
		Assert.Contains("ui hukkatu\n", revived);
		Assert.DoesNotContain("ui RawImage2", revived);
		Assert.Contains("ui RawImage2\n", Host.Last(shown));
	}

	[Fact]
	public void BackToTitleResetsHubMusicCameraAndPosition()
	{
		string shown = Host.Run(Host.ToDoor + ";" + Host.LoseStage + ";click gotitle;frames 1;look");
		// Going back to the title resets the player to 5.52 4.11, puts the camera 10 behind and 5
		// above, and restores the hub models.
		Assert.Contains("play gotitle\nplayer 5.52 4.11\ncamera 5.52 5.00 -5.89\nmodel てゐ\nmodel 八意永琳ver1.3\nmodel 永遠亭\n", shown);
		Assert.Contains("audible gotitle\n", Host.Last(shown));
		Assert.DoesNotContain("ui RawImage2", Host.Last(shown));
	}
}
