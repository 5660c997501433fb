/*
 * Keeps the parent playerControllerP1's isGrounded flag in step with this object's trigger
 * contacts against a fixed list of tagged objects. Enter and stay set it true, exit sets it false,
 * and all three test the same fifteen tags, including "Player2", so standing on the other player
 * counts as ground.
 */
using UnityEngine;

public class GroundCheckP1 : MonoBehaviour {

    private playerControllerP1 player;

    // Use this for initialization
    void Start () {
        // Looked up once here; GetComponentInParent checks this object itself first, then walks up
        // through its parents.
        player = gameObject.GetComponentInParent<playerControllerP1>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "zemin" || other.gameObject.tag == "maviPlatform" || other.gameObject.tag == "sariPlatform" || other.gameObject.tag == "beyazPlatform"
            || other.gameObject.tag == "kirmiziPlatform" || other.gameObject.tag == "siyahPlatform" || other.gameObject.tag == "yesilPlatform" || other.gameObject.tag == "yesilPlatform1"
            || other.gameObject.tag == "tahtaKutu" || other.gameObject.tag == "yesilPlatform2" || other.gameObject.tag == "yesilPlatform3" || other.gameObject.tag == "yesilPlatform4" || other.gameObject.tag == "beyazPlatform1" || other.gameObject.tag == "sariPlatform1" || other.gameObject.tag == "Player2")
        {
            player.isGrounded = true; 
        }
    }

    /// <summary>
    /// Runs every physics step while the overlap lasts, so the flag is set true again even after
    /// another surface's exit has cleared it.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "zemin" || other.gameObject.tag == "maviPlatform" || other.gameObject.tag == "sariPlatform" || other.gameObject.tag == "beyazPlatform"
            || other.gameObject.tag == "kirmiziPlatform" || other.gameObject.tag == "siyahPlatform" || other.gameObject.tag == "yesilPlatform" || other.gameObject.tag == "yesilPlatform1"
            || other.gameObject.tag == "tahtaKutu" || other.gameObject.tag == "yesilPlatform2" || other.gameObject.tag == "yesilPlatform3" || other.gameObject.tag == "yesilPlatform4" || other.gameObject.tag == "beyazPlatform1" || other.gameObject.tag == "sariPlatform1" || other.gameObject.tag == "Player2")
        {
            player.isGrounded = true; 
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "zemin" || other.gameObject.tag == "maviPlatform" || other.gameObject.tag == "sariPlatform" || other.gameObject.tag == "beyazPlatform" 
            || other.gameObject.tag == "kirmiziPlatform" || other.gameObject.tag == "siyahPlatform" || other.gameObject.tag == "yesilPlatform" || other.gameObject.tag == "yesilPlatform1"
            || other.gameObject.tag == "tahtaKutu" || other.gameObject.tag == "yesilPlatform2" || other.gameObject.tag == "yesilPlatform3" || other.gameObject.tag == "yesilPlatform4" || other.gameObject.tag == "beyazPlatform1" || other.gameObject.tag == "sariPlatform1" || other.gameObject.tag == "Player2")
        {
            // Leaving any one listed object clears the flag, even while another is still touched,
            // until the next stay call sets it back.
            player.isGrounded = false; 
        }
    }
}
