// Does Unity's part: builds each scene with its objects wired as the editor would, and plays one frame a line typed.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;

public static class Jogo {

	/// <summary>
	/// Creates an object that starts inactive, so GameObject.Find skips it and Quadro sends it no
	/// Update until a script calls SetActive(true).
	/// </summary>
	static GameObject Oculto (string nome) { var o = new GameObject (nome); o.SetActive (false); return o; }

	public static void Monta (int cena) {
		// Every GameObject constructor adds itself to this static list, so clearing it drops the
		// previous scene and each object made below joins the new one.
		GameObject.cena.Clear ();
		// Clearing the request here matters: Quadro rebuilds whenever pedida holds a value, so a
		// kept value would rebuild the scene on every later frame.
		SceneManager.pedida = null;
		if (cena == 0) new GameObject ("Menu").AddComponent<ScriptMenu> ();
		if (cena == 1) new GameObject ("Introducao").AddComponent<ScriptIntroducao> ();
		if (cena == 2) {
			var jogador = new GameObject ("Jogador") { tag = "Player" };
			var pessoa = jogador.AddComponent<FirstPersonController> ();
			jogador.AddComponent<Collider> ();
			var lanterna = new GameObject ("Lanterna");
			var hora = new GameObject ("Hora").AddComponent<ScriptHora> ();
			hora.texto = hora.gameObject.AddComponent<Text> ();
			hora.timer = 300;
			new GameObject ("ChamaMenu").AddComponent<ScriptChamaMenu> ();
			new GameObject ("Alfabeto").AddComponent<ScriptAlfabeto> ().canvas = Oculto ("CanvasAlfabeto");
			new GameObject ("Pao").AddComponent<ScriptGiraPao> ();
			var susto = new GameObject ("Susto").AddComponent<ScriptSusto> ();
			susto.susto = new GameObject ("Monstro").AddComponent<Animator> ();
			susto.colisor = susto.gameObject;
			new GameObject ("Recado").AddComponent<ScriptMsg> ().colider = Oculto ("CanvasRecado");
			new GameObject ("Painel").AddComponent<ScriptPainel> ().canvas = Oculto ("CanvasPainel");
			// Each riddle n expects the answer "resposta" + n, so Enigma3 expects "resposta3".
			// Each one gets its own hidden warning, answer, message and letter objects.
			for (int n = 1; n <= 6; n++) {
				var e = new GameObject ("Enigma" + n).AddComponent<ScriptAtivaEnigma> ();
				e.numEnigma = n; e.resposta = "resposta" + n; e.person = pessoa; e.lanterna = lanterna;
				e.canvasAviso = Oculto ("Aviso" + n); e.canvasResposta = Oculto ("Resposta" + n);
				// The input field sits on the answer canvas, so a "digita" line reaches it only
				// while that canvas is active.
				e.input = e.canvasResposta.AddComponent<InputField> ();
				e.msg = Oculto ("Msg" + n); e.msg.AddComponent<Text> ();
				e.letra = Oculto ("Letra" + n);
			}
		}
		if (cena == 3) new GameObject ("Fim").AddComponent<ScriptChamaMenu> ();
		// Start goes out only after the whole scene exists, so a script can reach objects created
		// after it. It also goes to inactive objects, since this loop does not check activeSelf.
		foreach (var o in GameObject.cena) o.SendMessage ("Start", null);
	}

	public static void Quadro (string linha) {
		var p = linha.Split (' ');
		// A key is set only when the whole line names a KeyCode, such as "E" or "Escape". Any
		// other line clears it, so GetKeyDown is true for a single frame.
		Input.tecla = Enum.IsDefined (typeof (KeyCode), linha) ? Enum.Parse<KeyCode> (linha) : null;
		// Text after "digita " goes into every active InputField. Otherwise "Obj Method n" sends
		// Method to the active Obj, with n parsed as an int, which throws on a non-number. Without
		// n it passes the player's Collider, so "Enigma3 OnTriggerEnter" acts as the player
		// walking in.
		if (linha.StartsWith ("digita ")) {
			foreach (var o in GameObject.cena)
				if (o.activeSelf && o.GetComponent<InputField> () is InputField campo) campo.text = linha[7..];
		} else if (p.Length > 1)
			GameObject.Find (p[0])?.SendMessage (p[1], p.Length > 2 ? int.Parse (p[2]) : GameObject.Find ("Jogador")?.GetComponent<Collider> ());
		// Updates run after the input is set, so scripts see this frame's key and text.
		foreach (var o in GameObject.cena) if (o.activeSelf) o.SendMessage ("Update", null);
		// The scene switches only after every Update of the old scene has run.
		if (SceneManager.pedida is int cena) Monta (cena);
	}

	public static void Main () {
		Monta (0);
		// Stops at end of input, or once Application.Quit has set fechou.
		for (string linha; !Application.fechou && (linha = Console.ReadLine ()) != null;) {
			Quadro (linha);
			// Prints the names of active objects, each followed by its Text in parentheses when it
			// has one.
			Console.WriteLine (string.Join (" ", GameObject.cena.Where (o => o.activeSelf).Select (o => o.name + (o.GetComponent<Text> () is Text t ? " (" + t.text + ")" : ""))));
		}
	}
}
