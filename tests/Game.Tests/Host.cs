// What the tests share: each test gets a fresh engine whose PlayerPrefs live in a temporary
// folder, and drives the scripts through the stand-in as the host example does.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host : IDisposable
{
	protected readonly string Data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

	protected Host()
	{
		Directory.CreateDirectory(Data);
		Engine.Output = null;
		Engine.Reset(Data);
	}

	public void Dispose()
	{
		Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors));
		try { Directory.Delete(Data, true); } catch (IOException) { }
	}

	protected static T Scene<T>(params string[] others) where T : MonoBehaviour
	{
		Engine.Scene(typeof(T).Name, new[] { typeof(T).Name }.Concat(others).ToArray());
		return (T)Engine.Find(typeof(T));
	}

	/// <summary>Clicks a point of the 800x450 canvas and runs the frame that takes the click.</summary>
	protected static void Click(float x, float y) { GUI.Click(x, y); Engine.Frame(); }

	protected static bool Loaded(string level) { return Engine.Log.Contains("LoadLevel " + level); }

	/// <summary>A new run of the game: the saved PlayerPrefs are read back from the file.</summary>
	protected void Restart() { PlayerPrefs.Save(); Engine.Reset(Data); }
}
