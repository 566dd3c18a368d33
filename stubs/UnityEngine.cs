// A stand-in for the Unity engine: only the members that are called.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2(float x, float y)
    {
        public float x = x, y = y;
    }

    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;

        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
    }

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static class Input
    {
        public static string down;

        public static bool GetButtonDown(string buttonName) => buttonName == down;
        public static bool GetMouseButtonDown(int button) => "Mouse" + button == down;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> prefs = new();

        public static bool HasKey(string key) => prefs.ContainsKey(key);
        /// <summary>
        /// A missing key throws here, while Unity returns an empty string.
        /// </summary>
        public static string GetString(string key) => prefs[key];
        public static void SetString(string key, string value) => prefs[key] = value;
    }

    public class Object
    {
        /// <summary>
        /// Unlike Unity, which clones every component, this stub makes a bare object with the same
        /// name.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new(original.name) { transform = { position = position } };
        public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    }

    public class GameObject : Object
    {
        public static List<GameObject> scene = new();
        public string name;
        public bool activeSelf = true;
        public Transform transform = new();
        public List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        /// <summary>
        /// Unity calls the method on every script of the GameObject; this stub calls it only on
        /// this component.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, value == null ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collider2D
    {
        public string tag;
    }

    public class Collision2D
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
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
        public static System.Action<Scene> sceneLoaded;
        static Scene active;

        public static void LoadScene(string sceneName)
        {
            active.name = sceneName;
            sceneLoaded(active);
        }

        public static Scene GetActiveScene() => active;
    }
}
