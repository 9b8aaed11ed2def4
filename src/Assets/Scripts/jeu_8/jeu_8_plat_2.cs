/*
 * Plays the jeu_8_plat_2 clip on this object's Animation whenever either jeu_8 button flag is set,
 * then clears both flags one second later through varLienTo0.
 */
using UnityEngine;

public class jeu_8_plat_2 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_8_button_2.lien_jeu_8 = 0;
		jeu_8_button_1.lien_jeu_8 = 0;
	}
	
	void Update ()
	{	
	if (jeu_8_button_2.lien_jeu_8 == 2)
		{
			GetComponent<Animation>().Play("jeu_8_plat_2");
			Invoke ("varLienTo0", 1);
		}
	if (jeu_8_button_1.lien_jeu_8 == 1)
		{
			GetComponent<Animation>().Play("jeu_8_plat_2");
			Invoke ("varLienTo0", 1);
		}
	}
}
