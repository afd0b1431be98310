/*
 * Activates a target object when any collider enters this trigger.
 */
using UnityEngine;

public class ScriptMsg : MonoBehaviour {

    public GameObject colider;

    private void OnTriggerEnter (Collider colidiu){

        // A Collider converts to true whenever it refers to a live object.
        if (colidiu) {
            colider.SetActive (true);
        }
    }

}
