/*
 * On click, opens the store page for the game at index Ana.rek3_no, counts the click in Ana.tiklar
 * at that index, then reports it to analytics, logging any exception.
 */
using UnityEngine;
 
public class rek3_tik_sc : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{			
	}
 	void OnClick() 
	{	
		string murl="market://details?id="+Ana.mygames_adres[Ana.rek3_no];		
		Ana.tiklar[Ana.rek3_no]++;
		Application.OpenURL(murl);
			
		try{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrek_3",Ana.mygames_adres[Ana.rek3_no]+Ana.lev_i.ToString(),SystemInfo.deviceModel);
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
