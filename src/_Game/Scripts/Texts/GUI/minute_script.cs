/*
 * Each frame, shows count_down_2.minute as a two-digit label for values 6 down to 0. When the
 * minute reaches -1, it sets the shared secondeZero flag that the other timer scripts poll.
 */
using UnityEngine;
using UnityEngine.UI;

public class minute_script : MonoBehaviour {


	Text textTimer_3;
	public static int secondeZero;


	//	Use this for initialization
	void Start () {
	
		secondeZero = 0;
		textTimer_3 = GetComponent <Text>();
	}
	

	void Update () {
	
		//	Les éléments du timer

		if (count_down_2.minute == 6)
		{
			textTimer_3.text = "06";

		}
		if (count_down_2.minute == 5)
		{
			textTimer_3.text = "05";

		}
		if (count_down_2.minute == 4)
		{
			textTimer_3.text = "04";

		}
		if (count_down_2.minute == 3)
		{
			textTimer_3.text = "03";

		}
		if (count_down_2.minute == 2)
		{
			textTimer_3.text = "02";

		}
		if (count_down_2.minute == 1)
		{
			textTimer_3.text = "01";

		}
		if (count_down_2.minute == 0)
		{
			textTimer_3.text = "00";

		}
		// At -1 the label stays at 00 and secondeZero becomes 1. Only Start resets it. Values
		// outside -1 to 6 leave the text unchanged.
		if (count_down_2.minute == -1)
		{
			textTimer_3.text = "00";
			secondeZero = 1;
		}

}
}
