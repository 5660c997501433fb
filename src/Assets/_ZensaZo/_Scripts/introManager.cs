/*
 * Plays a staggered slide-in intro for five UI elements, then loads the MainMenu scene. Start
 * launches the sequence as a coroutine, and each tween is issued 0.2 seconds after the previous
 * one.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class introManager : MonoBehaviour {

	public RectTransform btpgp;
	public RectTransform twoP;
	public RectTransform gamesW;
	public RectTransform kol1;
	public RectTransform kol2;

	
	void Start () {
		// Started by name, so the string must match the coroutine method exactly.
		StartCoroutine("introSiralamasi");
	}

	IEnumerator introSiralamasi(){
		yield return new WaitForSeconds(0.1f);
		LeanTween.move(btpgp.GetComponent<RectTransform>(),new Vector3(0,-140f,0f),1.0f).setDelay(0.5f).setEase(LeanTweenType.easeInOutBack); //Move method kullanılarak tween yaptık, 1 saniyede -140 y konumuna hareket olacak.
		yield return new WaitForSeconds(0.2f);
		LeanTween.move(twoP.GetComponent<RectTransform>(),new Vector3(0,-40f,0f),1.0f).setDelay(0.5f).setEase(LeanTweenType.easeInOutBack); 
		yield return new WaitForSeconds(0.2f);
		LeanTween.move(gamesW.GetComponent<RectTransform>(),new Vector3(0,53,0f),1.0f).setDelay(0.5f).setEase(LeanTweenType.easeInOutBack); 
		yield return new WaitForSeconds(0.2f);
		LeanTween.move(kol1.GetComponent<RectTransform>(),new Vector3(-95f,94.0f,0f),1.0f).setDelay(0.5f).setEase(LeanTweenType.easeInOutBack); 
		yield return new WaitForSeconds(0.2f);
		LeanTween.move(kol2.GetComponent<RectTransform>(),new Vector3(96f,94,0f),1.0f).setDelay(0.5f).setEase(LeanTweenType.easeInOutBack); 
		// The last tween is issued at 0.9 s and, after its 0.5 s delay, runs from 1.4 s to 2.4 s.
		// The scene therefore loads at 3.9 s, after every tween has finished.
		yield return new WaitForSeconds(3.0f);
		Application.LoadLevel("MainMenu");
	}

	public void onCLickIntro(){
		Application.OpenURL("http://www.studio.example");
	}
}
