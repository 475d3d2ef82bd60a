// Stand-in for the Unity engine (UnityEngine): game objects and their components, MonoBehaviour's
// messages and coroutines, Animator, Color, Input, Application and PlayerPrefs, with only what
// src/, example/ and tests/ call. SceneManagement.cs holds the scenes and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class GameObject
    {
        public readonly string name;
        public readonly List<Component> components = new List<Component>();
        public readonly List<GameObject> children = new List<GameObject>();
        readonly GameObject parent;
        bool active = true;

        // Without a parent, the object is a root of the scene being built.
        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            (parent == null ? SceneManager.roots : parent.children).Add(this);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (parent == null || parent.activeInHierarchy); } }

        /// <summary>
        /// Unity sends OnDisable and OnEnable to the object's scripts on SetActive, and this stub
        /// sends neither. It does end the coroutines on and below the object, as Unity does.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
            if (!value)
            {
                MonoBehaviour.StopCoroutines(this);
            }
        }

        public T AddComponent<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return Tree().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
        }

        // Calls the named method of every script on this object.
        public void SendMessage(string methodName)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
            {
                script.Send(methodName);
            }
        }

        // This object and all below it, in scene order.
        public IEnumerable<GameObject> Tree()
        {
            return children.SelectMany(c => c.Tree()).Prepend(this);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator body;
            public int wake;
            public bool done;
        }

        const BindingFlags anyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<Routine> routines = new List<Routine>();
        internal bool awoken, started;

        public void StartCoroutine(string methodName)
        {
            Begin(methodName, (IEnumerator)GetType().GetMethod(methodName, anyMethod).Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null));
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Begin(null, routine);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (var routine in routines.Where(r => r.owner == this && r.name == methodName))
            {
                routine.done = true;
            }
        }

        void Begin(string name, IEnumerator body)
        {
            var routine = new Routine { owner = this, name = name, body = body };
            routines.Add(routine);
            Step(routine);
        }

        // Runs a coroutine to its next yield: a WaitForSeconds wakes it as many 0.1 s frames
        // later, anything else on the next frame.
        static void Step(Routine routine)
        {
            if (routine.done || !routine.body.MoveNext())
            {
                routine.done = true;
                return;
            }
            var wait = routine.body.Current as WaitForSeconds;
            routine.wake = SceneManager.frame + (wait == null ? 1 : (int)Math.Ceiling(Math.Round(wait.seconds * 10, 3)));
        }

        internal static void ResumeCoroutines()
        {
            foreach (var routine in routines.ToList().Where(r => !r.done && r.wake <= SceneManager.frame))
            {
                Step(routine);
            }
            routines.RemoveAll(r => r.done);
        }

        // Ends the coroutines of every script on or below the object; with none, all of them.
        internal static void StopCoroutines(GameObject below)
        {
            foreach (var routine in routines.Where(r => below == null || below.Tree().Contains(r.owner.gameObject)))
            {
                routine.done = true;
            }
        }

        internal void Send(string message)
        {
            var method = GetType().GetMethod(message, anyMethod, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Animator : Component
    {
        public string lastTrigger;

        public void SetTrigger(string name)
        {
            lastTrigger = name;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public enum KeyCode { None, Escape, A, B }

    public static class Input
    {
        // The key that the host holds down for one frame.
        public static KeyCode keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == keyDown;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get { return SceneManager.loadedLevel; } }

        public static void LoadLevel(string name)
        {
            SceneManager.LoadScene(name);
        }

        public static void LoadLevel(int index)
        {
            SceneManager.LoadScene(index);
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("Quit");
            SceneManager.quitting = true;
        }
    }

    // Kept in PlayerPrefs.txt in the working folder, a "key<TAB>int|string<TAB>value" line each,
    // and written again on every change, so the next start sees what this one saved.
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, object> saved;

        static Dictionary<string, object> Saved
        {
            get
            {
                if (saved == null)
                {
                    saved = new Dictionary<string, object>();
                    foreach (var fields in File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('\t', 3)) : new string[0][])
                    {
                        saved[fields[0]] = fields[1] == "int" ? int.Parse(fields[2]) : fields[2];
                    }
                }
                return saved;
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Saved.TryGetValue(key, out var value) && value is int number ? number : defaultValue;
        }

        public static string GetString(string key)
        {
            return Saved.TryGetValue(key, out var value) && value is string text ? text : string.Empty;
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static void SetString(string key, string value)
        {
            Set(key, value);
        }

        /// <summary>
        /// Every Set writes the whole file at once, whereas Unity keeps changes in memory and
        /// writes them on quit or on PlayerPrefs.Save.
        /// </summary>
        static void Set(string key, object value)
        {
            Saved[key] = value;
            File.WriteAllLines(file, Saved.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "string") + "\t" + p.Value));
        }
    }
}
