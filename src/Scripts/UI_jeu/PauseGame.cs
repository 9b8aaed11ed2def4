using UnityEngine;

public class PauseGame : MonoBehaviour
{

	public static int touche_pause;
	public static int active_pause;
	CursorLockMode wantedMode;
	public AudioSource uiSound;



	void Start () 
	{
		

		active_pause = 0;
		touche_pause = 0;
		Time.timeScale = 1;
		Cursor.visible = false;


	}
	
	// Update is called once per frame
	void Update ()
	{
		
		if (Input.GetKeyDown(KeyCode.Escape))//pause sur echap//
		{
			
			// touche_pause still holds last frame's state, so the second test below cannot undo
			// this change in the same key press.
			if(touche_pause == 0)
			{
							
				active_pause = 1;//activer le panel//
				uiSound.Play();
				
			}
			
			if(touche_pause == 1)
			{
				
				active_pause = 0;//désactiver le panel//
				uiSound.Play();
				
			}			
			
		}
		
		
		if (Input.GetKeyDown(KeyCode.P))//pause sur Key P//
		{
			
			if(touche_pause == 0)
			{
				
				active_pause = 1;//activer le panel//
				uiSound.Play();
				
			}
			
			if(touche_pause == 1)
			{
				
				active_pause = 0;//désactiver le panel//
				uiSound.Play();
				
			}			
			
		}		
		
		
		// Also applies active_pause set by other scripts; Update keeps running at timeScale 0, so
		// keys still work while paused.
		if(active_pause == 1)//actualisation des variables//
		{
			
			shoot_visual.autorisation_2_pause = 1;
			shoot_collider.autorisation_pause = 1;
			
			Time.timeScale = 0;//temps: 0//
			touche_pause = 1;
			
			Cursor.visible = true; //curseur: visible//

		}
		
		if(active_pause == 0)//actualisation des variables//
		{
			
			shoot_visual.autorisation_2_pause = 0;
			shoot_collider.autorisation_pause = 0;
			
			Time.timeScale = 1;//temps: 1//
			touche_pause = 0;
			
			Cursor.visible = false;//curseur: invisible//
		}
		
	}
}
