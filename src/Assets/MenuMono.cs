/*
 * Drives the game's menus and in-level UI from LateUpdate as a state machine that works on static
 * members of Ana. Ana.m picks the top-level case, and sub-values such as m4a, m5a, m7a and m8a
 * step through sequences that span several frames. A case runs only when Ana.re_b is true, and
 * LateUpdate clears that flag before the switch, so a case that sets it again runs once more on
 * the next frame. Ana.re2_b separately asks for the 40 level buttons to be redrawn through
 * YildizLock. Outside the switch, LateUpdate works out Ana.game_b every frame, counts down
 * Ana.zaman during play, refreshes HUD labels through ReLabels, and moves ad banners and
 * interstitials according to Ana.gecis_m.
 */
using UnityEngine;
using System;

public class MenuMono : MonoBehaviour
{
	
	/// <summary>
	/// Call counter for ReLabels. It makes the two time labels refresh on every fourth call, after
	/// which it goes back to 0.
	/// </summary>
	uint c;
	/// <summary>
	/// Mission text from the most recent MissionLabel call. Cases 4 and 6 read it back instead of
	/// rebuilding the text.
	/// </summary>
	string mission_s;
	float pre_t;
	/// <summary>
	/// Set when a level starts loading in case 4. It is consumed on the first frame of play, so the
	/// in-game banner choice is made once per load.
	/// </summary>
	bool banner_oyunici_b;
	
	/// <summary>
	/// Finds the 40 level buttons, draws their lock and star state, and sets the initial panels. It
	/// then raises both refresh flags with Ana.m = 1, so the first LateUpdate runs case 1 and
	/// redraws the buttons again.
	/// </summary>
	void Start ()
	{
		
		c = 0;
		
		string lev_ad="v";
		int ix=0;
		
		// Button names are "v" plus the level number padded to three digits: ix 0 gives "v001", ix
		// 9 gives "v010" and ix 39 gives "v040".
		Ana.lev_go=new GameObject[40];
		for(ix=0;ix<40;ix++){
			int lev_no = ix+1;
			if(lev_no<10){
				lev_ad="v00"+lev_no.ToString();
			}
			else if(lev_no<100){
				lev_ad="v0"+lev_no.ToString();
			}
			else{
				lev_ad="v"+lev_no.ToString();
			}
			// Each of the 40 names must resolve to an active object. YildizLock calls
			// GetComponentsInChildren on the result, and GameObject.Find returns null for missing
			// or inactive objects.
			Ana.lev_go[ix] = GameObject.Find(lev_ad);
		}
		
		
		// Index ix selects both the button in Ana.lev_go and its data in Ana.levs, so the two
		// arrays must stay in the same order.
		for(ix=0;ix<40;ix++){
			YildizLock(Ana.lev_go[ix],ix);
		}
		
		// The starting panels are the background, the level list and the controls. Every other
		// panel listed here starts hidden.
		NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,true);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,true);
		NGUITools.SetActive(Ana.panel_play,false);
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);

        // re_b makes the first LateUpdate run the switch, and re2_b makes it redraw the buttons.
        // Ana.m = 1 selects the level-detail case for that first run.
        Ana.re_b = true;
        Ana.re2_b = true;
        Ana.m=1;
