/*
 * Counts myCoolTimer down from 3 every frame and shows it rounded, so 2.4 shows "2"; below 1,
 * countToGo is scheduled to replace the number.
 */
using UnityEngine;
using UnityEngine.UI;

public class count_down : MonoBehaviour
{
	
	Text textTimer;
	public float myCoolTimer = 3.0f; //count_down//

	
	void Start ()
	{
		
		textTimer = GetComponent<Text>();
		myCoolTimer = 3.0f;
	}

	void countToGo()
	{
		textTimer.text = myCoolTimer.ToString ("GO!");
	}
	
	void Update ()
	{
		
		if (myCoolTimer >= 1.0f) {
			
			myCoolTimer -= Time.deltaTime;
			textTimer.text = myCoolTimer.ToString ("f0");
			
			
		}
		
		
		else {
			
			Invoke("countToGo",0.5f);

		}
		
		
	}


}
