/*
 * Frees and shows the cursor on start, and returns to scene 0 when P is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;

public class ScriptChamaMenu : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown(KeyCode.P)) {
			// The cursor is unlocked before loading so the menu scene starts with a usable
			// pointer.
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = true;
			SceneManager.LoadScene(0);
		}
	}
}