// Scrolls the level list to Ana.selected_lev_no, which is not set in this method.
ScrollAyarla ();
       
 
	}


	void Update ()
	{
	}
	
	/// <summary>
	/// Runs after all Update calls in the frame, so it sees whatever this frame's game logic set in
	/// Ana. Both flag blocks clear their flag before acting, which means a case can raise re_b
	/// again to continue on the next frame.
	/// </summary>
	void LateUpdate(){
		
		// Redraws every level button's lock and star sprites. Case 0 and case 1 request this, and
		// it runs before the switch, so a request made inside the switch takes effect on the next
		// frame.
		if(Ana.re2_b){
			Ana.re2_b=false;
			int ix=0;
		for(ix=0;ix<40;ix++){
			YildizLock(Ana.lev_go[ix],ix);
		  }
		}
		
		// The switch runs only on frames when re_b is set. Sub-cases that keep re_b true turn into
		// per-frame loops, and sub-cases that leave it false stop until something else raises it.
		if(Ana.re_b){
			Ana.re_b=false;
			
			
			
			switch(Ana.m){
			
			// 0 = son oyun ekranı
			case 0:
				NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,true);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
				NGUITools.SetActive(Ana.panel_select,false);
            ScrollAyarla ();
                // Asks for a button redraw on the next frame, so stars and unlocks written by case
                // 7 show up on the level list.
                Ana.re2_b=true;
					break;
				// 1 = Auswah
			case 1:
				NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,true);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,true);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
				NGUITools.SetActive(Ana.panel_select,false);
		// Builds text such as dil_l entry 0 followed by "-5" when lev_i is 4, since levels are
		// shown numbered from 1.
		Ana.GL_play_level.text = Ana.dil_l[Ana.set_dil][0]+"-"+(Ana.lev_i+1).ToString();
		Ana.GL_play_high.text = Ana.dil_l[Ana.set_dil][1]+": "+Ana.levs[Ana.lev_i].rekor_puan.ToString();
		// MissionLabel also stores its result in mission_s, and the pause case reads that stored
		// copy later.
		Ana.GL_play_mission.text = MissionLabel(Ana.levs[Ana.lev_i].gorev_m,Ana.levs[Ana.lev_i].gorev_h);
		// panel_play was activated a few lines above. This call locates its stars with
		// GameObject.Find, which only finds active objects.
		RePlayStars(Ana.levs[Ana.lev_i].stars);
            Ana.re2_b=true;
            // Makes ScrollAyarla centre the list on the level that was just opened.
            Ana.selected_lev_no = Ana.lev_i;
            ScrollAyarla ();
					break;
				
				// 2 = Crediti
			case 2:
				NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,true);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
				NGUITools.SetActive(Ana.panel_select,false);
					break;
				
				// 3 Ayarlari
			case 3:
				NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,true);
		NGUITools.SetActive(Ana.panel_loading,false);
				NGUITools.SetActive(Ana.panel_select,false);
				// Calls Degis on sprite_dil through SendMessage, then calls Ana.AyarlaraGoreUI.
				Ana.sprite_dil.SendMessage("Degis");
				Ana.AyarlaraGoreUI();
					break;
				
				
				// 4 yukle oyna
			case 4:{
					// Loading runs over three frames. Step 0 shows the loading panel, step 1 calls
					// Ana.Oyna, and step 2 hands over to case 5. The code here assigns m4a only 1
					// and 2, so the sequence restarts only if m4a is set back to 0 before m
					// becomes 4.
					switch(Ana.m4a){
					case 0:
					NGUITools.SetActive(Ana.panel_bg,false);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,true);
				NGUITools.SetActive(Ana.panel_select,false);
					
						// Raising re_b makes step 1 run on the next frame. The loading panel is
						// therefore already active before Ana.Oyna runs.
						Ana.m4a = 1;
						Ana.re_b=true;
						Ana.play_cam.enabled=false;
						// Interstitial bookkeeping. A value of 0 loads an ad and stays 0; 2 and 4
						// load an ad and become 0; 3 becomes 1 without loading. A value of 1 is
						// left unchanged here.
						if(Ana.gecis_m==0){
							AndroidAdMobController.instance.LoadInterstitialAd();
						}
						else if(Ana.gecis_m==2){
							Ana.gecis_m = 0;
							AndroidAdMobController.instance.LoadInterstitialAd();
						}
						else if(Ana.gecis_m==3){
							Ana.gecis_m =1;
						}
						else if(Ana.gecis_m==4){
							Ana.gecis_m = 0;
							AndroidAdMobController.instance.LoadInterstitialAd();
						}

						// Lets the first frame of play pick a banner position once for this level.
						banner_oyunici_b=true;
						
						// Any exception from the analytics call is only logged, so a failure there
						// does not stop the loading sequence.
						try{			
							AndroidGoogleAnalytics.instance.SendEvent("Category_play","Action_loading",Ana.lev_i.ToString()); 
														}
						catch (Exception e){Debug.Log(e.ToString()); } 

						break;
					case 1:
						// Ana.Oyna runs one frame after the loading panel was shown. Step 2
						// follows on the next frame.
						Ana.Oyna();
						Ana.m4a = 2;
						Ana.re_b=true;
						pre_t = 0.0f;
						// The current NGUI camera stops clearing the screen and play_cam is
						// enabled, so the UI is drawn without clearing what was rendered before
						// it.
						UICamera.currentCamera.clearFlags=CameraClearFlags.Nothing;
						Ana.play_cam.enabled=true;
						
					
						break;
					case 2:
						// Switches to case 5 at sub-step 0 and raises re_b, so case 5 sets up the
						// play screen on the next frame.
						Ana.m=5;
				Ana.m5a=0;
				Ana.re_b=true;
					NGUITools.SetActive(Ana.panel_bg,false);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,true);
		NGUITools.SetActive (Ana.panel_oyna,true);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,true);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
						NGUITools.SetActive(Ana.enbitti_sprite,false);
						NGUITools.SetActive(Ana.ctrl_pauseSprite,true);
						NGUITools.SetActive(Ana.panel_puananim,true);
						NGUITools.SetActive(Ana.puan1.gameObject,false);
						NGUITools.SetActive(Ana.puan2.gameObject,false);
						NGUITools.SetActive(Ana.puan3.gameObject,false);	
						
						// Enables the first UITweener under panel_oyna and restarts it from its
						// beginning.
						Ana.panel_oyna.GetComponentInChildren<UITweener>().enabled=true;
						Ana.panel_oyna.GetComponentInChildren<UITweener>().ResetToBeginning();
						
						// The return value is not used; the call is made for its side effect of
						// filling mission_s, which the next line reads.
						MissionLabel(Ana.levs[Ana.lev_i].gorev_m,Ana.levs[Ana.lev_i].gorev_h);
						Ana.GL_oyna_mission.text = mission_s;
						// If a value of 3 was turned into 1 during loading, the banner is hidden,
						// the interstitial is shown and the value becomes 2. A value of 0 becomes
						// 4.
						if(Ana.gecis_m==1){
							Ana.my_admob_go.SendMessage("Hide");
							AndroidAdMobController.instance.ShowInterstitialAd();
							Ana.gecis_m=2;
						}
						else if(Ana.gecis_m==0){
							Ana.gecis_m=4;
						}
			
						break;
					}
					}
					break;
				
				// 5 oyna
			case 5:{
				// Sub-step 0 is the first entry into play, sub-step 1 undoes what the pause case
				// did, and both lead to sub-step 2. Sub-step 2 is the state in which Ana.game_b
				// becomes true.
				switch(Ana.m5a){
					case 0:{
						
					NGUITools.SetActive(Ana.panel_bg,false);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,true);
		NGUITools.SetActive (Ana.panel_oyna,true);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,true);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
						NGUITools.SetActive(Ana.enbitti_sprite,false);
						NGUITools.SetActive(Ana.ctrl_pauseSprite,true);
						NGUITools.SetActive(Ana.panel_puananim,true);
						NGUITools.SetActive(Ana.puan1.gameObject,false);
						NGUITools.SetActive(Ana.puan2.gameObject,false);
						NGUITools.SetActive(Ana.puan3.gameObject,false);	
						
						NGUITools.SetActive(Ana.sprite_howtoplay,false);
						
						Ana.panel_oyna.GetComponentInChildren<UITweener>().enabled=true;
						Ana.panel_oyna.GetComponentInChildren<UITweener>().ResetToBeginning();
						
						// Music starts half a second later, and only if it is not already playing,
						// so re-entering this case does not restart it.
						if(!Ana.as_music.isPlaying){
						Ana.as_music.PlayDelayed(0.5f);
						}
						
						Ana.m5a=2;
						// Values 2 and 4 come from earlier ad steps. Both reset to 0 and load the
						// next interstitial.
						if(Ana.gecis_m==2 || Ana.gecis_m==4){
							Ana.gecis_m=0;
							AndroidAdMobController.instance.LoadInterstitialAd();
						}
				}
						break;
						
						
						
					// Reverses the pause case. It restarts music, resumes as_zehirat only if the
					// pause case paused it, and sets timeScale back to 1.
					case 1:
					NGUITools.SetActive(Ana.panel_bg,false);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,true);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,true);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
						NGUITools.SetActive(Ana.enbitti_sprite,false);
						NGUITools.SetActive(Ana.ctrl_pauseSprite,true);
						NGUITools.SetActive(Ana.panel_puananim,true);
						NGUITools.SetActive(Ana.puan1.gameObject,false);
						NGUITools.SetActive(Ana.puan2.gameObject,false);
						NGUITools.SetActive(Ana.puan3.gameObject,false);	
						
					
						NGUITools.SetActive(Ana.ctrl_pauseSprite,true);
						
						if(!Ana.as_music.isPlaying){
						Ana.as_music.PlayDelayed(0.5f);
						}
						
						// The flag is cleared before Play, so a second pass through this code does
						// not resume the sound twice.
						if(Ana.as_zehirat_paused_b){
							Ana.as_zehirat_paused_b=false;
							Ana.as_zehirat.Play();
						}
						Time.timeScale = 1.0f;
