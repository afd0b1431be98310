/*
 * Runs one riddle station. Its trigger sets ativo, which gates both keys: E opens the answer
 * panel, frees the cursor and freezes the first-person controller, and Escape undoes that. A
 * correct answer reveals letra, or loads scene 3 for puzzle 6.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine.SceneManagement;

public class ScriptAtivaEnigma : MonoBehaviour {

	public bool ativo;
	public GameObject canvasResposta;
	public GameObject canvasAviso;
	public GameObject lanterna;
	public InputField input;
	public GameObject msg;
	public FirstPersonController person;
	public int numEnigma;
	public string resposta;
	public GameObject letra;
   

    void Start () {
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
	}


	void Update () {
	
		if(Input.GetKeyDown(KeyCode.E) && ativo){
            canvasResposta.SetActive (true);
			canvasAviso.SetActive (false);
			lanterna.SetActive (false);
			input.ActivateInputField ();
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = true;
			// Disabling the controller stops movement and mouse look while the player types.
			person.enabled = false;
		}

		if(Input.GetKeyDown(KeyCode.Escape) && ativo){
            canvasResposta.SetActive (false);
			canvasAviso.SetActive (true);
			lanterna.SetActive (true);
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			person.enabled = true;
		}
	}

	public void OnTriggerEnter(){
        ativo = true;
		canvasAviso.SetActive (true);
	}

	public void OnTriggerExit(){
        // Leaving the area hides both panels and turns the lantern back on.
        canvasResposta.SetActive (false);
        canvasAviso.SetActive (false);
        lanterna.SetActive (true);
        ativo = false;
    }

	public void Enigma(){
		// Only values 1 through 6 reach respostas; any other numEnigma leaves the answer
		// unchecked.
		switch (numEnigma){
		case 1:
			respostas (numEnigma);
			break;
		case 2:
			respostas (numEnigma);
			break;
		case 3:
			respostas (numEnigma);
			break;
		case 4:
			respostas (numEnigma);
			break;
		case 5:
			respostas (numEnigma);
			break;
		case 6:
			respostas (numEnigma);
			break;
		}
	}

	public void respostas(int numEnigma){

		// This is an exact, case-sensitive match, so "Casa" does not equal "casa".
		if(input.text.Equals(resposta)){
			msg.GetComponent<Text> ().text = "Você acertou.";

			msg.SetActive (true);

			if(numEnigma != 6){
			letra.SetActive (true);
			}else{
				SceneManager.LoadScene (3);
			}
		}else{

			// A wrong answer only shows a message, and the panel stays open for another try.
			msg.GetComponent<Text> ().text = "Você errou.";
			msg.SetActive (true);
		}
	}
}
