/*
 * Mutes the attached AudioSource at start; sesAC and sesKAPA switch its volume between full and
 * silent.
 */
using UnityEngine;

public class ayakSesiScript : MonoBehaviour {
	AudioSource audio;
	private float beklemeSuresi=0.1f;
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
		audio.volume = 0f;
	}
	public void sesAC(){
		audio.volume = 1f;
	}
	public void sesKAPA(){
		audio.volume = 0f;
	}

}
