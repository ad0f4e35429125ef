// A plain stand-in for the Unity engine, which no registry serves: only what the scripts call,
// and what a host needs to play the engine's part.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Collider2D
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        public Transform transform = new();
        List<MonoBehaviour> scripts = new();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var script = new T();
            scripts.Add(script);
            return script;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in scripts)
            {
                var method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Transform
    {
        public Vector2 position;

        public void Translate(Vector2 translation) => position += translation;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 up => new(0, 1);
        public static Vector2 down => new(0, -1);
        public static Vector2 left => new(-1, 0);
        public static Vector2 right => new(1, 0);
        public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    }

    public enum KeyCode
    {
        A, D, E, F, R, S, W
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time
    {
        /// <summary>
        /// deltaTime is a fixed 0.02 seconds here, unlike Unity, where it is the measured duration
        /// of the last frame.
        /// </summary>
        public const float deltaTime = 0.02f;
    }

    public static class Application
    {
        public static bool quit;

        public static void Quit() => quit = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int lastLoaded;

        /// <summary>
        /// This only records the index, unlike Unity, which loads that scene.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => lastLoaded = sceneBuildIndex;
    }
}

namespace UnityEngine.UI
{
}
