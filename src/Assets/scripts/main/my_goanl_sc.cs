/*
 * Starts Android Google Analytics tracking and sets the tracker ID on Awake, then on Start reports
 * a home-screen view and an init event and enables advertising ID collection.
 */
using UnityEngine;

public class my_goanl_sc : MonoBehaviour
{
    void Awake()
    {

        SA_Singleton<AndroidGoogleAnalytics>.instance.StartTracking();
        SA_Singleton<AndroidGoogleAnalytics>.instance.SetTrackerID("UA-XXXXXXXX-X");



    }


   
    // Use this for initialization
    void Start()
    {
        SA_Singleton<AndroidGoogleAnalytics>.instance.SendView ("Home Screen");
        SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent ("Category_init", "Action_start", "label");
        SA_Singleton<AndroidGoogleAnalytics>.instance.EnableAdvertisingIdCollection(true);
    }




    // Update is called once per frame
    void Update()
    {
    
    }

   
}
