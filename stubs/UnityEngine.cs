// Stand-in for the Unity engine: what the scripts and the example call. The console is the screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class GameObject
    {
        public List<Component> components = [];
        public Transform transform;
        public string name;
        public bool activeSelf = true;
        public GameObject(string name = "", Transform parent = null)
        {
            this.name = name;
            (transform = AddComponent<Transform>()).parent = parent;
            parent?.children.Add(transform);
        }
        public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
        public void SetActive(bool value) => Console.WriteLine(name + ((activeSelf = value) ? " shown" : " hidden"));
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>())
                behaviour.GetType().GetMethod(methodName, Public | NonPublic | Instance)?.Invoke(behaviour, value == null ? null : [value]);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        /// <summary>
        /// Throws when no such component exists, unlike Unity, which returns null.
        /// </summary>
        public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    }

    public class Transform : Component
    {
        public List<Transform> children = [];
        public Transform parent;
        public Transform GetChild(int index) => children[index];
    }

    /// <summary>
    /// Runs the routine only up to its first yield and never resumes it, unlike Unity, which
    /// continues it on later frames.
    /// </summary>
    public class MonoBehaviour : Component { public void StartCoroutine(IEnumerator routine) => routine.MoveNext(); }

    public class Camera
    {
        public static Camera main = new();
        public Color backgroundColor { set => Console.WriteLine("background " + value); }
    }

    public class AudioSource : Component
    {
        public void Play() => Console.WriteLine("sound on");
        public void Stop() => Console.WriteLine("sound off");
    }

    public class Sprite { }

    public enum Color { red, black }

    public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = [];
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public class AsyncOperation
    {
        public string scene;
        public bool allowSceneActivation { set { if (value) SceneManagement.SceneManager.LoadScene(scene); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static event Action<string> sceneLoaded;
        public static void LoadScene(string sceneName) => sceneLoaded(sceneName);
        public static AsyncOperation LoadSceneAsync(string sceneName) => new() { scene = sceneName };
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
        public Color color { set => Console.WriteLine(gameObject.name + " " + value); }
    }

    public class Text : Component { public string text { set => Console.WriteLine(value); } }
}
