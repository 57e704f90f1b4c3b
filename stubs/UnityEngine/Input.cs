// Stand-in for Unity's Input, Camera, Physics raycasts and colliders. The host sets the touch, the
// mouse and the keys for one frame (Host.Tap / Key / Drag); Physics.Raycast hits the collider of the
// object the tap was aimed at. The camera is orthographic (size 5) on a 1080 x 1920 screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        Space = 32,
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly bool[] held = new bool[3], down = new bool[3], up = new bool[3];
        static bool upNextFrame;
        static Touch touch;
        static int touches;
        internal static GameObject Aimed;

        /// <summary>Screen pixels; stays where the last tap or drag put it.</summary>
        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButton(int button) => button >= 0 && button < 3 && held[button];
        public static bool GetMouseButtonDown(int button) => button >= 0 && button < 3 && down[button];
        public static bool GetMouseButtonUp(int button) => button >= 0 && button < 3 && up[button];
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static int touchCount => touches;

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= touches) throw new System.ArgumentException("Index out of bounds.");
            return touch;
        }

        internal static void SetTap(GameObject target)
        {
            mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
            held[0] = down[0] = true;
            touches = 1;
            touch = new Touch { position = mousePosition, phase = TouchPhase.Began };
            Aimed = target;
            upNextFrame = true;
        }

        internal static void SetDrag(Vector3 position)
        {
            mousePosition = position;
            held[0] = true;
            touches = 1;
            touch = new Touch { position = position, phase = TouchPhase.Moved };
            upNextFrame = true;
        }

        internal static void SetKey(KeyCode key) => keysDown.Add(key);

        /// <summary>The one-frame input is used up; a released button reads as up during the next frame.</summary>
        internal static void EndFrame()
        {
            System.Array.Clear(held);
            System.Array.Clear(down);
            System.Array.Clear(up);
            keysDown.Clear();
            touches = 0;
            Aimed = null;
            if (upNextFrame)
            {
                up[0] = true;
                upNextFrame = false;
            }
        }

        internal static void Clear()
        {
            EndFrame();
            System.Array.Clear(up);
            mousePosition = Vector3.zero;
        }
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Collider collider { get; set; }
        public Transform transform => collider?.transform;
    }

    public static class Physics
    {
        /// <summary>True when a tap is aimed at an active object whose collider is on (a BoxCollider is added if it has none).</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray.origin, ray.direction, out hitInfo);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default;
            GameObject target = Input.Aimed;
            if (target == null || !target.activeInHierarchy) return false;
            Collider collider = (Collider)(target.FindComponent(typeof(Collider)) ?? target.AddComponent(typeof(BoxCollider)));
            if (!collider.enabled) return false;
            hitInfo = new RaycastHit { point = target.transform.position, collider = collider };
            return true;
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }

    public class Camera : Behaviour
    {
        float fixedAspect = float.NaN;

        public float orthographicSize { get; set; } = 5f;

        /// <summary>Screen width / height (1080 / 1920) unless set.</summary>
        public float aspect
        {
            get { return float.IsNaN(fixedAspect) ? (float)Screen.width / Screen.height : fixedAspect; }
            set { fixedAspect = value; }
        }

        /// <summary>The first enabled camera on an active object, or null.</summary>
        public static Camera main => (Camera)Host.FindActiveComponent(typeof(Camera));

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            float h = orthographicSize, w = h * aspect;
            Vector3 local = new Vector3((screen.x / Screen.width * 2f - 1f) * w, (screen.y / Screen.height * 2f - 1f) * h, screen.z);
            return transform.position + transform.rotation * local;
        }

        /// <summary>A ray from the screen point straight into the scene.</summary>
        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), transform.rotation * Vector3.forward);
    }
}
