/*
 * On click, opens a fixed store page, plays the shared click sound and sends an analytics event,
 * logging any exception from the send.
 */
using UnityEngine;
 
public class sswa_tik : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{			
	}
 	void OnClick() 
	{
	Application.OpenURL("market://details?id=com.cybevex.anaconda");
	Ana.as_click1.Play();
		try{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Category_adv","Action_sswa",SystemInfo.deviceModel);
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
