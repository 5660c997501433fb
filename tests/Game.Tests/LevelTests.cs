/*
 * Level play checks, mostly in Level1: golds and stars, spikes, the door that ends a level, saved
 * progress, the pause menu and its scene changes, the music and footstep buttons, and a log
 * written at startup. Each script is built from Oyun.Bolum plus the shared fragments below. The
 * asserts read `show`, `sound:` and `scene:` lines, stderr, and the PlayerPrefs file.
 */
using System.Linq;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Puts both players at the door at (3, -3) and waits 2 s. The board is at (0, 40) by this
	/// point, as the door test below checks.
	/// </summary>
	const string KapiyaGel = "put Player1 3 -3\nput Player2 3 -3\nwait 2\n";

	/// <summary>
	/// Shows the active sprite and then the inactive sprite for each of stars 1 to 3, in that
	/// order.
	/// </summary>
	static string Yildizlar => string.Concat (Enumerable.Range (1, 3).Select (i => $"show yildiz{i}Aktif\nshow yildiz{i}Deaktif\n"));

	[Fact]
	public void APlayerTouchingAGoldScoresItWithASoundAndItFloatsUpAndFades ()
	{
		// Player1 touches the gold at (-1, -3). After 1 s the gold shows at (-1, -2) with alpha 0
		// and its collider off. Stepping away and back to the same spot must not score it again:
		// there is one coin sound, and the first star is lit.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "put Player1 -1 -3\nwait 1\nshow gold1\nput Player1 -3 -3\nwait 0.1\nput Player1 -1 -2\nwait 0.1\n" + KapiyaGel + Yildizlar);
		Assert.Equal (1, oyun.Say ("sound: coinSound"));
		Assert.Equal ("gold1 (-1, -2) active volume 1 speed 5 alpha 0 BoxCollider2D off", oyun.Goster ("gold1")[0]);
		Assert.EndsWith (" active sprite yildiz1Aktif", oyun.Goster ("yildiz1Aktif")[0]);
	}

	[Fact]
	public void SpikesKillThePlayerOnceEndTheLevelAndSlideTheFailBoardIn ()
	{
		// Player1 touches the spikes at (-3, -3), is put back at (-6, -3), and D is held for 1 s.
		// The asserts expect a single death sound, Player1 in state dead, Player2 at (-2, -3), and
		// the fail board at (0, 40).
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "put Player1 -6 -3\nwait 1\nput Player1 -3 -3\nwait 0.1\nput Player1 -6 -3\nhold D\nwait 1\n"
			+ "show Player1\nshow Player2\nshow oyuncuYandiBordu\n");
		Assert.Equal (1, oyun.Say ("sound: deadSound"));
		Assert.Contains (" state dead ", oyun.Goster ("Player1")[0]);
		Assert.Equal ((-2, -3), Oyun.Yer (oyun.Goster ("Player2")[0]));
		Assert.Equal ((0, 40), Oyun.Yer (oyun.Goster ("oyuncuYandiBordu")[0]));
	}

	[Fact]
	public void BothPlayersAtTheDoorFinishTheLevelUnlockTheNextAndShowTheStars ()
	{
		// With only Player1 at the door, the board is still at (0, 600). The star is shown 0.9 s
		// after Player2 arrives, and the board is shown again at 2 s, where it reads (0, 40).
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "put Player1 3 -3\nwait 1\nshow gameOverBoardu\nput Player2 3 -3\nwait 0.9\nshow yildiz1Deaktif\nwait 1.1\nshow gameOverBoardu\n"
			+ Yildizlar + "click onClickLevelSelectScreenButton\nwait 1\nshow level2\nshow level3\n");
		Assert.Equal (1, oyun.Say ("sound: basariSesi"));
		// Finishing level 1 saves progress 2, so level select shows level2 open and level3 locked.
		Assert.Contains ("gecilenLevelSayisi=2", oyun.PrefsDosyasi);
		Assert.Equal ((0, 600), Oyun.Yer (oyun.Goster ("gameOverBoardu")[0]));
		Assert.EndsWith (" inactive sprite yildiz1Deaktif", oyun.Goster ("yildiz1Deaktif")[0]);
		Assert.Equal ((0, 40), Oyun.Yer (oyun.Goster ("gameOverBoardu")[1]));
		// Split(' ')[3] is the activity word in lines shaped "name (x, y) active ...". Last() is
		// used because yildiz1Deaktif was also shown at 0.9 s. With no gold, each active sprite is
		// inactive and each inactive sprite ends up active.
		Assert.Equal (new[] { "inactive", "active", "inactive", "active", "inactive", "active" },
			Enumerable.Range (1, 3).SelectMany (i => new[] { oyun.Goster ($"yildiz{i}Aktif")[0], oyun.Goster ($"yildiz{i}Deaktif").Last () }).Select (l => l.Split (' ')[3]));
		Assert.EndsWith ("sprite level2", oyun.Goster ("level2")[0]);
		Assert.EndsWith ("sprite locked", oyun.Goster ("level3")[0]);
	}

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	public void TheStarsShowTheGoldsPicked (int altin)
	{
		// Player2 visits the first altin of the three gold spots, 0.1 s each. For example, altin 2
		// visits (-1, -3) and (-1, 0), which gives two star sounds and lights stars 1 and 2.
		var golds = string.Concat (new[] { "-1 -3", "-1 0", "1 0" }.Take (altin).Select (yer => $"put Player2 {yer}\nwait 0.1\n"));
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + golds + KapiyaGel + Yildizlar);
		Assert.Equal (altin, oyun.Say ("sound: yildizSesi"));
		for (int i = 1; i <= 3; i++) {
			Assert.EndsWith (i <= altin ? " active sprite yildiz" + i + "Aktif" : " inactive sprite yildiz" + i + "Aktif", oyun.Goster ($"yildiz{i}Aktif")[0]);
			Assert.EndsWith (i <= altin ? " inactive sprite yildiz" + i + "Deaktif" : " active sprite yildiz" + i + "Deaktif", oyun.Goster ($"yildiz{i}Deaktif")[0]);
		}
	}

	[Fact]
	public void FinishingAnEarlierLevelNeverLowersTheProgress ()
	{
		// With saved progress 5, finishing level 1 leaves the file at 5, and level 5 stays open.
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=5").Oyna (Oyun.Bolum (1) + KapiyaGel + "click onClickLevelSelectScreenButton\nwait 1\nshow level5\n");
		Assert.Contains ("gecilenLevelSayisi=5", oyun.PrefsDosyasi);
		Assert.EndsWith ("sprite level5", oyun.Goster ("level5")[0]);
	}

	[Fact]
	public void LevelMenuPausesResumesRestartsAndGoesToEachNextLevelSelectAndMenu ()
	{
		// Eighteen next-level clicks go from Level1 through level2 to level9, then level_10 to
		// level_18, and the last click leads to LevelSelect.
		var siradaki = string.Concat (Enumerable.Repeat ("click onClickNextLevelButton\nwait 1\n", 18));
		var oyun = new Oyun ().Prefs ("gecilenLevelSayisi=18").Oyna (Oyun.Bolum (1)
			+ "click onClickPauseButton\nhold RightArrow\nwait 1\nshow pauseMenu\nshow Player1\nrelease RightArrow\nclick onClickResumeButton\nwait 1\nshow pauseMenu\n"
			+ "click onClickMoreGamesButton\nclick onClickRestartButton\nwait 1\n" + siradaki
			+ "click onClickLevel1\nwait 1\nclick onClickPauseButton\nclick onClickMainMenuButton\nwait 1\nclick onClickPlayButton\nwait 1\n"
			+ "click onClickLevel1\nwait 1\nclick onClickPauseButton\nclick onClickHomeButton\nwait 1\nclick onClickPlayButton\nwait 1\n"
			+ "click onClickLevel1\nwait 1\nclick onClickLevelSelectScreenButton\nwait 1\n");
		// While paused, RightArrow is held for 1 s, yet Player1 stays at (-3, -3) and the pause
		// menu shows at (0, -565). After resume, the menu shows at (0, 0).
		Assert.Equal ((0, -565), Oyun.Yer (oyun.Goster ("pauseMenu")[0]));
		Assert.Equal ((-3, -3), Oyun.Yer (oyun.Goster ("Player1")[0]));
		Assert.Equal ((0, 0), Oyun.Yer (oyun.Goster ("pauseMenu")[1]));
		Assert.Contains ("url: http://www.moregames.example", oyun.Cikti);
		var sahneler = new[] { "Level1", "Level1" }.Concat (Enumerable.Range (2, 8).Select (n => "level" + n)).Concat (Enumerable.Range (10, 9).Select (n => "level_" + n))
			.Concat (new[] { "LevelSelect", "Level1", "MainMenu", "LevelSelect", "Level1", "MainMenu", "LevelSelect", "Level1", "LevelSelect" });
		// Skip(3) drops Intro, MainMenu and LevelSelect. The first Level1 comes from Oyun.Bolum
		// and the second from the restart button.
		Assert.Equal (sahneler, oyun.Cikti.Where (l => l.StartsWith ("scene: ")).Skip (3).Select (l => l.Substring (7)));
		Assert.Equal (27, oyun.Say ("sound: clickSesi"));
	}

	[Fact]
	public void TheMusicButtonTurnsTheInLevelMusicOffAndOn ()
	{
		// The first music click removes the level music object, and the second brings it back at
		// volume 1.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "click onClickMuzikButton\nshow oyuniciMuzik(Clone)\nclick onClickMuzikButton\nshow oyuniciMuzik(Clone)\n");
		Assert.Equal (new[] { "oyuniciMuzik(Clone) missing", "oyuniciMuzik(Clone) (0, 0) active volume 1" }, oyun.Goster ("oyuniciMuzik(Clone)"));
		Assert.Equal (2, oyun.Say ("sound: clickSesi"));
	}

	[Fact]
	public void FootstepsTurnTheirVolumeOnAndOffAndTheLevelMusicIsGoneInTheMenus ()
	{
		// Footstep volume starts at 0, sesAC sets it to 1 and sesKAPA sets it back to 0. The level
		// music is gone once level select has loaded.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "show ayakSesiPlayer1\nclick sesAC\nshow ayakSesiPlayer1\nclick sesKAPA\nshow ayakSesiPlayer1\n"
			+ "show oyuniciMuzik(Clone)\nclick onClickLevelSelectScreenButton\nwait 1\nshow oyuniciMuzik(Clone)\n");
		Assert.Equal (new[] { "volume 0", "volume 1", "volume 0" }, oyun.Goster ("ayakSesiPlayer1").Select (l => l.Substring (l.IndexOf ("volume"))));
		Assert.Equal (new[] { "oyuniciMuzik(Clone) (0, 0) active volume 1", "oyuniciMuzik(Clone) missing" }, oyun.Goster ("oyuniciMuzik(Clone)"));
	}

	[Fact]
	public void LevelOnesBlackButtonLogsItsLocalAndWorldXAtTheStart ()
	{
		// Level 1's black button sits at x -8, and stderr must hold exactly two lines that read
		// -8.
		var oyun = new Oyun ().Oyna (Oyun.Bolum (1) + "show siyahButton\n");
		Assert.Equal (-8, Oyun.Yer (oyun.Goster ("siyahButton")[0]).x);
		Assert.Equal (2, oyun.Hatalar.Split ('\n').Count (l => l == "-8"));
	}
}
