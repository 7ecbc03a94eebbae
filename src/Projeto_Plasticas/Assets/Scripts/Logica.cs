using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Attach this to a GameObject that also carries an AudioSource, because that source is played for
/// each point. The state that lasts beyond one round lives in the static fields below.
/// </summary>
public class Logica : MonoBehaviour {
	
	/// <summary>
	/// Shows the score, but it is rewritten only when a click scores, so a total loaded in Start
	/// first appears after the first point.
	/// </summary>
	public Text displayPontos;
	public Text displayTempo;
	/// <summary>
	/// Seconds left in the round, set in the Inspector. It must start at 35 or higher for the
	/// schedule to begin, because tempo_comparador starts at 35 and moves only when the truncated
	/// time matches it; any value from 35 up to just under 36 starts the schedule at once.
	/// </summary>
	public float tempo_falta;
	/// <summary>
	/// Whole seconds left, truncated toward zero: 12.9 becomes 12.
	/// </summary>
	public int tempo_restante;
	/// <summary>
	/// Needs at least nine entries. Entries 0 to 6 are the pop-up objects picked by the draw, entry
	/// 7 is the bonus object and entry 8 is brought forward at second 0.
	/// </summary>
	public GameObject[] todos_objetos;
	/// <summary>
	/// Raised when the round ends and cleared right after the save in the same Update, so each
	/// frame that raises it causes one write.
	/// </summary>
	public static bool SalvarScore;
	/// <summary>
	/// Static, so the total outlives this component and stays readable as Logica.score. Start
	/// reloads it from PlayerPrefs, so new points add onto the total saved by earlier rounds.
	/// </summary>
	public static int score;
	/// <summary>
	/// The next scheduled second to run. It counts down from 35 and ends at -1 after second 0,
	/// which also stops scoring on the bonus object.
	/// </summary>
	public static int tempo_comparador;
	int[] objeto = new int [53];

	GameObject[] Datas; 

	/// <summary>
	/// Called through Invoke from Update, 2.7 seconds after time has run out.
	/// </summary>
	void CenaPos(){
		// The scene is loaded by name, so it must be listed in the build settings.
		Application.LoadLevel ("Cena_PosJogo");
	}
	
