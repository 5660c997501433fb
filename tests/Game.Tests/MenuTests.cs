/*
 * Menu scene checks: the main menu at start, its buttons and info panel, the sound toggle saved as
 * sesINT across a restart, and level select locking by saved progress. Every test starts from the
 * intro and waits 4 s or more before its first click. Each then reads `show` lines, url lines,
 * scene lines and the prefs file.
 */
using System.Linq;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuOpensWithSoundOnAndSpawnsItsMusicOnceUntilALevelStarts ()
	{
		// At 4.6 s the loading screen is at (0, 630) and the sound buttons show sound on. The menu
		// music shows at volume 1 after going to level select and back home, and again after the
		// sound button and another play. It is gone once Level1 has loaded.
		var oyun = new Oyun ().Oyna ("wait 4.6\nshow loadingScreen\nshow sesButonuAktif\nshow sesButonuDeaktif\n"
			+ "click onClickPlayButton\nwait 1\nclick onClickHomeButton\nwait 1\nshow mainMenuMusic(Clone)\n"
			+ "click onClickSoundButton\nclick onClickPlayButton\nwait 1\nshow mainMenuMusic(Clone)\nclick onClickLevel1\nwait 1\nshow mainMenuMusic(Clone)\n");
		Assert.Equal ((0, 630), Oyun.Yer (oyun.Goster ("loadingScreen")[0]));
		Assert.EndsWith (" active", oyun.Goster ("sesButonuAktif")[0]);
		Assert.EndsWith (" inactive", oyun.Goster ("sesButonuDeaktif")[0]);
		Assert.Equal (new[] { "mainMenuMusic(Clone) (0, 0) active volume 1", "mainMenuMusic(Clone) (0, 0) active volume 1", "mainMenuMusic(Clone) missing" },
			oyun.Goster ("mainMenuMusic(Clone)"));
	}

	[Fact]
	public void MainMenuButtonsClickLoadLevelSelectAfterTheSlideOpenUrlsAndSlideTheInfoPanel ()
	{
		// After 4 s, more-games and Facebook each print a url line. The info panel slides to (0,
		// 0) and closes to (0, 520). The select-level button leaves the menu in place at 0.5 s,
		// and the menu is gone at 0.6 s.
		var oyun = new Oyun ().Oyna ("wait 4\nclick onClickMoreGamesButton\nclick onClickFacebookButton\n"
			+ "click onClickInfoButton\nwait 1\nshow infoScreen\nclick onClickInfoKapatButton\nwait 1\nshow infoScreen\n"
			+ "click onClickSelectLevelButton\nwait 0.5\nshow mainMenu\nwait 0.1\nshow mainMenu\n"
			+ "click onClickHomeButton\nwait 1\nclick onClickPlayButton\nwait 0.6\n");
		Assert.Contains ("url: http://www.moregames.example", oyun.Cikti);
		Assert.Contains ("url: https://www.facebook.com/ExampleStudioOfficial", oyun.Cikti);
		Assert.Equal ((0, 0), Oyun.Yer (oyun.Goster ("infoScreen")[0]));
		Assert.Equal ((0, 520), Oyun.Yer (oyun.Goster ("infoScreen")[1]));
		Assert.Equal (new[] { "mainMenu (0, 0) active volume 1", "mainMenu missing" }, oyun.Goster ("mainMenu"));
		// Say matches whole lines, so "sound: clickSesi" lines are not counted here. The seven
		// clicks of this script give seven sounds.
		Assert.Equal (7, oyun.Say ("sound: click"));
		// Level select loads twice, the second time 0.6 s after play.
		Assert.Equal (2, oyun.Say ("scene: LevelSelect"));
	}

	[Fact]
	public void SoundOffMutesSwapsTheButtonsAndHoldsAfterARestartUntilALevelTurnsItOn ()
	{
		// Turning sound off saves sesINT=2, and one click sound is printed across the two presses.
		var oyun = new Oyun ().Oyna ("wait 4\nclick onClickSoundButton\nclick onClickMoreGamesButton\n");
		Assert.Equal (1, oyun.Say ("sound: click"));
		Assert.Contains ("sesINT=2", oyun.PrefsDosyasi);


		// Running again in the same folder is a restart. The saved off state shows in the swapped
		// sound buttons and the missing menu music until the sound button is clicked. It is turned
		// off again before Level1, where the camera's AudioListener shows off.
		oyun.Oyna ("wait 4\nshow sesButonuAktif\nshow sesButonuDeaktif\nshow mainMenuMusic(Clone)\nclick onClickSoundButton\nshow mainMenuMusic(Clone)\n"
			+ "click onClickSoundButton\nclick onClickPlayButton\nwait 1\nshow MainCamera\nclick onClickLevel1\nwait 1\nshow soundButton\n"
			+ "click onClickMuzikButton\nclick onClickSoundButton\nshow soundButton\nshow oyuniciMuzik(Clone)\nclick onClickPauseButton\n");
		Assert.Equal (1, oyun.Say ("sound: click"));
		Assert.EndsWith (" inactive", oyun.Goster ("sesButonuAktif")[0]);
		Assert.EndsWith (" active", oyun.Goster ("sesButonuDeaktif")[0]);
		Assert.Equal (new[] { "mainMenuMusic(Clone) missing", "mainMenuMusic(Clone) (0, 0) active volume 1" }, oyun.Goster ("mainMenuMusic(Clone)"));
		Assert.EndsWith ("AudioListener off", oyun.Goster ("MainCamera")[0]);
		// In the level the sound button is inactive at first and active after the music and sound
		// clicks.
		Assert.EndsWith (" inactive", oyun.Goster ("soundButton")[0]);
		Assert.EndsWith (" active", oyun.Goster ("soundButton")[1]);
		Assert.Equal ("oyuniciMuzik(Clone) (0, 0) active volume 1", oyun.Goster ("oyuniciMuzik(Clone)")[0]);
		// Of the level's clicks made while sound starts off, exactly one clickSesi line is
		// printed, and sesINT=1 ends up saved.
		Assert.Equal (new[] { "sound: clickSesi" }, oyun.Cikti.Where (l => l.StartsWith ("sound: clickSesi")));
		Assert.Contains ("sesINT=1", oyun.PrefsDosyasi);
	}

	[Fact]
	public void LevelSelectOpensUnlockedLevelsOnlyAndGoesHome ()
	{
		// With progress 3, clicking level 4 leaves level select on screen, while level 3 loads;
		// level select still shows 0.5 s after that click.
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=3").Oyna ("wait 4\nclick onClickPlayButton\nwait 1\nclick onClickMoreGamesButton\n"
			+ "click onClickLevel4\nwait 1\nshow levelSelect\nclick onClickHomeButton\nwait 1\n"
			+ "click onClickPlayButton\nwait 1\nclick onClickLevel3\nwait 0.5\nshow levelSelect\nwait 0.1\n");
		Assert.Contains ("url: http://www.moregames.example", oyun.Cikti);
		Assert.Equal ("levelSelect (0, 0) active volume 1", oyun.Goster ("levelSelect")[0]);
		Assert.Equal ("levelSelect (0, 0) active volume 1", oyun.Goster ("levelSelect")[1]);
		Assert.Equal (new[] { "scene: Intro", "scene: MainMenu", "scene: LevelSelect", "scene: MainMenu", "scene: LevelSelect", "scene: level3" },
			oyun.Cikti.Where (l => l.StartsWith ("scene: ")));
		Assert.Equal (5, oyun.Say ("sound: click"));
	}

	[Theory]
	[InlineData (1)]
	[InlineData (9)]
	[InlineData (18)]
	public void LevelSelectLocksEveryLevelPastTheProgress (int gecilen)
	{
		// Every level above the saved progress shows the locked sprite. For example, with 9,
		// level9 shows sprite level9 and level10 shows locked.
		var komutlar = "wait 4\nclick onClickPlayButton\nwait 1\n" + string.Concat (Enumerable.Range (1, 18).Select (n => "show level" + n + "\n"));
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=" + gecilen).Oyna (komutlar);
		for (int n = 1; n <= 18; n++)
			Assert.EndsWith (" sprite " + (n <= gecilen ? "level" + n : "locked"), oyun.Goster ("level" + n)[0]);
	}
}
