/*
 * On click, sets Ana.m to 3 and Ana.re_b and plays a click, saving nothing.
 */
using UnityEngine;

public class settings_sc : MonoBehaviour
{
	
	void Start()
	{
	
	}
	
	void Update()
	{
	
	}

	void OnClick()
	{
	Ana.m = 3;
	Ana.re_b = true;
	Ana.as_click1.Play();

	}
}
