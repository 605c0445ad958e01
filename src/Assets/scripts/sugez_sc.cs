using UnityEngine;

public class sugez_sc : MonoBehaviour {
	
	float x;
	float y;
	
	// Use this for initialization
	void Start () {
		x = transform.position.x;
		y = transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		
			Vector3 vec1;
			vec1 = Ana.aaaa.transform.position + Ana.aaaa.transform.TransformDirection(Vector3.forward*300);
			// Height stays at the starting y.
			transform.position = new Vector3(vec1.x,y, vec1.z);
		
		// Turning by the yaw difference leaves this yaw equal to Ana.aaaa's.
		transform.Rotate(0, Ana.aaaa.transform.rotation.eulerAngles.y - transform.rotation.eulerAngles.y , 0);
		
	}
	
}
