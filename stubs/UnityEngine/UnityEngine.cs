// Stands in for the Unity engine, which is not on these machines: only the members that
// PlayerScript, the example and the tests call. Engine runs the frames as Unity does.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static List<Object> destroyed = new List<Object>();

        /// <summary>The object leaves the scene at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            destroyed.Add(obj);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        public string name;
        public Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(gameObject => gameObject.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position.x += x;
            position.y += y;
            position.z += z;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Collider2D : Component
    {
        public Vector3 size;

        public Bounds bounds => new Bounds(gameObject.transform.position, size);
    }

    public struct Bounds
    {
        public Vector3 center, size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        /// <summary>True when the two boxes overlap or touch.</summary>
        public bool Intersects(Bounds other)
        {
            return System.Math.Abs(center.x - other.center.x) <= (size.x + other.size.x) / 2
                && System.Math.Abs(center.y - other.center.y) <= (size.y + other.size.y) / 2
                && System.Math.Abs(center.z - other.center.z) <= (size.z + other.size.z) / 2;
        }
    }

    public enum KeyCode
    {
        Space
    }

    public static class Input
    {
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        /// <summary>The stand-in's own: holds or releases a key until it is set again.</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
            {
                held.Add(key);
            }
            else
            {
                held.Remove(key);
            }
        }
    }

    /// <summary>The stand-in's own: begins an empty scene and runs one frame.</summary>
    public static class Engine
    {
        static float time, fixedTime;

        public static void NewScene()
        {
            GameObject.scene.Clear();
            Object.destroyed.Clear();
            Input.held.Clear();
            time = fixedTime = 0;
        }

        /// <summary>
        /// A frame of deltaTime seconds: Start once on each behaviour before its first step, then
        /// FixedUpdate for each 0.02 s fixed step that the frame completes, then Update. Each
        /// destroyed object leaves the scene after the step or Update that destroyed it.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            foreach (MonoBehaviour behaviour in Behaviours().Where(behaviour => !behaviour.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            for (time += deltaTime; fixedTime + 0.02f <= time; fixedTime += 0.02f)
            {
                Call("FixedUpdate");
            }
            Call("Update");
        }

        static List<MonoBehaviour> Behaviours()
        {
            return GameObject.scene.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
        }

        static void Call(string method)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Call(method);
            }
            GameObject.scene.RemoveAll(Object.destroyed.Contains);
            Object.destroyed.Clear();
        }
    }
}
