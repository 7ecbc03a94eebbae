// Stand-in for the Unity engine: only the members that the game's scripts call. There is no renderer
// and no sound device: a move, a Text's new text and a sound are written as a line each.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
		}
	}

	public struct Ray {
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public class GameObject {
		public string name;
		public Transform transform;
		internal List<Component> componentes = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Motor.objetos.Add (this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T componente = new T ();
			componente.gameObject = this;
			componentes.Add (componente);
			return componente;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component componente in componentes) {
				if (componente is T) return (T)componente;
			}
			return null;
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class Transform : Component {
		public Vector3 localPosition;
		public void Translate (float x, float y, float z) {
			localPosition = new Vector3 (localPosition.x + x, localPosition.y + y, localPosition.z + z);
			Console.WriteLine (gameObject.name + " " + localPosition);
		}
	}

	public class MonoBehaviour : Component {
		internal bool iniciado;
		public void Invoke (string methodName, float time) {
			Motor.Agendar (time, () => Motor.Chamar (this, methodName));
		}
	}

	public class Collider2D : Component { }

	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2 (1, 1);
	}

	public struct RaycastHit2D {
		public Collider2D collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics2D {
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D ();
			foreach (GameObject objeto in Motor.objetos) {
				BoxCollider2D caixa = objeto.GetComponent<BoxCollider2D> ();
				Vector3 centro = objeto.transform.localPosition;
				// Unlike Unity's ray cast, this ignores direction, scale and offset, tests only
				// the point against each box, and the first object created wins.
				if (caixa != null && Math.Abs (origin.x - centro.x) <= caixa.size.x / 2 && Math.Abs (origin.y - centro.y) <= caixa.size.y / 2) {
					hit.collider = caixa;
					break;
				}
			}
			return hit;
		}
	}

	public class Camera {
		public static Camera main = new Camera ();
		/// <summary>
		/// The screen point is returned unchanged as the origin, with no projection into world
		/// space as Unity's camera does.
		/// </summary>
		public Ray ScreenPointToRay (Vector3 position) { return new Ray (position, new Vector3 (0, 0, 1)); }
	}

	public class AudioSource : Component {
		public void Play () { Console.WriteLine ("som " + gameObject.name); }
		public void PlayDelayed (float delay) { Motor.Agendar (delay, Play); }
	}

	public static class Input {
		public static Vector3 mousePosition;
		internal static bool clicou;
		public static bool GetMouseButtonDown (int button) { return button == 0 && clicou; }
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		public static void LoadLevel (string name) { Motor.proximaCena = name; }
		public static void Quit () { Motor.fim = true; }
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only for this run and are never saved, unlike Unity, which keeps them
		/// between runs.
		/// </summary>
		static Dictionary<string, int> valores = new Dictionary<string, int> ();
		public static int GetInt (string key) { int valor; valores.TryGetValue (key, out valor); return valor; }
		public static void SetInt (string key, int value) { valores [key] = value; }
	}

	public static class Random {
		static System.Random sorteio = new System.Random ();
		public static int Range (int min, int max) { return sorteio.Next (min, max); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		string valor;
		public string text {
			get { return valor; }
			set {
				if (value != valor) Console.WriteLine (gameObject.name + ": " + value);
				valor = value;
			}
		}
	}

	public class Image : Component { }
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager { }
}
