// Plays Unity's part: builds the scene's objects, then runs the game's flow.
using UnityEngine;

public static class Scene {

	public static CntManager		countdown;
	public static TopPaperAction	paper;

	/// <summary>
	/// Each call builds fresh objects and replaces the static fields and singletons. The managers
	/// object comes first, so its instances exist before the countdown and paper components are
	/// added.
	/// </summary>
	public static void Load () {
		GameObject managers = new ();
		managers.AddComponent<CsGameManager> ();
		managers.AddComponent<AudioSource> ();
		// Slot 9 gets a clip, and the paper test expects VanishPaper to play it.
		managers.AddComponent<soundManager> ().clips [9] = new AudioClip ();
		GameObject cnt = new ();
		cnt.AddComponent<tk2dSprite> ();
		cnt.AddComponent<Animation> ().clip = new AnimationClip { name = "cntAni" };
		countdown = cnt.AddComponent<CntManager> ();
		GameObject top = new ();
		top.AddComponent<tk2dSprite> ();
		paper = top.AddComponent<TopPaperAction> ();
	}

	static void Main () {
		Load ();
		paper.TitleOn ();
		paper.VanishPaper ();
		countdown.CntDownStart ();
		// Three steps take the countdown sprite to countdown_GO before GameStart.
		for (int i = 0; i < 3; i++)
			countdown.ChangeSprite ();
		countdown.GameStart ();
		paper.GameOverOn ();
		System.Console.WriteLine ("game started: " + CsGameManager.instance.isPlaying);
	}
}
