/*
 * Start clears HTP; the button handler sets HTP and play.playInt to 1.
 */
using UnityEngine;

public class enable_HTP : MonoBehaviour
{
	
	public static int HTP;


	void Start ()
	{

		HTP = 0;


	}
	
	
	public void enableHTP()// actualisation du HTP//
	{
		
		HTP = 1;
		play.playInt = 1;		
		
	}

}
