/*
 * Plays enable_all_button_mode_texte each frame while play.enableMode equals 1.
 */
using UnityEngine;

public class enable_all_button_mode_texte : MonoBehaviour
{



	void Update ()
	{
		
		if (play.enableMode == 1) 
		{
			
			GetComponent<Animation> ().Play ("enable_all_button_mode_texte");
			
		}


	}
}
