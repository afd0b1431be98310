// The game's jobs, played through Jogo; one class, as the engine's state is static.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;
using static Jogo;
using static UnityEngine.GameObject;

public class JogoTeste {

	/// <summary>
	/// Throws a NullReferenceException when the object is inactive, missing or has no Text.
	/// </summary>
	static string Texto (string nome) => Find (nome).GetComponent<Text> ().text;

	[Fact]
	public void MenuIntroducaoSalaEVolta () {
		Monta (0);
		// The number is passed to BtnJogar, and the requested scene is built at the end of this
		// same frame, so Introducao exists right after.
		Quadro ("Menu BtnJogar 1");
		Assert.True (Find ("Introducao"));
		Quadro ("Introducao BtnNext 2");
		Assert.True (Find ("Enigma1"));
		// A line holding only "P" is a frame with KeyCode.P down.
		Quadro ("P");
		Assert.True (Find ("Menu"));
		Quadro ("Menu BtnSair");
		Assert.True (Application.fechou);
	}

	[Fact]
	public void RelogioAndaEAcaba () {
		Monta (2);
		// An empty line is a frame with no key and no message. With deltaTime 1, the test expects
		// one second off 300.
		Quadro ("");
		Assert.Equal ("00:04:59", Texto ("Hora"));
		// A timer of 1 runs out on the next frame, which the test expects to bring back the menu.
		Find ("Hora").GetComponent<ScriptHora> ().timer = 1;
		Quadro ("");
		Assert.True (Find ("Menu"));
	}

	[Fact]
	public void EnigmaErraAcertaEFecha () {
		Monta (2);
		var pessoa = Find ("Jogador").GetComponent<FirstPersonController> ();
		Quadro ("Enigma3 OnTriggerEnter");
		Assert.True (Find ("Aviso3"));
		Quadro ("E");
		Assert.True (Find ("Resposta3"));
		Assert.False (Find ("Lanterna"));
		Assert.Equal ((CursorLockMode.None, true, false), (Cursor.lockState, Cursor.visible, pessoa.enabled));
		// Reaches the Resposta3 field, which the "E" frame activated.
		Quadro ("digita errado");
		Quadro ("Enigma3 Enigma");
		Assert.Equal ("Você errou.", Texto ("Msg3"));
		Assert.False (Find ("Letra3"));
		Quadro ("digita resposta3");
		Quadro ("Enigma3 Enigma");
		Assert.Equal ("Você acertou.", Texto ("Msg3"));
		Assert.True (Find ("Letra3"));
		Quadro ("Escape");
		Assert.False (Find ("Resposta3"));
		Assert.True (Find ("Lanterna"));
		Assert.Equal ((CursorLockMode.Locked, false, true), (Cursor.lockState, Cursor.visible, pessoa.enabled));
	}

	[Fact]
	public void SextoEnigmaAbreOFim () {
		Monta (2);
		// Each line is one frame, in order: walk in, press E, type, then check.
		foreach (var linha in new[] { "Enigma6 OnTriggerEnter", "E", "digita resposta6", "Enigma6 Enigma" }) Quadro (linha);
		Assert.True (Find ("Fim"));
	}

	[Fact]
	public void AlfabetoEPaoGirando () {
		Monta (2);
		Quadro ("G");
		Assert.True (Find ("CanvasAlfabeto"));
		Quadro ("G");
		Assert.False (Find ("CanvasAlfabeto"));
		var giro = Find ("Pao").transform.eulerAngles;
		// Two frames at deltaTime 1 give 40 degrees about y, that is 20 per frame.
		Assert.Equal ((0f, 40f, 0f), (giro.x, giro.y, giro.z));
	}

	[Fact]
	public void SustoDisparaESome () {
		Monta (2);
		Quadro ("Susto OnTriggerEnter");
		Assert.Equal (new[] { "Susto" }, Find ("Monstro").GetComponent<Animator> ().gatilhos);
		// Find returns only active, undestroyed objects, so a gone trigger reads as false.
		Assert.False (Find ("Susto"));
	}

	[Fact]
	public void PainelSoLogaOJogador () {
		Monta (2);
		var saida = new StringWriter ();
		// Captures Debug.Log output; the writer stays set after the test.
		Console.SetOut (saida);
		Quadro ("Painel OnTriggerEnter");
		// A collider of another object is sent, and the single expected "tes" shows that only the
		// player's collider logs.
		Find ("Painel").SendMessage ("OnTriggerEnter", new GameObject ("Caixa").AddComponent<Collider> ());
		Assert.Equal ("tes" + Environment.NewLine, saida.ToString ());
	}

	[Fact]
	public void RecadoAparecePassando () {
		Monta (2);
		Quadro ("Recado OnTriggerEnter");
		// The trigger line was itself a frame, so after this one the clock shows two seconds gone.
		Quadro ("");
		Assert.True (Find ("CanvasRecado"));
		Assert.Equal ("00:04:58", Texto ("Hora"));
	}
}
