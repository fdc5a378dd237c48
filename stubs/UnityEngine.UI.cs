// Stand-in for the Unity engine's UI (namespace UnityEngine.UI) and scene manager
// (UnityEngine.SceneManagement): only what the scripts in src/ use. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Slider : Component
    {
        public float value;
        public float maxValue = 1;
    }

    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// The scripts import this namespace but call nothing in it; scenes load through
    /// Application.LoadLevel.
    /// </summary>
    public static class SceneManager
    {
    }
}
