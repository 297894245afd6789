/*
 * Runs a countdown display: CntDownStart plays the animation, each ChangeSprite call steps the
 * sprite through 2, 1 and GO, and GameStart starts the game, restores the 3 sprite and hides this
 * object.
 */
using UnityEngine;

public class CntManager : MonoBehaviour {

	tk2dSprite						sprite;

	Animation						ani;
	AnimationClip					clip;
	private int						cnt;


	// Use this for initialization
	void Awake () {
		sprite = GetComponent<tk2dSprite> ();
		ani = GetComponent<Animation> ();
		clip = ani.GetClip ("cntAni");
	}
	
	public void CntDownStart()
	{
		ani.Play ();
	}
	
	public void ChangeSprite()
	{
		cnt++;
		
		switch (cnt)
		{
		case 1: sprite.SetSprite ("countdown_2"); break;
		case 2: sprite.SetSprite ("countdown_1"); break;
		case 3: {
				sprite.SetSprite ("countdown_GO"); 
				// Resetting here makes the next countdown begin again at 2.
				cnt = 0;
			} break;
		}
	}
	
	public void GameStart()
	{
		CsGameManager.instance.StartGame ();
		sprite.SetSprite ("countdown_3");
		
		this.gameObject.SetActive (false);
	}
}
