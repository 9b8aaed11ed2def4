using UnityEngine;

public class global_pause : MonoBehaviour
{


	//actualiser l'apparition de la pause//

	void Update ()
	{

		// Runs every frame, so the animation matching active_pause is requested continuously.
		if (PauseGame.active_pause == 1)
		{

			GetComponent<Animation>().Play("global_pause_activate");

		}

		if (PauseGame.active_pause == 0)//animation qui desactive la pause//
		{

			GetComponent<Animation>().Play("global_pause_disable");

		}
	}
}
