/*
 * Plays the press and release clips on this object's AudioSource, fetched in Start, using
 * PlayOneShot so sounds can overlap.
 */
using UnityEngine;

public class butonSesiScript : MonoBehaviour {

	AudioSource audio;
	public AudioClip butonSesi;
	public AudioClip butonBırakmaSesi;
	// Use this for initialization
	void Start () {
		audio = gameObject.GetComponent<AudioSource> ();
	}
	
	public void butonSesiCal () {
		audio.PlayOneShot (butonSesi);
		
	}
	public void butonBirakmaSesiCal (){
		audio.PlayOneShot (butonBırakmaSesi);}
}
