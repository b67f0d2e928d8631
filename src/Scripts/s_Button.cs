/*
 * When the object named Player enters this trigger, plays this object's sound, spawns ps and GOEnd
 * at the object named EndPos, then hides itself.
 */
using UnityEngine;

public class s_Button : MonoBehaviour
{
    public GameObject ps;
    public GameObject GOEnd;

    void OnTriggerEnter (Collider other) {
		if (other.gameObject.name == "Player") {
			audio.Play();
            GameObject emptyEndPos = GameObject.Find("EndPos");
            GameObject goPS = (GameObject)Instantiate(ps);
            goPS.transform.parent = emptyEndPos.transform;
            goPS.transform.position = emptyEndPos.transform.position;
            GameObject goEnd = (GameObject)Instantiate(GOEnd);
            goEnd.transform.parent = emptyEndPos.transform;
            goEnd.transform.position = emptyEndPos.transform.position;
			// Disabling the collider keeps a second Player contact from spawning another set.
			collider.enabled = false;
			renderer.enabled = false;
		}
    }
}
