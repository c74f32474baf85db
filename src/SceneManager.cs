using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the scene stack; the last entry is on top and receives input.
/// </summary>
public class SceneManager 
{
	private static volatile SceneManager instance;

	private List<Scene> mForRealSceneStack = new List<Scene>();

	private Scene[] mSceneStack = new Scene[20];

	public string[] sceneNames;
	public int numberOfScenes = 5;

	public int GetSceneIndex(string sceneName)
	{
		for(int i=0; i<sceneNames.Length; i++)
		{
			if(sceneName == sceneNames[i])
			{
				return i;
			}
		}
		return -1;
	}

	protected SceneManager()
	{
	}

	private static object syncRoot = new Object();
	public static SceneManager Instance
	{
		get
		{
			if(instance == null)
			{
				lock (syncRoot)
				{
					if(instance == null)
					{
						instance = new SceneManager();
					}
				}
			}
			
			return instance;
		}
	}

	public void Update(Gesture currentGesture)
	{
		if(mForRealSceneStack.Count > 0)
		{
			// Escape takes priority over any gesture in the same frame.
			if(Input.GetKeyUp(KeyCode.Escape))
			{
				EscapeScene();
			}
			else if(currentGesture != null)
			{
				mForRealSceneStack[mForRealSceneStack.Count - 1].HandleGesture(currentGesture);

				
			}
		}
	}

	//cocos2d's treatment of the esc command is as a qury that allows you to preempt the
	//escape from the scene. I think most of the time you want this. Just get rid of the ask part
	//and things work like android or firefox - immediate sense of the escape command.
	private void EscapeScene()
	{
		Scene scene = mForRealSceneStack[mForRealSceneStack.Count - 1];
		//only pop when esc has been accepted
		if(!InterstitialAdController.InterstitialAd.ChartboostInterstitialShown && scene.HandleBackButton())
		{
			PopScene();
		}
	}

	/// <summary>
	/// Pops the scene and loads a new one
	/// </summary>
	public void PopScene()
	{
		// Throws when the stack is empty.
		Scene scene = mForRealSceneStack[mForRealSceneStack.Count - 1];
		//remove the current scene from scene stack
		mForRealSceneStack.Remove(scene);
		//destroy the game object root that current scene contains
		Object.Destroy(scene.gameObject);

		//if there is another scene on the stack, unload current scene and let new scene know
		if(mForRealSceneStack.Count > 0)
		{
			scene = mForRealSceneStack[mForRealSceneStack.Count - 1];
			scene.OnGainFocus();

		}
	}

	public Scene Peek()
	{
		return mForRealSceneStack[mForRealSceneStack.Count - 1];
	}

	/// <summary>
	/// Pushes the scene by name. 
	/// </summary>
	/// <param name="sceneName">Scene name.</param>
    public void PushSceneByName(string sceneName, bool useTransition = false)
    {
        if (useTransition)
        {
        }
        else
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName, LoadSceneMode.Additive);
        }
      
	}

	/// <summary>
	/// Files the scene.
	/// </summary>
	/// <param name='scene'>
	/// Scene.
	/// </param>
	public void FileScene(Scene scene)
	{
		if(!scene.IsOverlay)
		{
			for(int i=0; i<mForRealSceneStack.Count; i++)
			{
				mForRealSceneStack[i].OnLoseFocus();
				mForRealSceneStack[i].DestroyThyself();

				mForRealSceneStack[i] = null;
			}
			mForRealSceneStack.Clear();
		}
		else
		{
			if(mForRealSceneStack.Count > 0)
			{
				mForRealSceneStack[mForRealSceneStack.Count - 1].OnLoseFocus();
			}
		}

		scene.OnGainFocus();
		mForRealSceneStack.Add(scene);
	}


	/// <summary>
	/// Gets the first non overlay.
	/// </summary>
	/// <returns>The first non overlay.</returns>
	public Scene GetFirstNonOverlay()
	{
		Scene ret = null;

		for(int i = mForRealSceneStack.Count; i > 0; i--)
		{
			if(!mForRealSceneStack[i-1].IsOverlay)
			{
				ret = mForRealSceneStack[i-1];
				break;
			}
		}

		return ret;
	}

	/// <summary>
	/// Pops scenes until the given scene is on top.
	/// </summary>
	public void PopTo(Scene scene)
	{
		for(int i = mForRealSceneStack.Count; i > 0; i--)
		{
			if(mForRealSceneStack[i-1] != scene)
			{
				PopScene();
			}
			else
			{
				break;
			}
		}
	}
}
