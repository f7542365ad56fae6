/*
 * Replaces the current scene with twn whenever Onbt is called. Start, Update and Main are empty.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class pukuzo : MonoBehaviour
{
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void Onbt() => SceneManager.LoadScene("twn");
    public virtual void Main() {}
}
