/*
 * On touching an object named collision_player, counts one crystal, raises cristalDestroy for
 * crista_spown_player and destroys itself. While minute_script.secondeZero is 1, it plays
 * hide_box_collider.
 */
using UnityEngine;
public class collision_cristal : MonoBehaviour
{
	public static float randomNumber;
	public static float cristalCheck;
	public static float cristalDestroy;
	 void Start ()
	{
		cristalCheck = 0;
		cristalDestroy = 0;
	}

	void Update ()
	{
		if (minute_script.secondeZero == 1)
		{
			GetComponent<Animation>().Play("hide_box_collider");
		}
	}
	void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "collision_player")
		{
			randomNumber = Random.Range(1, 10);
			cristalDestroy = 1;
			cristal_compt_script.nombreDeCristal += 1;
			Destroy (gameObject);
		}
	}
}
