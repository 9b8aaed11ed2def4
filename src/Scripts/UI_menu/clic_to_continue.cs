/*
 * Start clears clicToContinue and shows the cursor; the button handler sets the flag to 1, which
 * the menu scripts poll, and plays a sound.
 */
using UnityEngine;

public class clic_to_continue : MonoBehaviour
{
	CursorLockMode wantedMode;
	public AudioSource uiSound;
	public static int clicToContinue;

	
	void Start ()
	{
	
		clicToContinue = 0;
		Cursor.visible = true;

	}
		
	public void clicOnClicToContinue()//clic pour continuer//
	{
		clicToContinue = 1;
		uiSound.Play();
	}
}
