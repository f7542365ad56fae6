using UnityEngine;


public class bio : MonoBehaviour {

	public Transform tiko;
	// tolev1 splits it, so it starts empty.
	public string ts = "";
	// The player's total hits.
	public int tota;
	// The chosen level.
	public int levnum;
}
