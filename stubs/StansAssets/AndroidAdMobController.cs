// Stand-in for Stan's Assets' AdMob controller (Google Mobile Ads on Android): no ad network here.
// It logs what it is asked; loading an interstitial raises on_interstitial_ad_loaded, showing it
// on_interstitial_ad_opened; a banner is loaded once refreshed.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GADBannerSize { BANNER, SMART_BANNER }

public class GoogleMobileAdBanner
{
	public bool ShowOnLoad = true;
	public GADBannerSize size;
	public bool IsLoaded { get; private set; }
	public bool IsOnScreen { get; private set; }
	public void Refresh() { IsLoaded = true; if (ShowOnLoad) IsOnScreen = true; }
	public void Show() { IsOnScreen = true; Debug.Log("[admob] banner " + size + " shown"); }
	public void Hide() { IsOnScreen = false; Debug.Log("[admob] banner " + size + " hidden"); }
}

public class AndroidAdMobController : SA_Singleton<AndroidAdMobController>
{
	readonly Dictionary<string, List<Action>> listeners = new Dictionary<string, List<Action>>();
	public readonly List<GoogleMobileAdBanner> banners = new List<GoogleMobileAdBanner>();
	public int interstitialsShown;

	public void Init(string bannersUnitId) { Debug.Log("[admob] init " + bannersUnitId); }
	public void SetInterstisialsUnitID(string unitId) { Debug.Log("[admob] interstitial unit " + unitId); }
	/// <summary>
	/// Both calls do nothing here, whereas the real controller adds the child-directed flag and the
	/// test device to its ad requests.
	/// </summary>
	public void TagForChildDirectedTreatment(bool tag) { }
	public void AddTestDevice(string deviceId) { }

	public void addEventListener(string eventName, Action handler)
	{
		List<Action> l;
		if (!listeners.TryGetValue(eventName, out l)) listeners[eventName] = l = new List<Action>();
		l.Add(handler);
	}

	void Raise(string eventName)
	{
		List<Action> l;
		if (listeners.TryGetValue(eventName, out l)) foreach (Action a in l.ToArray()) a();
	}

	public void LoadInterstitialAd() { Debug.Log("[admob] interstitial loaded"); Raise("on_interstitial_ad_loaded"); }
	public void ShowInterstitialAd() { interstitialsShown++; Debug.Log("[admob] interstitial shown"); Raise("on_interstitial_ad_opened"); }

	/// <summary>
	/// The anchor is ignored in this stub; the real controller places the banner at that screen
	/// anchor.
	/// </summary>
	public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		var b = new GoogleMobileAdBanner { size = size };
		banners.Add(b);
		return b;
	}
}
