using UnityEngine;

public class ctrl_run_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	void	OnPress(bool basili){
		Ana.ctrl_run_b	=	basili;
	}
}
