using UnityEngine;

public class MainHideBanner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hides any banner still showing when this scene starts.
		AdsManager.SharedObject ().HideBanner ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
