/*
 * Each time collision_cristal raises cristalDestroy, spawns the seven c_a rigidbody prefabs at
 * spowner_cristal_player's position and rotation and plays cristalSound once.
 */
using UnityEngine;

public class crista_spown_player : MonoBehaviour {
	public Rigidbody c_a_1, c_a_2, c_a_3, c_a_4, c_a_5, c_a_6, c_a_7;
	public Transform spowner_cristal_player;
	public AudioSource cristalSound;

	// Use this for initialization
	void Start () {
		;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (collision_cristal.cristalDestroy == 1)
		{
			// The flag is cleared first so that each raise gives a single burst. Because the flag
			// is not a count, several crystals collected before this Update still produce only one
			// burst.
			collision_cristal.cristalDestroy = 0;
			Instantiate (c_a_1, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_2, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_3, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_4, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_5, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_6, spowner_cristal_player.position, spowner_cristal_player.rotation);
			Instantiate (c_a_7, spowner_cristal_player.position, spowner_cristal_player.rotation);
			cristalSound.Play ();
		}
	}
}
