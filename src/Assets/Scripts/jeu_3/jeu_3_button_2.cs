using UnityEngine;

public class jeu_3_button_2 : MonoBehaviour {
	public static int lien_jeu_3;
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
		// Sets 2; each door script resets both jeu_3 flags one second later.
		lien_jeu_3 = 2;
	}
}
