/*
 * Moves platforms from a pressure button, with both the platform references and the pressed flag
 * static, so every instance in a scene reads and writes the same state. Start resets that flag and
 * finds one to four platforms by tag, depending on the loaded scene. The 2D trigger callbacks set
 * and clear the flag and play press and release sounds. Update plays the matching animation state
 * every frame and slides each platform toward its pressed or released limit.
 */
using UnityEngine;

public class buttonScript : MonoBehaviour {
	
	/// <summary>
	/// Used by scenes with one platform; the numbered fields are for scenes with several. It starts
	/// as null and stays null in scenes not listed in Start, unless a previous scene set it.
	/// </summary>
	public static GameObject yesilPlatform = null;
	public static GameObject yesilPlatform1;
	public static GameObject yesilPlatform2;
	public static GameObject yesilPlatform3;
	public static GameObject yesilPlatform4;
	/// <summary>
	/// Public and static, so it is shared by all instances and visible to other classes. With two
	/// such buttons in a scene, leaving one clears the flag even while the other is held, until the
	/// held button's next Stay call sets it again.
	/// </summary>
	public static bool yesilButonaBasildi;
	Animator _animator;
	
	/// <summary>
	/// Twice the speed of beyazButtonScript. At 60 fps each step is about 4 × 0.0167 ≈ 0.067 units.
	/// </summary>
	float platformSlideSpeed = 4;
	// Use this for initialization
	void Start () {
		// Reset here because static fields keep their values across scene loads. Every instance
		// runs this reset.
		yesilButonaBasildi = false;
		_animator = GetComponent<Animator> ();
		// Scenes with a single platform, which must contain an active object tagged yesilPlatform.
		// Otherwise FindWithTag returns null and Update dereferences it.
		if (Application.loadedLevelName == "level2" || Application.loadedLevelName == "level4" || Application.loadedLevelName == "level5"|| Application.loadedLevelName == "level6"||Application.loadedLevelName == "level8"||Application.loadedLevelName == "level_13"||Application.loadedLevelName == "level_18")
		{
			yesilPlatform = GameObject.FindWithTag ("yesilPlatform");
		}
		// In two-platform scenes the tags are offset by one: yesilPlatform1 holds the
		// yesilPlatform object, and yesilPlatform2 holds the yesilPlatform1 object.
		if (Application.loadedLevelName == "level3" || Application.loadedLevelName == "level_15"||Application.loadedLevelName == "level_16")
		{
			yesilPlatform1 = GameObject.FindWithTag("yesilPlatform");
			yesilPlatform2 = GameObject.FindWithTag("yesilPlatform1");
		}
		// This scene uses four platforms, tagged yesilPlatform through yesilPlatform3.
		if (Application.loadedLevelName == "level7")
		{
			yesilPlatform1 = GameObject.FindWithTag("yesilPlatform");
			yesilPlatform2 = GameObject.FindWithTag("yesilPlatform1");
			yesilPlatform3 = GameObject.FindWithTag("yesilPlatform2");
			yesilPlatform4 = GameObject.FindWithTag("yesilPlatform3");

		}
		// This scene uses three platforms, tagged yesilPlatform through yesilPlatform2;
		// yesilPlatform4 is left unassigned.
		if (Application.loadedLevelName == "level_14")
		{
			yesilPlatform1 = GameObject.FindWithTag("yesilPlatform");
			yesilPlatform2 = GameObject.FindWithTag("yesilPlatform1");
			yesilPlatform3 = GameObject.FindWithTag("yesilPlatform2");
			
		}
	}
	
