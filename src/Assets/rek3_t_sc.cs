/*
 * Each frame shows the texture for Ana.rek3_no on the attached UITexture, following index changes.
 */
using UnityEngine;
 
public class rek3_t_sc : MonoBehaviour 
{
	private UITexture uit;
	int gameno;
	
	void Start() 
	{
		uit=transform.gameObject.GetComponent<UITexture>();
	}
	void Update() 
	{
	gameno=Ana.rek3_no;	
	uit.mainTexture=Ana.mygames_texs[gameno];
	}
}
