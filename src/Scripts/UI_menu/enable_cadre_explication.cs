/*
 * Plays enable_cadre_explication every frame while play.playInt is 1.
 */
using UnityEngine;

public class enable_cadre_explication : MonoBehaviour
{

	// affiche le cadre d'explications//


	
	void Update ()
	{
		
		if (play.playInt == 1) 
		{
			GetComponent<Animation> ().Play ("enable_cadre_explication");
		}


	}
}
