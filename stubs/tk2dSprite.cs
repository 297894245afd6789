// Stand-in for 2D Toolkit's sprite: drawing writes the sprite's name to the console.
using UnityEngine;

public class tk2dSprite : MonoBehaviour {

	public int				SortingOrder;
	public string			spriteName;

	public void SetSprite (string name) {
		spriteName = name;
		System.Console.WriteLine (name);
	}
}
