/*
 * Draws the title screen's instructions and a checkbox, and loads Scene_Game from a Start button
 * that stays disabled until the box is ticked.
 */
using UnityEngine;

public class s_Title : MonoBehaviour {
    public GUIStyle largeText;
    private bool canStart;
	
	void OnGUI () {
        GUI.Label(new Rect(Screen.width/2 - 250, 25, 600, 300), "The Adventures Of Ball", largeText);
        GUI.Label(new Rect(Screen.width/2 - 200, 150, 500, 30), "Controls: Use left and right arrow keys to rotate the level.");
        GUI.Label(new Rect(Screen.width/2 - 200, 170, 500, 30), "Goal:     Get the ball to the green switch to spawn the exit; hit the exit to win.");
        GUI.Label(new Rect(Screen.width/2 - 200, 190, 500, 30), "Lose:     If the time runs out, you lose.");
        // canStart is a field so the tick survives between OnGUI calls; it begins false.
        canStart = GUI.Toggle(new Rect(Screen.width/2 - 200, 240, 500, 25), canStart, "I have read the instuctions and give my soul to this games' developer.");
        // Every control drawn after this line follows the toggle, which here is only the Start
        // button.
        GUI.enabled = canStart;
		if(GUI.Button(new Rect(Screen.width/2 - 50, Screen.height - 100, 100, 75), "Start!")) {
			audio.Play();
			Application.LoadLevel("Scene_Game");
		}
	}
}
