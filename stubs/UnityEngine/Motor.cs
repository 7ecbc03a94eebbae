// Stand-in for the Unity engine's own loop: scenes, frames, clicks, Invoke and delayed sounds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Motor {
		public static Dictionary<string, Action> cenas;
		public static List<GameObject> objetos = new List<GameObject> ();
		public static string cena;
		public static bool fim;
		internal static string proximaCena;
		static double tempo;
		static List<KeyValuePair<double, Action>> agenda = new List<KeyValuePair<double, Action>> ();

		public static void Carregar (string nome) {
			objetos.Clear ();
			agenda.Clear ();
			proximaCena = null;
			cena = nome;
			cenas [nome] ();
			Console.WriteLine (nome + ": " + string.Join (", ", objetos.Select (o => o.name + " " + o.transform.localPosition)));
		}

		/// <summary>
		/// Time advances only when a command runs a frame, with no real clock, unlike Unity, whose
		/// frames run on their own.
		/// </summary>
		public static void Quadro (float duracao, Vector3? clique) {
			Time.deltaTime = duracao;
			tempo += duracao;
			Input.clicou = clique != null;
			Input.mousePosition = clique ?? Input.mousePosition;
			List<MonoBehaviour> scripts = objetos.SelectMany (o => o.componentes.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour script in scripts.Where (s => !s.iniciado)) {
				script.iniciado = true;
				Chamar (script, "Start");
			}
			Collider2D alvo = clique == null ? null : Physics2D.Raycast (clique.Value, new Vector2 (0, 0)).collider;
			foreach (MonoBehaviour script in scripts.Where (s => alvo != null && s.gameObject == alvo.gameObject)) {
				Chamar (script, "OnMouseDown");
			}
			foreach (MonoBehaviour script in scripts) {
				Chamar (script, "Update");
			}
			foreach (KeyValuePair<double, Action> tarefa in agenda.Where (t => t.Key <= tempo).OrderBy (t => t.Key).ToList ()) {
				agenda.Remove (tarefa);
				tarefa.Value ();
			}
			Input.clicou = false;
			if (proximaCena != null) Carregar (proximaCena);
		}

		internal static void Agendar (float segundos, Action acao) {
			agenda.Add (new KeyValuePair<double, Action> (tempo + segundos, acao));
		}

		internal static void Chamar (MonoBehaviour script, string metodo) {
			MethodInfo m = script.GetType ().GetMethod (metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke (script, null);
		}
	}
}
