/*
 * Shows the win screen using the static score and highScore on s_Level, updating highScore once in
 * Start before drawing.
 */
using UnityEngine;

public class s_Win : MonoBehaviour {
	public GUIStyle large;
	
	void Start () {
		// A lower score counts as better: a score of 40 against a highScore of 55 sets highScore
		// to 40, while 60 leaves it at 55.
		if (s_Level.score < s_Level.highScore) {
			s_Level.highScore = s_Level.score;
		}
	}
	
	void OnGUI () {
		GUI.Label(new Rect(Screen.width/2 - 125, Screen.height/2 - 150, 400, 400), "You WIN!", large);
		GUI.Label(new Rect(Screen.width/2 + 15, Screen.height/2 + 10, 100, 100), "High Score: " + s_Level.highScore);
		GUI.Label(new Rect(Screen.width/2 + 15, Screen.height/2 - 10, 100, 100), "Your Score: " + s_Level.score);
		
		if(GUI.Button(new Rect(Screen.width/2 - 150, Screen.height - 150, 100, 75), "Title Screen")) {
			audio.Play();
			Application.LoadLevel("Scene_Title");
		}
		
        if(GUI.Button(new Rect(Screen.width/2 + 150, Screen.height - 150, 100, 75), "Exit Game")) {
            audio.Play();
			Debug.Log("Quit only works in an actual build of the game!!!!!");
        }
	}
}
