/*
 * Plays the jeu_2_plat_1 clip on this object's Animation whenever either jeu_2 button flag is set,
 * then clears both flags one second later through varLienTo0.
 */
using UnityEngine;

public class jeu_2_plat_1 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_2_button_2.lien_jeu_2 = 0;
		jeu_2_button_1.lien_jeu_2 = 0;
	}
	
	void Update ()
	{	
	if (jeu_2_button_2.lien_jeu_2 == 2)
		{
			GetComponent<Animation>().Play("jeu_2_plat_1");
			Invoke ("varLienTo0", 1);
		}
	if (jeu_2_button_1.lien_jeu_2 == 1)
		{
			GetComponent<Animation>().Play("jeu_2_plat_1");
			Invoke ("varLienTo0", 1);
		}
	}
}
