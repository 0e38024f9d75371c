// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A new GameObject here holds no components, unlike Unity, which always gives it a Transform.
    /// </summary>
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Only constructs and stores the component; Unity also runs Awake on a new MonoBehaviour
        /// at once, so callers here call Awake themselves.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    /// <summary>
    /// Empty here, so nothing calls Start or Update as Unity's engine does.
    /// </summary>
    public class MonoBehaviour : Component { }

    public class AudioSource : Component
    {
        /// <summary>
        /// A plain field that silences nothing, unlike Unity, where setting mute silences the
        /// source.
        /// </summary>
        public bool mute;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process, unlike Unity, which keeps them between
        /// runs.
        /// </summary>
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static string GetString(string key) => values.TryGetValue(key, out var value) ? value : "";

        public static void SetString(string key, string value) => values[key] = value;
    }
}
