/*
 * Destroys this visual projectile on its first collision.
 */
using UnityEngine;

public class shoot_visual_destroy : MonoBehaviour {
	
	
	void OnCollisionEnter(Collision collisionInfo)
	{
			
		Object.Destroy(gameObject);
		
	}
}
