// Stand-in for the Unity engine: only the members src/Levels.cs uses; each log prints one line.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(string message) {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(string message) {
            System.Console.WriteLine(message);
        }
    }
}
