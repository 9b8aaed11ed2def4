/*
 * When secondeZero becomes 1, plays score_tableau once and sets scoreFixPosition; after that, each
 * frame schedules fixPosition four seconds later.
 */
using UnityEngine;

public class apparition_score : MonoBehaviour
{
	
	public static int scoreFixPosition;
	CursorLockMode wantedMode;


	void Start ()
	{
		
		scoreFixPosition = 0;
		
	}

	void fixPosition()
	{


		// Replays the score animation and shows the cursor.
		GetComponent<Animation>().Play("score_tableau");
		Cursor.visible = true;

	}
	
	void Update ()
	{
		
		if (minute_script.secondeZero == 1 && scoreFixPosition == 0) {
			
			GetComponent<Animation>().Play("score_tableau");
			scoreFixPosition = 1;
			
		}
		
		if (scoreFixPosition == 1) 
		{
			
			Invoke ("fixPosition",4f);
			
		}
		
	}

}
