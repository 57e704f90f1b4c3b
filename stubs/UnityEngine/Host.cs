// Stand-in for the Unity player loop: the scene list, the life cycle (Awake, OnEnable, Start,
// Update, OnDisable, OnDestroy, OnApplicationPause/Focus) on a simulated clock, Destroy,
// Instantiate and FindObjectOfType. The start program and the tests drive the engine only
// through the public members of Host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Seconds a frame.</summary>
        public static float Step = 0.1f;
        public static readonly List<string> Errors = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static readonly List<string> Calls = new List<string>();
        public static bool QuitRequested;
        public static Action<string, LoadSceneMode> SceneLoader;
        public static Action<string> SceneUnloader;

        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<MonoBehaviour> updatables = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        static readonly List<Object> destroyQueue = new List<Object>();
        internal static double Now;
        internal static int FrameCount;

        /// <summary>Live objects, in the order they were made.</summary>
        public static IEnumerable<GameObject> Objects => scene.Where(g => !g.destroyed).ToArray();

        /// <summary>The components on a live object, for the start's clicks and drags.</summary>
        public static IEnumerable<Component> Components(GameObject g) => g.components.ToArray();

        /// <summary>The first live object of that name, active or not.</summary>
        public static GameObject Find(string name) => scene.FirstOrDefault(g => !g.destroyed && g.name == name);

        internal static GameObject FindActive(string name) => scene.FirstOrDefault(g => !g.destroyed && g.name == name && g.activeInHierarchy);

        /// <summary>One frame: clock, pending Starts, Updates, due invokes, coroutines, end-of-frame destroys; then the one-frame input is used up.</summary>
        public static void Frame()
        {
            Now += Step;
            FrameCount++;
            Time.Advance(Step);

            MonoBehaviour[] starting = startQueue.ToArray();
            startQueue.Clear();
            foreach (MonoBehaviour b in starting)
            {
                b.startQueued = false;
                if (b.destroyed || !b.enabledState || b.started) continue;
                b.started = true;
                Call(b, b.life.Start);
            }

            foreach (MonoBehaviour b in updatables.ToArray())
                if (!b.destroyed && b.enabledState && b.started) Call(b, b.life.Update);

            Scheduler.RunInvokes();
            Scheduler.ResumeCoroutines();
            FinishDestroys();
            Input.EndFrame();
        }

        /// <summary>Frames until that many seconds have passed on the clock (at least one).</summary>
        public static void Run(float seconds)
        {
            double end = Now + seconds;
            do Frame(); while (Now < end - 1e-6);
        }

        /// <summary>The app goes to the background (true) or comes back (false).</summary>
        public static void Pause(bool paused)
        {
            MonoBehaviour[] live = LiveBehaviours().Where(b => b.go.activeInHierarchy).ToArray();
            foreach (MonoBehaviour b in live)
                if (!b.destroyed) Call(b, b.life.Pause, paused);
            Focus(!paused);
        }

        /// <summary>The app loses (false) or regains (true) focus without a pause, as under an overlay.</summary>
        public static void Focus(bool focused)
        {
            foreach (MonoBehaviour b in LiveBehaviours().Where(b => b.go.activeInHierarchy).ToArray())
                if (!b.destroyed) Call(b, b.life.Focus, focused);
        }

        /// <summary>A touch on that object for one frame (raycasts hit it); the next frame the button is up.</summary>
        public static void Tap(GameObject target)
        {
            Input.SetTap(target);
            Frame();
        }

        public static void Key(KeyCode key)
        {
            Input.SetKey(key);
            Frame();
        }

        /// <summary>The mouse held at that screen position for one frame; the next frame the button is up.</summary>
        public static void Drag(Vector3 mousePosition)
        {
            Input.SetDrag(mousePosition);
            Frame();
        }

        /// <summary>Forgets every object (no callbacks), the clock, input, invokes, coroutines and the records. PlayerPrefs stay.</summary>
        public static void Reset()
        {
            foreach (GameObject g in scene)
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
            scene.Clear();
            updatables.Clear();
            startQueue.Clear();
            destroyQueue.Clear();
            Scheduler.Clear();
            Wiring.Clear();
            Now = 0;
            FrameCount = 0;
            Time.Reset(Step);
            Input.Clear();
            Errors.Clear();
            OpenedUrls.Clear();
            Calls.Clear();
            QuitRequested = false;
        }

        public static void SavePrefs() => PlayerPrefs.Save();

        public static IReadOnlyDictionary<string, string> Prefs() => PlayerPrefs.Snapshot();

        /// <summary>What a stand-in did: kept in Calls and printed.</summary>
        public static void Record(string call)
        {
            Calls.Add(call);
            Console.WriteLine("[stand-in] " + call);
        }

        // ---- scene and life cycle ----

        internal sealed class Life
        {
            public MethodInfo Awake, Start, Update, OnEnable, OnDisable, OnDestroy, Pause, Focus;
        }

        static readonly Dictionary<Type, Life> lifeCache = new Dictionary<Type, Life>();

        static Life LifeOf(Type t)
        {
            if (lifeCache.TryGetValue(t, out Life life)) return life;
            Type[] none = Type.EmptyTypes, flag = { typeof(bool) };
            life = new Life
            {
                Awake = FindMethod(t, "Awake", none),
                Start = FindMethod(t, "Start", none),
                Update = FindMethod(t, "Update", none),
                OnEnable = FindMethod(t, "OnEnable", none),
                OnDisable = FindMethod(t, "OnDisable", none),
                OnDestroy = FindMethod(t, "OnDestroy", none),
                Pause = FindMethod(t, "OnApplicationPause", flag),
                Focus = FindMethod(t, "OnApplicationFocus", flag),
            };
            lifeCache[t] = life;
            return life;
        }

        /// <summary>An instance method of that name and parameters, public or not, on the type or its bases.</summary>
        internal static MethodInfo FindMethod(Type t, string name, Type[] parameters)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, flags, null, parameters, null);
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Calls a game method; an exception goes to the log and ends only this call. An IEnumerator result runs as a coroutine.</summary>
        internal static object Call(MonoBehaviour b, MethodInfo m, params object[] args)
        {
            if (m == null) return null;
            object result = null;
            try
            {
                result = m.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            if (result is System.Collections.IEnumerator routine && !b.destroyed && b.go.activeInHierarchy)
                Scheduler.StartCoroutine(b, routine, null);
            return result;
        }

        internal static void Register(GameObject g) => scene.Add(g);

        static IEnumerable<MonoBehaviour> LiveBehaviours()
        {
            foreach (GameObject g in scene.ToArray())
            {
                if (g.destroyed) continue;
                foreach (Component c in g.components.ToArray())
                    if (c is MonoBehaviour b && !b.destroyed) yield return b;
            }
        }

        internal static Component AddComponent(GameObject g, Type t)
        {
            if (t == null || !typeof(Component).IsAssignableFrom(t))
            {
                Debug.LogError("AddComponent asking for invalid type " + t);
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(t))
                return t == typeof(RectTransform) ? g.EnsureRect() : g.transform;
            if (t.IsAbstract || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour))
            {
                Debug.LogError("Cannot add component of type " + t.Name + ": it is abstract or a base class.");
                return null;
            }
            Component c = (Component)Activator.CreateInstance(t, true);
            c.go = g;
            g.components.Add(c);
            if (t.Namespace == "UnityEngine.UI" || c is Canvas) g.EnsureRect();
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null)
            {
                b.life = LifeOf(t);
                if (b.life.Update != null) updatables.Add(b);
            }
            Wiring.Wire(c);
            if (b != null && !b.destroyed && g.activeInHierarchy) Sync(b);
            return c;
        }

        /// <summary>GetComponent of a component the object lacks: the scene would have held it.</summary>
        internal static Component AddMissing(GameObject g, Type t)
        {
            // Unity's GetComponent gives null when the object lacks the type. This stub adds the
            // component instead, turning a request for Collider into a BoxCollider. It gives null
            // only for types it cannot create, such as abstract and base classes.
            if (typeof(Transform).IsAssignableFrom(t)) return t == typeof(RectTransform) ? g.EnsureRect() : g.transform;
            if (t == typeof(Collider)) t = typeof(BoxCollider);
            if (!typeof(Component).IsAssignableFrom(t) || t.IsAbstract || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour))
                return null;
            return AddComponent(g, t);
        }

        /// <summary>Runs Awake / OnEnable / OnDisable on that object and its children to match activeInHierarchy and enabled.</summary>
        internal static void Refresh(GameObject g)
        {
            foreach (Component c in g.components.ToArray())
                if (c is MonoBehaviour b) Sync(b);
            foreach (Transform child in g.transformRef.children.ToArray())
                Refresh(child.go);
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            if (behaviour is MonoBehaviour b && b.go is not null && b.go.activeInHierarchy) Sync(b);
        }

        static void Sync(MonoBehaviour b)
        {
            if (b.destroyed) return;
            bool active = b.go.activeInHierarchy;
            if (active && !b.awoken)
            {
                b.awoken = true;
                Call(b, b.life.Awake);
                if (b.destroyed) return;
                active = b.go.activeInHierarchy;
            }
            if (!active) Scheduler.StopAllCoroutines(b);
            bool want = active && b.enabled;
            if (want == b.enabledState) return;
            b.enabledState = want;
            if (want)
            {
                if (!b.started && !b.startQueued)
                {
                    b.startQueued = true;
                    startQueue.Add(b);
                }
                Call(b, b.life.OnEnable);
            }
            else
            {
                Call(b, b.life.OnDisable);
            }
        }

        // ---- Destroy ----

        internal static void DestroyObject(Object o)
        {
            if (Object.IsNull(o)) return;
            if (o is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + o.name + "'. Destroy the GameObject instead.");
                return;
            }
            MarkDestroyed(o);
            destroyQueue.Add(o);
        }

        static void MarkDestroyed(Object o)
        {
            o.destroyed = true;
            if (o is GameObject g)
            {
                foreach (Component c in g.components) c.destroyed = true;
                foreach (Transform child in g.transformRef.children) MarkDestroyed(child.go);
            }
        }

        static void FinishDestroys()
        {
            while (destroyQueue.Count > 0)
            {
                Object[] batch = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (Object o in batch)
                {
                    if (o is GameObject g)
                    {
                        TearDownTree(g);
                        g.transformRef.parentRef?.children.Remove(g.transformRef);
                        g.transformRef.parentRef = null;
                    }
                    else if (o is Component c)
                    {
                        if (c is MonoBehaviour b) TearDown(b);
                        c.go?.components.Remove(c);
                    }
                }
            }
            scene.RemoveAll(g => g.destroyed);
        }

        static void TearDownTree(GameObject g)
        {
            foreach (Component c in g.components.ToArray())
                if (c is MonoBehaviour b) TearDown(b);
            foreach (Transform child in g.transformRef.children.ToArray())
                TearDownTree(child.go);
        }

        static void TearDown(MonoBehaviour b)
        {
            if (b.enabledState)
            {
                b.enabledState = false;
                Call(b, b.life.OnDisable);
            }
            if (b.awoken)
            {
                b.awoken = false;
                Call(b, b.life.OnDestroy);
            }
            Scheduler.Forget(b);
            updatables.Remove(b);
        }

        // ---- Instantiate, FindObjectOfType ----

        internal static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.go;
            if (source is null)
            {
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return (T)copy;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var copies = new List<Component>();
            GameObject clone = CloneTree(source, map, copies);
            clone.name = source.name + "(Clone)";
            // Unity keeps the inactive state of an inactive original in its copy. Here the clone's
            // root is always made active, while the children keep the activeSelf they were given
            // in CloneTree.
            clone.SetActiveSilently(true);
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            foreach (Component c in copies) Remap(c, map);
            Refresh(clone);
            if (original is GameObject) return (T)(Object)clone;
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map, List<Component> copies)
        {
            var g = new GameObject(source.name);
            g.SetActiveSilently(source.activeSelf);
            map[source] = g;
            if (source.transformRef is RectTransform) g.EnsureRect();
            g.transformRef.CopyPlacement(source.transformRef);
            map[source.transformRef] = g.transformRef;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = (Component)c.ShallowCopy();
                copy.go = g;
                if (copy is MonoBehaviour b)
                {
                    b.awoken = b.started = b.enabledState = b.startQueued = false;
                    if (b.life.Update != null) updatables.Add(b);
                }
                g.components.Add(copy);
                map[c] = copy;
                copies.Add(copy);
            }
            foreach (Transform child in source.transformRef.children)
            {
                if (child.go.destroyed) continue;
                GameObject childCopy = CloneTree(child.go, map, copies);
                childCopy.transformRef.parentRef = g.transformRef;
                g.transformRef.children.Add(childCopy.transformRef);
            }
            return g;
        }

        /// <summary>References inside the copied object to the original's parts point at the copy's parts.</summary>
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    if (f.DeclaringType.Assembly == typeof(Object).Assembly && f.DeclaringType.Namespace == "UnityEngine") continue;
                    object value = f.GetValue(c);
                    // Only single Object fields and Object[] arrays are pointed at the copy's
                    // parts. A List of objects still refers to the original's parts, whereas
                    // Unity's Instantiate also remaps references held in serialized lists.
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                    else if (value is Object[] array && array.Any(e => e is not null && map.ContainsKey(e)))
                    {
                        var copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (copy[i] is not null && map.TryGetValue(copy[i], out Object m)) copy[i] = m;
                        f.SetValue(c, copy);
                    }
                }
            }
        }

        internal static Component FindActiveComponent(Type type)
        {
            foreach (GameObject g in scene)
            {
                if (g.destroyed || !g.activeInHierarchy) continue;
                Component c = g.FindComponent(type);
                if (c is not null && !(c is Behaviour b && !b.enabled)) return c;
            }
            return null;
        }

        internal static Object FindOrAdd(Type type)
        {
            Component found = null;
            foreach (GameObject g in scene)
            {
                if (g.destroyed) continue;
                Component c = g.FindComponent(type);
                if (c == null) continue;
                if (g.activeInHierarchy) return c;
                found ??= c;
            }
            // Unity's FindObjectOfType ignores inactive objects and gives null when nothing
            // matches. This falls back to a component on an inactive object, and failing that
            // makes a new GameObject named after the type and holding a fresh component of that
            // type.
            if (found != null) return found;
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || typeof(Transform).IsAssignableFrom(type)) return null;
            return new GameObject(type.Name).AddComponent(type);
        }
    }
}
