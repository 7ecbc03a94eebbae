/*
 * Tests drive the game only through Jogo commands: button names, "espera" with seconds of play,
 * and "clique" with x and y. They then check the static state in Motor and Logica. The Fase helper
 * starts a fresh game and enters phase 1. NaFrente and Clique read and press its objects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Testes {

	/// <summary>
	/// Menu, BotaoJogar to Cena_Resumo, BotaoIniciar to Cena_Fase1, then 0.1 s of play before
	/// returning the Logica on the first engine object.
	/// </summary>
	static Logica Fase () {
		Jogo.Iniciar ();
		Jogo.Comando ("BotaoJogar");
		Jogo.Comando ("BotaoIniciar");
		Jogo.Comando ("espera 0.1");
		return Motor.objetos [0].GetComponent<Logica> ();
	}

	static GameObject[] NaFrente (Logica logica) {
		// Only the first seven objects are checked; an object counts as in front when its local z
		// is -1.
		return logica.todos_objetos.Take (7).Where (o => o.transform.localPosition.z == -1).ToArray ();
	}

	static void Clique (GameObject objeto) {
		Jogo.Comando ("clique " + objeto.transform.localPosition.x + " " + objeto.transform.localPosition.y);
	}

	[Fact]
	public void CadaBotaoLevaACenaQueNomeia () {
		Jogo.Iniciar ();
		foreach (string[] passo in new[] {
			new[] { "BotaoInstrucoes", "Cena_Instrucoes" }, new[] { "BotaoVoltar", "Cena_Menu" },
			new[] { "BotaoCreditos", "Cena_Creditos" }, new[] { "BotaoSair", "Cena_Creditos" }, new[] { "BotaoVoltar", "Cena_Menu" },
			new[] { "BotaoJogar", "Cena_Resumo" }, new[] { "BotaoIniciar", "Cena_Fase1" } }) {
			Jogo.Comando (passo [0]);
			Assert.Equal (passo [1], Motor.cena);
		}
		// Loads Cena_PosJogo directly so its BotaoVoltar can be checked.
		Motor.Carregar ("Cena_PosJogo");
		Jogo.Comando ("BotaoVoltar");
		Assert.Equal ("Cena_Menu", Motor.cena);
	}

	[Fact]
	public void SairTerminaOJogo () {
		// Main reads both lines, yet the scene stays Cena_Menu, so BotaoJogar after BotaoSair
		// takes no effect.
		Console.SetIn (new StringReader ("BotaoSair\nBotaoJogar\n"));
		Jogo.Main ();
		Assert.True (Motor.fim);
		Assert.Equal ("Cena_Menu", Motor.cena);
	}

	[Fact]
	public void ObjetosVemAFrenteNoHorario () {
		Logica logica = Fase ();
		Assert.Equal ("35", logica.displayTempo.text);
		Assert.Equal (3, NaFrente (logica).Length);
		// Elapsed time goes 0.1, then 25.5, then 27.5 seconds.
		Jogo.Comando ("espera 25.4");
		Assert.Equal ("10", logica.displayTempo.text);
		Assert.Equal (7, NaFrente (logica).Length);
		Jogo.Comando ("espera 2");
		Assert.Equal ("8", logica.displayTempo.text);
		Assert.Empty (NaFrente (logica));
	}

	[Fact]
	public void CliquesValemPontos () {
		Logica logica = Fase ();
		int inicio = Logica.score;
		GameObject objeto = NaFrente (logica) [0];
		Clique (objeto);
		Assert.Equal (inicio + 1, Logica.score);
		Assert.Equal (1, objeto.transform.localPosition.z);
		// A second click on the same object and a click at 0 3 add nothing.
		Clique (objeto);
		Jogo.Comando ("clique 0 3");
		Assert.Equal (inicio + 1, Logica.score);
		Assert.Equal ((inicio + 1).ToString (), logica.displayPontos.text);
		// Object eight scores while time remains; after 36 more seconds it no longer does.
		Clique (logica.todos_objetos [7]);
		Assert.Equal (inicio + 2, Logica.score);
		Jogo.Comando ("espera 36");
		Clique (logica.todos_objetos [7]);
		Assert.Equal (inicio + 2, Logica.score);
	}

	[Fact]
	public void FimSalvaOPlacarParaAProximaFase () {
		Logica logica = Fase ();
		Clique (logica.todos_objetos [7]);
		int placar = Logica.score;
		// At 38.6 s the phase is still running; by 38.8 s the score is saved under savScore and
		// carried into the next phase.
		Jogo.Comando ("espera 38.5");
		Assert.Equal ("Cena_Fase1", Motor.cena);
		Jogo.Comando ("espera 0.2");
		Assert.Equal ("Cena_PosJogo", Motor.cena);
		Assert.Equal (placar, PlayerPrefs.GetInt ("savScore"));
		Jogo.Comando ("BotaoVoltar");
		Fase ();
		Assert.Equal (placar, Logica.score);
	}
}
