/*
 * Plays jeu_10_all_1 while jeu_10_button_1's flag is 1, and clears that flag one second later.
 */
using UnityEngine;

public class jeu_10_plat_1 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void varLienTo0()
	{
		jeu_10_button_1.lien_jeu_10 = 0;
	}
	
	void Update ()
	{	
		if (jeu_10_button_1.lien_jeu_10 == 1)
		{
			GetComponent<Animation>().Play("jeu_10_all_1");
			Invoke ("varLienTo0", 1);
		}
	}
}
