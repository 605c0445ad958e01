using UnityEngine;

public class ctrl_zehir_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	void	OnPress(bool basili){
		Ana.ctrl_zehir_b	=	basili;
	}
}
