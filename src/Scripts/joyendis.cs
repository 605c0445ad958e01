using UnityEngine;

public class joyendis : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Registers this object as Ana.go_joy when it starts.
		Ana.go_joy		=	gameObject;
	}
	// Update is called once per frame
	void Update () {}
}
