/*
 * A hit from a projectile clone plays tombe and raises monstre_light_2; after 7 s spown_monstre_2
 * clears the flag and plays the spawn animation, and movement restarts 1.5 s later.
 */
using UnityEngine;

public class monstre_2 : MonoBehaviour {

	public static int monstre_light_2;

	
	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	void move_monstre_2()
	{
		
		GetComponent<Animation>().Play("monstre_2");
		
	}
	
	
	void spown_monstre_2()
	{
		
		GetComponent<Animation>().Play("monstre_spown_2");
		monstre_light_2 = 0;
		Invoke ("move_monstre_2",1.5f);
		
	}
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	
	void OnCollisionEnter( Collision col)
	{
		
		if (col.gameObject.name == "shoot_collider_1(Clone)")
		{
			
			GetComponent<Animation>().Play("tombe");
			monstre_light_2 = 1;
			Invoke ("spown_monstre_2",7f);
		}
		
		// Player contact pushes count_down_2.minute to -1.
		if(col.gameObject.name == "collision_player")
		{
			
			count_down_2.minute = -1;
			
		}
		
	}
	
}
