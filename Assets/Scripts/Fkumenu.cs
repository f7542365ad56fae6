using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Fkumenu : MonoBehaviour{
	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	public virtual void  Onbt (){
		// Loads the scene by name, so a scene called "menu" must be in the build settings.
		SceneManager.LoadScene("menu");
	}
	
	public virtual  void Main () {
	}
}
