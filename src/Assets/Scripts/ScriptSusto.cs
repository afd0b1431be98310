/*
 * Any trigger entry fires the Susto animator trigger, then destroys colisor.
 */
using UnityEngine;

public class ScriptSusto : MonoBehaviour {

	public Animator susto;
	public GameObject colisor;
  
	void OnTriggerEnter(){
        susto.SetTrigger ("Susto");
		Destroy (colisor);
	}
}
