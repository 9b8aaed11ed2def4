/*
 * Counts seconds down in myCoolTimer_2 and shows them; each time they run out it resets to 59.5
 * and decrements the shared minute, which starts at 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class count_down_2 : MonoBehaviour
{
	Text textTimer_2;
	public float myCoolTimer_2;

	public static int minute = 4;//min de durée//
	
	void Start ()
	{
		textTimer_2 = GetComponent<Text>();
		minute = 4;
	}
	
	
	void Update ()
	{
		
		if (myCoolTimer_2 > 0.0f) 
		{
			myCoolTimer_2 -= Time.deltaTime;
			textTimer_2.text = myCoolTimer_2.ToString ("f0");
			
			
		}
		
		
		else
		{
			myCoolTimer_2 = 59.5f;
			minute--;
			
		}
		
		if(minute_script.secondeZero == 1)
		{
			
			GetComponent<Animation>().Play("hide_second");
			
		}
	}


}
