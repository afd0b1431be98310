/*
 * Main-menu button handlers: one loads the scene index given by the button, and the other closes
 * the application.
 */
using UnityEngine;
///biblioteca para mudar de cemas.
using UnityEngine.SceneManagement;

public class ScriptMenu : MonoBehaviour {

    ///////////////funcao de usar o botao
    /// funcao para avançar ou não dependendo da cena.
    public void BtnJogar(int cena)
    {
        SceneManager.LoadScene(cena);
    }



    /// metodo para fechar ou fechar ao clicar no button.
    public void BtnSair()
    {
        // Quit takes effect only in a built player; in the editor it does nothing.
        Application.Quit();
    }

    // Use this for initialization
    void Start () {}

	// Update is called once per frame
	void Update () {}
}
