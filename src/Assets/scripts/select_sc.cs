using UnityEngine;

public class select_sc : MonoBehaviour {
 
 // ok butonu
 
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only sets shared Ana state and plays the click sound.
	/// </summary>
	void OnClick() {
		
		Ana.m = 9;
		Ana.re_b = true;
		Ana.as_click1.Play();
	}
	
	
}
