/*
 * Animates seven sprites into a fixed arrangement; each sprite has one spring for local position
 * and one for rotation. Start loads their sprites from the collection that TanSkinManager returns
 * for TanSetToPreview. It then sets each spring's target to the stored layout, shifted so that its
 * centroid sits at this object's local origin. Every frame, Update passes each sprite's current
 * position and z angle through its springs and writes back what they return. TanSetToPreview is
 * static and is read only in Start, so another collection must be named before Start runs.
 */
using UnityEngine;

public class TanBase : MonoBehaviour {
	
	public tk2dSprite LT1;
	public tk2dSprite LT2;
	public tk2dSprite MT;
	public tk2dSprite ST1;
	public tk2dSprite ST2;
	public tk2dSprite SQ;
	public tk2dSprite PA;
	
	/// <summary>
	/// One spring for each piece's local position.
	/// </summary>
	Spring LT1Spring = new Spring();
	Spring LT2Spring = new Spring();
	Spring MTSpring = new Spring();
	Spring ST1Spring = new Spring();
	Spring ST2Spring = new Spring();
	Spring SQSpring = new Spring();
	Spring PASpring = new Spring();
	
	/// <summary>
	/// Rotation springs carry (0, 0, z angle) vectors.
	/// </summary>
	Spring LT1RotateSpring = new Spring();
	Spring LT2RotateSpring = new Spring();
	Spring MTRotateSpring = new Spring();
	Spring ST1RotateSpring = new Spring();
	Spring ST2RotateSpring = new Spring();
	Spring SQRotateSpring = new Spring();
	Spring PARotateSpring = new Spring();
	
	/// <summary>
	/// Start gives this stiffness to the rotation springs and this damping to the position springs.
	/// </summary>
	int stiffness = 1500;
	int damping = 500;
	
	/// <summary>
	/// All seven target z values are 10, so each centered target ends with a z of 0.
	/// </summary>
	public static Vector3 squareLT1Position = new Vector3(6.406808f,4.476361f,10);
	/// <summary>
	/// Rotation targets hold only a z angle in degrees, as written to eulerAngles.
	/// </summary>
	public static Vector3 squareLT1Rotation = new Vector3(0,0,270);
	
	public static Vector3 squareLT2Position = new Vector3(5.522034f,3.600569f,10);
	public static Vector3 squareLT2Rotation = new Vector3(0,0,0);
	
	public static Vector3 squareMTPosition = new Vector3(7.713387f,2.292211f,10);
	public static Vector3 squareMTRotation = new Vector3(0,0,315);
	
	public static Vector3 squareST1Position = new Vector3(6.403859f,3.15786f,10);
	public static Vector3 squareST1Rotation = new Vector3(0,0,90);
	
	public static Vector3 squareST2Position = new Vector3(7.720391f,4.472153f,10);
	public static Vector3 squareST2Rotation = new Vector3(0,0,180);
	
	public static Vector3 squareSQPosition = new Vector3(7.27924f,3.60378f,10); 
	public static Vector3 squareSQRotation = new Vector3(0,0,0);
	
	public static Vector3 squarePAPosition = new Vector3(5.96881f,2.284964f,10);
	public static Vector3 squarePARotation = new Vector3(0,0,0);
	
	/// <summary>
	/// Passed to TanSkinManager.GetCollection in Start; changing it later does not affect a TanBase
	/// that has already started.
	/// </summary>
	public static string TanSetToPreview = "WoodFourTans";
	
