/*
 * Checks the studio intro: a click opens the studio url, and the logo pieces slide into place one
 * after another. About 1 s after the pieces settle, the intro object is gone and the MainMenu
 * scene is loaded.
 */
using Xunit;

public class IntroTests
{
	[Fact]
	public void LogoPiecesSlideInOneAfterAnotherThenMainMenuLoads ()
	{
		var oyun = new Oyun ().Oyna ("click onCLickIntro\nwait 1\nshow btpgp\nshow kol2\nwait 2\nshow btpgp\nshow twoP\nshow gamesW\nshow kol1\nshow kol2\nwait 0.8\nshow introManager\nwait 0.2\nshow introManager\n");
		Assert.Contains ("url: http://www.studio.example", oyun.Cikti);
		// At 1 s btpgp has left (0, 600) while kol2 still waits there, which shows that the pieces
		// start one after another.
		Assert.NotEqual ((0, 600), Oyun.Yer (oyun.Goster ("btpgp")[0]));
		Assert.Equal ((0, 600), Oyun.Yer (oyun.Goster ("kol2")[0]));
		Assert.Equal ((0, -140), Oyun.Yer (oyun.Goster ("btpgp")[1]));
		Assert.Equal ((0, -40), Oyun.Yer (oyun.Goster ("twoP")[0]));
		Assert.Equal ((0, 53), Oyun.Yer (oyun.Goster ("gamesW")[0]));
		Assert.Equal ((-95, 94), Oyun.Yer (oyun.Goster ("kol1")[0]));
		Assert.Equal ((96, 94), Oyun.Yer (oyun.Goster ("kol2")[1]));
		Assert.Equal (new[] { "introManager (0, 0) active", "introManager missing" }, oyun.Goster ("introManager"));
		Assert.Contains ("scene: MainMenu", oyun.Cikti);
	}
}
