// Stand-in for Unity's UI: Canvas, RectTransformUtility, UnityEngine.UI Image and Text, and the
// EventSystems pointer types. They hold what is set on them; nothing is drawn. A GameObject given
// a UI component (or a Canvas) gets a RectTransform, as in Unity.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        /// <summary>Null (screen-space overlay) unless the host sets a camera.</summary>
        public Camera worldCamera { get; set; }
    }

    public static class RectTransformUtility
    {
        /// <summary>The screen point on the rect's plane, in the rect's local space. Without a camera screen pixels are world units (overlay canvas).</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world = cam == null ? new Vector3(screenPoint.x, screenPoint.y, 0f) : cam.ScreenToWorldPoint(screenPoint);
            world.z = rect.position.z;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }

        /// <summary>Sizes the RectTransform to the sprite's rect.</summary>
        public void SetNativeSize()
        {
            if (sprite != null) ((RectTransform)transform).sizeDelta = sprite.rect.size;
        }
    }

    public class Text : MonoBehaviour
    {
        string value = "";

        public string text
        {
            get { return value; }
            set { this.value = value ?? ""; }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }

        public Vector2 position { get; set; }
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
