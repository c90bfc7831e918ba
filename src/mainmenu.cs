/*
 * Runs the main menu: it sets up and shows ads, opens an exit dialog on the Android back key, and
 * handles clicks by raycasting from this object's camera and matching the hit collider's name.
 * Static flags keep their values across scene loads.
 */
using UnityEngine;


public class mainmenu : MonoBehaviour {
	private AndroidJavaClass exitClass;
    private AndroidJavaObject exitClassObject;
	Ray ray;
	RaycastHit hit;
	public GameObject  dialogexit, fb, play, moreapps;
	public AudioClip btnsound;
	public static bool isBack=false;
	public static bool ads = true;

	// Use this for initialization
	void Awake (){
		MoPubAds.initBanner (MoPubAds._bannerAdUnitId, MoPubAdPosition.BOTTOM_FIXED);
		MoPubAds.loadAd (MoPubAds._interstitialOnGpEndId);
		MoPubAds.loadAd (MoPubAds._interstitialOnExit);
	}
	void Start () {
		MoPubAds.showBanner();
		// isBack is static, so it is true only once play has been clicked in an earlier visit to
		// this menu; the game-end interstitial then shows on return.
		if (isBack == true) {
			MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
		}

		if (Application.platform == RuntimePlatform.Android) {
			exitClass = new AndroidJavaClass ("com.unity.exitdialog.MainActivity");
			exitClassObject = exitClass.CallStatic<AndroidJavaObject> ("instance");
			exitClassObject.Call ("CreateExitDialog");
		}

	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) { //Back button for Android
			
			if (Application.platform == RuntimePlatform.Android) {
				// ads flips on each Android back press, so the exit interstitial shows on every
				// other press, starting with the first.
				if (ads) {
					MoPubAds.showAd (MoPubAds._interstitialOnExit);
					ads = false;
				} else {
					ads = true;
				}
				
				dialogexit.SetActive (true);
				fb.SetActive (false);
				play.SetActive (false);
				moreapps.SetActive (false);
				
			} 
			
		}



		// Needs a Camera on this same object.
		ray = GetComponent<Camera>().ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit) && (Input.GetMouseButtonDown(0))) {
			audio.PlayOneShot(btnsound);
			Debug.Log(hit.collider.name);
			if (hit.collider.name == "play"){
				isBack = true;						
				Application.LoadLevel(Application.loadedLevel+1);
			}
			if (hit.collider.name == "moreapps"){
				Application.OpenURL("market://search?q=Example+Games+Studio");
			}
			if (hit.collider.name == "feedback"){
				AGameUtils.SendFeedbackMail();
			}
			if (hit.collider.name == "no"){
				// Closing the dialog restores the buttons the back key hid.
				dialogexit.SetActive (false);
				fb.SetActive (true);
				play.SetActive (true);
				moreapps.SetActive (true);
			}
			if (hit.collider.name == "yes"){
				Application.Quit(); 
			}
			
			
			
			

		}
	
	}	

}
