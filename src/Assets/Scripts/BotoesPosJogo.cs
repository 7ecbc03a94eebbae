/*
 * A public parameterless handler loads the scene named Cena_Menu, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BotoesPosJogo : MonoBehaviour {
	public Image btVoltar;
	public void BotaoVoltar() 
	{
		Application.LoadLevel ("Cena_Menu");
	}
}
