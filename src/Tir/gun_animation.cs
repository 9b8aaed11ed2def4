using UnityEngine;

public class gun_animation : MonoBehaviour
{



	void Start () 
	{

	}
		
	
	void Update ()
	{

		// Tied to shoot_collider's cooldown flag, so it follows the same 0.8 s rhythm.
		if(Input.GetButtonDown("Fire1") && shoot_collider.autorisation == 0)//tirer sur le bouton 1 de la souris//
		{

			GetComponent<Animation>().Play("gun");

		}		
		
	}
}
