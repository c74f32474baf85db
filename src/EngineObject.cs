using UnityEngine;

/// <summary>
/// Base of scenes and scene objects: the engine's messages call the hooks that subclasses override.
/// A subclass that declares one of the messages itself replaces it.
/// </summary>
public class EngineObject : MonoBehaviour
{
	private void OnEnable()
	{
		OnOnEnable();
	}

	private void Start()
	{
		OnStart();
	}

	private void Update()
	{
		OnUpdate();
	}

	private void FixedUpdate()
	{
		OnFixedUpdate();
	}

	protected virtual void OnOnEnable()
	{
	}

	protected virtual void OnStart()
	{
	}

	protected virtual void OnUpdate()
	{
	}

	protected virtual void OnFixedUpdate()
	{
	}
}
