/*
 * Each frame, shows material[1] while monstre_1.monstre_light_1 is 1 and material[0] while it is
 * 0, so material needs two entries.
 */
using UnityEngine;

public class monstre_light_1 : MonoBehaviour {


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
		
		if (monstre_1.monstre_light_1 == 1) 
		{
			
			rend.sharedMaterial = material[1];
			
		}

		if (monstre_1.monstre_light_1 == 0) 
		{
			
			rend.sharedMaterial = material[0];
			
		}
	
	}	

}
