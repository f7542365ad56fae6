/*
 * Responds to a click on a level-select object: when goplay.pider is 0, it points the Player's
 * bio.tiko here, shows only the panel matching this object's name, and sets bio.levnum once
 * bio.tota meets that level's hit threshold.
 */
using UnityEngine;
using UnityEngine.UI;


public class tolev1 : MonoBehaviour {

	public GameObject lo, lt, lth;
	public GameObject cheo,chezo;
	public Text text;
	public int ade;

	// Use this for initialization
	void Start () {
		cheo = GameObject.FindGameObjectWithTag("Player");
		lt.SetActive(false);
		lth.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown () {

		chezo = GameObject.FindGameObjectWithTag("pider");
		
		if(chezo.GetComponent<goplay>().pider == 0){
			ade = 0;
			cheo.GetComponent<bio>().tiko = transform;
			text.fontSize = 25;

			// All panels are hidden first, so only the clicked level's panel stays visible.
			lo.SetActive(false);
			lt.SetActive(false);
			lth.SetActive(false);

			text.text = "Total Hits - " + cheo.GetComponent<bio>().tota;
			
			if (name == "levv1") {
				lo.SetActive(true);
				text.text = "Total Hits - " + cheo.GetComponent<bio>().tota;
				cheo.GetComponent<bio>().levnum = 1;
			}

			if (name == "levv2") {
				lt.SetActive(true);
				// For example, a tota of 999 leaves levnum unchanged and shows "999 earned, need
				// 1000+ hits".
				if(cheo.GetComponent<bio>().tota >= 1000){
					cheo.GetComponent<bio>().levnum = 2;
				}else{
					text.text = "" + cheo.GetComponent<bio>().tota + " earned, need 1000+ hits";
				}
			}

			if (name == "levv3") {
				lth.SetActive(true);
				if(cheo.GetComponent<bio>().tota >= 3000){
					cheo.GetComponent<bio>().levnum = 3;
				}else{
					text.text = "" + cheo.GetComponent<bio>().tota + "  earned, need 3000+ hits";
				}
			}
		}
	}
}
