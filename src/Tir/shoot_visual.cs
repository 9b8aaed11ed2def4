/*
 * On Fire1, unless paused or cooling down, spawns shoot_visual_1 at spowner, pushes it along
 * spowner.up with force and plays gunSound.
 */
using UnityEngine;

public class shoot_visual : MonoBehaviour
{
	
	public Rigidbody shoot_visual_1;
	public Transform spowner;
	public int force = 2500;
	public static int autorisation_2;
	public static int autorisation_2_pause;
	public AudioSource gunSound;


	void start()
	{
		
		autorisation_2 = 0;

		
	}
	
	
	void autorisationTo0()
	{
		
		autorisation_2 = 0;
		
		
	}
	
	void Update ()
	{
		
		if(Input.GetButtonDown("Fire1") && autorisation_2_pause == 0 && autorisation_2 == 0)//tirer sur le bouton 1 de la souris//
		{
			
			Rigidbody instantiate = (Rigidbody)Instantiate(shoot_visual_1, spowner.position, spowner.rotation);//crée le shoot//
			
			instantiate.AddForce (spowner.up * force);//propulse le projectile//
			
			
			gunSound.Play ();

			// Blocks firing until autorisationTo0 runs 0.8 s later; Invoke uses scaled time, so
			// the wait does not advance while timeScale is 0.
			autorisation_2 = 1;
			
			Invoke ("autorisationTo0",0.8f);
			

			
			
		}
		
		
	}
}
