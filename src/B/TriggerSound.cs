/*
 * Plays the door sound once, on the first trigger entry only.
 */
using UnityEngine;

[System.Serializable]
public class TriggerSound : MonoBehaviour {
	public AudioClip Celldooropensound;
	public GameObject door;

	/// <summary>
	/// Cleared on the first entry, so later entries stay silent.
	/// </summary>
	private bool closed = true;
	
	public void  OnTriggerEnter (){
		if (closed){
			closed = false;
			audio.PlayOneShot(Celldooropensound);
		}
	}
}
