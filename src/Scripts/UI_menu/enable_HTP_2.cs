using UnityEngine;

public class enable_HTP_2 : MonoBehaviour
{


	// afficher le bouton HTP//

	
	void Update ()
	{
		
		// Requested every frame while HTP is 1; enable_HTP.Start sets it back to 0.
		if (enable_HTP.HTP == 1) 
		{

			GetComponent<Animation> ().Play ("enable_HTP");

		}
		
	}
	
}
