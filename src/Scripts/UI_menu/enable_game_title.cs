using UnityEngine;

public class enable_game_title : MonoBehaviour
{

	// disabilité pùis réaparition du titre du jeu//
	
	
	void Update ()
	{

		if (clic_to_continue.clicToContinue == 1) 
		{
			GetComponent<Animation> ().Play ("enable_game_title");
		}
		
		// Checked after the click test, so disable_game_title wins when both flags are set.
		if (play.playInt == 1) 
		{
				
			GetComponent<Animation> ().Play ("disable_game_title");
				
		}		
	}
}
