// Stand-in for the Unity engine: only the members that src/ and the start use.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Component
    {
        public Transform transform;

        public Component()
        {
            transform = this as Transform ?? new Transform();
        }

        public void SendMessage(string methodName, object value)
        {
            // A missing method is silently skipped here, unlike Unity, which by default logs an
            // error when no receiver is found.
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Transform : Component
    {
        public Vector2 position;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Rigidbody2D : Component
    {
    }

    public class Collider2D : Component
    {
    }

    public class AudioSource : Component
    {
        public int plays;

        public void Play()
        {
            plays++;
        }
    }

    public static class Input
    {
        public static string[] held = { };

        public static bool GetKey(string name)
        {
            return held.Contains(name);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 1/64, unlike Unity, where deltaTime is the measured time of the last frame.
        /// </summary>
        public static float deltaTime = 1f / 64;
    }

    public static class Application
    {
        public static bool quitAsked;

        public static void Quit()
        {
            quitAsked = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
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
    public static class SceneManager
    {
        public static string asked;

        public static void LoadScene(string sceneName)
        {
            asked = sceneName;
        }
    }
}
