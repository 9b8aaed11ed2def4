/*
 * While play.enableMode is 1, plays enable_mode_title every frame.
 */
using UnityEngine;


public class enable_mode_title : MonoBehaviour
{


	void Update ()
	{
		
		if (play.enableMode == 1) 
		{
			GetComponent<Animation> ().Play ("enable_mode_title");

		}

	}
}
