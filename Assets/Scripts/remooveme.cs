/*
 * Only holds an Inspector-assignable Transform, capoo, and never reads it.
 */
using System;
using UnityEngine;
[Serializable]
public class remooveme : MonoBehaviour
{
    public Transform capoo;
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void Main() {}
}
