// A plain stand-in for the Unity engine, not the engine: only the members that src/ and example/Play.cs use.
// Mass 1, a physics step of 0.02 s, no gravity and no collision detection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    }

    public enum ForceMode2D { Force, Impulse }
    public enum KeyCode { A, D, Space }
    public class Transform { }
    public class Collision2D { public GameObject gameObject; }

    public class GameObject
    {
        public string tag;
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Calls methodName, private ones too, on each component that has it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                // A message that no component answers is dropped silently in this stub, while
                // Unity's default SendMessage logs an error for it.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            float step = mode == ForceMode2D.Force ? 0.02f : 1f;
            velocity += new Vector2(force.x * step, force.y * step);
        }
    }

    public static class Input
    {
        public static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => heldKeys.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// This stub only prints the name, whereas Unity's LoadScene replaces the current scene
        /// with the named one.
        /// </summary>
        public static void LoadScene(string sceneName) => Console.WriteLine("loaded scene " + sceneName);
    }
}