	void Start() {
		LT1RotateSpring.Stiffness = stiffness;
		LT2RotateSpring.Stiffness = stiffness;
		MTRotateSpring.Stiffness = stiffness;
		ST1RotateSpring.Stiffness = stiffness;
		ST2RotateSpring.Stiffness = stiffness;
		SQRotateSpring.Stiffness = stiffness;
		PARotateSpring.Stiffness = stiffness;
		
		LT1Spring.Damping = damping;
		LT2Spring.Damping = damping;
		MTSpring.Damping = damping;
		ST1Spring.Damping = damping;
		ST2Spring.Damping = damping;
		SQSpring.Damping = damping;
		PASpring.Damping = damping;
		
		TanSkinManager manager = GetComponent<TanSkinManager>();
		tk2dSpriteCollectionData CurrentTanData = manager.GetCollection(TanSetToPreview);
		// Each slot takes its sprite by name, so any collection TanSetToPreview names must contain
		// these seven sprite names.
		LT1.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("LargeTriangleTwo"));
		LT2.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("LargeTriangleOne"));
		MT.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("MediumTriangle"));
		ST1.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("SmallTriangleTwo"));
		ST2.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("SmallTriangleOne"));
		SQ.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("Square"));
		PA.SetSprite(CurrentTanData,CurrentTanData.GetSpriteIdByName("Parallelogram"));
		
		// The centroid of the seven targets is about (6.716, 3.413, 10), so the LT1 target becomes
		// about (-0.310, 1.064, 0).
		Vector3 averageSquarePosition = squareLT1Position*1.0f/7 + squareLT2Position*1.0f/7 + squareMTPosition*1.0f/7 + squareST1Position*1.0f/7 +squareST2Position*1.0f/7 + squareSQPosition*1.0f/7 + squarePAPosition*1.0f/7;
		// An offset added to every centered target; zero keeps the layout centered on this object.
		Vector3 tansetPosition = new Vector3(0,0,0);
		Vector3 tempPos = squareLT1Position - averageSquarePosition; 
		LT1Spring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squareLT2Position - averageSquarePosition; 
		LT2Spring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squareMTPosition - averageSquarePosition; 
		MTSpring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squareST1Position - averageSquarePosition; 
		ST1Spring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squareST2Position - averageSquarePosition; 
		ST2Spring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squareSQPosition - averageSquarePosition; 
		SQSpring.DesiredPosition = tempPos + tansetPosition;
		tempPos = squarePAPosition - averageSquarePosition; 
		PASpring.DesiredPosition = tempPos + tansetPosition;
		
		// Rotation targets are used as given, with no centering.
		LT1RotateSpring.DesiredPosition = squareLT1Rotation;
		LT2RotateSpring.DesiredPosition = squareLT2Rotation;
		MTRotateSpring.DesiredPosition = squareMTRotation;
		ST1RotateSpring.DesiredPosition = squareST1Rotation;
		ST2RotateSpring.DesiredPosition = squareST2Rotation;
		SQRotateSpring.DesiredPosition = squareSQRotation;
		PARotateSpring.DesiredPosition = squarePARotation;
	}
	
	/// <summary>
	/// Positions are written as local, so the layout follows this object; rotations are written as
	/// world euler angles.
	/// </summary>
	void Update () {
		LT1.transform.localPosition = LT1Spring.GetNextPosition(LT1.transform.localPosition);
		LT2.transform.localPosition = LT2Spring.GetNextPosition(LT2.transform.localPosition);
		MT.transform.localPosition = MTSpring.GetNextPosition(MT.transform.localPosition);
		ST1.transform.localPosition = ST1Spring.GetNextPosition(ST1.transform.localPosition);
		ST2.transform.localPosition = ST2Spring.GetNextPosition(ST2.transform.localPosition);
		SQ.transform.localPosition = SQSpring.GetNextPosition(SQ.transform.localPosition);
		PA.transform.localPosition = PASpring.GetNextPosition(PA.transform.localPosition);
		
		// Only z is read back, in Unity's 0 to 360 range, so a piece at -45 degrees reaches the
		// spring as 315.
		LT1.transform.eulerAngles = LT1RotateSpring.GetNextPosition(new Vector3(0,0,LT1.transform.eulerAngles.z));
		LT2.transform.eulerAngles = LT2RotateSpring.GetNextPosition(new Vector3(0,0,LT2.transform.eulerAngles.z));
		MT.transform.eulerAngles = MTRotateSpring.GetNextPosition(new Vector3(0,0,MT.transform.eulerAngles.z));
		ST1.transform.eulerAngles = ST1RotateSpring.GetNextPosition(new Vector3(0,0,ST1.transform.eulerAngles.z));
		ST2.transform.eulerAngles = ST2RotateSpring.GetNextPosition(new Vector3(0,0,ST2.transform.eulerAngles.z));
		SQ.transform.eulerAngles = SQRotateSpring.GetNextPosition(new Vector3(0,0,SQ.transform.eulerAngles.z));
		PA.transform.eulerAngles = PARotateSpring.GetNextPosition(new Vector3(0,0,PA.transform.eulerAngles.z));	
	}
}
