/*
 * Plays enable_play_text while clicToContinue is 1 and disable_play_text while playInt is 1,
 * checked in that order each frame.
 */
using UnityEngine;

public class enable_play_text : MonoBehaviour//actualisation sur le texte du play//
{
	

	void Update ()
	{
		
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			GetComponent<Animation>().Play("enable_play_text");
		}
		
		
		if (play.playInt == 1) 
		{
			
				
			GetComponent<Animation> ().Play ("disable_play_text");
				
		}
		
	}
}
