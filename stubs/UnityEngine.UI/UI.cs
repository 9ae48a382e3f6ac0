// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.EventSystems):
// Text, Image, Button, Toggle and InputField hold their state as the scripts read and set it.

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        float fill = 1;
        public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
    }

    public class Toggle : Selectable
    {
        public bool isOn;
    }

    public class InputField : Selectable
    {
        string value = "";
        public Text textComponent;
        // The field shows what is set in it.
        public string text { get { return value; } set { this.value = value; if (textComponent != null) textComponent.text = value; } }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour { }
}
