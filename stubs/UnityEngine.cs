// Stand-in for the Unity engine, not rebuilt here. Destroy records the delay, removes nothing.
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// Objects record a requested destroy delay, game objects own a component list, and components
/// reach their Transform through the owning game object.
/// </summary>
public class Object
{
    public float? destroyDelay;
    public static void Destroy(Object obj, float seconds = 0) => obj.destroyDelay = seconds;
}
public class GameObject : Object
{
    public List<Component> components = new();
    public Transform transform;
    public GameObject() => transform = AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
}
public class Transform : Component { public Transform parent; }
public class Light : Component { public float intensity; }
public class MonoBehaviour : Component
{
    public virtual void Start() { }
    public virtual void Update() { }
    public virtual void Main() { }
}
public static class Time { public static float deltaTime = 1; } // one frame a second
public static class Mathf { public static float Abs(float f) => System.Math.Abs(f); }
