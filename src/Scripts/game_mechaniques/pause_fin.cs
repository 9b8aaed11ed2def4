/*
 * Button handler: sets PauseGame.active_pause to 1 and plays uiSound.
 */
using UnityEngine;


public class pause_fin : MonoBehaviour {


	public AudioSource uiSound;

		
	public void activePause()//ouvrir la pause//
	{
		PauseGame.active_pause = 1;
		uiSound.Play();
	}
}
