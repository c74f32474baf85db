// Stand-in for UnityEngine.SceneManagement.SceneManager and LoadSceneMode (Unity engine): loading
// queues the scene name; the engine builds the scene at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Additive = 1
	}

	public class SceneManager
	{
		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			Engine.QueueScene(sceneName);
		}
	}
}
