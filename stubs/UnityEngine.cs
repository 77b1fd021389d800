// A plain stand-in for the Unity engine: only what this project uses.
global using Mathf = System.MathF;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour { }
public enum Space { World, Self }
public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }
public enum TouchPhase { Began, Moved, Ended }
public struct Touch { public int fingerId; public TouchPhase phase; public Vector2 position; }
public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } public static Vector2 operator *(Vector2 v, float f) { return new Vector2(v.x * f, v.y * f); } }
public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; } }
public struct Quaternion { public Vector3 eulerAngles; public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; } }
public class Camera { public static Camera main = new Camera(); public float fov = 60f; }
public static class Time { public static float time; public static float deltaTime = 0.02f; }

public static class Input
{
    // Set by the host's part each frame.
    public static List<KeyCode> keys = new List<KeyCode>();
    public static List<Touch> touches = new List<Touch>();
    public static int touchCount { get { return Input.touches.Count; } }
    public static bool GetKey(KeyCode key) { return Input.keys.Contains(key); }
}

public class Transform
{
    public Quaternion rotation;
    // Adding is exact for what the scripts turn: yaw in world space, pitch in local space, no roll.
    public void Rotate(float x, float y, float z, Space relativeTo = Space.Self)
    {
        Vector3 e = this.rotation.eulerAngles;
        this.rotation = Quaternion.Euler(e.x + x, e.y + y, e.z + z);
    }
}
