/*
 * Moves the first player's 2D character from the arrow keys on each physics step: it applies
 * horizontal and jump forces, sets the sprite's facing and picks the animation state. Input and
 * animation depend on the static cikisKapisi.oyunBitti flag and on both players' static dead
 * flags. Horizontal speed is damped only while grounded and is then clamped to ±maxSpeed. failOldu
 * plays the death sound once and then calls oyuncuYandi on the object named salonKapisi.
 */
using UnityEngine;

public class playerControllerP1 : MonoBehaviour {

	void Start () {
		sesCikar = 1;		
		// isP1Dead is static, so it keeps its value across instances; resetting it here starts
		// each run alive.
		isP1Dead = false;
		_animator = GetComponent<Animator>();
		rigid2D = gameObject.GetComponent<Rigidbody2D>();
		audio = gameObject.GetComponent<AudioSource>();
	}

	void FixedUpdate () {
		Vector3 fixedVelocity = rigid2D.velocity;
		fixedVelocity.y = rigid2D.velocity.y;
		fixedVelocity.z = 0;
		// Cuts the copied x speed by a quarter, e.g. 2.0 becomes 1.5; it is written back further
		// down only when isGrounded.
		fixedVelocity.x *= 0.75f;

		if (cikisKapisi.oyunBitti == false) {
			

			// Input is read while either player is alive; this player stops responding only when
			// both static dead flags are true.
			if (isP1Dead == false || playerControllerP2.isP2Dead == false) {
				if (Input.GetKey (KeyCode.LeftArrow)) {
					rigid2D.AddForce (Vector2.left * speed);
					transform.localScale = new Vector3 (-0.25f, 0.25f, 0.25f); // make sprite face the correct way
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("Run"));
					}
				} else if (Input.GetKey (KeyCode.RightArrow)) {
					rigid2D.AddForce (Vector2.right * speed);
					transform.localScale = new Vector3 (0.25f, 0.25f, 0.25f);
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("Run"));
					}
				} else {
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("idle"));
					}
				}

				if (isGrounded == true && Input.GetKeyDown (KeyCode.UpArrow)) {
					audio.PlayOneShot(ziplamaSesi);
					rigid2D.AddForce (Vector2.up * jumpHeight);
					_animator.Play (Animator.StringToHash ("Jump"));
				}
			}

		} else {
			if (isP1Dead == true) {
				_animator.Play (Animator.StringToHash ("dead"));
			} else {
				_animator.Play (Animator.StringToHash ("idle"));
			}
		}



		if (isGrounded == true) {
			rigid2D.velocity = fixedVelocity;
		}
		// The clamp runs whether or not the player is grounded and keeps y, e.g. x of 4.2 with
		// maxSpeed 3 becomes 3.
		if (rigid2D.velocity.x > maxSpeed) {
			rigid2D.velocity = new Vector2 (maxSpeed, rigid2D.velocity.y);
		}
		if (rigid2D.velocity.x < -maxSpeed) {
			rigid2D.velocity = new Vector2 (-maxSpeed, rigid2D.velocity.y);
		}
		Debug.Log ("P1 = " + isP1Dead);
	}
	public void failOldu(){
		// sesCikar lets the death sound play only on the first call, while the oyuncuYandi call
		// below runs on every call.
		if (sesCikar == 1) {
			Debug.Log ("ÖLDÜ");
			audio.PlayOneShot (deadSound);
			sesCikar = 2;
		}
		GameObject.Find("salonKapisi").GetComponent<cikisKapisi>().oyuncuYandi();

	}
	private Rigidbody2D rigid2D;
	private Animator _animator;
	private Vector3 _velocity;
	public static bool isP1Dead = false;
	private AudioSource audio;
	public AudioClip deadSound;
	public AudioClip ziplamaSesi;
	public AudioClip stepSound;
	public float maxSpeed = 3f;
	public float speed = 10f;
	public bool isGrounded = true;
	public float jumpHeight = 3f;
	public float gravity = -25f;
	private int sesCikar = 1;
}
