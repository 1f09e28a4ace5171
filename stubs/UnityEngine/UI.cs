// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// The UI components that the scripts set. Unity's UI Button is left out: src/ has its own Button.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text = "";
        public Color color;
    }

    public class Slider : Component
    {
        public float value;
    }
}

// Opened by src/ with using, nothing taken from them.
namespace UnityEngine.UIElements
{
}

namespace UnityEngine.Serialization
{
}
