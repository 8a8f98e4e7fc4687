// Stand-in for the Unity engine's UI (UnityEngine, UnityEngine.UI, UnityEngine.EventSystems):
// components that hold their values; a drag moves a ScrollRect's content.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public float alpha = 1;
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        List<System.Action<T0>> m_Listeners = new List<System.Action<T0>>();

        public void AddListener(System.Action<T0> call)
        {
            m_Listeners.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (System.Action<T0> call in m_Listeners.ToArray())
            {
                call(arg0);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public Vector2 delta;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        float m_FillAmount = 1;

        public Material material;

        /// <summary>The shown share of the image, kept within 0 to 1 as in Unity.</summary>
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent : UnityEngine.Events.UnityEvent<Vector2>
        {
        }

        public RectTransform content;
        public bool vertical = true;
        public bool horizontal;
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();

        /// <summary>
        /// Moves the content with the pointer along the scroll axes; the stand-in hands the
        /// listeners the content's position.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            Vector2 pos = content.anchoredPosition;
            content.anchoredPosition = new Vector2(horizontal ? pos.x + eventData.delta.x : pos.x, vertical ? pos.y + eventData.delta.y : pos.y);
            onValueChanged.Invoke(content.anchoredPosition);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
        }
    }
}
