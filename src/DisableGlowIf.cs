using UnityEngine;

	/// <summary>
	/// The glow stays only when the star count equals GlowAt exactly, and is checked once at start.
	/// </summary>
	public class DisableGlowIf : MonoBehaviour {

		public GameObject Glow;
		public int GlowAt;

		// Use this for initialization
		void Start () {
			if (SaveManager.TheSave.GetStarCount() != GlowAt) {
				Glow.SetActive(false);
			}
		}
		
		// Update is called once per frame
		void Update () {
		
		}
	}
