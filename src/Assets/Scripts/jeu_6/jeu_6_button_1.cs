using UnityEngine;

public class jeu_6_button_1 : MonoBehaviour {

	public static int lien_jeu_6;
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
		// Any collision sets 1; both jeu_6 platforms reset it after one second.
		lien_jeu_6 = 1;
	}
}
