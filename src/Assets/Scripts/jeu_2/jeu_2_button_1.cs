using UnityEngine;

public class jeu_2_button_1 : MonoBehaviour {
	public static int lien_jeu_2;
	// Use this for initialization
	void Start () {
		;
	}
	
	// Update is called once per frame
	void Update () {
		;
	}
	void OnCollisionEnter(Collision collisionInfo)
	{
		// Any collision sets 1; jeu_2_plat_1 resets it after one second.
		lien_jeu_2 = 1;
	}
}
