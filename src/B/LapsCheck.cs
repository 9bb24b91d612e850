/*
 * Tracks race lap timing in static fields that the checkpoint trigger scripts also read and write.
 * Those triggers advance the checkpoint counter and reset the start times, while each GUI pass
 * works out the running lap and total times from Time.time and draws them in a label.
 */
using UnityEngine;

[System.Serializable]
public class LapsCheck : MonoBehaviour {

	[System.NonSerialized] public static int currentCheckPoint;
	[System.NonSerialized] public static float lapStartTime;
	[System.NonSerialized] public static float totalStartTime;
	[System.NonSerialized] public static float lastLapTime;
	/// <summary>
	/// Starts at 100000 so that the first completed lap under that many seconds replaces it.
	/// </summary>
	[System.NonSerialized] public static float bestLapTime = 100000;
	[System.NonSerialized] public static float currentLapTime;
	[System.NonSerialized] public static float currentTotalTime;
	[System.NonSerialized] public static float bestTotalTime;
	[System.NonSerialized] public static int currentLapNumber;
	private string timeString;

	public void  Start (){
		lapStartTime = Time.time;
		totalStartTime = Time.time;
		currentLapNumber=0;
	}

	public void  Update (){
	}

	public void OnGUI (){
		// These times are only recalculated here, so the currentLapTime that checkpoint one reads
		// is the value from the latest GUI pass.
		currentTotalTime = Time.time - totalStartTime;
		currentLapTime = Time.time - lapStartTime;
		timeString ="lap number: " + currentLapNumber + 
			"\ntotal time: " + currentTotalTime + 
			"\nbest time: " + bestLapTime + 
			"\nthis lap: " + currentLapTime + 
			"\nlast lap: " + lastLapTime;
		GUI.Label(new Rect(10, 10, 200, 80), timeString);
	}
}
