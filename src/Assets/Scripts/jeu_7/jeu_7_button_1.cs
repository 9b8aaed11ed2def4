using UnityEngine;

public class jeu_7_button_1 : MonoBehaviour {
	public static int lien_jeu_7;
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
		// Any collision sets 1; both jeu_7 platforms reset it after one second.
		lien_jeu_7 = 1;
	}
}
