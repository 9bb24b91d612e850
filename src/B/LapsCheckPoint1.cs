/*
 * Start/finish trigger: starts the timers when no checkpoint has been passed yet, closes a lap
 * once checkpoint two has been reached, and counts laps.
 */
using UnityEngine;

[System.Serializable]
public class LapsCheckPoint1 : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	}

	public void OnTriggerEnter(Collider other)
	{
		if (LapsCheck.currentCheckPoint == 0)
		{
			LapsCheck.lapStartTime = Time.time;
			LapsCheck.totalStartTime = Time.time;
		}

		if (LapsCheck.currentCheckPoint == 2)
		{
			LapsCheck.lapStartTime = Time.time;
			LapsCheck.lastLapTime = LapsCheck.currentLapTime;
			if (LapsCheck.currentLapTime < LapsCheck.bestLapTime) LapsCheck.bestLapTime = LapsCheck.currentLapTime;		
		}

		// Re-entering while still at checkpoint one adds no lap; for example, the first crossing
		// from 0 makes the lap number 1.
		if (LapsCheck.currentCheckPoint != 1) 
			LapsCheck.currentLapNumber = LapsCheck.currentLapNumber + 1;

		LapsCheck.currentCheckPoint = 1;
	}
}
