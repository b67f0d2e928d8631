/*
 * Counts seconds into static score, reset in Start; arrows turn the object 30 degrees a second; at
 * 60 it loads Scene_Lose.
 */
using UnityEngine;

public class s_Level : MonoBehaviour {
	public static float score;
	public static float highScore = 60;
	
	void Start () {
		score = 0;
	}
	
	void Update () {
		score += Time.deltaTime;
		if (Input.GetKey(KeyCode.LeftArrow))
			transform.Rotate(0, 0, 30 * Time.deltaTime);
		if (Input.GetKey(KeyCode.RightArrow))
			transform.Rotate(0, 0, -30 * Time.deltaTime);
		if (score >= 60)
			Application.LoadLevel("Scene_Lose");
	}
}
