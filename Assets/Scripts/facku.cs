/*
 * Switches scenes: Onbt loads lvl2 at once, while the Bubu coroutine waits three seconds before
 * loading CarTutAlt.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class facku : MonoBehaviour
{
    public virtual void Start() {}
    public virtual void Update() {}
    /// <summary>
    /// The delay only happens when this runs through StartCoroutine. Calling Bubu directly just
    /// creates an unused iterator.
    /// </summary>
    public virtual IEnumerator Bubu() {
        yield return new WaitForSeconds(3);
        SceneManager.LoadScene("CarTutAlt");
    }
    public virtual void Onbt() => SceneManager.LoadScene("lvl2");
    public virtual void Main() {}
}
