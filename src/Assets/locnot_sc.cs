/*
 * On start, clears pending local notifications, schedules a fixed series of reminders, then asks
 * the notification manager for the id of the notification that launched the app. When that id
 * arrives through the OnNotificationIdLoaded event, it is stored in Ana.locid as text and reported
 * in two analytics events, one carrying the last level number.
 */
using UnityEngine;

public class locnot_sc : MonoBehaviour
{
    void Start()
    {			
		// Cancelling first means each start replaces the earlier series instead of adding another
		// copy of every reminder.
		SA_Singleton<AndroidNotificationManager>.instance.CancelAllLocalNotifications();
		// Thirteen reminders with the same title and text, each with a larger delay than the one
		// before.
		int id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 7200);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 21600);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 79200);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 93600);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 172800);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 180000);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 259200);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 345600);
   	    id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 432000);
		id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 604800);
		id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 864000);
		id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 1296000);
		id = SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification("Hey!", "Let's play next levels", 2592000);
		
		
		// The handler is attached before the load request, so a result raised during that call
		// still reaches it.
		SA_Singleton<AndroidNotificationManager>.instance.OnNotificationIdLoaded += OnNotificationIdLoaded;	    	    	    	   
	    SA_Singleton<AndroidNotificationManager>.instance.LocadAppLaunchNotificationId();   	    	    	    	    	   	   	   	    
	}

    void Update()
    {
    }
	
	void OnNotificationIdLoaded(int notificationid) 
 	{			
		
		
 	 // Any exception from building or sending the reports is logged here and does not propagate
 	 // out of the event handler.
 	 try{		
	  Ana.locid=notificationid.ToString();
	  SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("loc_donus",Ana.last_lev_no.ToString(),Ana.locid);
	  SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("loc","a",Ana.locid);
	   }catch(System.Exception e) 
		{
            Debug.Log(e.ToString());
        }
	
	 
	}
}
