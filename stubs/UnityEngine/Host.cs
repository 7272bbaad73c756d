// Stand-in for the Unity engine: the player loop. Holds the scene, calls the scripts' messages by
// name through reflection (public or private) and steps frames; there is no renderer or editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Host
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        private static readonly HashSet<Component> s_awoken = new HashSet<Component>();
        private static readonly HashSet<Component> s_started = new HashSet<Component>();
        private static readonly List<Object> s_destroyQueue = new List<Object>();
        private static readonly List<CoroutineState> s_coroutines = new List<CoroutineState>();
        private static readonly Dictionary<(Type, string, int), MethodInfo> s_methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Empties the scene and the clock, as loading a new empty scene would.</summary>
        public static void Reset()
        {
            foreach (GameObject g in Objects.ToList()) Destroy(g);
            FlushDestroyed();
            Objects.Clear();
            s_awoken.Clear();
            s_started.Clear();
            s_coroutines.Clear();
            // Unity does not rewind Time.time or Time.frameCount on a scene load, but here both
            // restart at zero.
            Time.time = 0f;
            Time.frameCount = 0;
        }

        /// <summary>Runs one frame for every live component.</summary>
        public static void Step(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            foreach (Behaviour b in Live().Where(b => !s_started.Contains(b)).ToList())
            {
                s_started.Add(b);
                Run(b, "Start");
            }
            // FixedUpdate runs once each frame with that frame's deltaTime, unlike Unity, which
            // runs it zero or more times per frame on a fixed timestep.
            Each("FixedUpdate");
            StepPhysics();
            Each("Update");
            StepCoroutines();
            Each("LateUpdate");
            StepRender();
            Application.WriteCapture();
            FlushDestroyed();
        }

        /// <summary>Sends a message to every live component of the scene, as Unity does on quit.</summary>
        public static void Broadcast(string message, params object[] args)
        {
            foreach (Behaviour b in Live().ToList()) Call(b, message, args);
        }

        static partial void StepPhysics();
        static partial void StepRender();

        private static IEnumerable<Behaviour> Live()
        {
            return Objects.Where(g => !g.m_destroyed && g.activeInHierarchy)
                .SelectMany(g => g.m_components.OfType<Behaviour>())
                .Where(b => b.enabled && !b.m_destroyed);
        }

        private static void Each(string message)
        {
            foreach (Behaviour b in Live().ToList())
            {
                if (b.enabled && !b.m_destroyed && s_started.Contains(b)) Run(b, message);
            }
        }

        /// <summary>What a script's message throws is logged with its stack, as the engine does; the frame goes on.</summary>
        private static void Run(Behaviour b, string message)
        {
            try { Call(b, message); }
            catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
        }

        internal static void Awake(Component c)
        {
            if (s_awoken.Add(c)) Call(c, "Awake");
        }

        /// <summary>Calls the named method of the component's most derived type, if it has one.</summary>
        public static bool Call(Component c, string message, params object[] args)
        {
            MethodInfo m = Find(c.GetType(), message, args.Length);
            if (m == null && args.Length > 0) m = Find(c.GetType(), message, 0);
            if (m == null) return false;
            m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
            return true;
        }

        private static MethodInfo Find(Type type, string name, int arity)
        {
            if (s_methods.TryGetValue((type, name, arity), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arity);
            }
            s_methods[(type, name, arity)] = found;
            return found;
        }

        internal static void Destroy(Object obj)
        {
            if (obj != null && !s_destroyQueue.Contains(obj)) s_destroyQueue.Add(obj);
        }

        private static void FlushDestroyed()
        {
            while (s_destroyQueue.Count > 0)
            {
                Object obj = s_destroyQueue[0];
                s_destroyQueue.RemoveAt(0);
                if (obj is GameObject g)
                {
                    foreach (Transform child in g.transform.m_children.ToList()) s_destroyQueue.Add(child.gameObject);
                    foreach (Component c in g.m_components.ToList()) DestroyComponent(c);
                    g.m_destroyed = true;
                    Objects.Remove(g);
                    if (g.transform.parent != null) g.transform.parent.m_children.Remove(g.transform);
                }
                else if (obj is Component c && !c.m_destroyed)
                {
                    DestroyComponent(c);
                }
            }
        }

        private static void DestroyComponent(Component c)
        {
            if (c is Behaviour b && b.enabled && c.gameObject.activeInHierarchy && s_awoken.Contains(c)) Call(c, "OnDisable");
            if (s_awoken.Contains(c)) Call(c, "OnDestroy");
            c.m_destroyed = true;
            c.gameObject.m_components.Remove(c);
            s_coroutines.RemoveAll(r => r.Owner == c);
        }

        private class CoroutineState
        {
            public MonoBehaviour Owner;
            public IEnumerator Routine;
            public int Frame;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            CoroutineState state = new CoroutineState { Owner = owner, Routine = routine };
            s_coroutines.Add(state);
            Advance(state);
            // The returned handle is empty, so yielding it does not wait for the routine to finish
            // as a Unity coroutine handle does.
            return new Coroutine();
        }

        private static void StepCoroutines()
        {
            foreach (CoroutineState state in s_coroutines.ToList())
            {
                if (state.Frame < Time.frameCount) Advance(state);
            }
        }

        /// <summary>Runs the routine to its next yield; whatever it yields, it goes on next frame.</summary>
        private static void Advance(CoroutineState state)
        {
            // Unity waits out a WaitForSeconds, a nested routine or the end of the frame before
            // resuming, but here every yielded value is ignored.
            state.Frame = Time.frameCount;
            if (!state.Routine.MoveNext()) s_coroutines.Remove(state);
        }
    }

    public sealed class Coroutine { }
}
