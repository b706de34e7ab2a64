// A plain stand-in for the Unity engine and its ads service: only what src/ and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        List<Component> components = new();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return GetComponent<T>();
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        // As the engine does; the scripts' messages are private.
        public void SendMessage(string method)
        {
            foreach (var c in components)
                c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }

    public class AudioClip { public string name; }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying;
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
    }

    public static class Time { public static float deltaTime; }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready = true; // only a test sets it false
        public static bool IsReady() => ready;
        public static void Show() => System.Console.WriteLine("ad shown");
    }
}
