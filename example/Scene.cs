// The scene that the scripts look up, built in code as the Unity editor's scene file would hold it:
// every object a script finds by name, with the components its finders take. Art is blank placeholders.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's whole scene in code and resets the program's static state, so each Load starts
/// a game as if freshly launched.
/// </summary>
public static class Scene
{
	// A fresh start of the game: the engine and the scripts' static state cleared, the scene built and loaded.
	public static void Load()
	{
		// Reset comes first: it empties the engine's object list and bumps Host.generation, so no
		// object from an earlier game is carried into the new scene.
		Host.Reset();
		// Walks every type in the assembly that holds Ana, so the scripts' static fields start as
		// they would on a fresh launch.
		foreach (Type t in typeof(Ana).Assembly.GetTypes())
		{
			// Open generic types are skipped, since their static fields cannot be set without type
			// arguments.
			if (t.ContainsGenericParameters) continue;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			// Running the static constructor again after the zeroing restores field initializers,
			// so a field declared with a starting value gets it back instead of staying at its
			// default.
			if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
		}
		// The scene is built before Host.Load, so every Awake, OnEnable and Start can already find
		// all the objects by name.
		Build();
		Host.Load();
	}

	/// <summary>
	/// Creates a named object, parents it when a parent is given, and adds the components in the
	/// order listed.
	/// </summary>
	static GameObject Obj(string name, Transform parent, params Type[] components)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent;
		foreach (Type c in components) go.AddComponent(c);
		return go;
	}
	/// <summary>
	/// There are two overloads, one taking a Transform parent and one a GameObject parent. A call
	/// with no parent therefore casts null to Transform to choose one, since a bare null would be
	/// ambiguous.
	/// </summary>
	static GameObject Obj(string name, GameObject parent, params Type[] components) { return Obj(name, parent.transform, components); }

	static UILabel Label(string name, GameObject parent, string text = "")
	{
		UILabel l = Obj(name, parent, typeof(UILabel)).GetComponent<UILabel>();
		l.text = text;
		return l;
	}

	/// <summary>
	/// The label argument is the name of a child label object, not its text; that label's text
	/// starts empty.
	/// </summary>
	static GameObject Button(string name, GameObject parent, Type script, string label = null)
	{
		GameObject b = Obj(name, parent, typeof(UISprite), script);
		if (label != null) Label(label, b);
		return b;
	}

	/// <summary>
	/// The tweener is added disabled, so it does not run until a script enables it. With receiver
	/// or message left null, finishing sends nothing.
	/// </summary>
	static void Tweener(GameObject go, float duration, GameObject receiver = null, string message = null)
	{
		UITweener t = go.AddComponent<UITweener>();
		t.duration = duration;
		t.eventReceiver = receiver;
		t.callWhenFinished = message;
		t.enabled = false;
	}

	static void Stars(GameObject parent)
	{
		foreach (string s in new[] { "starz", "star1", "star2", "star3" }) Obj(s, parent, typeof(UISprite));
	}

	/// <summary>
	/// Gives n distinct placeholder textures named blank0, blank1 and so on, for the scripts'
	/// texture arrays.
	/// </summary>
	static Texture[] Blank(int n)
	{
		var tx = new Texture[n];
		for (int i = 0; i < n; i++) tx[i] = new Texture { name = "blank" + i };
		return tx;
	}

	static void Build()
	{
		Obj("Genel", (Transform)null, typeof(Genel));
		Obj("MenuMono", (Transform)null, typeof(MenuMono));
		Obj("go_admob", (Transform)null, typeof(my_admob_sc));
		Obj("go_goanl", (Transform)null, typeof(my_goanl_sc));
		Obj("go_locnot", (Transform)null, typeof(locnot_sc));
		Obj("aaa", (Transform)null, typeof(zems)).GetComponent<zems>().tx = Blank(2);

		GameObject au = Obj("au_kaynak", (Transform)null);
		// All 17 sources share one object, so they differ only by their place in its component
		// list.
		for (int i = 0; i < 17; i++) au.AddComponent<AudioSource>();
		GameObject au2 = Obj("au_kaynak2", (Transform)null);
		for (int i = 0; i < 5; i++) au2.AddComponent<AudioSource>();

		// The world: the terrain 100 below its place (Ana.TX), its flat surface just above the water.
		GameObject terrain = Obj("Terrain1", (Transform)null, typeof(Terrain), typeof(TerrainCollider), typeof(col_sc));
		terrain.transform.position = new Vector3(-180, -100, -180);
		// The stub heightmap is 1 by 1, so SampleHeight returns this one value anywhere. The
		// surface therefore lies at -100 + 103.1 = 3.1, which is 1.1 above the water placed at y
		// 2.
		terrain.GetComponent<Terrain>().terrainData.heights[0, 0] = 103.1f;
		Obj("su", (Transform)null, typeof(Renderer), typeof(sudalga)).transform.position = new Vector3(0, 2, 0);
		Obj("su_uzak", (Transform)null, typeof(Renderer), typeof(sugez_sc)).transform.position = new Vector3(0, 2, 300);
		GameObject kaya = Obj("kaya1", (Transform)null, typeof(Renderer), typeof(Collider), typeof(col7_sc));
		kaya.transform.position = new Vector3(-60, 3, -40);
		// The stub's sphere colliders have radius 0.5, so a scale of 6 gives the rock a world
		// radius of 3.
		kaya.transform.localScale = new Vector3(6, 6, 6);
		Obj("gem1", (Transform)null, typeof(Renderer), typeof(GemDavran)).transform.position = new Vector3(60, 4, 120);
		GameObject viper = Obj("GIANT_VIPER1", (Transform)null, typeof(Renderer), typeof(Animation), typeof(sasa));
		viper.transform.position = new Vector3(-120, 3, 90);
		foreach (string n in new[] { "yilannokta", "sharknokta", "Shark", "sherknokta", "Sherk" }) Obj(n, (Transform)null);
		// Five cubes step along a diagonal: i = 1 gives (-80, 25, 40), and i = 5 gives (80, 25,
		// -40).
		for (int i = 1; i <= 5; i++) Obj("Cube" + i, (Transform)null).transform.position = new Vector3(40 * i - 120, 25, 60 - 20 * i);
		Obj("joy", (Transform)null, typeof(joytransform_sc), typeof(joyendis));
		Obj("zehirsayisi", (Transform)null, typeof(GUIText), typeof(mn_zehirsayisi));

		Obj("MainCamera", (Transform)null, typeof(Camera), typeof(menu_mod), typeof(camtakip));

		// The dragon, its head (fire comes out of it), skin and the fireballs.
		GameObject dragon = Obj("aaaa", (Transform)null, typeof(Rigidbody), typeof(Collider), typeof(aaaa));
		// In the stub Rigidbody, Force and Impulse divide by mass, so an impulse of 60 changes the
		// dragon's velocity by 1.
		dragon.GetComponent<Rigidbody>().mass = 60;
		dragon.GetComponent<Collider>().isTrigger = true;
		GameObject head = Obj("aaaaBas", dragon);
		// The head sits 0.6 up and 1.2 forward of the dragon in its local space, and moves with it
		// as a child.
		head.transform.localPosition = new Vector3(0, 0.6f, 1.2f);
		foreach (string n in new[] { "fireFlash", "fireFlashx", "fireFlashb", "fireFlashxb", "fireFlashc", "fireFlashxc" }) Obj(n, head, typeof(ParticleSystem));
		Obj("dragon_skin", dragon, typeof(Renderer));
		Obj("aaaardr", dragon);
		Obj("cubex0", dragon);
		Obj("cubex1", dragon);
		Obj("blood", dragon, typeof(ParticleSystem));
		for (int i = 1; i <= 3; i++)
		{
			GameObject z = Obj("czehir" + i, (Transform)null, typeof(Rigidbody), typeof(Collider), typeof(Renderer), typeof(sc_zehir));
			z.GetComponent<Rigidbody>().useGravity = false;
			z.GetComponent<Collider>().isTrigger = true;
		}

		// The prey templates that Genel copies ten times each; hidden until a level places them.
		GameObject avparent = Obj("avparent", (Transform)null);
		string[] av = { "av1_croa", "av2_frog", "av3_lobs", "av4_ratt", "av5_snai", "av6_spid", "av7_squi", "av8_turt", "av9_worm", "avA_bfly", "avB_beee", "avC_dfly", "avD_batt" };
		// birds runs parallel to av: birds[i] is the script put on av[i]. The two arrays must keep
		// the same length and order, and some scripts serve several prey.
		Type[] birds = { typeof(duck_sc), typeof(eagle_sc), typeof(pigeon_sc), typeof(baykus_sc), typeof(seagull_sc), typeof(sparrow_sc), typeof(duck_sc), typeof(pigeon_sc), typeof(seagull_sc), typeof(sparrow_sc), typeof(duck_sc), typeof(pigeon_sc), typeof(seagull_sc) };
		for (int i = 0; i < av.Length; i++)
		{
			GameObject b = Obj(av[i], avparent, typeof(Renderer), typeof(Rigidbody), typeof(Collider), typeof(Animation), typeof(AudioSource), typeof(AudioSource), birds[i]);
			// Each template is parked at y 1234567 with its renderer, collider and gravity off, so
			// it is neither seen nor hit until placed.
			b.transform.position = new Vector3(0, 1234567, 0);
			b.GetComponent<Renderer>().enabled = false;
			b.GetComponent<Collider>().enabled = false;
			b.GetComponent<Rigidbody>().useGravity = false;
			Obj("alev", b, typeof(ParticleSystem));
			Obj("patla", b, typeof(ParticleSystem));
			// Fills the script's public tx field by reflection, since its type is only known at
			// run time. Every type in birds must declare a public field tx that takes a Texture
			// array; otherwise GetField returns null and this line throws.
			birds[i].GetField("tx").SetValue(b.GetComponent(birds[i]), Blank(4));
		}

		BuildUI();
	}

	static void BuildUI()
	{
		GameObject root = Obj("UI Root", (Transform)null);
		// The root is scaled by 1/360, so 360 UI units make one world unit.
		root.transform.localScale = new Vector3(1f / 360, 1f / 360, 1f / 360);
		GameObject uicam = Obj("CameraMenu", root, typeof(Camera), typeof(UICamera));
		// The menu camera is published through the static UICamera.currentCamera, so scripts that
		// read that static find it.
		UICamera.currentCamera = uicam.GetComponent<Camera>();

		GameObject bg = Obj("Panel_bg", root, typeof(UIPanel));
		Obj("Sprite_bg", bg, typeof(UISprite));

		// The level menu: two rows of 20 in a scroll view, 170 pixels apart.
		GameObject levels = Obj("Panel_levels", root, typeof(UIPanel));
		GameObject list = Obj("ScrollView_levels", levels, typeof(UIPanel), typeof(UIScrollView), typeof(scrollView_sc), typeof(levels_scrollwiev_sc));
		list.transform.localPosition = new Vector3(-400, 0, 0);
		for (int i = 0; i < 40; i++)
		{
			// Names run from v001 to v040, zero-padded by the 000 format.
			GameObject v = Obj(string.Format("v{0:000}", i + 1), list, typeof(UISprite));
			// The second row runs back from right to left: i = 20 (v021) is at column 19, under
			// v020, and i = 39 (v040) is at column 0.
			int col = i < 20 ? i : 39 - i;
			// Row one is at y 100 and row two at 100 - 3.8 × 0.17 × 360 = -132.56, so the rows are
			// 232.56 units apart.
			v.transform.localPosition = new Vector3(col * 170, i < 20 ? 100 : 100 - 3.8f * 0.17f * 360, 0);
			Stars(v);
			Obj("kilit", v, typeof(UISprite));
			if (i == 0) v.AddComponent<level1_sc>();
		}
		Button("Button_settings", levels, typeof(settings_sc));
		Button("Button_credits", levels, typeof(credits_sc));
		Button("Button_select", levels, typeof(select_sc));
		Button("Button_rkl1", levels, typeof(rkl1_sc));
		Button("Button_rkl2", levels, typeof(rkl2_sc));
		Button("Button_rkl3", levels, typeof(rkl3_sc));
		Button("Button_rkl4", levels, typeof(rkl4_sc));
		Button("Button_rek_ce", levels, typeof(rek_ce_sc));
		Button("Button_sswa", levels, typeof(sswa_tik));

		GameObject play = Obj("Panel_play", root, typeof(UIPanel));
		Label("GLabel_play_level", play); Label("GLabel_play_high", play);
		Label("GLabel_play_missioncap", play); Label("GLabel_play_mission", play);
		Button("Button_play", play, typeof(menu_playbuton_sc), "GLabel_play_play");
		Button("Button_playwin_close", play, typeof(menu_playwin_close_sc));
		Obj("PopupList_tempo", play, typeof(UIPopupList), typeof(menu_tempo_sc));
		Stars(Obj("go_play_stars", play));

		GameObject ctrl = Obj("Panel_ctrl", root, typeof(UIPanel));
		Label("GLabel_puanbas", ctrl); Label("Label_puan", ctrl); Label("Label_time", ctrl);
		Label("Label_zehir", ctrl); Label("Label_uc", ctrl); Label("Label_gorev", ctrl);
		Obj("Slider_enerji", ctrl, typeof(UISlider));
		Obj("Label_fps", ctrl, typeof(UILabel), typeof(fps_label_sc));
		Obj("Sprite_pause", ctrl, typeof(UISprite), typeof(menu_pause_sc));
		Obj("Sprite_nisan", ctrl, typeof(UISprite), typeof(nisan_sprite));
		Button("Button_run", ctrl, typeof(ctrl_run_sc), "hpLabelzoom");
		Button("Button_walk", ctrl, typeof(ctrl_zoom_sc), "hpLabelrun");
		Button("Button_fly", ctrl, typeof(ctrl_uc_sc), "hpLabelfly");
		Button("Button_fire", ctrl, typeof(ctrl_zehir_sc), "hpLabelvenom");
		GameObject howto = Obj("Sprite_howtoplay", ctrl, typeof(UISprite));
		for (int i = 1; i <= 6; i++) Label("hpLabel" + i, howto);
		Button("Button_howto_x", howto, typeof(howto_x));

		GameObject oyna = Obj("Panel_oyna", root, typeof(UIPanel));
		Label("GLabel_oyna_mission", oyna);
		Tweener(Obj("Sprite_oyna", oyna, typeof(UISprite)), 2);

		GameObject puananim = Obj("Panel_puananim", root, typeof(UIPanel));
		for (int i = 1; i <= 3; i++)
		{
			// Type.GetType, given a name qualified by Assembly-CSharp, finds puan1_label_sc to
			// puan3_label_sc only if the scripts are built into an assembly of that name;
			// otherwise it returns null.
			GameObject p = Obj("puan" + i, puananim, typeof(UILabel), Type.GetType("puan" + i + "_label_sc, Assembly-CSharp"));
			// Each score label gets two disabled tweeners of 1.2 seconds. The first sends FinishX
			// to the label itself when it ends; the second sends nothing.
			Tweener(p, 1.2f, p, "FinishX");
			Tweener(p, 1.2f);
		}

		GameObject pause = Obj("Panel_pause", root, typeof(UIPanel));
		Label("GLabel_pause_level", pause); Label("GLabel_pause_high", pause);
		Label("GLabel_pause_missionbas", pause); Label("GLabel_pause_mission", pause);
		Stars(Obj("go_pause_stars", pause));
		Button("Button_pause_resume", pause, typeof(pause_resume_sc), "GLabel_pause_resume");
		Button("Button_pause_replay", pause, typeof(menu_pause_replay_sc), "GLabel_pause_replay");
		Button("Button_pause_main", pause, typeof(pause_main_sc), "GLabel_pause_main");
		Obj("Slider_music2_sets", pause, typeof(UISlider), typeof(pause_music_sc));
		Obj("Slider_sound2_sets", pause, typeof(UISlider), typeof(pause_sound_sc));
		Obj("PopupList_cam", pause, typeof(UIPopupList), typeof(pause_cam_sc));

		GameObject over = Obj("Panel_oyunbitti", root, typeof(UIPanel));
		Label("GLabel_gameover_level", over); Label("GLabel_gameover", over); Label("GLabel_misfailed", over);
		Button("Button_gover_replay", over, typeof(bitti_replay_sc), "GLabel_gover_replay");
		Button("Button_gover_main", over, typeof(bitti_main_sc), "GLabel_gover_main");

		GameObject msg = Obj("Panel_msg", root, typeof(UIPanel));
		GameObject enbitti = Obj("Sprite_enbitti", msg, typeof(UISprite), typeof(enbitti_sprite_sc));
		// Three seconds after being enabled, this tweener sends PasifEt to the same sprite.
		Tweener(enbitti, 3, enbitti, "PasifEt");
		Obj("Label_enbitti", enbitti, typeof(UILabel), typeof(enbitti_label_sc));

		GameObject aferin = Obj("Panel_aferin", root, typeof(UIPanel));
		Label("GLabel_aferin_level", aferin);
		// Label returns the UILabel, so .gameObject is needed to hang a tweener on it.
		Tweener(Label("GLabel_aferin_missionok", aferin).gameObject, 1.5f);
		Label("GLabel_aferin_highbas", aferin); Label("GLabel_aferin_high", aferin);
		Label("GLabel_aferin_newscorebas", aferin);
		Tweener(Label("GLabel_aferin_newscore", aferin).gameObject, 1.5f);
		for (int i = 1; i <= 3; i++)
		{
			GameObject y = Obj("Sprite_aferin_yildiz" + i, aferin, typeof(UISprite));
			// Each star gets two 0.5-second tweeners, neither with a finish message.
			Tweener(y, 0.5f); Tweener(y, 0.5f);
		}
		// The main-menu button here reuses bitti_main_sc, the same script as the game-over
		// screen's main button.
		Button("Button_aferin_main", aferin, typeof(bitti_main_sc), "GLabel_aferin_main");
		Button("Button_aferin_replay", aferin, typeof(mn_aferin_replay), "GLabel_aferin_replay");
		Button("Button_aferin_next", aferin, typeof(mn_aferin_next), "GLabel_aferin_next");

		GameObject loading = Obj("Panel_loading", root, typeof(UIPanel));
		Label("GLabel_loading", loading);

		GameObject credits = Obj("Panel_credits", root, typeof(UIPanel));
		foreach (string n in new[] { "GL_credits_cap", "GL_credits_thankyou", "GL_credits_yapan", "GL_credits_kod", "GL_credits_asset", "GL_credits_thank" }) Label(n, credits);
		Button("Button_credits_ex", credits, typeof(credits_ex));

		GameObject settings = Obj("Panel_settings", root, typeof(UIPanel));
		foreach (string n in new[] { "GL_settings_cap", "GL_settings_music", "GL_settings_sound", "GL_settings_graphic", "GL_settings_sensor", "GL_settings_low1", "GL_settings_low2", "GL_settings_high1", "GL_settings_high2", "GL_settings_language" }) Label(n, settings);
		Obj("Slider_music_sets", settings, typeof(UISlider), typeof(music_sets_sc));
		Obj("Slider_sound_sets", settings, typeof(UISlider), typeof(sound_sets_sc));
		Obj("Slider_sensor_sets", settings, typeof(UISlider), typeof(sensor_sets_sc));
		Obj("Slider_grafik_sets", settings, typeof(UISlider), typeof(grafik_sets_sc));
		GameObject dil = Obj("Sprite_dil", settings, typeof(UISprite), typeof(language_buton_sc));
		for (int i = 0; i < 3; i++) Obj("Texture_language_" + i, dil, typeof(UITexture));
		Button("Button_settings_ex", settings, typeof(settings_ex));

		// The dragon shop.
		GameObject select = Obj("Panel_select", root, typeof(UIPanel));
		Label("Label_dragonshop", select); Label("Label_youhave", select); Label("Label_youhavegold", select);
		Obj("Sprite_dragon1", select, typeof(UISprite), typeof(selectdragon_sprite1_sc));
		Obj("Sprite_dragon2", select, typeof(UISprite), typeof(selectdragon_sprite2_sc));
		Obj("Sprite_dragon3", select, typeof(UISprite), typeof(selectdragon_sprite3_sc));
		Obj("Sprite_lock2", select, typeof(UISprite));
		Obj("Sprite_lock3", select, typeof(UISprite));
		// msgLabels[i - 1] names the label inside Sprite_select_msg i, so its six entries follow
		// the messages in order.
		string[] msgLabels = { "Label_50gm", "Label_gne1", "Label_200gm", "Label_gne2", "Label_500gm", "Label_gne3" };
		for (int i = 1; i <= 6; i++)
		{
			// This uses the same Assembly-CSharp lookup as the score labels, here for
			// select_msg1_sc to select_msg6_sc.
			GameObject m = Obj("Sprite_select_msg" + i, select, typeof(UISprite), Type.GetType("select_msg" + i + "_sc, Assembly-CSharp"));
			Label(msgLabels[i - 1], m);
			// Only messages 1 and 3 get a buy button. Message 1 makes Button_buy2 with dragon_i 1
			// and price 50; message 3 makes Button_buy3 with dragon_i 2 and price 200.
			if (i == 1 || i == 3)
			{
				select_buy_sc yes = Button(i == 1 ? "Button_buy2" : "Button_buy3", m, typeof(select_buy_sc)).GetComponent<select_buy_sc>();
				yes.dragon_i = i == 1 ? 1 : 2;
				yes.price = i == 1 ? 50 : 200;
			}
		}
		Button("Button_wingold", select, typeof(wingold_sc));
		// The shop's exit button reuses credits_ex.
		Button("Button_select_ex", select, typeof(credits_ex));
	}
}
