// Stand-in for the community on-screen console script: each line goes to Debug.Log.
public class DebugConsole {
	public static void Log(string message) {
		UnityEngine.Debug.Log(message);
	}
}
