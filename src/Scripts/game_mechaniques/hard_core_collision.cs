/*
 * Contact with the object named collision_player sets count_down_2.minute to -1.
 */
using UnityEngine;

public class hard_core_collision : MonoBehaviour {


	void Start () {
	
	}

	void Update () {
	
	}

	void OnCollisionEnter( Collision col)
	{
		if(col.gameObject.name == "collision_player")
		{
			
			count_down_2.minute = -1;

		}
	}



}
