/*
 * Carries its game object across scene loads until one of the listed level scenes is loaded, then
 * destroys it, rechecking the current scene name every frame.
 */
using UnityEngine;

public class menuBGMusic : MonoBehaviour {
	public AudioClip anaMenuMuzik;
	public AudioClip oyuniciMuzik;
	void Update () {
		// String comparison is exact and case-sensitive, so each scene name must match as written,
		// e.g. "Level1" but "level2" and "level_10".
		if(Application.loadedLevelName == "Level1" || Application.loadedLevelName=="level2" 
		   || Application.loadedLevelName=="level3" || Application.loadedLevelName=="level4" 
		   || Application.loadedLevelName=="level5" ||Application.loadedLevelName=="level6"
		   || Application.loadedLevelName == "level7" || Application.loadedLevelName == "level8"
		   || Application.loadedLevelName =="level9" || Application.loadedLevelName=="level_10"
		   ||Application.loadedLevelName == "level_11" || Application.loadedLevelName == "level_12"
		   || Application.loadedLevelName== "level_13" || Application.loadedLevelName=="level_14"
		   || Application.loadedLevelName == "level_15" || Application.loadedLevelName == "level_16"
		   ||Application.loadedLevelName == "level_17" || Application.loadedLevelName == "level_18" ){
			Destroy(gameObject);
		}else{
			// Runs each frame outside the listed scenes, so the object survives the next scene
			// change.
			DontDestroyOnLoad(transform.gameObject);
		}

	}
	

}
