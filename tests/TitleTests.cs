/*
 * Checks the first frames after boot: scene Mokou, the hub start position, models, logo and
 * gallery ui, and gotitle as the audible track.
 */
using Xunit;

public class TitleTests
{
	[Fact]
	public void BootLoadsTheHubWithLogoModelsMusicAndGallery()
	{
		string shown = Host.Run("frames 2;look");
		Assert.StartsWith("scene Mokou\nplayer 5.52 4.11\n", shown);
		Assert.Contains("model てゐ\nmodel 八意永琳ver1.3\nmodel 永遠亭\n", shown);
		Assert.Contains("ui titlelogo\nui gyarari\n", shown);
		Assert.Contains("audible gotitle\n", shown);
		Assert.DoesNotContain("audible titlelogo", shown);
	}
}
