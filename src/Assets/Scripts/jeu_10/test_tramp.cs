using UnityEngine;

public class test_tramp : MonoBehaviour {
	public Rigidbody FPS;
	public Transform spowner;
	public int force = 2500;

	// Update is called once per frame
	void Update () {
		if (Input.GetButtonDown ("Fire1")) {
			// Applied once per Fire1 press, in FPS's local space.
			FPS.AddRelativeForce (spowner.up * force);
		}
	}
}
