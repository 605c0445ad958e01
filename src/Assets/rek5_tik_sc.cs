/*
 * Clicking opens the store page for game Ana.rek5_no and adds one to its count in Ana.tiklar.
 */
using UnityEngine;
 
public class rek5_tik_sc : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{			
	}
 	void OnClick() 
	{	
		string murl="market://details?id="+Ana.mygames_adres[Ana.rek5_no];		
		Ana.tiklar[Ana.rek5_no]++;
		Application.OpenURL(murl);
			
		// The analytics event is sent after the page opens, and any exception is only logged.
		try{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrek_5",Ana.mygames_adres[Ana.rek5_no]+Ana.lev_i.ToString(),SystemInfo.deviceModel);
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
