/*
 * Plays the assigned success clip once on the attached AudioSource whenever sesiCal is called.
 */
using UnityEngine;

public class oyunTamamlandiSesi : MonoBehaviour {

	public AudioClip basariSesi;

	AudioSource audio;
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
	}
	
	public void sesiCal () {
		audio.PlayOneShot(basariSesi);
	}
}
