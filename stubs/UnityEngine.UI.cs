// Stand-in for Unity's UI (UnityEngine.UI): what the scripts read and set on text, images,
// buttons, toggles and input fields, and the click listeners that the host fires.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = string.Empty;
        public Color color = new Color(0f, 0f, 0f);
    }

    public class Image : Component
    {
        public float fillAmount = 1f;
    }

    public class Button : Component
    {
        public bool interactable = true;
        public Action onClick;
    }

    public class Toggle : Component
    {
        public bool isOn;
        public Action onValueChanged;
    }

    public class InputField : Component
    {
        public string text = string.Empty;
    }
}
