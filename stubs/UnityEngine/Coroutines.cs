// Stand-in for Unity's coroutine and Invoke scheduling on the simulated clock: coroutines resume
// after Update (yield null: next frame; WaitForSeconds; a nested IEnumerator or Coroutine; a WWW
// until done) and stop when their object goes inactive; Invoke/InvokeRepeating call a method by
// name (public or not) when due, and keep running on inactive objects until destroyed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>What StartCoroutine returns; yielding it waits until that coroutine ends.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal readonly string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal double resumeAt;
        internal int yieldFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator root, string methodName)
        {
            this.owner = owner;
            this.root = root;
            this.methodName = methodName;
            stack.Push(root);
        }
    }

    internal static class Scheduler
    {
        sealed class Invocation
        {
            public MonoBehaviour owner;
            public string name;
            public double due;
            public double rate;
            public bool cancelled;
        }

        static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        const double Epsilon = 1e-6;

        internal static void Clear()
        {
            foreach (Coroutine c in running) c.done = true;
            running.Clear();
            invokes.Clear();
        }

        static MethodInfo Method(MonoBehaviour b, string name)
        {
            var key = (b.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo m))
                methods[key] = m = name == null ? null : Host.FindMethod(b.GetType(), name, Type.EmptyTypes);
            return m;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: the routine is null.");
                return null;
            }
            if (!owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine, methodName);
            running.Add(co);
            Step(co);
            return co;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, string methodName)
        {
            MethodInfo m = Method(owner, methodName);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine;
            try
            {
                routine = (IEnumerator)m.Invoke(owner, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            return StartCoroutine(owner, routine, methodName);
        }

        /// <summary>Runs the coroutine until its next yield; an exception is logged and ends it.</summary>
        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.done = true;
                    return;
                }
                if (co.done) return;
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count > 0) continue;
                    co.done = true;
                    ResumeWaitersOf(co);
                    return;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is Coroutine))
                {
                    co.stack.Push(nested);
                    continue;
                }
                co.waitingFor = y;
                co.yieldFrame = Host.FrameCount;
                if (y is WaitForSeconds w) co.resumeAt = Host.Now + w.seconds;
                return;
            }
        }

        /// <summary>A coroutine that yielded this one goes on as soon as it ends, as in Unity.</summary>
        static void ResumeWaitersOf(Coroutine finished)
        {
            foreach (Coroutine co in running.ToArray())
                if (!co.done && co.waitingFor == finished && !co.owner.destroyed && co.owner.go.activeInHierarchy) Step(co);
        }

        internal static void ResumeCoroutines()
        {
            foreach (Coroutine co in running.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.go.activeInHierarchy)
                {
                    co.done = true;
                    continue;
                }
                if (co.yieldFrame >= Host.FrameCount) continue;
                bool ready;
                switch (co.waitingFor)
                {
                    case WaitForSeconds _: ready = Host.Now + Epsilon >= co.resumeAt; break;
                    case Coroutine other: ready = other.done; break;
                    // In Unity, a coroutine that yields a WWW resumes only in a frame after the
                    // download has finished. Here it resumes at the first frame after the yield,
                    // as soon as WaitUntilDone returns.
                    case WWW www: www.WaitUntilDone(); ready = true; break;
                    default: ready = true; break;
                }
                if (ready) Step(co);
            }
            running.RemoveAll(c => c.done);
        }

        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in running)
                if (ReferenceEquals(co.owner, owner) && co.methodName != null && co.methodName == methodName) co.done = true;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in running)
                if (ReferenceEquals(co.owner, owner) && co.root == routine) co.done = true;
        }

        internal static void StopCoroutine(Coroutine co)
        {
            if (co != null) co.done = true;
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in running)
                if (ReferenceEquals(co.owner, owner)) co.done = true;
        }

        // ---- invokes ----

        internal static void Invoke(MonoBehaviour owner, string name, float delay, float rate)
        {
            if (rate >= 0f && rate <= 0.00001f)
            {
                Debug.LogError("Invoke repeat rate has to be larger than 0.00001F");
                return;
            }
            invokes.Add(new Invocation { owner = owner, name = name, due = Host.Now + delay, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string name)
        {
            foreach (Invocation i in invokes)
                if (ReferenceEquals(i.owner, owner) && (name == null || i.name == name)) i.cancelled = true;
            invokes.RemoveAll(i => i.cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string name)
        {
            foreach (Invocation i in invokes)
                if (!i.cancelled && ReferenceEquals(i.owner, owner) && (name == null || i.name == name)) return true;
            return false;
        }

        internal static void RunInvokes()
        {
            Invocation[] due = invokes.ToArray();
            Array.Sort(due, (a, b) => a.due.CompareTo(b.due));
            foreach (Invocation i in due)
            {
                for (int guard = 0; !i.cancelled && i.due <= Host.Now + Epsilon && guard < 10000; guard++)
                {
                    if (i.owner.destroyed)
                    {
                        i.cancelled = true;
                        break;
                    }
                    if (i.rate < 0) i.cancelled = true;
                    else i.due += i.rate;
                    MethodInfo m = Method(i.owner, i.name);
                    if (m == null)
                        Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.name + " couldn't be called.");
                    else
                        Host.Call(i.owner, m);
                }
            }
            invokes.RemoveAll(i => i.cancelled);
        }

        /// <summary>A destroyed behaviour keeps no coroutines or invokes.</summary>
        internal static void Forget(MonoBehaviour owner)
        {
            StopAllCoroutines(owner);
            CancelInvoke(owner, null);
        }
    }
}
