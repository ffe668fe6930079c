using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class ZaldadexAdsScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Awake runs before any Start in the same scene, so ads are configured before scripts like
	/// MainHideBanner call HideBanner.
	/// </summary>
	void Awake(){
		AdsManager adsmanager = AdsManager.SharedObject();
		adsmanager.admobBannerID = "ca-app-pub-XXXXXXXXXX/XXXXX";
		adsmanager.showBannerAtTop = false;
		adsmanager.admobIntertitialID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		adsmanager.Initialize ();
	
	}
}
