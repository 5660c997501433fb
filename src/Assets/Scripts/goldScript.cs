using UnityEngine;

/// <summary>
/// On pickup by either player the coin scores once, plays its sound, then rises one unit while
/// fading out.
/// </summary>
public class goldScript : MonoBehaviour {
	
	private float baslangictakiYPozisyonu; //Başlangıçtaki Y Pozisyonu
	private float baslangictakiXPozisyonu; //Başlangıçtaki X Pozisyonu
	private float baslangictakiZPozisyonu; //Başlangıçtaki Z Pozisyonu
	
	private AudioSource audio; //audio outputu ses oynatıcı
	public AudioClip coinSound; //oynatılacak olan ses
	private float goldSlideSpeed = 2; //hız

	private int sayac = 100;
	
	void Start () { //Objeyi ilk açtığımızda çalışan fonksiyon
		// Computed once here, so the rise target stays one unit above where the coin started.
		baslangictakiYPozisyonu = transform.localPosition.y + 1; //oynadaki Y değerini 1 arttırarak başlangıçtaki Y pozisyonu değişkenine atadım.
		baslangictakiXPozisyonu = transform.localPosition.x; //oynadaki X değerini başlangıçtaki X pozisyonu değişkenine atadım.
		baslangictakiZPozisyonu = transform.localPosition.z; //oynadaki Z değerini başlangıçtaki Z pozisyonu değişkenine atadım.
		audio = GetComponent<AudioSource>();
	}
	void OnTriggerEnter2D(Collider2D other){ //Gold a player ile temas edildiğinde çalışan fonksiyon
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2"){ //Player1 ya da Player2 goldun içinden geçtiyse
			Debug.Log("GELDİ BİZİMKİ");
			// Disabled first so a second touch, even by the other player, cannot score the same
			// coin again.
			gameObject.GetComponent<BoxCollider2D>().enabled = false; //gold un collider ını kapat ki tekrardan temas etmesin.
			gameObject.GetComponent<Animator>().speed = 5; //gold objesinin animator ının hızını 5 yap.
			cikisKapisi.bolumSkoru++; //çıkış kapısının bölüm skorunu 1 arttır.
			
			audio.PlayOneShot(coinSound);
			
			yukariKaydir(); //altınları yukarı kaydıran fonksiyon
		}
	}

	void yukariKaydir(){
		// setUseEstimatedTime keeps the tween running even when Time.timeScale changes, and
		// easeInOutBack overshoots slightly before settling.
		LeanTween.move(gameObject, new Vector3(baslangictakiXPozisyonu,baslangictakiYPozisyonu,baslangictakiZPozisyonu),.8f).setDelay(.01f).setEase(LeanTweenType.easeInOutBack).setUseEstimatedTime(true); //0.8 saniyede yukarı yukarı hareket edip alpha değeri 0 olacak.
		// The 0.75 s fade ends before the move, which finishes about 0.81 s after pickup (0.01 s
		// delay plus 0.8 s).
		LeanTween.alpha(gameObject,0f,.75f); //alpha 0 yapılmasının sebebi 0,8 saniyelik geçiş sırasında transparent olmasını sağlar.
	}
}
