/*
 * On click, opens the store page for the game at index Ana.rek2_no, counts the click in Ana.tiklar
 * at that index, then reports it to analytics, logging any exception.
 */
using UnityEngine;
 
public class rek2_tik_sc : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{
			
	}
 	void OnClick() 
	{	
		string murl="market://details?id="+Ana.mygames_adres[Ana.rek2_no];	
			
		Ana.tiklar[Ana.rek2_no]++;
		Application.OpenURL(murl);
			
		try{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrek_2",Ana.mygames_adres[Ana.rek2_no]+Ana.lev_i.ToString(),SystemInfo.deviceModel);
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
