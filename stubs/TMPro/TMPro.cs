// Stand-in for TextMesh Pro, written from the callers in src/; not TextMesh Pro's code.
using UnityEngine;

namespace TMPro
{
    /// <summary>
    /// Checks each character typed into an input field; the text and caret are passed by reference.
    /// </summary>
    public abstract class TMP_InputValidator
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }

    public class TMP_Dropdown : Component
    {
        public int value;
    }

    public class TextMeshProUGUI : Component
    {
        public string text = "";
    }
}
