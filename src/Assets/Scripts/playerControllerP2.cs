/*
 * Moves the second player's 2D character the same way as the first, but reads A, D and W instead
 * of the arrow keys and plays the lowercase "run" and "jump" animation states. Both players share
 * the static dead flags, so either script checks the other's state before taking input.
 */
using UnityEngine;

public class playerControllerP2 : MonoBehaviour {

	void Start () {
		sesCikar = 1;
		// isP2Dead is static and outlives this instance, so Start sets it back to alive for each
		// new run.
		isP2Dead = false;
		_animator = GetComponent<Animator>();
		rigid2D = gameObject.GetComponent<Rigidbody2D>();
		audio = gameObject.GetComponent<AudioSource>();
	}

	void FixedUpdate () {
		Vector3 fixedVelocity = rigid2D.velocity;
		fixedVelocity.y = rigid2D.velocity.y;
		fixedVelocity.z = 0;
		// Damped x speed, e.g. 2.0 becomes 1.5, is applied below only while grounded, so airborne
		// motion keeps its full speed.
		fixedVelocity.x *= 0.75f;
		if (cikisKapisi.oyunBitti == false) {
			// Movement stays active until both players are dead, even if this player has died.
			if (isP2Dead == false || playerControllerP1.isP1Dead == false) {
				if (Input.GetKey (KeyCode.A)) {
					transform.localScale = new Vector3 (-0.25f, 0.25f, 0.25f); // make sprite face the correct way
					rigid2D.AddForce (Vector2.left * speed);
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("run"));
					}
				} else if (Input.GetKey (KeyCode.D)) {
					transform.localScale = new Vector3 (0.25f, 0.25f, 0.25f);
					rigid2D.AddForce (Vector2.right * speed);
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("run"));
					}
				} else {
					if (isGrounded == true) {
						_animator.Play (Animator.StringToHash ("idle"));
					}
				}

				if (isGrounded == true && Input.GetKeyDown (KeyCode.W)) {
					audio.PlayOneShot(ziplamaSesi);
					rigid2D.AddForce (Vector2.up * jumpHeight);
					_animator.Play (Animator.StringToHash ("jump"));
				}
			}
		} else {
			if (isP2Dead == true) {
				_animator.Play (Animator.StringToHash ("dead"));
			} else {
				_animator.Play (Animator.StringToHash ("idle"));
			}
		}
		// Damping happens before the clamp, so a grounded speed of 5 becomes 3.75 and is then
		// clamped to maxSpeed.
		if (isGrounded == true) {
			rigid2D.velocity = fixedVelocity;
		}
		if (rigid2D.velocity.x > maxSpeed) {
			rigid2D.velocity = new Vector2 (maxSpeed, rigid2D.velocity.y);
		}
		if (rigid2D.velocity.x < -maxSpeed) {
			rigid2D.velocity = new Vector2 (-maxSpeed, rigid2D.velocity.y);
		}
		Debug.Log ("P2 = " + isP2Dead);
	}
	
	public void failOldu(){
		// The death sound plays only once because sesCikar changes to 2, while the oyuncuYandi
		// call below runs on every call.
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
	public static bool isP2Dead = false;
	private AudioSource audio;
	public AudioClip deadSound;
	public AudioClip ziplamaSesi;
	public float maxSpeed = 3f;
	public float speed = 10f;
	public bool isGrounded = true;
	public float jumpHeight = 3f;
	private int sesCikar = 1;
}
