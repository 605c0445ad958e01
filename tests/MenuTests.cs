// The menus: launch, choosing a level, settings, credits, the dragon shop, store links, saving.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts a fresh Play session, drives it with the example's text commands and checks the
/// scene by object name or through Ana's fields.
/// </summary>
public class MenuTests
{
	[Fact]
	public void Launch_shows_the_level_menu_with_level_1_open_and_starts_the_services()
	{
		// Disposing the session puts logging back on the console and deletes its save folder.
		using (var p = new Play())
		{
			Assert.Equal("LEVEL-1", Play.Label("GLabel_play_level"));
			Assert.Equal("High Score: 0", Play.Label("GLabel_play_high"));
			Assert.Equal("Burn 3 birds!", Play.Label("GLabel_play_mission"));
			Assert.False(Play.SpriteOn(Ana.lev_go[0], "kilit"));
			// On a fresh save only level 1 is open.
			Assert.All(Ana.lev_go.Skip(1), v => Assert.True(Play.SpriteOn(v, "kilit")));
			Assert.Equal(40, Ana.levs.Count(l => l.av_sayisi > 0));
			Assert.Equal(13, AndroidNotificationManager.instance.scheduled.Count);
			Assert.True(AndroidGoogleAnalytics.instance.tracking);
			Assert.Equal(2, AndroidAdMobController.instance.banners.Count);
			Assert.True(File.Exists(Path.Combine(p.dir, "data.dat")) && File.Exists(Path.Combine(p.dir, "datb.dat")));
			// errorCount counts both LogError calls and script exceptions the host caught, so this
			// checks that the launch ran without either.
			Assert.Equal(0, Debug.errorCount);
		}
	}

	[Fact]
	public void Launch_takes_the_language_of_the_system()
	{
		using (new Play("tr-TR")) Assert.Equal("BÖLÜM-1", Play.Label("GLabel_play_level"));
		using (new Play("de-DE")) Assert.Equal("Brennen 3 Vögel!", Play.Label("GLabel_play_mission"));
		using (new Play("fr-FR")) Assert.Equal("LEVEL-1", Play.Label("GLabel_play_level"));
	}

	[Fact]
	public void A_second_launch_reads_the_saved_settings_and_progress()
	{
		using (var first = new Play())
		{
			// One click on Sprite_dil turns English into Turkish; the music slider value is left
			// for the next launch to find.
			first.Do("click Button_settings", "click Sprite_dil", "slide Slider_music_sets 0.8", "click Button_settings_ex");
			// Progress is set on Ana directly and saved with SaveLevs: level 2 is open and level 1
			// has two stars.
			Ana.last_lev_no = 1; Ana.levs[1].lock_b = false; Ana.levs[0].stars = 2; Ana.SaveLevs();
			// Restart is a new session on the same folder and culture. The label reads BÖLÜM-2
			// because the language is now Turkish and last_lev_no 1 shows as level 2.
			using (var second = first.Restart())
			{
				Assert.Equal(1, Ana.set_dil);
				Assert.Equal(0.8f, Ana.set_music, 3);
				Assert.Equal("BÖLÜM-2", Play.Label("GLabel_play_level"));
				Assert.False(Play.SpriteOn(Ana.lev_go[1], "kilit"));
				Assert.True(Play.SpriteOn(Ana.lev_go[0], "star2"));
			}
		}
	}

	[Fact]
	public void A_save_that_cannot_be_read_gives_the_defaults()
	{
		using (var first = new Play())
		{
			// data.dat gets a set_sound entry whose value is not a number, and datb.dat gets a
			// single word.
			File.WriteAllText(Path.Combine(first.dir, "data.dat"), "set_sound\tSingle\tloud\n");
			File.WriteAllText(Path.Combine(first.dir, "datb.dat"), "nonsense");
			using (var second = first.Restart())
			{
				// With neither file readable, the launch falls back to defaults: music 0.25, last
				// level 0, and level 2 locked.
				Assert.Equal(0.25f, Ana.set_music);
				Assert.Equal(0u, Ana.last_lev_no);
				Assert.True(Play.SpriteOn(Ana.lev_go[1], "kilit"));
				// set_sound is checked on a third launch, after one has already started on the
				// unreadable files, and it is the default 0.5.
				using (var third = second.Restart()) Assert.Equal(0.5f, Ana.set_sound);
			}
		}
	}

