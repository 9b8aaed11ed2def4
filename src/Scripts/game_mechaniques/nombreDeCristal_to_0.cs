using UnityEngine;

public class nombreDeCristal_to_0 : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		// The static count outlives scene loads, so it is zeroed at each start.
		cristal_compt_script.nombreDeCristal = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
