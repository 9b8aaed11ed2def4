/*
 * Acts when randomNumber equals 6: instantiates a crystal and stores cristalCheck 6, or redraws 1
 * to 9 if cristalCheck is already 6, so consecutive spawns differ.
 */
using UnityEngine;

public class spowner_6 : MonoBehaviour
{


	public Rigidbody cristal;
	public Transform spowner;
	
	void Start () {
	
	}

	void Update ()
	{

		if(collision_cristal.randomNumber == 6)
		{
			
			if(collision_cristal.cristalCheck == 6)
			{
				
				collision_cristal.randomNumber = Random.Range (1,10);
				
			}

			else
			{
			Instantiate(cristal, spowner.position, spowner.rotation);//crée le cristal//
			
			collision_cristal.randomNumber = 0;

			collision_cristal.cristalCheck = 6;
			}
		}
		
		
	}
}
