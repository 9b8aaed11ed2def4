/*
 * Plays enable_play every frame while clicToContinue is 1; varPlayIntTo0 sets play.playInt back to
 * 0.
 */
using UnityEngine;

public class enable_main_menu : MonoBehaviour
{


	// clic sur les play//


	void varPlayIntTo0()
	{
		play.playInt = 0;
	}
	
	void Update ()
	{

		if (clic_to_continue.clicToContinue == 1) 
		{

			GetComponent<Animation>().Play("enable_play");
			
		}

	}
}
