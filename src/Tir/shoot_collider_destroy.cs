/*
 * On any collision, destroys this projectile after twice the last frame's duration.
 */
using UnityEngine;

public class shoot_collider_destroy : MonoBehaviour {


	void OnCollisionEnter(Collision collisionInfo)
	{
		
		Object.Destroy(gameObject,Time.deltaTime * 2);

	}
}
