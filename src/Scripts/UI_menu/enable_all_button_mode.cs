/*
 * While play.enableMode is 1, plays the enable_all_button_mode animation each frame.
 */
using UnityEngine;

public class enable_all_button_mode : MonoBehaviour
{



	void Update ()
	{
		
		if (play.enableMode == 1) 
		{
			
			GetComponent<Animation> ().Play ("enable_all_button_mode");

		}


	}
}
