// The host's part: hands a player's commands to the scripts, runs the frames and prints what the screen
// would show (panels, labels, sprites, the level list, and in play the dragon and the birds ahead of it).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// Keeps no state of its own: every command acts on the engine's static state and on scene objects,
/// which are found by name each time.
/// </summary>
public class Game
{
	/// <summary>
	/// One frame is run after loading so that scripts have had Start and a first Update before the
	/// first command is read.
	/// </summary>
	public Game() { Scene.Load(); Frames(1); }

	// Runs one command; returns the screen after it, or null for quit.
	public string Do(string line)
	{
		// Splitting drops empty entries, so repeated spaces do no harm; a blank line only shows
		// the screen and runs no frame.
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return Show();
		string error = null;
		try
		{
			switch (w[0])
			{
				case "quit": return null;
				case "show": return Show();
				// wait N runs N frames and returns at once, without the extra frame below. With no
				// N it runs one frame, and zero or less runs none. A non-numeric N is caught as a
				// format error.
				case "wait": Frames(w.Length > 1 ? int.Parse(w[1]) : 1); return Show();
				// A key stays down across frames until unkey names it; with no name given, the
				// empty string is pressed.
				case "key": Input.SetKey(Arg(w, 1), true); break;
				case "unkey": Input.SetKey(Arg(w, 1), false); break;
				case "tilt":
					// Only the x axis is set. The event count of 1 makes the reading count as one
					// accelerometer event, and both values stay until they are changed or reset.
					Input.acceleration = new Vector3(Num(Arg(w, 1)), 0, 0);
					Input.accelerationEventCount = 1;
					break;
				default:
					// The object is looked up before the command word is checked. So an unknown
					// command on a missing object reports the missing object, and an absent name
					// searches for the empty string.
					GameObject go = GameObject.Find(Arg(w, 1));
					if (go == null) { error = "nothing named '" + Arg(w, 1) + "' on the screen"; break; }
					error = OnObject(go, w);
					break;
			}
		}
		catch (FormatException) { error = "'" + line.Trim() + "' has no number where one is needed"; }
		// Every command that gets here, failed or not, is followed by one frame so scripts react
		// before the screen is drawn.
		Frames(1);
		return (error != null ? "! " + error + "\n" : "") + Show();
	}

	static string Arg(string[] w, int i) { return i < w.Length ? w[i] : ""; }
	static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static string OnObject(GameObject go, string[] w)
	{
		switch (w[0])
		{
			case "tap":
				// X and Y become the last world position before the click, so a script reading
				// UICamera.lastWorldPosition sees where the tap landed. ShowLevels prints such
				// coordinates for the level list.
				UICamera.lastWorldPosition = new Vector3(Num(Arg(w, 2)), Num(Arg(w, 3)), 0);
				Click(go);
				return null;
			case "click": Click(go); return null;
			case "press": Tell(go, "OnPress", true); return null;
			case "release": Tell(go, "OnPress", false); return null;
			case "send": go.SendMessage(Arg(w, 2)); return null;
			case "slide":
				UISlider s = go.GetComponent<UISlider>();
				if (s == null) return go.name + " is no slider";
				// UISlider clamps to 0..1, so 1.5 is stored as 1. Degisti is then sent, which the
				// settings scripts handle by reading the slider.
				s.value = Num(Arg(w, 2));
				go.SendMessage("Degisti");
				return null;
			case "choose":
				UIPopupList p = go.GetComponent<UIPopupList>();
				if (p == null) return go.name + " is no list";
				// Words after the name are rejoined with single spaces, so items containing spaces
				// can be named.
				string item = string.Join(" ", w.Skip(2));
				int n;
				// A number in range picks by index, so 0 gives items[0]. Out of range, it stays
				// text and must match an item literally.
				if (int.TryParse(item, out n) && n >= 0 && n < p.items.Count) item = p.items[n];
				if (!p.items.Contains(item)) return "'" + item + "' is not in " + go.name;
				p.value = item;
				// current is set before XChange is sent so the handler can tell which list
				// changed.
				UIPopupList.current = p;
				go.SendMessage("XChange");
				return null;
			default: return "unknown command '" + w[0] + "'";
		}
	}

	/// <summary>
	/// A click is sent as press, release, then OnClick, each going to every script on the object.
	/// </summary>
	static void Click(GameObject go)
	{
		Tell(go, "OnPress", true);
		Tell(go, "OnPress", false);
		Tell(go, "OnClick");
	}

