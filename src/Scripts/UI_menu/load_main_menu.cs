/*
 * Start schedules toMainMenu, which loads scene/MAIN_MENU nine seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class load_main_menu : MonoBehaviour {



	void toMainMenu()
	{
		
		SceneManager.LoadScene("scene/MAIN_MENU");
		
	}	
	
	void Start ()
	{

		Invoke("toMainMenu",9f);//programmer aprés 9 secondes//
		
	}	
	
	
}
