/*
 * Runs a pressure button that, on level_18, slides two platforms apart while a player or a wooden
 * box rests on it and back together when it is released. The trigger callbacks set a static
 * pressed flag, which every instance of this component shares. Update reads that flag each frame
 * to choose the button animation and to step each platform toward one of its limits.
 */
using UnityEngine;
using UnityEngine.UI;

public class acikMaviButonScript : MonoBehaviour {

	public static GameObject acikMaviPlatform =null;
	public static GameObject acikMaviPlatform2;
	public static bool acikMaviButonaBasildi;
	private Animator _animator;
	/// <summary>
	/// Units per second; it is scaled by Time.deltaTime, so the slide speed does not depend on
	/// frame rate.
	/// </summary>
	private float platformSlideSpeed = 2f;  // Kaydýrma hýzý

	// Use this for initialization
	void Start () {
		acikMaviButonaBasildi = false;
		_animator = GetComponent<Animator>();
		
		if(Application.loadedLevelName=="level_18"){
			acikMaviPlatform = GameObject.Find ("acikMavi");
			acikMaviPlatform2 = GameObject.Find ("acikMavi2");

		}
	}
	void Update(){
		if (Application.loadedLevelName == "level_18") {
			if (acikMaviButonaBasildi) {
				_animator.Play (Animator.StringToHash ("acikMaviButon2"));
				// The limit is checked before the move, so the platform can pass 2.80 by up to one
				// step, e.g. 2 × 0.016 ≈ 0.03 at 60 fps.
				if(acikMaviPlatform.transform.localPosition.x <= 2.80){
					acikMaviPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if(acikMaviPlatform2.transform.localPosition.x >= -2.88){
					acikMaviPlatform2.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else {
				_animator.Play(Animator.StringToHash("acikMaviButton1"));
				if (acikMaviPlatform.transform.localPosition.x >= 2.27) {
					acikMaviPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if(acikMaviPlatform2.transform.localPosition.x <= -2.37){
					acikMaviPlatform2.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}

		}
		
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			acikMaviButonaBasildi = true;		
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript> ().butonSesiCal ();
		}
	}
	/// <summary>
	/// This sets the flag again on every physics step while a qualifying object stays on the
	/// button.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			acikMaviButonaBasildi = true;
		}
	}
	
	void OnTriggerExit2D(Collider2D other){
		if (other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu") {
			acikMaviButonaBasildi = false;
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript> ().butonBirakmaSesiCal ();
		}
	}
}
