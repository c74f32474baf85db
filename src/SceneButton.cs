using UnityEngine;

public class SceneButton : SceneObject
{
    public string SceneToPush;
    /// <summary>
    /// On a single tap, runs the base handling and then pushes SceneToPush.
    /// </summary>
    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);
        SceneManager.Instance.PushSceneByName(SceneToPush, false);
        return false;
    }
}
