using UnityEngine;
using System.Collections;

/// <summary>
/// Every 3 seconds the shared flag flips, sliding the three platforms out and back; platform2
/// always moves opposite to the other two.
/// </summary>
public class hareketliPlatformController : MonoBehaviour {

	/// <summary>
	/// Static, so all instances share these and the last Start to run sets them; Update reads them
	/// every frame, so a name not found in the scene throws there.
	/// </summary>
	public static GameObject platform1, platform2, platform3; //static olmayan objelerin başlangıçları hiçbir şeye init edilmez.
	
	private float kaydirmaSuresi = 3; 

	private float platformSlideSpeed = 2; //Platformun ne kadar hızlı kayması için hız değişkeni oluşturdum ve değerini verdim.
	
	private bool platformKaydir; //Platform kaydırılma başlangıç değerimi atadım.

	void Start () { //İlk çalışan fonksiyon
		platform1 = GameObject.Find("sariPlatform1"); //sariPlatform1 objesini platform1 olarak init edip ona göre hareket ettirmeye yarar.
		platform2 = GameObject.Find("sariPlatform2"); //sariPlatform2 objesini platform2 olarak init edip ona göre hareket ettirmeye yarar.
		platform3 = GameObject.Find("sariPlatform3"); //sariPlatform3 objesini platform3 olarak init edip ona göre hareket ettirmeye yarar.
		StartCoroutine("hareketEttir");
	}

	void Update () { //oyun sürekli çalıştığı için bu fonksiyon sürekli kontrol edecek.

		if(platformKaydir){ //platformlar kaydırılacaksa
			// Limits are checked before stepping, so a platform ends up to one frame's step past
			// them, speed × deltaTime (2 × 0.016 ≈ 0.03 at 60 fps). Platform1 and platform3 span
			// -8.35 to -7.83, about 0.26 s of travel, well inside one 3 s phase.
			if(platform1.transform.localPosition.x <= -7.83f){ //sağa kadar hareket ettir, eğer platform -7.83 değerini geçtiyse hareket ettirme.
				platform1.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
			}
			// Platform2 spans -5 to -4.4, 0.6 units, about 0.3 s.
			if(platform2.transform.localPosition.x >= -5f){ //sola kadar hareket ettir, eğer platform -5 değerini geçtiyse hareket ettirme.
				platform2.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
			}
			if(platform3.transform.localPosition.x <= -7.83f){ //sağa kadar hareket ettir, eğer platform -7.83 değerini geçtiyse hareket ettirme.
				platform3.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
			}
		}else { //eğer platformlar kaydırılmıyorsa geri götür
			if(platform1.transform.localPosition.x >= -8.35f){ //sola kadar hareket ettir, eğer platform -8.35 değerini geçtiyse hareket ettirme.
				platform1.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
			}
			if(platform2.transform.localPosition.x <= -4.4f){ //sağa kadar hareket ettir, eğer platform -4.4 değerini geçtiyse hareket ettirme.
				platform2.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
			}
			if(platform3.transform.localPosition.x >= -8.35f){ //sola kadar hareket ettir, eğer platform -8.35 değerini geçtiyse hareket ettirme.
				platform3.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
			}
		}
	}
	
	IEnumerator hareketEttir(){ //Platformun hareketini kodlayan Coroutine fonksiyonu.
		while(true){ //Oynadığımız durumda sonsuz döngüye gir.
			// The first 3 s leave the platforms retracted; one full cycle takes 6 s plus the extra
			// frame from yield null.
			yield return new WaitForSeconds(kaydirmaSuresi); //Belirlediğimiz saniye kadar bekle.
			platformKaydir = true; //Platform hareket etsin.

			yield return new WaitForSeconds(kaydirmaSuresi); //Belirlediğimiz saniye kadar bekle.
			platformKaydir = false; //Platform geri dönsün.
			
			yield return null;
		}
	}
}