	/// <summary>
	/// This is the same position ShowLevels prints: the level's offset from level 1 plus
	/// Ana.lev1pos, so level 1 itself is tapped at lev1pos.
	/// </summary>
	static string TapLevel(Play p, int i)
	{
		Vector3 at = Ana.lev_go[i].transform.position - Ana.lev_go[0].transform.position + (Vector3)Ana.lev1pos;
		return p.Do(string.Format(System.Globalization.CultureInfo.InvariantCulture, "tap ScrollView_levels {0} {1}", at.x, at.y));
	}

	[Fact]
	public void Choosing_a_level_opens_its_play_window_unless_it_is_locked()
	{
		using (var p = new Play())
		{
			// The play window is closed first so that a tap which opens nothing can be seen.
			p.Do("click Button_playwin_close");
			Assert.False(Play.Shown("Panel_play"));
			// Level 2 is still locked, so the window stays closed.
			TapLevel(p, 1);
			Assert.False(Play.Shown("Panel_play"));
			// Levels 2 and 40 are unlocked directly; level 40 gets three stars and a record of
			// 9000 to show in its window.
			Ana.levs[1].lock_b = false; Ana.levs[39].lock_b = false; Ana.levs[39].stars = 3; Ana.levs[39].rekor_puan = 9000;
			TapLevel(p, 1);
			Assert.Equal("LEVEL-2", Play.Label("GLabel_play_level"));
			Assert.Equal("Burn 3 eagles!", Play.Label("GLabel_play_mission"));
			TapLevel(p, 39);
			Assert.Equal("LEVEL-40", Play.Label("GLabel_play_level"));
			Assert.Equal("High Score: 9000", Play.Label("GLabel_play_high"));
			Assert.True(Play.SpriteOn(GameObject.Find("go_play_stars"), "star3"));
		}
	}

	[Fact]
	public void The_tempo_choice_is_saved()
	{
		using (var p = new Play())
		{
			p.Do("choose PopupList_tempo Fast tempo");
			// The choice is in data.dat right after the command, with no settings screen to close:
			// set_tempo is 3.
			using (var r = ES2Reader.Create("data.dat")) Assert.Equal(3, r.Read<int>("set_tempo"));
		}
	}

	[Fact]
	public void Settings_sliders_and_graphics_take_effect()
	{
		using (var p = new Play())
		{
			p.Do("click Button_settings");
			Assert.True(Play.Shown("Panel_settings"));
			p.Do("slide Slider_sound_sets 0.2", "slide Slider_music_sets 0.6", "slide Slider_sensor_sets 0.9", "slide Slider_grafik_sets 0.95");
			Assert.Equal(0.2f, Ana.Slider_sound2_sets.value, 3);
			// Click volume is sound × 0.8 and music volume is music × 0.3, so 0.2 gives 0.16 and
			// 0.6 gives 0.18.
			Assert.Equal(0.2f * 0.8f, Ana.as_click1.volume, 3);
			Assert.Equal(0.6f * 0.3f, Ana.as_music.volume, 3);
			Assert.Equal(0.9f, Ana.set_sensor, 3);
			// The graphics slider sets the frame rate: 0.95 gives 50 and 0.1 gives 30.
			Assert.Equal(50, Application.targetFrameRate);
			p.Do("slide Slider_grafik_sets 0.1");
			Assert.Equal(30, Application.targetFrameRate);
		}
	}

