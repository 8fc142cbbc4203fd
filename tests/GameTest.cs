/*
 * Base class for the xUnit tests. Its constructor resets every static that the game, host and
 * stubs share, and xUnit builds a fresh instance for each test. Tests run one at a time because of
 * this shared state. The helpers drive Scenes directly: click sends the button message, nextScene
 * returns and applies a pending load, and frames runs ticks.
 */
using System.Reflection;
using Reign;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTest {
	public GameTest() {
		PlayerPrefs.DeleteAll();
		StoredData.clickRemoveAd = StoredData.clickRemoveAd2 = StoredData.startInAPP = StoredData.elevatorEnabled = false;
		StoredData.resetPub();
		// changeDebug toggles, so it is called only when debug is on.
		if (StoredData.getDebug())
			StoredData.changeDebug();
		setCamera(0);
		Application.platform = RuntimePlatform.LinuxPlayer;
		Application.levelToLoad = Application.urlOpened = null;
		Application.quitting = false;
		Screen.width = 800;
		Screen.height = 480;
		Screen.dpi = 160;
		SystemInfo.systemMemorySize = 1024;
		QualitySettings.SetQualityLevel(0);
		AudioListener.volume = 1;
		Input.nextFrame(new KeyCode[0], new Touch[0]);
		Scenes.objects.Clear();
		Scenes.keys.Clear();
		Scenes.touches.Clear();
		pubReign.ad = null;
		InAppPurchaseAPI.purchasedByTest.Clear();
		AdBuddizBinding.adsShown = 0;
		AdBuddizBinding.adsCached = false;
	}

	/// <summary>
	/// camera is private and has no setter, so it is written through reflection.
	/// </summary>
	protected static void setCamera(int mode) {
		typeof(StoredData).GetField("camera", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, mode);
	}
	protected static void click(string name) {
		Scenes.find(name).SendMessage("OnMouseUpAsButton");
	}
	/// <summary>
	/// Reads the request before settle clears it. It returns null when nothing asked for a scene.
	/// </summary>
	protected static string nextScene() {
		string scene = Application.levelToLoad;
		Scenes.settle();
		return scene;
	}
	/// <summary>
	/// Settles after each frame, whereas the update command settles before each frame.
	/// </summary>
	protected static void frames(int count) {
		for (int i = 0; i < count; i++) {
			Scenes.frame();
			Scenes.settle();
		}
	}
	protected static string text(string name) {
		return Scenes.find(name).GetComponent<GUIText>().text;
	}
	protected static Color colour(string name) {
		return Scenes.find(name).GetComponent<GUITexture>().color;
	}
	protected static T script<T>() where T : Component {
		return Scenes.find(typeof(T).Name).GetComponent<T>();
	}
	/// <summary>
	/// Sets up an Android device with a 1400 by 800 screen at 300 dpi before loading.
	/// </summary>
	protected static FPSInput loadTouchLevel() {
		Application.platform = RuntimePlatform.Android;
		Screen.width = 1400;
		Screen.height = 800;
		Screen.dpi = 300;
		Scenes.load("Loading");
		return script<FPSInput>();
	}
	protected static void touch(int finger, TouchPhase phase, float x, float y) {
		Scenes.touches.Add(new Touch { fingerId = finger, phase = phase, position = new Vector2(x, y) });
	}
}
