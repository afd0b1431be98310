/*
 * A trigger volume that logs a message when the Player-tagged object enters or leaves it, plus a
 * helper that turns on a canvas and the talk object together.
 */
using UnityEngine;

public class ScriptPainel : MonoBehaviour
{

    public GameObject canvas;

    protected GameObject msg, talk;

   
    void Start()
    {
    }


    void Update()
    {
        
    }
    void OnTriggerEnter(Collider outro)
    {

        // CompareTag ignores every object except the one tagged Player.
        if (outro.gameObject.CompareTag("Player"))
        {
            Debug.Log("tes");
    
        }


    }

    void OnTriggerExit(Collider outro)
    {
        if (outro.gameObject.CompareTag("Player"))
        {
            Debug.Log("tes");
       
        }
    }

    void OpenCanvas()
    {
        canvas.SetActive(true);
        talk.SetActive(true);
    }
}
