using UnityEngine;

public class ctrl_uc_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	void	OnPress(bool basili){
		Ana.ctrl_uc_b	=	basili;
	}
}
