/*
 * A shot hit plays tombe and sets monstre_light_1 to 1; seven seconds later spown_monstre replays
 * the spawn animation and clears the flag, then movement resumes 1.5 s after that.
 */
using UnityEngine;

public class monstre_1 : MonoBehaviour {

	public static int monstre_light_1;


	// Use this for initialization
	void Start ()
	{
		

	}
	
	void move_monstre()
	{
		
		GetComponent<Animation>().Play("monstre_1");

	}
	
	
	void spown_monstre()
	{
		
		GetComponent<Animation>().Play("monstre_spown_1");
		monstre_light_1 = 0;
		Invoke ("move_monstre",1.5f);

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
			monstre_light_1 = 1;
			Invoke ("spown_monstre",7f);
		}
		
		// Touching the player sets count_down_2.minute to -1.
		if(col.gameObject.name == "collision_player")
		{
			
			count_down_2.minute = -1;
			
		}
		
	}

}
