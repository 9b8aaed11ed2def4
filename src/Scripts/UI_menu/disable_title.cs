using UnityEngine;

public class disable_title : MonoBehaviour
{

	// disabilité le titre du jeu//


	void Update ()
	{
		
		// Requested each frame while clicToContinue is 1, about one second after a click.
		if (clic_to_continue.clicToContinue == 1) 
		{
			
			GetComponent<Animation> ().Play ("disable_title");
			
		}
			
	}
}
