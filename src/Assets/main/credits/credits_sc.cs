/*
 * On click, sets Ana.m to 2, raises re_b, and plays a click.
 */
using UnityEngine;

public class credits_sc : MonoBehaviour
{
	
	void Start()
	{
	
	}
	
	void Update()
	{
	
	}

	void OnClick()
	{
	Ana.m = 2;
	Ana.re_b = true;
	Ana.as_click1.Play();

	}
}
