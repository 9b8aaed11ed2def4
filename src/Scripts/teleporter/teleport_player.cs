/*
 * When teleporter_1 raises lien_teleporter, moves this object to target and clears the flag, so it
 * moves once per contact.
 */
using UnityEngine;

public class teleport_player : MonoBehaviour {

	
	public Transform target;





	void Start ()
	{
		
	}

	
	void Update ()
	{
		
		if (teleporter_1.lien_teleporter == 1)//faire le teleporter
		{
			transform.position = target.position;
			teleporter_1.lien_teleporter = 0; 
		}
	}
}
