using UnityEngine;

public class timer_board : MonoBehaviour {

	int timerBoardCheck;


	//	Use this for initialization
	void Start () {
	
	}

	void dissparition ()
	{
		GetComponent<Animation>().Play("hide_timer_board");
	}
	//	Update is called once per frame
	void Update () {

		// timerBoardCheck keeps the show animation from restarting each frame; the board hides 3
		// seconds later.
		if(minute_script.secondeZero == 1 && timerBoardCheck == 0)
		{
			GetComponent<Animation>().Play("timer_board");
			Invoke("dissparition", 3);
			timerBoardCheck = 1;
		}

	}
}
