/*
 * Handles the main menu buttons: muting or unmuting all audio while recording the choice as
 * "isVolume", showing or hiding the quit dialog, quitting, and opening a store search.
 */
using UnityEngine;

using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class mainmenu : MonoBehaviour {
	public GameObject quitdialog;
	public AudioClip infobtnsound;
	private bool isQuit;
	// Use this for initialization
	void Start () {
		isQuit = false;
	
	}

	public void soundOnButtonMethod(){
		
		PlayerPrefs.SetString ("isVolume", "off");
		AudioListener.volume = 0;

	}
	
	
	public void soundOffButtonMethod(){
		
		PlayerPrefs.SetString ("isVolume", "on");
		AudioListener.volume = 1;
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKeyDown (KeyCode.Escape)) {
			// isQuit mirrors whether the dialog is shown, so a second Escape hides it.
			isQuit = !isQuit;
			if(isQuit){
				quitdialog.SetActive(true);
			}else{
				quitdialog.SetActive(false);
				isQuit = false;
			}
		}
	}
	public void Exit(){
		Application.Quit ();
	}
	public void quitdia(){
		quitdialog.SetActive(true);
	}
	public void yes(){
		Application.Quit ();
	}
	public void more(){
		Application.OpenURL ("market://search?q=pub:Zaldadex");
	}
	public void no(){
		quitdialog.SetActive(false);
		// Reset so the next Escape opens the dialog again.
		isQuit = false;
	}

}
