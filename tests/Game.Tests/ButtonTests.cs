/*
 * End-to-end checks of pressure buttons and the platforms they move, each driving the game through
 * Oyun with a typed command script and reading the printed `show` and `sound:` lines back. A
 * script enters a level with Oyun.Bolum, puts a player or a crate on a button, waits, and shows
 * objects. The asserts pick those shows by index, so each index follows the order of the `show
 * NAME` commands for that name in the script. Positions come from Oyun.Yer and are compared
 * exactly, or within a tolerance where slide timing makes exact values fragile.
 */
using System;
using Xunit;

public class ButtonTests
{
	[Fact]
	public void APressedButtonSlidesItsPlatformToTheBoundAndBackWhenReleased ()
	{
		// Player1 stands on the button at (-8, 3) and is shown after 1.5 s and again 1 s later, so
		// yerler[0] and yerler[1] are both taken while pressed. It then moves to (-3, -3), and the
		// show 2.5 s later gives yerler[2] after release.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "put Player1 -8 3\nwait 1.5\nshow siyahButton\nshow siyahPlatform\nwait 1\nshow siyahPlatform\n"
			+ "put Player1 -3 -3\nwait 2.5\nshow siyahButton\nshow siyahPlatform\n");
		// Standing on the button for the whole 2.5 s must give exactly one press sound and one
		// release sound.
		Assert.Equal (1, oyun.Say ("sound: butonSesi"));
		Assert.Equal (1, oyun.Say ("sound: butonBırakmaSesi"));
		Assert.Contains ("state siyahButton2", oyun.Goster ("siyahButton")[0]);
		// EndsWith is needed here because the pressed line "state siyahButton2" also contains
		// "state siyahButton".
		Assert.EndsWith ("state siyahButton", oyun.Goster ("siyahButton")[1]);
		var yerler = oyun.Goster ("siyahPlatform");
		// The pressed position is the same at 1.5 s and 2.5 s, so the platform has reached its
		// bound and stays there.
		Assert.Equal ((5.32f, 6), Oyun.Yer (yerler[0]));
		Assert.Equal ((5.32f, 6), Oyun.Yer (yerler[1]));
		// After release it has slid back 2.04 along x, from 5.32 to 3.28, at the same y of 6.
		Assert.Equal ((3.28f, 6), Oyun.Yer (yerler[2]));
	}

	// Each button script in one of its levels: where its button stands, the platform's moving axis,
	// where the platform rests and where a press stops it.
	[Theory]
	[InlineData (3, -8, "yesilPlatform", 'y', -3.35f, -4.75f)]
	[InlineData (10, -8, "beyazPlatform", 'y', 2.73f, 4.35f)]
	[InlineData (2, -5, "maviPlatform", 'y', 0.76f, -3f)]
	[InlineData (16, -2, "sariPlatform1", 'y', -1.95f, -3.75f)]
	[InlineData (13, 1, "kirmiziPlatform2", 'x', 1.3f, 2f)]
	[InlineData (12, 1, "siyahPlatform", 'x', -1.26f, 0.7f)]
	[InlineData (18, 4, "acikMavi2", 'x', -2.37f, -2.88f)]
	[InlineData (10, -2, "kucukDiken", 'y', -2.36f, -2.8f)]
	[InlineData (10, 1, "kucukDiken1", 'y', -2.36f, -2.8f)]
	public void EachButtonScriptStopsItsPlatformAtItsBoundsInItsLevel (int bolum, int buton, string platform, char eksen, float durgun, float basili)
	{
		// Progress 18 opens every level. Player2 lands on the button at (buton, 3), and the game
		// is paused 0.1 s later for two shows 1 s apart. After resume, 4 s on the button gives the
		// pressed place. Moving to (0, -3) and waiting 4 s more gives the resting place.
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=18").Oyna (Oyun.Bolum (bolum)
			+ $"put Player2 {buton} 3\nwait 0.1\nclick onClickPauseButton\nshow {platform}\nwait 1\nshow {platform}\nclick onClickResumeButton\n"
			+ $"wait 4\nshow {platform}\nput Player2 0 -3\nwait 4\nshow {platform}\n");
		// Equal positions across the paused second mean the platform does not move while paused.
		Assert.Equal (Oyun.Yer (oyun.Goster (platform)[0]), Oyun.Yer (oyun.Goster (platform)[1]));
		var basildi = Oyun.Yer (oyun.Goster (platform)[2]);
		var birakildi = Oyun.Yer (oyun.Goster (platform)[3]);
		// Only the moving axis is checked, within 0.1. For example, yesilPlatform on y must read
		// about -4.75 pressed and -3.35 released.
		Assert.InRange (Math.Abs ((eksen == 'x' ? basildi.x : basildi.y) - basili), 0, 0.1f);
		Assert.InRange (Math.Abs ((eksen == 'x' ? birakildi.x : birakildi.y) - durgun), 0, 0.1f);
		// The other axis must be identical pressed and released, so the slide stays on one axis.
		Assert.Equal (eksen == 'x' ? basildi.y : basildi.x, eksen == 'x' ? birakildi.y : birakildi.x);
	}

	[Fact]
	public void TheCratePressesTheGreenButtonOnlyWhereItIsTaggedYesilButton ()
	{
		// In level 3, the crate put at (-8, 3) presses the green button.
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=18").Oyna (Oyun.Bolum (3) + "put Crate_1 -8 3\nwait 1\nshow yesilButton\n");
		Assert.Contains ("state yesilButton2", oyun.Goster ("yesilButton")[0]);
		// Running again in the same folder is a restart with the saved prefs. In level 2, the
		// crate at (-8, 3) leaves yesilButton unpressed with yesilPlatform at x -2.71, while the
		// crate at (-5, 3) presses maviButon.
		oyun.Oyna (Oyun.Bolum (2) + "put Crate_1 -8 3\nwait 1\nshow yesilButton\nshow yesilPlatform\nput Crate_1 -5 3\nwait 1\nshow maviButon\n");
		Assert.Contains ("state yesilButton1", oyun.Goster ("yesilButton")[0]);
		Assert.Equal ((-2.71f, 6), Oyun.Yer (oyun.Goster ("yesilPlatform")[0]));
		Assert.Contains ("state maviButton2", oyun.Goster ("maviButon")[0]);
		// Oyna replaces Cikti, so this count covers only the level 2 run, where the only pressed
		// button is maviButon.
		Assert.Equal (1, oyun.Say ("sound: butonSesi"));
	}

	[Fact]
	public void MovingPlatformsSlideOutForThreeSecondsAndBackForThree ()
	{
		// The shows of sariPlatform1 fall 2, 4.5, 7.5, 10.5, 11.7, 12.7 and 13.7 s after the level
		// loads. The pause starts at 11.7 s and the resume comes at 12.7 s.
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=18").Oyna (Oyun.Bolum (14)
			+ "wait 2\nshow sariPlatform1\nwait 2.5\nshow sariPlatform1\nshow sariPlatform2\nshow sariPlatform3\nwait 3\nshow sariPlatform1\nshow sariPlatform2\nwait 3\nshow sariPlatform1\n"
			+ "wait 1.2\nclick onClickPauseButton\nshow sariPlatform1\nwait 1\nshow sariPlatform1\nclick onClickResumeButton\nwait 1\nshow sariPlatform1\n");
		// X takes the x of the i-th show of the named platform.
		float X (string name, int i) => Oyun.Yer (oyun.Goster (name)[i]).x;
		// sariPlatform1 alternates between about -8.4 and -7.8 at the 3 s shows, while
		// sariPlatform2 moves between about -5.0 and -4.4.
		Assert.InRange (X ("sariPlatform1", 0), -8.4f, -8.35f);
		Assert.InRange (X ("sariPlatform1", 1), -7.83f, -7.75f);
		Assert.InRange (X ("sariPlatform2", 0), -5.05f, -5f);
		Assert.InRange (X ("sariPlatform3", 0), -7.83f, -7.75f);
		Assert.InRange (X ("sariPlatform1", 2), -8.4f, -8.35f);
		Assert.InRange (X ("sariPlatform2", 1), -4.4f, -4.35f);
		Assert.InRange (X ("sariPlatform1", 3), -7.83f, -7.75f);
		// Index 4 comes 1.2 s into a slide and lies between the two bounds.
		Assert.InRange (X ("sariPlatform1", 4), -8.35f, -7.83f);
		// The pause freezes the platform in mid-slide, so the show 1 s into the pause equals the
		// one taken at the pause.
		Assert.Equal (X ("sariPlatform1", 4), X ("sariPlatform1", 5));
		Assert.InRange (X ("sariPlatform1", 6), -8.4f, -8.35f);
	}
}
