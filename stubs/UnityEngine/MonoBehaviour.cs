// Stand-in for UnityEngine.MonoBehaviour (Unity engine): base of the game's scripts. The engine
// (Engine.cs) finds their messages (Awake, OnEnable, Start, Update, ...) by name and calls them.
namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal bool Awoken { get; set; }

		// True while OnEnable has been sent without a matching OnDisable.
		internal bool MessagesOn { get; set; }

		internal bool Started { get; set; }

		internal bool StartQueued { get; set; }
	}
}
