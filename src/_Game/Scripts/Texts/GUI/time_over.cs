using UnityEngine;

public class time_over : MonoBehaviour {


	//	Use this for initialization
	void Start () {
	
	}

	void dissparition ()
	{

			GetComponent<Animation>().Play("time_over_2");
	}

	void Update () {

		if(minute_script.secondeZero == 1)
		{
			GetComponent<Animation>().Play("time_over");
			Invoke("dissparition", 3);
		}

	}
}
