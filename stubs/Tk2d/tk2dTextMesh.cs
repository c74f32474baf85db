// Stand-in for tk2dTextMesh (2D Toolkit): a text label that keeps its text and tint colour.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	private string mText = "";
	private Color mColor = Color.white;

	public string text
	{
		get { return mText; }
		set { mText = value; }
	}

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}
}