	static void Tell(GameObject go, string message, params object[] args)
	{
		// Host.Call skips scripts that lack the method and converts the argument where needed.
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>()) Host.Call(mb, message, args);
	}

	public void Frames(int n) { for (int i = 0; i < n; i++) Host.Frame(); }

	/// <summary>
	/// Names are joined from below UI Root downward, as in Panel_play/GLabel_play_level; an object
	/// with no parent gives its own name.
	/// </summary>
	static string Path(Transform t) { return t.parent == null || t.parent.name == "UI Root" ? t.name : Path(t.parent) + "/" + t.name; }

	static bool UnderLevels(Transform t)
	{
		for (; t != null; t = t.parent) if (t.name == "ScrollView_levels") return true;
		return false;
	}

	public string Show()
	{
		var sb = new StringBuilder();
		sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "== screen, frame {0}, game time {1:F1} s ==", Time.frameCount, Time.time));
		var panels = UnityEngine.Object.FindObjectsOfType<UIPanel>().Where(p => p.transform.parent != null && p.transform.parent.name == "UI Root").Select(p => p.name);
		sb.AppendLine("panels: " + string.Join(", ", panels));
		foreach (UILabel l in UnityEngine.Object.FindObjectsOfType<UILabel>())
			if (l.enabled && l.text.Length > 0) sb.AppendLine("  " + Path(l.transform) + ": " + l.text);
		var shown = new List<string>();
		foreach (UIWidget wd in UnityEngine.Object.FindObjectsOfType<UIWidget>())
		{
			// Labels are printed above and the level list by ShowLevels, so both are skipped here,
			// as are disabled widgets.
			if (wd is UILabel || !wd.enabled || UnderLevels(wd.transform)) continue;
			UITexture tx = wd as UITexture;
			// A texture with nothing to draw is left out, unless its name starts with
			// Texture_language.
			if (tx != null && tx.mainTexture == null && !tx.name.StartsWith("Texture_language")) continue;
			shown.Add(wd.color == Color.gray ? wd.name + " (grey)" : wd.name);
		}
		if (shown.Count > 0) sb.AppendLine("shown: " + string.Join(", ", shown));
		foreach (UISlider s in UnityEngine.Object.FindObjectsOfType<UISlider>())
			sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "  slider {0}: {1:F2}", s.name, s.value));
		foreach (UIPopupList p in UnityEngine.Object.FindObjectsOfType<UIPopupList>())
			sb.AppendLine("  list " + p.name + ": " + p.value + "  [" + string.Join(" | ", p.items) + "]");
		if (GameObject.Find("ScrollView_levels") != null) ShowLevels(sb);
		if (Ana.game_b) ShowPlay(sb);
		return sb.ToString();
	}

	static void ShowLevels(StringBuilder sb)
	{
		sb.AppendLine("levels (tap ScrollView_levels X Y):");
		// There are always 40 entries, four to a line: a newline follows every index where i % 4
		// is 3.
		for (int i = 0; i < 40; i++)
		{
			GameObject v = Ana.lev_go[i];
			var on = v.GetComponentsInChildren<UISprite>().Where(s => s.enabled && s.gameObject != v).Select(s => s.name).ToList();
			// A visible kilit sprite means locked. Otherwise the code counts the visible child
			// sprites whose names start with star, leaving out starz.
			string state = on.Contains("kilit") ? "locked" : "stars " + on.Count(n => n.StartsWith("star") && n != "starz");
			// Where a tap finds it: the list as levels_scrollwiev_sc last measured it (Ana.lev1pos, taken from v001).
			Vector3 at = v.transform.position - Ana.lev_go[0].transform.position + (Vector3)Ana.lev1pos;
			sb.Append(string.Format(CultureInfo.InvariantCulture, "  {0} {1,-8} at {2:F2} {3:F2}{4}", v.name, state, at.x, at.y, i % 4 == 3 ? "\n" : ""));
		}
	}

	static void ShowPlay(StringBuilder sb)
	{
		Transform d = Ana.aaaa.transform;
		float ground = Physics.TerrainFloor(d.position);
		float heading = d.rotation.eulerAngles.y;
		sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "dragon: at {0:F0} {1:F0}, height {2:F1} (ground {3:F1}), heading {4:F0}, fire {5}",
			d.position.x, d.position.z, d.position.y, ground, heading, Ana.zehir_sayisi));
		var ahead = new List<Tuple<float, string>>();
		int behind = 0;
		foreach (Collider c in UnityEngine.Object.FindObjectsOfType<Collider>())
		{
			if (!c.enabled || !c.name.StartsWith("av")) continue;
			Vector3 r = c.transform.position - d.position;
			// This is the compass angle of the bird (Atan2 of x over z, 0 along +z, as in Unity's
			// yaw) less the heading, passed through Ana.Aci180. For an offset of x 10, z 10 at
			// heading 90, it gives 45 − 90 = −45. More than 90 either way counts as behind.
			float bearing = Ana.Aci180((float)(Math.Atan2(r.x, r.z) * 180 / Math.PI) - heading);
			if (Math.Abs(bearing) > 90) { behind++; continue; }
			// A bird is marked burning while any particle system under it is playing.
			bool burning = c.GetComponentsInChildren<ParticleSystem>().Any(ps => ps.isPlaying);
			ahead.Add(Tuple.Create(r.magnitude, string.Format(CultureInfo.InvariantCulture, "  bird {0}: distance {1:F0}, bearing {2:+0;-0;0}, height {3:F1}{4}", c.name, r.magnitude, bearing, c.transform.position.y, burning ? " (burning)" : "")));
		}
		// Only the eight nearest by straight-line distance, height included, are printed; the
		// count below covers them all.
		foreach (var a in ahead.OrderBy(a => a.Item1).Take(8)) sb.AppendLine(a.Item2);
		sb.AppendLine(ahead.Count + " birds ahead, " + behind + " behind");
	}
}
