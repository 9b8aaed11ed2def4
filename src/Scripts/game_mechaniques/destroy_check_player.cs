/*
 * Holds destroyCheck at 0 for the first second after Start, then sets it to 1 for cristal_destroy
 * to read.
 */
using UnityEngine;

public class destroy_check_player : MonoBehaviour {


	public static float destroyCheck;

	void Start()
	{
		Invoke("var_destroyCheck_to_1",1f);
		destroyCheck = 0;
	}

	void var_destroyCheck_to_1()
	{
		destroyCheck = 1;
	}

	
	void Update ()
	{
		
	}
}
