/*
 * Drives the main menu: Start reads the saved sound setting into the static ses, shows the
 * matching sound button and pauses or resumes all audio. When sound is on, it also spawns the
 * music object once. The play and select-level buttons both slide the loading screen down and load
 * LevelSelect after 0.6 s. The sound button flips ses between 1 and 2, saves it to PlayerPrefs and
 * updates the buttons. Other scenes read ses directly.
 */
using UnityEngine;
using System.Collections;

public class mainMenu : MonoBehaviour {
	AudioSource audio;
	public AudioClip click;
	
	public static bool sesKapali;
	public static bool muzikKapali;
	
	/// <summary>
	/// 1 means sound on, 2 means off. It is static so the level-select screen can read it after
	/// this scene unloads. It keeps its default of 1 until Start or the sound button changes it.
	/// </summary>
	public static int ses = 1;
	
	int muzik = 1;
	
	public RectTransform loadingScreen;
	public RectTransform infoScreen;
	
	
	public RectTransform muzikButonuAktif;
	public RectTransform muzikButonuDeaktif;
	public RectTransform sesButonuAktif;
	public RectTransform sesButonuDeaktif;
	
	public GameObject muzikObject;
	
	
	void Start () {
		
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,630,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		
		audio = GetComponent<AudioSource>();
		
		// Defaults to 1 (sound on) when no setting was ever saved.
		ses = PlayerPrefs.GetInt("sesINT",1);
		
		
		
		if (ses == 2){
			// Pauses all audio through the static AudioListener.pause, unlike the level-select
			// screen, which disables one listener component.
			AudioListener.pause = true;
			sesButonuAktif.gameObject.SetActive(false);
			sesButonuDeaktif.gameObject.SetActive(true);
		}
		else if (ses == 1){
			AudioListener.pause = false;
			sesButonuAktif.gameObject.SetActive(true);
			sesButonuDeaktif.gameObject.SetActive(false);
			
			if (GameObject.Find("mainMenuMusic(Clone)") == null ){
			
			// Spawns the music only if no "(Clone)" instance from an earlier scene is alive, so
			// returning to this menu does not stack copies.
			Instantiate(muzikObject, Vector3.zero, transform.rotation);		}
		}

	}
	
	
	public void onClickPlayButton(){
		audio.PlayOneShot(click);
		
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		StartCoroutine(playButtonCO());
		
	}
	
	
	public void onClickSelectLevelButton(){
		audio.PlayOneShot(click);
		
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		StartCoroutine(levelSelectCO());
	}
	
	public void onClickMoreGamesButton(){
		audio.PlayOneShot(click);
		Application.OpenURL("http://www.moregames.example");
		
	}
	
	public void onClickFacebookButton(){
		audio.PlayOneShot(click);
		Application.OpenURL("https://www.facebook.com/ExampleStudioOfficial");
		
	}

		
	public void onClickInfoButton(){
		audio.PlayOneShot(click);
		LeanTween.move(infoScreen.GetComponent<RectTransform>(), new Vector3(0,0,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
	}
	public void onClickInfoKapatButton(){
		audio.PlayOneShot(click);
		LeanTween.move(infoScreen.GetComponent<RectTransform>(), new Vector3(0,520,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
	}




	IEnumerator playButtonCO(){
		yield return new WaitForSeconds(0.6f);
		Application.LoadLevel("LevelSelect");
		
	}
	
	IEnumerator levelSelectCO(){
		yield return new WaitForSeconds(0.6f);
		Application.LoadLevel("LevelSelect");
	}
	
	public void onClickSoundButton(){
		audio.PlayOneShot(click);
		
		// Toggles 1 to 2 or 2 to 1 and saves the new value each time. The click sound is played
		// before the toggle, so it plays even when sound is being switched off.
		if (ses == 1){
			sesKapali = true;
			
			ses = 2;
			
			
			
			sesButonuAktif.gameObject.SetActive(false);
			sesButonuDeaktif.gameObject.SetActive(true);
			
			
			AudioListener.pause = true;
			
			PlayerPrefs.SetInt("sesINT",ses);


		}
		
		
		else if (ses == 2){
			sesKapali = false;
			
			ses = 1;
			sesButonuAktif.gameObject.SetActive(true);
			sesButonuDeaktif.gameObject.SetActive(false);
			
			AudioListener.pause = false;
			
			// Turning sound back on spawns the music object if none is alive yet.
			if (GameObject.Find("mainMenuMusic(Clone)") == null ){
				
				Instantiate(muzikObject, Vector3.zero, transform.rotation);		}
			PlayerPrefs.SetInt("sesINT",ses);


		}
	}
	
	
	
	
}
