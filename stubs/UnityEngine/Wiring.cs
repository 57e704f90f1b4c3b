// Stand-in for what a Unity scene would have wired into a component's serialized fields. When a
// component is added, each serialized field (public, or [SerializeField]) of an engine-object type
// (GameObject, or an Object type of this stand-in library) that is still null gets a blank object
// named after the field: an inactive GameObject, a component on a new inactive GameObject, or a
// new asset (AudioClip, Sprite, ...). A null array field of such a type gets 64 entries "field[i]".
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Wiring
    {
        public const int ArrayLength = 64;
        static readonly HashSet<Type> beingWired = new HashSet<Type>();
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        internal static void Clear() => beingWired.Clear();

        static bool IsEngineType(Type t) =>
            t == typeof(GameObject) || (typeof(Object).IsAssignableFrom(t) && t.Assembly == typeof(Object).Assembly);

        static FieldInfo[] SerializedFields(Type type)
        {
            if (fieldCache.TryGetValue(type, out FieldInfo[] cached)) return cached;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
                    Type ft = f.FieldType;
                    if (IsEngineType(ft) || (ft.IsArray && ft.GetArrayRank() == 1 && IsEngineType(ft.GetElementType())))
                        list.Add(f);
                }
            }
            return fieldCache[type] = list.ToArray();
        }

        internal static void Wire(Component c)
        {
            Type type = c.GetType();
            FieldInfo[] fields = SerializedFields(type);
            if (fields.Length == 0) return;
            bool added = beingWired.Add(type);
            try
            {
                foreach (FieldInfo f in fields)
                {
                    // Unity leaves an unassigned object field null; here every serialized
                    // engine-object field that is still null is filled, and one already set is
                    // kept.
                    if (f.GetValue(c) != null) continue;
                    if (f.FieldType.IsArray)
                    {
                        Type element = f.FieldType.GetElementType();
                        Array array = Array.CreateInstance(element, ArrayLength);
                        for (int i = 0; i < ArrayLength; i++)
                            array.SetValue(Blank(element, f.Name + "[" + i + "]"), i);
                        f.SetValue(c, array);
                    }
                    else
                    {
                        Object blank = Blank(f.FieldType, f.Name);
                        if (blank is not null) f.SetValue(c, blank);
                    }
                }
            }
            finally
            {
                if (added) beingWired.Remove(type);
            }
        }

        static Object Blank(Type t, string name)
        {
            if (t == typeof(GameObject)) return InactiveObject(name);
            if (typeof(Component).IsAssignableFrom(t))
            {
                if (t == typeof(Collider)) t = typeof(BoxCollider);
                // These types stay null, and so does a type whose own wiring is still running
                // further up the stack, so a component with a field of its own type does not make
                // objects without end.
                if (t.IsAbstract || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || beingWired.Contains(t))
                    return null;
                GameObject g = InactiveObject(name);
                if (t == typeof(Transform)) return g.transform;
                if (t == typeof(RectTransform)) return g.EnsureRect();
                return g.AddComponent(t);
            }
            if (t.IsAbstract) return null;
            try
            {
                var asset = (Object)Activator.CreateInstance(t, true);
                asset.name = name;
                return asset;
            }
            catch (MissingMethodException)
            {
                return null;
            }
        }

        static GameObject InactiveObject(string name)
        {
            var g = new GameObject(name);
            g.SetActiveSilently(false);
            return g;
        }
    }
}
