// Stand-ins for Stan's Assets' Android services: Google Analytics, local notifications, immersive mode
// and the rate-us pop-up. No device here: each logs what it is asked and keeps it for the host to read.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AndroidGoogleAnalytics : SA_Singleton<AndroidGoogleAnalytics>
{
	public readonly List<string> events = new List<string>();
	public bool tracking;

	public void StartTracking() { tracking = true; }
	public void SetTrackerID(string id) { }
	public void EnableAdvertisingIdCollection(bool enable) { }
	public void SendView(string view) { events.Add("view " + view); }
	public void SendEvent(string category, string action, string label)
	{
		events.Add(category + " " + action + " " + label);
		Debug.Log("[analytics] " + category + " " + action + " " + label);
	}
}

public class AndroidNotificationManager : SA_Singleton<AndroidNotificationManager>
{
	public readonly List<string> scheduled = new List<string>();
	public event Action<int> OnNotificationIdLoaded;

	public void CancelAllLocalNotifications() { scheduled.Clear(); }
	public int ScheduleLocalNotification(string title, string message, int seconds)
	{
		scheduled.Add(title + " " + message + " in " + seconds + " s");
		return scheduled.Count;
	}
	// The app was not started from a notification here: the id given is -1.
	public void LocadAppLaunchNotificationId() { if (OnNotificationIdLoaded != null) OnNotificationIdLoaded(-1); }
}

public class ImmersiveMode : SA_Singleton<ImmersiveMode>
{
	public bool enabled;
	public void EnableImmersiveMode() { enabled = true; }
}

public class AndroidRateUsPopUp
{
	public string title, message, url;
	/// <summary>
	/// Only logs. Unlike the plugin, which opens a native dialog, nothing is shown here and no
	/// answer ever arrives.
	/// </summary>
	public static AndroidRateUsPopUp Create(string title, string message, string url, string yes, string later, string no)
	{
		Debug.Log("[rate] " + title + ": " + message);
		return new AndroidRateUsPopUp { title = title, message = message, url = url };
	}
}
