// A plain stand-in for the Unity engine: what src/ calls, and Input.Feed for the player.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 Scale(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static readonly Vector3 up = new Vector3(0, 1, 0), right = new Vector3(1, 0, 0);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    N.Quaternion value;
    public static Quaternion AngleAxis(float angle, Vector3 axis) =>
        new Quaternion { value = N.Quaternion.CreateFromAxisAngle(new N.Vector3(axis.x, axis.y, axis.z), angle * MathF.PI / 180) };
    public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { value = a.value * b.value };
    public static Vector3 operator *(Quaternion rotation, Vector3 point)
    {
        N.Vector3 v = N.Vector3.Transform(new N.Vector3(point.x, point.y, point.z), rotation.value);
        return new Vector3(v.X, v.Y, v.Z);
    }
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public enum Space { World }

public class Transform
{
    public Vector3 position;
    public Quaternion localRotation = Quaternion.AngleAxis(0, Vector3.up);
    public void Translate(Vector3 translation, Space relativeTo) => position += translation;
    public void LookAt(Transform target)
    {
        Vector3 f = target.position + position * -1;
        localRotation = Quaternion.AngleAxis(MathF.Atan2(f.x, f.z) * 180 / MathF.PI, Vector3.up) *
            Quaternion.AngleAxis(-MathF.Asin(f.y / f.magnitude) * 180 / MathF.PI, Vector3.right);
    }
    public void Rotate(float x, float y, float z) =>
        localRotation *= Quaternion.AngleAxis(y, Vector3.up) * Quaternion.AngleAxis(x, Vector3.right) * Quaternion.AngleAxis(z, new Vector3(0, 0, 1));
}

public class Component { public Transform transform = new(); }

public class MonoBehaviour : Component { }

public class Camera : Component { public static Camera main; }

public enum KeyCode { W, A, S, D, Space, LeftShift, Escape, Mouse0 }

public static class Input
{
    static Vector2 mouse;
    static HashSet<KeyCode> held = new(), before;
    public static void Feed(Vector2 mouseMovement, params KeyCode[] keys) => (mouse, before, held) = (mouseMovement, held, new(keys));
    /// <summary>
    /// Any axis name other than "Mouse X" returns the mouse y here, unlike Unity, which throws for
    /// an axis that is not set up.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axisName == "Mouse X" ? mouse.x : mouse.y;
    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !before.Contains(key);
    /// <summary>
    /// The button argument is ignored and Mouse0 is always checked, unlike Unity, which checks the
    /// given button.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0);
}

public enum CursorLockMode { None, Locked }

public static class Cursor
{
    public static CursorLockMode lockState;
    public static bool visible = true;
}

public static class QualitySettings { public static int vSyncCount = 1; }

public static class Application { public static int targetFrameRate = -1; }

/// <summary>
/// This is fixed at 1/targetFrameRate rather than measured frame time as in Unity; the default of
/// -1 gives -1.
/// </summary>
public static class Time { public static float deltaTime => 1f / Application.targetFrameRate; }
