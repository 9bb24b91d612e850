/*
 * On the first trigger entry only, plays the Animation component's default clip and the door sound
 * once.
 */
using UnityEngine;

[System.Serializable]
public class TriggerAnimSound : MonoBehaviour {
	public AnimationClip dooropenandclose;
	public AudioClip Celldooropensound;
	public GameObject door;

	/// <summary>
	/// Cleared on the first entry, so later entries do nothing.
	/// </summary>
	private bool closed = true;
	
	public void  OnTriggerEnter (){
		if (closed){
			
				closed = false;
				animation.Play();
				audio.PlayOneShot(Celldooropensound);
		}
	}
}
