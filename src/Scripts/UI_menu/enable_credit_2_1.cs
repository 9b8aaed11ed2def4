/*
 * Start clears CREDIT; the click handler sets CREDIT and play.playInt to 1.
 */
using UnityEngine;

public class enable_credit_2_1 : MonoBehaviour
{

	
	public static int CREDIT;


	void Start ()
	{
		
		CREDIT = 0;
		
		
	}
	
	
	public void enableCREDIT()//clic sur le credit//
	{
		
		CREDIT = 1;
		play.playInt = 1;		
		
		
	}
	
}
