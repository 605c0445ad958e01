/*
 * Holds the game's shared state in static fields, along with the routines that set up, run and
 * finish a level. Baslat runs first: it builds the three-language string table, caches scene
 * objects, UI widgets, audio sources and particle systems, and leaves time stopped. InitData must
 * come after Baslat because it uses those caches. It loads settings and level progress through ES2
 * and falls back to defaults, which are saved at once. Oyna resets every pooled creature, loads
 * the selected level onto its terrain, places the player and restarts time. The score, energy and
 * gold methods adjust shared counters, EnerjiAzalt ends the game through OyunBitti, and
 * DillereGoreEtiketler, SetSound, AyarlaraGoreUI and AyarlaraGoreKalite push the current settings
 * out to labels, volumes, sliders and quality options.
 */
using UnityEngine;
public static class Ana { 
/// <summary>
/// Indexed as dil_l[language][entry]. Languages 0, 1 and 2 are the three lists Baslat adds in that
/// order, which matches the set_dil values DilClr assigns. Each list holds entries 0 through 83 at
/// the same positions. A new string must go into all three lists at the same index, or
/// DillereGoreEtiketler reads the wrong text or runs past the end of a list.
/// </summary>
public static System.Collections.Generic.List<System.Collections.Generic.List<string>> dil_l;
/// <summary>
/// basladi stays false until the first Baslat call finishes its lookups. Being static, it keeps its
/// value for as long as the app runs, so later Baslat calls skip all the GameObject.Find work.
/// </summary>
static bool basladi;public static bool game_b; public static Camera play_cam;public static Light menu_dlight;
/// <summary>
/// lev_i is the level that Oyna loads and SaveLevi writes. InitData copies last_lev_no into both
/// lev_i and selected_lev_no.
/// </summary>
public static uint lev_i, last_lev_no, selected_lev_no;
public static GameObject menuPlayWindow;
/// <summary>
/// Per-level definitions that LevelYukle reads and InitLev fills with saved stars and scores.
/// InitLev, SaveLevs and SetLevClr index 0 to 39, so the array needs at least 40 entries.
/// </summary>
public static Lev[] levs;
public static GameObject aaaa, aaaaBas ,viper ,yilannokta ,sharknokta,shark,sherknokta,sherk,avparent;
/// <summary>
/// Pools of creature objects, one array per creature type (tur 0 to 12 in LevelYukle). NesneReset
/// touches slots 0 to 9 of every array, so each array needs at least ten entries. LevelYukle fills
/// each type's slots from 0 upward.
/// </summary>
public static GameObject[] av1_a , av2_a , av3_a , av4_a , av5_a , av6_a , av7_a , av8_a , av9_a , avA_a , avB_a , avC_a , avD_a;
public static string secili_arazi;public static string am="amaam";
public static zems zems_ana; public static ParticleSystem blood_ps; 
public static float su_y;
public static float visible_yuruyen_c;
public static uint yilan_mode, m_aaaa, mb_aaaa, z_anim;
/// <summary>
/// LevelYukle sets zaman and zzaman from the level data scaled by hizcarpan and restarts enerji at
/// 1. EnerjiAzalt and EnerjiArtir keep enerji between 0 and 1.
/// </summary>
public static float zaman, enerji, zzaman;
public static uint puan;
public static int zehir_sayisi;
public static bool yilandur;
public static float speed, speedrun, kova_mesa, yakin_mesa, uzak_mesa;
public static Terrain t;
public static int ot_ren_c, ot_vis_c;
/// <summary>
/// ElmasArtir caps elmas and elmas_kazanilan at 10000000. ElmasAzalt subtracts in uint: taking 8
/// from 5 wraps to 4294967293, which is over 10000000, so its check turns elmas into 0.
/// </summary>
public static uint elmas, elmas_kazanilan, elmas_harcanilan;
public static bool snake_die, oyun_bitti_b, puan1_b, puan2_b, puan3_b, enbitti_b;
public static float oyun_bitti_c;
public static int gorev_m, gorev_h, gorev_c, sv_nextlevel;
public static GameObject[] lev_go;
public static float zehir_t;
public static uint zehir_isabet_c;
public static bool zehir_isabet_b;
public static int language;
public static bool language_b;
/// <summary>
/// Settings that InitSet loads and SaveSet writes. AyarlaraGoreUI puts the four float values on
/// sliders. set_dil selects a list in dil_l, set_tempo picks one of the five tempo entries and
/// set_cam one of the two camera entries.
/// </summary>
public static float set_sound, set_music, set_sensor, set_grafik;
public static int set_dil, set_tempo, set_cam;
public static bool set_yon, kalite_b;
/// <summary>
/// AyarlaraGoreKalite sets donma_t and donma2_t along with the quality tier it chooses from
/// set_grafik.
/// </summary>
public static float man_zorluk, donma_t, donma2_t;
public static AudioSource as_music, as_click1, as_fly, as_avyeme, as_zehirat, as_run, as_neg, as_sineksar, as_puan1, as_puan2, as_puan3, as_neg1, as_neg2, as_water, as_water2, as_hurt1, as_hurt2;
public static AudioSource as_aferin, as_star1, as_star2, as_star3, as_gameover;
public static AudioSource[] as_cevre;
public static Vector3[] v3_cevre;
public static bool run_b;
public static GameObject uiroot;
public static Rect ctrl_run_rect;
public static bool ctrl_run_b, ctrl_zehir_b, ctrl_uc_b, ctrl_zoom_b, ctrl_walk_b, ctrl_creep_b, ctrl_paw_b, ctrl_attack_b, ctrl_jump_b;
public static UILabel ctrl_puan, ctrl_time, ctrl_zehirlabel, ctrl_uclabel, select_youhavegold;
public static UISlider ctrl_enerji;
public static UISlider Slider_music_sets, Slider_sound_sets, Slider_sensor_sets, Slider_grafik_sets, Slider_music2_sets, Slider_sound2_sets;
public static GameObject ctrl_pauseSprite;
public static GameObject panel_play, panel_ctrl, panel_pause, panel_bg, panel_levels, panel_settings, panel_credits, panel_oyna, panel_oyunbitti, panel_aferin, enbitti_sprite, panel_msg, panel_puananim, panel_loading, panel_select;
public static UICamera uicam;
public static Vector2 lev1pos, lev1sca;
public static float hizcarpan;
public static UILabel fps_label, missionok_label, aferinnewscore_label, aferinmaxscore_label, puan1, puan2, puan3, enbitti_label;
public static UILabel GL_play_level, GL_play_high, GL_play_mission, GL_oyna_mission, GL_aferin_level, GL_gameover_level, Label_gorev, GLabel_play_missioncap, GLabel_play_play;
public static UILabel GL_settings_cap, GL_settings_music, GL_settings_sound, GL_settings_graphic, GL_settings_sensor, GL_settings_low1, GL_settings_low2, GL_settings_high1, GL_settings_high2, GL_settings_language;
public static UILabel GL_credits_cap, GL_credits_thankyou, GL_credits_yapan, GL_credits_kod, GL_credits_asset, GL_credits_thank;
public static UILabel GLabel_pause_replay, GL_pause_level, GL_pause_high, GL_pause_mission, GL_pause_missionbas, GLabel_pause_resume, GLabel_pause_main, GLabel_loading, GLabel_puanbas;
public static UILabel GLabel_gover_replay, GLabel_gover_main, GLabel_gameover, GLabel_misfailed;
public static UILabel GLabel_aferin_missionok, GLabel_aferin_highbas, GLabel_aferin_high, GLabel_aferin_newscorebas, GLabel_aferin_newscore, GLabel_aferin_main, GLabel_aferin_replay, GLabel_aferin_next;
public static UILabel hpLabel1, hpLabel2, hpLabel3, hpLabel4, hpLabel5, hpLabel6, hpLabelrun, hpLabelvenom, hpLabelfly, hpLabelzoom;
public static UILabel GLabel_dragonshop, GLabel_youhave, GLabel_gne1, GLabel_gne2, GLabel_gne3, GLabel_50gm, GLabel_200gm, GLabel_500gm;
public static UIPopupList uipoplist_play_tempo, uipoplist_pause_cam;
public static GameObject aferin_yildiz1_sprite, aferin_yildiz2_sprite, aferin_yildiz3_sprite, aferin_mainbt, aferin_nextbt, aferin_replaybt, sprite_howtoplay, sprite_nisan;
public static UILabel[] caplev;
public static int m, m4a, m5a, m5b, m7a, m8a, m9a;
public static float m5_t;
public static uint m5_reg;
public static bool re_b, re2_b, m9_b, levelok_rekor_b;
public static int levelok_m, levelok_star;
public static float levelok_c;
public static bool ilk_frame_b, pause_set_b;
public static UISprite sprite_dil, sprite_select_msg1, sprite_select_msg2, sprite_select_msg3, sprite_select_msg4, sprite_select_msg5, sprite_select_msg6;
public static UIScrollView scrollView;
/// <summary>
/// Ground spots already taken in the current level, stored as (x, z). LevelYukle clears the list,
/// and every PosRandom variant except PosRandomX appends the spot it returns.
/// </summary>
public static System.Collections.Generic.List<Vector2> l_yer;
public static uint cates;
public static GameObject my_admob_go, joy_go;
/// <summary>
/// TH and THLIM bound the random placement ranges and the height lookups, and the active terrain is
/// moved to y = -TX. Baslat reassigns kus_max_y, kus_min_y, TH, THLIM, TX and su_y on every call,
/// so values changed elsewhere do not survive the next call.
/// </summary>
public static int gecis_m, THLIM, TH, TX, kus_max_y, kus_min_y, atli_m, ok_i, ok_d, atli_mb;
public static float clbr_y;
public static Vector3 sonyonsphere, tokpos;
public static Quaternion tokrot;
public static GameObject[] ok;
public static GameObject quiver, go_zehir, go_joy, go_zehir2;
public static bool ok_b, fps_b, vuruspence_b, zehirdevrede_b, aaaa_donuyor_b, ates_kacismasi_b, as_zehirat_paused_b;
public static float joy_x, joy_y, ates_kacismasi_c;
public static int select_m, select_i, select_gold;
public static ParticleSystem pss, pss2, pssb, pssb2, pssc, pssc2;
public static int rek2_no, rek3_no, rek4_no, rek5_no, rek6_no, rek7_no, set_rate;
public static string[] mygames_adres, mygames_labels;
public static Texture[] mygames_texs;
public static int[] tiklar;
public static bool rate_b;
public static string locid;
public static float gecis_timer_c;
/// <summary>
/// Needs every named scene object to be active, because GameObject.Find skips inactive objects and
/// the GetComponent call on a null result would throw. The constants are set on every call but the
/// lookups only on the first. Every call ends with time stopped and a fresh l_yer list, so play
/// stays frozen until Oyna sets timeScale back to 1.
/// </summary>
public static void Baslat() {
 
    //bu kısım programcı olmayan kişi tarafından değiştirilmez
    kus_max_y = 20; kus_min_y = 1; TH = 160;  THLIM=180;  TX = 100;  su_y = 2.0f;
    //kesinlikle önemli
    
    //uygulama ilk başladığında (yalnız 1 kez çalışır) bu fonksiyon çalışır -------------------
    //ama sahneler tekrar tekrar yüklendiğinde: disable - enable olduklarında çalışmazlar----

    if (!basladi) {
	
        dil_l = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
		
		System.Collections.Generic.List<string> s_l , t_l , u_l;
        s_l=new System.Collections.Generic.List<string>(); 
        t_l=new System.Collections.Generic.List<string>();
		u_l=new System.Collections.Generic.List<string>();
		
		//0 inglizce
        s_l.Add ("LEVEL"); //0 
		// The index comment on each line is the number DillereGoreEtiketler uses to fetch that
		// text. For example, entry 2 becomes the mission caption with a colon added, and entries
		// 10 to 14 fill the tempo popup in that order.
		s_l.Add ("High Score"); //1
        s_l.Add ("Mission"); //2
        s_l.Add ("Burn"); //3
        s_l.Add ("birds"); //4
        s_l.Add ("owls"); //5
        s_l.Add ("eagles"); //6
        s_l.Add ("crows"); //7
        s_l.Add ("ducks"); //8
        s_l.Add ("pigeons"); //9
        s_l.Add ("Slower tempo"); //10
        s_l.Add ("Slow tempo"); //11        
        s_l.Add ("Normal tempo"); //12
        s_l.Add ("Fast tempo"); //13        
        s_l.Add ("Faster tempo"); //14
        s_l.Add ("PLAY"); //15
		s_l.Add ("Credits"); //16
		s_l.Add ("Thank you for playing this game."); //17
		s_l.Add ("Producer"); //18
		s_l.Add ("Coder"); //19
		s_l.Add ("Assets"); //20
		s_l.Add ("Thanks"); //21
		s_l.Add ("Loading..."); //22
		s_l.Add ("Options"); //23
		s_l.Add ("Ambiance"); //24
		s_l.Add ("Sound"); //25
		s_l.Add ("Graphic"); //26
		s_l.Add ("Sensor"); //27
		s_l.Add ("low"); //28
		s_l.Add ("high"); //29
		s_l.Add ("Main"); //30
		s_l.Add ("Replay"); //31
		s_l.Add ("Resume"); //32
		s_l.Add ("Normal Camera"); //33
		s_l.Add ("Self Camera"); //34
		s_l.Add ("Wide"); //35
		s_l.Add ("Side"); //36
		s_l.Add ("Fire limit"); //37
		s_l.Add ("Time over"); //38
		s_l.Add ("Game over"); //39		
		s_l.Add ("Mission failed"); //40
		s_l.Add ("Mission complete"); //41
		s_l.Add ("High Score"); //42
		s_l.Add ("New Score"); //43
		s_l.Add ("Score"); //44
		s_l.Add ("Run! Jump! Fly! Shoot!"); ///45
		s_l.Add ("Gold not enough"); ///46
		s_l.Add ("50 Gold money! Are you sure?"); ///47
		s_l.Add ("200 Gold money! Are you sure?"); ///48
		s_l.Add ("500 Gold money! Are you sure?"); ///49
		s_l.Add ("Dragon Shop"); ///50
		s_l.Add ("You have"); ///51
		s_l.Add ("Crazy maneuvers"); ///52
		s_l.Add ("Non-toxic region"); ///53
		s_l.Add ("Hunting at sunset"); ///54
		s_l.Add ("Crawling region"); ///55
		s_l.Add ("Fast creatures"); ///56
		s_l.Add ("Long range"); ///57
		s_l.Add ("Swimming region"); ///58
		s_l.Add ("Crazy flying"); ///59
		s_l.Add ("Flat region"); ///60
		s_l.Add ("Short days"); ///61
		s_l.Add ("Mixed creatures"); ///62
		s_l.Add ("Energetic region"); ///63
		s_l.Add ("Giant spiders"); ///64
		s_l.Add ("Dangerous region"); ///65
		s_l.Add ("Big creatures"); ///66
		s_l.Add ("Mortal region"); ///67
		s_l.Add ("Small and red"); ///68
		s_l.Add ("Spider valley"); ///69
		s_l.Add ("Formidable enemies"); ///70
		s_l.Add ("English"); ///71
		s_l.Add ("Next"); ///72 aferin sonraki
		s_l.Add ("Near"); ///73
		s_l.Add ("3. Walk / Steady"); ///74
		s_l.Add ("5. Shoot"); ///75
		s_l.Add ("4. Fly"); ///76
		s_l.Add ("2. Run / Fly Fast"); ///77
		s_l.Add ("1. Tilt for turn right or left."); ///78
		s_l.Add ("2. Tap for speed."); ///79
		s_l.Add ("3. Tap for walk and steady."); ///80
		s_l.Add ("4. Tap for jump and fly."); ///81
		s_l.Add ("5. Tap for fire-shoot. Win 1 gold per hit"); ///82
		s_l.Add ("How to play? (only 5 steps)"); ///83
		
		//1 türkçe
        t_l.Add ("BÖLÜM"); //0
		// Turkish list, read when set_dil is 1. It keeps the same 84 positions as the English
		// list, so a missing or extra line here shifts every later entry for that language.
		t_l.Add ("Yüksek Puan"); //1
        t_l.Add ("Görev"); //2
        t_l.Add ("indir"); //3
        t_l.Add ("kuş"); //4
        t_l.Add ("baykuş"); //5
        t_l.Add ("kartal"); //6
        t_l.Add ("karga"); //7
        t_l.Add ("ördek"); //8
        t_l.Add ("güvercin"); //9               
        t_l.Add ("Çok yavaş tempo"); //10
        t_l.Add ("Yavaş tempo"); //11        
        t_l.Add ("Normal tempo"); //12
        t_l.Add ("Hızlı tempo"); //13        
        t_l.Add ("Çok hızlı tempo"); //14
        t_l.Add ("OYNA"); //15
		t_l.Add ("Yapanlar"); //16
		t_l.Add ("Bu oyunu yüklediğin için teşekkürler."); //17
		t_l.Add ("Yapımcı"); //18
		t_l.Add ("Kodlama"); //19
		t_l.Add ("Hazırlar"); //20
		t_l.Add ("Teşekkürler"); //21
		t_l.Add ("Yükleniyor…"); //22
		t_l.Add ("Ayarlar"); //23
		t_l.Add ("Ambiyans"); //24
		t_l.Add ("Ses"); //25
		t_l.Add ("Grafik"); //26
		t_l.Add ("Sensör"); //27
		t_l.Add ("düşük"); //28
		t_l.Add ("yüksek"); //29
		t_l.Add ("Başa"); //30
		t_l.Add ("Tekrar"); //31
		t_l.Add ("Devam"); //32
		t_l.Add ("Normal"); //33
		t_l.Add ("Öz"); //34
		t_l.Add ("Geniş"); //35
		t_l.Add ("Yan"); //36
		t_l.Add ("Ateş yetersiz"); //37
		t_l.Add ("Zaman bitti"); //38
		t_l.Add ("Oyun bitti"); //39
		t_l.Add ("Görev başarısız"); //40
		t_l.Add ("Görev tamam"); //41
		t_l.Add ("Yüksek Puan"); //42
		t_l.Add ("Yeni Puan"); //43
		t_l.Add ("Puan"); //44
		t_l.Add ("Koş! Zıpla! Uç! Vur!"); //45
		t_l.Add ("Yetersiz Altın!"); //46
		t_l.Add ("50 Altına alınacak! Onaylıyor musun?"); //47		
		t_l.Add ("200 Altına alınacak! Onaylıyor musun?"); //48
		t_l.Add ("500 Altına alınacak! Onaylıyor musun?"); //49
		t_l.Add ("Ejderha Pazarı"); //50
		t_l.Add ("Toplam Altının"); //51
		t_l.Add ("Çılgın manevralar"); //52
		t_l.Add ("Zehirsiz bölge"); //53
		t_l.Add ("Gün batımında av"); //54
		t_l.Add ("Sürünme bölgesi"); //55
		t_l.Add ("Hızlı avlar"); //56
		t_l.Add ("Uzun menzil"); //57
		t_l.Add ("Yüzme bölgesi"); //58
		t_l.Add ("Uçuş çılgınlığı"); //59
		t_l.Add ("Düz bölge"); //60
		t_l.Add ("Kısa günler"); //61
		t_l.Add ("Karma avlar"); //62
		t_l.Add ("Enerjik bölge"); //63
		t_l.Add ("Dev örümcekler"); //64
		t_l.Add ("Baskın kırmızı"); //65
		t_l.Add ("Büyük avlar"); //66
		t_l.Add ("Ölümcül bölge"); //67
		t_l.Add ("Küçük ve kırmızı"); //68
		t_l.Add ("Örümcek çıkmazı"); //69
		t_l.Add ("Zorlu düşmanlar"); //70
		t_l.Add ("Türkçe"); //71
		t_l.Add ("Sıradaki"); ///72 aferin sonraki
		t_l.Add ("Yakın"); //73
		t_l.Add ("3. Yürü / Asıl"); ///74
		t_l.Add ("5. Ateş"); ///75
		t_l.Add ("4. Zıpla ve uç"); ///76
		t_l.Add ("2. Koş / İlerle"); ///77
		t_l.Add ("1. Dönüş için cihazı sağa veya sola eğ"); ///78
		t_l.Add ("2. Yerde koş, havada ilerle"); ///79
		t_l.Add ("3. Yerde yürü, havada dur"); ///80
		t_l.Add ("4. Zıpla ve uç, havalan"); ///81
		t_l.Add ("5. Ateşini yolla. Her vuruşta 1 altın kazan"); ///82
		t_l.Add ("Nasıl oynanır? (sadece 5 adımda)"); ///83
		
		//2 almanca
        u_l.Add ("LEVEL"); //0
		// German list, read when set_dil is 2. It stays entry-for-entry parallel with the two
		// lists above, so its last entry is also 83.
		u_l.Add ("High Score"); //1
        u_l.Add ("Mission"); //2
        u_l.Add ("Brennen"); //3
        u_l.Add ("Vögel"); //4
        u_l.Add ("Eulen"); //5
        u_l.Add ("Adler"); //6
        u_l.Add ("Krähen"); //7
        u_l.Add ("Enten"); //8
        u_l.Add ("Pigeons"); //9             
        u_l.Add ("Langsameres Tempo"); //10
        u_l.Add ("Langsamen Tempo"); //11        
        u_l.Add ("Normale Tempo"); //12
        u_l.Add ("Schnelle Tempo"); //13        
        u_l.Add ("Schnelleres Tempo"); //14
        u_l.Add ("SPIELEN"); //15
		u_l.Add ("Credits"); //16
		u_l.Add ("Vielen Dank für dieses Spiel zu spielen."); //17
		u_l.Add ("Produzent"); //18
		u_l.Add ("Coder"); //19
		u_l.Add ("Assets"); //20
		u_l.Add ("Dank"); //21
		u_l.Add ("Laden…"); //22
		u_l.Add ("Optionen"); //23
		u_l.Add ("Ambience"); //24
		u_l.Add ("Ton"); //25
		u_l.Add ("Grafik"); //26
		u_l.Add ("Sensor"); //27
		u_l.Add ("niedrig"); //28
		u_l.Add ("hoch"); //29
		u_l.Add ("Haupt"); //30
		u_l.Add ("Neustart"); //31
		u_l.Add ("Weiter"); //32
		u_l.Add ("Normal"); //33
		u_l.Add ("Selbst"); //34
		u_l.Add ("Weit"); //35
		u_l.Add ("Seite"); //36
		u_l.Add ("Feuer Grenzen"); //37
		u_l.Add ("Zeit über"); //38
		u_l.Add ("Spiel ist aus"); //39		
		u_l.Add ("Mission gescheitert"); //40
		u_l.Add ("Mission erfüllt"); //41
		u_l.Add ("High Score"); //42
		u_l.Add ("Neue Punkte"); //43
		u_l.Add ("Punkte"); //44
		u_l.Add ("Laufen! Springen! Shoot!"); ///45
		u_l.Add ("Gold nicht genug"); ///46
		u_l.Add ("! 50 Gold-Geld Sind Sie sicher?"); ///47
		u_l.Add ("! 200 Gold-Geld Sind Sie sicher?"); ///48
		u_l.Add ("! 500 Gold-Geld Sind Sie sicher?"); ///49
		u_l.Add ("Dragon Shop"); ///50
		u_l.Add ("Man muss"); ///51
		u_l.Add ("Verrückte manöver"); ///52
		u_l.Add ("Nicht-toxische region"); ///53
		u_l.Add ("Jagd bei sonnenuntergang"); ///54
		u_l.Add ("Kriechen region"); ///55
		u_l.Add ("Schnelle kreaturen"); ///56
		u_l.Add ("Langstrecken"); ///57
		u_l.Add ("Schwimmen region"); ///58
		u_l.Add ("Verrückte flug"); ///59
		u_l.Add ("Wohnung region"); ///60
		u_l.Add ("Kurze tage"); ///61
		u_l.Add ("Gemischt kreaturen"); ///62
		u_l.Add ("Energetische region"); ///63
		u_l.Add ("Riesenspinnen"); ///64
		u_l.Add ("Gefährlich region"); ///65
		u_l.Add ("Big kreaturen"); ///66
		u_l.Add ("Sterblich region"); ///67
		u_l.Add ("Klein und rot"); ///68
		u_l.Add ("Spinne Tal"); ///69
		u_l.Add ("Formidable gegner"); ///70
		u_l.Add ("Deutsch"); ///71
		u_l.Add ("Nächste"); ///72 aferin sonraki
		u_l.Add ("Schließen"); ///73
		u_l.Add ("3. Laufen / Dauer"); ///74
		u_l.Add ("5. schießen"); ///75
		u_l.Add ("4. Springen"); ///76
		u_l.Add ("2. Run / gehen"); ///77
		u_l.Add ("1. Tilt für rechts oder links."); ///78
		u_l.Add ("2. Tippen für Geschwindigkeit."); ///79
		u_l.Add ("3. Tippen für Spaziergang."); ///80
		u_l.Add ("4. Tippen für Fliegen und springen."); ///81
		u_l.Add ("5. Tippen für schießen. 1 Gold pro Treffer"); ///82
		u_l.Add ("Wie wird gespielt? (nur 5 Stufen)"); ///83

		// Position in dil_l is the language index: 0 English, 1 Turkish, 2 German, as DilClr
		// expects.
		dil_l.Add (s_l);dil_l.Add (t_l);dil_l.Add (u_l);

		

        // The camera, UI camera and zems component come from objects named MainCamera, CameraMenu
        // and aaa. Because of the as casts, a missing component gives null here rather than an
        // exception.
        play_cam=GameObject.Find("MainCamera").GetComponent(typeof(Camera)) as Camera;
        uicam=GameObject.Find("CameraMenu").GetComponent(typeof(UICamera)) as UICamera;
        zems_ana = GameObject.Find("aaa").GetComponent("zems") as zems;
        aaaa=GameObject.Find ("aaaa");aaaaBas=GameObject.Find ("aaaaBas");viper=GameObject.Find ("GIANT_VIPER1");
        yilannokta=GameObject.Find ("yilannokta");sharknokta=GameObject.Find ("sharknokta");shark=GameObject.Find ("Shark");
        sherknokta=GameObject.Find ("sherknokta");
        sherk=GameObject.Find ("Sherk");

        uiroot=GameObject.Find ("UI Root");avparent=GameObject.Find ("avparent");

        // Panels are kept as GameObject references, so code holding these fields can still reach a
        // panel after it is deactivated, which a later GameObject.Find could not do.
        panel_play=GameObject.Find ("Panel_play");panel_ctrl=GameObject.Find ("Panel_ctrl");panel_pause=GameObject.Find ("Panel_pause");
        panel_bg=GameObject.Find ("Panel_bg");panel_levels=GameObject.Find ("Panel_levels");
        panel_oyna=GameObject.Find ("Panel_oyna");
        panel_oyunbitti=GameObject.Find ("Panel_oyunbitti");
        panel_aferin=GameObject.Find ("Panel_aferin");
        panel_msg=GameObject.Find ("Panel_msg");panel_puananim=GameObject.Find ("Panel_puananim");
        panel_credits=GameObject.Find ("Panel_credits");panel_settings=GameObject.Find ("Panel_settings");
        enbitti_sprite=GameObject.Find ("Sprite_enbitti");sprite_howtoplay=GameObject.Find("Sprite_howtoplay");
        panel_loading=GameObject.Find ("Panel_loading");panel_select=GameObject.Find ("Panel_select");
        // Each label is looked up by object name and reduced to its UILabel. Several field names
        // differ from their object names (GL_play_level comes from GLabel_play_level), so the
        // string must match the scene, not the field.
        GL_play_level=GameObject.Find("GLabel_play_level").GetComponent<UILabel>();GL_play_high=GameObject.Find("GLabel_play_high").GetComponent<UILabel>();
        GL_play_mission=GameObject.Find("GLabel_play_mission").GetComponent<UILabel>();
        GL_oyna_mission=GameObject.Find("GLabel_oyna_mission").GetComponent<UILabel>();
        GL_aferin_level=GameObject.Find("GLabel_aferin_level").GetComponent<UILabel>();
        GL_gameover_level=GameObject.Find("GLabel_gameover_level").GetComponent<UILabel>();
        Label_gorev=GameObject.Find("Label_gorev").GetComponent<UILabel>();
        GLabel_play_missioncap=GameObject.Find("GLabel_play_missioncap").GetComponent<UILabel>();GLabel_play_play=GameObject.Find("GLabel_play_play").GetComponent<UILabel>();

        GL_settings_cap=GameObject.Find("GL_settings_cap").GetComponent<UILabel>();
        GL_settings_music=GameObject.Find("GL_settings_music").GetComponent<UILabel>();GL_settings_sound=GameObject.Find("GL_settings_sound").GetComponent<UILabel>();
        GL_settings_graphic=GameObject.Find("GL_settings_graphic").GetComponent<UILabel>();
        GL_settings_sensor=GameObject.Find("GL_settings_sensor").GetComponent<UILabel>();GL_settings_low1=GameObject.Find("GL_settings_low1").GetComponent<UILabel>();
        GL_settings_low2=GameObject.Find("GL_settings_low2").GetComponent<UILabel>();GL_settings_high1=GameObject.Find("GL_settings_high1").GetComponent<UILabel>();
        GL_settings_high2=GameObject.Find("GL_settings_high2").GetComponent<UILabel>();GL_settings_language=GameObject.Find("GL_settings_language").GetComponent<UILabel>();

        GL_credits_cap=GameObject.Find("GL_credits_cap").GetComponent<UILabel>();GL_credits_thankyou=GameObject.Find("GL_credits_thankyou").GetComponent<UILabel>();
        GL_credits_yapan=GameObject.Find("GL_credits_yapan").GetComponent<UILabel>();GL_credits_kod=GameObject.Find("GL_credits_kod").GetComponent<UILabel>();
        GL_credits_asset=GameObject.Find("GL_credits_asset").GetComponent<UILabel>();GL_credits_thank=GameObject.Find("GL_credits_thank").GetComponent<UILabel>();
        GL_pause_level=GameObject.Find("GLabel_pause_level").GetComponent<UILabel>();GL_pause_high=GameObject.Find("GLabel_pause_high").GetComponent<UILabel>();
        GL_pause_mission=GameObject.Find("GLabel_pause_mission").GetComponent<UILabel>();GLabel_pause_replay=GameObject.Find("GLabel_pause_replay").GetComponent<UILabel>();
        GL_pause_missionbas=GameObject.Find("GLabel_pause_missionbas").GetComponent<UILabel>();GLabel_pause_resume=GameObject.Find("GLabel_pause_resume").GetComponent<UILabel>();
        GLabel_pause_main=GameObject.Find("GLabel_pause_main").GetComponent<UILabel>();GLabel_loading=GameObject.Find("GLabel_loading").GetComponent<UILabel>();
        GLabel_puanbas=GameObject.Find("GLabel_puanbas").GetComponent<UILabel>();
        GLabel_gover_replay=GameObject.Find("GLabel_gover_replay").GetComponent<UILabel>();GLabel_gover_main=GameObject.Find("GLabel_gover_main").GetComponent<UILabel>();
        GLabel_gameover=GameObject.Find("GLabel_gameover").GetComponent<UILabel>();GLabel_misfailed=GameObject.Find("GLabel_misfailed").GetComponent<UILabel>();
        GLabel_aferin_missionok=GameObject.Find("GLabel_aferin_missionok").GetComponent<UILabel>();GLabel_aferin_highbas=GameObject.Find("GLabel_aferin_highbas").GetComponent<UILabel>();
        GLabel_aferin_high=GameObject.Find("GLabel_aferin_high").GetComponent<UILabel>();
        GLabel_aferin_newscorebas=GameObject.Find("GLabel_aferin_newscorebas").GetComponent<UILabel>();GLabel_aferin_newscore=GameObject.Find("GLabel_aferin_newscore").GetComponent<UILabel>();
        GLabel_aferin_main=GameObject.Find("GLabel_aferin_main").GetComponent<UILabel>();GLabel_aferin_replay=GameObject.Find("GLabel_aferin_replay").GetComponent<UILabel>();
        // The shop label fields start with GLabel, but their objects are named Label_..., and
        // those names are what Find needs.
        GLabel_aferin_next=GameObject.Find("GLabel_aferin_next").GetComponent<UILabel>();GLabel_dragonshop=GameObject.Find("Label_dragonshop").GetComponent<UILabel>();
        GLabel_youhave=GameObject.Find("Label_youhave").GetComponent<UILabel>();
        GLabel_gne1=GameObject.Find("Label_gne1").GetComponent<UILabel>();
        GLabel_gne2=GameObject.Find("Label_gne2").GetComponent<UILabel>();
        GLabel_gne3=GameObject.Find("Label_gne3").GetComponent<UILabel>();
        GLabel_50gm=GameObject.Find("Label_50gm").GetComponent<UILabel>();
        GLabel_200gm=GameObject.Find("Label_200gm").GetComponent<UILabel>();
        GLabel_500gm=GameObject.Find("Label_500gm").GetComponent<UILabel>();
        
        // Music and sound each have two sliders, and AyarlaraGoreUI sets both copies from the same
        // setting.
        Slider_music_sets=GameObject.Find("Slider_music_sets").GetComponent<UISlider>();
        Slider_sound_sets=GameObject.Find("Slider_sound_sets").GetComponent<UISlider>();
        Slider_sensor_sets=GameObject.Find("Slider_sensor_sets").GetComponent<UISlider>();
        Slider_grafik_sets=GameObject.Find("Slider_grafik_sets").GetComponent<UISlider>();
        Slider_music2_sets=GameObject.Find("Slider_music2_sets").GetComponent<UISlider>();
        Slider_sound2_sets=GameObject.Find("Slider_sound2_sets").GetComponent<UISlider>();

        hpLabel1=GameObject.Find("hpLabel1").GetComponent<UILabel>();hpLabel2=GameObject.Find("hpLabel2").GetComponent<UILabel>();
        hpLabel3=GameObject.Find("hpLabel3").GetComponent<UILabel>();hpLabel4=GameObject.Find("hpLabel4").GetComponent<UILabel>();
        hpLabel5=GameObject.Find("hpLabel5").GetComponent<UILabel>();hpLabel6=GameObject.Find("hpLabel6").GetComponent<UILabel>();
        hpLabelrun=GameObject.Find("hpLabelrun").GetComponent<UILabel>();hpLabelvenom=GameObject.Find("hpLabelvenom").GetComponent<UILabel>();
        hpLabelfly=GameObject.Find("hpLabelfly").GetComponent<UILabel>();hpLabelzoom=GameObject.Find("hpLabelzoom").GetComponent<UILabel>();

        // Language flag and shop message sprites, plus the label showing select_gold, are cached
        // together.
        sprite_dil=GameObject.Find("Sprite_dil").GetComponent<UISprite>();sprite_select_msg1=GameObject.Find("Sprite_select_msg1").GetComponent<UISprite>();
        sprite_select_msg2=GameObject.Find("Sprite_select_msg2").GetComponent<UISprite>();sprite_select_msg3=GameObject.Find("Sprite_select_msg3").GetComponent<UISprite>();
        sprite_select_msg4=GameObject.Find("Sprite_select_msg4").GetComponent<UISprite>();sprite_select_msg5=GameObject.Find("Sprite_select_msg5").GetComponent<UISprite>();
        sprite_select_msg6=GameObject.Find("Sprite_select_msg6").GetComponent<UISprite>();
        select_youhavegold=GameObject.Find("Label_youhavegold").GetComponent<UILabel>();

        // In-game readouts for score, time, the two counters and the energy slider.
        ctrl_puan=GameObject.Find("Label_puan").GetComponent<UILabel>();ctrl_time=GameObject.Find("Label_time").GetComponent<UILabel>();
        ctrl_zehirlabel=GameObject.Find("Label_zehir").GetComponent<UILabel>();ctrl_uclabel=GameObject.Find("Label_uc").GetComponent<UILabel>();
        ctrl_enerji=GameObject.Find("Slider_enerji").GetComponent<UISlider>();
        // These three fields alias labels already found above instead of doing another lookup, so
        // both names refer to the same UILabel.
        missionok_label=GLabel_aferin_missionok;aferinnewscore_label=GLabel_aferin_newscore;aferinmaxscore_label=GLabel_aferin_high;
        // Star sprites and the main button of the success panel, kept as GameObjects.
        aferin_yildiz1_sprite=GameObject.Find("Sprite_aferin_yildiz1");aferin_yildiz2_sprite=GameObject.Find("Sprite_aferin_yildiz2");
        aferin_yildiz3_sprite=GameObject.Find("Sprite_aferin_yildiz3");aferin_mainbt=GameObject.Find("Button_aferin_main");
        blood_ps=GameObject.Find("blood").GetComponent<ParticleSystem>();

        levels_sc.LevellarBaslat();

        GameObject au_kaynak=GameObject.Find("au_kaynak");
        // Sources are assigned by their position in the array GetComponents returns. au_kaynak
        // must carry at least 17 AudioSources, and reordering them changes which field plays which
        // clip.
        AudioSource[] asources=au_kaynak.GetComponents<AudioSource>();//bir fonksiyon, bir dizi döndürür, bu bir dizidir:
        as_music=asources[0];as_click1=asources[1];as_fly=asources[2];as_avyeme=asources[3];as_zehirat=asources[4];
        as_run=asources[5];as_neg=asources[6];as_sineksar=asources[7];as_puan1=asources[8];as_puan2=asources[9];
        as_puan3=asources[10];as_neg1=asources[11];as_neg2=asources[12];as_water=asources[13];as_water2=asources[14];
        as_hurt1=asources[15];as_hurt2=asources[16];

        GameObject au_kaynak2=GameObject.Find("au_kaynak2");
        // au_kaynak2 needs at least five sources, mapped by position the same way.
        asources=au_kaynak2.GetComponents<AudioSource>();
        as_aferin=asources[0];as_star1=asources[1];as_star2=asources[2];
        as_star3=asources[3];as_gameover=asources[4];

        my_admob_go=GameObject.Find("go_admob");

        // The six fire particle systems are cached so OyunBitti can stop any that are still
        // playing.
        pss=GameObject.Find("fireFlash").GetComponent("ParticleSystem") as ParticleSystem;
        pss2=GameObject.Find("fireFlashx").GetComponent("ParticleSystem") as ParticleSystem;
        pssb=GameObject.Find("fireFlashb").GetComponent("ParticleSystem") as ParticleSystem;
        pssb2=GameObject.Find("fireFlashxb").GetComponent("ParticleSystem") as ParticleSystem;
        pssc=GameObject.Find("fireFlashc").GetComponent("ParticleSystem") as ParticleSystem;
        pssc2=GameObject.Find("fireFlashxc").GetComponent("ParticleSystem") as ParticleSystem;
    }
    
    // Set after the guarded block, so every later call skips all the lookups and the string table
    // build.
    basladi=true;
		
	// Baslat leaves the game paused. Oyna sets timeScale back to 1 once a level is in place.
	Time.timeScale=0;

    // A new list replaces l_yer on every call. LevelYukle only clears it, so the list must exist
    // before the first Oyna.
    l_yer=new System.Collections.Generic.List<Vector2>();

    }
	
	
	
	
	
	
	
//-----------------------------------Oyna-----------------

