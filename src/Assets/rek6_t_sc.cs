/*
 * Each frame shows the texture for Ana.rek6_no on the attached UITexture, following index changes.
 */
using UnityEngine;
 
public class rek6_t_sc : MonoBehaviour 
{
	private UITexture uit;
	int gameno;
	
	void Start() 
	{
		uit=transform.gameObject.GetComponent<UITexture>();
	}
	void Update() 
	{
	gameno=Ana.rek6_no;	
	uit.mainTexture=Ana.mygames_texs[gameno];
	}
}
