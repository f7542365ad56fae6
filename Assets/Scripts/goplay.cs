using UnityEngine;


public class goplay : MonoBehaviour {

	// Level clicks count only while it is 0.
	public int pider;
}
