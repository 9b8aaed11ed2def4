using UnityEngine;

public class enable_credit_2_2 : MonoBehaviour
{
	
	// affiche le bouton crédit pendant que le jeu se lance//
	
	void Update ()
	{
		
		// CREDIT returns to 0 in enable_credit_2_1.Start when the scene starts.
		if (enable_credit_2_1.CREDIT == 1) 
		{
			
			GetComponent<Animation> ().Play ("enable_credit_2");
			
		}
		
	}
	
}
