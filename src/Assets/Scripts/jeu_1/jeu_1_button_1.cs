using UnityEngine;

public class jeu_1_button_1 : MonoBehaviour {
	public static int lien_jeu_1;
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
		// Any collision sets 1; the platform scripts reset it to 0.
		lien_jeu_1 = 1;
	}
}
