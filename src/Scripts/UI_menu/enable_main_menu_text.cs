/*
 * Plays enable_play_text each frame while clicToContinue is 1.
 */
using UnityEngine;

public class enable_main_menu_text : MonoBehaviour
{

	

	void Update ()
	{
		
		if (clic_to_continue.clicToContinue == 1) 
		{

			GetComponent<Animation>().Play("enable_play_text");

		}


		
	}
}
