/*
 * While playInt is 1, plays disable_play and schedules varPlayIntTo0 to clear playInt one second
 * later; clicToContinue 1 replays enable_play.
 */
using UnityEngine;


public class enable_play : MonoBehaviour//acutalisation du padding du play//
{
	
	
	
	void varPlayIntTo0()
	{
		
		play.playInt = 0;
		
	}
	
	void Update ()
	{
		
		if (play.playInt == 1) 
		{
			
			GetComponent<Animation> ().Play ("disable_play");

			Invoke ("varPlayIntTo0",1f);
			
		}		
		
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			
			GetComponent<Animation>().Play("enable_play");
			
		}
	}
}
