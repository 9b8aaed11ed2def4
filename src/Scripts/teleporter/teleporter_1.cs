using UnityEngine;

public class teleporter_1 : MonoBehaviour {
	
	public AudioSource portalSound;
	public static int lien_teleporter;

	void Start () {
		
	}

	void Update () {
		
	}

	
	void OnCollisionEnter( Collision col)//collision entre le joueur et le teleporter//
	{
		if (col.gameObject.name == "collision_player") 
		{
			// teleport_player consumes this flag on its next Update and resets it.
			lien_teleporter = 1;
			portalSound.Play();
		}
	}
}
