// Stand-in for the Unity engine, not rebuilt: only what src/ calls, as plain state.
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) => activeSelf = value;
    }
    public struct Vector3 { public float y; }
    public struct Quaternion { public Vector3 eulerAngles; }
    public class Transform { public Quaternion rotation; }
    public class Collider
    {
        public string name;
        public Transform transform = new();
    }
    /// <summary>
    /// Settable here, while Unity's deltaTime is read-only.
    /// </summary>
    public static class Time { public static float deltaTime; }
    public static class PlayerPrefs
    {
        public static System.Collections.Generic.Dictionary<string, object> values = new();
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static bool HasKey(string key) => values.ContainsKey(key);
    }
    public static class Application
    {
        public static int? loadedLevel;
        /// <summary>
        /// Only records the index, where Unity's LoadLevel loads that scene.
        /// </summary>
        public static void LoadLevel(int index) => loadedLevel = index;
    }
}
