/*
 * Plays the jeu_1_plat_1 clip on this object's Animation whenever either jeu_1 button flag is set,
 * then clears both flags one second later through varLienTo0.
 */
using UnityEngine;

public class jeu_1_plat_1 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_1_button_2.lien_jeu_1 = 0;
		jeu_1_button_1.lien_jeu_1 = 0;
	}
	
	void Update ()
	{	
	if (jeu_1_button_2.lien_jeu_1 == 2)
		{
			GetComponent<Animation>().Play("jeu_1_plat_1");
			Invoke ("varLienTo0", 1);
		}
	if (jeu_1_button_1.lien_jeu_1 == 1)
		{
			GetComponent<Animation>().Play("jeu_1_plat_1");
			Invoke ("varLienTo0", 1);
		}
	}
}
