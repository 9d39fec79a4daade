/*
 * Switches between two cameras and handles taps on in-scene button objects. Each frame, Update
 * advances a timer that shows an interstitial ad about every 60 seconds, hides BUTTON_1 and HOME
 * while CarChange.selectScreen is set, and records the active camera in the static VIEW. On mouse
 * release it raycasts from the active camera: HOME loads scene 0, and BUTTON_1 or BUTTON_2 swaps
 * which camera is enabled.
 */
using System.Xml.Serialization;
using UnityEngine;


public class SmenaKamera : MonoBehaviour {
	RaycastHit hits;
	public AudioClip Click;
	public Camera camera1;
	public Camera camera2;
	public Transform Cameras;
	public GameObject BUTTON_1;
	public GameObject BUTTON_2;
	public GameObject HOME;
	public float Timer;
AdmobVNTIS_Interstitial interstitial;
	/// <summary>
	/// 1 when only camera1 is enabled, 2 when only camera2 is; being static, it is shared across
	/// all instances.
	/// </summary>
	public static int VIEW = 1;

	void Start () {
      interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
		camera1.enabled = (true);
		camera2.enabled = (false);
	}

	void Update () {
		Timer += Time.deltaTime;
// Timer sums frame times, so the ad appears roughly once per 60 seconds; resetting to 0 discards
// any overshoot past 60.
if (Timer > 60)
{
interstitial.showInterstitialImmediately();
Timer = 0;
}
		if (CarChange.selectScreen){
			BUTTON_1.GetComponent<Renderer>().enabled = false;
			HOME.GetComponent<Renderer>().enabled = false;
		}
		if (!CarChange.selectScreen){
			BUTTON_1.GetComponent<Renderer>().enabled = true;
			HOME.GetComponent<Renderer>().enabled = true;
		}

				// VIEW is set before this frame's clicks are handled, so a camera swap below
				// appears in VIEW on the next frame.
				if (camera1.enabled == false & camera2.enabled) VIEW = 2;
				if (camera1.enabled & camera2.enabled == false) VIEW = 1;

		if (Input.GetMouseButtonUp(0) & camera1.enabled & camera2.enabled == false){
			Ray ray1 = camera1.ScreenPointToRay (Input.mousePosition);	

			if (Physics.Raycast(ray1, out hits) && hits.collider.gameObject == HOME){
				AudioSource.PlayClipAtPoint(Click, new Vector3(camera1.transform.position.x, camera1.transform.position.y,camera1.transform.position.z));
				Application.LoadLevel (0);
				return;
			}
		}
		if (Input.GetMouseButtonUp(0) & camera1.enabled == false & camera2.enabled){
			Ray ray2 = camera2.ScreenPointToRay (Input.mousePosition);	

			if (Physics.Raycast(ray2, out hits) && hits.collider.gameObject == BUTTON_2) {
				AudioSource.PlayClipAtPoint(Click, new Vector3(camera1.transform.position.x, camera1.transform.position.y,camera1.transform.position.z));
				camera2.enabled = (!camera2.enabled);        
				camera1.enabled = (!camera1.enabled);
				// Returning keeps the BUTTON_1 check below from seeing camera1 newly enabled and
				// swapping back on the same click.
				return;
			}
		}



		if (Input.GetMouseButtonUp(0) & camera1.enabled & camera2.enabled == false){
			Ray ray1 = camera1.ScreenPointToRay (Input.mousePosition);	
					
			if (Physics.Raycast(ray1, out hits) && hits.collider.gameObject == BUTTON_1){
				AudioSource.PlayClipAtPoint(Click, new Vector3(camera1.transform.position.x, camera1.transform.position.y,camera1.transform.position.z));
				camera2.enabled = (!camera2.enabled);      
				camera1.enabled = (!camera1.enabled);
			}   
		}
	}
}
