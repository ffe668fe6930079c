// Stand-in for the ads plug-in's AdsManager, an ad service: it shows no ad and prints what it would show.
using System;

public class AdsManager {
	static AdsManager sharedObject = new AdsManager ();
	public string admobBannerID;
	public bool showBannerAtTop;
	public string admobIntertitialID;
	public bool bannerShown;

	public static AdsManager SharedObject () {
		return sharedObject;
	}

	public void Initialize () {
		bannerShown = true;
		Console.WriteLine ("Banner " + admobBannerID + (showBannerAtTop ? " at top" : " at bottom") + ", interstitial " + admobIntertitialID);
	}

	public void HideBanner () {
		bannerShown = false;
		Console.WriteLine ("Banner hidden");
	}
}
