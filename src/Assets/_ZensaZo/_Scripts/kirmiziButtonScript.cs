using UnityEngine;

/// <summary>
/// Drives one red button's platform, or two in level_13 and level_16, with travel limits written
/// per level. Holding moves toward one limit and releasing moves back toward the other; a release
/// midway reverses from the current spot.
/// </summary>
public class kirmiziButtonScript : MonoBehaviour {

	/// <summary>
	/// Static, so shared by every instance and set by whichever Start runs last in the scene.
	/// </summary>
	public static GameObject kirmiziPlatform; //static olmayan objelerin başlangıçları hiçbir şeye init edilmez.
	public static GameObject kirmiziPlatform2; //static olmayan objelerin başlangıçları hiçbir şeye init edilmez.

	private Animator _animator; //Animator componentine kolay ulaşabilmek için değişken oluşturdum.
	
	private bool kirmiziButonaBasildi; //Butona basıldığı zamanı constructor dan direk verdiğim için örnek amaçlı başlangıç değerimi atadım.

	/// <summary>
	/// Units per second; raised to 5 for level_17 only.
	/// </summary>
	private float platformSlideSpeed = 2; //Platformun ne kadar hızlı kayması için hız değişkeni oluşturdum ve değerini verdim.

	void Start () { //İlk çalışan fonksiyonumuz
		kirmiziButonaBasildi = false; //Oyuna girdiğimiz an kirmiziButonaBasildi constructor değerini false olarak atadım.
		_animator = GetComponent<Animator>(); //Animator componentine erişim sağladım.
		
		// Names must match the scene names exactly: level3 to level9 have no underscore, level_10
		// onward do. Every level handled in Update gets its platform here, so a new level needs an
		// entry both here and there.
		if(Application.loadedLevelName == "level3" || Application.loadedLevelName == "level4" || Application.loadedLevelName == "level5" || Application.loadedLevelName == "level6" || Application.loadedLevelName == "level7" || Application.loadedLevelName == "level8" || Application.loadedLevelName == "level9" || Application.loadedLevelName == "level_10" || Application.loadedLevelName == "level_11" || Application.loadedLevelName == "level_12" || Application.loadedLevelName == "level_14" || Application.loadedLevelName == "level_15" || Application.loadedLevelName == "level_17"){ //Bu bölümlerden birindeyse bu işlemi gerçekleştir.
			kirmiziPlatform = GameObject.FindWithTag("kirmiziPlatform"); //kirmiziPlatform tagına sahip objenin init edilmesini sağlar.
			if(Application.loadedLevelName == "level_17"){ //Eğer level 17 ise
				platformSlideSpeed = 5; //platformSlide değişkeninin hızını arttırırız.
			}
		}
		// These two levels also move a second platform; without this lookup their Update branches
		// would use kirmiziPlatform2 unset.
		if(Application.loadedLevelName == "level_13" || Application.loadedLevelName == "level_16"){ //13. ya da 16. bölümdeyse
			kirmiziPlatform = GameObject.FindWithTag("kirmiziPlatform"); //kirmiziPlatform tagına sahip objenin init edilmesini sağlar.
			kirmiziPlatform2 = GameObject.FindWithTag("kirmiziPlatform2"); //kirmiziPlatform2 tagına sahip objenin init edilmesini sağlar.
		}
	}
	
