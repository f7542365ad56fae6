using UnityEngine;


public class bio : MonoBehaviour {

	public Transform tiko;
	// The player's total hits.
	public int tota;
	// The chosen level.
	public int levnum;
}
