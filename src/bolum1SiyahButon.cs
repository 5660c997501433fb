using UnityEngine;

public class bolum1SiyahButon : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Parent-relative x first, then world x, logged once on start.
		Debug.Log (transform.localPosition.x);
		Debug.Log (transform.position.x);
	}
}
