/*
 * Each frame copies the label for Ana.rek3_no into the attached UILabel, following index changes.
 */
using UnityEngine;
 
public class rek3_l_sc : MonoBehaviour 
{
	private UILabel uit;
	int gameno;
	
	void Start() 
	{
		uit=transform.gameObject.GetComponent<UILabel>();
	}
	void Update() 
	{
	gameno=Ana.rek3_no;	
	uit.text=Ana.mygames_labels[gameno];
	}
}
