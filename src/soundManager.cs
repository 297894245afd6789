/*
 * Plays the clip at a slot index through the AudioSource on the same object; Awake sets the static
 * instance.
 */
using UnityEngine;

public class soundManager : MonoBehaviour {

	public static soundManager		instance;
	public AudioClip[]				clips = new AudioClip[10];

	void Awake () {
		instance = this;
	}

	public void Play (int inx)
	{
		GetComponent<AudioSource> ().PlayOneShot (clips [inx]);
	}
}
