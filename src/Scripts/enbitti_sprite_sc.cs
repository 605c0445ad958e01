using UnityEngine;

public class enbitti_sprite_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Registers this object in Ana; PasifEt hides whatever object is registered there.
		Ana.enbitti_sprite		=	gameObject;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void	PasifEt(){
		NGUITools.SetActive(Ana.enbitti_sprite, false);
	}
}
