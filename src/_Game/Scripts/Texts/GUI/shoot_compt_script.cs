using UnityEngine;
using UnityEngine.UI;



public class shoot_compt_script : MonoBehaviour {


	Text shoot_var;


	//	Use this for initialization
	void Start () {
	
		shoot_var = GetComponent <Text>();

	}
	


	//	Update is called once per frame
	void Update () {
	

		// f0 shows the shot count with no decimal places.
		shoot_var.text  = shoot_collider.shoot_compt.ToString ("f0");

	}
}