	[Fact]
	public void The_language_button_cycles_english_turkish_german_on_every_screen()
	{
		using (var p = new Play())
		{
			// Sprite_dil steps through English, Turkish, German and back to English;
			// Texture_language_1 is enabled for Turkish.
			p.Do("click Button_settings", "click Sprite_dil");
			Assert.Equal("Ayarlar", Play.Label("GL_settings_cap"));
			Assert.True(GameObject.Find("Texture_language_1").GetComponent<UITexture>().enabled);
			p.Do("click Sprite_dil");
			Assert.Equal("Optionen", Play.Label("GL_settings_cap"));
			// Labels on the pause screen and in the shop follow the language even though neither
			// is open; the shop title stays Dragon Shop in German.
			Assert.Equal("Haupt", Ana.GLabel_pause_main.text);
			Assert.Equal("Dragon Shop", Ana.GLabel_dragonshop.text);
			p.Do("click Sprite_dil");
			Assert.Equal("Options", Play.Label("GL_settings_cap"));
			Assert.Equal("Normal tempo", Ana.uipoplist_play_tempo.items[2]);
		}
	}

	[Fact]
	public void Credits_open_and_close()
	{
		using (var p = new Play())
		{
			p.Do("click Button_credits");
			Assert.Equal("Thank you for playing this game.", Play.Label("GL_credits_thankyou"));
			p.Do("click Button_credits_ex");
			Assert.False(Play.Shown("Panel_credits"));
			Assert.True(Play.Shown("Panel_levels"));
		}
	}

	[Fact]
	public void The_shop_sells_a_dragon_for_gold_and_refuses_too_little()
	{
		using (var p = new Play())
		{
			Ana.select_gold = 49;
			// With 49 gold, dragon 2 at 50 is refused with a message.
			p.Do("click Button_select", "click Sprite_dragon2");
			Assert.Equal("Gold not enough", Play.Label("Label_gne1"));
			p.Do("click Sprite_select_msg2", "click Button_wingold");
			Assert.Equal("60", Play.Label("Label_youhavegold"));
			p.Do("click Sprite_dragon3");
			Assert.True(Play.Shown("Sprite_select_msg4"));
			p.Do("click Sprite_select_msg4", "click Sprite_dragon2");
			Assert.Equal("50 Gold money! Are you sure?", Play.Label("Label_50gm"));
			p.Do("click Button_buy2");
			// Buying dragon 2 takes 50 of the 60 gold and sets bit 1 of select_m (1 << 1 = 2),
			// which the save shows.
			Assert.Equal("10", Play.Label("Label_youhavegold"));
			Assert.Equal(1, Ana.select_i);
			Assert.False(Play.Shown("Sprite_lock2") || Play.Shown("Sprite_select_msg1"));
			p.Do("click Sprite_dragon1");
			Assert.Equal(0, Ana.select_i);
			p.Do("click Sprite_dragon2");
			Assert.Equal(1, Ana.select_i);
			using (var r = ES2Reader.Create("data.dat")) { Assert.Equal(2, r.Read<int>("select_m")); Assert.Equal(1, r.Read<int>("select_i")); }
			// Bit 2 marks dragon 3 as owned without paying, so clicking it selects it and saves
			// select_i 2.
			Ana.select_m |= 4;
			p.Do("click Sprite_dragon3");
			using (var r = ES2Reader.Create("data.dat")) Assert.Equal(2, r.Read<int>("select_i"));
		}
	}

	[Fact]
	public void Store_links_open_their_page_and_log_the_click()
	{
		using (var p = new Play())
		{
			foreach (string b in new[] { "Button_rkl1", "Button_rkl2", "Button_rkl3", "Button_rkl4", "Button_rek_ce", "Button_sswa" }) p.Do("click " + b);
			Assert.Equal(6, Application.openedUrls.Count(u => u.StartsWith("market://details?id=")));
			// On a fresh save, the event for the first link carries LastLev_0.
			Assert.Contains(AndroidGoogleAnalytics.instance.events, e => e.StartsWith("rkl_eagle LastLev_0"));
			Assert.Contains(AndroidGoogleAnalytics.instance.events, e => e.StartsWith("Category_adv Action_sswa"));
		}
	}
}
