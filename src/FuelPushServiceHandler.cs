/*
 * Connects app pause and resume to static methods of an Android plugin class. When the app pauses
 * with notifications enabled, it gathers the energy countdown and the daily, weekly and monthly
 * timers, replaces non-positive values with negative markers, and passes them to the plugin's
 * appExit. On start and on every resume it calls the plugin's StopService instead.
 */
using UnityEngine;

public class FuelPushServiceHandler : MonoBehaviour {
	public static AndroidJavaObject fuelPushServiceApi;

	void Start () {
		DontDestroyOnLoad (gameObject);
		AndroidJNI.AttachCurrentThread ();
		// Needs an object tagged FuelServiceManager that carries this component; otherwise this
		// line throws a NullReferenceException.
		GameObject.FindGameObjectWithTag ("FuelServiceManager").GetComponent<FuelPushServiceHandler>().AppResume();
	}

	// Update is called once per frame
	void Update () {
        }

	public void AppExit(int timeToNotify)
    	{
        	print("OnApplicationExit");
        	// A non-positive delay becomes -2000 and each non-positive timer becomes -2, so 0
        	// seconds left sends -2000.
        	if (timeToNotify <= 0)
        	    	timeToNotify = -2000;

        	// The cast drops fractions, so 59.9 seconds becomes 59.
        	int timeEnergyRem = (int) EnergyManager.RemainingSeconds;
        	if (timeEnergyRem <= 0)
        	    	timeEnergyRem = -2;

        	int timeRestDaily = (int)Constants.DailyTimer;
        	if (timeRestDaily <= 0)
        	    	timeRestDaily = -2;

        	int timeRestWeekly = (int)Constants.WeeklyTimer;
        	if (timeRestWeekly <= 0)
        	    	timeRestWeekly = -2;

        	int timeRestMonthly = (int)Constants.MonthlyTimer;
        	if (timeRestMonthly <= 0)
        	    	timeRestMonthly = -2;

		using(AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
			using(AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				using AndroidJavaClass Plugin = new AndroidJavaClass("com.velmevo.fuelPushManager.MainActivity");
				Plugin.CallStatic("appExit",timeToNotify,172800,timeEnergyRem,timeRestDaily,timeRestWeekly,timeRestMonthly,string.Empty,string.Empty,string.Empty);
			}
		}
    	}

    	public void AppResume()
    	{
		using(AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject> ("currentActivity")) {
				using AndroidJavaClass Plugin = new AndroidJavaClass ("com.velmevo.fuelPushManager.MainActivity");
				Plugin.CallStatic("StopService");
			}
		}
    	}

    void OnApplicationPause(bool pauseStatus) {
	if (pauseStatus) {
	  if (PreferenceManager.getNotificationStatus ()) {
	      // Seconds become milliseconds here, so 90.5 becomes 90500.
	      AppExit ((int)(EnergyManager.RemainingSeconds * 1000));	
	    }
	  } else {
	  print ("OnApplicationResume");
	  AppResume ();
          }
    }
}
