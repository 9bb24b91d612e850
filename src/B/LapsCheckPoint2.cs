/*
 * Midway trigger that only moves the checkpoint from 1 to 2, so the finish line counts a lap only
 * after it.
 */
using UnityEngine;

[System.Serializable]
public class LapsCheckPoint2 : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	}

	public void OnTriggerEnter(Collider other)
	{
		if (LapsCheck.currentCheckPoint == 1)
			LapsCheck.currentCheckPoint = 2;
	}
}
