/*
 * Runs one level's exit and in-level menus: it watches for both players standing in its 2D
 * trigger, then once per scene plays a completion sound, unlocks and saves progress, and slides in
 * a result board that reveals three images in turn according to the static score. Shared state
 * lives in static fields, so the player-arrival flags, score and progress count carry across scene
 * loads and are reset by hand on the paths that leave a scene. Every scene change first tweens a
 * covering panel down over 0.6 s, then a coroutine waits 0.6 s and loads the target scene by its
 * exact name. The pause, sound and music buttons work through Time.timeScale, AudioListener.pause
 * and a spawned music object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class cikisKapisi : MonoBehaviour
{
	/// <summary>
	/// Static, so it outlives the scene; only OnTriggerEnter2D sets it, and OnTriggerExit2D and the
	/// scene-leaving paths clear it.
	/// </summary>
	public static bool player1Geldi;
	public static bool player2Geldi;
	/// <summary>
	/// Set true in Update while both players are inside; cleared only by the delayed setup
	/// coroutine. For the first 0.1 s of a new scene it can still hold the previous scene's value.
	/// </summary>
	public static bool oyunBitti;
	/// <summary>
	/// Highest unlocked level number, starting at 1. Update only ever raises it, and writes it
	/// under the PlayerPrefs key "gecilenLevelSayisi" whenever it does.
	/// </summary>
	public static int gecilenLevelSayisi = 1;

	/// <summary>
	/// Result board, hidden during setup and made active and tweened into view once the level is
	/// finished.
	/// </summary>
	public RectTransform gameOverBoardu;
	public RectTransform oyuncuYandiBordu;

	public RectTransform pauseMenu;

	/// <summary>
	/// These two are swapped: exactly one is active, and which one depends on mainMenu.ses.
	/// </summary>
	public static RectTransform sesButtonDeactive;
	public static RectTransform sesButtonActive;

	/// <summary>
	/// Panel found by name at setup. Tweening it to y 630 uncovers the level, and tweening it to y
	/// 25 covers it before a scene load.
	/// </summary>
	public static RectTransform loadingScreen;

	/// <summary>
	/// Each slot has an Aktif and a DeAktif image, found by name at setup and shown one at a time
	/// by yildizlariOlustur.
	/// </summary>
	public static Image yildiz1Aktif;
	public static Image yildiz1DeAktif;

	public static Image yildiz2Aktif;
	public static Image yildiz2DeAktif;

	public static Image yildiz3Aktif;
	public static Image yildiz3DeAktif;

	/// <summary>
	/// Scaled seconds between revealing one slot and the next. Example: after the 1 s initial wait
	/// the slots appear at 1.0, 1.2 and 1.4 s.
	/// </summary>
	float yildizGecisSuresi = 0.2f;

	/// <summary>
	/// Read by yildizlariOlustur, where only 0 to 3 produce any images. This class only resets it
	/// to 0 during setup.
	/// </summary>
	public static int bolumSkoru;

	/// <summary>
	/// Guard for Update: it is 0 until the completion block has run once, then 1. Without it the
	/// sound, unlocks and board tween would repeat every frame while both players stay inside.
	/// </summary>
	int bolumTamamlandi;

	/// <summary>
	/// Fetched in Start. Every button handler plays its click through it, so the GameObject needs
	/// an AudioSource.
	/// </summary>
	AudioSource audio;
	public AudioClip yildizSesi;
	public AudioClip clickSesi;

	/// <summary>
	/// Music prefab created by the music and sound buttons. It is detected by the name
	/// "oyuniciMuzik(Clone)", so the prefab's own name must be oyuniciMuzik.
	/// </summary>
	public GameObject oyunicimuzikObject;

	// Use this for initialization
	void Start ()
	{
		// Clears the other controllers' static death flags, which would otherwise keep their value
		// from the previous scene.
		playerControllerP1.isP1Dead = false;
		playerControllerP2.isP2Dead = false;
		audio = GetComponent<AudioSource> ();

	

		// The rest of setup runs in a coroutine after a 0.1 s scaled-time wait, so it takes effect
		// slightly after Start.
		StartCoroutine (ekraniKaldir ());


	}
		
	/// <summary>
	/// Delayed setup. It resets per-level state, uncovers the level, hides the result images, syncs
	/// the sound buttons with the saved mute state and hides some boards. Each GameObject.Find must
	/// succeed, or the GetComponent after it throws.
	/// </summary>
	IEnumerator ekraniKaldir ()
	{
		yield return new WaitForSeconds (0.1f);

		oyunBitti = false;
		bolumTamamlandi = 0;
		bolumSkoru = 0;

		// GameObject.Find only sees active objects, so every object looked up here must be active
		// in the scene at load time.
		loadingScreen = GameObject.Find ("loadingScreen").GetComponent<RectTransform> ();
		// setUseEstimatedTime(true) drives the tween by real time, so it plays even when
		// Time.timeScale is 0.
		LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 630f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);

		// The images are found before the SetActive(false) calls below, because once deactivated
		// they can no longer be found by name.
		yildiz1Aktif = GameObject.Find ("yildiz1Aktif").GetComponent<Image> ();
		yildiz1DeAktif = GameObject.Find ("yildiz1Deaktif").GetComponent<Image> ();

		yildiz2Aktif = GameObject.Find ("yildiz2Aktif").GetComponent<Image> ();
		yildiz2DeAktif = GameObject.Find ("yildiz2Deaktif").GetComponent<Image> ();

		yildiz3Aktif = GameObject.Find ("yildiz3Aktif").GetComponent<Image> ();
		yildiz3DeAktif = GameObject.Find ("yildiz3Deaktif").GetComponent<Image> ();

		yildiz1Aktif.transform.gameObject.SetActive (false);
		yildiz1DeAktif.transform.gameObject.SetActive (false);
		yildiz2Aktif.transform.gameObject.SetActive (false);
		yildiz2DeAktif.transform.gameObject.SetActive (false);
		yildiz3Aktif.transform.gameObject.SetActive (false);
		yildiz3DeAktif.transform.gameObject.SetActive (false);

		sesButtonDeactive = GameObject.Find ("soundButtonDeactive").GetComponent<RectTransform> ();
		sesButtonActive = GameObject.Find ("soundButton").GetComponent<RectTransform> ();

		// A value of 2 means muted, the value onClickSoundButton stores. Every other value,
		// including an unset 0, takes the unmuted branch.
		if (mainMenu.ses == 2) {
			AudioListener.pause = true;
			sesButtonActive.gameObject.SetActive (false);
			sesButtonDeactive.gameObject.SetActive (true);

		} else {
			AudioListener.pause = false;
			sesButtonActive.gameObject.SetActive (true);
			sesButtonDeactive.gameObject.SetActive (false);

		}

		// Starts hidden; gameOverEkraniniKaydir activates it when both players have arrived.
		gameOverBoardu.gameObject.SetActive (false);


		// Scene names are compared exactly and with case. Only these twelve names hide the board;
		// other scenes leave it as the scene set it.
		if (Application.loadedLevelName == "level7" || Application.loadedLevelName == "level8" ||
		    Application.loadedLevelName == "level9" || Application.loadedLevelName == "level_10" ||
		    Application.loadedLevelName == "level_11" || Application.loadedLevelName == "level_12" ||
		    Application.loadedLevelName == "level_13" || Application.loadedLevelName == "level_14" ||
		    Application.loadedLevelName == "level_15" || Application.loadedLevelName == "level_16" ||
		    Application.loadedLevelName == "level_17" || Application.loadedLevelName == "level_18")
		{
			oyuncuYandiBordu.gameObject.SetActive (false);

		}

	}



	// Update is called once per frame
	void Update ()
	{

		// Both flags must be true in the same frame, so the players have to be inside the trigger
		// together; one leaving clears its flag.
		if (player1Geldi == true && player2Geldi == true) {
			oyunBitti = true;
			if (bolumTamamlandi == 0) {
				// Requires an active object named "oyunTamamlandi" with an oyunTamamlandiSesi
				// component, or this line throws before the unlock or board runs.
				GameObject.Find ("oyunTamamlandi").GetComponent<oyunTamamlandiSesi> ().sesiCal ();

				// Each branch unlocks the level after the current one. The count is only raised,
				// never lowered. Example: finishing level3 while the count is 7 sets level4Bool
				// but writes nothing. "level_18" has no branch, so finishing it unlocks nothing,
				// yet the board is still shown.
				if (Application.loadedLevelName == "Level1") {
					levelSelectController.level2Bool = true;
					if (gecilenLevelSayisi < 2) {
						gecilenLevelSayisi = 2;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level2") {
					levelSelectController.level3Bool = true;
					if (gecilenLevelSayisi < 3) {
						gecilenLevelSayisi = 3;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level3") {
					levelSelectController.level4Bool = true;
					if (gecilenLevelSayisi < 4) {
						gecilenLevelSayisi = 4;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level4") {
					levelSelectController.level5Bool = true;
					if (gecilenLevelSayisi < 5) {
						gecilenLevelSayisi = 5;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level5") {
					levelSelectController.level6Bool = true;
					if (gecilenLevelSayisi < 6) {
						gecilenLevelSayisi = 6;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level6") {
					levelSelectController.level7Bool = true;
					if (gecilenLevelSayisi < 7) {
						gecilenLevelSayisi = 7;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level7") {
					levelSelectController.level8Bool = true;
					if (gecilenLevelSayisi < 8) {
						gecilenLevelSayisi = 8;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level8") {
					levelSelectController.level9Bool = true;
					if (gecilenLevelSayisi < 9) {
						gecilenLevelSayisi = 9;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}
				}

				if (Application.loadedLevelName == "level9") {
					levelSelectController.level10Bool = true;
					if (gecilenLevelSayisi < 10) {
						gecilenLevelSayisi = 10;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_10") {
					levelSelectController.level11Bool = true;
					if (gecilenLevelSayisi < 11) {
						gecilenLevelSayisi = 11;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_11") {
					levelSelectController.level12Bool = true;
					if (gecilenLevelSayisi < 12) {
						gecilenLevelSayisi = 12;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_12") {
					levelSelectController.level13Bool = true;
					if (gecilenLevelSayisi < 13) {
						gecilenLevelSayisi = 13;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_13") {
					levelSelectController.level14Bool = true;
					if (gecilenLevelSayisi < 14) {
						gecilenLevelSayisi = 14;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_14") {
					levelSelectController.level15Bool = true;
					if (gecilenLevelSayisi < 15) {
						gecilenLevelSayisi = 15;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_15") {
					levelSelectController.level16Bool = true;
					if (gecilenLevelSayisi < 16) {
						gecilenLevelSayisi = 16;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_16") {
					levelSelectController.level17Bool = true;
					if (gecilenLevelSayisi < 17) {
						gecilenLevelSayisi = 17;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				if (Application.loadedLevelName == "level_17") {
					levelSelectController.level18Bool = true;
					if (gecilenLevelSayisi < 18) {
						gecilenLevelSayisi = 18;
						PlayerPrefs.SetInt ("gecilenLevelSayisi", gecilenLevelSayisi);
					}

				}

				// Runs whether or not an unlock branch matched. The flag is set afterwards so the
				// whole block runs once per scene load.
				gameOverEkraniniKaydir ();
				bolumTamamlandi = 1;
			}
		}


		}
		
	/// <summary>
	/// Only tags "Player1" and "Player2" count; any other collider is ignored. The flags are
	/// static, so one exit trigger per scene is assumed.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player1") {
			player1Geldi = true;
		}
		if (other.gameObject.tag == "Player2") {
			player2Geldi = true;
		}
	}


	/// <summary>
	/// Leaving clears the flag, so arrival is a state, not a one-time event, until the completion
	/// block has run.
	/// </summary>
	void OnTriggerExit2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player1") {
			player1Geldi = false;
		}
		if (other.gameObject.tag == "Player2") {
			player2Geldi = false;
		}
	}

	/// <summary>
	/// Public entry that activates the other board and slides it to y 40 in real time; nothing in
	/// this file calls it.
	/// </summary>
	public void oyuncuYandi ()
	{
		oyuncuYandiBordu.gameObject.SetActive (true);
		LeanTween.move (oyuncuYandiBordu.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 40f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutBack).setUseEstimatedTime (true);
	}

	/// <summary>
	/// Activates the board before tweening so the motion is visible. The image reveal is started by
	/// string name, which lets it be stopped with StopCoroutine("yildizlariOlustur").
	/// </summary>
	void gameOverEkraniniKaydir ()
	{

		gameOverBoardu.gameObject.SetActive (true);
		StartCoroutine ("yildizlariOlustur");

		LeanTween.move (gameOverBoardu.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 40f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutBack).setUseEstimatedTime (true);
	}

	/// <summary>
	/// Finds the current scene name and loads the following one. "level_18" goes to the level
	/// select scene instead, and a name not listed only plays the click and clears the flags.
	/// </summary>
	public void onClickNextLevelButton ()
	{
		audio.PlayOneShot (clickSesi);
		// Cleared at once because the flags are static. Otherwise the next scene would see both
		// players as arrived and finish immediately.
		player1Geldi = false;
		player2Geldi = false;

		if (Application.loadedLevelName == "Level1") {
			// The cover tween and the coroutine's 0.6 s wait last the same time, so the load
			// happens just as the panel has covered the screen.
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel2 ());

		}

		if (Application.loadedLevelName == "level2") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel3 ());
		}

		if (Application.loadedLevelName == "level3") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel4 ());
		}

		if (Application.loadedLevelName == "level4") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel5 ());
		}

		if (Application.loadedLevelName == "level5") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel6 ());
		}

		if (Application.loadedLevelName == "level6") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel7 ());
		}

		if (Application.loadedLevelName == "level7") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel8 ());
		}
		if (Application.loadedLevelName == "level8") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel9 ());
		}

		if (Application.loadedLevelName == "level9") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel10 ());
		}

		if (Application.loadedLevelName == "level_10") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel11 ());
		}

		if (Application.loadedLevelName == "level_11") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel12 ());
		}

		if (Application.loadedLevelName == "level_12") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel13 ());
		}

		if (Application.loadedLevelName == "level_13") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel14 ());
		}

		if (Application.loadedLevelName == "level_14") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel15 ());
		}

		if (Application.loadedLevelName == "level_15") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel16 ());
		}

		if (Application.loadedLevelName == "level_16") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel17 ());
		}

		if (Application.loadedLevelName == "level_17") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel18 ());
		}
		if (Application.loadedLevelName == "level_18") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (levelSelectCO ());
		}
	}

	/// <summary>
	/// Plays the click and opens an external page in the system browser; no scene state changes.
	/// </summary>
	public void onClickMoreGamesButton ()
	{
		audio.PlayOneShot (clickSesi);

		Application.OpenURL ("http://www.moregames.example");
	}

	/// <summary>
	/// Covers the screen and returns to the level select scene through levelSelectCO.
	/// </summary>
	public void onClickLevelSelectScreenButton ()
	{
		audio.PlayOneShot (clickSesi);

		LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
		StartCoroutine (levelSelectCO ());

	}

	/// <summary>
	/// Shared by the last level's next button and the level select button. The flags are cleared
	/// after the wait, just before the load.
	/// </summary>
	IEnumerator levelSelectCO ()
	{
		yield return new WaitForSeconds (0.6f);
		player1Geldi = false;
		player2Geldi = false;

		Application.LoadLevel ("LevelSelect");
	}

	/// <summary>
	/// Time.timeScale is restored because WaitForSeconds in homeButtonCO counts scaled time and
	/// would never finish while paused.
	/// </summary>
	public void onClickMainMenuButton ()
	{
		audio.PlayOneShot (clickSesi);

		LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);

		Time.timeScale = 1f;

		StartCoroutine (homeButtonCO ());

	}

	/// <summary>
	/// Reveals the three slots one by one. The first bolumSkoru slots show their Aktif image with a
	/// sound, and the rest show DeAktif silently. Example: a score of 2 gives Aktif with sound at
	/// 1.0 s and 1.2 s, then a silent DeAktif at 1.4 s.
	/// </summary>
	IEnumerator yildizlariOlustur ()
	{
		Debug.Log ("GELDİ");
		// These waits use scaled time, so the reveal stalls while the game is paused.
		yield return new WaitForSeconds (1f);
		if (bolumSkoru == 0) {
			yildiz1DeAktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);
			yildiz2DeAktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);
			yildiz3DeAktif.transform.gameObject.SetActive (true);

		}

		if (bolumSkoru == 1) {
			audio.PlayOneShot (yildizSesi);
			yildiz1Aktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);
			yildiz2DeAktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);

			yildiz3DeAktif.transform.gameObject.SetActive (true);
		}

		if (bolumSkoru == 2) {
			audio.PlayOneShot (yildizSesi);
			yildiz1Aktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);
			audio.PlayOneShot (yildizSesi);
			yildiz2Aktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);

			yildiz3DeAktif.transform.gameObject.SetActive (true);
		}

		if (bolumSkoru == 3) {
			yildiz1Aktif.transform.gameObject.SetActive (true);
			audio.PlayOneShot (yildizSesi);
			yield return new WaitForSeconds (yildizGecisSuresi);
			audio.PlayOneShot (yildizSesi);
			yildiz2Aktif.transform.gameObject.SetActive (true);
			yield return new WaitForSeconds (yildizGecisSuresi);
			audio.PlayOneShot (yildizSesi);
			yildiz3Aktif.transform.gameObject.SetActive (true);
		}

	}

	/// <summary>
	/// Stops scaled time, then slides the pause menu to y -565; the tween uses real time, so it
	/// still moves at timeScale 0.
	/// </summary>
	public void onClickPauseButton ()
	{
		audio.PlayOneShot (clickSesi);

		Time.timeScale = 0f;

		LeanTween.move (pauseMenu.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, -565f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutBack).setUseEstimatedTime (true);

	}



	/// <summary>
	/// Reloads the current scene through the matching coroutine, which waits 0.6 s and then loads
	/// the same scene name.
	/// </summary>
	public void onClickRestartButton ()
	{
		audio.PlayOneShot (clickSesi);
		player1Geldi = false;
		player2Geldi = false;

		if (Application.loadedLevelName == "Level1") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel1 ());
		}

		if (Application.loadedLevelName == "level2") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel2 ());
		}

		if (Application.loadedLevelName == "level3") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel3 ());
		}

		if (Application.loadedLevelName == "level4") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel4 ());
		}

		if (Application.loadedLevelName == "level5") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel5 ());
		}

		if (Application.loadedLevelName == "level6") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel6 ());
		}

		if (Application.loadedLevelName == "level7") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel7 ());
		}

		if (Application.loadedLevelName == "level8") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel8 ());
		}

		if (Application.loadedLevelName == "level9") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel9 ());
		}

		if (Application.loadedLevelName == "level_10") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel10 ());
		}

		if (Application.loadedLevelName == "level_11") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel11 ());
		}

		if (Application.loadedLevelName == "level_12") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel12 ());
		}

		if (Application.loadedLevelName == "level_13") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel13 ());
		}

		if (Application.loadedLevelName == "level_14") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel14 ());
		}

		if (Application.loadedLevelName == "level_15") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel15 ());
		}

		if (Application.loadedLevelName == "level_16") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel16 ());
		}

		if (Application.loadedLevelName == "level_17") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel17 ());
		}

		if (Application.loadedLevelName == "level_18") {
			LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
			StartCoroutine (coLevel18 ());
		}

		// Set after the coroutine starts, but its WaitForSeconds only begins counting on later
		// frames, so restarting from the pause menu still completes.
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Toggles the music: it destroys the spawned music object if one exists, otherwise it spawns a
	/// new one from the prefab.
	/// </summary>
	public void onClickMuzikButton ()
	{
		audio.PlayOneShot (clickSesi);

		GameObject muzik = GameObject.Find ("oyuniciMuzik(Clone)");
		if (muzik != null) {
			Destroy (muzik);
		} else {
			Instantiate (oyunicimuzikObject, Vector3.zero, transform.rotation);
		}
	}

	/// <summary>
	/// Toggles the saved sound state between 1 and 2 under the key "sesINT", swapping the two
	/// buttons and pausing or resuming all audio. Any other value of mainMenu.ses leaves everything
	/// unchanged apart from the click.
	/// </summary>
	public void onClickSoundButton ()
	{
		audio.PlayOneShot (clickSesi);

		if (mainMenu.ses == 1) {
			mainMenu.ses = 2;
			sesButtonActive.gameObject.SetActive (false);
			sesButtonDeactive.gameObject.SetActive (true);

			// AudioListener.pause silences every AudioSource, including the music object, without
			// destroying it.
			AudioListener.pause = true;
			PlayerPrefs.SetInt ("sesINT", mainMenu.ses);


		} else if (mainMenu.ses == 2) {
			mainMenu.ses = 1;
			sesButtonActive.gameObject.SetActive (true);
			sesButtonDeactive.gameObject.SetActive (false);

			AudioListener.pause = false;


			// When unmuting, music is spawned only if none exists, so no second copy is created.
			if (GameObject.Find ("oyuniciMuzik(Clone)") == null) {
				Instantiate (oyunicimuzikObject, Vector3.zero, transform.rotation);

			}

			PlayerPrefs.SetInt ("sesINT", mainMenu.ses);


		}

	}

	/// <summary>
	/// Same result as onClickMainMenuButton, except that timeScale is restored before the tween
	/// rather than after it.
	/// </summary>
	public void onClickHomeButton ()
	{
		audio.PlayOneShot (clickSesi);

		Time.timeScale = 1f;

		LeanTween.move (loadingScreen.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 25f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutCubic).setUseEstimatedTime (true);
		StartCoroutine (homeButtonCO ());

	}

	/// <summary>
	/// Slides the pause menu back to y 0, its position before onClickPauseButton, and restarts
	/// scaled time.
	/// </summary>
	public void onClickResumeButton ()
	{
		audio.PlayOneShot (clickSesi);

		LeanTween.move (pauseMenu.gameObject.GetComponent<RectTransform> (), new Vector3 (0f, 0f, 0f), 0.6f).setDelay (0.01f).setEase (LeanTweenType.easeInOutBack).setUseEstimatedTime (true);

		Time.timeScale = 1f;

	}

	/// <summary>
	/// Clears the arrival flags after the 0.6 s cover wait and loads the main menu scene.
	/// </summary>
	IEnumerator homeButtonCO ()
	{
		yield return new WaitForSeconds (0.6f);
		player1Geldi = false;
		player2Geldi = false;

		Application.LoadLevel ("MainMenu");
		Debug.Log ("GEÇİYOR");
	}

	/// <summary>
	/// Each coLevel coroutine waits the 0.6 s the cover tween takes and then loads one fixed scene
	/// name. The names must match the build's scenes exactly: "Level1" is capitalised, and from 10
	/// onward the names use "level_".
	/// </summary>
	IEnumerator coLevel1 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("Level1");
	}

	IEnumerator coLevel2 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level2");

	}

	IEnumerator coLevel3 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level3");
	}

	IEnumerator coLevel4 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level4");

	}

	IEnumerator coLevel5 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level5");
	}

	IEnumerator coLevel6 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level6");

	}

	IEnumerator coLevel7 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level7");

	}

	IEnumerator coLevel8 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level8");

	}

	IEnumerator coLevel9 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level9");

	}

	IEnumerator coLevel10 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_10");

	}

	IEnumerator coLevel11 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_11");

	}

	IEnumerator coLevel12 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_12");

	}

	IEnumerator coLevel13 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_13");

	}

	IEnumerator coLevel14 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_14");

	}

	IEnumerator coLevel15 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_15");
	}

	IEnumerator coLevel16 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_16");

	}

	IEnumerator coLevel17 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_17");

	}

	/// <summary>
	/// Reached from the next button on "level_17" and from restart on "level_18".
	/// </summary>
	IEnumerator coLevel18 ()
	{
		yield return new WaitForSeconds (0.6f);

		Application.LoadLevel ("level_18");

	}

}
