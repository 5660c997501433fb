/*
 * Moves platforms when this button is pressed. While an object tagged Player1, Player2 or
 * tahtaKutu is on the button's trigger, the button shows its pressed animation and slides the
 * beyazPlatform (and in two scenes beyazPlatform1) object toward one limit. When that object
 * leaves, it shows the idle animation and slides the platform back toward the other limit. Start
 * finds the platforms by tag, and the trigger callbacks set the pressed flag and play sounds
 * through the butonSesi object. Update reads the flag every frame and uses the loaded scene name
 * to choose axis, direction and limits.
 */
using UnityEngine;

public class beyazButtonScript : MonoBehaviour {

	/// <summary>
	/// Static, so every instance of this script shares it, and each instance's Start overwrites it.
	/// Several such buttons in one scene all move the same platform.
	/// </summary>
	public static GameObject beyazPlatform;
	public static GameObject beyazPlatform1;
	/// <summary>
	/// Per-instance pressed state, written by the trigger callbacks and read by Update. Unlike the
	/// static platform references, separate buttons of this type keep separate states.
	/// </summary>
	bool beyazButonaBasildi;
	Animator _animator;

	/// <summary>
	/// Units per second, scaled by Time.deltaTime so speed does not depend on frame rate. For
	/// example, at 60 fps each step is 2 × 0.0167 ≈ 0.033 units.
	/// </summary>
	float platformSlideSpeed = 2;
	// Use this for initialization
	void Start () {
		beyazButonaBasildi = false;
		_animator = GetComponent<Animator> ();
		// Only these scenes get a platform reference, and Update touches it only for these scene
		// names. Each listed scene needs an active object with this tag, because FindWithTag
		// returns null otherwise and Update would then dereference null.
		if(Application.loadedLevelName == "level3"|| Application.loadedLevelName == "level5"||Application.loadedLevelName == "level6"||Application.loadedLevelName == "level8"||Application.loadedLevelName == "level_10"||Application.loadedLevelName == "level_11"||Application.loadedLevelName == "level_12"||Application.loadedLevelName == "level_15"||Application.loadedLevelName == "level_17"||Application.loadedLevelName == "level_18")
		{
			beyazPlatform = GameObject.FindWithTag ("beyazPlatform");
		}
		// These two scenes also drive a second platform, so both tags must exist there.
		if(Application.loadedLevelName == "level7"||Application.loadedLevelName == "level9")
		{
			beyazPlatform = GameObject.FindWithTag ("beyazPlatform");
			beyazPlatform1 = GameObject.FindWithTag ("beyazPlatform1");
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// Every scene block follows one pattern: play the pressed or idle state, then move the
		// platform one step only while it is still short of that direction's limit. The limit is
		// tested before moving, so the platform can pass it by one step. For example, at x = 4.67
		// the check passes, the platform moves to about 4.70, and then it stops.
		if (Application.loadedLevelName == "level3") {
						if (beyazButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x <= 4.68f) {
					Debug.Log ("AMKMSK");
						// Translate without a Space argument moves along the platform's own axes,
						// while the checks read localPosition in its parent's space.
						beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}

						} else { 
								_animator.Play (Animator.StringToHash ("beyazButton1"));
								// On release the platform slides left until x drops below 3.6, so
								// it travels between about 3.6 and 4.68. If the button is released
								// mid-way, it reverses from wherever it is.
								if (beyazPlatform.transform.localPosition.x >= 3.6f) { 
										beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
								}
						}
				}
		if (Application.loadedLevelName == "level5") {
						if (beyazButonaBasildi == true) {
								_animator.Play (Animator.StringToHash ("beyazButton2"));
				// In this scene pressing lowers the platform to about y = -3.2, and releasing
				// raises it back to about 1.21.
				if (beyazPlatform.transform.localPosition.y >= -3.2f) {
						Debug.Log ("AMKMSK");
						beyazPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
						} else { 
								_animator.Play (Animator.StringToHash ("beyazButton1"));
								if (beyazPlatform.transform.localPosition.y <= 1.21f) { 
										beyazPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
								}
						}
				}
		if (Application.loadedLevelName == "level6") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x >= -4.3f) {
					Debug.Log ("AMKMSK");
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x <= -3.75f) { 
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// The two platforms move in opposite directions. Pressing sends the first right up to
		// -0.15 and the second left down to 1.6; releasing returns them toward -7.1 and 2.23.
		if (Application.loadedLevelName == "level7") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x <= -0.15f) {
					Debug.Log ("AMKMSK");
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (beyazPlatform1.transform.localPosition.x >= 1.6f) {
					Debug.Log ("AMKMSK");
					beyazPlatform1.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x >= -7.1f) { 
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (beyazPlatform1.transform.localPosition.x <= 2.23f) { 
					Debug.Log ("AMKMSK");
					beyazPlatform1.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level8") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.y >= -3.28f) {
					Debug.Log ("AMKMSK");
					beyazPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.y <= -1.36f) {
					beyazPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Pressing moves one platform left along x and the other down along y; releasing returns
		// them toward 1.27 and 2.35. Each check is independent, so the two platforms can stop on
		// different frames.
		if (Application.loadedLevelName == "level9") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x >= 0.4f) {
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
				if (beyazPlatform1.transform.localPosition.y >= -1f) { 
					beyazPlatform1.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x <= 1.27f) { 
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
				if (beyazPlatform1.transform.localPosition.y <= 2.35f) { 
					beyazPlatform1.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_10") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.y <= 4.35f) {
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.y >= 2.73f) { 
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_11") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.y >= -0.6f) {
					beyazPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.y <= 2.47f) { 
					beyazPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_12") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.y >= -3.55f) {
					beyazPlatform.transform.Translate (Vector3.down * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.y <= 0.5f) { 
					beyazPlatform.transform.Translate (Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_15") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x >= 2.55f) {
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x <= 4.5f) { 
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_17") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x >= -1.35f) {
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x <= 0.6f) { 
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		if (Application.loadedLevelName == "level_18") {
			if (beyazButonaBasildi == true) {
				_animator.Play (Animator.StringToHash ("beyazButton2"));
				if (beyazPlatform.transform.localPosition.x >= -4.8f) {
					beyazPlatform.transform.Translate (Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			} else { 
				_animator.Play (Animator.StringToHash ("beyazButton1"));
				if (beyazPlatform.transform.localPosition.x <= -4.14f) { 
					beyazPlatform.transform.Translate (Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
	}
	/// <summary>
	/// Runs once when a collider starts overlapping. It plays the press sound through the scene
	/// object named butonSesi, which must exist and carry butonSesiScript, then marks the button
	/// pressed.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{

		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") ||other.gameObject.tag == ("tahtaKutu")) {
			GameObject.Find("butonSesi").GetComponent<butonSesiScript>().butonSesiCal();
			beyazButonaBasildi = true;
		}
	}
	/// <summary>
	/// Sets the pressed flag again on every physics step while a matching collider overlaps. For
	/// example, if a player and a box are both on the button and the player leaves, Exit clears the
	/// flag, then the box's next Stay call sets it back, so the platform only pauses.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") || other.gameObject.tag == ("tahtaKutu")) {
			beyazButonaBasildi = true;
		}
	}
	/// <summary>
	/// Clears the flag and plays the release sound when any matching collider leaves, even if
	/// another one is still on the button.
	/// </summary>
	void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == ("Player1") || other.gameObject.tag == ("Player2") || other.gameObject.tag == ("tahtaKutu")) {
			GameObject.Find("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal();
			beyazButonaBasildi = false;
		}
	}
}
