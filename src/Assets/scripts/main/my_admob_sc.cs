/*
 * Shows two bottom-centred AdMob banners on Android through the AndroidAdMobController singleton,
 * a standard one and a smart-sized one, and switches between them. Start must run before any
 * public method, because those methods use the banners it creates. Alta and SolUste set altust_b,
 * which decides which banner Show displays while the other is hidden.
 */
using UnityEngine;

public class my_admob_sc : MonoBehaviour
{
  
    private const string MY_BANNERS_AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
    private const string MY_INTERSTISIALS_AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";

    private GoogleMobileAdBanner gmab;
    private GoogleMobileAdBanner gmabalt;
    private bool altust_b = false;


	// Use this for initialization
	void Start()
	{
        SA_Singleton<AndroidAdMobController>.instance.Init(MY_BANNERS_AD_UNIT_ID);
        SA_Singleton<AndroidAdMobController>.instance.SetInterstisialsUnitID(MY_INTERSTISIALS_AD_UNIT_ID);
        SA_Singleton<AndroidAdMobController>.instance.TagForChildDirectedTreatment(false);


        SA_Singleton<AndroidAdMobController>.instance.AddTestDevice("TEST_DEVICE_ID");

        SA_Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_loaded", OnInterstisialsLoaded);
        SA_Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_opened", OnInterstisialsOpen);

        gmab = SA_Singleton<AndroidAdMobController>.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.BANNER);
        gmabalt = SA_Singleton<AndroidAdMobController>.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);

        // Neither banner appears on its own when it finishes loading; each is only put on screen
        // by Show.
        gmab.ShowOnLoad = false;
        gmabalt.ShowOnLoad = false;


        altust_b = false;

        


	}
	
	// Update is called once per frame
	void Update()
	{	  
	}//upd





    public void Alta()
    {
        altust_b = true;
        Show();
    }

    public void SolUste()
    {
        altust_b = false;
        Show();
    }

    public void Show()
    {
        // Only one banner is refreshed per call, and the smart one only after the standard one has
        // loaded. A banner that is not loaded yet is skipped below, so it appears only on a later
        // call to Show.
        if (!gmab.IsLoaded)
        {
            gmab.Refresh();
        }
        else if (!gmabalt.IsLoaded)
        {
            gmabalt.Refresh();
        }
          

        // When true, the smart banner is shown and the standard one hidden; otherwise the reverse.
        if (altust_b)
        {

            if (gmabalt.IsLoaded && !gmabalt.IsOnScreen) gmabalt.Show();
            if (gmab.IsLoaded && gmab.IsOnScreen) gmab.Hide();


        }
        else
        {

            if (gmab.IsLoaded && !gmab.IsOnScreen) gmab.Show();
            if (gmabalt.IsLoaded && gmabalt.IsOnScreen) gmabalt.Hide();

        }

    }


    public void Hide()
    {

        if (gmab.IsLoaded && gmab.IsOnScreen) gmab.Hide();
        if (gmabalt.IsLoaded && gmabalt.IsOnScreen) gmabalt.Hide();

    }

    public void HideAlt()
    {

        if (gmabalt.IsLoaded && gmabalt.IsOnScreen) gmabalt.Hide();

    }


    public void Refresh()
    {
        gmab.Refresh(); 
    }

    public void Remove()
    {
      
    }



    /// <summary>
    /// The controller calls this when an interstitial has loaded, through the listener added in
    /// Start.
    /// </summary>
    void OnInterstisialsLoaded()
    {
        Ana.gecis_m = 1;
    }

    void OnInterstisialsOpen()
    {

    }


}//cls
