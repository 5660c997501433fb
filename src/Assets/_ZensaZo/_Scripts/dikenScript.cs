using UnityEngine;

public class dikenScript : MonoBehaviour {
	private playerControllerP1 player1;
	private playerControllerP2 player2;

	void Start () { //Objeyi ilk açtığımızda çalışan fonksiyon
		player1 = GameObject.Find("Player1").GetComponent<playerControllerP1>(); //Player1 gameobjectini bulup scriptini player1 değişkenine referans olarak verdik define işlemi
		player2 = GameObject.Find("Player2").GetComponent<playerControllerP2>(); //Player2 gameobjectini bulup scriptini player2 değişkenine referans olarak verdik define işlemi
	}
	void OnTriggerEnter2D(Collider2D other){ //Karakter dikene trigger collider ile temas ettiğinde çalışan fonksiyon.
		if(other.gameObject.tag == "Player1"){ //karaktere dikenin temas etmesi halindeyse
			cikisKapisi.oyunBitti = true; //oyunun bittiğini çıkış kapısına bildiren bool.
			playerControllerP1.isP1Dead = true; //animasyonun çalışmasının bitmesini sağlayan bool.
			player1.failOldu(); //Player1 gameobjectinin scriptindeki failOldu fonksiyonunu çalıştır.
		}
		if(other.gameObject.tag == "Player2"){ //karaktere dikenin temas etmesi halindeyse
			cikisKapisi.oyunBitti = true; //oyunun bittiğini çıkış kapısına bildiren bool.
			playerControllerP2.isP2Dead = true; //animasyonun çalışmasının bitmesini sağlayan bool.
			player2.failOldu(); //Player2 gameobjectinin scriptindeki failOldu fonksiyonunu çalıştır.
		}
	}
}
