using UnityEngine;

// Does the engine's part: dotnet run -- LEVEL SCORE BEST X Y
public class Example {
	public static void Main (string[] args) {
		Application.loadedLevelName = args[0];
		PlayerPrefs.SetInt("score", int.Parse(args[1]));
		PlayerPrefs.SetInt("best", int.Parse(args[2]));
		new GameObject("share").AddComponent<share>().OnMouseDown();

		GUI.click = (float.Parse(args[3]), float.Parse(args[4]));
		GameObject menu = new GameObject("menu");
		menu.AddComponent<PlayService>();
		menu.AddComponent<JSUseExample>().OnGUI();
	}
}
