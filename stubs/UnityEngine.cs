// Plain stand-in for the Unity engine and TextMeshPro: what the scripts and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    public record struct Color(float r, float g, float b);
    public class Sprite { }
    public static class Time { public static float realtimeSinceStartup; }
    public static class Application { public static string OpenedURL; public static void OpenURL(string url) => OpenedURL = url; }

    public static class Serialization
    {
        internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Set<T>(this T target, string field, object value) { target.GetType().GetField(field, Members).SetValue(target, value); return target; }
    }

    public class GameObject
    {
        private readonly List<Component> components = new();
        public readonly Transform transform;
        public bool activeSelf = true;
        public GameObject() => transform = new Transform { gameObject = this };
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new() => Attach(new T());
        public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        /// <summary>
        /// Skips silently where no component has the method; Unity by default logs an error.
        /// </summary>
        public void SendMessage(string name) => components.ForEach(c => c.GetType().GetMethod(name, Serialization.Members)?.Invoke(c, null));
        internal T Attach<T>(T component) where T : Component { component.gameObject = this; components.Add(component); return component; }
    }

    public class Component
    {
        public GameObject gameObject;
        public bool enabled = true;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class Transform : Component, IEnumerable
    {
        private readonly List<Transform> children = new();
        private Transform parent;
        public IEnumerator GetEnumerator() => children.GetEnumerator();
        public void SetParent(Transform newParent) { parent?.children.Remove(this); (parent = newParent)?.children.Add(this); }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Only detaches the object from its parent; Unity destroys it.
        /// </summary>
        public static void Destroy(GameObject gameObject) => gameObject.transform.SetParent(null);

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            var copy = new GameObject();
            // Shallowly copies only this object's components, not its children, which Unity clones
            // too.
            Array.ForEach(original.GetComponents<Component>(), c => copy.Attach(c.Copy()));
            copy.transform.SetParent(parent);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { public Color color; public Sprite sprite; public bool preserveAspect; }
    public class Text : Component { public Color color; }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new();
        public class ButtonClickedEvent { private Action calls; public void AddListener(Action call) => calls += call; public void Invoke() => calls?.Invoke(); }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Only records the name; Unity loads the scene and returns an AsyncOperation.
    /// </summary>
    public static class SceneManager { public static string LoadingScene; public static void LoadSceneAsync(string name) => LoadingScene = name; }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component { public string text; }
}
