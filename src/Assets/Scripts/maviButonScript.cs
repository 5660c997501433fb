/*
 * Drives a blue pressure button and the platform it controls. Start looks up the platform by tag
 * in the listed scenes. The trigger callbacks set a pressed flag while a collider tagged Player1,
 * Player2 or tahtaKutu is on the button, and play a press or release sound through the butonSesi
 * object. Every frame, Update reads that flag and, by the loaded scene name, plays the matching
 * button animation state. It then slides the platform toward one of two per-scene limits, so
 * releasing the button sends the platform back.
 */
using UnityEngine;

public class maviButonScript : MonoBehaviour {
	
	void Start () {
		// Cleared at start, so Update's released branch runs from the first frame until a trigger
		// callback sets the flag.
		maviButonaBasildi = false;
		_animator = GetComponent<Animator>();
		// Only these scenes have a blue platform to look up. In any other scene maviPlatform keeps
		// whatever it already holds and Update matches no branch, so nothing moves.
		if (Application.loadedLevelName == "level2" || Application.loadedLevelName == "level3" || Application.loadedLevelName == "level4" ||
		    Application.loadedLevelName == "level7" || Application.loadedLevelName == "level8" || Application.loadedLevelName == "level9" ||
		    Application.loadedLevelName == "level_11" || Application.loadedLevelName == "level_13" || Application.loadedLevelName == "level_14"||
		    Application.loadedLevelName == "level_16" || Application.loadedLevelName == "level_17") {
			// The field is static, so every blue button instance in the scene writes and drives
			// the same platform reference.
			maviPlatform = GameObject.FindWithTag("maviPlatform");
			if (Application.loadedLevelName == "level_11") {
				// Raises the step in level_11 from the default 2 to 15 units per second. At a 0.02
				// s frame that is 0.3 units per frame instead of 0.04.
				platformSlideSpeed = 15;
			}
		}
	}
	/// <summary>
	/// Each scene branch works the same way. While pressed it plays maviButton2 and moves one way
	/// as long as the platform is on the near side of the first limit. While released it plays
	/// maviButton1 and moves back as long as it is on the near side of the second. The limit is
	/// tested before the move, so the platform can pass it by up to one frame's step, then stops
	/// because the test fails.
	/// </summary>
	void Update () {
		if (Application.loadedLevelName == "level2") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				// In level2, when pressed the platform descends from about local y 0.76 and stops
				// once y drops below -3. When released it climbs until y exceeds 0.76.
				if (maviPlatform.transform.localPosition.y >= -3f) {
					Debug.Log ("AMKMSK");
					// Translate moves along the platform's own axes by default. The step is scaled
					// by deltaTime so the speed is per second, not per frame.
					maviPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.y <= 0.76f) {
					maviPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level3") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.y >= -4.73f) {
					Debug.Log ("AMKMSK");
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.y <= -3.35f) {

					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level4") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.y <= 0.43f) {
					Debug.Log ("AMKMSK");
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.y >= -0.95f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// From level7 on, each branch tests the same axis it moves along. Level7 slides right up
		// to x 1.8 while pressed and back left to x 0.95 when released.
		if (Application.loadedLevelName == "level7") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x <= 1.8f) {
					Debug.Log ("AMKMSK");
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x >= 0.95f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level8") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x >= -4.7f) {
					Debug.Log ("AMKMSK");
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x <= -3.82f) {
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level9") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x <= 6.55f) {
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x >= 4.47f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// This branch uses the speed of 15 set in Start, so the 1.4 unit gap between 6.9 and 8.3
		// is crossed in about 0.09 seconds.
		if (Application.loadedLevelName == "level_11") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x <= 8.3f) {
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x >= 6.9f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_13") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.y >= -3f) {
					maviPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.y <= 0f) {
					maviPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Level_14 runs opposite to level_13: pressing raises the platform up to y 3.15 and
		// releasing lowers it to -4.15.
		if (Application.loadedLevelName == "level_14") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.y <= 3.15f) {
					maviPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.y >= -4.15f) {
					maviPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_16") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x >= -8.35f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x <= -6.8f) {
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_17") {
			if (maviButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("maviButton2"));
				if (maviPlatform.transform.localPosition.x >= 3.7f) {
					maviPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("maviButton1"));
				if (maviPlatform.transform.localPosition.x <= 5.77f) {
					maviPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
	}
	/// <summary>
	/// Plays the press sound once when a qualifying collider arrives. The sound object is looked up
	/// by name on every call.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D other) 
	{
		
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu")
		{
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonSesiCal();
			maviButonaBasildi = true;
		}
	}
	
	/// <summary>
	/// Re-asserts the flag on every physics step while any qualifying collider overlaps. If two
	/// bodies stand on the button and one leaves, the exit clears the flag and this sets it back on
	/// the next step.
	/// </summary>
	private void OnTriggerStay2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu")
		{
			maviButonaBasildi = true;
		}
	}
	
	/// <summary>
	/// Clears the flag and plays the release sound when a player or tahtaKutu object leaves the
	/// trigger, which lets Update send the platform back.
	/// </summary>
	private void OnTriggerExit2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player1"  || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu")
		{
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal();
			maviButonaBasildi = false;
		}
	}
	/// <summary>
	/// Static, so it is shared by all instances and keeps its value across scene loads until Start
	/// in a listed scene assigns it again.
	/// </summary>
	public static GameObject maviPlatform;
	/// <summary>
	/// Written only by Start and the trigger callbacks. Update reads it each frame to choose the
	/// direction.
	/// </summary>
	private bool maviButonaBasildi;
	private Animator _animator;
	/// <summary>
	/// Speed in units per second along the platform's local axis. It is 2 unless Start raises it
	/// for level_11.
	/// </summary>
	private float platformSlideSpeed = 2;
}
