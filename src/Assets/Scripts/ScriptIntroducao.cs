/*
 * A button handler that loads the scene whose build index is passed in from the UI event.
 */
using UnityEngine;
///biblioteca para mudar de cemas.
using UnityEngine.SceneManagement;

public class ScriptIntroducao : MonoBehaviour {

    ///////////////funcao de usar o botao
    /// funcao para avançar ou não dependendo da cena.
    public void BtnNext(int cena)
    {
        // cena comes from the argument set on the button's click event.
        SceneManager.LoadScene(cena);
    }


    // Use this for initialization
    void Start () {}

	// Update is called once per frame
	void Update () {}
}
