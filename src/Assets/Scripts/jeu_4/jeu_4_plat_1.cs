/*
 * Plays jeu_4_all_1 when button 2's flag is 2 and jeu_4_all_2 when button 1's flag is 1. In either
 * case it clears both flags one second later through varLienTo0.
 */
using UnityEngine;

public class jeu_4_plat_1 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_4_button_2.lien_jeu_4 = 0;
		jeu_4_button_1.lien_jeu_4 = 0;
	}
	
	void Update ()
	{	
	if (jeu_4_button_2.lien_jeu_4 == 2)
		{
			GetComponent<Animation>().Play("jeu_4_all_1");
			Invoke ("varLienTo0", 1);
		}
	if (jeu_4_button_1.lien_jeu_4 == 1)
		{
			GetComponent<Animation>().Play("jeu_4_all_2");
			Invoke ("varLienTo0", 1);
		}
	}
}
