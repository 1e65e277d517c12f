/*
 * Spins the object about its local x axis each frame, and on collision replaces itself with
 * explosionPrefab at the first contact point.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateGrenade : MonoBehaviour
{
    public Transform explosionPrefab;
    
    public float rotationSpeed;
    
    public RotateGrenade()
    {
        rotationSpeed = 100f;
    }

    public virtual void Update()
    {
        transform.Rotate((Vector3.right * rotationSpeed) * Time.deltaTime);
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        ContactPoint contactPoint = collision.contacts[0];
        // Aligns the explosion's up axis with the surface normal of the hit.
        Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contactPoint.normal);
        Instantiate(explosionPrefab, contactPoint.point, rotation);
        Destroy(gameObject);
    }
}
