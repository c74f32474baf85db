/*
 * Looks up a sprite collection by name from a list assigned in the inspector. As a side effect it
 * sets the global puzzle background colour for known names, and records whether the skin is a
 * textured one. Callers get the collection back, or null when no entry matches.
 */
using UnityEngine;
using System.Collections.Generic;

public class TanSkinManager : MonoBehaviour {
	public List<tk2dSpriteCollectionData> SkinSpriteCollection;

	private tk2dSpriteCollectionData mSpriteCollection;
	
	private enum ColorIndex{
		Purple,Red,Blue,Green,Yellow,Orange,Silver,Gold,Black,White,Wood
	};

	/// <summary>
	/// All entries use alpha 0.7. The lookup below chooses entries by index.
	/// </summary>
	private Color[] mBackgroundColors = new Color[]{
		new Color( 0.223529f, 0.682352f, 0.050980f, 0.7f ), //Green
		new Color( 0.427450f, 0.815686f, 0.925490f, 0.7f ), //Blue
		new Color( 0.392156f, 0.098039f, 0.019607f, 0.7f ), //Red
		new Color( 0.403921f, 0.160784f, 0.780392f, 0.7f ), //Purple
		new Color( 0.196078f, 0.588235f, 1.0f, 0.7f ),
		new Color( 0.235294f, 0.235294f, 0.431372f, 0.7f ),
		new Color( 0.235294f, 0.235294f, 0.431372f, 0.7f ), 
		new Color( 0.235294f, 0.235294f, 0.431372f, 0.7f ),
		new Color( 1f, 1f, 1f, 0.7f ),
		new Color( 0f, 0f, 0f, 0.7f ),
		new Color( 0f, 0f, 0f, 0.7f )
	};

	public enum SkinTypes{
		Classic,
		Textured
	}

	public  SkinTypes SkinType;
	/// <summary>
	/// Static, so the last textured name seen is shared by every instance. It is written only for
	/// names containing "Wood".
	/// </summary>
	public static string SkinPrefix;

	/// <summary>
	/// The lookup does not stop at the first match, so with duplicate names the last one in the
	/// list wins. Null entries are skipped.
	/// </summary>
	public tk2dSpriteCollectionData GetCollection( string name ){
		tk2dSpriteCollectionData ret = null;
		
		foreach( tk2dSpriteCollectionData data in SkinSpriteCollection ){
			if( data != null && data.spriteCollectionName == name ){
				ret = data;
			}
		}
		
		// OrangeTans takes index 5, PurpleTans 0, BlueTans 2, YellowTans 4, RedTans 1 and
		// GreenTans 3. Silver, Gold, Black and White all share index 6. Any other name leaves the
		// background colour unchanged.
		switch( name ){
		case "OrangeTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[5];
			break;
		case "PurpleTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[0];
			break;
		case "BlueTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[2];
			break;
		case "YellowTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[4];
			break;
		case "RedTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[1];
			break;
		case "GreenTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[3];
			break;
		case "SilverTans": 
			Magic.PuzzleBackgroundColor = mBackgroundColors[6];
			break;
		case "GoldTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[6];
			break;
		case "BlackTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[6];
			break;
		case "WhiteTans":
			Magic.PuzzleBackgroundColor = mBackgroundColors[6];
			break;
		};

		// The test is case-sensitive. A classic name sets the skin type but keeps the previous
		// SkinPrefix. name must not be null, since Contains is called on it.
		if( name.Contains( "Wood" ) ){
			SkinType = SkinTypes.Textured;
			SkinPrefix = name;
		}
		else{
			SkinType = SkinTypes.Classic;
		}
		
		return ret;
	}
}
