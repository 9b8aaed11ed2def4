/*
 * Writes the shared crystal count nombreDeCristal into this object's Text each frame, so any
 * change appears immediately.
 */
using UnityEngine;
using UnityEngine.UI;

public class cristal_compt_script : MonoBehaviour
{
	

	public static int nombreDeCristal;
	Text cristal_compt;
	// Use this for initialization
	void Start()
	{
		
		cristal_compt = GetComponent<Text>();
	}
	
	void Update ()
	{
		
		cristal_compt.text = nombreDeCristal.ToString("f0");

	}
	

}
