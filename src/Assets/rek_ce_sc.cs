/*
 * On click, opens a fixed store page, plays the shared click sound and sends an analytics event,
 * logging any exception from the send.
 */
using UnityEngine;
 
public class rek_ce_sc : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{			
	}
 	void OnClick() 
	{
	Application.OpenURL("market://details?id=com.cybevex.dinosaur.arrow.bow");
	Ana.as_click1.Play();
		try{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Category_adv","Action_ce",SystemInfo.deviceModel);
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
