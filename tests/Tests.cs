/*
 * Runs Main for each case with the daily and monthly timers preset, and checks the recorded plugin
 * calls in order, without their class prefix.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Theory]
	[InlineData ("90.5", "StopService()|appExit(90500,172800,90,1,-2,3,,,)|StopService()")]
	[InlineData ("0", "StopService()|appExit(-2000,172800,-2,1,-2,3,,,)|StopService()")]
	[InlineData ("90 off", "StopService()|StopService()")]
	public void JobsCallThePlugin (string args, string expected) {
		// The call list is static, so clearing it keeps calls from earlier cases out.
		AndroidJavaClass.calls.Clear ();
		Constants.DailyTimer = 1;
		Constants.MonthlyTimer = 3;
		Example.Main (args.Split (' '));
		Assert.Equal (expected.Split ('|'), AndroidJavaClass.calls.ConvertAll (call => call.Replace ("com.velmevo.fuelPushManager.MainActivity.", "")));
	}
}
