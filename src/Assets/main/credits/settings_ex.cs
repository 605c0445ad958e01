/*
 * On click, sets Ana.m to 0 and Ana.re_b, plays a click, then calls Ana.SaveSet.
 */
using UnityEngine;

public class settings_ex : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnClick()
	{
	Ana.m = 0;
	Ana.re_b = true;
	Ana.as_click1.Play();
	Ana.SaveSet();

	}
}
