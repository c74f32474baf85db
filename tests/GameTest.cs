using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine and the game keep static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new game in a data folder of its own, played through the Player.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "tangram-test-" + Guid.NewGuid().ToString("N"));
	protected Player Player;

	protected Player Start()
	{
		Player = new Player(DataDir);
		Player.Start();
		return Player;
	}

	/// <summary>
	/// The screen pixel under a world point, for a camera at the given world x, y.
	/// </summary>
	protected static Vector2 Pixel(Vector3 world, Vector3 camera)
	{
		return new Vector2((world.x - camera.x) * 100, (world.y - camera.y) * 100);
	}

	public void Dispose()
	{
		Assert.Empty(Engine.Exceptions);
		if (Directory.Exists(DataDir))
		{
			Directory.Delete(DataDir, true);
		}
	}
}
