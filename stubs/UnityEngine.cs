// Stand-in for the Unity engine (namespace UnityEngine): only the members that the scripts in src/
// call, and what example/ needs to play the engine's part. It draws nothing, plays no sound and has
// no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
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

    public class Component
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        /// <summary>
        /// Turns the rotation by the given degrees. Adding the angles is exact for turns about one
        /// axis, the only ones the scripts make; each angle is kept in 0 to 360.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + xAngle), Wrap(eulerAngles.y + yAngle), Wrap(eulerAngles.z + zAngle));
        }

        static float Wrap(float angle)
        {
            return (angle % 360 + 360) % 360;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Coroutine.Step(this, routine);
        }

        public void StopAllCoroutines()
        {
            Coroutine.waiting.RemoveAll(waiting => waiting.owner == this);
        }
    }

    public class GameObject
    {
        public string name;
        public string tag;
        public Transform transform;
        List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// A change of state sends OnEnable or OnDisable to the object's enabled scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            if (value == active)
                return;
            active = value;
            foreach (MonoBehaviour script in GetComponents<MonoBehaviour>())
            {
                if (script.enabled)
                    Call(script, value ? "OnEnable" : "OnDisable", null);
            }
        }

        /// <summary>
        /// A script gets Awake at once, then OnEnable when the object is active.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            MonoBehaviour script = component as MonoBehaviour;
            if (script != null)
            {
                Call(script, "Awake", null);
                if (active)
                    Call(script, "OnEnable", null);
            }
            return component;
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.OfType<T>().ToArray();
        }

        /// <summary>
        /// Calls the method of that name, public or private, on every script of this object.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour script in GetComponents<MonoBehaviour>())
                Call(script, methodName, value);
        }

        static void Call(MonoBehaviour script, string methodName, object value)
        {
            MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
                Debug.Run(() => method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value }));
        }
    }

    /// <summary>
    /// A routine that waits for game time to pass before it resumes.
    /// </summary>
    class Coroutine
    {
        internal static List<Coroutine> waiting = new List<Coroutine>();
        internal MonoBehaviour owner;
        IEnumerator routine;
        decimal since, seconds;

        /// <summary>
        /// Runs the routine to its next yield; when it yields, it waits from the current game time.
        /// </summary>
        internal static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            Debug.Run(() =>
            {
                if (!routine.MoveNext())
                    return;
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                waiting.Add(new Coroutine { owner = owner, routine = routine, since = Time.now, seconds = wait == null ? 0 : (decimal)wait.seconds });
            });
        }

        /// <summary>
        /// Resumes, in a frame after the one that started the wait, every routine whose seconds
        /// have passed.
        /// </summary>
        internal static void ResumeDue()
        {
            foreach (Coroutine due in waiting.FindAll(c => Time.now > c.since && Time.now >= c.since + c.seconds))
            {
                waiting.Remove(due);
                Step(due.owner, due.routine);
            }
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        // Game time in decimal, so that frames of 0.1 s add up to whole seconds exactly.
        internal static decimal now;

        /// <summary>
        /// Stand-in only: the program playing the engine calls this once a frame, after Update.
        /// Game time moves on by seconds times timeScale, then the routines whose wait is over
        /// resume.
        /// </summary>
        public static void Advance(float seconds)
        {
            now += (decimal)seconds * (decimal)timeScale;
            Coroutine.ResumeDue();
        }
    }

    static class Debug
    {
        /// <summary>
        /// Logs an exception from a script, as the engine does, and lets the game go on.
        /// </summary>
        internal static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Exception thrown = e is TargetInvocationException ? e.InnerException : e;
                Console.WriteLine(thrown.GetType().Name + ": " + thrown.Message);
            }
        }
    }

    public class Material
    {
        public string name;
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Collider : Component
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// There is no sound device here, so nothing is heard.
        /// </summary>
        public void Play()
        {
        }
    }

    public static class AudioListener
    {
        public static bool pause;
        public static float volume = 1;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        /// <summary>
        /// Stand-in only: the key that is down this frame, set by the program playing the engine.
        /// </summary>
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    /// <summary>
    /// Kept in memory for the run; a missing key reads 0.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return values.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }

    public static class Application
    {
        /// <summary>
        /// Set by the program playing the engine when it builds a scene.
        /// </summary>
        public static int loadedLevel;
        /// <summary>
        /// Stand-in only: the scene that LoadLevel asked for, built at the end of the frame; -1 when
        /// none was asked for.
        /// </summary>
        public static int levelToLoad = -1;

        public static void LoadLevel(int index)
        {
            levelToLoad = index;
        }

        public static void Quit()
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// There is no browser here, so the address is printed.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}
