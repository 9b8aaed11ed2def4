/*
 * Each frame, recomputes the score from the crystal and shoot counters and displays it.
 */
using UnityEngine;
using UnityEngine.UI;

public class total_score : MonoBehaviour {

	Text total_var;
	public static int totalScore;
	public static int kristalFoisDix;


	void Start () {

		totalScore = 0;
		kristalFoisDix = 0;
		total_var = GetComponent <Text>();

	}

	void Update () {

		kristalFoisDix =  cristal_compt_script.nombreDeCristal * 10;

		// For example, 4 crystals and 7 shots give 40 - 7 = 33. The score can go negative.
		totalScore = kristalFoisDix - shoot_collider.shoot_compt;

		total_var.text  = totalScore.ToString ("f0");

	}
}
