/*
 * Shows a rate-us dialog with three buttons, but only when the level checks in MyRate pass.
 */
using UnityEngine;
 
  public class mypopup_sc: MonoBehaviour
 {
	void Start() 
	{
	}
	void Update() 
	{
		
	}
	public void MyRate()
	{	
	if(Ana.lev_i<2)return;
	// set_rate picks the gate: 2 shows only at level 20, 3 only at 10, and 1 on multiples of 3 (9
	// shows, 10 does not); other values add no gate.
	if(Ana.set_rate==2&&Ana.last_lev_no!=20)return;
	if(Ana.set_rate==3&&Ana.last_lev_no!=10)return;
	if(Ana.set_rate==1&&(Ana.last_lev_no%3)!=0)return;
		
	Ana.rate_b=true;
	 string title="Rate Us";
	 string message="If you enjoy playing this game, please take a moment to rate it. Thanks for your support!";
	 string androidAppURL ="market://details?id=com.Cybevex.DragonSimulator";
     SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("myrate_create",Ana.lev_i.ToString(),Application.systemLanguage.ToString());
     AndroidRateUsPopUp.Create(title, message, androidAppURL, "Yes", "Later","No");
	}
 }
