// Stand-in for UnityEngine.UI: graphics, selectables (Button, Toggle, ToggleGroup, Slider, InputField), ScrollRect, layout, raycaster.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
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
        float m_FillAmount = 1f;

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable = true;
        public Graphic targetGraphic;

        // The target graphic as an Image; when none is set, the Image on the same object.
        public Image image
        {
            get { return targetGraphic != null ? targetGraphic as Image : GetComponent<Image>(); }
            set { targetGraphic = value; }
        }

        public virtual bool IsInteractable() { return interactable; }

        // What a click or drag by the user needs: enabled, active in the hierarchy and interactable.
        public bool IsUsable() { return IsActive() && IsInteractable(); }
    }

    public class Button : Selectable
    {
        [System.Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        // A click by the user (the host calls it); nothing happens on an unusable button.
        public void Press()
        {
            if (!IsUsable())
            {
                return;
            }
            onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        [System.Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleEvent onValueChanged = new ToggleEvent();
        public bool m_IsOn;
        public ToggleGroup m_Group;

        // A clone made by Instantiate joins its group when enabled, as in Unity.
        void OnEnable()
        {
            if (m_Group != null)
            {
                m_Group.RegisterToggle(this);
            }
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                ToggleGroup old = m_Group;
                if (old != null)
                {
                    old.UnregisterToggle(this);
                }
                m_Group = value;
                if (value != null)
                {
                    value.RegisterToggle(this);
                    if (value != old && m_IsOn && IsActive())
                    {
                        value.NotifyToggleOn(this);
                    }
                }
            }
        }

        // Fires onValueChanged only on a change. Turning on switches the group's others off; a
        // group that does not allow switching off keeps its last toggle on (and still fires).
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value)
                {
                    return;
                }
                m_IsOn = value;
                if (m_Group != null && IsActive())
                {
                    if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
                    {
                        m_IsOn = true;
                        m_Group.NotifyToggleOn(this);
                    }
                }
                onValueChanged.Invoke(m_IsOn);
            }
        }

        // A click by the user (the host calls it): flips isOn; nothing happens on an unusable toggle.
        public void Press()
        {
            if (!IsUsable())
            {
                return;
            }
            isOn = !isOn;
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
        [System.NonSerialized]
        List<Toggle> m_Toggles = new List<Toggle>();

        public void RegisterToggle(Toggle toggle)
        {
            if (!m_Toggles.Contains(toggle))
            {
                m_Toggles.Add(toggle);
            }
        }

        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }

        // Only live toggles that are enabled and active count, as Unity's registered set does.
        List<Toggle> Live()
        {
            m_Toggles.RemoveAll(t => t == null);
            return m_Toggles.FindAll(t => t.IsActive());
        }

        public void NotifyToggleOn(Toggle toggle)
        {
            RegisterToggle(toggle);
            foreach (Toggle t in Live())
            {
                if (t != toggle)
                {
                    t.isOn = false;
                }
            }
        }

        public bool AnyTogglesOn() { return Live().Exists(t => t.isOn); }
    }

    public class Slider : Selectable
    {
        [System.Serializable]
        public class SliderEvent : UnityEvent<float>
        {
        }

        public SliderEvent onValueChanged = new SliderEvent();
        public float m_MinValue = 0f;
        public float m_MaxValue = 1f;
        public bool m_WholeNumbers;
        public float m_Value;

        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); } }

        // Clamped to min..max (rounded with wholeNumbers); fires onValueChanged only on a change.
        public float value
        {
            get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; }
            set { Set(value); }
        }

        void Set(float input)
        {
            float v = Mathf.Clamp(input, m_MinValue, m_MaxValue);
            if (m_WholeNumbers)
            {
                v = Mathf.Round(v);
            }
            if (m_Value == v)
            {
                return;
            }
            m_Value = v;
            onValueChanged.Invoke(v);
        }
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content;
        public float horizontalNormalizedPosition;
        public float verticalNormalizedPosition;

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { horizontalNormalizedPosition = value.x; verticalNormalizedPosition = value.y; }
        }
    }

    public class GridLayoutGroup : UIBehaviour
    {
    }

    // Headless: no graphic is hit by a UI raycast.
    public class GraphicRaycaster : BaseRaycaster
    {
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
        }
    }
}
