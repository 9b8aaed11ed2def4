/*
 * Plays jeu_7_plat_1 when jeu_7_button_1's flag is 1 and clears it after one second. After 3.2
 * seconds it plays jeu_7_plat_1.1.
 */
using UnityEngine;

public class jeu_7_plat_1 : MonoBehaviour {
	void Start () {
		;
	}
	void varLienTo0()
	{
		jeu_7_button_1.lien_jeu_7 = 0;
	}
	void animationBase()
	{
		GetComponent<Animation>().Play("jeu_7_plat_1.1");
	}
	void Update () {
		if (jeu_7_button_1.lien_jeu_7 == 1)
		{
			GetComponent<Animation>().Play("jeu_7_plat_1");
			Invoke ("varLienTo0", 1);
			Invoke ("animationBase", 3.2f);
		}
	}
}
