/*
 * Opens the gallery from the start and checks its pages, captions, switch and closing through
 * Look's lines, and that a reward appears once stage 1 is won.
 */
using Xunit;

public class GalleryTests
{
	[Fact]
	public void PagesAndCaptionsBeforeAnyClear()
	{
		// Eight rights in all and then eight lefts, so the fourth look is back on the first
		// caption.
		string shown = Host.Run("frames 2;click gyarari;frames 1;look;click gyararimigi;frames 1;look;"
			+ "click gyararimigi;click gyararimigi;click gyararimigi;click gyararimigi;click gyararimigi;click gyararimigi;click gyararimigi;frames 1;look;"
			+ "click gyararihidari;click gyararihidari;click gyararihidari;click gyararihidari;click gyararihidari;click gyararihidari;click gyararihidari;click gyararihidari;frames 1;look");
		string[] looks = shown.Split("player ");
		Assert.Contains("ui gyararihaikei\nui gyararimigi\nui gyararihidari\nui gyararikirikae\nui serihu: クエスト難度★を全てクリアで解禁！\n", looks[1]);
		Assert.Contains("ui serihu: クエスト難度★★を全てクリアで解禁！\n", looks[2]);
		Assert.Contains("ui serihu: クエスト難度★12を全てクリアで解禁！\n", looks[3]);
		Assert.Contains("ui serihu: クエスト難度★を全てクリアで解禁！\n", looks[4]);
		// No reward shows before any stage is cleared.
		Assert.DoesNotContain("ui gohobi", shown);
	}

	[Fact]
	public void CaptionSwitchAndClosing()
	{
		string shown = Host.Run("frames 2;click gyarari;frames 1;click gyararikirikae;frames 1;look;click gyarari;frames 1;look");
		string[] looks = shown.Split("player ");
		Assert.Contains("ui gyararihaikei\n", looks[1]);
		Assert.DoesNotContain("ui serihu", looks[1]);
		Assert.DoesNotContain("ui gyararihaikei", looks[2]);
	}

	[Fact]
	public void TheGalleryIsForTheHubOnly()
	{
		string shown = Host.Run("frames 2;click gyarari;frames 1;axis 1 -1;frames 62;axis 0 0;frames 1;look");
		// Only output from the look onward is checked, the look taken after walking away from the
		// hub.
		Assert.DoesNotContain("ui gyarari", shown.Substring(shown.IndexOf("player ")));
	}

	[Fact]
	public void AClearedStageUnlocksItsReward()
	{
		// Host.WinStage keeps the player in tikaihonoo's trigger for up to 4200 steps; the stage
		// it wins is stage 1, so gohobi1 appears.
		string shown = Host.Run(Host.ToDoor + ";" + Host.WinStage + ";click gotitle;frames 1;click gyarari;frames 1;look");
		Assert.Contains("ui gohobi1\nui serihu: 『すれ違い』\n", shown);
	}
}