 public static void Oyna(){
    
    // Movement values and hizcarpan are set before LevelYukle, which multiplies the level's time
    // limits by hizcarpan. With hizcarpan 1, a level time of 120 stays 120.
    speedrun=10; speed=0.0005f; hizcarpan=1;
    // Baslat never assigns joy_go, so it must be set before Oyna runs or this line throws.
    joy_go.transform.rotation = Quaternion.Euler(0,0,0);    
    // Input flags restart false so no button held in the previous run stays active.
    ctrl_run_b=false;ctrl_zehir_b=false;ctrl_uc_b=false;ctrl_zoom_b=false;

    // These counters go back to zero before the level loads, so nothing carries over from the
    // previous run.
    m5b=0;m5_t=0;m5_reg=0;m5a=0;m4a=0;m7a=0;m8a=0;
    
	// Every pool slot gets Exp first, and then LevelYukle sends Imp only to the slots this level
	// uses. Slots the new level does not use keep just the Exp.
	NesneReset();  

    // man_zorluk is fixed at 0.5 on every start, whatever level is chosen.
    man_zorluk=0.5f;  //leve göre manuel zorluk belirlenir.
    
	// LevelYukle must come before the player is placed, because it selects the terrain and sets
	// secili_arazi, which YukseklikleKonumdan reads.
	LevelYukle(lev_i);  //seçilen level yüklenir

    // The player object gets Imp, through the same SendMessage call pattern used for the
    // creatures.
    aaaa.SendMessage("Imp");
    // The start spot is world x 69, z 138. YukseklikleKonumdan turns it into the terrain surface
    // height there, and the next line lifts the player 0.3 above that.
    Vector2 v=new Vector2(69,138);
    aaaa.transform.position=YukseklikleKonumdan(v);
    aaaa.transform.position=new Vector3(aaaa.transform.position.x,aaaa.transform.position.y+0.3f,aaaa.transform.position.z);
    play_cam.transform.position=aaaa.transform.position;
    // A 180 degree turn about y makes the player's forward axis point toward -z.
    aaaa.transform.rotation=Quaternion.Euler(0,180,0);
        
	// Moving the transform does not clear the rigidbody's motion, so both velocities are zeroed to
	// stop speed from the last run carrying into the new start.
	aaaa.rigidbody.velocity=Vector3.zero;
    aaaa.rigidbody.angularVelocity=Vector3.zero;

    // Score, the hit counter and the three score flags restart for every run.
    zehir_isabet_b=false;zehir_isabet_c=0;
    puan=0;
    puan1_b=false;puan2_b=false;puan3_b=false;
    
	// Time resumes only after all placement is done, so physics first runs with the player and
	// creatures already on the new terrain.
	Time.timeScale=1;
    ok_d=12;ok_i=0;
    m_aaaa=0; zehirdevrede_b=false;
    
	}  

private static void NesneReset()
{
    // Slots 0 to 9 of all thirteen creature arrays get Exp. SendMessage calls that method on every
    // script of the object and logs an error when no script has one.
    for (uint i = 0; i < 10; i++)
    {
        av1_a [i].SendMessage ("Exp"); 
        av2_a [i].SendMessage ("Exp"); 
        av3_a [i].SendMessage ("Exp"); 
        av4_a [i].SendMessage ("Exp"); 
        av5_a [i].SendMessage ("Exp"); 
        av6_a [i].SendMessage ("Exp"); 
        av7_a [i].SendMessage ("Exp"); 
        av8_a [i].SendMessage ("Exp"); 
        av9_a [i].SendMessage ("Exp"); 
        avA_a [i].SendMessage ("Exp"); 
        avB_a [i].SendMessage ("Exp"); 
        avC_a [i].SendMessage ("Exp"); 
        avD_a [i].SendMessage ("Exp"); 
    }
}

//------------!!! ÖNEMLİ !!! EN ÖNEMLİSİ . AVS_A[] Dizilerini, arazide toprak üstünde konumlandırıyor. avlar her leveli oynayınca farklı farklı yerlerde yaratılıyor. 
private static void LevelYukle(uint no)
{

    // All terrains are disabled first and only levs[no].arazi is switched back on, so the
    // placement and height lookups below use that terrain. The string is also stored in
    // secili_arazi for the height helpers.
    AraziResetveSec(levs[no].arazi , levs[no].zemin);  //tüm arazileri kapa (isTrigger true yap), seçilen araziyi aç.
	secili_arazi=levs[no].arazi;
    // t must be set before PosRandom and PosRandomOz run, because both sample its height.
    t = GameObject.Find (secili_arazi).GetComponent("Terrain") as Terrain;
    
    gorev_m=levs[no].gorev_m;gorev_h=levs[no].gorev_h;gorev_c=0;

    // Example: with hizcarpan 1, a level zaman of 90 and ucus of 10 give zaman 90 and zzaman 10.
    // enerji always restarts full at 1.
    enerji=1;zaman=levs[no].zaman;zaman*=hizcarpan;zzaman=levs[no].ucus*hizcarpan;
    
    // The level's zehir value is truncated to an int count, and the three distance values are
    // copied as they are.
    zehir_sayisi=(int)levs[no].zehir;
    yakin_mesa=levs[no].yakın_mes;kova_mesa=levs[no].kovala_mes;uzak_mesa=levs[no].uzak_mes;

    // Because l_yer is cleared here, spots only keep apart creatures placed in the same level.
    l_yer.Clear();//dizi temizlenir, daha önce oyunda baktıklarım
    
	

// There is one slot counter per creature type: the k-th creature of a type goes into slot k of
// that type's array. A level may therefore list no more creatures of one type than that type's
// array holds.
uint k=0,k1=0,k2=0,k3=0,k4=0,k5=0,k6=0,k7=0,k8=0,k9=0,kA=0,kB=0,kC=0;
	
    // The level's entries are walked in order. Each placed creature records its spot, so earlier
    // entries limit where later ones can land.
    for (uint i = 0; i < levs[no].av_sayisi; i++)
    {
        // tur is zero-based: tur 0 picks av1_a and tur 12 picks avD_a. Any other value matches no
        // case, and that entry is skipped without placement.
        switch (levs[no].avlar[i].tur+1)
        {
            case     1:
						av1_a [k].transform.position = PosRandom(); 
						av1_a [k].transform.localScale = levs[no].avlar [i].scale; 
						// The Imp argument packs level and entry as no*1000+i; for example, level
						// 3 entry 7 sends 3007. The value stays distinct per entry while a level
						// has fewer than 1000 entries.
						av1_a [k].SendMessage ("Imp" , no * 1000 + i);k++;
				break;
            case     2:
						av2_a [k1].transform.position = PosRandom(); 
						av2_a [k1].transform.localScale = levs[no].avlar [i].scale; 
						av2_a [k1].SendMessage ("Imp" , no * 1000 + i);k1++;
				break;
            case     3:
						av3_a [k2].transform.position = PosRandom(); 
						av3_a [k2].transform.localScale = levs[no].avlar [i].scale; 
						av3_a [k2].SendMessage ("Imp" , no * 1000 + i);k2++;
				break;
            case     4:
						// Types tur 3 and tur 6 are placed with PosRandomOz, which draws from a
						// smaller square (-133 to 122) than PosRandom.
						av4_a [k3].transform.position = PosRandomOz(); 
						av4_a [k3].transform.localScale = levs[no].avlar [i].scale; 
						av4_a [k3].SendMessage ("Imp" , no * 1000 + i);k3++;
				break;
            case     5:
						av5_a [k4].transform.position = PosRandom(); 
						av5_a [k4].transform.localScale = levs[no].avlar [i].scale; 
						av5_a [k4].SendMessage ("Imp" , no * 1000 + i);k4++;
				break;
            case     6:
						av6_a [k5].transform.position = PosRandom(); 
						av6_a [k5].transform.localScale = levs[no].avlar [i].scale; 
						av6_a [k5].SendMessage ("Imp" , no * 1000 + i);k5++;
				break;
            case     7:
						av7_a [k6].transform.position = PosRandomOz(); 
						av7_a [k6].transform.localScale = levs[no].avlar [i].scale; 
						av7_a [k6].SendMessage ("Imp" , no * 1000 + i);k6++;
				break;
            case     8:
						av8_a [k7].transform.position = PosRandom(); 
						av8_a [k7].transform.localScale = levs[no].avlar [i].scale; 
						av8_a [k7].SendMessage ("Imp" , no * 1000 + i);k7++;
				break;
            case     9:
						av9_a [k8].transform.position = PosRandom(); 
						av9_a [k8].transform.localScale = levs[no].avlar [i].scale; 
						av9_a [k8].SendMessage ("Imp" , no * 1000 + i);k8++;
				break;
            case    10:
						avA_a [k9].transform.position = PosRandom(); 
						avA_a [k9].transform.localScale = levs[no].avlar [i].scale; 
						avA_a [k9].SendMessage ("Imp" , no * 1000 + i);k9++;
				break;
            case    11:
						avB_a [kA].transform.position = PosRandom(); 
						avB_a [kA].transform.localScale = levs[no].avlar [i].scale; 
						avB_a [kA].SendMessage ("Imp" , no * 1000 + i);kA++;
				break;
            case    12:
						avC_a [kB].transform.position = PosRandom(); 
						avC_a [kB].transform.localScale = levs[no].avlar [i].scale; 
						avC_a [kB].SendMessage ("Imp" , no * 1000 + i);kB++;
				break;
            case    13:
						avD_a [kC].transform.position = PosRandom(); 
						avD_a [kC].transform.localScale = levs[no].avlar [i].scale; 
						avD_a [kC].SendMessage ("Imp" , no * 1000 + i);kC++;
				break;
        }
    }
}

//bu fonksiyon sahnenin arazi kutucuklarını sırayla kapatıyor. Sadece seçilenin kapısı açık kalıyor.
private static void AraziResetveSec(string s,uint zem)
{
    // Only active terrains are returned. Each one's collider becomes a trigger, so it gives no
    // solid contact, and each receives Exp.
    foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>())
    { 
        terrain.collider.isTrigger = true; terrain.SendMessage ("Exp"); 
    } 
    Terrain seciliterrain = GameObject.Find (s).GetComponent("Terrain") as Terrain;
    seciliterrain.SendMessage ("Imp");
    // The chosen terrain keeps its x and z but moves to y = -TX (-100 with the Baslat constants).
    // The height helpers add their base to SampleHeight from this level.
    seciliterrain.transform.position = new Vector3( seciliterrain.transform.position.x,-0-TX,seciliterrain.transform.position.z);
    // Only the selected terrain gets a solid collider again, so it is the only ground bodies can
    // rest on.
    seciliterrain.collider.isTrigger = false;
}

