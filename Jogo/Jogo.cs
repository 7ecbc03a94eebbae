/*
 * Plays the game from typed console lines: Main registers the scene builders, loads the menu, then
 * runs each line as a command until the game quits or input ends. A one-word line presses the
 * matching button method on the current screen, "clique x y" runs one frame with a click, and
 * "espera s" runs frames for s seconds. Each frame lasts one sixtieth of a second.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Does Unity's part: holds the scenes, runs the frames and hands on the player's typed commands.
public static class Jogo {

	const float quadro = 1f / 60;

	public static void Main () {
		Iniciar ();
		string linha;
		while (!Motor.fim && (linha = Console.ReadLine ()) != null) {
			Comando (linha);
		}
	}

	public static void Iniciar () {
		Motor.cenas = new Dictionary<string, Action> {
			{ "Cena_Menu", () => Tela<BotoesMenu> () },
			{ "Cena_Instrucoes", () => Tela<BotoesInstrucoes> () },
			{ "Cena_Creditos", () => Tela<BotoesCreditos> () },
			{ "Cena_Resumo", () => Tela<BotoesResumo> () },
			{ "Cena_Fase1", Fase1 },
			{ "Cena_PosJogo", () => Tela<BotoesPosJogo> () },
		};
		Motor.fim = false;
		Motor.Carregar ("Cena_Menu");
	}

	public static void Comando (string linha) {
		string[] partes = linha.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		float x, y;
		// The first object a scene builder creates is the command target; for Fase1 that is
		// Logica, whose first MonoBehaviour is the Logica script, since AudioSource is not one.
		MonoBehaviour tela = Motor.objetos [0].GetComponent<MonoBehaviour> ();
		// DeclaredOnly keeps inherited members such as Invoke from being taken as buttons.
		MethodInfo botao = partes.Length != 1 ? null : tela.GetType ().GetMethod (partes [0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		if (botao != null) {
			botao.Invoke (tela, null);
			Motor.Quadro (quadro, null);
		} else if (partes.Length == 3 && partes [0] == "clique" && Numero (partes [1], out x) && Numero (partes [2], out y)) {
			Motor.Quadro (quadro, new Vector3 (x, y, 0));
		} else if (partes.Length == 2 && partes [0] == "espera" && Numero (partes [1], out x)) {
			// For example, "espera 1.5" runs 90 frames, stopping early if the game quits.
			for (int i = 0; i < Math.Round (x * 60) && !Motor.fim; i++) {
				Motor.Quadro (quadro, null);
			}
		} else {
			Console.WriteLine ("Não há \"" + linha + "\" em " + Motor.cena);
		}
	}

	static bool Numero (string texto, out float valor) {
		return float.TryParse (texto, NumberStyles.Float, CultureInfo.InvariantCulture, out valor);
	}

	static void Tela<T> () where T : MonoBehaviour, new() {
		new GameObject (typeof (T).Name).AddComponent<T> ();
	}

	static GameObject Objeto (string nome, float x, float y, float z) {
		GameObject objeto = new GameObject (nome);
		objeto.transform.localPosition = new Vector3 (x, y, z);
		return objeto;
	}

	static void Fase1 () {
		GameObject jogo = Objeto ("Logica", 0, 0, 0);
		jogo.AddComponent<AudioSource> ();
		Logica logica = jogo.AddComponent<Logica> ();
		logica.tempo_falta = 36;
		logica.displayPontos = Objeto ("Pontos", -6, 4, 0).AddComponent<Text> ();
		logica.displayTempo = Objeto ("Tempo", 6, 4, 0).AddComponent<Text> ();
		string[] plasticos = { "Garrafa", "Sacola", "Copo", "Canudo", "Tampa", "Pote", "Embalagem" };
		// Slots 0 to 6 hold plastics at x = -6, -4 up to 6; slot 7 holds the Boi; slot 8 holds
		// FimDeJogo, which has no collider and so cannot be clicked.
		logica.todos_objetos = new GameObject [9];
		for (int i = 0; i < 7; i++) {
			logica.todos_objetos [i] = Objeto (plasticos [i], 2 * i - 6, 1, 1);
			logica.todos_objetos [i].AddComponent<BoxCollider2D> ();
		}
		GameObject boi = Objeto ("Boi", 0, -3, -1);
		boi.AddComponent<BoxCollider2D> ();
		boi.AddComponent<AudioSource> ();
		boi.AddComponent<Boi> ();
		logica.todos_objetos [7] = boi;
		logica.todos_objetos [8] = Objeto ("FimDeJogo", 0, -1, 1);
	}
}
