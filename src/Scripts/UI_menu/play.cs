/*
 * Start clears playInt and enableMode; clicOnPlay raises both to 1, and the menu animation scripts
 * read them every frame.
 */
using UnityEngine;

public class play : MonoBehaviour
{

	public static int playInt;
	public static int enableMode;
		
	void Start ()
	{
		
		playInt = 0;
		enableMode = 0;
		
	}

	public void clicOnPlay()//clic sur play//
	{
		
		playInt = 1;
		enableMode = 1;
		
	}

}
