/*
 * On click, zeroes Ana.m and its sub-counters, restores Time.timeScale, and disables play_cam.
 */
using UnityEngine;

public class bitti_main_sc : MonoBehaviour
{

	private void Start() 
	{
	
	}
	
	private void Update() 
	{
	
	}

	private void OnClick()
	{
	Ana.m = 0;
	Ana.m7a = Ana.m5a = Ana.m5b = Ana.m4a = 0;
	Ana.re_b = true;
	Time.timeScale = 1;
	Ana.play_cam.enabled = false;
	}

}
