/*
 * Plays the jeu_3_porte_3 clip on this object's Animation whenever either jeu_3 button flag is
 * set, then clears both flags one second later through varLienTo0.
 */
using UnityEngine;

public class jeu_3_porte_3 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_3_button_2.lien_jeu_3 = 0;
		jeu_3_button_1.lien_jeu_3 = 0;
	}
	
	void Update ()
	{	
	if (jeu_3_button_2.lien_jeu_3 == 2)
		{
			GetComponent<Animation>().Play("jeu_3_porte_3");
			Invoke ("varLienTo0", 1);
		}
	if (jeu_3_button_1.lien_jeu_3 == 1)
		{
			GetComponent<Animation>().Play("jeu_3_porte_3");
			Invoke ("varLienTo0", 1);
		}
	}
}
