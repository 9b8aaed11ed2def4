/*
 * Plays disable_title_bg every frame while clicToContinue stays at 1.
 */
using UnityEngine;

public class disable_title_bg : MonoBehaviour
{

	// disabilité le background//
	
	
	void Update ()
	{
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			
			GetComponent<Animation> ().Play ("disable_title_bg");
			
		}
			
	}
}
