using UnityEngine;

public class fps_label_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Stores the UILabel on this object or a parent in Ana.fps_label.
		Ana.fps_label	=	gameObject.GetComponentInParent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {}
}
