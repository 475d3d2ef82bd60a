// Stand-in for Unity's scene management (UnityEngine.SceneManagement), which here also plays the
// engine's player loop: the scenes registered in build order, the scene being played, and its
// frames of 0.1 s, with a load taking effect at the end of the frame that asked for it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly OrderedDictionary<string, Action> scenes = new OrderedDictionary<string, Action>();
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static int frame, loadedLevel;
        internal static bool quitting;
        static string loading;

        public static IEnumerable<GameObject> rootObjects { get { return roots; } }
        public static string sceneName { get { return scenes.GetAt(loadedLevel).Key; } }

        // The builder makes the scene's objects, as a scene file does.
        public static void Register(string name, Action build)
        {
            scenes[name] = build;
        }

        public static void LoadScene(string name)
        {
            loading = name;
        }

        public static void LoadScene(int index)
        {
            loading = scenes.GetAt(index).Key;
        }

        // Unloads the scene being played and builds the named one; false if there is none.
        public static bool Load(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Console.WriteLine("There is no scene " + name);
                return false;
            }
            Unload();
            loadedLevel = scenes.IndexOf(name);
            scenes[name]();
            return true;
        }

        // Every script that was awoken gets OnDestroy.
        public static void Unload()
        {
            foreach (var script in Scripts().Where(s => s.awoken).ToList())
            {
                script.Send("OnDestroy");
            }
            MonoBehaviour.StopCoroutines(null);
            roots.Clear();
            quitting = false;
        }

        // One frame: Awake and Start for the scripts newly active, Update for all active ones,
        // then the coroutines whose wait is over. False once the game has quit.
        public static bool Frame()
        {
            frame++;
            var active = Scripts().Where(s => s.gameObject.activeInHierarchy).ToList();
            foreach (var script in active.Where(s => !s.awoken).ToList())
            {
                script.awoken = true;
                script.Send("Awake");
            }
            foreach (var script in active.Where(s => !s.started && s.gameObject.activeInHierarchy).ToList())
            {
                script.started = true;
                script.Send("Start");
            }
            foreach (var script in active.Where(s => s.started).ToList())
            {
                if (script.gameObject.activeInHierarchy)
                {
                    script.Send("Update");
                }
            }
            MonoBehaviour.ResumeCoroutines();
            if (quitting)
            {
                Unload();
                return false;
            }
            if (loading != null)
            {
                Load(loading);
                loading = null;
            }
            return true;
        }

        static IEnumerable<MonoBehaviour> Scripts()
        {
            return roots.ToList().SelectMany(g => g.Tree()).SelectMany(g => g.components.OfType<MonoBehaviour>());
        }
    }
}
