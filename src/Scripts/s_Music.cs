/*
 * Music object that survives scene loads until a scene other than Scene_Title or Scene_Game loads.
 */
using UnityEngine;

public class s_Music : MonoBehaviour {
	
	void Start () {
		DontDestroyOnLoad(gameObject);
	}
	
	void Update () {
		if (Application.loadedLevelName == "Scene_Title" || Application.loadedLevelName == "Scene_Game") {}
		else
			Destroy(gameObject);
	}
}
