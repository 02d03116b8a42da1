// Stand-in for Unity's Time, Input, Random, Debug and Application. The host sets the frame length,
// the input of a frame and the save folder; Debug and OpenURL are only reported.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Frame length times timeScale, set by PlayerLoop.Frame.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Input
    {
        internal static bool tap;
        internal static string key;

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && tap;
        }

        public static bool GetKeyDown(string name)
        {
            return key == name;
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>The top is excluded.</summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        /// <summary>The top is included.</summary>
        public static float Range(float min, float max)
        {
            double unit = generator.Next(0, int.MaxValue) / (double)(int.MaxValue - 1);
            return (float)(min + unit * (max - min));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            PlayerLoop.Report("log " + message);
        }

        public static void LogWarning(object message)
        {
            PlayerLoop.Report("warning " + message);
        }
    }

    public static class Application
    {
        /// <summary>The save folder, given by the host.</summary>
        public static string persistentDataPath { get; set; }

        public static void OpenURL(string url)
        {
            PlayerLoop.Report("open " + url);
        }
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
        public static Scene GetActiveScene()
        {
            return new Scene { name = "escena" };
        }

        /// <summary>The host's one scene is rebuilt at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            PlayerLoop.reloadPending = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}

// Imported by the game's scripts but not used: stand-ins so that the namespaces exist.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
    }
}
