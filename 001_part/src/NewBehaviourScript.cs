using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour {
	// Use this for initialization
	public virtual void  Start (){
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
	
	/// <summary>
	/// Unity runs Main, the script's code outside functions, when the object loads.
	/// </summary>
	public virtual  void Main () {
	}
}
