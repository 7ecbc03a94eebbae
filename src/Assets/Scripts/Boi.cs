using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Boi : MonoBehaviour {
	

	void OnMouseDown() {
		// Clicking plays the sound only while Logica.tempo_comparador is not negative.
		if(Logica.tempo_comparador >= 0) {
		this.gameObject.GetComponent<AudioSource>().Play();
		}
	}


	// Use this for initialization
	void Start () {
		this.gameObject.GetComponent<AudioSource>().PlayDelayed(30f);
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
}
