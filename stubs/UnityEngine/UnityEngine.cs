// A plain stand-in for the Unity engine, not the engine: only the members that the game's scripts,
// the example and the tests call, under Unity's names, so that they build and run outside Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o) { return o != null; }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return gameObject.components.OfType<T>().FirstOrDefault(); }

        // Matches on this object and its descendants; inactive objects and all under them are skipped.
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            if (!gameObject.activeSelf)
                return new T[0];
            return gameObject.components.OfType<T>().Concat(transform.children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) { Console.WriteLine(message); }
    }

    public class Transform : Component
    {
        Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform root { get { return parent == null ? this : parent.root; } }

        /// <summary>
        /// Unlike Unity, an old parent keeps this in its children, and a null parent throws here
        /// rather than unparenting.
        /// </summary>
        public void SetParent(Transform p) { parent = p; p.children.Add(this); }
    }

    public class RectTransform : Transform { }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform;

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        // Calls Awake, as Unity does; a RectTransform takes the Transform's place.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            if (component is Transform t)
            {
                components.Remove(transform);
                transform = t;
            }
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Sprite : Object { }

    public class Animator : Component { }

    public static class Application
    {
        public static event Action quitting;

        /// <summary>
        /// Only raises quitting, and the program goes on; Unity also closes a built player.
        /// </summary>
        public static void Quit() { quitting?.Invoke(); }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory for one run only; Unity writes them to disk.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value) { ints[key] = value; }

        public static bool HasKey(string key) { return ints.ContainsKey(key); }

        public static void DeleteAll() { ints.Clear(); }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Slider : MonoBehaviour
    {
        float current;
        public float minValue;
        public float maxValue = 1;
        public bool interactable = true;

        public float value { get { return current; } set { current = Math.Clamp(value, minValue, maxValue); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;

        /// <summary>
        /// Only records the name, so every object stays; Unity loads the scene and drops the old
        /// scene's objects.
        /// </summary>
        public static void LoadScene(string sceneName) { active = new Scene { name = sceneName }; }

        public static Scene GetActiveScene() { return active; }
    }
}
