/*
 * Tracks monstre_4.monstre_light_4 each frame, using material[1] for flag 1 and material[0] for
 * flag 0; the array must hold two materials.
 */
using UnityEngine;

public class monstre_light_4 : MonoBehaviour {


	public Material[] material;
	Renderer rend;
	
	
	// Use this for initialization
	void Start () {
		
		
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		rend.sharedMaterial = material[0];
		
	}
	
	
	void Update()
	{
		
		if (monstre_4.monstre_light_4 == 1) 
		{
			
			rend.sharedMaterial = material[1];
			
		}
		
		if (monstre_4.monstre_light_4 == 0) 
		{
			
			rend.sharedMaterial = material[0];
			
		}
		
	}	
	
}
