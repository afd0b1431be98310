using UnityEngine;

public class ScriptMsg : MonoBehaviour {

    public GameObject colider;

    private void OnTriggerEnter (Collider colidiu){

        while (colidiu) {
            colider.SetActive (true);
        }
        colider.SetActive (false);
    }

}
