using UnityEngine;

public class enbitti_label_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Stores the UILabel on this object or a parent in Ana.enbitti_label.
		Ana.enbitti_label	=	gameObject.GetComponentInParent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
