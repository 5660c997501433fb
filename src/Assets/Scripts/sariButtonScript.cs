/*
 * Drives a yellow pressure button and the platform or platforms it moves. Start finds the platform
 * by tag in the scenes that have one. It also finds a second platform in level_16 and enables the
 * Crate_1 box collider in level3. The trigger callbacks set or clear a pressed flag for colliders
 * tagged Player1, Player2 or tahtaKutu and play the press and release sounds. Each frame, Update
 * reads the flag to pick the button animation and slide each platform between two per-scene
 * limits. The flag and platform references are static, so all yellow buttons in a scene share
 * them.
 */
using UnityEngine;

public class sariButtonScript : MonoBehaviour {
	
	void Start () {
		// The field is static, so without this reset it would carry the last scene's pressed state
		// into the new one.
		sariButonaBasildi = false;
		_animator = GetComponent<Animator>();
		// Level3 is handled apart from the list below because it also turns on the BoxCollider2D
		// of the object named Crate_1 when the button starts.
		if (Application.loadedLevelName == "level3") {
			sariPlatform = GameObject.FindWithTag("sariPlatform");
			GameObject.Find("Crate_1").GetComponent<BoxCollider2D>().enabled = true;
		}
		// These scenes have a single yellow platform. Scenes outside every list leave the
		// references as they were and match no Update branch.
		if (Application.loadedLevelName == "level4" || Application.loadedLevelName == "level5" || Application.loadedLevelName == "level6" || Application.loadedLevelName == "level8"||
		    Application.loadedLevelName == "level9" || Application.loadedLevelName == "level_11" || Application.loadedLevelName == "level_12" || Application.loadedLevelName == "level_13" || Application.loadedLevelName == "level_15"||
		    Application.loadedLevelName == "level_18") {
			sariPlatform = GameObject.FindWithTag("sariPlatform");
		}
		// Level_16 drives two platforms found by two different tags, and Update moves both with
		// the same limits.
		if( Application.loadedLevelName == "level_16") {
			sariPlatform = GameObject.FindWithTag("sariPlatform");
			sariPlatform1 = GameObject.FindWithTag("sariPlatform1");
		}
	}
	
	/// <summary>
	/// Each scene branch plays sariButton2 while pressed and sariButton1 while released. It moves
	/// the platform only while it is still on the near side of that direction's limit. Because the
	/// check comes before the move, the platform overshoots by at most one frame's step: 2 ×
	/// deltaTime units, about 0.03 at 60 frames per second.
	/// </summary>
	void Update () {
		if (Application.loadedLevelName == "level3") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.y <= -3.34f) {
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.y >= -4.75f) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// In level4, pressing moves the platform left until its x falls below -0.94. Releasing
		// moves it right until x passes 1.3, so it rests just beyond one of those two points.
		if (Application.loadedLevelName == "level4") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= -0.94f) {
					// Translate moves along the platform's own axes by default, scaled by
					// deltaTime so the speed is in units per second.
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x <= 1.3f) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// Level5 uses the same pattern over a 1.45 unit range, from x -5.6 pressed to -4.15
		// released, which takes about 0.7 seconds at speed 2.
		if (Application.loadedLevelName == "level5") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= -5.6f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x <= -4.15f) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		if (Application.loadedLevelName == "level6") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= -2.88f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x <= -2.19f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}	
		if (Application.loadedLevelName == "level8") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.y >= 0.4f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.y <= 2.06f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		// Unlike level4, pressing here moves right up to x 9.3, and releasing returns left to x
		// 7.72.
		if (Application.loadedLevelName == "level9") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x <= 9.3f) {
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x >= 7.72f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		// In level_11, pressing moves the platform left until x falls below -3.3, and releasing
		// moves it right until x passes -1.3.
		if (Application.loadedLevelName == "level_11") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= -3.3f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x <= -1.3f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		if (Application.loadedLevelName == "level_12") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.y <= 5.55f) {
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.y  >= 4f) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		// In level_13, pressing slides left until x drops under 5.4, and releasing slides right
		// until x passes 7.
		if (Application.loadedLevelName == "level_13") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= 5.4f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.x <= 7f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		if (Application.loadedLevelName == "level_15") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.y >= -1f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
					
				}
				
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.y <= 1.05f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}		
		// The two platforms are checked and moved independently. Each stops at its own crossing of
		// -3.75 going down or -1.95 going up, even if they start at different heights.
		if (Application.loadedLevelName == "level_16") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.y >= -3.75f) {
					sariPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime);				
				} 
				if(sariPlatform1.transform.localPosition.y >= -3.75f){
					sariPlatform1.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); 
				}
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
				if (sariPlatform.transform.localPosition.y <= -1.95f ) {
					Debug.Log ("AMKMSK");
					sariPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
				if (sariPlatform1.transform.localPosition.y <= -1.95f){
					Debug.Log ("AMKMSK");
					sariPlatform1.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
		// In level_18, pressing slides left until x drops below -4.5, and releasing slides right
		// until x passes -3.5. That 1 unit range takes about half a second at speed 2.
		if (Application.loadedLevelName == "level_18") {
			if (sariButonaBasildi == true) {
				_animator.Play(Animator.StringToHash("sariButton2"));
				if (sariPlatform.transform.localPosition.x >= -4.5f) {
					sariPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime);
				} 
			} else {
				_animator.Play(Animator.StringToHash("sariButton1"));
			if (sariPlatform.transform.localPosition.x <= -3.5f ) {
					sariPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime);
				}
			}
		}
	}
	
	/// <summary>
	/// Plays the press sound through the butonSesi object, looked up by name on each call, then
	/// sets the shared flag.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D other) 
	{
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2"|| other.gameObject.tag == "tahtaKutu")
		{
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonSesiCal();
			sariButonaBasildi = true;
		}
	}
	
	/// <summary>
	/// Keeps the flag set on every physics step while a qualifying collider remains, restoring it
	/// after another body's exit has cleared it.
	/// </summary>
	private void OnTriggerStay2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2"|| other.gameObject.tag == "tahtaKutu")
		{
			sariButonaBasildi = true;
		}
	}
	
	/// <summary>
	/// Clears the shared flag and plays the release sound. The flag is static, so an exit on any
	/// yellow button releases them all until a Stay call on an occupied one sets it again.
	/// </summary>
	private void OnTriggerExit2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2"|| other.gameObject.tag == "tahtaKutu")
		{
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal();
			sariButonaBasildi = false;
		}
	}
	
	/// <summary>
	/// Static references shared by every instance. They keep their value across scene loads until
	/// Start in a matching scene assigns them again.
	/// </summary>
	public static GameObject sariPlatform= null;
	public static GameObject sariPlatform1;
	/// <summary>
	/// Public and static, so one value is shared by all yellow buttons, and other code can read it
	/// through the class name.
	/// </summary>
	public static bool sariButonaBasildi;
	private Animator _animator;
	/// <summary>
	/// Speed in units per second for every scene. Unlike the blue button, Start never changes it.
	/// </summary>
	private float platformSlideSpeed = 2;
}
