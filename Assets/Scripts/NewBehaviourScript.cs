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
	/// Unity never calls Main by itself; nothing here invokes it.
	/// </summary>
	public virtual  void Main () {
	}
}
