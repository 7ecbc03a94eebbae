/*
 * Four public parameterless handlers each load a scene by name, except the last, which quits the
 * application.
 */
using UnityEngine;
using UnityEngine.UI;

public class BotoesMenu : MonoBehaviour {

	public Image btJogar;
	public Image btInstrucoes;
	public Image btCreditos;
	public Image btSair;
	public void BotaoJogar() 
	{
		Application.LoadLevel ("Cena_Resumo");
	}
	public void BotaoInstrucoes()
	{
		Application.LoadLevel ("Cena_Instrucoes");
	}
	public void BotaoCreditos()
	{
		Application.LoadLevel ("Cena_Creditos");
	}
	public void BotaoSair()
	{
		// Quit is ignored while running inside the Unity editor.
		Application.Quit();
	}
}
