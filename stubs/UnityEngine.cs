// Stand-in for the Unity engine: only what the scripts and the example call; it renders nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        t = Math.Clamp(t, 0, 1);
        return a * (1 - t) + b * t;
    }
}

public record struct Quaternion(float x, float y, float z, float w)
{
    public static Quaternion FromToRotation(Vector3 from, Vector3 to)
    {
        float x = from.y * to.z - from.z * to.y, y = from.z * to.x - from.x * to.z, z = from.x * to.y - from.y * to.x;
        float w = 1 + from.x * to.x + from.y * to.y + from.z * to.z, m = MathF.Sqrt(x * x + y * y + z * z + w * w);
        return new(x / m, y / m, z / m, w / m);
    }
}

public class Object
{
    public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
    {
        // Copies only this transform's fields, whereas Unity clones the whole object with its
        // components and children.
        var copy = (Transform)original.MemberwiseClone();
        (copy.position, copy.rotation) = (position, rotation);
        Console.WriteLine($"Instantiate {original} at {position} turned {rotation}");
        return copy;
    }

    /// <summary>
    /// Only prints here; Unity removes the object after the current frame.
    /// </summary>
    public static void Destroy(Object obj) => Console.WriteLine($"Destroy {obj}");
}

public class GameObject : Object
{
}

public class Transform : Object
{
    public Vector3 position, localPosition, localEulerAngles;
    public Quaternion rotation;

    /// <summary>
    /// Adds to localEulerAngles without wrapping to 0–360 or changing rotation, unlike Unity.
    /// </summary>
    public void Rotate(Vector3 eulers) => localEulerAngles += eulers;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new();
    public Transform transform = new();
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new(); // set by the host each frame

    public static float GetAxis(string axisName) => axes[axisName];
}

public struct ContactPoint
{
    public Vector3 point, normal;
}

public class Collision
{
    public ContactPoint[] contacts;
}
