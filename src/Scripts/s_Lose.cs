/*
 * Draws the lose screen in OnGUI, which redraws it every GUI event, with buttons that play this
 * object's sound and load the title or game scene.
 */
using UnityEngine;

public class s_Lose : MonoBehaviour {
    public GUIStyle large;
	
	void OnGUI () {
        GUI.Label(new Rect(Screen.width/2 - 75, Screen.height/2 - 150, 400, 400), "You LOSE!", large);
        GUI.Label(new Rect(Screen.width/2 + 25, Screen.height/2, 100, 100), "Good Job");
		
		// Positions are offsets from screen size, so the three buttons sit 200 pixels apart, 150
		// pixels above the bottom edge.
		if(GUI.Button(new Rect(Screen.width/2 - 200, Screen.height - 150, 100, 75), "Title Screen")) {
			audio.Play();
            Application.LoadLevel("Scene_Title");
		}
		if(GUI.Button(new Rect(Screen.width/2, Screen.height - 150, 100, 75), "Restart Level")) {
			audio.Play();
			Application.LoadLevel("Scene_Game");
		}
        if(GUI.Button(new Rect(Screen.width/2 + 200, Screen.height - 150, 100, 75), "Exit Game")) {
            audio.Play();
			Debug.Log("Quit only works in an actual build of the game!!!!!"); //tests the quit button function in-editor :^)
        }
	}
}
