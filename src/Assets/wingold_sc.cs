/*
 * On click, plays the click sound and logs an event; if an ad is ready, it shows the ad paused and
 * grants 11 gold in the result callback.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
 
public class wingold_sc : MonoBehaviour 
{
	void Start() 
	{
		
	}
	void Update() 
	{
	}
 	void OnClick() 
	{
	Ana.as_click1.Play();
		try{
		string sonuc=null;	
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Category_unadv","Action_wingold",SystemInfo.deviceModel);
		// With no ad ready, only the first event is sent and no gold is granted.
		if (Advertisement.isReady()) 
		{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Category_unadv","Action_show",SystemInfo.deviceModel);	
		Ana.gecis_timer_c=0.0f;
		var options = new ShowOptions { pause = true,
		resultCallback = result => 
		{
		// Gold is added and Ana.re_b set whatever the result is; the result only goes into the
		// analytics event.
		sonuc=result.ToString();	
		Ana.select_gold+=11;
		Ana.re_b=true;
        SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("wingold","b",sonuc);
		}};

		Advertisement.Show(null, options);
		}
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
