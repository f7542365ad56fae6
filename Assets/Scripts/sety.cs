using System;
using UnityEngine;
[Serializable]
public class sety : MonoBehaviour
{
    public Rigidbody rb;
    public virtual void Start() => Main();
    public virtual void Update() {
        RaycastHit hit;
        var ray = new Ray(transform.position, -Vector3.up);
        // Pushes up every frame while the ground below is within one unit, so the lift depends on
        // frame rate.
        if (Physics.Raycast(ray, out hit)) if (hit.distance <= 1) rb.AddForce(180 * Vector3.up);
    }
    /// <summary>
    /// rb is filled here; Unity does not call Main itself, so Start calls it.
    /// </summary>
    public virtual void Main() => rb = GetComponent<Rigidbody>();
}
