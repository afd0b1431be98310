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


		string Min, Sec;
		float valor1 = Mathf.Floor (timer/60);
		Min = valor1.ToString("00");
		string valor2 = Mathf.Floor (timer%60).ToString("00");
		Sec = valor2;

		if (timer < 1) {
			SceneManager.LoadScene (0);
		}

		texto.text = "00:" + Min + ":" + Sec;
	}
}
