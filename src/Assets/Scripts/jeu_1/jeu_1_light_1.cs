/*
 * Shows material[1] while jeu_1_button_1.lien_jeu_1 is 1. Each such frame schedules redLight 3.1
 * seconds later to restore material[0], so material needs two entries.
 */
using UnityEngine;

public class jeu_1_light_1 : MonoBehaviour {

	public Material[] material;
	Renderer rend;

	// Use this for initialization

	void Start ()
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		rend.sharedMaterial = material[0];
	}
	void redLight()
	{
		rend.sharedMaterial = material[0];
	}

	void Update ()
	{		
		if (jeu_1_button_1.lien_jeu_1 == 1)
		{
			rend.sharedMaterial = material[1];
			Invoke ("redLight", 3.1f);
		}
	}
}
