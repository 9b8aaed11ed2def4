/*
 * Crystals spawned after destroy_check_player's first second remove themselves after 15 s and play
 * the enlever_box_collider animation after 0.5 s.
 */
using UnityEngine;

public class cristal_destroy : MonoBehaviour {


	void Start ()
	{
		if(destroy_check_player.destroyCheck == 1)
		{
			Invoke("destroy",15);
			Invoke("enleverBoxCollider",0.5f);
		}
	}

	void destroy()
	{
		Object.Destroy(gameObject);
	}

	private void enleverBoxCollider()
	{
		GetComponent<Animation>().Play("enlever_box_collider");
	}
}
