using UnityEngine;

public class TopPaperAction : MonoBehaviour {

	private tk2dSprite paperSprite;
	private Transform myTransform;
	private Vector3 targetPos = Vector3.zero ;
	private Vector3 initPos = Vector3.zero ;
	private bool isTopPaperOn = true;
	void Awake () {
		myTransform = gameObject.GetComponent<Transform>();
		initPos = myTransform.position;
		// RandomPos reads myTransform, so it must run after the transform is cached; the target is
		// picked only once, so every vanish slides toward the same spot.
		targetPos = this.RandomPos();
	}
	// Use this for initialization
	void Start () {
		paperSprite = this.GetComponent<tk2dSprite>();
	}
	
	public void VanishPaper() {
		soundManager.instance.Play(9);
		
		Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
		tp.Prop("position", targetPos).Ease(Holoville.HOTween.EaseType.EaseOutQuart);
		tp.OnComplete(VanishEnd);
		// Slides the paper to targetPos over 0.5 seconds; VanishEnd runs when the tween completes.
		Holoville.HOTween.HOTween.To(myTransform, 0.5f , tp);
	}

	void VanishEnd() {
		paperSprite.SortingOrder = 11;
		// Hides the paper, then moves it back to initPos so the next show starts from there.
		TopPaperOnOff();
		InitPosPaper ();
	}

	public void TitleOn() {
		paperSprite.SetSprite ("titlePaper");
	}
	public void GameOverOn() {
		paperSprite.SetSprite ("overPaper");
		// This toggles rather than forces visibility, so calling it while the paper is already
		// shown hides it.
		TopPaperOnOff();
	}

	Vector3 RandomPos() {
		// The integer Range excludes its upper bound, giving 0 to 2; from (0,0,0), case 1 yields
		// (-1,1.7,0).
		int inx = Random.Range(0 , 3);
		Vector3 tempPos = Vector3.zero;
		switch(inx) {
		case 0: 
			tempPos = new Vector3(myTransform.position.x, myTransform.position.y+1.7f , myTransform.position.z);
			break;
		case 1:
			tempPos = new Vector3(myTransform.position.x - 1.0f, myTransform.position.y+1.7f , myTransform.position.z);
			break;
		case 2:
			tempPos = new Vector3(myTransform.position.x + 1.0f, myTransform.position.y+1.7f , myTransform.position.z);
			break;
		}
		return tempPos;
	}


	public void TopPaperOnOff() {
		// The flag mirrors the object's active state.
		if(isTopPaperOn) {
			isTopPaperOn = false;
			gameObject.SetActive(false);
		} else {
			isTopPaperOn = true;
			gameObject.SetActive(true);
		}
	}
	
	public void InitPosPaper() {
		myTransform.position = initPos;

			
	}
	

}
