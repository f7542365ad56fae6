/*
 * Deactivates its own GameObject as soon as Unity calls Start.
 */
using System;
using UnityEngine;
[Serializable]
public class dslw : MonoBehaviour
{
    public virtual void Start() => gameObject.SetActive(false);
    public virtual void Main() {}
}
