/*
 * Toggles a two-state battery icon each time the object is clicked, swapping the child Image's
 * sprite between charge1tex and charge2tex.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
[Serializable]
public class gromko : MonoBehaviour
{
    /// <summary>
    /// Static, so all gromko instances share one value, and every Start resets it to 0.
    /// </summary>
    [NonSerialized]
    public static int charge;
    public Sprite charge1tex;
    public Sprite charge2tex;
    public Image batteryGui;
    static gromko() {
        charge = 0;
    }
    public virtual void Start() {
        // Overwrites any Inspector-assigned Image with the first Image found on this object or its
        // children.
        batteryGui = gameObject.GetComponentInChildren<Image>();
        charge = 0;
    }
    /// <summary>
    /// Cycles 0 to 1 to 0. From 1 the increment gives 2, which wraps to 0 and shows charge1tex.
    /// </summary>
    public virtual void OnMouseUp() {
        ++charge;
        if (charge > 1) charge = 0;
        if (charge == 0) batteryGui.sprite = charge1tex;
        if (charge == 1) batteryGui.sprite = charge2tex;
    }
    public virtual void Onbt() {}
    public virtual void Update() {}
    public virtual void Main() {}
}