	// Use this for initialization
	void Start () {
		// Reset here because a static field keeps its value across scene loads, and it would
		// otherwise still be -1 from the previous round.
		tempo_comparador = 35;
		SalvarScore = false;
		// GetInt returns 0 when nothing has been saved under this key yet.
		score = PlayerPrefs.GetInt ("savScore");


		// Fills slots 0 to 52 in order. Each check reads only earlier slots, so the order is
		// required.
		for (int i = 0; i <= 52; i++) {
			
			// Integer Range excludes its maximum, so this draws 0 to 6, one of the seven pop-up
			// objects.
			int sorteiaNum = UnityEngine.Random.Range(0,7);
			// Each case redraws while the value equals any listed earlier slot, namely those that
			// may still be up when this slot appears. For example, slot 8 appears at second 31
			// while slots 5 and 6 are up, and slot 7 is hidden only later in that same step, so
			// slot 8 excludes 5, 6 and 7. A repeat would find the shared object already at z -1
			// and skip showing it, and the earlier slot's hide would then remove it early.
			switch(i){

			// Slot 0 is the first to appear, so nothing is excluded. Slots 43 and 50 likewise each
			// start a group with nothing else on screen.
			case 0: break;            
			// Worked case: if slot 0 drew 3 and this draw is also 3, it keeps redrawing until it
			// gets 0, 1, 2, 4, 5 or 6.
			case 1: while(sorteiaNum == objeto [0]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 2:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 3:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1] || sorteiaNum == objeto [2] ){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			// No list has more than six entries, so at least one of the seven values is always
			// allowed, and the loop ends once it draws one.
			case 4:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1] || sorteiaNum == objeto [2] || sorteiaNum == objeto [3]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 5:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1] || sorteiaNum == objeto [2] || sorteiaNum == objeto [3] || sorteiaNum == objeto [4]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			// Slots 2 and 4 are not excluded because second 33 hides them before slot 6 appears at
			// second 32.
			case 6:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1] || sorteiaNum == objeto [3] || sorteiaNum == objeto [5]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 7:	while(sorteiaNum == objeto [0] || sorteiaNum == objeto [1] || sorteiaNum == objeto [3] || sorteiaNum == objeto [5] || sorteiaNum == objeto [6]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 8:	while(sorteiaNum == objeto [5] || sorteiaNum == objeto [6] || sorteiaNum == objeto [7]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			// Slot 7 is not excluded because second 31 hides it before slot 9 appears at second
			// 30.
			case 9:	while(sorteiaNum == objeto [5] || sorteiaNum == objeto [6] || sorteiaNum == objeto [8]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 10:while(sorteiaNum == objeto [5] || sorteiaNum == objeto [6] || sorteiaNum == objeto [8] || sorteiaNum == objeto [9]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 11:while(sorteiaNum == objeto [9] || sorteiaNum == objeto [10] || sorteiaNum == objeto [6] || sorteiaNum == objeto [8]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 12:while(sorteiaNum == objeto [9] || sorteiaNum == objeto [10] || sorteiaNum == objeto [6] || sorteiaNum == objeto [8] || sorteiaNum == objeto [11]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 13:while(sorteiaNum == objeto [9] || sorteiaNum == objeto [10] || sorteiaNum == objeto [11] || sorteiaNum == objeto [12]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 14:while(sorteiaNum == objeto [9] || sorteiaNum == objeto [10] || sorteiaNum == objeto [13]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 15:while(sorteiaNum == objeto [14] || sorteiaNum == objeto [13]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 16:while(sorteiaNum == objeto [14] || sorteiaNum == objeto [13] || sorteiaNum == objeto [15]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 17:while(sorteiaNum == objeto [14] || sorteiaNum == objeto [13] || sorteiaNum == objeto [15] || sorteiaNum == objeto [16]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 18:while(sorteiaNum == objeto [14] || sorteiaNum == objeto [15] || sorteiaNum == objeto [16] || sorteiaNum == objeto [17]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 19:while(sorteiaNum == objeto [14] || sorteiaNum == objeto [15] || sorteiaNum == objeto [18]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 20:while(sorteiaNum == objeto [15] || sorteiaNum == objeto [19] || sorteiaNum == objeto [18]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 21:while(sorteiaNum == objeto [15] || sorteiaNum == objeto [19] || sorteiaNum == objeto [18] || sorteiaNum == objeto [20]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 22:while(sorteiaNum == objeto [15] || sorteiaNum == objeto [19] || sorteiaNum == objeto [18] || sorteiaNum == objeto [20] || sorteiaNum == objeto [21]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 23:while(sorteiaNum == objeto [19] || sorteiaNum == objeto [20] || sorteiaNum == objeto [21]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 24:while(sorteiaNum == objeto [19] || sorteiaNum == objeto [20] || sorteiaNum == objeto [21] || sorteiaNum == objeto [23]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 25:while(sorteiaNum == objeto [19] || sorteiaNum == objeto [20] || sorteiaNum == objeto [21] || sorteiaNum == objeto [23] || sorteiaNum == objeto [24]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 26:while(sorteiaNum == objeto [20] || sorteiaNum == objeto [21] || sorteiaNum == objeto [23] || sorteiaNum == objeto [24] || sorteiaNum == objeto [25]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 27:while(sorteiaNum == objeto [20] || sorteiaNum == objeto [21] || sorteiaNum == objeto [23] || sorteiaNum == objeto [24] || sorteiaNum == objeto [25] || sorteiaNum == objeto [26]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 28:while(sorteiaNum == objeto [23] || sorteiaNum == objeto [24] || sorteiaNum == objeto [25] || sorteiaNum == objeto [26] || sorteiaNum == objeto [27]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 29:while(sorteiaNum == objeto [24] || sorteiaNum == objeto [25] || sorteiaNum == objeto [28]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 30:while(sorteiaNum == objeto [24] || sorteiaNum == objeto [25] || sorteiaNum == objeto [28] || sorteiaNum == objeto [29]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 31:while(sorteiaNum == objeto [28] || sorteiaNum == objeto [29] || sorteiaNum == objeto [30]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 32:while(sorteiaNum == objeto [28] || sorteiaNum == objeto [29] || sorteiaNum == objeto [30] || sorteiaNum == objeto [31]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 33:while(sorteiaNum == objeto [31] || sorteiaNum == objeto [32] || sorteiaNum == objeto [29]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 34:while(sorteiaNum == objeto [31] || sorteiaNum == objeto [32] || sorteiaNum == objeto [29] || sorteiaNum == objeto [33]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 35:while(sorteiaNum == objeto [31] || sorteiaNum == objeto [32] || sorteiaNum == objeto [29] || sorteiaNum == objeto [33] || sorteiaNum == objeto [34]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 36:while(sorteiaNum == objeto [31] || sorteiaNum == objeto [32] || sorteiaNum == objeto [33] || sorteiaNum == objeto [34] || sorteiaNum == objeto [35]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 37:while(sorteiaNum == objeto [33] || sorteiaNum == objeto [34] || sorteiaNum == objeto [35] || sorteiaNum == objeto [36]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			// Slot 37 is the only earlier slot still up when slot 38 appears at second 13, since
			// second 14 hides slots 33 to 36.
			case 38:while(sorteiaNum == objeto [37]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 39:while(sorteiaNum == objeto [37] || sorteiaNum == objeto [38]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 40:while(sorteiaNum == objeto [37] || sorteiaNum == objeto [38] || sorteiaNum == objeto [39]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 41:while(sorteiaNum == objeto [37] || sorteiaNum == objeto [38] || sorteiaNum == objeto [39] || sorteiaNum == objeto [40]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 42:while(sorteiaNum == objeto [37] || sorteiaNum == objeto [38] || sorteiaNum == objeto [39] || sorteiaNum == objeto [40] || sorteiaNum == objeto [41]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 43:break;
			case 44:while(sorteiaNum == objeto [43]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 45:while(sorteiaNum == objeto [43] || sorteiaNum == objeto [44]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 46:while(sorteiaNum == objeto [43] || sorteiaNum == objeto [44] || sorteiaNum == objeto [45]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 47:while(sorteiaNum == objeto [43] || sorteiaNum == objeto [44] || sorteiaNum == objeto [45] || sorteiaNum == objeto [46]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 48:while(sorteiaNum == objeto [43] || sorteiaNum == objeto [44] || sorteiaNum == objeto [45] || sorteiaNum == objeto [46] || sorteiaNum == objeto [47]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			// With six exclusions, if slots 43 to 48 all differ, only one value is left. All of
			// slots 43 to 49 appear together at second 10, so they use all seven objects once
			// each.
			case 49:while(sorteiaNum == objeto [43] || sorteiaNum == objeto [44] || sorteiaNum == objeto [45] || sorteiaNum == objeto [46] || sorteiaNum == objeto [47] || sorteiaNum == objeto [48]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 50:break;
			case 51:while(sorteiaNum == objeto [50]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;
			case 52:while(sorteiaNum == objeto [50] || sorteiaNum == objeto [51]){ sorteiaNum = UnityEngine.Random.Range(0,7);} //TravaObjeto
				break;

			}
			
			// Writes each slot's pick to the Unity console.
			Debug.Log (sorteiaNum);
			// Stored only after the check, so later slots compare against the final value.
			objeto [i] = sorteiaNum;
		}
}
	


	/// <summary>
	/// Runs every frame in three stages: it handles a click, then advances the clock and the
	/// schedule, then saves the score if flagged.
	/// </summary>
	void Update () {
		
		// Only the frame in which the left button goes down counts, so holding the button scores
		// at most once.
		if (Input.GetMouseButtonDown(0)){
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray's 3D origin and direction go to a 2D raycast, so only their x and y parts
			// are used. When nothing is hit, hit.collider is null.
			RaycastHit2D hit = Physics2D.Raycast (ray.origin, ray.direction);
			
			// Compares by name, not by reference, so any collider whose GameObject shares a name
			// with one of entries 0 to 6 counts.
			if (hit.collider != null && (hit.collider.gameObject.name == todos_objetos [0].name || hit.collider.gameObject.name == todos_objetos [1].name || hit.collider.gameObject.name == todos_objetos [2].name || hit.collider.gameObject.name == todos_objetos [3].name || hit.collider.gameObject.name == todos_objetos [4].name || hit.collider.gameObject.name == todos_objetos [5].name || hit.collider.gameObject.name == todos_objetos [6].name)){
				 
				Vector3 pos = hit.transform.localPosition;
				// Only a shown object (z below 0) scores, and a hit on one still at z 1 does
				// nothing. Moving it back by 2, for example from -1 to 1, keeps a second click on
				// it from scoring again.
				if(pos.z < 0){
					hit.transform.Translate(0,0,2);
					// Pre-increment, so the text shows the new total.
					displayPontos.text = (++score).ToString ();
				gameObject.GetComponent<AudioSource>().Play();
				}
				} else {

				// This branch is also reached when nothing was hit, which is why the null check is
				// repeated. The bonus object in entry 7 is never pushed back here, so every click
				// on it scores while tempo_comparador is 0 or more.
				if (hit.collider != null && hit.collider.gameObject.name == todos_objetos [7].name && tempo_comparador >=0) {
					
					displayPontos.text = (++score).ToString ();
					gameObject.GetComponent<AudioSource>().Play();
			}
			}
		}
		// While time remains, the clock counts down and the schedule runs; after that, the else
		// branch ends the round.
		if(tempo_falta > 0){
			// deltaTime is the frame's length in seconds, so this drains in real time.
			tempo_falta -= Time.deltaTime;
			tempo_restante = (int)tempo_falta;
			// Rewritten every frame, though the value changes only once per second.
			displayTempo.text = tempo_restante.ToString ();

			// Each scheduled second runs once. After its step, tempo_comparador drops by one, so
			// later frames in the same second no longer match. For example, at tempo_falta 34.6
			// tempo_restante is 34; if tempo_comparador is 34, the step for 34 runs and the
			// comparator becomes 33.
			if ( tempo_comparador == tempo_restante){
				
				// Each case shows new slots by moving their object from z 1 to -1, and hides older
				// slots by moving theirs from -1 to 1. The z checks allow each move only from the
				// expected side, so an object the player already clicked back is not moved again.
				switch(tempo_restante){
					
				// Second 35 shows slots 0, 1 and 2, which the draw kept distinct. For example,
				// objeto values 4, 0 and 6 bring out objects 4, 0 and 6.
				case 35:	
					Vector3 x1 = todos_objetos [objeto [0]].transform.localPosition;
					if(x1.z == 1){
					todos_objetos [objeto [0]].transform.Translate(0,0,-2);
					}
					Vector3 x2 = todos_objetos [objeto [1]].transform.localPosition;
					if(x2.z == 1){
					todos_objetos [objeto [1]].transform.Translate(0,0,-2);
					}
					Vector3 x3 = todos_objetos [objeto [2]].transform.localPosition;
					if(x3.z == 1){
					todos_objetos [objeto [2]].transform.Translate(0,0,-2);
					}
					break;
				case 34:	
					Vector3 x4 = todos_objetos [objeto [3]].transform.localPosition;
					if(x4.z == 1){
					todos_objetos [objeto [3]].transform.Translate(0,0,-2);
					}
					Vector3 x5 = todos_objetos [objeto [4]].transform.localPosition;
					if(x5.z == 1){
					todos_objetos [objeto [4]].transform.Translate(0,0,-2);
					}
					break;
				// Second 33 shows slot 5 and hides slots 2 and 4, so slots stay up for different
				// lengths: slot 2 since second 35, slot 4 only since second 34.
				case 33:	
					Vector3 x6 = todos_objetos [objeto [5]].transform.localPosition;
					if(x6.z == 1){
					todos_objetos [objeto [5]].transform.Translate(0,0,-2);
					}
					Vector3 x7 = todos_objetos [objeto [2]].transform.localPosition;
					if(x7.z == -1){
					todos_objetos [objeto [2]].transform.Translate(0,0,2);
					}
					Vector3 x8 = todos_objetos [objeto [4]].transform.localPosition;
					if(x8.z == -1){
					todos_objetos [objeto [4]].transform.Translate(0,0,2);
					}
					break;
				// Second 32 shows slots 6 and 7 and hides slots 0, 1 and 3.
				case 32:	
					Vector3 x9 = todos_objetos [objeto [6]].transform.localPosition;
					if(x9.z == 1){
					todos_objetos [objeto [6]].transform.Translate(0,0,-2);
					}
					Vector3 x10 = todos_objetos [objeto [7]].transform.localPosition;
					if(x10.z == 1){
					todos_objetos [objeto [7]].transform.Translate(0,0,-2);
					}
					Vector3 x11 = todos_objetos [objeto [0]].transform.localPosition;
					if(x11.z == -1){
					todos_objetos [objeto [0]].transform.Translate(0,0,2);
					}
					Vector3 x12 = todos_objetos [objeto [1]].transform.localPosition;
					if(x12.z == -1){
					todos_objetos [objeto [1]].transform.Translate(0,0,2);
					}
					Vector3 d4 = todos_objetos [objeto [3]].transform.localPosition;
					if(d4.z == -1){
					todos_objetos [objeto [3]].transform.Translate(0,0,2);
					}
					break;
				case 31:	
					Vector3 x13 = todos_objetos [objeto [8]].transform.localPosition;
					if(x13.z == 1){
					todos_objetos [objeto [8]].transform.Translate(0,0,-2);
					}
					Vector3 x17 = todos_objetos [objeto [7]].transform.localPosition;
					if(x17.z == -1){
					todos_objetos [objeto [7]].transform.Translate(0,0,2);
					}
					
					break;
				// Second 30 shows slots 9 and 10 and hides slot 5, which appeared at second 33.
				case 30:	
					Vector3 x14 = todos_objetos [objeto [9]].transform.localPosition;
					if(x14.z == 1){
					todos_objetos [objeto [9]].transform.Translate(0,0,-2);
					}
					Vector3 x15 = todos_objetos [objeto [10]].transform.localPosition;
					if(x15.z == 1){
					todos_objetos [objeto [10]].transform.Translate(0,0,-2);
					}
					Vector3 x16 = todos_objetos [objeto [5]].transform.localPosition;
					if(x16.z == -1){
					todos_objetos [objeto [5]].transform.Translate(0,0,2);
					}
					break;
				case 29:	
					Vector3 x18 = todos_objetos [objeto [11]].transform.localPosition;
					if(x18.z == 1){
					todos_objetos [objeto [11]].transform.Translate(0,0,-2);
					}
					Vector3 x19 = todos_objetos [objeto [12]].transform.localPosition;
					if(x19.z == 1){
					todos_objetos [objeto [12]].transform.Translate(0,0,-2);
					}
					Vector3 x20 = todos_objetos [objeto [6]].transform.localPosition;
					if(x20.z == -1){
					todos_objetos [objeto [6]].transform.Translate(0,0,2);
					}
					Vector3 x21 = todos_objetos [objeto [8]].transform.localPosition;
					if(x21.z == -1){
					todos_objetos [objeto [8]].transform.Translate(0,0,2);
					}
					break;
				case 28:	
					Vector3 x22 = todos_objetos [objeto [13]].transform.localPosition;
					if(x22.z == 1){
					todos_objetos [objeto [13]].transform.Translate(0,0,-2);
					}
					Vector3 x23 = todos_objetos [objeto [11]].transform.localPosition;
					if(x23.z == -1){
					todos_objetos [objeto [11]].transform.Translate(0,0,2);
					}
					Vector3 x24 = todos_objetos [objeto [12]].transform.localPosition;
					if(x24.z == -1){
					todos_objetos [objeto [12]].transform.Translate(0,0,2);
					}
					break;
				case 27:	
					Vector3 x25 = todos_objetos [objeto [14]].transform.localPosition;
					if(x25.z == 1){
					todos_objetos [objeto [14]].transform.Translate(0,0,-2);
					}
					Vector3 x26 = todos_objetos [objeto [9]].transform.localPosition;
					if(x26.z == -1){
					todos_objetos [objeto [9]].transform.Translate(0,0,2);
					}
					Vector3 x27 = todos_objetos [objeto [10]].transform.localPosition;
					if(x27.z == -1){
					todos_objetos [objeto [10]].transform.Translate(0,0,2);
					}
					break;
				case 26:	
					Vector3 x28 = todos_objetos [objeto [15]].transform.localPosition;
					if(x28.z == 1){
					todos_objetos [objeto [15]].transform.Translate(0,0,-2);
					}
					Vector3 x29 = todos_objetos [objeto [16]].transform.localPosition;
					if(x29.z == 1){
					todos_objetos [objeto [16]].transform.Translate(0,0,-2);
					}
					Vector3 x30 = todos_objetos [objeto [17]].transform.localPosition;
					if(x30.z == 1){
					todos_objetos [objeto [17]].transform.Translate(0,0,-2);
					}
					Vector3 x31 = todos_objetos [objeto [13]].transform.localPosition;
					if(x31.z == -1){
					todos_objetos [objeto [13]].transform.Translate(0,0,2);
					}
					break;
				case 25:	
					Vector3 x32 = todos_objetos [objeto [18]].transform.localPosition;
					if(x32.z == 1){
					todos_objetos [objeto [18]].transform.Translate(0,0,-2);
					}
					Vector3 x33 = todos_objetos [objeto [16]].transform.localPosition;
					if(x33.z == -1){
					todos_objetos [objeto [16]].transform.Translate(0,0,2);
					}
					Vector3 x34 = todos_objetos [objeto [17]].transform.localPosition;
					if(x34.z == -1){
					todos_objetos [objeto [17]].transform.Translate(0,0,2);
					}
					break;
				case 24:	
					Vector3 x35 = todos_objetos [objeto [19]].transform.localPosition;
					if(x35.z == 1){
					todos_objetos [objeto [19]].transform.Translate(0,0,-2);
					}
					Vector3 x36 = todos_objetos [objeto [14]].transform.localPosition;
					if(x36.z == -1){
					todos_objetos [objeto [14]].transform.Translate(0,0,2);
					}
					break;
				case 23:	
					Vector3 x37 = todos_objetos [objeto [20]].transform.localPosition;
					if(x37.z == 1){
					todos_objetos [objeto [20]].transform.Translate(0,0,-2);
					}
					Vector3 x38 = todos_objetos [objeto [21]].transform.localPosition;
					if(x38.z == 1){
					todos_objetos [objeto [21]].transform.Translate(0,0,-2);
					}
					Vector3 x39 = todos_objetos [objeto [22]].transform.localPosition;
					if(x39.z == 1){
					todos_objetos [objeto [22]].transform.Translate(0,0,-2);
					}
					Vector3 x40 = todos_objetos [objeto [15]].transform.localPosition;
					if(x40.z == -1){
					todos_objetos [objeto [15]].transform.Translate(0,0,2);
					}
					Vector3 d16 = todos_objetos [objeto [18]].transform.localPosition;
					if(d16.z == -1){
					todos_objetos [objeto [18]].transform.Translate(0,0,2);
					}
					break;
				// Second 22 only hides slot 22, which was shown one second earlier.
				case 22:	
					Vector3 x41 = todos_objetos [objeto [22]].transform.localPosition;
					if(x41.z == -1){
					todos_objetos [objeto [22]].transform.Translate(0,0,2);
					}
					break;
				case 21:	
					Vector3 x42 = todos_objetos [objeto [23]].transform.localPosition;
					if(x42.z == 1){
					todos_objetos [objeto [23]].transform.Translate(0,0,-2);
					}
					Vector3 x43 = todos_objetos [objeto [24]].transform.localPosition;
					if(x43.z == 1){
					todos_objetos [objeto [24]].transform.Translate(0,0,-2);
					}
					Vector3 x44 = todos_objetos [objeto [25]].transform.localPosition;
					if(x44.z == 1){
					todos_objetos [objeto [25]].transform.Translate(0,0,-2);
					}
					Vector3 x45 = todos_objetos [objeto [19]].transform.localPosition;
					if(x45.z == -1){
					todos_objetos [objeto [19]].transform.Translate(0,0,2);
					}
					break;
				case 20:	
					Vector3 x46 = todos_objetos [objeto [26]].transform.localPosition;
					if(x46.z == 1){
					todos_objetos [objeto [26]].transform.Translate(0,0,-2);
					}
					Vector3 x47 = todos_objetos [objeto [27]].transform.localPosition;
					if(x47.z == 1){
					todos_objetos [objeto [27]].transform.Translate(0,0,-2);
					}
					Vector3 x48 = todos_objetos [objeto [20]].transform.localPosition;
					if(x48.z == -1){
					todos_objetos [objeto [20]].transform.Translate(0,0,2);
					}
					Vector3 x49 = todos_objetos [objeto [21]].transform.localPosition;
					if(x49.z == -1){
					todos_objetos [objeto [21]].transform.Translate(0,0,2);
					}
					break;
				case 19:	
					Vector3 x50 = todos_objetos [objeto [28]].transform.localPosition;
					if(x50.z == 1){
					todos_objetos [objeto [28]].transform.Translate(0,0,-2);
					}
					Vector3 x51 = todos_objetos [objeto [23]].transform.localPosition;
					if(x51.z == -1){
					todos_objetos [objeto [23]].transform.Translate(0,0,2);
					}
					Vector3 x52 = todos_objetos [objeto [26]].transform.localPosition;
					if(x52.z == -1){
					todos_objetos [objeto [26]].transform.Translate(0,0,2);
					}
					Vector3 d20 = todos_objetos [objeto [27]].transform.localPosition;
					if(d20.z == -1){
					todos_objetos [objeto [27]].transform.Translate(0,0,2);
					}
					break;
				case 18:	
					Vector3 x53 = todos_objetos [objeto [29]].transform.localPosition;
					if(x53.z == 1){
					todos_objetos [objeto [29]].transform.Translate(0,0,-2);
					}
					Vector3 x54 = todos_objetos [objeto [30]].transform.localPosition;
					if(x54.z == 1){
					todos_objetos [objeto [30]].transform.Translate(0,0,-2);
					}
					Vector3 x55 = todos_objetos [objeto [24]].transform.localPosition;
					if(x55.z == -1){
					todos_objetos [objeto [24]].transform.Translate(0,0,2);
					}
					Vector3 x56 = todos_objetos [objeto [25]].transform.localPosition;
					if(x56.z == -1){
					todos_objetos [objeto [25]].transform.Translate(0,0,2);
					}
					break;
				case 17:	
					Vector3 x57 = todos_objetos [objeto [31]].transform.localPosition;
					if(x57.z == 1){
					todos_objetos [objeto [31]].transform.Translate(0,0,-2);
					}
					Vector3 x58 = todos_objetos [objeto [32]].transform.localPosition;
					if(x58.z == 1){
					todos_objetos [objeto [32]].transform.Translate(0,0,-2);
					}
					Vector3 x59 = todos_objetos [objeto [28]].transform.localPosition;
					if(x59.z == -1){
					todos_objetos [objeto [28]].transform.Translate(0,0,2);
					}
					Vector3 x60 = todos_objetos [objeto [30]].transform.localPosition;
					if(x60.z == -1){
					todos_objetos [objeto [30]].transform.Translate(0,0,2);
					}
					break;
				case 16:	
					Vector3 x61 = todos_objetos [objeto [33]].transform.localPosition;
					if(x61.z == 1){
					todos_objetos [objeto [33]].transform.Translate(0,0,-2);
					}
					Vector3 x62 = todos_objetos [objeto [34]].transform.localPosition;
					if(x62.z == 1){
					todos_objetos [objeto [34]].transform.Translate(0,0,-2);
					}
					Vector3 x63 = todos_objetos [objeto [35]].transform.localPosition;
					if(x63.z == 1){
					todos_objetos [objeto [35]].transform.Translate(0,0,-2);
					}
					Vector3 x64 = todos_objetos [objeto [29]].transform.localPosition;
					if(x64.z == -1){
					todos_objetos [objeto [29]].transform.Translate(0,0,2);
					}
					break;
				case 15:	
					Vector3 x65 = todos_objetos [objeto [36]].transform.localPosition;
					if(x65.z == 1){
					todos_objetos [objeto [36]].transform.Translate(0,0,-2);
					}
					Vector3 x66 = todos_objetos [objeto [31]].transform.localPosition;
					if(x66.z == -1){
					todos_objetos [objeto [31]].transform.Translate(0,0,2);
					}
					Vector3 x67 = todos_objetos [objeto [32]].transform.localPosition;
					if(x67.z == -1){
					todos_objetos [objeto [32]].transform.Translate(0,0,2);
					}
					break;
				// Second 14 shows slot 37 and hides slots 33 to 36, so slot 37 is alone on screen.
				case 14:	
					Vector3 x68 = todos_objetos [objeto [37]].transform.localPosition;
					if(x68.z == 1){
					todos_objetos [objeto [37]].transform.Translate(0,0,-2);
					}
					Vector3 x69 = todos_objetos [objeto [33]].transform.localPosition;
					if(x69.z == -1){
					todos_objetos [objeto [33]].transform.Translate(0,0,2);
					}
					Vector3 x70 = todos_objetos [objeto [34]].transform.localPosition;
					if(x70.z == -1){
					todos_objetos [objeto [34]].transform.Translate(0,0,2);
					}
					Vector3 d33 = todos_objetos [objeto [35]].transform.localPosition;
					if(d33.z == -1){
					todos_objetos [objeto [35]].transform.Translate(0,0,2);
					}
					Vector3 d36 = todos_objetos [objeto [36]].transform.localPosition;
					if(d36.z == -1){
					todos_objetos [objeto [36]].transform.Translate(0,0,2);
					}
					break;
				case 13:	
					Vector3 x71 = todos_objetos [objeto [38]].transform.localPosition;
					if(x71.z == 1){
					todos_objetos [objeto [38]].transform.Translate(0,0,-2);
					}
					Vector3 x72 = todos_objetos [objeto [39]].transform.localPosition;
					if(x72.z == 1){
					todos_objetos [objeto [39]].transform.Translate(0,0,-2);
					}
					Vector3 x73 = todos_objetos [objeto [40]].transform.localPosition;
					if(x73.z == 1){
					todos_objetos [objeto [40]].transform.Translate(0,0,-2);
					}
					break;
				case 12:	
					Vector3 x74 = todos_objetos [objeto [41]].transform.localPosition;
					if(x74.z == 1){
					todos_objetos [objeto [41]].transform.Translate(0,0,-2);
					}
					Vector3 x75 = todos_objetos [objeto [42]].transform.localPosition;
					if(x75.z == 1){
					todos_objetos [objeto [42]].transform.Translate(0,0,-2);
					}
					Vector3 x76 = todos_objetos [objeto [37]].transform.localPosition;
					if(x76.z == -1){
					todos_objetos [objeto [37]].transform.Translate(0,0,2);
					}
					Vector3 x77 = todos_objetos [objeto [38]].transform.localPosition;
					if(x77.z == -1){
					todos_objetos [objeto [38]].transform.Translate(0,0,2);
					}
					
					break;
				case 11:	
					Vector3 x78 = todos_objetos [objeto [39]].transform.localPosition;
					if(x78.z == -1){
					todos_objetos [objeto [39]].transform.Translate(0,0,2);
					}
					Vector3 x79 = todos_objetos [objeto [41]].transform.localPosition;
					if(x79.z == -1){
					todos_objetos [objeto [41]].transform.Translate(0,0,2);
					}
					Vector3 x80 = todos_objetos [objeto [40]].transform.localPosition;
					if(x80.z == -1){
					todos_objetos [objeto [40]].transform.Translate(0,0,2);
					}
					Vector3 x81 = todos_objetos [objeto [42]].transform.localPosition;
					if(x81.z == -1){
					todos_objetos [objeto [42]].transform.Translate(0,0,2);
					}
					break;
				// Second 10 shows all seven objects at once through slots 43 to 49, which the draw
				// made all different.
				case 10:	
					Vector3 x82 = todos_objetos [objeto [43]].transform.localPosition;
					if(x82.z == 1){
					todos_objetos [objeto [43]].transform.Translate(0,0,-2);
					}
					Vector3 x83 = todos_objetos [objeto [44]].transform.localPosition;
					if(x83.z == 1){
					todos_objetos [objeto [44]].transform.Translate(0,0,-2);
					}
					Vector3 x84 = todos_objetos [objeto [45]].transform.localPosition;
					if(x84.z == 1){
					todos_objetos [objeto [45]].transform.Translate(0,0,-2);
					}
					Vector3 x85 = todos_objetos [objeto [46]].transform.localPosition;
					if(x85.z == 1){
					todos_objetos [objeto [46]].transform.Translate(0,0,-2);
					}
					Vector3 x86 = todos_objetos [objeto [47]].transform.localPosition;
					if(x86.z == 1){
					todos_objetos [objeto [47]].transform.Translate(0,0,-2);
					}
					Vector3 x87 = todos_objetos [objeto [48]].transform.localPosition;
					if(x87.z == 1){
					todos_objetos [objeto [48]].transform.Translate(0,0,-2);
					}
					Vector3 x88 = todos_objetos [objeto [49]].transform.localPosition;
					if(x88.z == 1){
					todos_objetos [objeto [49]].transform.Translate(0,0,-2);
					}
					break;
				// Nothing moves at second 9, but tempo_comparador still steps down after the
				// switch.
				case 9:break;
				// Second 8 hides all of slots 43 to 49.
				case 8:	
					Vector3 x89 = todos_objetos [objeto [43]].transform.localPosition;
					if(x89.z == -1){
					todos_objetos [objeto [43]].transform.Translate(0,0,2);
					}
					Vector3 x90 = todos_objetos [objeto [44]].transform.localPosition;
					if(x90.z == -1){
					todos_objetos [objeto [44]].transform.Translate(0,0,2);
					}
					Vector3 x91 = todos_objetos [objeto [45]].transform.localPosition;
					if(x91.z == -1){
					todos_objetos [objeto [45]].transform.Translate(0,0,2);
					}
					Vector3 x92 = todos_objetos [objeto [46]].transform.localPosition;
					if(x92.z == -1){
					todos_objetos [objeto [46]].transform.Translate(0,0,2);
					}
					Vector3 x93 = todos_objetos [objeto [47]].transform.localPosition;
					if(x93.z == -1){
					todos_objetos [objeto [47]].transform.Translate(0,0,2);
					}
					Vector3 d41 = todos_objetos [objeto [48]].transform.localPosition;
					if(d41.z == -1){
					todos_objetos [objeto [48]].transform.Translate(0,0,2);
					}
					Vector3 d42 = todos_objetos [objeto [49]].transform.localPosition;
					if(d42.z == -1){
					todos_objetos [objeto [49]].transform.Translate(0,0,2);
					}
					break;
				// Second 7 shows slots 50 to 52, and second 6 hides them again.
				case 7:	
					Vector3 x94 = todos_objetos [objeto [50]].transform.localPosition;
					if(x94.z == 1){
					todos_objetos [objeto [50]].transform.Translate(0,0,-2);
					}
					Vector3 x95 = todos_objetos [objeto [51]].transform.localPosition;
					if(x95.z == 1){
					todos_objetos [objeto [51]].transform.Translate(0,0,-2);
					}
					Vector3 x96 = todos_objetos [objeto [52]].transform.localPosition;
					if(x96.z == 1){
					todos_objetos [objeto [52]].transform.Translate(0,0,-2);
					}
					break;
				case 6:	
					Vector3 x97 = todos_objetos [objeto [50]].transform.localPosition;
					if(x97.z == -1){
					todos_objetos [objeto [50]].transform.Translate(0,0,2);
					}
					Vector3 x98 = todos_objetos [objeto [51]].transform.localPosition;
					if(x98.z == -1){
					todos_objetos [objeto [51]].transform.Translate(0,0,2);
					}
					Vector3 d52 = todos_objetos [objeto [52]].transform.localPosition;
					if(d52.z == -1){
					todos_objetos [objeto [52]].transform.Translate(0,0,2);
					}
					break;
				// Raises the bonus object by 1.559 along its own y axis. Nothing in this class
				// moves it back down.
				case 5:	
					todos_objetos [7].transform.Translate(0,1.559f,0);
					break;
				// Seconds 4 to 1 change nothing and only keep the count moving.
				case 4:break;
				case 3:break;
				case 2:break;
				case 1:break;
				// Pushes the bonus object back along z and brings entry 8 forward. Right after
				// this, tempo_comparador becomes -1, which ends both the schedule and scoring on
				// the bonus object.
				case 0:	
					todos_objetos [7].transform.Translate(0,0,2);
					todos_objetos [8].transform.Translate(0,0,-2);
					break;
					
				}
				// Must run after each matched step, or that second's step would repeat on every
				// frame within the same second.
				tempo_comparador--;
			}
		} else {
			// Once tempo_falta is 0 or below, this branch runs on every frame, flagging a save and
			// queuing the scene load 2.7 seconds later.
			SalvarScore = true;
			Invoke("CenaPos", 2.7f);
		}
		// Placed after the timer so the save happens in the same frame in which time runs out.
		if (SalvarScore == true) {			
			// PlayerPrefs keeps the total between sessions, and the next Start reads it back under
			// the same key.
			PlayerPrefs.SetInt ("savScore", score);
			// Cleared so nothing is written again until the flag is set anew.
			SalvarScore = false;
		}
	}



}
