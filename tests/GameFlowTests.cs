/*
 * Each test rebuilds the scene with Scene.Load, then calls one component's methods in game order.
 * It checks what those calls leave on the stub objects: sprite names, active state, sorting order,
 * animation state and the last sound played.
 */
using UnityEngine;
using Xunit;

public class GameFlowTests {

	[Fact]
	public void CountdownStartsTheGame () {
		Scene.Load ();
		CntManager countdown = Scene.countdown;
		tk2dSprite sprite = countdown.GetComponent<tk2dSprite> ();
		countdown.CntDownStart ();
		Assert.True (countdown.GetComponent<Animation> ().isPlaying);
		foreach (string name in new[] { "countdown_2", "countdown_1", "countdown_GO" }) {
			countdown.ChangeSprite ();
			Assert.Equal (name, sprite.spriteName);
		}
		countdown.GameStart ();
		Assert.True (CsGameManager.instance.isPlaying);
		Assert.Equal ("countdown_3", sprite.spriteName);
		Assert.False (countdown.gameObject.activeSelf);
		// GameStart reset the sprite to countdown_3, so the next step starts the cycle again at
		// countdown_2.
		countdown.ChangeSprite ();
		Assert.Equal ("countdown_2", sprite.spriteName);
	}

	[Fact]
	public void PaperVanishesAndReturnsOnGameOver () {
		Scene.Load ();
		TopPaperAction paper = Scene.paper;
		tk2dSprite sprite = paper.GetComponent<tk2dSprite> ();
		paper.VanishPaper ();
		// The clip played must be the very object that Load placed in slot 9.
		Assert.Same (soundManager.instance.clips [9], soundManager.instance.GetComponent<AudioSource> ().lastPlayed);
		Assert.False (paper.gameObject.activeSelf);
		Assert.Equal (11, sprite.SortingOrder);
		paper.GameOverOn ();
		Assert.True (paper.gameObject.activeSelf);
		Assert.Equal ("overPaper", sprite.spriteName);
	}
}
