// Stand-in for Unity's object model: Object (destroyed objects compare equal to null), GameObject,
// Component, Behaviour, MonoBehaviour, Transform and RectTransform. The life cycle, the scene list,
// coroutines and invokes behind them live in Host.cs, Coroutines.cs and Wiring.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>Marks a non-public field as serialized, so the scene wiring fills it.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public class Object
    {
        string objectName = "";
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Destroy sets destroyed at once, so from that call on the object equals null and converts
        /// to false; in Unity, Destroy takes effect only after the current Update loop, so until
        /// then the object still compares unequal to null.
        /// </summary>
        internal static bool IsNull(Object o) => o is null || o.destroyed;

        public static implicit operator bool(Object o) => !IsNull(o);

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && destroyed;

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name + " (" + GetType().FullName + ")";

        internal Object ShallowCopy() => (Object)MemberwiseClone();

        /// <summary>Marks the object destroyed at once; OnDisable/OnDestroy run at the end of the frame.</summary>
        public static void Destroy(Object obj) => Host.DestroyObject(obj);

        /// <summary>A copy of a GameObject (or of a component's GameObject) with copies of its components.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Host.Instantiate(original, position, rotation);

        /// <summary>The live one in the scene, or a new one on a new active GameObject.</summary>
        public static Object FindObjectOfType(Type type) => Host.FindOrAdd(type);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformRef;
        bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transformRef = new Transform();
            transformRef.go = this;
            components.Add(transformRef);
            Host.Register(this);
        }

        public Transform transform => transformRef;
        public GameObject gameObject => this;
        public bool activeSelf => active;

        public bool activeInHierarchy
        {
            get
            {
                for (GameObject g = this; g is not null; g = g.transformRef.parentRef?.go)
                    if (!g.active) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Host.Refresh(this);
        }

        internal void SetActiveSilently(bool value) => active = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => Host.AddComponent(this, componentType);

        /// <summary>The component of that type (subclasses too); one that is missing is added, as the scene would have held it.</summary>
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        /// <summary>
        /// Unity's GetComponent returns null when no component of the type is attached; this stub
        /// instead adds one through Host.AddMissing.
        /// </summary>
        public Component GetComponent(Type type) => FindComponent(type) ?? Host.AddMissing(this, type);

        /// <summary>Looks only: adds nothing.</summary>
        public bool TryGetComponent<T>(out T component)
        {
            component = (T)(object)FindComponent(typeof(T));
            return component != null;
        }

        internal Component FindComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>The first live, active object of that name.</summary>
        public static GameObject Find(string name) => Host.FindActive(name);

        /// <summary>Swaps the plain Transform for a RectTransform (as adding a UI component does).</summary>
        internal RectTransform EnsureRect()
        {
            if (transformRef is RectTransform rect) return rect;
            Transform old = transformRef;
            rect = new RectTransform();
            rect.go = this;
            rect.CopyPlacement(old);
            rect.parentRef = old.parentRef;
            if (old.parentRef != null) old.parentRef.children[old.parentRef.children.IndexOf(old)] = rect;
            rect.children.AddRange(old.children);
            foreach (Transform child in rect.children) child.parentRef = rect;
            old.children.Clear();
            old.parentRef = null;
            components[components.IndexOf(old)] = rect;
            transformRef = rect;
            return rect;
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go?.transformRef;

        public override string name
        {
            get { return go?.name; }
            set { if (go != null) go.name = value; }
        }

        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public bool TryGetComponent<T>(out T component) => go.TryGetComponent(out component);
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        /// <summary>Switching it on an active object runs OnEnable / OnDisable.</summary>
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                Host.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled => isEnabled && go != null && go.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal Host.Life life;
        internal bool awoken, started, enabledState, startQueued;

        public Coroutine StartCoroutine(IEnumerator routine) => Scheduler.StartCoroutine(this, routine, null);

        /// <summary>Starts the IEnumerator method of that name (public or not); only such coroutines stop by name.</summary>
        public Coroutine StartCoroutine(string methodName) => Scheduler.StartCoroutine(this, methodName);

        public void StopCoroutine(string methodName) => Scheduler.StopCoroutine(this, methodName);
        public void StopCoroutine(IEnumerator routine) => Scheduler.StopCoroutine(this, routine);
        public void StopCoroutine(Coroutine routine) => Scheduler.StopCoroutine(routine);
        public void StopAllCoroutines() => Scheduler.StopAllCoroutines(this);

        public void Invoke(string methodName, float time) => Scheduler.Invoke(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Scheduler.Invoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Scheduler.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => Scheduler.CancelInvoke(this, methodName);
        public bool IsInvoking() => Scheduler.IsInvoking(this, null);
        public bool IsInvoking(string methodName) => Scheduler.IsInvoking(this, methodName);
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentRef;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
        public Quaternion localRotation { get { return localRot; } set { localRot = value; } }
        public Vector3 localScale { get { return localScl; } set { localScl = value; } }

        public Vector3 position
        {
            get { return parentRef is null ? localPos : parentRef.TransformPoint(localPos); }
            set { localPos = parentRef is null ? value : parentRef.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentRef is null ? localRot : parentRef.rotation * localRot; }
            set { localRot = parentRef is null ? value : Quaternion.Inverse(parentRef.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale => parentRef is null ? localScl : Vector3.Scale(parentRef.lossyScale, localScl);

        /// <summary>Setting it re-parents and keeps the world position, rotation and (roughly) scale, as Unity does.</summary>
        public Transform parent
        {
            get { return parentRef; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent) => SetParent(newParent, true);

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (ReferenceEquals(newParent, parentRef)) return;
            for (Transform t = newParent; t is not null; t = t.parentRef)
                if (ReferenceEquals(t, this)) return;
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            bool wasActive = go.activeInHierarchy;
            parentRef?.children.Remove(this);
            parentRef = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = newParent is null ? Vector3.one : newParent.lossyScale;
                localScl = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            if (wasActive != go.activeInHierarchy) Host.Refresh(go);
        }

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        public void Translate(Vector3 translation) => position += rotation * translation;
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 local = localPos + localRot * Vector3.Scale(localScl, point);
            return parentRef is null ? local : parentRef.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 p = parentRef is null ? point : parentRef.InverseTransformPoint(point);
            Vector3 v = Quaternion.Inverse(localRot) * (p - localPos);
            return new Vector3(Div(v.x, localScl.x), Div(v.y, localScl.y), Div(v.z, localScl.z));
        }

        internal void CopyPlacement(Transform from)
        {
            localPos = from.localPos;
            localRot = from.localRot;
            localScl = from.localScl;
            if (from is RectTransform r && this is RectTransform me) me.sizeDelta = r.sizeDelta;
        }

        static float Div(float a, float b) => b == 0f ? 0f : a / b;
    }

    public sealed class RectTransform : Transform
    {
        internal RectTransform() { }

        /// <summary>
        /// Only sizeDelta is kept here; Unity's RectTransform also has anchors, pivot and rect,
        /// which this stub lacks.
        /// </summary>
        public Vector2 sizeDelta { get; set; }
    }
}
