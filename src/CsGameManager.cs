/*
 * Holds the game's running flag, which StartGame sets, behind a static instance that Awake
 * assigns.
 */
using UnityEngine;

public class CsGameManager : MonoBehaviour {

	public static CsGameManager		instance;
	public bool						isPlaying;

	void Awake () {
		instance = this;
	}

	public void StartGame ()
	{
		isPlaying = true;
	}
}
