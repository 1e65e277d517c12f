/*
 * Sways the object's local position opposite to mouse movement, easing it around the rest position
 * captured in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class WeaponSway : MonoBehaviour
{
    public float amount;
    public float maxAmount;
    public float smooth;
    private Vector3 def;

    public WeaponSway()
    {
        amount = 0.02f;
        maxAmount = 0.03f;
        smooth = 3;
    }

    public virtual void Start()
    {
        def = transform.localPosition;
    }

    public virtual void Update()
    {
        float x = -Input.GetAxis("Mouse X") * amount;
        float y = -Input.GetAxis("Mouse Y") * amount;

        // E.g. a Mouse X of 5 gives -0.1, clamped to -0.03.
        if (x > maxAmount) x = maxAmount;
        if (x < -maxAmount) x = -maxAmount;
        if (y > maxAmount) y = maxAmount;
        if (y < -maxAmount) y = -maxAmount;

        Vector3 target = new Vector3(def.x + x, def.y + y, def.z);
        // Covers a deltaTime*smooth share of the remaining gap each frame, easing toward the
        // target instead of snapping.
        transform.localPosition = Vector3.Lerp(transform.localPosition, target, Time.deltaTime * smooth);
    }
}
