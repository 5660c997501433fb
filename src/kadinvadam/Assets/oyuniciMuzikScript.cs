using UnityEngine;

public class oyuniciMuzikScript : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if(Application.loadedLevelName=="MainMenu" || Application.loadedLevelName=="LevelSelect"){
			Destroy(gameObject);
		}
	}

}
