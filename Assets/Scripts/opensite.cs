/*
 * Opens a fixed web page through Application.OpenURL when a mouse press on this object's collider
 * is released.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class opensite : MonoBehaviour
{
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnMouseUp() => Application.OpenURL("http://www.games-studio.example/en/games/");
    public virtual void Main() {}
}
