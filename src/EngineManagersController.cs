using UnityEngine;

/// <summary>
/// Hands each frame's input to the scene stack and counts the seconds played.
/// </summary>
public class EngineManagersController : MonoBehaviour
{
	public static float TotalPlayedSeconds = 0;

	void Update()
	{
		TotalPlayedSeconds += Time.deltaTime;
		// Called also without a gesture, since the Back key is handled there.
		SceneManager.Instance.Update(InputManager.Instance.UpdateInput());
	}
}
