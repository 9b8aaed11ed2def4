using UnityEngine;

public class disable_texte_clic : MonoBehaviour
{

	// disabilité le texte du click to continue//


	void Update ()
	{
		
		// Requested every frame during the roughly one second the flag stays 1.
		if (clic_to_continue.clicToContinue == 1) 
		{
			
			GetComponent<Animation> ().Play ("disable_texte_clic");

		}
			
	}
}