	/// <summary>
	/// Separate if blocks rather than else-if: at most one matches the loaded level, and in any
	/// other scene Update does nothing. The pressed flag comes from physics callbacks, so movement
	/// starts on the next Update. Each limit is tested before the step, so the platform ends up to
	/// one frame's step, speed × deltaTime, past it.
	/// </summary>
	void Update () { //oyun sürekli çalıştığı için bu fonksiyon sürekli kontrol edecek.
		if(Application.loadedLevelName == "level3"){ //3. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				// kirmiziButton1 is the pressed state and kirmiziButton the released one; Play is
				// called every frame for whichever applies.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= -3.34f) { //Platformun y değeri -3.34 olana kadar platform hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y >= -4.75f){ //Platformun y değeri -4.75e geri gelene kadar platform hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			}
		}
		
		if(Application.loadedLevelName == "level4"){ //4. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Rises to 2.5 and falls back to -2: 4.5 units at 2 units per second, about 2.25 s
				// each way. Translate moves along the platform's own axes while the limits read
				// localPosition, so the two agree only while the platform is unrotated.
				if(kirmiziPlatform.transform.localPosition.y <= 2.5f) { //Platform 2.5e gelene kadar yukarı çıkacak şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex yukarı hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y >= -2f){ //Platform -2ye geri gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex aşağı hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level5"){ //5. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Slides left to -8.15 and back right to -6.75: 1.4 units, about 0.7 s.
				if(kirmiziPlatform.transform.localPosition.x >= -8.15f) { //Platform -8.15e gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x <= -6.75f){ //Platform -6.75e geri gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level6"){ //6. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Right to 8.5 and back to 6.4: 2.1 units, about 1.05 s.
				if(kirmiziPlatform.transform.localPosition.x <= 8.5f) { //Platform 8.5e gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x >= 6.4f){ //Platform 6.4e geri gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level7"){ //7. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Up to 0.65 and down to -3.85: 4.5 units, about 2.25 s.
				if(kirmiziPlatform.transform.localPosition.y <= 0.65f) { //Platform 0.65e gelene kadar yukarı gidecek şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex yukarı hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y >= -3.85f){ //Platform -3.85e geri gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex aşağı hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level8"){ //8. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Left to -4.7 and back to -3.82: 0.88 units, about 0.44 s.
				if(kirmiziPlatform.transform.localPosition.x >= -4.7f) { //Platform -4.7ye gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar sola hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x <= -3.82f){ //Platform -3.82ye geri gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level9"){ //9. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Here the resting spot is the upper one, 2.35, and pressing lowers it to -1: 3.35
				// units, about 1.7 s.
				if(kirmiziPlatform.transform.localPosition.y >= -1f) { //Platform -1e gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex aşağı hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= 2.35f){ //Platform 2.35e geri gelene kadar yukarı çıkacak şekilde y değeri hareket ettirilir.
					Debug.Log("AMKMSK");
					kirmiziPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex yukarı hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_10"){ //10. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Right to 9.1 and back to 7: 2.1 units, about 1.05 s.
				if(kirmiziPlatform.transform.localPosition.x <= 9.1f) { //Platform 9.1e gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x >= 7f){ //Platform 7ye geri gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_11"){ //11. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Mirror of level_10: left to -9.1 and back to -7.
				if(kirmiziPlatform.transform.localPosition.x >= -9.1f) { //Platform -9.1e gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x <= -7f){ //Platform -7ye geri gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_12"){ //12. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Pressing lowers it to -4.05 and releasing raises it to 3.12: 7.17 units, about
				// 3.6 s, the longest travel in this script.
				if(kirmiziPlatform.transform.localPosition.y >= -4.05f) { //Platform -4.05e gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex kadar aşağı hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= 3.12f){ //Platform 3.12ye geri gelene kadar yukarı çıkacak şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex yukarı hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_13"){ //13. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// The two platforms move apart while pressed and each stops at its own limit: the
				// first spans -4.48 to -3.9 (0.58 units), the second 1.3 to 2 (0.7 units).
				if(kirmiziPlatform.transform.localPosition.x >= -4.48f) { //Platform -4.48 e gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex kadar sola hareket ettir.
				}
				if(kirmiziPlatform2.transform.localPosition.x <= 2) { //Platform 2ye gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform2.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x <= -3.9f){ //Platform -3.9a geri gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sağa hareket ettir.
				}
				if(kirmiziPlatform2.transform.localPosition.x >= 1.3f){ //Platform 1.3e geri gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform2.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sola hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_14"){ //14. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// Pressing lowers it to -2 and releasing raises it to 1: 3 units, about 1.5 s.
				if(kirmiziPlatform.transform.localPosition.y >= -2f) { //Platform -2ye gelene kadar aşağı inecek şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.down * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex aşağı hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= 1f){ //Platform 1e geri gelene kadar yukarı çıkacak şekilde y değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.up * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex yukarı hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_15"){ //15. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= 6.85f) { //Platformun y değeri 6.85e gelene kadar platform hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y >= 4.88f){ //Platformun y değeri 4.88e geri gelene kadar platform hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sola hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_16"){ //16. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y <= 2.35f) { //Platformun y değeri 2.35e gelene kadar platform hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sağa hareket ettir.
				}
				if(kirmiziPlatform2.transform.localPosition.y >= -0.22f) { //Platformun y değeri -0.22ye gelene kadar platform hareket ettirilir.
					kirmiziPlatform2.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sola hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.y >= 0.72f){ //Platformun y değeri 0.72ye geri gelene kadar platform hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
				if(kirmiziPlatform2.transform.localPosition.y <= 1.5f){ //Platformun y değeri 1.5e geri gelene kadar platform hareket ettirilir.
					kirmiziPlatform2.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sağa hareket ettir.
				}
			}
		}
		if(Application.loadedLevelName == "level_17"){ //17. bölümdeyse
			if(kirmiziButonaBasildi) { //Butona basıldığında kirmiziButonaBasildi constructor true olacak.
				_animator.Play (Animator.StringToHash("kirmiziButton1")); //Butona basıldığı zaman kirmiziButton1 animasyonu çalıştırılıyor.
				
				// At speed 5 the span from -1.35 to 0.65, 2 units, takes about 0.4 s.
				if(kirmiziPlatform.transform.localPosition.x <= 0.65f) { //Platform 0.65e gelene kadar sağa gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.right * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time ex sağa hareket ettir.
				}
			} else { //Eğer butona basılmamışsa
				_animator.Play (Animator.StringToHash("kirmiziButton")); //Butona basılmadığı zaman kirmiziButton animasyonu çalıştırılıyor.
				
				if(kirmiziPlatform.transform.localPosition.x >= -1.35f){ //Platform -1.35e geri gelene kadar sola gidecek şekilde x değeri hareket ettirilir.
					kirmiziPlatform.transform.Translate(Vector3.left * platformSlideSpeed * Time.deltaTime); //Platformu, Velocity*Time kadar ex sola hareket ettir.
				}
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D other){ //Butona karakter üzerine gelince direk girdiği fonksiyon.
		// Only these three tags press the button; any other collider is ignored.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu butonun üstüne gelirse
			// GameObject.Find runs on every press; the scene must hold an object named butonSesi
			// with butonSesiScript or this throws.
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonSesiCal(); //butonsesi gameobject i bütün scriptlerde bulunduğu için bu objeye ulaşım sağlayıp butonSesiCal fonksiyonunu çalıştırıyoruz.
			kirmiziButonaBasildi = true; //bu sayede kirmiziButonaBasildi değerimiz true oluyor.
		}
	}
	
	void OnTriggerStay2D(Collider2D other){ //Butona karakter üzerine gelince girdiği ve çıkana kadar çalıştırdığı fonksiyon.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu butonun üstüne geldikten sonra
			// Set again each physics step while something stays, so when one of two occupants
			// leaves and Exit clears the flag, the one remaining sets it back.
			kirmiziButonaBasildi = true; //bu sayede kirmiziButonaBasildi değerimiz true oluyor.
		}
	}
	
	void OnTriggerExit2D(Collider2D other){ //Butonun üzerinden herhangi bir şey çıktığı anda girdiği fonksiyon.
		if(other.gameObject.tag == "Player1" || other.gameObject.tag == "Player2" || other.gameObject.tag == "tahtaKutu"){ //Player1 ya da Player2 ya da tahtaKutu dışarı çıktığı anda
			GameObject.Find ("butonSesi").GetComponent<butonSesiScript>().butonBirakmaSesiCal(); //butonsesi gameobject i bütün scriptlerde bulunduğu için bu objeye ulaşım sağlayıp butonBirakmaSesiCal fonksiyonunu çalıştırıyoruz.
			kirmiziButonaBasildi = false; //bu sayede kirmiziButonaBasildi değerimiz false oluyor.
		}
	}
}
