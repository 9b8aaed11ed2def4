/*
 * Plays jeu_6_plat_1 whenever either jeu_6 button flag is set and clears both flags after one
 * second. After 3.2 seconds, animationBase plays the jeu_6_plat_1.1 clip.
 */
using UnityEngine;

public class jeu_6_plat_1 : MonoBehaviour {
	void Start () {
		;
	}
	void varLienTo0()
	{
		jeu_6_button_2.lien_jeu_6 = 0;
		jeu_6_button_1.lien_jeu_6 = 0;
	}
	void animationBase()
	{
		GetComponent<Animation>().Play("jeu_6_plat_1.1");
	}
	void Update () {
		if (jeu_6_button_2.lien_jeu_6 == 2)
		{
			GetComponent<Animation>().Play("jeu_6_plat_1");
			Invoke ("varLienTo0", 1);
			Invoke ("animationBase", 3.2f);
		}
		if (jeu_6_button_1.lien_jeu_6 == 1)
		{
			GetComponent<Animation>().Play("jeu_6_plat_1");
			Invoke ("varLienTo0", 1);
			Invoke ("animationBase", 3.2f);
		}
	}
}
