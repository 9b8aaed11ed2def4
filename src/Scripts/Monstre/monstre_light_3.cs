/*
 * Follows monstre_3.monstre_light_3 every frame, with material[1] for 1 and material[0] for 0; any
 * other value leaves the current material.
 */
using UnityEngine;

public class monstre_light_3 : MonoBehaviour {

	
	public Material[] material;
	Renderer rend;
	
	
	void Start()
	{
		
		
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		rend.sharedMaterial = material[0];
		
	}
	
	
	void Update()
	{
		
		if (monstre_3.monstre_light_3 == 1) 
		{
			
			rend.sharedMaterial = material[1];
			
		}
		
		if (monstre_3.monstre_light_3 == 0) 
		{
			
			rend.sharedMaterial = material[0];
			
		}
		
	}	
	
}
