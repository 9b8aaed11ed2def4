/*
 * Plays the jeu_7_button_1 clip while jeu_7_button_1's flag equals 1.
 */
using UnityEngine;

public class jeu_7_button_anim_1 : MonoBehaviour
{	
	void Start ()
	{
		;
	}
	void Update ()
	{
		if (jeu_7_button_1.lien_jeu_7 == 1)
		{
			GetComponent<Animation>().Play("jeu_7_button_1");
		}
	}
}
