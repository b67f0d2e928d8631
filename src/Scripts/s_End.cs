/*
 * Loads Scene_Win when the object named Player enters this trigger.
 */
using UnityEngine;

public class s_End : MonoBehaviour
{
    void OnTriggerEnter (Collider other) {
        if (other.gameObject.name == "Player") {
            Application.LoadLevel("Scene_Win");
        }
    }
}
