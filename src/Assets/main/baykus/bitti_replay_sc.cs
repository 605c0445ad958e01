/*
 * On click, plays a click, sets Ana.m to 4, and raises re_b.
 */
using UnityEngine;

public class bitti_replay_sc : MonoBehaviour
{

	private void Start() 
	{
	
	}
	
	private void Update() 
	{
	
	}

	private void OnClick()
	{
	Ana.as_click1.Play();

	Ana.m = 4;
	Ana.re_b = true;
	Ana.m4a = 0;
	}
}
