// Stand-in for Unity's events, its UI (Text, InputField, Button, Slider, Toggle, Image, ScrollRect)
// and the pointer-click interface of its event system. Not Unity: nothing is drawn; each element
// holds its values and raises its events as Unity's does.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase { }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        Color current = Color.white;
        /// <summary>Whether a script or the host has set the colour (the example shows it then).</summary>
        public bool colorSet { get; private set; }
        public Color color { get { return current; } set { current = value; colorSet = true; } }
    }

    public class Text : Graphic
    {
        string current = "";
        public string text { get { return current; } set { current = value ?? ""; } }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : Behaviour
    {
        Image targetImage;
        /// <summary>The button's own Image, as the scene gives every button one.</summary>
        public Image image { get { return targetImage ??= GetComponent<Image>() ?? gameObject.AddComponent<Image>(); } }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; private set; } = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        string current = "";
        public OnChangeEvent onValueChanged { get; private set; } = new OnChangeEvent();

        public string text
        {
            get { return current; }
            set
            {
                value = value ?? "";
                if (value == current) return;
                // This stub stores any text as given, while Unity's InputField also cuts it to
                // characterLimit and filters it by contentType before storing it and raising
                // onValueChanged.
                current = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        float current;
        public SliderEvent onValueChanged { get; private set; } = new SliderEvent();

        public float value
        {
            get { return current; }
            set
            {
                // This stub keeps any value as given, while Unity's Slider clamps it to
                // minValue..maxValue (0 to 1 unless set) and rounds it when wholeNumbers is on.
                if (value == current) return;
                current = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Toggle : Selectable { }

    public class ScrollRect : Behaviour
    {
        public Vector2 normalizedPosition { get; set; } = new Vector2(0f, 1f);
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
