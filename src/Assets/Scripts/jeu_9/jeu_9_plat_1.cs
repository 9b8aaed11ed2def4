/*
 * Plays jeu_9_plat_1 when jeu_9_button_1's flag is 1 and clears it after one second. After 3.2
 * seconds it plays jeu_9_plat_1.2.
 */
using UnityEngine;

public class jeu_9_plat_1 : MonoBehaviour {
	void Start () {
		;
	}
	void varLienTo0()
	{
		jeu_9_button_1.lien_jeu_9 = 0;
	}
	void animationBase()
	{
		GetComponent<Animation>().Play("jeu_9_plat_1.2");
	}
	void Update () {
		if (jeu_9_button_1.lien_jeu_9 == 1)
		{
			GetComponent<Animation>().Play("jeu_9_plat_1");
			Invoke ("varLienTo0", 1);
			Invoke ("animationBase", 3.2f);
		}
	}
}
