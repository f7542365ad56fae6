/*
 * Runs the same two-state battery toggle as gromko, but with its own static counter, so the two
 * icons change independently.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class zaloopo : MonoBehaviour
{
    /// <summary>
    /// Shared by all zaloopo instances and reset to 0 by every Start. The sprite keeps its original
    /// image until the first click.
    /// </summary>
    [NonSerialized]
    public static int chargez;
    public Sprite charge1texz;
    public Sprite charge2texz;
    public Image batteryGuiz;
    static zaloopo() {
        chargez = 0;
    }
    public virtual void Start() {
        batteryGuiz = gameObject.GetComponentInChildren<Image>();
        chargez = 0;
    }
    /// <summary>
    /// From 0 a click gives 1 and shows charge2texz. From 1 it gives 2, which wraps to 0 and shows
    /// charge1texz.
    /// </summary>
    public virtual void OnMouseUp() {
        ++chargez;
        if (chargez > 1) chargez = 0;
        if (chargez == 0) batteryGuiz.sprite = charge1texz;
        if (chargez == 1) batteryGuiz.sprite = charge2texz;
    }
    public virtual void Onbt() {}
    public virtual void Update() {}
    public virtual void Main() {}
}