Ana.play_cam.enabled=true;
UICamera.currentCamera.clearFlags=CameraClearFlags.Nothing;
						
						Ana.m5a=2;
						break;
						
					// Sub-step 2 does not raise re_b. It runs again only when other code raises
					// re_b, for example after setting m5b to 1.
					case 2:
					
						// Each request with m5b set to 1 shows Ana.m5_reg on the first puan label
						// whose flag is still false, in order puan1, puan2, puan3. If all three
						// flags are set, the request is used up without showing anything.
						if(Ana.m5b==1){
							Ana.m5b=0;
							if(!Ana.puan1_b){
								Ana.puan1_b = true;
								Ana.puan1.text = Ana.m5_reg.ToString();
							NGUITools.SetActive(Ana.puan1.gameObject,true);
							
							// The label needs at least two UITweeners in its children. Indexes 0
							// and 1 are both enabled and restarted.
							Ana.puan1.GetComponentsInChildren<UITweener>()[0].enabled=true;
							Ana.puan1.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
							
							Ana.puan1.GetComponentsInChildren<UITweener>()[1].enabled=true;
							Ana.puan1.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
							}
							else if(!Ana.puan2_b){
								Ana.puan2_b = true;
								Ana.puan2.text = Ana.m5_reg.ToString();
							NGUITools.SetActive(Ana.puan2.gameObject,true);
							Ana.puan2.GetComponentsInChildren<UITweener>()[0].enabled=true;
							Ana.puan2.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
							
							Ana.puan2.GetComponentsInChildren<UITweener>()[1].enabled=true;
							Ana.puan2.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
							}
							else if(!Ana.puan3_b){
								Ana.puan3_b = true;
								Ana.puan3.text = Ana.m5_reg.ToString();
							NGUITools.SetActive(Ana.puan3.gameObject,true);
							Ana.puan3.GetComponentsInChildren<UITweener>()[0].enabled=true;
							Ana.puan3.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
							
							Ana.puan3.GetComponentsInChildren<UITweener>()[1].enabled=true;
							Ana.puan3.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
							}
						}
						
						break;
					}
					}
					break;
				// 6 Pause
			case 6:
				// The pause panel is activated before RePauseStars, because that method looks up
				// its stars with GameObject.Find, which only finds active objects.
				NGUITools.SetActive(Ana.panel_pause,true);
				NGUITools.SetActive(Ana.ctrl_pauseSprite,false);
						NGUITools.SetActive(Ana.panel_ctrl,false);
						Ana.game_b=false;
				// A timeScale of 0 stops Time.deltaTime-based motion. The Ana.zaman countdown
				// below also stops, because it only runs while game_b is true and m is 6 here.
				Time.timeScale = 0.0f;
				RePauseStars(Ana.levs[Ana.lev_i].stars);
				// Reuses the mission text stored by the last MissionLabel call, which was made
				// when the level loaded.
				Ana.GL_pause_mission.text =mission_s;
				Ana.GL_pause_level.text = Ana.dil_l[Ana.set_dil][0]+"-"+(Ana.lev_i+1).ToString();
				Ana.GL_pause_high.text = Ana.dil_l[Ana.set_dil][1]+": "+Ana.levs[Ana.lev_i].rekor_puan.ToString();
				
				if(Ana.as_music.isPlaying){
					Ana.as_music.Pause();		
}
							// The flag records whether as_zehirat was playing, so sub-step 1 of
							// case 5 resumes only a sound that this pause stopped.
							if(Ana.as_zehirat.isPlaying){
								Ana.as_zehirat.Pause();		
							Ana.as_zehirat_paused_b=true;
							}
						else Ana.as_zehirat_paused_b=false;
				break;
				
				// 7 Aferin
			case 7:{
					
					// Sub-step 0 shows the panel, sub-step 1 scores the level once, and sub-step 2
					// reveals the stars over time and then shows the buttons.
					switch(Ana.m7a){
						case 0:
					Ana.as_aferin.Play();
					if(Ana.as_music.isPlaying){
						Ana.as_music.Stop();
					}
					NGUITools.SetActive(Ana.panel_bg,false);
					NGUITools.SetActive(Ana.panel_levels,false);
					NGUITools.SetActive (Ana.panel_pause,false);
					NGUITools.SetActive(Ana.panel_ctrl,false);
					NGUITools.SetActive (Ana.panel_oyna,false);
					NGUITools.SetActive (Ana.panel_play,false);	
					NGUITools.SetActive(Ana.panel_oyunbitti,false);
					NGUITools.SetActive(Ana.panel_aferin,true);
					NGUITools.SetActive(Ana.panel_msg,false);
					NGUITools.SetActive(Ana.panel_puananim,false);
					NGUITools.SetActive(Ana.panel_credits,false);
					NGUITools.SetActive(Ana.panel_settings,false);
					NGUITools.SetActive(Ana.panel_loading,false);
					NGUITools.SetActive(Ana.enbitti_sprite,false);
					NGUITools.SetActive(Ana.ctrl_pauseSprite,false);
					Ana.GL_aferin_level.text = Ana.dil_l[Ana.set_dil][0]+"-"+(Ana.lev_i+1).ToString();
					// Scoring runs on the next frame. ReLabels also runs on this frame, because
					// the check after the switch sees m7a equal to 1.
					Ana.m7a=1;
					Ana.re_b=true;
					break;
						
						
						case 1:
						Ana.m7a=2;
						Ana.re_b=true;
					// Freezes scaled time. The reveal timer in sub-step 2 therefore has to advance
					// with unscaledDeltaTime.
					Time.timeScale = 0.0f;
					Ana.levelok_m=0;
					Ana.levelok_c = 0.0f;
					// The limits are strict. With starLim1 = 100, starLim2 = 200 and starLim3 =
					// 300, a score of 250 earns 2 stars, 200 earns 1 star and 100 earns 0.
					if(Ana.puan>Ana.levs[Ana.lev_i].starLim3){
						Ana.levelok_star = 3;
					}
					else if(Ana.puan>Ana.levs[Ana.lev_i].starLim2){
						Ana.levelok_star = 2;
					}
					else if(Ana.puan>Ana.levs[Ana.lev_i].starLim1){
						Ana.levelok_star = 1;
					}
					else{
						Ana.levelok_star = 0;
					}
					
					// The record is replaced only when the score is strictly higher. The flag
					// drives the new-score tween in sub-step 2.
					if(Ana.puan>Ana.levs[Ana.lev_i].rekor_puan){
						Ana.levelok_rekor_b=true;
						Ana.levs[Ana.lev_i].rekor_puan=Ana.puan;
					}
					else{
						Ana.levelok_rekor_b=false;
					}
					
					// Unlocks the next level the first time this level is finished. For example,
					// lev_i 4 with last_lev_no 4 sets last_lev_no to 5 and clears levs[5].lock_b.
					// Index 39 has no next level, so it unlocks nothing.
					if(Ana.lev_i<39){
						if(Ana.lev_i+1>Ana.last_lev_no){
							Ana.last_lev_no = Ana.lev_i+1;
							Ana.levs[Ana.last_lev_no].lock_b=false;
						}
					}
					
					// Keeps the best star count. Replaying with a lower result never lowers the
					// stored stars.
					if(Ana.levelok_star>Ana.levs[Ana.lev_i].stars){
						Ana.levs[Ana.lev_i].stars = Ana.levelok_star;
					}
					
					// The level list will later scroll to the furthest unlocked level.
					Ana.selected_lev_no = Ana.last_lev_no;
						
						
							break;
							
							
						// Keeps re_b raised on every frame, so this reveal sequence runs once per
						// frame from here on, including while it idles in stage 6.
						case 2:
							Ana.re_b=true;
							// Scaled time is frozen from sub-step 1, so real elapsed time is used.
							// levelok_c was reset to 0 in sub-step 1.
							Ana.levelok_c+=(Time.unscaledDeltaTime*1.0f);
							
							// Stage 0 sets up the panel. Stages 1–3 show star 1, 2 and 3 once
							// levelok_c passes 3.5, 4.0 and 4.5 seconds, and stage 4 shows the
							// buttons after 5.0 seconds. A missing star jumps straight to stage 4
							// with levelok_c already above 5.0.
							switch(Ana.levelok_m){
								case 0:{
									
									NGUITools.SetActive(Ana.aferin_mainbt,false);
									NGUITools.SetActive(Ana.aferin_replaybt,false);
									NGUITools.SetActive(Ana.aferin_nextbt,false);

									Ana.aferinnewscore_label.text = Ana.puan.ToString();
									Ana.aferinmaxscore_label.text = Ana.levs[Ana.lev_i].rekor_puan.ToString();
									// The new-score tween plays only on a new record. Otherwise it
									// is disabled and reset, so a tween left over from an earlier
									// win is not seen.
									if(Ana.levelok_rekor_b){

										
										Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().enabled=true;
									}
									else{
										Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().enabled=false;
										Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().ResetToBeginning();
										
									}
									Ana.missionok_label.GetComponentInChildren<UITweener>().enabled=true;
									Ana.missionok_label.GetComponentInChildren<UITweener>().ResetToBeginning();
									
									NGUITools.SetActive(Ana.aferin_yildiz1_sprite,false);
									NGUITools.SetActive(Ana.aferin_yildiz2_sprite,false);
									NGUITools.SetActive(Ana.aferin_yildiz3_sprite,false);
									
									Ana.levelok_m=1;
									break;
								}
								case 1:{
									if(Ana.levelok_c>3.5f){
										
										if(Ana.levelok_star>0){
											
											if(!Ana.as_star1.isPlaying){
												Ana.as_star1.Play();	
											}
											
											
											NGUITools.SetActive(Ana.aferin_yildiz1_sprite,true);
											Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[0].enabled=true;
											Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
											
											Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[1].enabled=true;
											Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
											
											Ana.levelok_m=2;
										}
										else{
											// With 0 stars, setting levelok_c to 10.0 is already
											// above stage 4's 5.0 threshold, so the buttons appear
											// on the next frame instead of 1.5 seconds later.
											Ana.levelok_c = 10.0f;
											Ana.levelok_m=4;
											
										}
											
									}
									break;
								}
								case 2:{
									if(Ana.levelok_c>4.0f){
										if(Ana.levelok_star>1){
											if(!Ana.as_star2.isPlaying){
												Ana.as_star2.Play();	
											}
											
											NGUITools.SetActive(Ana.aferin_yildiz2_sprite,true);
											Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[0].enabled=true;
											Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
											
											Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[1].enabled=true;
											Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
											
											Ana.levelok_m=3;
										}
										else{
											Ana.levelok_m=4;
											// With 1 star: star 1 shows at 3.5 seconds, then at
											// 4.0 seconds this jump to 10.5 makes the buttons
											// appear on the next frame.
											Ana.levelok_c = 10.5f;
										}
									}
									break;
								}
								case 3:{
									if(Ana.levelok_c>4.5f){
										if(Ana.levelok_star>2){
											if(!Ana.as_star3.isPlaying){
												Ana.as_star3.Play();	
											}
											
											NGUITools.SetActive(Ana.aferin_yildiz3_sprite,true);
											Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[0].enabled=true;
											Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
											
											Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[1].enabled=true;
											Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
											
											Ana.levelok_m=4;
											// After the third star, setting levelok_c to 6.2 is
											// above 5.0, so the buttons follow on the next frame.
											Ana.levelok_c = 6.2f;	
										}
										else{
											Ana.levelok_m=4;
											Ana.levelok_c=10.5f;
										}
									}
									break;
								}
								case 4:{
									if(Ana.levelok_c>5.0f){
										NGUITools.SetActive(Ana.aferin_mainbt,true);
										NGUITools.SetActive(Ana.aferin_replaybt,true);
										// The next-level button only appears when lev_i is below
										// 39, which matches the unlock rule in sub-step 1.
										if(Ana.lev_i<39){
											NGUITools.SetActive(Ana.aferin_nextbt,true);
										}
										
	// Progress and settings are saved once, because stage 4 moves to stage 5 straight after
	// saving.
	Ana.SaveLevs();
												Ana.SaveSet();
										Ana.levelok_m=5;
											
									}
									break;
								}
								// Stage 5 moves on to stage 6, where nothing more happens even
								// though re_b stays raised.
								case 5:{
									Ana.levelok_m=6;
									break;
								}
								case 6:{
									break;
								}
							}
							break;
					}
					}
					break;
				
				// 8 oyun bitti!
			case 8:{
					// Sub-step 0 shows the game-over panels, sub-step 1 sets the message, sub-step
					// 2 waits about half a second, and sub-step 3 idles.
					switch(Ana.m8a){
						case 0:{
							NGUITools.SetActive(Ana.panel_bg,false);
							NGUITools.SetActive(Ana.panel_levels,false);
							NGUITools.SetActive (Ana.panel_pause,false);
							NGUITools.SetActive(Ana.panel_ctrl,false);
							NGUITools.SetActive (Ana.panel_oyna,false);
							NGUITools.SetActive (Ana.panel_play,false);	
							NGUITools.SetActive(Ana.panel_oyunbitti,true);
							NGUITools.SetActive(Ana.panel_aferin,false);
							NGUITools.SetActive(Ana.panel_msg,true);
							NGUITools.SetActive(Ana.panel_puananim,false);
							NGUITools.SetActive(Ana.panel_credits,false);
							NGUITools.SetActive(Ana.panel_settings,false);
							NGUITools.SetActive(Ana.panel_loading,false);
							NGUITools.SetActive(Ana.enbitti_sprite,true);
							NGUITools.SetActive(Ana.ctrl_pauseSprite,false);
							// Sets Ana.snake_die and resets the wait timer before moving to
							// sub-step 1 on the next frame.
							Ana.snake_die = true;
							Ana.oyun_bitti_c = 0.0f;
							Ana.m8a = 1;
							Ana.re_b=true;
							Ana.GL_gameover_level.text =  Ana.dil_l[Ana.set_dil][0]+"-"+(Ana.lev_i+1).ToString();
							Ana.as_gameover.Play();
							if(Ana.as_music.isPlaying){
								Ana.as_music.Stop();
							}
							// Only settings are saved here. Level progress is saved by case 7.
							Ana.SaveSet();
							break;
							}
						case 1:{
							// An exact comparison works for the timeout path, because the
							// countdown below sets Ana.zaman to exactly 0.0 before it calls
							// OyunBitti. Any other path that ends the game uses dil_l entry 37.
							if(Ana.zaman==0.0f){
							Ana.enbitti_label.text = Ana.dil_l[Ana.set_dil][38]+"!!!";
							}
							else{
								Ana.enbitti_label.text = Ana.dil_l[Ana.set_dil][37]+"!!!";
							}
							// The tween restart is skipped when Ana.enbitti_sprite is null.
							if(Ana.enbitti_sprite!=null){
							Ana.enbitti_sprite.GetComponentInChildren<UITweener>().enabled=true;
							Ana.enbitti_sprite.GetComponentInChildren<UITweener>().ResetToBeginning();
							}
							Ana.m8a = 2;
							Ana.re_b=true;
							break;
						}
						case 2:
							// Real time is used here. Scaled time is frozen only once the wait has
							// passed 0.51 seconds.
							Ana.oyun_bitti_c+=Time.unscaledDeltaTime;
							if(Ana.oyun_bitti_c>0.51f){
								Ana.oyun_bitti_c=0.0f;
								Time.timeScale = 0.0f;
								NGUITools.SetActive(Ana.panel_oyunbitti,true);
								NGUITools.SetActive(Ana.ctrl_pauseSprite,false);
								Ana.m8a = 3;
							}
						
								// re_b is raised on every frame of the wait, including the frame
								// that moves to sub-step 3. Sub-step 3 leaves re_b false, so the
								// switch stops there.
								Ana.re_b=true;
							break;
						case 3:
							break;
					}
					}
					break;
				// Shows the select panel with the gold amount and hides all six message sprites.
				case 9:
				Ana.select_youhavegold.text = Ana.select_gold.ToString();
						NGUITools.SetActive(Ana.panel_bg,true);
		NGUITools.SetActive(Ana.panel_levels,false);
		NGUITools.SetActive (Ana.panel_pause,false);
		NGUITools.SetActive(Ana.panel_ctrl,false);
		NGUITools.SetActive (Ana.panel_oyna,false);
		NGUITools.SetActive (Ana.panel_play,false);	
		NGUITools.SetActive(Ana.panel_oyunbitti,false);
		NGUITools.SetActive(Ana.panel_aferin,false);
		NGUITools.SetActive(Ana.panel_msg,false);
		NGUITools.SetActive(Ana.panel_puananim,false);
		NGUITools.SetActive(Ana.panel_credits,false);
		NGUITools.SetActive(Ana.panel_settings,false);
		NGUITools.SetActive(Ana.panel_loading,false);
						NGUITools.SetActive(Ana.panel_select,true);
						
						NGUITools.SetActive(Ana.sprite_select_msg1.gameObject,false);
						NGUITools.SetActive(Ana.sprite_select_msg2.gameObject,false);
						NGUITools.SetActive(Ana.sprite_select_msg3.gameObject,false);
						NGUITools.SetActive(Ana.sprite_select_msg4.gameObject,false);
						NGUITools.SetActive(Ana.sprite_select_msg5.gameObject,false);
						NGUITools.SetActive(Ana.sprite_select_msg6.gameObject,false);
						Ana.m9_b = false;
				break;
			}
		}
		// game_b is recalculated every frame from the current state. Only sub-step 2 of case 5
		// counts as active play.
		if( Ana.m==5 && Ana.m5a==2){
			Ana.game_b=true;
		}
			else Ana.game_b=false;
		// HUD labels refresh during play, and once more on the scoring frame of case 7.
		if(Ana.game_b || (Ana.m==7 && Ana.m7a==1)){
			ReLabels();
		}
		if(Ana.game_b){
			Ana.my_admob_go.SendMessage("HideAlt");
			
			// On the first frame of play after loading, sends SolUste to my_admob_go if
			// Ana.Sans(0.95f) is true, and Hide otherwise.
			if(banner_oyunici_b){
				banner_oyunici_b =false;
				if(Ana.Sans(0.95f)){
					Ana.my_admob_go.SendMessage("SolUste");	
				}
				else{
						Ana.my_admob_go.SendMessage("Hide");			
				}
			}
			
			// Counts down in scaled time, so the countdown stops when timeScale is 0. The value is
			// clamped to exactly 0, which is what case 8 tests for.
			Ana.zaman-=(1.0f*Time.deltaTime);
			if(Ana.zaman<=0){
				Ana.zaman=0.0f;
				Ana.OyunBitti();
			}
			// Ana.m5_t is pushed to 5.0, above the 4.0 bound, so this block runs once until m5_t
			// is set below 1.8 again. The help sprite is shown only on level index 0.
			Ana.m5_t+=(Time.deltaTime*1.0f);
			if(Ana.m5_t > 1.8f && Ana.m5_t < 4.0f){
				Ana.m5_t=5.0f;
				if(Ana.lev_i==0){
				NGUITools.SetActive(	Ana.sprite_howtoplay,true);
			}
			else{
				NGUITools.SetActive(	Ana.sprite_howtoplay,false);
			}
			}
		}
		else if(Ana.m ==6 || Ana.m == 7|| Ana.m == 8){
			// These checks run on every frame while m is 6, 7 or 8, not only when re_b is set.
			// Because gecis_m moves away from 1 and 0 on the first such frame, each branch acts
			// once per visit.
			if(Ana.m==6){
				
				// A value of 3 keeps whatever banner state was last chosen. Any other value hides
				// the banner each frame.
				if(Ana.gecis_m!=3){
					Ana.my_admob_go.SendMessage("Hide");
				}
				
				if(Ana.gecis_m==1){
					
					// In the pause case: if Ana.Sans(0.5f) is true, the interstitial is shown and
					// gecis_m becomes 2. Otherwise gecis_m becomes 3 and Ana.Sans(0.99f) chooses
					// between Alta and Hide.
					float chance = 0.5f;
					if(Ana.Sans(chance)){
						Ana.my_admob_go.SendMessage("Hide");
								AndroidAdMobController.instance.ShowInterstitialAd();
								Ana.gecis_m=2;
					}

					
					else{
						Ana.gecis_m=3;
						chance = 0.99f;
						if(Ana.Sans(chance)){
							Ana.my_admob_go.SendMessage("Alta");
							}
						
						else{
			
							Ana.my_admob_go.SendMessage("Hide");
						}
					}
				}
				else if(Ana.gecis_m==0){
					// A value of 0 becomes 4, which the next load or play start turns back to 0
					// and uses to load an interstitial.
					Ana.gecis_m = 4;
				}
				
				
			}
			else{
				if(Ana.gecis_m!=3){
					Ana.my_admob_go.SendMessage("Hide");
				}
				
				if(Ana.gecis_m==1){
					
					
					// In cases 7 and 8, the same steps use Ana.Sans(0.7f) for the interstitial and
					// Ana.Sans(0.95f) for Alta.
					float chance = 0.7f;
					if(Ana.Sans(chance)){
						Ana.my_admob_go.SendMessage("Hide");
								AndroidAdMobController.instance.ShowInterstitialAd();
								Ana.gecis_m=2;
					}
					
					else{
						Ana.gecis_m=3;
						chance =0.95f;
						if(Ana.Sans(chance)){
							Ana.my_admob_go.SendMessage("Alta");
							}
						
						else{
			
							Ana.my_admob_go.SendMessage("Hide");
						}
					}
				}
				else if(Ana.gecis_m==0){
					Ana.gecis_m = 4;
				}
			}
		}
		else{
			// Every other case hides the banner on every frame.
			Ana.my_admob_go.SendMessage("Hide");
		}
		// Outside active play, the three looping game sounds are stopped on every frame if they
		// are playing.
		if(!Ana.game_b){
			if(Ana.as_water.isPlaying){
				Ana.as_water.Stop();
			}
			
			if(Ana.as_water2.isPlaying){
				Ana.as_water2.Stop();
			}
			
			if(Ana.as_sineksar.isPlaying){
				Ana.as_sineksar.Stop();
			}
		}
	}
	
	/// <summary>
	/// Moves the NGUI scroll view 170 units per level. The panel's clip offset moves one way and
	/// the transform moves the other by the same amount, so the visible window follows the chosen
	/// button.
	/// </summary>
	void ScrollAyarla(){
		if(Ana.scrollView!=null){
				float selected_lev_no_fl = Ana.selected_lev_no;
				
				// A negative level number is raised to 0 before scrolling.
				if(selected_lev_no_fl<0){
					selected_lev_no_fl = 0;
				}
				if(selected_lev_no_fl>60){
					selected_lev_no_fl = 39-selected_lev_no_fl;
				}
				// Values from 56 to 60 are capped at 55.
				if(selected_lev_no_fl>55){
					selected_lev_no_fl = 55;
				}
					// For selected_lev_no 5, the clip offset x becomes 850 and the local position
					// x becomes -850. The y and z values are kept.
					Ana.scrollView.panel.clipOffset = new Vector2(selected_lev_no_fl*170 ,Ana.scrollView.panel.clipOffset.y);
            Ana.scrollView.transform.localPosition = new Vector3(selected_lev_no_fl*-170, Ana.scrollView.transform.localPosition.y, Ana.scrollView.transform.localPosition.z);
            }
	}
	
	void TweenDurumu (GameObject go,int no)
	{
		Ana.sv_nextlevel=1;
	if(Ana.sv_nextlevel==no){
		go.GetComponentInChildren<UITweener>().enabled=true; 
		go.GetComponentInChildren<UITweener>().ResetToBeginning();
		
	}
}
	
	/// <summary>
	/// Sets the visibility of one level button's sprites by the names of their child objects. Other
	/// children are not touched. An unlocked level whose stars value is outside 0–3 is left as it
	/// was.
	/// </summary>
	void YildizLock(GameObject gob_a,int nn)
	{
		// A locked level shows only the kilit sprite, and all star sprites are hidden.
		if(Ana.levs[nn].lock_b){
					UISprite[] sprites = gob_a.GetComponentsInChildren<UISprite>();
					
				    foreach( UISprite sprite in sprites ) {
				        // Each UISprite found in the children is matched against the sprite names,
				        // and its own UISprite is enabled or disabled.
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else  if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else  if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "kilit") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        }			        
				    }
				}
				else if(Ana.levs[nn].stars==0){
					// Unlocked levels show starz plus the first N star sprites, where N is
					// Ana.levs[nn].stars. The kilit sprite is hidden.
					UISprite[] sprites = gob_a.GetComponentsInChildren<UISprite>();
					
				    foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else  if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else  if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "kilit") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				}
				else if(Ana.levs[nn].stars==1){
					UISprite[] sprites = gob_a.GetComponentsInChildren<UISprite>();
					
				    foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else  if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "kilit") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				}
				else if(Ana.levs[nn].stars==2){
					UISprite[] sprites = gob_a.GetComponentsInChildren<UISprite>();
					
				    foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        }  else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else  if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "kilit") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				}
				else if(Ana.levs[nn].stars==3){
					UISprite[] sprites = gob_a.GetComponentsInChildren<UISprite>();
					
				    foreach( UISprite sprite in sprites ) {
				        
				        
				          if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        }  else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else  if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "kilit") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				       
				    }
				}
		
	}
	
	/// <summary>
	/// Refreshes the HUD during play. Score, poison count and mission progress update on every
	/// call, and the two time labels only on every fourth call.
	/// </summary>
	void ReLabels ()
	{
		Ana.ctrl_puan.text = Ana.puan.ToString();
		
		// The bar shows the complement of Ana.enerji, so an enerji of 0.25 shows as 0.75.
		Ana.ctrl_enerji.value = 1.0f - Ana.enerji;
		// c counts 1, 2, 3, 4. On 4 it resets to 0 and the time labels refresh.
		c++;
		string st = "";
		float fx;
		
		// nadirde azalt rakam sayisini
		if(c>3){
			c=0;
			
			// Adding 0.0001 makes whole numbers print with a decimal part. For example, 5 becomes
			// "5.0001" and is cut to "5.0"; without it, "5" + "0000" would be cut to "500".
			fx = Ana.zaman + 0.0001f;
				// Appending "0000" makes the string long enough for each Substring length used
				// below.
				st = fx.ToString()+"0000";
			if(Ana.zaman>=100.0f){
								st = st.Substring(0,3);
				}
			else if(Ana.zaman>=10){
				// Cuts by character count. 12.3456 shows as "12.3", 7.25 as "7.2", 150.5 as "150",
				// and anything below 1 as its first character, such as "0".
				st = st.Substring(0,4);		
			}
			else if(Ana.zaman>=1){
				st = st.Substring(0,3);
			}
			else{
				st = st.Substring(0,1);
			}
			Ana.ctrl_time.text = st;
			
			// Ana.zzaman gets the same formatting, with 0.01 added instead of 0.0001.
			fx = Ana.zzaman + 0.01f;
			if(fx>=100.0f){
				st = (fx.ToString()+"0000").Substring(0,3);
			}
			else if(fx>=10){
				st = (fx.ToString()+"0000").Substring(0,4);		
			}
			else if(fx>=1){
				st = (fx.ToString()+"0000").Substring(0,3);
			}
			else{
				// Below 1 only the first character is needed, so no padding is added.
				st = (fx.ToString()).Substring(0,1);
			}
			Ana.ctrl_uclabel.text = st;
			
			
		}
		
		
		// The text is shown as a count over a target, for example "3/10".
		Ana.ctrl_zehirlabel.text = Ana.zehir_sayisi.ToString();
		
		Ana.Label_gorev.text = Ana.gorev_c.ToString()+"/"+Ana.levs[Ana.lev_i].gorev_h.ToString();
	}
	
	/// <summary>
	/// Builds the mission text from Ana.dil_l[Ana.set_dil] entries 3 and 4+m plus the count h,
	/// stores it in mission_s, and returns it. A set_dil outside 0–2 gives a single space.
	/// </summary>
	string MissionLabel (int m,int h)
	{
		
		string a = " ";
		switch(Ana.set_dil){
				case 0:
					// Example with set_dil 0, h = 10 and m = 1: entry 3, then " 10 ", then entry
					// 5, then "!".
					a = Ana.dil_l[Ana.set_dil][3]+" "+h.ToString()+" "+Ana.dil_l[Ana.set_dil][4+m]+"!";
				break;
				
				case 1:
					// set_dil 1 puts the count first and entry 3 last. Cases 0 and 2 use the same
					// order as each other.
					a = h.ToString()+" "+Ana.dil_l[Ana.set_dil][4+m]+" "+Ana.dil_l[Ana.set_dil][3]+"!";
					break;
				
				case 2:
					a = Ana.dil_l[Ana.set_dil][3]+" "+h.ToString()+" "+Ana.dil_l[Ana.set_dil][4+m]+"!";
				break;
			
		}
		mission_s = a;
		
		return a;
	}
	
	
	/// <summary>
	/// Shows 0–3 filled stars on the object named go_play_stars, using the same sprite names as
	/// YildizLock but without kilit. Any m outside 0–3 leaves the sprites unchanged.
	/// </summary>
	void RePlayStars (int m)
	{
		
		 // GameObject.Find only returns active objects, so the caller activates panel_play first.
		 // If nothing is found, the next line fails on the null result.
		 GameObject go1 = GameObject.Find("go_play_stars");
	        
			UISprite[] sprites = go1.GetComponentsInChildren<UISprite>();
			
			switch(m){
				case 0:
				// sifir yildiz
				
				 foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				
				
				break;
				case 1:
					
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
					
				break;
				case 2:
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				break;
				case 3:
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        }
				    }
				break;
			}
		
	}
	
	/// <summary>
	/// Works like RePlayStars, but on the object named go_pause_stars. Case 6 activates panel_pause
	/// before calling it, so the lookup can find that object.
	/// </summary>
	void RePauseStars (int m)
	{
			GameObject go1 = GameObject.Find("go_pause_stars");
	        
			UISprite[] sprites = go1.GetComponentsInChildren<UISprite>();
			
			switch(m){
				case 0:
				// sifir yildiz
				
				 foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				
				
				break;
				case 1:
					
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
					
				break;
				case 2:
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = false;
				        }
				    }
				break;
				case 3:
					foreach( UISprite sprite in sprites ) {
				        if (sprite.gameObject.name == "starz") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star1") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star2") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        } else if (sprite.gameObject.name == "star3") {
				            sprite.gameObject.GetComponent<UISprite>().enabled = true;
				        }
				    }
				break;
			}
		
	}

	
}
