/*
 * Plays fade_in on start; once clicToContinue is 1, plays fade_out_in and clears the flag after
 * one second, which ends the reactions of the other menu scripts.
 */
using UnityEngine;

public class fade_out_in : MonoBehaviour
{

	void Start ()
	{
		GetComponent<Animation>().Play("fade_in");
		//lancer l'anim fade_in//
	}

	void varClicToContinueTo0()
	{
		clic_to_continue.clicToContinue = 0;
		
	} 

	void Update ()
	{
		
		if (clic_to_continue.clicToContinue == 1) 
		{
			
			GetComponent<Animation>().Play("fade_out_in");
			//lancer l'anim fade_out//
			
			Invoke("varClicToContinueTo0",1f);
			
		}
		
		
	}

}
