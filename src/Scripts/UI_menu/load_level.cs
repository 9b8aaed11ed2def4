using UnityEngine;
using UnityEngine.SceneManagement;

public class load_level : MonoBehaviour {



	public void changeToScene(int changeTheScene)//changer de level//
	{

		// The index must refer to a scene listed in the build settings.
		SceneManager.LoadScene (changeTheScene);

	}
	
	public void quitGame ()//stoper le jeu//
	{

		Application.Quit();

	}

}