/// <summary>
/// Returns the terrain surface under a point whose Vector2 y holds world z. SampleHeight is
/// measured from the terrain's own origin, which AraziResetveSec put at -TX, so adding -TX gives a
/// world height; a sample of 12 gives y = -88.
/// </summary>
private static Vector3 YukseklikleKonumdan(Vector2 vv)
{
        // The terrain is found by secili_arazi on each call, so the result follows whatever
        // LevelYukle last selected, and the shared t field is updated too.
        t = GameObject.Find (secili_arazi).GetComponent("Terrain") as Terrain;
        float y = 0.0f;
        
        Vector3 vve=new Vector3(vv.x,(0-TX), vv.y);
        y = vve.y +t.SampleHeight(vve);
        Vector3 vvu = new Vector3(vv.x,y, vv.y);
        return vvu;
}
/// <summary>
/// Same lookup, but with a base of 0 and 0.3 taken off. With the terrain at -TX the result is
/// relative to the terrain, not world: a sample of 12 gives 11.7.
/// </summary>
private static Vector3 YukseklikleKonumdanCali(Vector2 vv)
{
        t = GameObject.Find (secili_arazi).GetComponent("Terrain") as Terrain;
        float y = 0.0f;
        
        Vector3 vve=new Vector3(vv.x,0, vv.y);
        y = vve.y +t.SampleHeight(vve);
        Vector3 vvu = new Vector3(vv.x,y - 0.3f, vv.y);
        return vvu;
}
//----------------------------
private static Vector3 PosRandomOz()
{
    // Draws integer x and z; the int overload of Random.Range excludes its upper bound, so each
    // runs -133 to 122. The draw repeats while any taken spot lies within 9 units on both axes.
    float y = 0.0f,x,z;
    bool dolu;
    do
    {
	x = UnityEngine.Random.Range(-133, 123); z = UnityEngine.Random.Range(-133, 123);
    y = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    // y ends as su_y - TX plus the sampled height, for example 2 - 100 + 12 = -86, and 0.1 is
    // taken off when the result is built.
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    // The test is a 9-unit square around each taken spot, not a circle: a spot at (10, 10) blocks
    // (18, 2) because both gaps are 8.
    for (int i = 0; i < l_yer.Count; i++)
    {
        if (Mathf.Abs(l_yer[i].x - x) < 9) { if (Mathf.Abs(l_yer[i].y - z) < 9) {	Debug.Log(l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    // Reached only after a free draw. There is no retry cap, so the number of creatures per level
    // must fit the area at this spacing.
    Vector3 vvu = new Vector3(x ,y - 0.1f ,z);
    // Recording the spot here is what keeps later creatures in this level off it.
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandom()
{
    float y = 0.0f,x,z;
    bool dolu;
    do
    {
    // Int overload, so x and z run from -165 to 154 with the upper bound excluded. The square is
    // shifted 5 toward negative compared with ±TH.
    x = UnityEngine.Random.Range(-TH-5, TH-5); z = UnityEngine.Random.Range(-TH-5, TH-5);
    y = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    // Height comes from SampleHeight on the active terrain plus the su_y - TX base, so the result
    // sits 0.1 under that sum.
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    for (int i = 0; i < l_yer.Count; i++)
    {
        // Same 9-unit square test as PosRandomOz, checked against every spot placed so far in this
        // level.
        if (Mathf.Abs(l_yer[i].x - x) < 9) { if (Mathf.Abs(l_yer[i].y - z) < 9) {	dolu = true; } }
    }
    } while (dolu);
    
    Vector3 vvu = new Vector3(x ,y - 0.1f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomOdun()
{
    float y = 0.0f,x,z;
    bool dolu;
    do
    {
    x = UnityEngine.Random.Range(-TH-5, TH-5); z = UnityEngine.Random.Range(-TH-5, TH-5);
    y = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    // Only l_yer[0], the first spot recorded this level, is compared, inside a 16-unit square.
    // With l_yer empty, the first draw is accepted.
    if (l_yer.Count > 0)
    {
        if (Mathf.Abs(l_yer[0].x - x) < 16) { if (Mathf.Abs(l_yer[0].y - z) < 16) {	Debug.Log(l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    Vector3 vvu = new Vector3(x ,y - 0.1f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomKaya()
{
    float y = 0.0f,x,z;
    bool dolu;
    do
    {
    // x starts at -105 instead of -165, while z spans the full -165 to 154.
    x = UnityEngine.Random.Range(-105, TH-5); z = UnityEngine.Random.Range(-TH-5, TH-5);
    y = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    if (l_yer.Count > 0)
    {
        // A 44-unit square is kept clear around the first recorded spot only.
        if (Mathf.Abs(l_yer[0].x - x) < 44) { if (Mathf.Abs(l_yer[0].y - z) < 44) {	Debug.Log("kayadeniz"+l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    // The result is sunk a full unit below the sampled surface instead of 0.1.
    Vector3 vvu = new Vector3(x ,y - 1.0f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomKayaK()
{
    float y = 0.0f,x,z;
    bool dolu;
    do
    {
    x = UnityEngine.Random.Range(-TH-5, TH-5); z = UnityEngine.Random.Range(-TH-5, TH-5);
    y = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    if (l_yer.Count > 0)
    {
        // A 22-unit square is kept clear around l_yer[0].
        if (Mathf.Abs(l_yer[0].x - x) < 22) { if (Mathf.Abs(l_yer[0].y - z) < 22) {	Debug.Log("kayakara"+l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    Vector3 vvu = new Vector3(x ,y - 0.1f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomMuce()
{
    float y,x,z;
    bool dolu;
    do
    {
    x = UnityEngine.Random.Range(-TH-5, TH-5); z = UnityEngine.Random.Range(-TH-5, TH-5);
    

    // Height comes only from SampleHeight with the su_y - TX base.
    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);
    
    dolu = false;
    if (l_yer.Count > 0)
    {
        // A 3.5-unit square is kept clear around the first recorded spot.
        if (Mathf.Abs(l_yer[0].x - x) < 3.5f) { if (Mathf.Abs(l_yer[0].y - z) < 3.5f) {	Debug.Log("muce"+l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    // The result is placed 0.45 above the sampled height rather than below it.
    Vector3 vvu = new Vector3(x ,y + 0.45f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomXMant(GameObject go)
{
    float y,x,z;
    bool dolu;
    do
    {
    // x and z are integers from -160 to 159.
    x = UnityEngine.Random.Range(-TH, TH); z = UnityEngine.Random.Range(-TH, TH);
    float xp,zp,ypm,ypa,ypi;
    xp = x + go.transform.lossyScale.x/2; zp = z + go.transform.lossyScale.z/2;
    ypm = su_y - TX + t.terrainData.GetHeight((int)(xp + TH) / 2, (int)(zp + TH) / 2);
    Vector3 vv1=new Vector3(xp,0,zp);ypm = vv1.y +t.SampleHeight(vv1);
    xp = x - go.transform.lossyScale.x/2; zp = z - go.transform.lossyScale.z/2;
    ypa = su_y - TX + t.terrainData.GetHeight((int)(xp + TH) / 2, (int)(zp + TH) / 2);
    // ypi reads the raw heightmap at sample index ((x+TH)/2, (z+TH)/2) using integer division, so
    // x = 40 gives column 100; the su_y - TX base is then added.
    ypi = su_y - TX + t.terrainData.GetHeight((int)(x + TH) / 2, (int)(z + TH) / 2);
    
    if (ypm < ypa) { y = ypm; } else { y = ypa; } if (ypi < y) { y = ypi; } y=y-0.2f;
    // The returned height is ypi minus 0.05, with 0.1 more taken off at the end, so only the
    // center reading sets it.
    y = ypi - 0.05f;


    dolu = false;
    if (l_yer.Count > 0)
    {
        // A 3-unit square is kept clear around l_yer[0].
        if (Mathf.Abs(l_yer[0].x - x) < 3) { if (Mathf.Abs(l_yer[0].y - z) < 3) {	Debug.Log("mant"+l_yer.Count.ToString());dolu = true; } }
    }
    } while (dolu);
    
    Vector3 vvu = new Vector3(x ,y - 0.1f ,z);
    l_yer.Add(new Vector2(x,z));
    
    return vvu;

}
//----------------------------
private static Vector3 PosRandomX(GameObject go)
{
    float y,x,z;
    
    // There is no retry and nothing is added to l_yer, so this spot can overlap others and does
    // not block later draws.
    x = UnityEngine.Random.Range(-TH, TH); z = UnityEngine.Random.Range(-TH, TH);

    float xp,zp,ypm,ypa,ypi;
    xp = x + go.transform.lossyScale.x/2; zp = z + go.transform.lossyScale.z/2;
    Vector3 vv1=new Vector3(xp,su_y - TX,zp);ypm = vv1.y +t.SampleHeight(vv1);
    xp = x - go.transform.lossyScale.x/2; zp = z - go.transform.lossyScale.z/2;
    Vector3 vv2=new Vector3(xp,su_y - TX,zp);ypa = vv2.y +t.SampleHeight(vv2);
    // ypi is the surface at the center, read with the same su_y - TX base as the two corner
    // readings.
    Vector3 vv3=new Vector3(x,su_y - TX,z);ypi = vv3.y +t.SampleHeight(vv3);
    
    if (ypm < ypa) { y = ypm; } else { y = ypa; } if (ypi < y) { y = ypi; } y=y-0.2f;
    y = ypi - 0.05f;

    // The result is ypi - 0.05 + 0.2, which is 0.15 above the center reading.
    Vector3 vvu = new Vector3(x ,y + 0.2f ,z);
    return vvu;

}
//----------------------------
public static float TerH(float x,float z)
{
            // The terrain is found again on each call, so t follows secili_arazi.
            t = GameObject.Find (secili_arazi).GetComponent("Terrain") as Terrain;

    // x and z are clamped to ±THLIM (180) first, so points beyond it read the edge: x = 250 is
    // read as 180.
    if (x<-THLIM)
    {
        x=-THLIM;
    }
    if (z<-THLIM)
    {
        z=-THLIM;
    }
    
    if (x>THLIM)
    {
        x=THLIM;
    }
    if (z>THLIM)
    {
        z=THLIM;
    }
    
    float y;
    Vector3 vv=new Vector3(x , su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);
    
    // There is a floor at su_y - TX (-98 with the Baslat constants), so the result never drops
    // below that level.
    if (y<su_y - TX)
    {
        y=su_y - TX;
    }

    return y;
}
//----------------------------
public static float TerHLimitsiz(float x,float z)
{
    // Same clamp as TerH, but it uses the cached t and has no floor, so it can return heights
    // below su_y - TX.
    if (x<-THLIM)
    {
        x=-THLIM;
    }
    if (z<-THLIM)
    {
        z=-THLIM;
    }
    
    if (x>THLIM)
    {
        x=THLIM;
    }
    if (z>THLIM)
    {
        z=THLIM;
    }
    
    float y;

    Vector3 vv=new Vector3(x ,su_y - TX ,z);
    y = vv.y +t.SampleHeight(vv);

    return y;
}
//----------------------------
public static bool Sans(float o)
{
    // Returns true with a probability of about o: o = 0.25 is true on roughly a quarter of calls,
    // and o of 0 or less is never true because c is at least 0.
    float c = UnityEngine.Random.Range(0.0f, 1.0f);
    if (c<o)
    {
        return true;
    }
    return false;
}
//----------------------------
public static float Aci180(float a)
{
        // Wraps an angle into -180..180. C# % keeps the sign of a, so 370 gives 10 and 200 gives
        // -160. -200 stays -200 after %, and the next check turns it into 160.
        float ea=( a ) % (360);
        if ( ea > 180 ) { ea = -360+ea; }
        if ( ea < -180 ) { ea = 360+ea; }
        return ea;     
}
//----------------------------
//seviye bitti.

public static void LevelOk()
{
    // Sets m to 7, restarts m7a, raises re_b and stops the effect sounds. timeScale is left
    // unchanged, unlike in OyunBitti.
    m=7;m7a=0;re_b=true;
    as_zehirat.Stop();as_hurt2.Stop();as_hurt1.Stop();as_puan1.Stop();as_neg.Stop();
    
}
//----------------------------
public static void PuanAnim(uint a)
{
        // Only records state: m5b becomes 1, re_b becomes true and the amount goes into m5_reg.
        m5b=1;
        re_b=true;
        m5_reg=a;
    
}
//----------------------------
public static void PuanAdd (uint a)
{      
    // While game_b is false the call returns at once, so neither the score nor PuanAnim changes.
    if (!game_b) {return;}

        puan+=a;
        PuanAnim(a);
}
//----------------------------

public static void PuanAddZehir(uint a)
{
    // The sound and the select_gold increment happen before PuanAdd checks game_b, so they occur
    // even when the points are ignored.
    as_puan2.Play();
    select_gold++;
    
    // Points scale with zehir_t in steps of 0.016. With a = 10 and zehir_t 0.032 the base is 20;
    // it is raised to at least 10, then 500 is added, so 520 is scored.
    float hizf = zehir_t/0.016f ;
    float puanf=a*hizf;
    uint puana=(uint)puanf;
    if(puana<10)
    {puana=10;}
    uint cn=zehir_isabet_c;
    if (cn>9) {cn=9;}
    puana+=500;

    PuanAdd(puana);
    // The hit counter and flag are updated after the points are added.
    zehir_isabet_c++;
    zehir_isabet_b=true;
}
//----------------------------
public static void PuanSub ()
{
    // Cuts the score down to the power of ten at or below it, capped at 100000. For example, 345
    // becomes 100, 99999 becomes 10000 and 250000 becomes 100000; scores under 10 are left alone.
    if (puan>=10 && puan < 100 ) {puan=10;}
    if (puan>=100 && puan < 1000 ) {puan=100;}
    if (puan>=1000 && puan < 10000 ) {puan=1000;}
    if (puan>=10000 && puan < 100000 ) {puan=10000;}
    if (puan>=100000) {puan=100000;}
}
//----------------------------
public static void OyunBitti()
{
    // Sets m to 8, restarts m8a, raises re_b and freezes time, then stops the effect sounds.
    m=8;m8a=0;re_b=true;
    Time.timeScale=0;
    
    as_zehirat.Stop();as_hurt2.Stop();as_hurt1.Stop();as_puan1.Stop();as_neg.Stop();

    // Each fire particle system is checked with isPlaying and stopped only if it is running.
    if (pss.isPlaying) {pss.Stop();}
    if (pss2.isPlaying) {pss2.Stop();}
    if (pssb.isPlaying) {pssb.Stop();}
    if (pssb2.isPlaying) {pssb2.Stop();}
    if (pssc.isPlaying) {pssc.Stop();}
    if (pssc2.isPlaying) {pssc2.Stop();}

}
//----------------------------
public static void EnerjiAzalt(float a)
{
    // Energy only drops while game_b is true. For example, 0.1 minus 0.3 is clamped to 0 and
    // OyunBitti runs. A later call with a above 0 goes below 0 again and calls OyunBitti again as
    // long as game_b stays true.
    if (!game_b) {return;}
    enerji-=a;
    if (enerji<0){enerji=0;OyunBitti();}
}
//----------------------------
public static void EnerjiArtir(float a)
{enerji+=a;if (enerji>1){enerji=1;}}
//----------------------------
public static void EnerjiSifirla()
{enerji=0;}
//----------------------------
public static void ElmasArtir(uint a){elmas+=a;elmas_kazanilan+=a;if (elmas>10000000) {elmas=10000000;}if (elmas_kazanilan>10000000) {elmas_kazanilan=10000000;}}
//----------------------------
public static void ElmasAzalt(uint a){elmas-=a;if (elmas>10000000) {elmas=0;}elmas_harcanilan+=a;if (elmas_harcanilan>10000000) {elmas_harcanilan=10000000;}}
//----------------------------
public static void SetSound()
{
    // Each sound source gets its own base level scaled by set_sound. With the default 0.5,
    // as_click1 plays at 0.4 and as_neg at 0.125.
    as_click1.volume = 0.8f*set_sound;
    as_fly.volume = 0.95f*set_sound;
    as_avyeme.volume = 0.7f*set_sound;
    as_zehirat.volume = 0.6f*set_sound;
    as_run.volume = 0.9f*set_sound;
    as_neg.volume = 0.25f*set_sound;
    as_sineksar.volume = 0.9f*set_sound;
    as_puan1.volume = 1.0f*set_sound;
    as_puan2.volume = 1.0f*set_sound;
    as_puan3.volume = 0.25f*set_sound;
    as_neg1.volume = 1.0f*set_sound;
    as_neg2.volume = 1.0f*set_sound;
    as_water.volume = 0.2f*set_sound;
    as_water2.volume = 0.2f*set_sound;
    as_hurt1.volume = 1.0f*set_sound;
    as_hurt2.volume = 1.0f*set_sound;
    
    as_aferin.volume = 1.0f*set_sound;
    as_star1.volume = 0.4f*set_sound;
    as_star2.volume = 0.6f*set_sound;
    as_star3.volume = 0.8f*set_sound;
    as_gameover.volume = 1.0f*set_sound;

    // Music follows set_music, not set_sound, at 0.3 of the slider value; the default 0.25 gives
    // 0.075.
    as_music.volume = 0.3f * set_music;
}
//----------------------------
public static void SetMusic()
{
    // Repeats only the music line of SetSound, leaving every effect volume as it was.
    as_music.volume = 0.3f * set_music;
}
//----------------------------
public static void DillereGoreEtiketler()
{
	// Every text comes from dil_l[set_dil], so set_dil must be 0, 1 or 2 and every list must reach
	// entry 83.
	GLabel_play_missioncap.text=dil_l[set_dil][2]+":";
	
	// The popup items are rebuilt in the current language before value is chosen, so value names
	// one of the texts just added.
	uipoplist_play_tempo.items.Clear();
	uipoplist_play_tempo.items.Add(dil_l[set_dil][10]);	
	uipoplist_play_tempo.items.Add(dil_l[set_dil][11]);
	uipoplist_play_tempo.items.Add(dil_l[set_dil][12]);
	uipoplist_play_tempo.items.Add(dil_l[set_dil][13]);
	uipoplist_play_tempo.items.Add(dil_l[set_dil][14]);	
	// set_tempo 0 to 4 maps to entries 10 to 14. Any other value leaves the value as the rebuilt
	// list left it.
	switch (set_tempo){
		case 0:uipoplist_play_tempo.value=dil_l[set_dil][10];break;
		case 1:uipoplist_play_tempo.value=dil_l[set_dil][11];break;
		case 2:uipoplist_play_tempo.value=dil_l[set_dil][12];break;
		case 3:uipoplist_play_tempo.value=dil_l[set_dil][13];break;			
		case 4:uipoplist_play_tempo.value=dil_l[set_dil][14];break;		
	}	
	
	GLabel_play_play.text=dil_l[set_dil][15];	
	
	//---------settings----------------------
	GL_settings_cap.text=dil_l[set_dil][23];
    GL_settings_music.text=dil_l[set_dil][24]; GL_settings_sound.text=dil_l[set_dil][25];
    GL_settings_graphic.text=dil_l[set_dil][26];
    GL_settings_sensor.text=dil_l[set_dil][27];GL_settings_low1.text=dil_l[set_dil][28];
    GL_settings_low2.text=dil_l[set_dil][28];GL_settings_high1.text=dil_l[set_dil][29];
    GL_settings_high2.text=dil_l[set_dil][29];GL_settings_language.text=dil_l[set_dil][71];
	
	GL_credits_cap.text=dil_l[set_dil][16]+":";GL_credits_thankyou.text=dil_l[set_dil][17];
    GL_credits_yapan.text=dil_l[set_dil][18]+":";GL_credits_kod.text=dil_l[set_dil][19]+":";
    GL_credits_asset.text=dil_l[set_dil][20]+":";GL_credits_thank.text=dil_l[set_dil][21]+":";
	
	uipoplist_pause_cam.items.Clear();//hem türkçe a göre hem de indexe göre resetle
	uipoplist_pause_cam.items.Add(dil_l[set_dil][33]);	
	uipoplist_pause_cam.items.Add(dil_l[set_dil][34]);
	// set_cam 0 picks entry 33 and 1 picks entry 34. Other values are not matched by this switch.
	switch (set_cam){
		case 0:uipoplist_pause_cam.value=dil_l[set_dil][33];break;
		case 1:uipoplist_pause_cam.value=dil_l[set_dil][34];break;
	}
	
	
	GLabel_pause_replay.text=dil_l[set_dil][15];
	GL_pause_missionbas.text=dil_l[set_dil][2];
	GLabel_pause_resume.text=dil_l[set_dil][32];GLabel_pause_main.text=dil_l[set_dil][30];
	GLabel_pause_replay.text=dil_l[set_dil][31];
	GLabel_loading.text=dil_l[set_dil][22];
	GLabel_puanbas.text=dil_l[set_dil][44]+":";
	GLabel_gover_replay.text=dil_l[set_dil][31];GLabel_gover_main.text=dil_l[set_dil][30];
	GLabel_gameover.text=dil_l[set_dil][39];GLabel_misfailed.text=dil_l[set_dil][40];
	GLabel_aferin_missionok.text=dil_l[set_dil][41];
    GLabel_aferin_highbas.text=dil_l[set_dil][42]+":";
    GLabel_aferin_newscorebas.text=dil_l[set_dil][43]+":";
	GLabel_aferin_main.text=dil_l[set_dil][30];GLabel_aferin_replay.text=dil_l[set_dil][31];
	GLabel_aferin_next.text=dil_l[set_dil][72];

	// hpLabel1 takes the title at entry 83, and hpLabel2 to hpLabel6 take the steps at 78 to 82 in
	// order.
	hpLabel1.text = dil_l[set_dil][83];//play_how
	hpLabel2.text = dil_l[set_dil][78];
	hpLabel3.text = dil_l[set_dil][79];hpLabel4.text = dil_l[set_dil][80];
	hpLabel5.text = dil_l[set_dil][81];hpLabel6.text = dil_l[set_dil][82];
	// The four button labels use entries 74 to 77, in a different order from the step texts.
	hpLabelrun.text = dil_l[set_dil][74];
	hpLabelvenom.text = dil_l[set_dil][75];
	hpLabelfly.text = dil_l[set_dil][76];
	hpLabelzoom.text = dil_l[set_dil][77];
	
	// The three shop warnings share entry 46, and the three price prompts use 47, 48 and 49.
	GLabel_dragonshop.text=dil_l[set_dil][50];GLabel_youhave.text=dil_l[set_dil][51];GLabel_gne1.text=dil_l[set_dil][46];
	GLabel_gne2.text=dil_l[set_dil][46];GLabel_gne3.text=dil_l[set_dil][46];
	GLabel_50gm.text=dil_l[set_dil][47];GLabel_200gm.text=dil_l[set_dil][48];GLabel_500gm.text=dil_l[set_dil][49];

}
//----------------------------
public static void AyarlaraGoreUI()
{
    // Both music sliders and both sound sliders get the same stored setting.
    Slider_music_sets.value = set_music;
    Slider_music2_sets.value = set_music;
    Slider_sound_sets.value = set_sound;
    Slider_sound2_sets.value = set_sound;
    Slider_sensor_sets.value = set_sensor;
    Slider_grafik_sets.value = set_grafik;
    
    // Each of these four sliders then moves by 0.0001, up if it is below 0.999 and down otherwise,
    // so it stays inside 0..1: 0.5 becomes 0.5001 and 1.0 becomes 0.9999.
    if (Slider_sound_sets.value<0.999f){Slider_sound_sets.value+=0.0001f;}else{Slider_sound_sets.value-=0.0001f;}
    if (Slider_sound2_sets.value<0.999f){Slider_sound2_sets.value+=0.0001f;}else{Slider_sound2_sets.value-=0.0001f;}
    if (Slider_music_sets.value<0.999f){Slider_music_sets.value+=0.0001f;}else{Slider_music_sets.value-=0.0001f;}
    if (Slider_music2_sets.value<0.999f){Slider_music2_sets.value+=0.0001f;}else{Slider_music2_sets.value-=0.0001f;}
}
//----------------------------
public static void AyarlaraGoreKalite()
{int kal;
    // set_grafik picks one of six tiers at cut points 0.15, 0.3, 0.45, 0.6 and 0.85. For example,
    // 0.5 is tier 3 and 0.9 is tier 5.
    if (set_grafik<0.15f){kal=0;}else{
    if (set_grafik<0.3f){kal=1;}else{
    if (set_grafik<0.45f){kal=2;}else{
    if (set_grafik<0.6f){kal=3;}else{
    if (set_grafik<0.85f){kal=4;}else{kal=5;}

    }}}}
    // Tiers 0, 1 and 2 apply identical settings. Tier 3 adds one pixel light, two-bone skinning
    // and pixel error 20. Tiers 4 and 5 run at 50 fps with a 0.02 physics step.
    switch (kal){
        case 0:    
            Application.targetFrameRate=30;
            QualitySettings.pixelLightCount = 0;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
            QualitySettings.blendWeights = BlendWeights.OneBone;
            // A fixedDeltaTime of 0.0333 runs physics about 30 times a second, matching the 30 fps
            // target.
            QualitySettings.particleRaycastBudget = 16;Time.fixedDeltaTime = 0.0333f;
            // Only terrains active at this moment get the new pixel error. A lower
            // heightmapPixelError draws terrain closer to its heightmap at a higher cost.
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 40;}
            donma_t=0.5f;donma2_t=1.5f;
            break;
        case 1:
            Application.targetFrameRate=30;
            QualitySettings.pixelLightCount = 0;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
            QualitySettings.blendWeights = BlendWeights.OneBone;
            QualitySettings.particleRaycastBudget = 16;Time.fixedDeltaTime = 0.0333f;
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 40;}
            donma_t=0.5f;donma2_t=1.5f;
            break;
        case 2:
            Application.targetFrameRate=30;
            QualitySettings.pixelLightCount = 0;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
            QualitySettings.blendWeights = BlendWeights.OneBone;
            QualitySettings.particleRaycastBudget = 16;Time.fixedDeltaTime = 0.0333f;
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 40;}
            donma_t=0.5f;donma2_t=1.5f;
            break;
        case 3:
            Application.targetFrameRate=30;
            QualitySettings.pixelLightCount = 1;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
            QualitySettings.blendWeights = BlendWeights.TwoBones;
            QualitySettings.particleRaycastBudget = 16;Time.fixedDeltaTime = 0.0333f;
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 20;}
            donma_t=0.5f;donma2_t=1.5f;
            break;
        case 4:
            Application.targetFrameRate=50;
            QualitySettings.pixelLightCount = 1;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
            QualitySettings.blendWeights = BlendWeights.OneBone;
            QualitySettings.particleRaycastBudget = 32;Time.fixedDeltaTime = 0.02f;
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 8;}
            donma_t=0.9f;donma2_t=1.9f;
            break;
        case 5:
            Application.targetFrameRate=50;
            QualitySettings.pixelLightCount = 2;
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
            QualitySettings.blendWeights = BlendWeights.TwoBones;
            QualitySettings.particleRaycastBudget = 64;Time.fixedDeltaTime = 0.02f;
            // The top tier uses the smallest pixel error, 4, and the longest donma_t and donma2_t
            // values.
            foreach (Terrain terrain in UnityEngine.Object.FindObjectsOfType<Terrain>()) {terrain.heightmapPixelError = 4;}
            donma_t=2.5f;donma2_t=3.5f;
            break;

    }
}
//----------------------------
public static void InitData()
{
    // Settings load before levels, and the values that depend on them come after. SetSound needs
    // the audio sources Baslat cached, and lev_i needs last_lev_no from InitLev.
    InitSet();InitLev();

    language=set_dil;
    lev_i=last_lev_no;selected_lev_no=last_lev_no;
    SetSound();
    // aaaa needs a script with a CamDegis method, or SendMessage logs an error.
    aaaa.SendMessage("CamDegis");        
}
//----------------------------
public static void InitSet()
{
    try
   {
    // Without data.dat, SetClr supplies defaults and writes the file at once.
    if (!ES2.Exists("data.dat")) {SetClr();return;} 
      
    // Values are read by tag. A missing tag or read error jumps to the catch, which resets through
    // SetClr; select_gold keeps whatever was read, because SetClr does not touch it.
    using ( ES2Reader reader = ES2Reader.Create("data.dat") )
    {
        set_sound = reader.Read<System.Single>( "set_sound" );
        set_music = reader.Read<System.Single>( "set_music" );
        set_grafik = reader.Read<System.Single>( "set_grafik" );
        set_sensor = reader.Read<System.Single>( "set_sensor" );    
        set_dil = reader.Read<int>( "set_dil" );
        set_tempo = reader.Read<int>( "set_tempo" );
        set_cam = reader.Read<int>( "set_cam" );
        select_gold = reader.Read<int>( "select_gold" );
        select_m = reader.Read<int>( "select_m" );
        select_i = reader.Read<int>( "select_i" );
        
    }
    }
    catch (System.Exception e)
        {        
           Debug.Log(e.ToString());
           SetClr();
        }   
}
//----------------------------
public static void InitLev()
{
    try
   {
    // On a first run without datb.dat, SetLevClr sets up the locks and writes the file.
    if (!ES2.Exists("datb.dat")) {SetLevClr();return;} 
      
    using ( ES2Reader reader = ES2Reader.Create("datb.dat") )
    {       
        last_lev_no = reader.Read<System.UInt32>( "last_lev_no" );

        // Reads stars and score for 40 levels. A missing tag for any of them throws into the
        // catch, and all progress is reset.
        for (uint i = 0; i < 40; i++) 
        {
        levs[i].stars = reader.Read<System.Int32>( "lev_stars"+i.ToString());
        levs[i].rekor_puan = reader.Read<System.UInt32>( "high_score"+i.ToString());
        }
        // Lock state is derived from last_lev_no: last_lev_no 3 unlocks levels 0 to 3 and locks 4
        // to 39.
        for (uint i = 0; i < 40; i++) 
        {
            if (i <= last_lev_no) 
            {
                levs[i].lock_b = false;
            }else
            {
                levs[i].lock_b = true;
            }
        }
    }
    }
    catch (System.Exception e)
        {        
           Debug.Log(e.ToString());
           SetLevClr();
        }   
}
//----------------------------
public static void SaveSet()
{
    try
   {
        // Writes the same ten tags that InitSet reads. A failure is only logged.
        using ( ES2Writer writer = ES2Writer.Create("data.dat") )
        {

            writer.Write(set_sound,"set_sound");
            writer.Write(set_music,"set_music");
            writer.Write(set_grafik,"set_grafik");
            writer.Write(set_sensor,"set_sensor");
            writer.Write(set_dil,"set_dil");
            writer.Write(set_tempo,"set_tempo");
            writer.Write(set_cam,"set_cam");
            writer.Write(select_gold,"select_gold");
            writer.Write(select_m,"select_m");
            writer.Write(select_i,"select_i");
            writer.Save();
        }
    }
    catch (System.Exception e)
        {        
           Debug.Log(e.ToString());
        }   
}
//----------------------------
public static void SaveLevs()
{
    try
   {
        using ( ES2Writer writer = ES2Writer.Create("datb.dat") )
        {
            
            // Writes last_lev_no and the stars and high score for levels 0 to 39, under the tag
            // names InitLev reads back.
            writer.Write(last_lev_no, "last_lev_no");
            
            for (uint i = 0; i < 40; i++) 
            {
            writer.Write(levs[i].stars,"lev_stars"+i.ToString());
            writer.Write(levs[i].rekor_puan, "high_score"+i.ToString());
            }
            writer.Save();
        }
    }
    catch (System.Exception e)
        {        
           Debug.Log(e.ToString());
        }      
}
//----------------------------
public static void SaveLevi()
{
    try
   {
        // Writes last_lev_no and the current level's stars and score. Unless lev_i is 119, it also
        // writes the next level's lock_b under lev_lock_b plus that index, which needs levs to
        // hold an entry at lev_i + 1. InitLev rebuilds locks from last_lev_no instead of reading
        // those tags.
        using ( ES2Writer writer = ES2Writer.Create("datb.dat") )
        {
            
            writer.Write(last_lev_no, "last_lev_no");
            uint i = lev_i;
            if (i == 119)
            {
            writer.Write(levs[i].stars,"lev_stars"+i.ToString());
            writer.Write(levs[i].rekor_puan, "high_score"+i.ToString());
            }else
            {            
            writer.Write(levs[i].stars,"lev_stars"+i.ToString());
            writer.Write(levs[i].rekor_puan, "high_score"+i.ToString());
            writer.Write(levs[i+1].lock_b, "lev_lock_b"+(i+1).ToString());
            }
            writer.Save();
        }
    }
    catch (System.Exception e)
        {        
           Debug.Log(e.ToString());
        }      
}
//----------------------------
public static void SetClr()
{    
    // Defaults are sound 0.5, music 0.25, graphics and sensor 0.5, the system language, tempo 1
    // and camera 0. select_gold is not reset here.
    set_sound=0.5f;
    set_music=0.25f;
    set_grafik=0.5f;
    set_sensor=0.5f;

    DilClr();

    set_tempo=1;
    set_cam=0;
    select_m=0;
    select_i=0;
    
    // The defaults are saved at once, so the next start finds data.dat.
    SaveSet();

    // The analytics event has its own try, so a failure there is only logged and the saved
    // defaults stay in place.
    try { SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent( "Category_init" , "Action_clrset", SystemInfo.deviceModel);}
    catch (System.Exception e) {Debug.Log(e.ToString());}
}
//----------------------------
public static void DilClr()
{
        try
        {
            // Maps the device language to a dil_l index: English 0, Turkish 1, German 2, and any
            // other language falls back to English.
            switch (Application.systemLanguage){
                case SystemLanguage.English:set_dil=0;break;                
                case SystemLanguage.Turkish:set_dil=1;break;
                case SystemLanguage.German:set_dil=2;break;
                default:set_dil=0;break;
            }
        }
        catch (System.Exception)
        {
            set_dil=0;
        }
}
//----------------------------
public static void SetLevClr()
{
    //önce tüm leveller kilitlenir 
    for (uint i = 0; i < 40; i++) 
    {
    // Stars and scores for indices 0 to 39 are cleared. Then level 0 is unlocked, lev_i and
    // last_lev_no go to 0, and SaveLevs writes the blank progress.
    levs[i].lock_b=true;
    levs[i].stars=0;
    levs[i].rekor_puan=0;
    }
    //ilk leveli kilidini açarız
    levs[0].lock_b=false;
    //ilk defa girmiş kişiye ilk level açılır. 
    lev_i = 0;
    //son level id i 0 a düşürülür.
    last_lev_no = 0;
    //level saveleriz
    SaveLevs();
}
};//class
