/*
 * Runs the level-select screen: Start reads how many levels the player has reached from
 * PlayerPrefs and turns that count into the static per-level flags and locked button sprites. It
 * also sets up sound from mainMenu.ses. Each level button handler checks its flag and plays the
 * click sound. It then slides the loading screen into view and starts a coroutine that waits out
 * the 0.6 s tween before loading that level's scene. The home button follows the same
 * slide-then-load pattern back to MainMenu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;



public class levelSelectController : MonoBehaviour {
	/// <summary>
	/// Unlock flags read by the onClickLevelN handlers. Level 1 has no flag because its handler
	/// never checks one. They are static, so they outlive this component and any scene load. This
	/// file only ever sets them to true, so a flag raised once stays raised for the rest of the
	/// process.
	/// </summary>
	public static bool level2Bool=false;
	public static bool level3Bool=false;
	public static bool level4Bool=false;
	public static bool level5Bool=false;
	public static bool level6Bool=false;
	public static bool level7Bool=false;
	public static bool level8Bool=false;
	public static bool level9Bool=false;
	public static bool level10Bool=false;
	public static bool level11Bool=false;
	public static bool level12Bool=false;
	public static bool level13Bool=false;
	public static bool level14Bool=false;
	public static bool level15Bool=false;
	public static bool level16Bool=false;
	public static bool level17Bool=false;
	public static bool level18Bool=false;

	bool butonlarAsagi;
	
	/// <summary>
	/// Fetched in Start from this GameObject; every click handler plays the click clip through it,
	/// so the object needs an AudioSource.
	/// </summary>
	AudioSource audio;
	public AudioClip click;
	
	public GameObject muzikObject;

	
	public RectTransform levelSelectMenu;
	/// <summary>
	/// Panel slid to y 630 when the scene starts and to y 25 before any scene change. The two
	/// positions are the hidden and covering states the coroutines' 0.6 s waits are timed against.
	/// </summary>
	public RectTransform loadingScreen;


	/// <summary>
	/// Only its sprite is used: it is copied onto the button image of every level beyond the
	/// reached count.
	/// </summary>
	public Image locked;
	/// <summary>
	/// Button images for levels 1 to 18. A level that is open keeps whatever sprite the inspector
	/// gave it; only locked levels are overwritten in Start.
	/// </summary>
	public Image level1;
	public Image level2;
	public Image level3;
	public Image level4;
	public Image level5;
	public Image level6;
	public Image level7;
	public Image level8;
	public Image level9;
	public Image level10;
	public Image level11;
	public Image level12;
	public Image level13;
	public Image level14;
	public Image level15;
	public Image level16;
	public Image level17;
	public Image level18;

	/// <summary>
	/// Order matters here: the reached count must be loaded into cikisKapisi.gecilenLevelSayisi
	/// before the branch chain below reads it, and audio must be fetched before any button can be
	/// clicked.
	/// </summary>
	void Start () {

		// Moves the loading screen away over 0.6 s with an elastic ease. Estimated time lets
		// LeanTween drive the tween from real time rather than scaled game time.
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,630,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		audio = GetComponent<AudioSource>();
		// Falls back to 1 when the key has never been saved, which leaves only level 1 playable.
		// The value is stored on cikisKapisi, not on this class, and the branches below compare
		// against it.
		cikisKapisi.gecilenLevelSayisi = PlayerPrefs.GetInt("gecilenLevelSayisi",1);
		
		
		
		
		// Exactly one of the following eighteen branches matches a count from 1 to 18. Branch N
		// sets level2Bool through levelNBool and gives levels N+1 to 18 the locked sprite. A count
		// outside 1 to 18 matches no branch, so no flag is raised and no image is changed.
		if(cikisKapisi.gecilenLevelSayisi == 1 ){
			
			level2.sprite = locked.sprite;
			level3.sprite = locked.sprite;
			level4.sprite = locked.sprite;
			level5.sprite = locked.sprite;
			level6.sprite = locked.sprite;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
			
		}
		// Worked example for a count of 5: the matching branch raises level2Bool to level5Bool. It
		// locks the images of levels 6 to 18, so buttons 1 to 5 load scenes and 6 to 18 do nothing
		// when clicked.
		if(cikisKapisi.gecilenLevelSayisi == 2 ){
			
			level2Bool=true;
			level3.sprite = locked.sprite;
			level4.sprite = locked.sprite;
			level5.sprite = locked.sprite;
			level6.sprite = locked.sprite;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;

		}
		if(cikisKapisi.gecilenLevelSayisi == 3 ){
			
			level2Bool=true; level3Bool=true;
			level4.sprite = locked.sprite;
			level5.sprite = locked.sprite;
			level6.sprite = locked.sprite;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 4 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true;
			level5.sprite = locked.sprite;
			level6.sprite = locked.sprite;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 5 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true;
			level6.sprite = locked.sprite;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 6 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7.sprite = locked.sprite;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 7 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true;
			level8.sprite = locked.sprite;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 8 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true;
			level9.sprite = locked.sprite;
			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 9 ){


			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true;

			level10.sprite = locked.sprite;
			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 10 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true;

			level11.sprite = locked.sprite;
			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 11 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;

			level12.sprite = locked.sprite;
			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 12 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;

			level13.sprite = locked.sprite;
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		
		if(cikisKapisi.gecilenLevelSayisi == 13 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true;
			
			level14.sprite = locked.sprite;
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 14 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true; level14Bool=true;
			
			level15.sprite = locked.sprite;
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 15 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true; level14Bool=true; level15Bool=true;
			
			level16.sprite = locked.sprite;
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 16 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true; level14Bool=true; level15Bool=true; level16Bool=true;
			
			level17.sprite = locked.sprite;
			level18.sprite = locked.sprite;
			
		}
		if(cikisKapisi.gecilenLevelSayisi == 17 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true; level14Bool=true; level15Bool=true; level16Bool=true; level17Bool=true;
			
			level18.sprite = locked.sprite;
			
		}
		// With every level reached, all seventeen flags are raised and no image is swapped to the
		// locked sprite.
		if(cikisKapisi.gecilenLevelSayisi == 18 ){
			
			level2Bool=true; level3Bool=true; level4Bool=true; level5Bool=true; level6Bool=true;
			level7Bool=true; level8Bool=true; level9Bool=true; level10Bool=true; level11Bool=true;
			level12Bool=true;
			level13Bool=true; level14Bool=true; level15Bool=true; level16Bool=true; level17Bool=true;
			level18Bool=true;
			
		}

		








		// mainMenu.ses is 2 when sound was switched off on the main menu and 1 when on; any other
		// value leaves the listener as the scene set it. Here sound is silenced by disabling the
		// AudioListener on the object named MainCamera, so the scene must contain an object with
		// exactly that name and component.
		if (mainMenu.ses == 2){
			
			GameObject.Find("MainCamera").GetComponent<AudioListener>().enabled = false;
		}
		else if (mainMenu.ses == 1){
			GameObject.Find("MainCamera").GetComponent<AudioListener>().enabled = true;
			// Unity names instantiated copies with a "(Clone)" suffix, so this lookup finds a
			// music object spawned by an earlier scene that is still alive. It spawns a new one
			// only when none exists, which keeps two copies of the music from playing at once.
			if (GameObject.Find("mainMenuMusic(Clone)") == null ){
				
				Instantiate(muzikObject, Vector3.zero, transform.rotation);		}
		}

	}
	

	/// <summary>
	/// Level 1 is always playable: unlike the other handlers, this one has no unlock flag to check.
	/// Like the others, it plays the click, slides the loading screen down to y 25 and hands the
	/// scene change to a coroutine.
	/// </summary>
	public void onClickLevel1(){
		audio.PlayOneShot(click);
		
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		StartCoroutine(coLevel1());
	}
	IEnumerator coLevel1(){
		// The wait matches the 0.6 s tween duration so the loading screen has covered the view
		// before the scene switches. WaitForSeconds counts scaled time, unlike the tween.
		yield return new WaitForSeconds(0.6f);
		
		// Scene names are matched as literal strings and are not uniform across levels, e.g.
		// "Level1", then "level2" to "level9", then "level_10" onward, so each must match the
		// build settings exactly.
		Application.LoadLevel("Level1");
		
	}
	/// <summary>
	/// Clicking a locked level does nothing at all, with no sound and no animation, because the
	/// whole body sits behind the flag raised in Start. Handlers for levels 3 to 18 repeat this
	/// shape with their own flag, coroutine and scene name.
	/// </summary>
	public void onClickLevel2(){
		if (level2Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel2());
		}
	}
	IEnumerator coLevel2(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level2");
		
	}
	public void onClickLevel3(){
		if (level3Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel3());
		}
	}
	IEnumerator coLevel3(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level3");
		
	}

	
	public void onClickLevel4(){
		if (level4Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel4());
		}
	}
	IEnumerator coLevel4(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level4");
		
	}
	
	public void onClickLevel5(){
		if (level5Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel5());
		}
	}
	IEnumerator coLevel5(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level5");
		
	}
	
	public void onClickLevel6(){
		if (level6Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel6());
		}
	}
	IEnumerator coLevel6(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level6");
		
	}
	


	
	public void onClickLevel7(){
		if (level7Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel7());
		}
	}
	IEnumerator coLevel7(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level7");
		
	}
	


	
	public void onClickLevel8(){
		if (level8Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel8());
		}
	}
	IEnumerator coLevel8(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level8");
		
	}
	

	
	public void onClickLevel9(){
		if (level9Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel9());
		}
	}
	IEnumerator coLevel9(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level9");
		
	}
	

	
	public void onClickLevel10(){
		if (level10Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel10());
		}
	}
	IEnumerator coLevel10(){
		yield return new WaitForSeconds(0.6f);
		
		// From level 10 on, the scene names switch to the underscore form.
		Application.LoadLevel("level_10");
		
	}
	
	

	
	public void onClickLevel11(){
		if (level11Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel11());
		}
	}
	IEnumerator coLevel11(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_11");
		
	}
	

	
	public void onClickLevel12(){
		if (level12Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel12());
		}
	}
	IEnumerator coLevel12(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_12");
		
	}
	

	
	public void onClickLevel13(){
		if (level13Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel13());
		}
	}
	IEnumerator coLevel13(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_13");
		
	}
	

	
	public void onClickLevel14(){
		if (level14Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel14());
		}
	}
	IEnumerator coLevel14(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_14");
		
	}
	
	public void onClickLevel15(){
		if (level15Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel15());
		}
	}
	IEnumerator coLevel15(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_15");
		
	}
	
	public void onClickLevel16(){
		if (level16Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel16());
		}
	}
	IEnumerator coLevel16(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_16");
		
	}
	
	public void onClickLevel17(){
		if (level17Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel17());
		}
	}
	IEnumerator coLevel17(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_17");
		
	}
	
	/// <summary>
	/// Last level handler; level18Bool is raised only when the reached count is exactly 18.
	/// </summary>
	public void onClickLevel18(){
		if (level18Bool){
			audio.PlayOneShot(click);
			
			LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
			StartCoroutine(coLevel18());
		}
	}
	IEnumerator coLevel18(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("level_18");
		
	
	}




	
	
	/// <summary>
	/// Uses the same click, slide and 0.6 s delay as the level buttons, but has no flag check, so
	/// it always returns to the main menu.
	/// </summary>
	public void onClickHomeButton(){
		audio.PlayOneShot(click);
		LeanTween.move(loadingScreen.GetComponent<RectTransform>(), new Vector3(0,25,0),0.6f).setDelay(0.01f).setEase(LeanTweenType.easeOutElastic).setUseEstimatedTime(true);
		
		StartCoroutine(HomeButton());
	}
	public void onClickMoreGamesButton(){
		audio.PlayOneShot(click);
		// Opens a fixed address through Application.OpenURL; the scene stays as it is and the
		// loading screen is not moved.
		Application.OpenURL("http://www.moregames.example");
		
	}
	
	/// <summary>
	/// Waits for the loading-screen tween before loading the scene named MainMenu.
	/// </summary>
	IEnumerator HomeButton(){
		yield return new WaitForSeconds(0.6f);
		
		Application.LoadLevel("MainMenu");
		
	}
	
	
}
