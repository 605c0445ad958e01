/*
 * On click, opens a fixed store page, plays the shared click sound and reports the click to
 * analytics with the level and tempo.
 */
using UnityEngine;
 
public class rkl4_sc : MonoBehaviour 
{
	void Start() 
	{
	}
	void Update() 
	{			
	}
 	void OnClick() 
	{
	Application.OpenURL("market://details?id=com.cybevex.dog");
	Ana.as_click1.Play();
		try{
		// The action string has no separator, so level 5 and tempo 2 give LastLev_5Tempo_2.
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("rkl_dog","LastLev_"+Ana.last_lev_no.ToString()+"Tempo_"+Ana.set_tempo.ToString(),Application.systemLanguage.ToString());
		}catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	}
}