	// Update is called once per frame
	
	
	void Update () {
		// Every scene block checks the shared flag, plays the animation state, and then moves each
		// platform one step while it has not passed its limit. The check comes before the move, so
		// a platform can overshoot by one step. For example, at x = -1.56 the pressed check passes
		// and the platform moves right to about -1.49, then stops. On release it moves left until
		// x < -2.63.
		if (Application.loadedLevelName == "level2") {
						if (yesilButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("yesilButton2"));
								if (yesilPlatform.transform.localPosition.x <= -1.55f) {
										yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
								}

						} else { 
								_animator.Play (Animator.StringToHash ("yesilButton1"));
								if (yesilPlatform.transform.localPosition.x >= -2.63f) { 
										yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
								}
						}
		}
		// Each of the two platforms has its own pair of limits and moves independently, so they
		// can arrive on different frames.
		if (Application.loadedLevelName == "level3") {
						if (yesilButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform1.transform.localPosition.y >= -4.75f) {
					yesilPlatform1.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y >= 0.84f) {
						yesilPlatform2.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
						} else { 
								_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform1.transform.localPosition.y <= -3.35f) { 
					yesilPlatform1.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y <= 2.73f) { 
						yesilPlatform2.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}

						}
				}
		if (Application.loadedLevelName == "level4") {
						if (yesilButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("yesilButton2"));
								if (yesilPlatform.transform.localPosition.x <= 9) {
										yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
								}

						} else { 
								_animator.Play (Animator.StringToHash ("yesilButton1"));
								if (yesilPlatform.transform.localPosition.x >= 7.1f) { 
										yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
								}
						}
				}
		if (Application.loadedLevelName == "level5") {
						if (yesilButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform.transform.localPosition.x >= -3.65f) {
						yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
						} else { 
								_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform.transform.localPosition.x <= -2.25f) { 
						yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
						}
				}
		if (Application.loadedLevelName == "level6") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform.transform.localPosition.y >= -5.35f) {
					yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform.transform.localPosition.y <= -3.55f) { 
					yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}

		// Pressing moves platforms 1 and 2 left and platforms 3 and 4 right, each within its own
		// limits. Releasing reverses all four, so they can stop at different frames.
		if (Application.loadedLevelName == "level7") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform1.transform.localPosition.x >= -7.15f) {
					yesilPlatform1.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y >= -4.8f) {
					yesilPlatform2.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform3.transform.localPosition.x <= 8.5f) {
					yesilPlatform3.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform4.transform.localPosition.x <= -2.4f) {
					yesilPlatform4.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform1.transform.localPosition.x <= -5.4f) { 
					yesilPlatform1.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y <= -3f) { 
					yesilPlatform2.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform3.transform.localPosition.x >= 6.8f) { 
					yesilPlatform3.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform4.transform.localPosition.x >= -3.3f) { 
					yesilPlatform4.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level8") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform.transform.localPosition.y >= -4.15f) {
					yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform.transform.localPosition.y <= -2.16f) { 
					yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_13") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform.transform.localPosition.x >= -3f ) {
					yesilPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform.transform.localPosition.x <= -2.35f) { 
					yesilPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Platforms 1 and 2 share the limits -0.5 and -2.35 and move in the same direction.
		// Platform 3 moves the opposite way between -2.35 and -0.3.
		if (Application.loadedLevelName == "level_14") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform1.transform.localPosition.x <= -0.5f ) {
					yesilPlatform1.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform3.transform.localPosition.x >= -2.35f ) {
					yesilPlatform3.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.x <= -0.5f ) {
					yesilPlatform2.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform1.transform.localPosition.x >= -2.35f) { 
					yesilPlatform1.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform3.transform.localPosition.x <= -0.3f) { 
					yesilPlatform3.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.x >= -2.35f) { 
					yesilPlatform2.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Both platforms drop to about y = -3.7 when pressed, but rise to different heights, 3.78
		// and 3.18, when released.
		if (Application.loadedLevelName == "level_15") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform1.transform.localPosition.y >= -3.7f ) {
					yesilPlatform1.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y >= -3.7f ) {
					yesilPlatform2.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform1.transform.localPosition.y <= 3.78f) { 
					yesilPlatform1.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y <= 3.18f) { 
					yesilPlatform2.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Both platforms use the same limits, 1.07 and -0.85, so they move in step as long as they
		// start at the same height.
		if (Application.loadedLevelName == "level_16") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform1.transform.localPosition.y <= 1.07f ) {
					yesilPlatform1.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y <= 1.07f ) {
					yesilPlatform2.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform1.transform.localPosition.y >= -0.85f) { 
					yesilPlatform1.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (yesilPlatform2.transform.localPosition.y >= -0.85f) { 
					yesilPlatform2.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Pressing lowers the platform to about y = -1; releasing raises it back to about 3.
		if (Application.loadedLevelName == "level_18") {
			if (yesilButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("yesilButton2"));
				if (yesilPlatform.transform.localPosition.y >= -1f ) {
					yesilPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("yesilButton1"));
				if (yesilPlatform.transform.localPosition.y <= 3f) { 
					yesilPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
	}
	/// <summary>
	/// A tahtaKutu object presses this button only when the button itself is tagged yesilButton;
	/// Player1 and Player2 press it regardless. A scene object named butonSesi carrying
	/// butonSesiScript is required.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		
		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") || (other.gameObject.tag == ("tahtaKutu") && gameObject.tag == "yesilButton"))
		{
			GameObject.Find("butonSesi").GetComponent<butonSesiScript>().butonSesiCal();			
			yesilButonaBasildi = true; 
		}
	}
	/// <summary>
	/// Sets the shared flag again on every physics step while a matching collider stays. This
	/// restores it after another collider, on this or another button of this type, has cleared it.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") || (other.gameObject.tag == ("tahtaKutu") && gameObject.tag == "yesilButton"))
		{
			yesilButonaBasildi = true;
		}
	}
	/// <summary>
	/// Uses the same condition as Enter, so a tahtaKutu object leaving a button not tagged
	/// yesilButton neither plays a sound nor clears the flag.
	/// </summary>
	void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") || (other.gameObject.tag == ("tahtaKutu") && gameObject.tag == "yesilButton"))
		{
			GameObject.Find("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal();
			yesilButonaBasildi = false; 
		}
	}
}
