/*
 * Plays the engine's part: sets the energy seconds and notification flag from the arguments, then
 * gives a tagged object the handler and sends it Start, pause and resume.
 */
using System.Globalization;
using UnityEngine;

// The start: does the engine's part for the tagged object.
public class Example {
	public static void Main (string[] args) {
		EnergyManager.RemainingSeconds = float.Parse (args[0], CultureInfo.InvariantCulture);
		PreferenceManager.notificationStatus = args.Length < 2;
		GameObject manager = new GameObject { tag = "FuelServiceManager" };
		manager.AddComponent<FuelPushServiceHandler> ();
		manager.SendMessage ("Start");
		manager.SendMessage ("OnApplicationPause", true);
		manager.SendMessage ("OnApplicationPause", false);
	}
}
