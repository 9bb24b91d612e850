/*
 * Rotates the object every frame by speedRot degrees per second on each axis.
 */
using UnityEngine;

[System.Serializable]
public class Spinning : MonoBehaviour {

	public Vector3 speedRot;
	public int values = 5;

	public void Update () {
        // Scaling by deltaTime keeps the turn rate independent of frame rate.
        transform.Rotate(new Vector3(Time.deltaTime * speedRot.x,Time.deltaTime * speedRot.y, Time.deltaTime * speedRot.z));
	}
}
