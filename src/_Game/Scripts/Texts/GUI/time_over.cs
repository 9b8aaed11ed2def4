/*
 * Once secondeZero becomes 1, plays time_over a single time, then time_over_2 three seconds later.
 */
using UnityEngine;

public class time_over : MonoBehaviour {

	int timeOverCheck;

	//	Use this for initialization
	void Start () {
	
	}

	void dissparition ()
	{

			GetComponent<Animation>().Play("time_over_2");
	}

	void Update () {

		if(minute_script.secondeZero == 1 && timeOverCheck == 0)
		{
			GetComponent<Animation>().Play("time_over");
			Invoke("dissparition", 3);
			// Latches, so later frames don't restart the animation.
			timeOverCheck = 1;
		}

	}
}
