/*
 * Fires a projectile downward along its local axis on spawn. When it hits a crowd member, it plays
 * a random hit sound, signals a clap reaction and sends that member walking in.
 */
using UnityEngine;
using UnityEngine.UI;

public class Arrow : MonoBehaviour 
{
    public AudioClip[] arrowHit;
    public GameObject oneShotSound;
    Rigidbody rb;
    GameController gameController;
	// Use this for initialization
	void Start () 
	{
        // The arrow removes itself after 5 seconds even if it hits nothing.
        Destroy(gameObject, 5);
        rb = GetComponent<Rigidbody>();
        rb.AddForce(-transform.up * 20, ForceMode.Impulse);
        gameController = GameObject.FindGameObjectWithTag("GameController").GetComponent<GameController>();
	}
	
    void OnTriggerEnter (Collider other)
    {
        if (other.CompareTag("CrowdMember"))
        {
            GameObject audio = Instantiate(oneShotSound, transform.position, Quaternion.identity);
            // The int Random.Range excludes its upper bound, so every clip index is valid.
            audio.GetComponent<AudioSource>().PlayOneShot(arrowHit[Random.Range(0, arrowHit.Length)]);
            Destroy(audio, 5);
            gameController.React(GameController.Reactions.pauseToClap);
            // The coroutine runs on the Peasant, so it keeps going after this arrow is destroyed
            // below.
            other.GetComponent<Peasant>().StartCoroutine(other.GetComponent<Peasant>().WalkIn());
            Destroy(gameObject);
        }
    }
}
