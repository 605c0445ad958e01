using UnityEngine;

public class ctrl_zoom_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	/// <summary>
	/// Mirrors press and release into Ana.ctrl_zoom_b, which is polled every frame.
	/// </summary>
	void	OnPress(bool basili){
		Ana.ctrl_zoom_b	=	basili;
	}
}
