/*
 * Replaces the current scene with lvl1 whenever Onbt is called. The other methods are empty.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class facuzo : MonoBehaviour
{
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void Onbt() => SceneManager.LoadScene("lvl1");
    public virtual void Main() {}
}
