/*
 * A public parameterless handler loads the scene named Cena_Fase1, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.UI;


public class BotoesResumo : MonoBehaviour {
		public Image btIniciar;
		public void BotaoIniciar()
		{
			Application.LoadLevel("Cena_Fase1");
		}
}
