/*
 * Toggles a canvas on and off each time the G key is pressed.
 */
using UnityEngine;

public class ScriptAlfabeto : MonoBehaviour {

    public GameObject canvas;
    bool mostra;

    // Update is called once per frame
    public void Update () {
        // This runs every frame, so the canvas always follows mostra.
        canvas.SetActive(mostra);

        if (Input.GetKeyDown(KeyCode.G))
        {
            mostra = !mostra;


            canvas.SetActive(mostra);
        }
    }
}
