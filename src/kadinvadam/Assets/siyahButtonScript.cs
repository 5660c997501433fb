/*
 * Runs a pressure button that moves one platform, found by tag, along a scene-specific axis
 * between two limits. The trigger callbacks set a static pressed flag whenever a player or a
 * wooden box touches the button. Update then branches on the loaded scene name to pick that
 * level's direction and bounds, plays the pressed or released animation, and steps the platform
 * toward the matching limit.
 */
using UnityEngine;
using UnityEngine.UI;

public class siyahButtonScript : MonoBehaviour {

	/// <summary>
	/// This is static, so every instance of this button shares one platform reference, and Start
	/// overwrites it.
	/// </summary>
	public static GameObject siyahPlatform;
	public static bool siyahButonaBasildi;
	private Animator _animator;
	/// <summary>
	/// Units per second; it is multiplied by Time.deltaTime, so each move is frame-rate
	/// independent.
	/// </summary>
	private float platformSlideSpeed = 2f;  // Kaydýrma hýzý
	// Use this for initialization
	void Start () {
		siyahButonaBasildi = false;
		_animator = GetComponent<Animator>();

		// Only these scene names look up the platform, and Update has branches for the same set.
		// In any other scene the button does nothing each frame.
		if (Application.loadedLevelName == "level8" || Application.loadedLevelName == "level_12" || Application.loadedLevelName == "level_15" || Application.loadedLevelName == "level_16" || Application.loadedLevelName == "level_17" || Application.loadedLevelName == "Level1" || Application.loadedLevelName == "level_18") {
			siyahPlatform = GameObject.FindWithTag ("siyahPlatform");
		}
	
	}
	void Update(){
		
		// Every level block follows the same pattern. While the button is pressed, it plays
		// siyahButton2 and moves the platform toward its pressed limit. Otherwise it plays
		// siyahButton and moves the platform back toward its resting limit.
		if (Application.loadedLevelName == "Level1") {
			if (siyahButonaBasildi) {
				_animator.Play(Animator.StringToHash("siyahButton2"));
				// The bound is tested before translating, so the position can end up one step past
				// 5.30, e.g. 5.29 + 0.033 ≈ 5.32 at 60 fps.
				if (siyahPlatform.transform.localPosition.x <= 5.30) {
					siyahPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			} else {
				_animator.Play(Animator.StringToHash("siyahButton"));
				if (siyahPlatform.transform.localPosition.x >= 3.32f) {
					siyahPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// On this level the platform travels vertically, between about -3.27 and 3.76 in local y.
		if (Application.loadedLevelName == "level8") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if(siyahPlatform.transform.localPosition.y <= 3.76f){
					siyahPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
			else{
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.y >= -3.27f) {
					siyahPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Here the platform slides horizontally, between about -1.26 and 0.7 in local x.
		if (Application.loadedLevelName == "level_12") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if(siyahPlatform.transform.localPosition.x <=0.7f){
					siyahPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
			else{
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.x >= -1.26f) {
					siyahPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_15") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if(siyahPlatform.transform.localPosition.x <=0.4f){
					siyahPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
			else{
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.x >= -1.92f) {
					siyahPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_16") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if(siyahPlatform.transform.localPosition.y >=-5.30f){
					siyahPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
			else{
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.y <= -3.7f) {
					siyahPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_17") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if(siyahPlatform.transform.localPosition.x <=-1.2f){
					siyahPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
			else{
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.x >= -2.8f) {
					siyahPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// On level_18 this platform rises while pressed. Both button scripts act on platforms in
		// this scene.
		if (Application.loadedLevelName == "level_18") {
			if (siyahButonaBasildi) {
				_animator.Play (Animator.StringToHash ("siyahButton2"));
				if (siyahPlatform.transform.localPosition.y <= -2.27f) {
					siyahPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			} else {
				_animator.Play (Animator.StringToHash ("siyahButton"));
				if (siyahPlatform.transform.localPosition.y >= -4.23f) {
					siyahPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
	}
	/// <summary>
	/// The press sound is played through the object named butonSesi, which is looked up on every
	/// entry.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			siyahButonaBasildi = true;
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript> ().butonSesiCal ();
		}
	}
	/// <summary>
	/// While an object remains on the button, this keeps setting the flag true. If one of two
	/// objects leaves, the false set by OnTriggerExit2D is restored on the next physics step.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			siyahButonaBasildi = true;
		}
	}
	
	/// <summary>
	/// When a qualifying object leaves, the flag is cleared at once and the release sound plays.
	/// </summary>
	void OnTriggerExit2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			siyahButonaBasildi = false;
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript> ().butonBirakmaSesiCal ();
		}
	}
}
