// Stand-in for the Unity player loop, which the host drives: it loads the one scene (every Awake,
// then every Start), runs frames (Update on the active scripts, then the frame's Destroy calls with
// OnDestroy, then a pending scene reload) and collects what the engine reports (sounds, animator
// triggers, URLs, Play Games calls, log lines, reloads) for the host to print.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> toDestroy = new List<Object>();
        internal static bool reloadPending;
        static readonly List<string> reports = new List<string>();
        static Action buildScene;

        public static IEnumerable<GameObject> Objects => objects.ToArray();

        /// <summary>Starts the program afresh: a new engine state and the scene built by the host's builder.</summary>
        public static void Start(Action sceneBuilder)
        {
            Unload();
            buildScene = sceneBuilder;
            Time.timeScale = 1;
            Social.Active = null;
            reports.Clear();
            Load();
        }

        /// <summary>One frame of the given length; tap and key are down for this frame only.</summary>
        public static void Frame(float seconds, bool tap = false, string key = null)
        {
            Input.tap = tap;
            Input.key = key;
            Time.deltaTime = seconds * Time.timeScale;
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    if (!(component is MonoBehaviour behaviour) || !gameObject.activeSelf || gameObject.destroyed) continue;
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        Send(behaviour, "Start");
                    }
                    Send(behaviour, "Update");
                }
            }
            Input.tap = false;
            Input.key = null;
            foreach (Object obj in toDestroy.ToArray()) DestroyNow(obj);
            toDestroy.Clear();
            if (reloadPending)
            {
                reloadPending = false;
                Unload();
                Report("scene reloaded");
                Load();
            }
        }

        /// <summary>What the engine reported since the last call.</summary>
        public static List<string> TakeReports()
        {
            List<string> taken = new List<string>(reports);
            reports.Clear();
            return taken;
        }

        internal static void Report(string line)
        {
            reports.Add(line);
        }

        static void Load()
        {
            buildScene();
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is MonoBehaviour behaviour && gameObject.activeSelf) behaviours.Add(behaviour);
                }
            }
            foreach (MonoBehaviour behaviour in behaviours) Send(behaviour, "Awake");
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.destroyed || behaviour.started) continue;
                behaviour.started = true;
                Send(behaviour, "Start");
            }
        }

        static void Unload()
        {
            foreach (GameObject gameObject in objects.ToArray()) DestroyNow(gameObject);
            objects.Clear();
            toDestroy.Clear();
            reloadPending = false;
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            GameObject gameObject = obj as GameObject;
            List<Component> gone = gameObject != null ? gameObject.components : new List<Component> { (Component)obj };
            foreach (Component component in gone.ToArray())
            {
                if (component is MonoBehaviour behaviour) Send(behaviour, "OnDestroy");
                component.destroyed = true;
            }
            if (gameObject != null)
            {
                gameObject.destroyed = true;
                objects.Remove(gameObject);
            }
            else
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
        }

        /// <summary>Calls a message method found by name, public or private, as Unity does.</summary>
        internal static void Send(MonoBehaviour behaviour, string methodName, params object[] arguments)
        {
            MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            object[] passed = method.GetParameters().Length == 0 ? null : arguments;
            method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, passed, null);
        }
    }
}
