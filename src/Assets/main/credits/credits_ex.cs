/*
 * On click, sets Ana.m to 0, raises re_b, and plays a click.
 */
using UnityEngine;

public class credits_ex : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnClick()
	{
	Ana.m = 0;
	Ana.re_b = true;
	Ana.as_click1.Play();

	}
}
