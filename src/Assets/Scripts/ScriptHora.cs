/*
 * Counts a timer down each frame, shows it as 00:MM:SS, and loads scene 0 when less than one
 * second remains.
 */
using UnityEngine;
using UnityEngine.UI;
///comando biblioteca para o ui
using UnityEngine.SceneManagement;

///comando biblioteca para manusear na cena.

public class ScriptHora : MonoBehaviour {

	public Text texto;

	public float timer;


	// Update is called once per frame
	void Update () {

		timer = timer - Time.deltaTime;


		// For example, a timer of 125.4 gives Min 02 and Sec 05.
		string Min = Mathf.Floor (timer/60).ToString("00");
		string Sec = Mathf.Floor (timer%60).ToString("00");

		if (timer < 1) {
			SceneManager.LoadScene (0);
		}

		texto.text = "00:" + Min + ":" + Sec;
	}
}
