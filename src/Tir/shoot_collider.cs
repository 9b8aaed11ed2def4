using UnityEngine;

public class shoot_collider : MonoBehaviour
{

	public Rigidbody shoot_collider_1;
	public Transform spowner;
	public int force = 2500;
	public static int autorisation;
	public static int shoot_compt;
	public static int autorisation_pause;

	void start()
	{

		autorisation = 0;
		shoot_compt = 0;


	}


	void autorisationTo0()
	{
		
		autorisation = 0;

		
	}
	
	void Update ()
	{

		// autorisation blocks refire for 0.8 s; autorisation_pause is set by PauseGame while
		// paused.
		if(Input.GetButtonDown("Fire1") && autorisation_pause == 0 && autorisation == 0)//tirer sur le bouton 1 de la souris//
		{

			Rigidbody instantiate = (Rigidbody)Instantiate(shoot_collider_1, spowner.position, spowner.rotation);//crée le shoot//
			
			instantiate.AddForce (spowner.up * force);//propulse le projectile//

			autorisation = 1;

			Invoke ("autorisationTo0",0.8f);

			// Shots fired once secondeZero is 1 are not counted.
			if(minute_script.secondeZero == 0)//incrementer le compteur de shoot//
			{
				
				shoot_compt ++;


			}
			
			
		}
		
		
	}
}
