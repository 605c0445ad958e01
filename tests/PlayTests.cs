// Play: a level played through the scene, and the rules that play rests on.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the game end to end through a Play harness and checks what the player would see and what
/// gets saved. Each test opens a Play in a using block and calls StartLevel. It then feeds scripted
/// steps to Do (keys, clicks, presses, tilts, sent messages and waits) and asserts on static fields
/// of Ana, on HUD labels and sprites, and on the saved files. Several tests set Ana fields such as
/// lev_i, select_i, a level's bird kind or lock flags before StartLevel, so that the level it
/// builds uses them. Disposing the Play closes each run.
/// </summary>
public class PlayTests
{
	[Fact]
	public void Playing_level_1_places_its_birds_and_runs_the_hud_and_the_how_to()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// Only enabled colliders whose names start with "av" are counted. Level 1 is levs[0],
			// so the count must equal that entry's av_sayisi.
			int birds = Object.FindObjectsOfType<Collider>().Count(c => c.enabled && c.name.StartsWith("av"));
			Assert.Equal((int)Ana.levs[0].av_sayisi, birds);
			Assert.Equal("0/3", Play.Label("Label_gorev"));
			Assert.Equal("13", Play.Label("Label_zehir"));
			Assert.Equal("Burn 3 birds!", Play.Label("GLabel_oyna_mission"));
			// From the 150 that zaman is reset to on replay, a 60-step wait brings the time label
			// into the 146–149 window.
			p.Do("wait 60");
			Assert.InRange(float.Parse(Play.Label("Label_time")), 146f, 149f);
			Assert.Equal("60.0", Play.Label("Label_uc"));
			Assert.True(Play.Shown("Sprite_howtoplay"));
			p.Do("click Button_howto_x");
			Assert.False(Play.Shown("Sprite_howtoplay"));
			// Debug.errorCount is checked once at the end, so no error may be logged anywhere in
			// the run.
			Assert.Equal(0, Debug.errorCount);
		}
	}

	[Fact]
	public void The_dragon_runs_flies_turns_and_lands_by_keys()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			Transform d = Ana.aaaa.transform;
			Vector3 start = d.position;
			p.Do("key up", "wait 30");
			Assert.InRange(Vector3.Distance(start, d.position), 8f, 12f);
			// Holding z for 30 steps must lift the dragon above 10 and keep zzaman under 60.
			p.Do("key z", "wait 30", "unkey z");
			Assert.True(d.position.y > 10);
			Assert.True(Ana.zzaman < 60);
			p.Do("key right", "wait 10", "unkey right");
			Assert.InRange(d.rotation.eulerAngles.y, 200f, 240f);
			// With w held, two heights taken 30 steps apart must agree to one decimal place.
			p.Do("key w", "wait 30");
			float hover = d.position.y;
			p.Do("wait 30");
			Assert.Equal(hover, d.position.y, 1);
			// Once both keys are released, 150 steps must bring the dragon below 3.5, which the
			// test treats as landed.
			p.Do("unkey w", "unkey up", "wait 150");
			Assert.True(d.position.y < 3.5f);
			Vector3 landed = d.position;
			p.Do("key w", "wait 30");
			// On the ground, w alone sets m_aaaa to 1 and covers only 2–4 units in 30 steps,
			// against 8–12 for running.
			Assert.Equal(1u, Ana.m_aaaa);
			Assert.InRange(Vector3.Distance(landed, d.position), 2f, 4f);
			Renderer skin = GameObject.Find("dragon_skin").GetComponent<Renderer>();
			// snake_die is set directly rather than by play. One step later the skin renderer is
			// off, and a replay from pause turns it back on.
			Ana.snake_die = true;
			p.Do("wait 1");
			Assert.Equal(0, Debug.errorCount);
			Assert.False(skin.enabled);
			p.Do("click Sprite_pause", "click Button_pause_replay", "wait 3");
			Assert.True(skin.enabled);
		}
	}

	[Fact]
	public void The_on_screen_buttons_and_the_tilt_steer_the_dragon()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			Transform d = Ana.aaaa.transform;
			Vector3 start = d.position;
			// Button_run matches the up key: m_aaaa is 2 and 30 steps cover 8–12 units.
			p.Do("press Button_run", "wait 30");
			Assert.Equal(2u, Ana.m_aaaa);
			Assert.InRange(Vector3.Distance(start, d.position), 8f, 12f);
			// m_aaaa drops to 0 on release with no wait in between.
			p.Do("release Button_run");
			Assert.Equal(0u, Ana.m_aaaa);
			p.Do("press Button_fly", "wait 20", "release Button_fly");
			Assert.True(d.position.y > 6);
			// BtLeftx and BtLeftn are sent as messages to the aaaa object, in place of a key, and
			// they leave the heading between 150 and 175.
			p.Do("send aaaa BtLeftx", "wait 5", "send aaaa BtLeftn");
			float heading = d.rotation.eulerAngles.y;
			Assert.InRange(heading, 150f, 175f);
			p.Do("tilt 0.5", "wait 5", "tilt 0");
			// The yaw change is passed through Ana.Aci180 before it is compared.
			float tilted = Ana.Aci180(d.rotation.eulerAngles.y - heading);
			Assert.True(tilted > 5);
			// After set_sensor is lowered to 0.1, the same 0.5 tilt for 5 steps must add less turn
			// than the first tilt did. The total minus the first turn must stay below the first
			// turn.
			Ana.set_sensor = 0.1f;
			p.Do("tilt 0.5", "wait 5", "tilt 0");
			Assert.True(Ana.Aci180(d.rotation.eulerAngles.y - heading) - tilted < tilted);
			Vector3 cam = Ana.play_cam.transform.position;
			// The play camera must sit 8 above the dragon, to one decimal place.
			Assert.Equal(d.position.y + 8, cam.y, 1);
			Assert.NotEqual(Vector3.zero, Ana.sprite_nisan.transform.localPosition);
		}
	}

	[Fact]
	public void A_fireball_burns_a_bird_for_points_gold_and_the_mission()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			int gold = Ana.select_gold;
			// BirdAhead hands back the av2 bird it sets up at 20, so that the fire key held for 12
			// steps burns it.
			GameObject bird = Play.BirdAhead("av2", 20);
			p.Do("key x", "wait 12", "unkey x");
			Assert.Equal(1, Ana.gorev_c);
			// A single burn raises select_gold by exactly 1, measured from the value read before
			// the shot.
			Assert.Equal(gold + 1, Ana.select_gold);
			Assert.InRange(Ana.puan, 510u, 3000u);
			Assert.Equal(Ana.puan.ToString(), Play.Label("puan1"));
			Assert.Equal("1/3", Play.Label("Label_gorev"));
			// The count at zehir_sayisi goes from 13 at the start to 12 after one shot.
			Assert.Equal(12, Ana.zehir_sayisi);
			p.Do("wait 60");
			// The burnt bird falls below 3.5 within 60 steps. After 90 more steps its collider is
			// off and it is parked at y 1234567.
			Assert.True(bird.transform.position.y < 3.5f);
			p.Do("wait 90");
			Assert.False(bird.GetComponent<Collider>().enabled);
			Assert.Equal(1234567f, bird.transform.position.y);
		}
	}

	// Level 11 has one bird of each of the six kinds: av1 duck, av2 eagle, av3 pigeon, av4 owl, av5 seagull, av6 sparrow.
	[Fact]
	public void Birds_turn_away_from_the_dragon_freeze_at_once_out_of_sight_and_slow_down_after_every_knock()
	{
		using (var p = new Play())
		{
			// lev_i is zero-based, so 10 starts level 11.
			Ana.lev_i = 10;
			p.StartLevel();
			p.Do("wait 20");
			GameObject kaya = GameObject.Find("kaya1");
			Vector3 rock = kaya.transform.position;
			foreach (string kind in new[] { "av1", "av2", "av3", "av4", "av5", "av6" })
			{
				GameObject bird = Play.BirdAhead(kind, 60);
				// Each bird is knocked twice by moving kaya1 onto it for one step and back. Over
				// the next 8 steps its movement with height ignored must stay within 0.5, so every
				// knock must slow it.
				for (int knock = 0; knock < 2; knock++)
				{
					kaya.transform.position = bird.transform.position;
					p.Do("wait 1");
					kaya.transform.position = rock;
					Vector3 a = bird.transform.position;
					p.Do("wait 8");
					Vector3 b = bird.transform.position;
					a.y = b.y = 0;
					Assert.InRange(Vector3.Distance(a, b), 0f, 0.5f);
					p.Do("wait 20");
				}

				Play.BirdAhead(kind, 5);
				Transform head = Ana.aaaaBas.transform;
				// The bird is put 5 units to the right of the dragon's head, facing the head.
				// After 3 steps it must fly level (forward y within ±0.2) and head within 80
				// degrees of the head's own yaw, away rather than toward it.
				bird.transform.position = head.position + head.TransformDirection(Vector3.right * 5);
				bird.transform.LookAt(head.position);
				p.Do("wait 3");
				Assert.InRange(bird.transform.TransformDirection(Vector3.forward).y, -0.2f, 0.2f);
				Assert.InRange(Ana.Aci180(bird.transform.rotation.eulerAngles.y - head.rotation.eulerAngles.y), -80f, 80f);

				bird = Play.BirdAhead(kind, 50);
				p.Do("wait 1");
				// Once the renderer is hidden, the bird must become a trigger and not move at all
				// over 3 steps.
				bird.GetComponent<Renderer>().enabled = false;
				p.Do("wait 2");
				Vector3 frozen = bird.transform.position;
				p.Do("wait 3");
				Assert.True(bird.GetComponent<Collider>().isTrigger);
				Assert.Equal(frozen, bird.transform.position);
			}
		}
	}

	[Fact]
	public void The_chosen_dragon_changes_speed_and_fireballs()
	{
		using (var p = new Play())
		{
			// With select_i at 2, the same 30 steps of running cover 12–16 units instead of 8–12.
			Ana.select_i = 2;
			p.StartLevel();
			Vector3 start = Ana.aaaa.transform.position;
			p.Do("key up", "wait 30");
			Assert.InRange(Vector3.Distance(start, Ana.aaaa.transform.position), 12f, 16f);
			p.Do("key x");
			// Pressing x with this dragon enables the czehir2 collider but not czehir3.
			Assert.True(GameObject.Find("czehir2").GetComponent<Collider>().enabled);
			Assert.False(GameObject.Find("czehir3").GetComponent<Collider>().enabled);
		}
	}

	[Fact]
	public void Flying_into_a_bird_counts_for_the_mission()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// Moving the first enabled "av" bird onto the dragon counts without any shot. A new
			// object named fish1 with a collider then counts too, bringing the tally to 2.
			GameObject bird = Object.FindObjectsOfType<Collider>().First(c => c.enabled && c.name.StartsWith("av")).gameObject;
			bird.transform.position = Ana.aaaa.transform.position;
			p.Do("wait 1");
			Assert.Equal(1, Ana.gorev_c);
			GameObject fish = new GameObject("fish1");
			fish.AddComponent<Collider>();
			fish.transform.position = Ana.aaaa.transform.position;
			p.Do("wait 1");
			Assert.Equal(2, Ana.gorev_c);
		}
	}

	[Fact]
	public void Completing_the_mission_gives_stars_a_high_score_unlocks_and_saves_then_next_starts_level_2()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// Starting gorev_c at 2 means one burn reaches 3, which completes "Burn 3 birds!" and
			// sets m to 7.
			Ana.gorev_c = 2;
			Play.BirdAhead("av2", 20);
			p.Do("key x", "wait 12", "unkey x");
			Assert.Equal(7, Ana.m);
			p.Do("wait 200");
			Assert.Equal("Mission complete", Play.Label("GLabel_aferin_missionok"));
			Assert.Equal(Ana.puan.ToString(), Play.Label("GLabel_aferin_high"));
			// The first star sprite is shown exactly when levelok_star is above 0.
			Assert.Equal(Ana.levelok_star > 0, Play.Shown("Sprite_aferin_yildiz1"));
			Assert.True(Play.Shown("Button_aferin_next"));
			// Progress is read back from datb.dat: last_lev_no becomes 1, and high_score0 holds
			// the points of this run.
			using (var r = ES2Reader.Create("datb.dat"))
			{
				Assert.Equal(1u, r.Read<uint>("last_lev_no"));
				Assert.Equal(Ana.puan, r.Read<uint>("high_score0"));
			}
			p.Do("click Button_aferin_next", "wait 3");
			Assert.True(Ana.game_b);
			// Next moves lev_i to 1, which is level 2, with its own mission text.
			Assert.Equal(1u, Ana.lev_i);
			Assert.Equal("Burn 3 eagles!", Play.Label("GLabel_oyna_mission"));
		}
	}

	/// <summary>
	/// Finishes the level with a chosen score by setting puan and calling LevelOk directly. It then
	/// waits 200 steps, as the mission test does before reading the finish screen.
	/// </summary>
	static void Finish(Play p, uint points)
	{
		Ana.puan = points;
		Ana.LevelOk();
		p.Do("wait 200");
	}

	[Fact]
	public void Stars_follow_the_level_limits_and_the_high_score_changes_only_when_beaten()
	{
		using (var p = new Play())
		{
			Lev l = Ana.levs[0];
			// Each limit must be exceeded, not just reached: starLim1 gives 0 stars, starLim1+1
			// gives 1, starLim2+1 gives 2 and starLim3+1 gives 3.
			uint[] points = { l.starLim1, l.starLim1 + 1, l.starLim2 + 1, l.starLim3 + 1 };
			for (int stars = 0; stars < 4; stars++)
			{
				p.StartLevel();
				Finish(p, points[stars]);
				Assert.Equal(stars, Ana.levelok_star);
				Assert.Equal(stars, Ana.levs[0].stars);
				p.Do("click Button_aferin_replay");
			}
			p.StartLevel();
			// A score of 10 must leave the record at points[3] and the stars at 3, and it must not
			// flag a new record.
			Finish(p, 10);
			Assert.False(Ana.levelok_rekor_b);
			Assert.Equal(points[3], Ana.levs[0].rekor_puan);
			Assert.Equal(3, Ana.levs[0].stars);
			p.Do("click Button_aferin_main", "wait 1");
			Assert.True(Play.SpriteOn(Ana.lev_go[0], "star3"));
		}
	}

	[Fact]
	public void Replaying_takes_away_the_prey_of_every_kind_that_the_level_placed()
	{
		using (var p = new Play())
		{
			// Setting tur to 7 puts prey into av8_a. Setting it back to 0 before replay checks
			// that replay clears that prey, which the level had already placed, even though the
			// data no longer lists it.
			Ana.levs[0].avlar[0].tur = 7;
			p.StartLevel();
			Assert.True(Ana.av8_a[0].GetComponent<Collider>().enabled);
			Ana.levs[0].avlar[0].tur = 0;
			p.Do("click Sprite_pause", "click Button_pause_replay", "wait 3");
			Assert.False(Ana.av8_a[0].GetComponent<Collider>().enabled);
		}
	}

	[Fact]
	public void Replaying_an_old_level_keeps_the_progress_further_on()
	{
		using (var p = new Play())
		{
			// Levels 2–6 are unlocked and last_lev_no is 5. Finishing level 1 must leave
			// last_lev_no at 5 and levs[6] still locked.
			Ana.last_lev_no = 5;
			for (int i = 1; i <= 5; i++) Ana.levs[i].lock_b = false;
			p.StartLevel();
			Finish(p, 100);
			Assert.Equal(5u, Ana.last_lev_no);
			Assert.True(Ana.levs[6].lock_b);
		}
	}

	[Fact]
	public void Points_of_a_hit_grow_with_the_fireballs_flight()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// With zehir_t at 0, a 100-point hit gives 510. At 0.032 the same hit adds 700, so
			// puan reaches 1210. select_gold reads 2 after the two calls.
			Ana.zehir_t = 0;
			Ana.PuanAddZehir(100);
			Assert.Equal(510u, Ana.puan);
			Ana.zehir_t = 0.032f;
			Ana.PuanAddZehir(100);
			Assert.Equal(510u + 700u, Ana.puan);
			Assert.Equal(2, Ana.select_gold);
		}
	}

	[Fact]
	public void Time_running_out_ends_the_game_with_its_reason_then_replay_and_main()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// With zaman set to 0.2, 12 steps are enough to reach game over (m 8) with the time
			// reason.
			Ana.zaman = 0.2f;
			p.Do("wait 12");
			Assert.Equal(8, Ana.m);
			Assert.Equal("Time over!!!", Play.Label("Label_enbitti"));
			Assert.Equal("LEVEL-1", Play.Label("GLabel_gameover_level"));
			p.Do("click Button_gover_replay", "wait 3");
			Assert.True(Ana.game_b);
			// A replay from game over restores zaman to 150, checked to zero decimal places.
			Assert.Equal(150f, Ana.zaman, 0);
			Ana.zaman = 0.1f;
			p.Do("wait 12", "click Button_gover_main");
			Assert.True(Play.Shown("Panel_levels"));
			Assert.False(Ana.game_b);
		}
	}

	[Fact]
	public void Running_out_of_fire_ends_the_game_only_when_the_mission_cannot_be_done()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// At 5, one shot leaves 4 and the game goes on. At 2, one shot leaves 1 with no bird
			// burned toward the three the mission needs, and the game ends with "Fire limit!!!".
			Ana.zehir_sayisi = 5;
			p.Do("key x", "unkey x", "wait 40");
			Assert.Equal(4, Ana.zehir_sayisi);
			Assert.True(Ana.game_b);
			Ana.zehir_sayisi = 2;
			p.Do("key x", "unkey x", "wait 40");
			Assert.Equal(8, Ana.m);
			Assert.Equal("Fire limit!!!", Play.Label("Label_enbitti"));
		}
	}

	[Fact]
	public void Pause_shows_the_level_and_its_settings_then_resume_replay_and_main()
	{
		using (var p = new Play())
		{
			Ana.levs[0].stars = 2;
			p.StartLevel();
			p.Do("click Sprite_pause");
			Assert.False(Ana.game_b);
			// Pause clears game_b and sets Time.timeScale to 0. Resume restores both.
			Assert.Equal(0f, Time.timeScale);
			Assert.Equal("LEVEL-1", Play.Label("GLabel_pause_level"));
			Assert.Equal("Burn 3 birds!", Play.Label("GLabel_pause_mission"));
			Assert.True(Play.SpriteOn(GameObject.Find("go_pause_stars"), "star2"));
			p.Do("slide Slider_music2_sets 0.7", "slide Slider_sound2_sets 0.1", "choose PopupList_cam Self Camera");
			Assert.Equal(0.7f, Ana.Slider_music_sets.value, 3);
			Assert.Equal(0.1f, Ana.Slider_sound_sets.value, 3);
			// Choosing "Self Camera" from the popup stores set_cam as 1.
			Assert.Equal(1, Ana.set_cam);
			p.Do("click Button_pause_resume", "wait 2");
			Assert.True(Ana.game_b);
			Assert.Equal(1f, Time.timeScale);
			// The settings go to data.dat, a different file from the datb.dat that holds progress.
			using (var r = ES2Reader.Create("data.dat")) Assert.Equal(0.7f, r.Read<float>("set_music"), 3);
			p.Do("click Sprite_pause", "click Button_pause_replay", "wait 3");
			Assert.True(Ana.game_b);
			p.Do("click Sprite_pause", "click Button_pause_main");
			Assert.True(Play.Shown("Panel_levels"));
		}
	}

	[Fact]
	public void An_interstitial_ad_shows_between_levels_and_banners_follow_the_screens()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			// Starting the first level shows exactly one interstitial and at least one banner.
			// Replay shows more interstitials, and returning to the main menu hides every banner.
			Assert.Equal(1, AndroidAdMobController.instance.interstitialsShown);
			Assert.Contains(AndroidAdMobController.instance.banners, b => b.IsOnScreen);
			p.Do("click Sprite_pause");
			int shown = AndroidAdMobController.instance.interstitialsShown;
			p.Do("click Button_pause_replay", "wait 3");
			Assert.True(AndroidAdMobController.instance.interstitialsShown > shown);
			p.Do("click Sprite_pause", "click Button_pause_main", "wait 2");
			Assert.DoesNotContain(AndroidAdMobController.instance.banners, b => b.IsOnScreen);
		}
	}

	[Fact]
	public void The_world_moves_the_water_freezes_unseen_things_and_counts_the_fire()
	{
		using (var p = new Play())
		{
			p.StartLevel();
			GameObject kaya = GameObject.Find("kaya1");
			// A hidden rock loses its collider within 40 steps and gets it back one step after
			// being shown again.
			kaya.GetComponent<Renderer>().enabled = false;
			p.Do("wait 40");
			Assert.False(kaya.GetComponent<Collider>().enabled);
			kaya.GetComponent<Renderer>().enabled = true;
			p.Do("wait 1");
			Assert.True(kaya.GetComponent<Collider>().enabled);
			// Each remaining check reads one moving or counting part of the world: the water off
			// its height of 2, the GUIText count at 13, a turned gem, the viper's idleFloor speed
			// of 1.3, and an fps label starting with "29x".
			Assert.NotEqual(2f, GameObject.Find("su").transform.position.y);
			Assert.Equal("13", GameObject.Find("zehirsayisi").GetComponent<GUIText>().text);
			Assert.NotEqual(0f, GameObject.Find("gem1").transform.rotation.eulerAngles.y);
			Assert.Equal(1.3f, GameObject.Find("GIANT_VIPER1").GetComponent<Animation>()["idleFloor"].speed);
			Assert.StartsWith("29x", Play.Label("Label_fps"));
		}
	}
}
