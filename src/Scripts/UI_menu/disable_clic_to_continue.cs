/*
 * While clicToContinue is 1, plays the disable_clic_to_continue animation on this object each
 * frame.
 */
using UnityEngine;

public class disable_clic_to_continue : MonoBehaviour
{

	// cliquer sur continuer//
	

	void Update ()
	{
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			GetComponent<Animation> ().Play ("disable_clic_to_continue");

		}

	}
}
