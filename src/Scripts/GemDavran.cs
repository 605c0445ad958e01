/*
 * Each frame, spins the object about its y axis by a per-object random step of 2 to 15 degrees
 * chosen at start.
 */
using UnityEngine;

public class GemDavran : MonoBehaviour {
	 float yr;
	
	void Start () {
		yr=Random.Range(2f,15f);
	}
	void Update () {
		if(transform.rotation.eulerAngles.x == 90){
			transform.Rotate(0,0,0);
		} else {
			transform.Rotate(0,yr,0);
		}
	}
}
