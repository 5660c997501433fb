using UnityEngine;

/// <summary>
/// In level_10 only, holding the button lowers the spiked platform tagged kucukDiken, and releasing
/// raises it back.
/// </summary>
public class dikenButon1Script : MonoBehaviour {
	
	/// <summary>
	/// Static, and assigned only when level_10 loads; Update checks the same level name, so the two
	/// checks must stay matched or the platform is used unset.
	/// </summary>
	public static GameObject dikenliPlatform;
	private Animator _animator;
	private bool dikenliButonaBasildi; //Butona basıldığı zamanı constructor dan direk verdiğim için örnek amaçlı başlangıç değerimi atadım.
	
	private float platformSlideSpeed = 2; //Platformun ne kadar hızlı inip çıkması için hız değişkeni oluşturdum ve değerini verdim.
	
	void Start () { //İlk çalışan fonksiyonumuz
		dikenliButonaBasildi = false; //Oyuna girdiğimiz an dikenliButonaBasildi constructor değerini false olarak atadım.
		_animator = GetComponent<Animator>(); //Animator componentine erişim sağladım.
		
		if(Application.loadedLevelName == "level_10"){ //10. bölüme geçerse bu işlemi gerçekleştir.
			dikenliPlatform = GameObject.FindWithTag("kucukDiken"); //kucukDiken tagına sahip objenin init edilmesini sağladık.
		}
	}
	
	void Update () { //oyun sürekli çalıştığı için bu fonksiyon sürekli kontrol edecek.
		if(Application.loadedLevelName == "level_10"){ //10. bölümdeyse
			// The flag is set in physics callbacks and read here, so movement starts on the first
			// Update after the press.
			if(dikenliButonaBasildi)
			{ //Butona basıldığında dikenliButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kahveButton2")); //Butona basıldığı zaman kahveButton2 animasyonu çalıştırılıyor.
				
				// Pressed lowers it to just under -2.8, released raises it to just over -2.36:
				// 0.44 units at 2 units per second is about 0.22 s. A release midway reverses it
				// from where it is.
				if(dikenliPlatform.transform.localPosition.y >= -2.8f){ //Platform -2.8e gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					dikenliPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Timeex aşağı hareket ettir.
				}
			}
			else //Eğer butona basılmamışsa
			{
				_animator.Play (Animator.StringToHash("kahveButton1"));//Butona basılmadığı zaman kahveButton1 animasyonu çalıştırılıyor.
				
				if(dikenliPlatform.transform.localPosition.y <= -2.36f) { //Platform -2.36ya gelene kadar yukarı çıkacak şekilde y değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					dikenliPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Timeex yukarı hareket ettir.
				}
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D other){ //Butona karakter üzerine gelince direk girdiği fonksiyon.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu butonun üstüne gelirse
			// Needs an object named butonSesi carrying butonSesiScript in the scene, or this
			// throws.
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonSesiCal(); //butonsesi gameobject i bütün scriptlerde bulunduğu için bu objeye ulaşım sağlayıp butonSesiCal fonksiyonunu çalıştırıyoruz.
			dikenliButonaBasildi = true; //bu sayede dikenliButonaBasildi değerimiz true oluyor.
		}
	}
	
	void OnTriggerStay2D(Collider2D other){ //Butona karakter üzerine gelince girdiği ve çıkana kadar çalıştırdığı fonksiyon.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu butonun üstüne geldikten sonra
			// Set again every physics step while something stays, so when one of two occupants
			// leaves and Exit clears the flag, the one still standing sets it back on the next
			// step.
			dikenliButonaBasildi = true; //bu sayede dikenliButonaBasildi değerimiz true oluyor.
		}
	}
	
	void OnTriggerExit2D(Collider2D other){ //Butonun üzerinden herhangi bir şey çıktığı anda girdiği fonksiyon.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu dışarı çıktığı anda
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal(); //butonsesi gameobject i bütün scriptlerde bulunduğu için bu objeye ulaşım sağlayıp butonBirakmaSesiCal fonksiyonunu çalıştırıyoruz.
			dikenliButonaBasildi = false; //bu sayede dikenliButonaBasildi değerimiz false oluyor.
		}
	}
}
