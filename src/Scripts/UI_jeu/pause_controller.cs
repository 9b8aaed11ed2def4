using UnityEngine;
using UnityEngine.SceneManagement;

public class pause_controller : MonoBehaviour
{



	public void resumeGame()//fermer la pause//
	{

		PauseGame.active_pause = 0;

	}
		

	public void changeToScene(int changeTheScene)//changer de scène au clic//
	{
		
		SceneManager.LoadScene (changeTheScene);

		// Statics survive scene loads, so clear the pause flag for the next scene.
		PauseGame.active_pause = 0;

		
	}

}
