/*
 * Plays enable_credit while clicToContinue is 1, then disable_credit while playInt is 1; when both
 * are set, the later call runs last.
 */
using UnityEngine;

public class enable_credit : MonoBehaviour
{

	// affiche le crédit//
	
	void Update ()
	{
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			GetComponent<Animation> ().Play ("enable_credit");
		}
		
		if (play.playInt == 1) 
		{

			GetComponent<Animation> ().Play ("disable_credit");
			
		}	
	}
}
