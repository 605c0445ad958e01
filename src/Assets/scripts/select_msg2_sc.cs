using UnityEngine;

public class select_msg2_sc : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	/// <summary>
	/// Hides this message sprite and clears Ana.m9_b, re-enabling dragon clicks.
	/// </summary>
	void OnClick() {
		NGUITools.SetActive (Ana.sprite_select_msg2.gameObject, false);
		Ana.m9_b = false;
	}
	
	
}
